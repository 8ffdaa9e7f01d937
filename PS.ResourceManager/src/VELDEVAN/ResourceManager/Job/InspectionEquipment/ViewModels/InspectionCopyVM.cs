/*
 * View model for the dialog that copies a resource set into another one. It reads source names
 * from the model, lets the view pick a resource set index and a destination name, and passes
 * through three Visibility flags. The list of selectable sets comes from the shared
 * ResourceSetInfo.Current rather than from the model. One visibility flag depends on the first
 * printer device.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// 導入用ダイアログのViewModel
    /// </summary>
    public class InspectionCopyVM : PropsDialogViewModel<Models.InspectionCopyModel>
    {
        /// <summary>
        /// This field holds the same instance given to the base constructor. Some properties read
        /// through this field and others through Model.
        /// </summary>
        private Models.InspectionCopyModel _inspectionCopyModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public InspectionCopyVM(Models.InspectionCopyModel model)
            : base(model)
        {
            _inspectionCopyModel = model;
        }

        /// <summary>
        /// コピー元リソースセット名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return Model.CopyJobRecSetName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// リソースセット番号
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return Model.JobRecSetIndex;
            }
            set
            {
                int sel = value;

                // Negative values such as -1 are ignored, and so are values equal to the current
                // index. Only a real change to a valid index reaches the model.
                if (sel >= 0 && Model.JobRecSetIndex != sel)
                {
                    Model.JobRecSetIndex = sel;
                }
            }
        }
        
        /// <summary>
        /// 全てのリソースセット
        /// </summary>
        public ObservableCollection<Framework.ResourceSet.Models.ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // Returns the process-wide resource set list. Every instance of this dialog shows
                // the same collection, whatever model it was built with.
                return Framework.ResourceSet.ResourceSetInfo.Current.RscSetList;
            }
            set
            {
            }
        }

        /// <summary>
        /// コピー元リソースセット名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _inspectionCopyModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// コピー先リソースセット名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _inspectionCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                // The destination name is written to the model without any check. An empty or
                // duplicate name is accepted at this point.
                _inspectionCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// 複数リソースセット非表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _inspectionCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _inspectionCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// 複数リソースセット非表示
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _inspectionCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _inspectionCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// 単一リソースセット表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _inspectionCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _inspectionCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// 媒体情報表示フラグ
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only device entry 0 is consulted. The setting area is collapsed only when that
                // device is neither continuous-sheet nor colour; for example, a cut-sheet colour
                // device still shows it.
                if (!Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !Framework.Printer.DeviceInfo.Items[0].IsColor)
                {
                    return Visibility.Collapsed;
                }

                return System.Windows.Visibility.Visible;
            }
        }
    }
}
