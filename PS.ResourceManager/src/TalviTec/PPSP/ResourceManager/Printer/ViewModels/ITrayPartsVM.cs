/*
 * Interface for tray parts view models, which are told the currently selected tray as a
 * CommonInfoEnum.COMM_TRAY value.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// トレイ部品の状態通知
    /// </summary>
    public interface ITrayPartsVM
    {
        void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray);
    }
}
