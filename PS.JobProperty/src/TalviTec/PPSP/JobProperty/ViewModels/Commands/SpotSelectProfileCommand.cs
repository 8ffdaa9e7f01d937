/*
 * Opens the output profile picker for composite spot color correction and stores the chosen
 * profile name and type in the view model. The command is enabled only when the unit is enabled,
 * spot color correction is on, and the profile setting equals the user-defined conversion ID. The
 * picker opens preset with the current profile type and name.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class SpotSelectProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public SpotSelectProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCompositeSpotColorCorrectionUnitEnabled)
                return false;

            if (_viewModel.SpotColorCorrectionProfile.Equals(((UInt32)OUTPUT_PROFILE_ID.USER_DEFINED_CONVERT).ToString()) && _viewModel.SpotColorCorrection)
                return true;

            return false;
        }

        public override void Execute(object parameter)
        {
            var factory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.COLORCONVERT);
            factory.IsFromJobProps = true;
            factory.ShowDialog((result, list) =>
            {
                // A null result is not ignored; it is reported to the user as an error message.
                if (list == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "spotSelectProfile_error");
                    return;
                }
                var strings = (List<string>)list;
                // The first element is the profile name and the second is the type. Any type
                // string other than the ICC_PROFILE enum name maps to DYE_COLOR_PRFILE; for
                // example, ["A", "Colorimetry"] stores DYE_COLOR_PRFILE.
                if (strings.Count > 0)
                {
                    _viewModel.SpotColorCorrectionProfileName = strings[0];
                    if (strings[1].Equals(CommonInfoEnum.COMM_PRFILE_TYPE.ICC_PROFILE.ToString()))
                        _viewModel.SpotColorCorrectionProfileType = (Int32)CommonInfoEnum.COMM_PRFILE_TYPE.ICC_PROFILE; //ICCプロファイル選択
                    else
                        _viewModel.SpotColorCorrectionProfileType = (Int32)CommonInfoEnum.COMM_PRFILE_TYPE.DYE_COLOR_PRFILE; //Colorimetryプロファイル選択
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)_viewModel.SpotColorCorrectionProfileType, _viewModel.SpotColorCorrectionProfileName);
        }
    }
}
