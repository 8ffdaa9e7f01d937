/*
 * Exposes a ColorReplaceCopyModel's output profile name and comment to a dialog view, reading and
 * writing the model's fields directly with no checks of its own.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 色校正ダイアログ
    /// </summary>
    public class ColorReplaceCopyVM : PropsDialogViewModel<ColorReplaceCopyModel>
    {
        /// <summary>
        /// 出力名
        /// </summary>
        public string Name
        {
            get 
            { 
                // Name reads and writes the model's ProfileName, so a binding to Name edits
                // ProfileName.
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
        /// 色校正ダイアログのModelをセット
        /// </summary>
        /// <param name="model">ダイアログModel</param>
        public ColorReplaceCopyVM(ColorReplaceCopyModel model)
            : base(model)
        {
        }
    }
}
