/*
 * Opens the clear coat type spot color dialog from the job properties. It is always enabled and,
 * because no callback is given, it stores no result in the view model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ClearCoatTypeSpotColorCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ClearCoatTypeSpotColorCommand(JobPropsViewModel viewModel) : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            new ClearCoatTypeSpotColorDialogFactory().ShowDialog();
        }
    }
}
