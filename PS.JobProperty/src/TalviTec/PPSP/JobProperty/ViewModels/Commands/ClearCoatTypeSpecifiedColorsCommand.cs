/*
 * Opens the clear coat type specified colors dialog from the job properties. The command is always
 * enabled and passes no callback, so nothing is written back to the view model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ClearCoatTypeSpecifiedColorsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ClearCoatTypeSpecifiedColorsCommand(JobPropsViewModel viewModel) : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            new ClearCoatTypeSpecifiedColorsDialogFactory().ShowDialog();
        }
    }
}
