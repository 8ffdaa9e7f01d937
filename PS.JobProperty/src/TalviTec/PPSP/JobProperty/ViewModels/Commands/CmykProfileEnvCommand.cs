/*
 * Opens the CMYK conversion settings dialog and copies the chosen K handling and quick profile
 * generation options back to the job properties view model. The command is enabled only when the
 * CMYK color correction unit is enabled, correction is switched on and the profile type is ICC.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    //  CMYK Conversion Settings Command <MREQ:CMYK Image Profile>
    public class CmykProfileEnvCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public CmykProfileEnvCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }
            if (_viewModel.Model.CMYKColorCorrection)
            {
                // The profile type is stored as text, so it is compared with the ICC enum value
                // converted to its integer string.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((int)CommonInfoEnum.COMM_PRFILE_TYPE.PROFILE_ICC).ToString())
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            new CmykProfileEnvFactory(_viewModel).ShowDialog((result, dict) =>
            {
                // A null result leaves all four settings unchanged; otherwise the result must be a
                // CMYK_PROCESSINGCONDITIONS_T, or the cast throws.
                if (dict != null)
                {
                    var p_result = (CMYK_PROCESSINGCONDITIONS_T)dict;
                    _viewModel.CmykKPreservation = p_result.CmykKPreservation;
                    _viewModel.CmykKReset = p_result.CmykKReset;
                    _viewModel.CmykK100Reset = p_result.CmykK100Reset;
                    _viewModel.CmykQuickProfileGeneration = p_result.CmykQuickProfileGeneration;

                }
            });
        }
    }
}
