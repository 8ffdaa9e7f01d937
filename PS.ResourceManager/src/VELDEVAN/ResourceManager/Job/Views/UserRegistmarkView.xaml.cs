/*
 * Builds the desktop list view for UserRegistmark resources, creating its model and view model in
 * the constructor and scrolling the Telerik grid to the model's selection on request.
 */
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class UserRegistmarkView : SettingCommonView
    {
        private UserRegistmarkModel _regmarkModel;
        private UserRegistmarkVM _regmarkVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserRegistmarkView()
        {
            _regmarkModel = new UserRegistmarkModel();
            // Unlike the Form and Note list views, no SetView call precedes this; the view model
            // takes the model alone.
            _regmarkVM = new UserRegistmarkVM(_regmarkModel);
            vm = _regmarkVM;

            this.DataContext = _regmarkVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_regmarkModel.JobRscListSelect != null)
            {
                // Skipped when nothing is selected.
                this.dgRecList.ScrollIntoView(_regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
