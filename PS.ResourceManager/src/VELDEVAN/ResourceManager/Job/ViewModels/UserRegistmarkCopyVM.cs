/*
 * Binds the copy dialog for user registration marks to its model. As in the form copy dialog, the
 * source names are read-only, the target name and visibility flags pass straight to the model, and
 * a negative or unchanged target set index is ignored. Here both the target set list and the
 * selected set come from the model. The resource set area is shown only when the first device
 * reports continuous sheet.
 */
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;

// ReSharper disable CheckNamespace
namespace VELDEVAN.ResourceManager.Job.ViewModels
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// 用途ユーザー登録マーク_複製实体对象属性一览ViewModel
    /// </summary>
    public class UserRegistmarkCopyVM : PropsDialogViewModel<UserRegistmarkCopyModel>
    {
        /// <summary>
        /// Set in the constructor; every property below reads through it.
        /// </summary>
        UserRegistmarkCopyModel _regmarkCopyModel = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">用途ユーザー登録マーク_複製实体Model</param>
        public UserRegistmarkCopyVM(UserRegistmarkCopyModel model)
            : base(model)
        {
            _regmarkCopyModel = model;
        }

        #region Property

        /// <summary>
        /// 对象资源集名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _regmarkCopyModel.CopyJobRecSetName_Src; }
            set { }
        }

        /// <summary>
        /// 对象实体名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get { return _regmarkCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// 复制后资源集的下拉列表数据源
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            // Unlike the form copy dialog, the set list is the model's own collection, so the
            // model decides which sets are offered.
            get { return _regmarkCopyModel.CopyJobRecSetAll; }
            set { }
        }

        /// <summary>
        /// 当前选择的复制后资源集
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _regmarkCopyModel.CopyJobRecSetSelect; }
            // Read-only to the view: writes from a binding are discarded, and selection changes
            // reach the model only through JobRecSetIndex.
            set { }
        }

        /// <summary>
        /// 当前选择的复制后资源集的下标
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _regmarkCopyModel.JobRecSetIndex; }
            set
            {
                int index = value;
                // A cleared selection (-1) or a repeat of the current index leaves the model
                // unchanged.
                if (index >= 0 && _regmarkCopyModel.JobRecSetIndex != index)
                {
                    _regmarkCopyModel.JobRecSetIndex = index;
                }
            }
        }

        /// <summary>
        /// 重命名后登记マーク名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _regmarkCopyModel.CopyJobRecListName_Dist; }
            set { _regmarkCopyModel.CopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// 全表示较验标记
        /// </summary>
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _regmarkCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _regmarkCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// 全表示较验标记
        /// </summary>
        public System.Windows.Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _regmarkCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _regmarkCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// 复制ペアリスト設定标记
        /// </summary>
        public System.Windows.Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _regmarkCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _regmarkCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        #endregion

        /// <summary>
        /// 资源集信息区域显示标志
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Reads only the first entry of DeviceInfo.Items, so that list must hold at least
                // one device. With no setter, this property can be bound one way only.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
    }
}
