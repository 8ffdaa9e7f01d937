/*
 * Opens the output profile picker for the CMS profile settings view model and stores the chosen
 * profile name and type. The current type, parsed to COMM_PRFILE_TYPE, and the current name seed
 * the dialog.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Output Profile select dialog command 
    /// </summary>
    public class OutputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        /// <summary>
        /// Created on the first run with the local-data mode read at that time; later runs reuse
        /// it.
        /// </summary>
        private OutputProfileFactory _factory;

        public OutputProfileJobCommand(CMSProfileSettingVM viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // If either colour mode parses to 0 while ShadowTonePriority is 1, the command is
            // disabled. A colour mode that is not an integer makes int.Parse throw.
            if (int.Parse(_viewModel.Model.ParentModel.ColorMode) == 0 || int.Parse(_viewModel.Model.ParentModel.BackSideColorMode) == 0)
            {
                if (_viewModel.Model.ParentModel.ShadowTonePriority == 1) return false;
            }
            // With radio "0", only the standard-profile box matters. Any other value also requires
            // that the rendering profile is not applied to the back side.
            if (_viewModel.FrontAndBackRadio == "0")
                return !_viewModel.UseStandardOutputProfChecked;
            else
                return !_viewModel.UseStandardOutputProfChecked && !_viewModel.RenderingProfileToBackSide;
        }

        public override void Execute(object parameter)
        {
            // Each run sets the job-props flag and the resource set name again, even on a reused
            // factory.
            _factory = _factory ?? new OutputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.SOP);
            _factory.IsFromJobProps = true;
            _factory.SetJobPropRecSetName(_viewModel.Model.ParentModel.JobRscSetName);
            _factory.ShowDialog((res, list) =>
            {
                if (list == null) return;
                var result = (List<string>)list;
                if (result.Count == 2)
                {
                    _viewModel.RenderingProfileName = result[0];
                    // "ICC" maps to "0" and "Colorimetry" maps to "1". Any other type keeps the
                    // old type, although the name has already been replaced.
                    switch (result[1])
                    {
                        case "ICC":
                            _viewModel.RenderingProfileType = "0";
                            break;
                        case "Colorimetry":
                            _viewModel.RenderingProfileType = "1";
                            break;
                    }
                }
            }, (Services.CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.RenderingProfileType), _viewModel.RenderingProfileName);
        }
    }
}
