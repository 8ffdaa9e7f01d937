/*
 * Keeps one observable list of output tray property dictionaries per device, loaded from the
 * printer service's stacker info and kept current by "PrinterInfo" server events. The first
 * GetInstance call builds a list for every device. Each constructor subscribes to the event and,
 * unless noLoad is set, starts an asynchronous load. Load and the event handler both go through
 * the private UpdateList, which replaces the contents, calls the callback and raises
 * OutputTrayChanged. Entries are added exactly as they arrive.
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

    /// <summary>
    /// OutputTray Info List
    /// </summary>
    public class CommonOutputInfoList : ObservableCollection<PropDict>
    {
        /// <summary>
        /// Shared by all devices and indexed by position in DeviceInfo.Items; built on the first
        /// GetInstance call.
        /// </summary>
        private static ObservableCollection<CommonOutputInfoList> _instances;

        /// <summary>
        /// Gets IOT ID
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Event Raise
        /// </summary>
        public event EventHandler OutputTrayChanged;

        /// <summary>
        /// OutputTrayChangedEvent Raise
        /// </summary>
        private void RaiseOutputChangedEvent()
        {
            // Copying to a local first means that a subscriber removed after the null check cannot
            // cause a null invocation.
            EventHandler handler = OutputTrayChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initializes a new instance of the CommonOutputInfoList class.
        /// </summary>
        /// <param name="iotId">IOT ID.<value>1,2,…</value></param>
        private CommonOutputInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonOutputInfoList: iotId={0}", iotId);

            this.IotId = iotId;
            // At design time there is no subscription and no load, so the list stays empty.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);

                if (!noLoad)
                {
                    this.Load(null);
                }
            }
        }

        /// <summary>
        /// Get instance
        /// </summary>
        /// <param name="iotId">Iot Id</param>
        /// <returns>instance</returns>
        public static CommonOutputInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            // noLoad applies only when this first call builds the lists; later calls ignore it.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonOutputInfoList>();
                for (int i = 0, iCount = DeviceInfo.Items.Count; i < iCount; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonOutputInfoList(id, noLoad));
                }
            }

            // IDs are taken as 1-based in DeviceInfo.Items order, so iotId 2 maps to index 1 and
            // iotId 0 throws.
            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Load the Output tray list from PrinterService asynchronously.
        /// </summary>
        /// <param name="completed">Call Back</param>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetStackerInfoList(
                this.IotId,
                (array, result) =>
                {
                    // On a non-success result nothing changes and completed is never called.
                    if (result == ServiceResult.Success)
                    {
                        UpdateList(completed, array);
                    }
                });
        }

        /// <summary>
        /// Update OutputTray List by array
        /// </summary>
        /// <param name="array">input array</param>
        public void UpdateList(PropArray array)
        {
            // A non-null array always empties the list, and a null item list then leaves it empty;
            // a null array keeps the current contents. This public overload raises no event.
            if (array != null)
            {
                DeviceInfo.FindDeviceById(this.IotId);
                this.Clear();
                if (array.item != null)
                {
                    foreach (PropDict pd in array.item)
                    {
                        this.Add(pd);
                    }
                }
            }
        }

        /// <summary>
        /// Update OutputTray List by newArray
        /// </summary>
        /// <param name="completed">Call Back</param>
        /// <param name="array">new array</param>
        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if (array != null)
            {
                DeviceInfo.FindDeviceById(this.IotId);
                this.Clear();
                if (array.item != null)
                {
                    foreach (PropDict pd in array.item)
                    {
                        this.Add(pd);
                    }
                }
            }

            Logger.Debug("output tray list loaded");

            // The callback gets true whenever this runs, even when the array was null and the list
            // was left unchanged.
            if (completed != null)
            {
                completed(true);
            }

            RaiseOutputChangedEvent();
        }

        /// <summary>
        /// Receive PrinterInfo event
        /// </summary>
        /// <param name="e">Event Object</param>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // All device lists receive the same event, so each list ignores events for other
            // devices.
            if (e.args.Get<uint>("IotId") != this.IotId)
            {
                return;
            }

            // A "Stackers" array in the event is applied directly; otherwise the list is reloaded
            // from the printer service.
            if (e.args.Contains("Stackers"))
            {
                this.UpdateList(null, e.args.Get<PropArray>("Stackers"));
            }
            else
            {
                this.Load(null);
            }
        }
    }
}
