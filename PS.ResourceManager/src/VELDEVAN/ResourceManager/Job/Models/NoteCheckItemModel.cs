/*
 * Holds one event log check item: a name and a checked flag read from a PropDict, plus an enabled
 * flag that follows the logged-on user's authority.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.Models
{
    // イベントログのチェック項目
    public class NoteCheckItemModel : ItemModel
    {
        public int CheckItemId { get; set; }    //イベントログのチェック項目ID

        public string CheckItemName { get; set; }   //イベントログのチェック項目名

        public bool IsCheckItem { get; set; }   //チェック・非チェック
        
        public bool CheckBoxIsEnabled
        {
            // Read afresh from the current logon state on every access, so the value follows
            // authority changes without being stored.
            get
            {
                return SystemState.LogonState.HasAuthority("NotePropView");
            }
        }

        //コンストラクタ
        public NoteCheckItemModel(PropDict props)
        {

            // A null dictionary or item collection leaves every property at its default, a null
            // name and a false flag.
            if ((props == null) || (props.item == null)) { return; }

            foreach (var keyval in props.item)
            {
                // Only two keys are read, and CheckItemId is never set here; a value of the wrong
                // type throws on the cast.
                switch (keyval.key)
                {
                    case "CheckItemName":
                        CheckItemName = (string)keyval.val;
                        break;
                    case "IsCheckItem":
                        IsCheckItem = (bool)keyval.val; 
                        break;

                    default:
                        break;
                }
            }
        }
    }

}
