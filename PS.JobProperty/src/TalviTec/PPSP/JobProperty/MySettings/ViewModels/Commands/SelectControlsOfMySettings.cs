using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// Opens the dialog for choosing and ordering the setting panels; it is always available.
    /// </summary>
    public class SelectControlsOfMySettings : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// dialogFactory
        /// </summary>
        private PropertyControlsDialogFactory _factory;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="viewModel">job properties view model instance</param>
        public SelectControlsOfMySettings(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// judge whether the view model can execute command
        /// </summary>
        /// <param name="parameter">command parameter</param>
        /// <returns>true : execute</returns>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// open MySettings dialog
        /// </summary>
        /// <param name="parameter">command parameter</param>
        public override void Execute(object parameter)
        {
            // The factory is created on first use and reused afterwards, so every opening goes
            // through the same factory instance.
            _factory = _factory ?? new PropertyControlsDialogFactory(_viewModel);
            _factory.ShowDialog();
        }
    }
}
