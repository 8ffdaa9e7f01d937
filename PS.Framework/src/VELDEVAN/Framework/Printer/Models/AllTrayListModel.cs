/*
 * Fills a tray list for one device from the printer service. LoadAsync asks for the feeder info
 * list of IotId, and on a NoError reply _UpdateItems adds the device trays, then a fixed set of
 * pseudo-sources, then reports success. Items are added only inside the service callback, so the
 * list is filled when the service answers, not when LoadAsync returns.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;

namespace VELDEVAN.Framework.Printer.Models
{
    public class AllTrayListModel : Framework.Models.ListModel<ISyteRo>
    {
        public UInt32 IotId { get; private set; }

        public AllTrayListModel(UInt32 iotId)
        {
            IotId = iotId;
        }

        public override void LoadAsync(Action<Boolean> completed)
        {
            ServiceLocator.Printer.GetAllFeederInfoList(IotId, (array, result) =>
            {
                // On any other result nothing is added and completed is not called.
                if (result == PrintService.ServiceResult.NoError)
                {
                    _UpdateItems(completed, array);
                }
            });
        }

        private void _UpdateItems(Action<Boolean> completed, PrintService.PropArray array)
        {
            if (array != null && array.item != null)
            {
                foreach (PrintService.PropDict item in array.item)
                {
                    // Entries without a Number key are skipped, and the number is cast straight to
                    // COMM_TRAY.
                    if (item.Contains("Number"))
                    {
                        this.Add(new SyteRoItemModel((COMM_TRAY)item.Get<UInt32>("Number")));
                    }
                }
            }
            // These five entries are appended after the device trays even when the array or its
            // items are null, so a successful load always ends with them in this order.
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_AUTOSELECT));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_FEED_AB));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_MANUAL_ENVELOPE));
            this.Add(new SyteRoItemModel(COMM_TRAY.XYZ_RSC_DONT_PRINT));
            if (completed != null)
            {
                completed(true);
            }
        }
    }
}
