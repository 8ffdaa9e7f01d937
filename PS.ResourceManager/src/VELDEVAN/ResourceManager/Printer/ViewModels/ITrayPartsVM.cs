/*
 * Declares a view-model contract that is notified of a selected tray's status.
 */
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public interface ITrayPartsVM
    {
        #region Public Methods

        void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray);

        #endregion Public Methods
    }
}
