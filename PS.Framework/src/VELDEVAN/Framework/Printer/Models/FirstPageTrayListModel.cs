/*
 * Tray list model for first-page tray choice: on top of the base trays it puts BANNER at index 0
 * and FIRSTPAGE at index 1, then appends COMPUTER and BYPASS at the end.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.Printer.Models
{
    public class FirstPageTrayListModel : SyteRoListModel
    {
        public FirstPageTrayListModel(UInt32 id) : base(id)
        {

        }

        public override void EditItemModelList()
        {
            this.Insert(0, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.BANNER));
            this.Insert(1, new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.FIRSTPAGE));
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.COMPUTER));
            this.Add(new SyteRoItemModel(CommonInfoEnum.COMM_TRAY.BYPASS));
        }
    }


}
