/*
 * Holds the data for a copy dialog and passes every property through to the AFPDSCopyModel given
 * to the constructor. The source names are shown read-only, in a single form and a multi form. The
 * destination set is chosen by index from the model's full set list. The destination list name and
 * three Visibility flags are read and written directly on the model. The resource set settings
 * area is shown or hidden based on the first device entry's continuous-sheet and color
 * capabilities.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ViewModels;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.ResourceManager.Job.PCL;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    internal class AFPDSCopyVM : PropsDialogViewModel<AFPDSCopyModel>
    {
        /// <summary>
        /// This is the same object passed to the base constructor, so reads through this field and
        /// through Model see the same data.
        /// </summary>
        AFPDSCopyModel _afpdsCopyModel;

        #region [コンストラクタ]
        public AFPDSCopyVM(AFPDSCopyModel model) : base(model)
        {
            this._afpdsCopyModel = model;
        }

        #endregion

        #region [	プロパティ	]
        /// <summary>
        /// コピー元（IPDSセット名）
        /// <summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return this._afpdsCopyModel.CopyJobRecSetName_Src;
            }
            // Assigned values are ignored, so a binding can write here without error while the
            // shown value always stays the model's. The two source list-name properties below work
            // the same way.
            set
            {
            }
        }

        /// <summary>
        /// コピー元（AFPDSリスト名）（SingleView）
        /// <summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return this._afpdsCopyModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// コピー元（AFPDSリスト名）（MultiView）
        /// <summary>
        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return this._afpdsCopyModel.MultiCopyJobRecListName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// コピー先IPDSセット全件
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return this.Model.CopyJobRecSetAll;
            }
        }

        /// <summary>
        /// This is the chosen destination set, given as a position in CopyJobRecSetAll.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return this._afpdsCopyModel.JobRecSetIndex;
            }
            set
            {
                int index = value;

                // Negative values are dropped, so a selector that reports -1 when cleared leaves
                // the last chosen set in place (for example, 3 stays 3). An unchanged index is not
                // written back either.
                if (index >= 0 && this._afpdsCopyModel.JobRecSetIndex != index)
                {
                    this._afpdsCopyModel.JobRecSetIndex = index;
                }
            }
        }

        /// <summary>
        /// コピー先（AFPDSリスト名）
        /// <summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return this._afpdsCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                this._afpdsCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// SingleModeの表示/非表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return this._afpdsCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                this._afpdsCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// MultiModeの表示/非表示
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return this._afpdsCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                this._afpdsCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// 総数リストビューの表示/非表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return this._afpdsCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                this._afpdsCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// IPDSSetting表示/非表示
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first DeviceInfo entry is checked, so that list must hold at least one
                // item when this is read. The area is hidden only when the device is neither
                // continuous-sheet nor color; either capability alone makes it visible.
                if (!DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }
        #endregion


    }
}
