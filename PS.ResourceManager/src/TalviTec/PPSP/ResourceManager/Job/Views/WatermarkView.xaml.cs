/*
 * Watermark setting screen that creates its own WatermarkModel and WatermarkVM when it is
 * constructed, instead of receiving them from a caller. ScrollSelectView moves the Telerik grid to
 * the resource that the model currently holds as selected.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Toolbars;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Compare;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Watermark setting screen. 
    /// </summary>
    public class WatermarkView : SettingCommonView
    {
        /// <summary>
        /// WatermarkModel
        /// </summary>
        private WatermarkModel _waterModel;
        /// <summary>
        ///  WatermarkVM
        /// </summary>
        private WatermarkVM _waterVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public WatermarkView()
        {

            this._waterModel = new WatermarkModel();
            this._waterVM = new WatermarkVM(this._waterModel,null);
            // The same view model goes to the inherited vm field and to DataContext, so base-class
            // code and XAML bindings work on one instance.
            vm = this._waterVM;
            this.DataContext = this._waterVM;
        }

        /// <summary>
        /// Scroll the selected resource into view
        /// </summary>
        public void ScrollSelectView()
        {
            // Column 0 is read before the selection check, so the grid needs at least one column
            // even when nothing is selected.
            Telerik.Windows.Controls.GridViewColumn c = this.dgRecList.Columns[0];

            // With no selected resource, the grid is left where it is.
            if (this._waterModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._waterModel.JobRscListSelect, c);
            }
        }
    }
}
