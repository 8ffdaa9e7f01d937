/*
 * Keeps the finisher consumable list for one device current. LoadAsync looks up the device, skips
 * continuous-sheet devices, and otherwise fetches the dust box dictionary from the printer
 * service. PrinterInfo server events for the same IotId refresh the list too, either from the
 * dictionary they carry or by calling LoadAsync again. UpdateList rebuilds the items in a fixed
 * order and raises CollectionUpdated.
 */
namespace VELDEVAN.Framework.Printer.Models {
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Foundation;
    using VELDEVAN.Portability.Helper;
    using VELDEVAN.Services;
    using System;

    public class DustboxInfoListModel : ListModel<DustboxInfoItemModel> {
        public uint IotId { get; private set; }

        public DustboxInfoListModel(uint iotId) {
            Logger.Debug("creating dustbox info list model: iotId={0}", iotId);
            this.IotId = iotId;
            // Outside the design tool, the constructor subscribes to PrinterInfo events, so
            // updates can arrive before or without any LoadAsync call.
            if (DesignerProperties.IsInDesignTool == false) {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", this.printerInfoEventReceived);
            }
        }

        public override void LoadAsync(Action<bool> completed) {
            var info = DeviceInfo.FindDeviceById(this.IotId);
            if (info == null) {
                Logger.Error("device not found: id {0}", this.IotId);
                // When the device is unknown, completed reports failure.
                if (completed != null) completed(false);
                return;
            }
            // Continuous-sheet devices report success without a service call, so the list keeps
            // whatever it holds, which is empty before any update.
            if (info.IsContinuousSheet) {
                if (completed != null) completed(true);
                return;
            }
            ServiceLocator.Printer.GetDustboxInfoList(this.IotId, (dict, result) => {
                if (result == PrintService.ServiceResult.Success) {
                    // On a failed service result completed reports failure.
                    this.UpdateList(completed, dict);
                }
                else {
                    if (completed != null) completed(false);
                }
            });
        }

        private void UpdateList(Action<bool> completed, PrintService.PropDict dict) {
            // A null or empty dict leaves the current items alone and raises no CollectionUpdated,
            // yet completed still receives true.
            if (dict != null && dict.Length > 0) {
                this.Clear();
                // Staple units are added first, then dust boxes, and each item only if its key is
                // present. All items wrap the same dict.
                if (dict.Contains("staple")) this.Add(new DustboxInfoItemModel("staple", dict));
                if (dict.Contains("frontStaple")) this.Add(new DustboxInfoItemModel("frontStaple", dict));
                if (dict.Contains("rearStaple")) this.Add(new DustboxInfoItemModel("rearStaple", dict));

                if (dict.Contains("punchDust")) this.Add(new DustboxInfoItemModel("punchDust", dict));
                if (dict.Contains("stapleDust")) this.Add(new DustboxInfoItemModel("stapleDust", dict));
                if (dict.Contains("trimDust")) this.Add(new DustboxInfoItemModel("trimDust", dict));
                if (dict.Contains("tcbmDust")) this.Add(new DustboxInfoItemModel("tcbmDust", dict));
                // CollectionUpdated fires only after a full rebuild, once every present key has
                // been added.
                if (this.CollectionUpdated != null) this.CollectionUpdated(this, new EventArgs());
            }
            Logger.Debug("dustbox info usage list loaded");
            if (completed != null) completed(true);
        }

        private void printerInfoEventReceived(ServerEventArgs e) {
            // Events for other devices are ignored. Both update paths pass a null completed, so
            // nothing is reported back for event-driven refreshes.
            if (e.args.Get<uint>("IotId") == this.IotId) {
                if (e.args.Contains("Dustbox")) {
                    this.UpdateList(null, e.args.Get<PrintService.PropDict>("Dustbox"));
                }
                else {
                    this.LoadAsync(null);
                }
            }
        }

        public event EventHandler CollectionUpdated;
    }
}
