using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Toolbars;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Compare;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Setting watermark.
    /// </summary>
    public class WatermarkTouchView : SettingCommonTouchView
    {
        /// <summary>
        /// WatermarkModel
        /// </summary>
        private WatermarkModel _waterModel;
        private WatermarkVM _waterVM;

        /// <summary>
        /// constructor
        /// </summary>
        public WatermarkTouchView()
        {
            // This view creates its own model and view model and gives the view model to both vm
            // and DataContext.
            this._waterModel = new WatermarkModel();
            this._waterVM = new WatermarkVM(this._waterModel,null);
            this.vm = this._waterVM;
            this.DataContext = this._waterVM;
        }

        /// <summary>
        /// Brings the selected resource into sight in the list and does nothing when nothing is
        /// selected.
        /// </summary>
        public void ScrollSelectView()
        {
            // Assumes the list has at least one column.
            DataGridColumn c = this.dgRecList.Columns[0];

            if (_waterModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._waterModel.JobRscListSelect, c);
            }

        }
    }
}
