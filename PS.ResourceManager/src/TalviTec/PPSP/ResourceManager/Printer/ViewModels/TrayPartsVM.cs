/*
 * Implements ITrayPartsVM for standard machines with no state: the constructor and NotifyStatus do
 * nothing, so the selected tray is ignored.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using COMM_TRAY = TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 通常機用のトレイグラフィック状態監視用ViewModel
    /// </summary>
    public class TrayPartsVM : NotificationObject, ITrayPartsVM
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrayPartsVM()
        {
        }
        public void NotifyStatus(COMM_TRAY selectedTray)
        {

        }
    }
}
