using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// Moves the selected entry of the current panel list one place down; the model's change
    /// notifications drive when the button is enabled.
    /// </summary>
    public class DownListCommand : ICommand
    {
        private PropertyControlViewModel _vm;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="vm">PropertyControlViewModel instance</param>
        public DownListCommand(PropertyControlViewModel vm)
        {
            this._vm = vm;
            ((Foundation.NotificationObject)this._vm.Model).PropertyChanged += (s, e) =>
            {
                // Any property change on the model re-queries CanExecute, so a new selection or a
                // move refreshes the button state.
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
            // Disabled with no selection or when the selected index is the last one, so Execute
            // never moves past the end; with three entries, index 2 is disabled.
            return this._vm.ListItem2 == null ? false : !(this._vm.SelectedListIndex == (this._vm.CurrentItemList.Count - 1));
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
            // The position is looked up from the item itself rather than taken from
            // SelectedListIndex.
            int index = this._vm.CurrentItemList.IndexOf(this._vm.ListItem2);
            this._vm.MoveCurrentItem(index, index + 1);
            if (null != parameter)
            {
                var view = parameter as PropertyControlView;
                if (null != view)
                {
                    // After the move the view scrolls so the moved entry stays visible; a
                    // parameter of any other type is ignored.
                    view.ScrollSelectedList();
                }
            }
        }
        #endregion
    }
}
