/*
 * Fills a custom note item from a PropDict by matching each entry's key to a property, then copies
 * the resulting name and comment into DisplayName and DisplayComment.
 */
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// カスタム注記情報データを保持する
    /// </summary>
    public class CustomNoteItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Custom note error codes; the leading hex comments give the same values in hexadecimal.
        /// </summary>
        public enum CUSTOM_NOTE_ERROR_ID
        {
            /* 0x1BE8 */ JOB_RESOURCE_ALREADY              = 7080, //使用済みカスタム注記名称がすでに存在する。
            /* 0x1BE9 */ INPUT_JOB_RESOURCE_NAME           = 7081, //使用済みカスタム注記名称が未入力である。
            /* 0x1BEA */ NOT_SELECT_FILE                   = 7082  //注記ファイルを選択していない
        };

        public string CustomNoteFileName { get; set; }
        public string CustomNoteData { get; set; }

        // コンストラクタ
        public CustomNoteItemModel(PropDict props)
        {
            // With no items, every property keeps its default, and the display fields are not set
            // either.
            if (props.item == null)
            {
                return;
            }
            
            // Entries are applied in order, so a repeated key keeps its last value; unmatched keys
            // are ignored.
            foreach (PropKeyValue propData in props.item)
            {
                switch (propData.key)
                {
                    // 使用済みカスタム注記名称
                    case "JobRecListName":
                        JobRecListName = (string)propData.val;
                        break;
                    // 使用済みカスタム注記コメント
                    case "JobRecListComment":
                        JobRecListComment = (string)propData.val;
                        break;
                    // 更新日時　数値
                    case "JobRecListDateTimeValue":
                        // This is an unboxing cast, so a value that is not a boxed int throws
                        // InvalidCastException.
                        JobRecListDateTimeValue = (int)propData.val;
                        break;
                    // 注記ファイルのパス
                    case "CustomNoteFileName":
                        CustomNoteFileName = (string)propData.val;
                        break;
                    // 注記データ
                    case "CustomNoteData":
                        CustomNoteData = (string)propData.val;
                        break;
                    default:
                        break;
                }
            }

            // Done after the loop so the display fields show the final name and comment, whatever
            // the entry order.
            this.DisplayName = JobRecListName;
            this.DisplayComment = JobRecListComment;
        }
    }
}
