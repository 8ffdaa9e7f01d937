/*
 * Builds the imposition manager list view, creating its own model and view model in the
 * constructor and scrolling the grid to the model's current selection on request.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class ImpositionManagerView : SettingCommonView
    {
        private ImpositionManagerModel _impModel;
        private ImpositionManagerVM _impVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImpositionManagerView()
        {
            _impModel = new ImpositionManagerModel();
            // Hands this view to the model before the view model is created from that model.
            _impModel.SetView(this);
            _impVM = new ImpositionManagerVM(_impModel, null);
            vm = _impVM;
            
            this.DataContext = _impVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_impModel.JobRscListSelect != null)
            {
                // Brings both the selected row and the first column into view; with no selection
                // the grid stays where it is.
                this.dgRecList.ScrollIntoView(_impModel.JobRscListSelect, column);
            }
        }
    }
}
