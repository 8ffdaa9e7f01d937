/*
 * Builds a form list view that creates its own FormModel and FormVM, gives the model a reference
 * to this view, and uses the view model as both the base vm and the DataContext. ScrollSelectView
 * reads the model's current JobRscListSelect and scrolls the dgRecList grid to that row. The
 * model, the view model and the bindings therefore all share one selection.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Portability;

using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;


using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions.TextAndData;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class FormView : SettingCommonView
    {
        #region ★变量

        /// <summary>
        /// This holds the selection that ScrollSelectView reads; it is set once in the constructor.
        /// </summary>
        private FormModel _formModel = null;
        /// <summary>
        /// ViewModel
        /// </summary>
        private FormVM _formVM = null;



        #endregion

        #region ★构造★

        /// <summary>
        ///  构造
        /// </summary>
        public FormView()
        {
            _formModel = new FormModel();
            // The model is linked to this view before the view model is built from it.
            _formModel.SetView(this);
            _formVM = new FormVM(_formModel, null);
            vm = _formVM;
            // Binding the DataContext last means the bindings see a view model whose model already
            // knows its view.
            DataContext = _formVM;
        }

        #endregion

        #region ★接口

        /// <summary>
        /// 选择状态对象滚动方法
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is read before the selection check, so the grid must define at
            // least one column.
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];
            if (_formModel.JobRscListSelect != null)
            {
                // This is skipped when nothing is selected.
                this.dgRecList.ScrollIntoView(_formModel.JobRscListSelect, column);
            }
        }

        #endregion
    }
}
