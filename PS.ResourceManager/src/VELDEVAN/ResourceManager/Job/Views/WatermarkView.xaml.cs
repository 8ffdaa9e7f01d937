/*
 * A watermark list view that creates its own WatermarkModel and WatermarkVM. It sets the view
 * model as both vm and DataContext, and can scroll the grid to the current selection.
 */
using System.Windows.Controls;
using VELDEVAN.Framework;
using Telerik.Windows.Controls.GridView;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class WatermarkView : SettingCommonView
    {
        #region private

        private WatermarkModel _waterModel;
        private WatermarkVM _waterVM;

        #endregion private

        public WatermarkView()
        {
            _waterModel = new WatermarkModel();
            _waterVM = new WatermarkVM(_waterModel);
            vm = _waterVM;
            this.DataContext = _waterVM;
        }

        /// <summary>
        /// Scrolls the grid so the model's selected item is visible, aligned on the first column.
        /// Nothing scrolls when there is no selection, but the grid must have at least one column
        /// because Columns[0] is read first.
        /// </summary>
        public void ScrollSelectView()
        {
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];
            if (_waterModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_waterModel.JobRscListSelect, column);
            }
        }
    }
}
