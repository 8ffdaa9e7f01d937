/*
 * Backs the device link profile edit dialog by exposing the model's profile name and comment as
 * two-way text properties, with no logic of its own.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ViewModel
    /// </summary>
    public class DeviceLinkProfileEditVM : PropsDialogViewModel<DeviceLinkProfileEditModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfileEditVM(DeviceLinkProfileEditModel model) : base(model)
        {

        }

        #region 各種テキストプロパティのBind
        /// <summary>
        /// 優先プロファイル名 TextBox 結果データ Bind
        /// </summary>
        public string Name
        {
            // Bound as Name but stored in the model's ProfileName; reads and writes go straight
            // through.
            get { return base.Model.ProfileName; }
            set { base.Model.ProfileName = value; }
        }

        /// <summary>
        /// 機能コメント TextBox 結果データ Bind
        /// </summary>
        public string Comment
        {
            get { return base.Model.Comment; }
            set { base.Model.Comment = value; }
        }
        #endregion
    }
}
