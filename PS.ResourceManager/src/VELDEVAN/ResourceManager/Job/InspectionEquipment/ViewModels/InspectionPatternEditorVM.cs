/*
 * View model for the pattern editor dialog. It exposes a pattern name and its page text, and both
 * read and write the model directly without validation.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// パターンエディタダイアログのViewModel
    /// </summary>
    public class InspectionPatternEditorVM : PropsDialogViewModel<Models.InspectionPatternEditorModel>
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public InspectionPatternEditorVM(Models.InspectionPatternEditorModel model)
            : base(model)
        {

        }

        /// <summary>
        /// 名前
        /// </summary>
        public string PatternName
        {
            get
            {
                return Model.PatternName;
            }
            set
            {
                Model.PatternName = value;
            }
        }

        /// <summary>
        /// ページ
        /// </summary>
        public string PatternPage
        {
            get
            {
                return Model.PatternPage;
            }
            set
            {
                // The page is handled as text and is not parsed here. The selection dialog sends a
                // page number or an existing PatternValue under the key PatternPage and reads the
                // result back under the same key.
                Model.PatternPage = value;
            }
        }
    }
}
