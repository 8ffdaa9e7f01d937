/*
 * Edits a tray list by putting an ASF1 entry at the front, leaving the media list unchanged and
 * hiding TRAY_MSI and BANNER trays.
 */
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    public class RecoveryTrayListModel : SyteRoListModel
    {
        public RecoveryTrayListModel(uint id) : base(id)
        {
        }

        public override void EditItemModelList()
        {
            Insert(0, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.ASF1));
        }

        /// <summary>
        /// An empty override, so this list makes no change to its media items.
        /// </summary>
        public override void EditMediaItemList()
        {

        }
        
        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_MSI
                || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.BANNER)
            {
                return false;
            }

            return true;
        }
    }
}
