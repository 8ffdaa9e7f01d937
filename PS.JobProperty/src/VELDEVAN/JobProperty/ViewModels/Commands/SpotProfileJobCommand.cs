/*
 * Selects the spot color correction output profile from the CMS profile settings view model,
 * reading job-level state through Model.ParentModel. CanExecute gates on color mode and the spot
 * correction options. Execute opens a reused output profile dialog, passing the current profile
 * type and name, and maps its two-entry result to a profile name and numeric type.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpotProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        private OutputProfileFactory _factory;

        public SpotProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // A ColorMode that parses to 0 disables the command outright. Otherwise spot
            // correction must be on, the profile setting must differ from "1", and the standard
            // spot profile must not be in use.
            if (int.Parse(_viewModel.Model.ParentModel.ColorMode) == 0)
            {
                return false;
            }

            if (_viewModel.Model.SpotColorCorrection)
            {
                if (_viewModel.Model.SpotColorCorrectionProfile != "1" &&
                    !_viewModel.Model.UseStandardProfile4Spot)
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // The factory is cached across executions, but IsFromJobProps and the record set name
            // are reapplied each time, so a reused factory sees the current job.
            _factory = _factory ?? new OutputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.FROM_PROFILE_JOB);
            _factory.IsFromJobProps = true;

            _factory.SetJobPropRecSetName(_viewModel.Model.ParentModel.JobRscSetName);

            _factory.ShowDialog(
                (result, list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    var paramList = (List<string>)list;
                    // Only a two-entry result is applied: entry 0 is the name and entry 1 the
                    // type, with "ICC" giving 0 and "Colorimetry" giving 1. Any other type string
                    // keeps the previous type while the name still changes.
                    if (paramList.Count == 2)
                    {
                        _viewModel.SpotColorCorrectionProfileName = paramList[0];
                        switch (paramList[1])
                        {
                            case "ICC":
                                _viewModel.SpotColorCorrectionProfileType = 0;
                                break;
                            case "Colorimetry":
                                _viewModel.SpotColorCorrectionProfileType = 1;
                                break;
                        }
                    }
                }
                , (CommonInfoEnum.COMM_PRFILE_TYPE)_viewModel.SpotColorCorrectionProfileType, _viewModel.SpotColorCorrectionProfileName);
        }
    }
}
