using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.Summary.Models
{
    /// <summary>
    /// サマリ編集ダイアログのモデルクラス。
    /// </summary>
    public class SummaryEditModel : DefaultDialogModel
    {
    }
}
