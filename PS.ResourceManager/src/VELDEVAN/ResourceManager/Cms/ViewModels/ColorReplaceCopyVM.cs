/*
 * Exposes a ColorReplaceCopyModel's profile name and comment as bindable properties for a copy
 * dialog, reading and writing straight through to the model with no state of its own.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// カラー置換複写定義ダイアログ ViewModelクラス。
    /// </summary>
    public class ColorReplaceCopyVM : PropsDialogViewModel<ColorReplaceCopyModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">Model</param>
        public ColorReplaceCopyVM( ColorReplaceCopyModel model ) : base( model )
        {
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string Name
        {
            // Name is backed by the model's ProfileName, not by a field called Name, so a view
            // bound to Name edits the profile name.
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
