/*
 * Exposes a copy dialog's model to data binding. Every property reads from the FormCopyModel
 * passed to the constructor, and most also write back to it, so the model holds all the state. The
 * source set and list names are shown but cannot be edited. The target name and three visibility
 * flags pass straight through. The list of target sets comes from the shared ResourceInfo.Items
 * collection, and the model keeps only the chosen index.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 精饰_复制实体对象属性一览ViewModel
    /// </summary>
    public class FormCopyVM : PropsDialogViewModel<FormCopyModel>
    {
        /// <summary>
        /// Typed reference to the same model the base class receives; every property below goes
        /// through it, so it must be set in the constructor before any binding reads.
        /// </summary>
        FormCopyModel _formCopyModel = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">精饰_复制实体Model</param>
        public FormCopyVM(FormCopyModel model)
            : base(model)
        {
            _formCopyModel = model;
        }

        #region Property

        /// <summary>
        /// 对象资源集名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _formCopyModel.CopyJobRecSetName_Src; }
            // The empty setter lets a two-way binding run while discarding whatever the view
            // writes back, which keeps the source name read-only.
            set { }
        }

        /// <summary>
        /// 对象实体名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get { return _formCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// 复制后资源集的下拉列表数据源
        /// </summary>
        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            // Returns the application-wide ResourceInfo.Items collection, so each copy dialog
            // lists the same sets and only the selected index is stored per model.
            get { return ResourceInfo.Items; }
            set { }
        }

        /// <summary>
        /// 当前选择的复制后资源集的下标
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _formCopyModel.JobRecSetIndex; }
            set
            {
                int index = value;
                // Negative values are dropped, so the model keeps its last valid index; a WPF
                // selector reports -1, for example, when its selection is cleared. An index equal
                // to the current one is also skipped.
                if (index >= 0 && _formCopyModel.JobRecSetIndex != index)
                {
                    _formCopyModel.JobRecSetIndex = index;
                }
            }
        }

        /// <summary>
        /// 重命名后精饰名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _formCopyModel.CopyJobRecListName_Dist; }
            set { _formCopyModel.CopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// 全表示较验标记
        /// </summary>
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _formCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _formCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// 全表示较验标记
        /// </summary>
        public System.Windows.Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _formCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _formCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// 复制ペアリスト設定标记
        /// </summary>
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _formCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _formCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        #endregion
    }
}
