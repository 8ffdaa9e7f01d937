/*
 * Builds the imposition manager list view, which creates its own ImpositionManagerModel and
 * ImpositionManagerVM, gives the model a reference to this view, and uses the view model as both
 * the base vm and the DataContext. ScrollSelectView then takes the model's JobRscListSelect and
 * scrolls the dgRecList grid to that row. Model, view model and bindings therefore work from one
 * shared selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

using VELDEVAN.Controls;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Portability;

using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class ImpositionManagerView : SettingCommonView
    {
        #region ★变量

        /// <summary>
        /// This holds the selection that ScrollSelectView reads; it is created once in the
        /// constructor.
        /// </summary>
        private ImpositionManagerModel _impModel = null;
        /// <summary>
        /// ViewModel
        /// </summary>
        private ImpositionManagerVM _impVM = null;

        #endregion

        #region ★构造★

        /// <summary>
        ///  构造
        /// </summary>
        public ImpositionManagerView()
        {
            _impModel = new ImpositionManagerModel(true);
            // The model is linked to this view before the view model wraps it.
            _impModel.SetView(this);
            _impVM = new ImpositionManagerVM(_impModel, null);
            vm = _impVM;
            // The DataContext is set last, once the model and view model are fully wired.
            DataContext = _impVM;
        }

        #endregion

        #region ★接口

        /// <summary>
        /// 选择状态对象滚动方法
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is read before the selection check, so the grid must have at least
            // one column.
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];
            if (_impModel.JobRscListSelect != null)
            {
                // Nothing scrolls when there is no selection.
                this.dgRecList.ScrollIntoView(_impModel.JobRscListSelect, column);
            }
        }
        #endregion
    }
}
