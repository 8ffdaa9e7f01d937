/*
 * Keeps one observable list of feeder tray property dictionaries per device, filled from the
 * printer service and kept current by "PrinterInfo" server events. The first GetInstance call
 * builds a list for every device. Each constructor subscribes to the event and, unless noLoad is
 * set, starts an asynchronous load. Load and the event handler both end in the private UpdateList,
 * which replaces the contents, blanks the weight when the device lacks a media weight range and
 * clears the cluster name, then calls the callback and raises FeederChanged. The public UpdateList
 * replaces the contents the same way, but without the cluster name step, the callback or the
 * event.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    using System;
    using System.Collections.ObjectModel;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.FrameworkService;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.Localizability;
    using TalviTec.PPSP.Services.PhdmEnum;
    using TalviTec.PPSP.Services.UPRTStructuresEnum;

    /// <summary>
    /// Feeder List
    /// </summary>
    public class CommonFeederInfoList : ObservableCollection<PropDict>
    {
        /// <summary>
        /// Shared by all devices and indexed by position in DeviceInfo.Items, so it must first be
        /// built after DeviceInfo holds the device list.
        /// </summary>
        private static ObservableCollection<CommonFeederInfoList> _instances;

        /// <summary>
        /// Gets IOT ID
        /// </summary>
        public uint IotId { get; private set; }

        public event EventHandler FeederChanged;

        /// <summary>
        /// The delegate is copied to a local before the null check, so a subscriber removed in
        /// between cannot leave a null delegate to invoke.
        /// </summary>
        private void RaiseFeederChangedEvent()
        {
            EventHandler handler = FeederChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initializes a new instance of the CommonFeederInfoList class.
        /// </summary>
        /// <param name="iotId">IOT ID.<value>1,2,…</value></param>
        private CommonFeederInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonFeederInfoList: iotId={0}", iotId);

            this.IotId = iotId;

            // At design time there is no subscription and no load, so the list stays empty.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                // Instances are cached in _instances, so each device's list subscribes once and
                // stays subscribed for as long as it is cached.
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);

                if (!noLoad)
                {
                    this.Load(null);
                }
            }
        }

        /// <summary>
        /// Get CommonFeederInfoList instance by IOT ID
        /// </summary>
        /// <param name="iotId">IOT ID</param>
        /// <returns>CommonFeederInfoList instance</returns>
        public static CommonFeederInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            // noLoad takes effect only on this first call; later calls return the cached lists and
            // ignore it.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonFeederInfoList>();

                for (int i = 0, iCount = DeviceInfo.Items.Count; i < iCount; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonFeederInfoList(id, noLoad));
                }
            }

            // IDs must be 1-based and in the same order as DeviceInfo.Items: iotId 1 maps to index
            // 0 and iotId 2 to index 1, while iotId 0 gives index -1 and throws.
            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Load the feeder tray list from PrinterService asynchronously.
        /// </summary>
        /// <param name="completed">receives true is load succeeded</param>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetFeederInfoList(
                this.IotId,
                (array, result) =>
                {
                    // On a non-success result the list is left as it is and completed is never
                    // called.
                    if (result == ServiceResult.Success)
                    {
                        UpdateList(completed, array);
                    }
                });
        }

        /// <summary>
        /// Update feeder list by array
        /// </summary>
        /// <param name="array">the feeder list array</param>
        public void UpdateList(PropArray array)
        {
            // A null array or a null item list leaves the current contents untouched.
            if (array != null && array.item != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(this.IotId);
                this.Clear();
                foreach (PropDict pd in array.item)
                {
                    // clear value, if device doesn't support
                    if (!device.IsMediaWeightRangeSupported)
                    {
                        pd.Set("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.MediaWeightNone);
                    }

                    this.Add(pd);
                }
            }
        }

        /// <summary>
        /// Update feeder list by newArray
        /// </summary>
        /// <param name="completed">Call Back</param>
        /// <param name="array">new array</param>
        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if (array != null && array.item != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(this.IotId);
                this.Clear();
                foreach (PropDict pd in array.item)
                {
                    // clear value, if device doesn't support
                    if (!device.IsMediaWeightRangeSupported)
                    {
                        pd.Set("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.MediaWeightNone);
                    }

                    // Only this path blanks ClusterName; the public UpdateList keeps whatever the
                    // array carries.
                    pd.Set("ClusterName", string.Empty);

                    this.Add(pd);
                }
            }

            Logger.Debug("feeder list loaded");

            // The callback gets true whenever this runs, even when the array was null and nothing
            // was replaced.
            if (completed != null)
            {
                completed(true);
            }

            // Raised after the callback, and also when the contents were left unchanged.
            RaiseFeederChangedEvent();
        }

        /// <summary>
        /// Receive PrinterInfo event
        /// </summary>
        /// <param name="e">Event Object</param>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Every device's list receives the same event, so each list drops events whose "IotId"
            // names another device.
            if (e.args.Get<uint>("IotId") != this.IotId)
            {
                return;
            }

            // When the event carries the feeder array it is applied directly; otherwise a full
            // reload is requested from the printer service.
            if (e.args.Contains("Feeders"))
            {
                this.UpdateList(null, e.args.Get<PropArray>("Feeders"));
            }
            else
            {
                this.Load(null);
            }
        }
    }
}
