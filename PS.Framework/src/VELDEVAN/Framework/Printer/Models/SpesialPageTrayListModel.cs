/*
 * Tray list for special pages. It puts a "don't print" entry first and appends manual feed and
 * manual feed A/B after the entries already in the list.
 */
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class SpesialPageTrayListModel : SyteRoListModel
    {
        public SpesialPageTrayListModel(UInt32 id) : base(id) { }

        public override void EditItemModelList()
        {
            // The insert at index 0 runs before the appends, so the "don't print" entry leads and
            // the two manual feeds come last.
            this.Insert(0, new SyteRoItemModel(COMM_TRAY.XYZ_RSC_DONT_PRINT));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED_AB));
        }
    }
}
