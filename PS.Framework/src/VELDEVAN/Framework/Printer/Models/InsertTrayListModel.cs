/*
 * Tray list for insert sheets, built like SyteRoListModel but with manual feed and manual feed A/B
 * entries appended after the other entries.
 */
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.CommonInfoEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class InsertTrayListModel : SyteRoListModel
    {
        public InsertTrayListModel(UInt32 id) : base(id) { }

        public override void EditItemModelList()
        {
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED_AB));
        }

    }
}
