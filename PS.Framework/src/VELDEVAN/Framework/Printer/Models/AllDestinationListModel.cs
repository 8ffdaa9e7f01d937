/*
 * Builds the list of paper output destinations for one device. LoadAsync asks the printer service
 * for stacker info by IotId, and on success UpdateItems turns each returned dictionary into an
 * item. It then appends three fixed destinations and reports through completed, which may be null.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.Framework.Printer.Models {
    public class AllDestinationListModel : ListModel<PaperDestinationItemModel> {
        public uint IotId { get; private set; }

        public AllDestinationListModel(uint iotId) {
            this.IotId = iotId;
        }

        /// <summary>
        /// Only ServiceResult.Success leads to UpdateItems, which reports true. Any other result
        /// reports false and adds nothing to the list.
        /// </summary>
        public override void LoadAsync(Action<bool> completed) {
            ServiceLocator.Printer.GetAllStackerInfoList(this.IotId, (array, result) => {
                if (result == ServiceResult.Success) {
                    this.UpdateItems(completed, array);
                } else if (completed != null) {
                    completed(false);
                }
            });
        }

        public void UpdateItems(Action<bool> completed, PropArray array) {
            if (array != null && array.item != null) {
                foreach (PropDict dict in array.item) {
                    var item = new PaperDestinationItemModel(dict);
                    // Minimum-sorter entries from the service are dropped because one is always
                    // appended below, so that destination appears exactly once.
                    if (item.DestinationType != CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_MINSORTER) {
                        this.Add(item);
                    }
                }
            }
            // These three entries are added even when array or its items are null, so an empty
            // service result still yields them, each with GOOD status.
            this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_MINSORTER, UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_GOOD));
            this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_SHIFT, UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_GOOD));
            this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_BYPASSTRAY, UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_GOOD));
            if (completed != null) completed(true);
        }
    }
}
