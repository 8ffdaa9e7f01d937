using System.Windows;

using TalviTec.PPSP.Foundation.Logs;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// 一括ダウンロード処理の実行状態
    /// Gets or sets the status of the batch processing.
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// 未実行
        /// </summary>
        UnExecute = 0,
        /// <summary>
        /// 処理中
        /// </summary>
        Execute,
        /// <summary>
        /// 異常終了
        /// </summary>
        Error,
        /// <summary>
        /// キャンセル
        /// </summary>
        Cancel,
        /// <summary>
        /// 完了
        /// </summary>
        Completed
    }
}
