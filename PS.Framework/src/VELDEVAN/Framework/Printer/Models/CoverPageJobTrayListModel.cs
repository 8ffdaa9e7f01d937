/*
 * Adjusts a tray list for display by adding four fixed tray entries around the existing ones and
 * hiding the TRAY_MSI and BANNER sources.
 */
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    public class CoverPageJobTrayListModel : SyteRoListModel
    {
        public CoverPageJobTrayListModel(uint id) : base(id)
        {
        }

        public override void EditItemModelList()
        {
            // Inserting at 0 and then at 1 leaves TRAY_OTHER first and ASF1 second, ahead of
            // earlier entries, while Add places ASF2 and then TRAY_AUTO at the end.
            Insert(0, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.TRAY_OTHER));
            Insert(1, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.ASF1));
            Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.ASF2));
            Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.TRAY_AUTO));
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
