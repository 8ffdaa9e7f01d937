/*
 * Builds the touch list view for UserRegistmark resources: the constructor pairs a new model with
 * a UserRegistmarkVM and binds to it, and ScrollSelectView scrolls the grid to the model's
 * selection.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class UserRegistmarkTouchView : SettingCommonTouchView
    {
        // Property
        private UserRegistmarkModel _regmarkModel;
        private UserRegistmarkVM _regmarkVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserRegistmarkTouchView()
        {
            _regmarkModel = new UserRegistmarkModel();
            // This view model takes only the model, and this view never calls SetView on it.
            _regmarkVM = new UserRegistmarkVM(_regmarkModel);
            vm = _regmarkVM;
            
            this.DataContext = _regmarkVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            System.Windows.Controls.DataGridColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_regmarkModel.JobRscListSelect != null)
            {
                // Scrolls both the selected row and the first column into view; with no selection
                // nothing moves.
                this.dgRecList.ScrollIntoView(_regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
