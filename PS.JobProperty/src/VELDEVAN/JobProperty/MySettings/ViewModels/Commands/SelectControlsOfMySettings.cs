/*
 * Opens the MySettings control selection dialog for the given job property view model; the command
 * can be executed at all times.
 */
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.MySettings.ViewModels.Commands
{
    public class SelectControlsOfMySettings : ActiveCommandBase<JobPropsViewModel>
    {
        public SelectControlsOfMySettings(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            var controlsFactory = new PropertyControlsDialogFactory(_viewModel);
            controlsFactory.ShowDialog();
        }
    }
}
