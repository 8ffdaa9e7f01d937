/*
 * Builds the note list view, which creates its own NoteModel and NoteVM, gives the model a
 * reference to this view, and uses the view model as both the base vm and the DataContext.
 * ScrollSelectView later reads the model's JobRscListSelect and scrolls the dgRecList grid to that
 * row. Model, view model and bindings therefore work from a single shared selection.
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
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions.TextAndData;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class NoteView : SettingCommonView
    {
        #region ★变量

        /// <summary>
        /// This holds the selection that ScrollSelectView reads; it is created once in the
        /// constructor.
        /// </summary>
        private NoteModel _noteModel = null;
        /// <summary>
        /// ViewModel
        /// </summary>
        private NoteVM _noteVM = null;



        #endregion

        #region ★构造★

        /// <summary>
        ///  构造
        /// </summary>
        public NoteView()
        {
            _noteModel = new NoteModel();
            // The model is given this view before the view model is built on top of it.
            _noteModel.SetView(this);
            _noteVM = new NoteVM(_noteModel, null);
            vm = _noteVM;
            // The DataContext is assigned last, after the model and view model are linked.
            DataContext = _noteVM;
        }

        #endregion

        #region ★接口

        /// <summary>
        /// 选择状态对象滚动方法
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is read even when nothing is selected, so the grid must define at
            // least one column.
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];
            if (_noteModel.JobRscListSelect != null)
            {
                // The row is scrolled into view together with the first column; without a
                // selection nothing happens.
                this.dgRecList.ScrollIntoView(_noteModel.JobRscListSelect, column);
            }
        }

        #endregion
    }
}
