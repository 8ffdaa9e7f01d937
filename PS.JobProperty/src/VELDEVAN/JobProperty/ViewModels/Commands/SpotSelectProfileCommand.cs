/*
 * Selects the composite spot color correction profile for the job properties view model through a
 * fresh output profile dialog each time. It shows an error when the dialog returns no list. Unlike
 * SpotProfileJobCommand, any type string other than the ICC enum name maps to type 1.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpotSelectProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public SpotSelectProfileCommand(JobPropsViewModel viewModel)
               : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.IsCompositeSpotColorCorrectionUnitEnabled == false)
            {
                return false;
            }

            // Requires the composite spot color correction unit to be enabled,
            // SpotColorCorrectionProfile to be exactly "2", and SpotColorCorrection to be on.
            return _viewModel.SpotColorCorrectionProfile.Equals("2")
                && _viewModel.SpotColorCorrection;
        }

        public override void Execute(object parameter)
        {
            var factory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.FROM_PROFILE_JOB) { IsFromJobProps = true };

            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            factory.ShowDialog(
                (result, list) =>
                {
                    // A null result shows the spotSelectProfile_error message and changes nothing.
                    if (list == null)
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotSelectProfile_error");
                        return;
                    }
                    var paramList = (System.Collections.Generic.List<string>)list;
                    if (paramList.Count > 0)
                    {
                        _viewModel.SpotColorCorrectionProfileName = paramList[0];
                        // The second entry is compared with the ICC enum member's name, so "ICC"
                        // gives 0 and, for example, "Colorimetry" gives 1.
                        if (paramList[1].Equals(CommonInfoEnum.COMM_PRFILE_TYPE.ICC.ToString()))
                        {
                            _viewModel.SpotColorCorrectionProfileType = 0;
                        }
                        else
                        {
                            _viewModel.SpotColorCorrectionProfileType = 1;
                        }
                    }
                }
                , (CommonInfoEnum.COMM_PRFILE_TYPE)_viewModel.SpotColorCorrectionProfileType, _viewModel.SpotColorCorrectionProfileName);
        }
    }
}
