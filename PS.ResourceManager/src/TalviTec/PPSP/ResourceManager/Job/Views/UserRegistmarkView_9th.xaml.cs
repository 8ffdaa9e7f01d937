/*
 * Builds the _9th touch list view for UserRegistmark resources on a SettingCommonTouchView_9th
 * base, binding it to a freshly created model and UserRegistmarkVM and scrolling to the model's
 * selection on request.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class UserRegistmarkTouchView_9th : SettingCommonTouchView_9th
    {
        // Property

        private UserRegistmarkModel _regmarkModel;
        private UserRegistmarkVM _regmarkVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserRegistmarkTouchView_9th()
        {
            _regmarkModel = new UserRegistmarkModel();
            _regmarkVM = new UserRegistmarkVM(_regmarkModel);
            // The same UserRegistmarkVM goes to the inherited vm field and, next, to DataContext
            // for the XAML bindings.
            vm = _regmarkVM;
            
            this.DataContext = _regmarkVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            // Uses the WPF DataGrid column type, and is taken whether or not a row is selected.
            System.Windows.Controls.DataGridColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_regmarkModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
