/*
 * Keeps one shared, observable list of output tray (stacker) property dictionaries per device,
 * built for every device in DeviceInfo.Items on the first GetInstance call. Each list fills itself
 * from the printer service through Load, or from PrinterInfo server events carrying stacker data
 * for its own IotId. Refreshes that reach the private UpdateList raise OutputTrayChanged after the
 * optional callback. Items are added as received, with no weight or ClusterName changes.
 */
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using PS = VELDEVAN.PrintService;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Manages OutputTrayItemModel list common in a model.
    /// </summary>
    public class CommonOutputInfoList : ObservableCollection<PS.PropDict>
    {
        /// <summary>
        /// One list per device, all created on the first GetInstance call and never replaced; the
        /// position in this collection selects the device.
        /// </summary>
        private static ObservableCollection<CommonOutputInfoList> _instances;

        public uint IotId { get; private set; }

        public event EventHandler OutputTrayChanged;

        /// <summary>
        /// Generates the ChangeOutputTrayEvent event if exists event handler settings.
        /// </summary>
        private void RaiseOutputChangedEvent()
        {
            EventHandler eh = OutputTrayChanged;
            if (eh != null)
            {
                EventArgs e = new EventArgs();
                eh(this, e);
            }
        }

        private CommonOutputInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonOutputInfoList: iotId={0}", iotId);
            IotId = iotId;


            // In a design tool no handler is registered and nothing is loaded.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                // All instances share the PrinterInfo event and each keeps only events for its own
                // IotId.
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);

                if (!noLoad)
                {
                    Load(null);
                }

            }
        }

        public static CommonOutputInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            if (_instances == null)
            {
                // noLoad only matters here, on the first call, because later calls return the
                // cached instances.
                _instances = new ObservableCollection<CommonOutputInfoList>();
                for (int i = 0; i < DeviceInfo.Items.Count; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonOutputInfoList(id, noLoad));
                }
            }

            // Position is iotId minus one, e.g. iotId 1 returns the list built for
            // DeviceInfo.Items[0].
            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Loads the list with information obtained from the system.
        /// </summary>
        public void Load(Action<bool> completed)
        {
            // Results other than Success are dropped: no update, no callback and no
            // OutputTrayChanged.
            ServiceLocator.Printer.GetStackerInfoList(IotId, (array, result) =>
                {
                    if (result == PS.ServiceResult.Success)
                    {
                        UpdateList(completed, array);
                    }
                });
        }

        /// <summary>
        /// Update the stack tray list with updated PropArray information.
        /// </summary>
        /// <param name="array"></param>
        public void UpdateList(PS.PropArray array)
        {
            // Public variant with no log, callback or event. A non-null array whose item array is
            // null empties the list, unlike the feeder list, which keeps its contents in that
            // case.
            if (array != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

                Clear();
                if (array.item != null)
                {
                    foreach (PS.PropDict item in array.item)
                    {
                        Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Update the stack tray list with updated PropArray information.
        /// </summary>
        /// <param name="array"></param>
        private void UpdateList(Action<bool> completed, PS.PropArray array)
        {
            // The log, callback and event below run even when the array is null and the contents
            // are kept.
            if (array != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

                Clear();
                if (array.item != null)
                {
                    foreach (PS.PropDict item in array.item)
                    {
                        Add(item);
                    }
                }
            }

            Logger.Debug("output tray list loaded");

            if (completed != null)
            {
                completed(true);
            }

            // Raised after completed, so callback code runs before any OutputTrayChanged handler.
            RaiseOutputChangedEvent();
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>(nameof(PS.PropStatus.IotId)) == IotId)
            {
                // A Stackers array in the event is applied directly; without one the list is
                // fetched again.
                if (e.args.Contains(nameof(PS.PropStatus.Stackers)))
                {
                    UpdateList(null, e.args.Get<PS.PropArray>(nameof(PS.PropStatus.Stackers)));
                }
                else
                {
                    Load(null);
                }
            }
        }
    }
}
