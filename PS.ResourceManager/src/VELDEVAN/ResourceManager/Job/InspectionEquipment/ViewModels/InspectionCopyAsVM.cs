/*
 * View model for the save-as dialog, passing a setting name and a comment through to its model.
 * Name is stored in the model's ProfileName. Neither property validates its value, so a null or
 * empty string reaches the model unchanged.
 */
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// 保存先設定ダイアログ
    /// </summary>
    public class InspectionCopyAsVM : PropsDialogViewModel<Models.InspectionCopyAsModel>
    {

        /// <summary>
        /// 設定名
        /// </summary>
        public string Name
        {
            get
            {
                // The view-facing name Name maps onto ProfileName on the model.
                return Model.ProfileName;
            }
            set
            {
                Model.ProfileName = value;
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get
            {
                return Model.Comment;
            }
            set
            {
                Model.Comment = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public InspectionCopyAsVM(Models.InspectionCopyAsModel model)
            : base(model)
        {
        }
    }
}
