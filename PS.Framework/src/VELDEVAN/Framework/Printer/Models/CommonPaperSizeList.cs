/*
 * Keeps one shared, observable paper size list per device, built for every device in
 * DeviceInfo.Items on the first GetInstance call. Construction only subscribes to the
 * PaperSize_Refresh server event and loads nothing, so a caller must fill each list through
 * LoadFirst, Load or Initialize. LoadFirst retries timeouts and applies only its first successful
 * answer. Each refresh event reloads through Load, which raises PaperSizeChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using PS = VELDEVAN.PrintService;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Manages paper size list common in a model.
    /// </summary>
    public class CommonPaperSizeList : ObservableCollection<PS.PropDict>
    {
        private static ObservableCollection<CommonPaperSizeList> _instances;

        public uint IotId { get; private set; }

        public event EventHandler PaperSizeChanged;
        /// <summary>
        /// Counts LoadFirst responses that were neither a timeout nor a communication error; only
        /// the first such response fills the list.
        /// </summary>
        private uint _count;
        /// <summary>
        /// Generates the PaperSizeChanged event if exists event handler settings.
        /// </summary>
        private void RaisePaperSizeChangedEvent()
        {
            EventHandler eh = PaperSizeChanged;
            if (eh != null)
            {
                EventArgs e = new EventArgs();
                eh(this, e);
            }
        }

        /// <summary>
        /// Per-instance timeout retry budget for LoadFirst; it is decremented and never restored,
        /// so all LoadFirst calls on one instance share it.
        /// </summary>
        int retryCounter = 10;
        /// <summary>
        /// Unlike the feeder and output lists, there is no noLoad option because nothing is loaded
        /// here.
        /// </summary>
        private CommonPaperSizeList(uint iotId)
        {
            Logger.Debug("creating CommonPaperSizeList: iotId={0}", iotId);
            IotId = iotId;

            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PaperSize_Refresh", paperSizeRefreshEventReceived);
            }
        }

        public static CommonPaperSizeList GetInstance(uint iotId)
        {
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonPaperSizeList>();
                for (int i = 0; i < DeviceInfo.Items.Count; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonPaperSizeList(id));
                }
            }

            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Loads the list with information obtained from the system.
        /// </summary>
        public void Load(Action<bool> completed)
        {
            // A non-null array replaces the contents (one without items empties the list); a null
            // array keeps them, yet completed(true) and PaperSizeChanged still follow.
            ServiceLocator.Printer.GetPaperSizeInfoList(IotId, array =>
            {
                if (array != null)
                {
                    Clear();
                    if (array.item != null)
                    {
                        foreach (PS.PropDict item in array.item)
                        {
                            Add(item);
                        }
                    }
                }

                Logger.Debug("paper size list loaded");
                if (completed != null)
                {
                    completed(true);
                }

                RaisePaperSizeChangedEvent();
            });
        }

        /// <summary>
        /// Calls completed without a null check on every path that reaches it, so callers must pass
        /// a non-null callback.
        /// </summary>
        public void LoadFirst(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPaperSizeInfoListEx(IotId, (res, array) =>
            {
                if (res == PS.ServiceResult.Timeout)
                {
                    Logger.Debug("GetPaperSizeInfoListEx: Current retry counter is " + retryCounter.ToString());
                    // With the starting budget of 10, timeouts cause up to 10 retries, each after
                    // blocking the callback's thread for 10 seconds; the 11th timeout reports
                    // completed(false) after about 100 seconds of sleeping.
                    if (retryCounter > 0)
                    {
                        --retryCounter;
                        Thread.Sleep(10000);
                        LoadFirst(completed);
                    }
                    else
                    {
                        Logger.Error("connection timed out");
                        completed(false);
                    }

                    return;
                }
                else if(res == PS.ServiceResult.CommunicationError)
                {
                    Logger.Error("GetPaperSizeInfoListEx: CommunicationError");
                    completed(false);
                    return;
                }

                // Any result other than Timeout or CommunicationError arrives here; the second and
                // later ones are logged and dropped without calling completed or raising the
                // event.
                _count++;
                if (_count > 1)
                {
                    Logger.Error("GetPaperSizeInfoListEx has successed {0} times.",_count);
                    return;
                }

                if (array != null)
                {
                    Clear();
                    if (array.item != null)
                    {
                        foreach (PS.PropDict item in array.item)
                        {
                            Add(item);
                        }
                    }
                }

                Logger.Debug("paper size list loaded");
                completed(true);

                RaisePaperSizeChangedEvent();
            });
        }

        /// <summary>
        /// Fills the list synchronously from an array the caller already holds, without logging,
        /// callback or PaperSizeChanged.
        /// </summary>
        public void Initialize(PS.PropArray array)
        {
            if (array != null)
            {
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
        
        private void paperSizeRefreshEventReceived(ServerEventArgs e)
        {

            Logger.Info("paper size list changed");

            // There is no IotId filter, so every instance reloads on each refresh event.
            Load(null);
        }
    }
}
