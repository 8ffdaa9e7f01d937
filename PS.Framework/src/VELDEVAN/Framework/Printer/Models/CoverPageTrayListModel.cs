/*
 * Adapts the shared SyteRoListModel tray list for choosing a cover-page source. It puts a "don't
 * print" entry first and hides envelope and manual-feed-envelope trays. It leaves the media item
 * list as the base produced it.
 */
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class CoverPageTrayListModel : SyteRoListModel
    {
        public CoverPageTrayListModel(UInt32 id) : base(id) { }

        public override void EditItemModelList()
        {
            // Inserting at index 0 places this option ahead of every other entry in the list.
            this.Insert(0, new SyteRoItemModel(COMM_TRAY.XYZ_RSC_DONT_PRINT));
        }

        public override Boolean IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // エンベロープと手差しA/B は、自動選択ソースを持たない。
            if (trayItem.SourceType == COMM_TRAY.XYZ_RSC_ENVELOPE || trayItem.SourceType == COMM_TRAY.XYZ_RSC_MANUAL_FEED_ENVELOPE)
            {
                // Every other tray type stays visible.
                return false;
            }
            return true;
        }

        public override void EditMediaItemList()
        {
            // なにもしない
        }
    }
}
