/*
 * Exposes the inspection-environment settings model to the dialog view. Three selected area
 * colours are held as Int32 values, and three lists of colour choices each use their own
 * colour-kind enum type. Every property reads or writes the model passed to the constructor, so
 * the view model keeps no state of its own. Its setters raise no change notification themselves.
 */
using System;
using System.Collections.ObjectModel;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// 検査環境設定のViewModel
    /// </summary>
    public class EnvironmentSettingVM : Framework.ViewModels.PropsDialogViewModel<Job.Models.EnvironmentSettingModel>
    {
        #region プロパティ
        /// <summary>
        /// 選択されている検査対象領域色
        /// </summary>
        public Int32 SelectedInspectionAreaColor
        {
            get
            {
                // The value is stored as a plain Int32 on the model and is not checked against
                // InspectionAreaColorCollection here, so any integer the view sends is kept as is.
                return Model.SelectedInspectionAreaColor;
            }
            set
            {
                Model.SelectedInspectionAreaColor = value;
            }
        }

        /// <summary>
        /// 選択されている除外領域色
        /// </summary>
        public Int32 SelectedExclusionAreaColor
        {
            get
            {
                return Model.SelectedExclusionAreaColor;
            }
            set
            {
                // The value is written straight through with no range or membership check against
                // ExclusionAreaColorCollection.
                Model.SelectedExclusionAreaColor = value;
            }
        }

        /// <summary>
        /// 選択されているデコード領域色
        /// </summary>
        public Int32 SelectedDecodeAreaColor
        {
            get
            {
                return Model.SelectedDecodeAreaColor;
            }
            set
            {
                // The value is written straight through with no check against
                // DecodeAreaColorCollection.
                Model.SelectedDecodeAreaColor = value;
            }
        }

        /// <summary>
        /// 検査対象領域色コレクション
        /// </summary>
        public ObservableCollection<Job.Models.EnvironmentSettingItemModel<InspectionCommon.InspectionAreaColorKind>> InspectionAreaColorCollection
        {
            get
            {
                // The getter returns the model's own collection instance. Items the view adds or
                // removes therefore change the model's list directly, with no copy in between.
                return Model.InspectionAreaColorCollection;
            }
        }

        /// <summary>
        /// 除外領域色コレクション
        /// </summary>
        public ObservableCollection<Job.Models.EnvironmentSettingItemModel<InspectionCommon.ExclusionAreaColorKind>> ExclusionAreaColorCollection
        {
            get
            {
                return Model.ExclusionAreaColorCollection;
            }
        }
        /// <summary>
        /// デコード領域色コレクション
        /// </summary>
        public ObservableCollection<Job.Models.EnvironmentSettingItemModel<InspectionCommon.DecodeAreaColorKind>> DecodeAreaColorCollection
        {
            get
            {
                return Model.DecodeAreaColorCollection;
            }
        }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public EnvironmentSettingVM(Job.Models.EnvironmentSettingModel model)
            : base(model)
        {
        }

        #endregion コンストラクタ
    }
}
