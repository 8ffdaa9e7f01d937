/*
 * Opens the CMS profile settings dialog for the job properties view model. The command is always
 * enabled, and the dialog's result callback is empty, so this command applies nothing from the
 * result itself.
 */
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class CmsProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private CMSProfileSettingFactory _factory;

        public CmsProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The factory is created on first use and kept in this field, so later executions
            // reopen the same factory instance.
            _factory = _factory ?? new CMSProfileSettingFactory(_viewModel);

            _factory.ShowDialog((result, dict) =>
            {
            }
            );
        }
    }
}
