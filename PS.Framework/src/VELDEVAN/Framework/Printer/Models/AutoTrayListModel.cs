/*
 * Customizes a tray choice list: it puts auto-select first and two manual feed entries last, and
 * IsVisibleItem hides the two envelope source types.
 */
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class AutoTrayListModel : SyteRoListModel
    {
        public AutoTrayListModel(UInt32 id) : base(id) { }

        public override void EditItemModelList()
        {
            // Auto-select is inserted at the top, ahead of the trays supplied by the base list.
            this.Insert(0, new SyteRoItemModel(COMM_TRAY.XYZ_RSC_AUTOSELECT));
            // Appended after the existing trays, so the manual feed entries always come last.
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED_AB));
        }

        public override Boolean IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // エンベロープと手差しA/B は、自動選択ソースを持たない。
            if (trayItem.SourceType == COMM_TRAY.XYZ_RSC_ENVELOPE || trayItem.SourceType == COMM_TRAY.XYZ_RSC_MANUAL_FEED_ENVELOPE)
            {
                return false;
            }
            // Every source type other than the two envelope types is shown.
            return true;
        }
    }
}
