/*
 * Defines the command for the AFPDS attachment name unit of the job properties view. Whether the
 * command is available follows the view model's enable flag for that unit.
 */
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class AfpdsAttachmentNameCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public AfpdsAttachmentNameCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            
            
        }

        /// <summary>
        /// Returns the view model's unit flag as is, so the bound control can be used exactly while
        /// the AFPDS attachment name unit is enabled.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsAfpdsAttachmentNameUnitEnabled)
            {
                return false;
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            return;
        }
    }
}
