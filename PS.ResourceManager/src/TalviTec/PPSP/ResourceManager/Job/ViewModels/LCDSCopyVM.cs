/*
 * View model for the dialog that copies an LCDS recipe list into another recipe set. Source names,
 * the list of target sets and the visibility flags all come from the model it is built with. The
 * source-name and target-set properties ignore writes, so bindings cannot change them. The chosen
 * target index reaches the model only when it is non-negative and differs from the current one.
 * Whether the settings area is shown depends only on the first entry of the device information.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// LCDSCopyVMクラスです。
    /// </summary>
    public class LCDSCopyVM : PropsDialogViewModel<LCDSCopyModel>
    {
        /// <summary>
        /// モデルクラス
        /// </summary>
        private LCDSCopyModel _lcdsCopyModel = null;

        /// <summary>
        /// 作成を行います。
        /// </summary>
        /// <param name="model">LCDSCopyModelクラスのインスタンス</param>
        public LCDSCopyVM(LCDSCopyModel model)
            : base(model)
        {
            this._lcdsCopyModel = model;
        }

        /// <summary>
        /// コピー元レシピ名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return this._lcdsCopyModel.CopyJobRecSetName_Src; }
            // Empty setter: assignments from a binding are discarded, and the getter always
            // returns the model's value. The next three properties follow the same rule.
            set { }
        }

        /// <summary>
        /// コピー元レシピリスト名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get { return this._lcdsCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// コピー元レシピリスト名
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            get { return this._lcdsCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// コピー先レシピリストコンボボックスの値
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _lcdsCopyModel.CopyJobRecSetAll; }
            // Writes are discarded here too, so the combo box always lists the collection held by
            // the model.
            set { }
        }

        /// <summary>
        /// レシピセットが選択されているindex
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _lcdsCopyModel.JobRecSetIndex;
            }

            set
            {
                int v = value;
                // A negative index, such as the -1 a WPF selector reports when nothing is chosen,
                // is dropped so the model keeps its last target.
                if (v < 0)
                {
                    // 値が未設定は無視
                }
                else
                {
                    // The model is written only when the index actually changes; setting the same
                    // index again leaves it untouched.
                    if (_lcdsCopyModel.JobRecSetIndex != v)
                    {
                        _lcdsCopyModel.JobRecSetIndex = v;
                    }
                }
            }
        }

        /// <summary>
        /// コピー先のレシピリスト名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return this._lcdsCopyModel.CopyJobRecListName_Dist; }
            set { this._lcdsCopyModel.CopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// コピー元レシピリスト名の表示状態
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                // The three visibility properties pass straight through to the model and raise no
                // change notification themselves.
                return _lcdsCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _lcdsCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// コピー元レシピリスト名（複数選択）の表示状態
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        /// <summary>
        /// コピー先レシピリストの表示状態
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// 設定の表示状態
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            // Only the first entry in DeviceInfo.Items is checked. The area is visible for a
            // continuous-sheet device or an LBP engine type and collapsed otherwise, and since
            // there is no setter, bindings can only read it.
            get
            {
                // システム構成確認
                if (DeviceInfo.Items[0].IsContinuousSheet || (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UDPST_ENGINE_LBP))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
    }
}
