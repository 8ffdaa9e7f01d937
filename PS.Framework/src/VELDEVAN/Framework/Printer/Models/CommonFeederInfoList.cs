/*
 * Keeps one shared, observable list of feeder tray property dictionaries per device, built for
 * every device in DeviceInfo.Items on the first GetInstance call. Each list fills itself from the
 * printer service through Load, or from PrinterInfo server events that carry feeder data for its
 * own IotId. Refreshes that reach the private UpdateList raise FeederChanged after the optional
 * callback. On devices without media weight range support, every item's weight is forced to
 * unknown before it is added.
 */
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using PS = VELDEVAN.PrintService;
using COMM_MEDIA_WEIGHT = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_WEIGHT;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Manage feeder tray item list common in a model.
    /// </summary>
    public class CommonFeederInfoList : ObservableCollection<PS.PropDict>
    {
        /// <summary>
        /// One list per device, all created together on the first GetInstance call and never
        /// replaced; the position in this collection selects the device.
        /// </summary>
        private static ObservableCollection<CommonFeederInfoList> _instances;

        public uint IotId { get; private set; }

        public event EventHandler FeederChanged;

        /// <summary>
        /// Generates the FeederChanged event if exists event handler settings.
        /// </summary>
        private void RaiseFeederChangedEvent()
        {
            // Copies the delegate to a local first so a handler removed between the null check and
            // the call cannot cause a null invocation.
            EventHandler eh = FeederChanged;
            if (eh != null)
            {
                EventArgs e = new EventArgs();
                eh(this, e);
            }
        }

        private CommonFeederInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonFeederInfoList: iotId={0}", iotId);
            IotId = iotId;


            // In a design tool the list neither subscribes nor loads, so it stays empty.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                // Every instance subscribes to the same PrinterInfo event and filters by its own
                // IotId in printerInfoEventReceived.
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);

                if (!noLoad)
                {
                    // Starts an asynchronous fetch, so the list is still empty when the
                    // constructor returns.
                    Load(null);
                }
            }
        }

        public static CommonFeederInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            // noLoad only matters on the very first call, because later calls return the already
            // built instances whatever value they pass.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonFeederInfoList>();
                for (int i = 0; i < DeviceInfo.Items.Count; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonFeederInfoList(id, noLoad));
                }

            }

            // Maps ids to positions by subtracting one, e.g. iotId 2 returns the instance built
            // for DeviceInfo.Items[1]; an iotId of 0 gives index -1, which the collection indexer
            // rejects.
            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Loads FeederList with information obtained from server.
        /// </summary>
        /// <param name="completed">call back method called when Feeder information is loaded.</param>
        public void Load(Action<bool> completed)
        {
            // On any result other than Success nothing happens: the list keeps its old contents,
            // completed is not invoked and FeederChanged is not raised.
            ServiceLocator.Printer.GetFeederInfoList(IotId, (array, result) =>
                {
                    if (result == PS.ServiceResult.Success)
                    {
                        UpdateList(completed, array);
                    }
                });
        }

        /// <summary>
        /// Update the FeederList with updated PropArray information
        /// </summary>
        /// <param name="array"></param>
        public void UpdateList(PS.PropArray array)
        {
            // For callers that already hold a feeder array. It replaces the contents but, unlike
            // the private overload, does not reset ClusterName, log, call back or raise
            // FeederChanged. A null array or null item array leaves the list unchanged.
            if (array != null && array.item != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

                // Clear and each Add raise CollectionChanged separately, so observers see a reset
                // followed by one add per feeder.
                Clear();
                foreach (PS.PropDict item in array.item)
                {
                    if (!device.IsMediaWeightRangeSupported)
                    {
                        item.Set(nameof(PS.PropFeeder.Weight), COMM_MEDIA_WEIGHT.ctUNKNOW_WEIGHT);
                    }

                    Add(item);
                }
            }
            
        }

        /// <summary>
        /// Update the FeederList with updated PropArray information
        /// </summary>
        /// <param name="array"></param>
        private void UpdateList(Action<bool> completed, PS.PropArray array)
        {
            // Even when the array is null the steps after this block still run, so completed(true)
            // and FeederChanged fire while the old contents stay.
            if (array != null && array.item != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

                Clear();
                foreach (PS.PropDict item in array.item)
                {
                    if (!device.IsMediaWeightRangeSupported)
                    {
                        item.Set(nameof(PS.PropFeeder.Weight), COMM_MEDIA_WEIGHT.ctUNKNOW_WEIGHT);
                    }
                    // Resets ClusterName on every item delivered through this path, whatever the
                    // server sent.
                    item.Set<string>("ClusterName", string.Empty);
                    Add(item);
                }
            }

            Logger.Debug("feeder list loaded");

            if (completed != null)
            {
                completed(true);
            }

            // Raised after the callback, so completed runs before any FeederChanged handler.
            RaiseFeederChangedEvent();
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Events for other devices are ignored; a Feeders array in the event is applied
            // directly, otherwise the whole list is fetched again.
            if (e.args.Get<uint>(nameof(PS.PropStatus.IotId)) == IotId)
            {
                if (e.args.Contains(nameof(PS.PropStatus.Feeders)))
                {
                    UpdateList(null, e.args.Get<PS.PropArray>(nameof(PS.PropStatus.Feeders)));
                }
                else
                {
                    Load(null);
                }
            }
        }
    }
}
