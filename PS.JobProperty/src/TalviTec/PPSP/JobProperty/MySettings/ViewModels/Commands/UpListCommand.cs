using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// Moves the selected entry of the current panel list one place up; enabling follows the
    /// model's change notifications.
    /// </summary>
    public class UpListCommand : ICommand
    {
        private PropertyControlViewModel _vm;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="vm">PropertyControlViewModel instance</param>
        public UpListCommand(PropertyControlViewModel vm)
        {
            this._vm = vm;
            ((Foundation.NotificationObject)this._vm.Model).PropertyChanged += (s, e) =>
            {
                // Re-queries CanExecute on any model property change so the button follows the
                // selection.
                CanExecuteChanged(this, new EventArgs());
            };
        }

        #region ICommand member

        /// <summary>
        /// judge whether the view model can execute command
        /// </summary>
        /// <param name="parameter">command parameter</param>
        /// <returns>If it's true, the view model can execute command.
        /// If it's false, the view model can not execute command.</returns>
        public bool CanExecute(object parameter)
        {
            // Disabled with no selection or at index 0, so Execute never moves to index -1.
            return this._vm.ListItem2 == null ? false : !(this._vm.SelectedListIndex == 0);
        }

        /// <summary>
        /// CanExecuteChanged event
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// execute command
        /// </summary>
        /// <param name="parameter">command parameter</param>
        public void Execute(object parameter)
        {
            // The position is looked up from the selected item, and the entry then moves to index
            // - 1.
            int index = this._vm.CurrentItemList.IndexOf(this._vm.ListItem2);
            this._vm.MoveCurrentItem(index, index - 1);
            if (null != parameter)
            {
                var view = parameter as PropertyControlView;
                if (null != view)
                {
                    // Keeps the moved entry in view; a parameter that is not the view is ignored.
                    view.ScrollSelectedList();
                }
            }
        }
        #endregion
    }
}
