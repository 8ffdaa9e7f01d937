using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class TrappingTouchView : SettingCommonTouchView
    {
        // Property

        private TrappingModel _trpModel;        // Model
        /// <summary>
        /// The view model is built over the same model instance, so selection changes made through
        /// it are what ScrollSelectView reads from _trpModel.
        /// </summary>
        private TrappingVM _trpVM;             // ViewModel

        /// <summary>
        /// Constructor
        /// </summary>
        public TrappingTouchView()
        {
            _trpModel = new TrappingModel();
            _trpVM = new TrappingVM(_trpModel, null);
            
            // Like the other list views, the view model goes to both vm and DataContext, so the
            // base double-click handler works for this view.
            this.vm = _trpVM;
            this.DataContext = _trpVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] throws if the grid has no columns yet, so call this only after the grid
            // is built.
            System.Windows.Controls.DataGridColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_trpModel.JobRscListSelect != null)
            {
                // Scrolls both the row and the first column into view; nothing happens when no
                // item is selected.
                this.dgRecList.ScrollIntoView(_trpModel.JobRscListSelect, column);
            }
        }
    }
}
