/*
 * Keeps the list of feeder trays for one printer, identified by IotId, in step with that printer's
 * CommonFeederInfoList. The constructor subscribes to FeederChanged. Both that event and LoadAsync
 * merge the current feeder infos through _UpdateItems, and the first time the list is non-empty
 * they call the EditItemModelList hook once. Subclasses filter trays through IsVisibleItem.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ProdFramework;
using TalviTec.PPSP.Services;
using System.Windows.Controls.Printing.PrintTicket;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class SyteRoListModel : ListModel<ISyteRo>
    {
        private bool _isInitialized;
        public uint IotId { get; private set; }


        public SyteRoListModel(uint iotId)
        {
            this.IotId = iotId;
            CommonFeederInfoList.GetInstance(iotId).FeederChanged += SyteRoListModel_FeederChanged;
        }

        /// <summary>
        /// Builds a FeederTrayItemModel per feeder info using the device's engine type. The device
        /// is used without a null check, so one must exist for IotId.
        /// </summary>
        private void _UpdateItems()
        {
            var infoList = CommonFeederInfoList.GetInstance(IotId);

            var device = DeviceInfo.FindDeviceById(IotId);

            foreach (var info in infoList)
            {
                // The info's own Weight is overwritten with KIND00 before the item is built, so
                // the change also stays in the feeder info list.
                if (device.IsMediaWeightRangeSupported == false)
                {
                    info.Set("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.COMM_MEDIA_WEIGHT_KIND00);
                }
                var newItem = new FeederTrayItemModel(info, device.EngineType);
                if (!this.IsVisibleItem(newItem))
                {
                    continue;
                }

                // Matching is by source type: an existing tray is refreshed in place, a new one is
                // appended, and trays are never removed. Only FeederTrayItemModel items are
                // matched, so another item of the same source type does not hide the tray.
                var item = this.OfType<FeederTrayItemModel>().Where(x => x.SourceType == newItem.SourceType).FirstOrDefault();
                if (item != null)
                {
                    item.Refresh(info);
                }
                else
                {
                    this.Add(newItem);
                }
            }
        }

        /// <summary>
        /// _isInitialized stays false while the list is empty, so the hook waits until a visible
        /// tray exists.
        /// </summary>
        private void SyteRoListModel_FeederChanged(object sender, EventArgs e)
        {
            this._UpdateItems();
            if (!this._isInitialized && this.Count > 0)
            {
                this._isInitialized = true;
                this.EditItemModelList();
            }
        }

        /// <summary>
        /// Runs synchronously: it merges the trays and calls completed(true) before the hook,
        /// reporting success even when no tray was added.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            this._UpdateItems();
            if (completed != null)
            {
                completed(true);
            }
            if (!this._isInitialized && this.Count > 0)
            {
                this._isInitialized = true;
                this.EditItemModelList();
            }
        }

        /// <summary>
        /// Filter hook used by _UpdateItems, and the base accepts every tray.
        /// </summary>
        public virtual bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            return true;
        }

        public virtual void EditItemModelList()
        {
        }
    }
}
