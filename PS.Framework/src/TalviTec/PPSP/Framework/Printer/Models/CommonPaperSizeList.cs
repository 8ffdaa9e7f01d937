/*
 * Keeps one observable list of paper size property dictionaries per device. Unlike the feeder and
 * output lists, the constructor does not load anything: callers fill the list with Load, LoadFirst
 * or Initialize. A "PaperSize_Refresh" server event triggers Load again. LoadFirst retries on
 * connection timeouts, and only the first reply it accepts fills the list and raises
 * PaperSizeChanged.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.FrameworkService;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.Localizability;
    using System.Threading;

    public class CommonPaperSizeList : ObservableCollection<PropDict>
    {
        /// <summary>
        /// Shared by all devices and indexed by position in DeviceInfo.Items; built on the first
        /// GetInstance call.
        /// </summary>
        private static ObservableCollection<CommonPaperSizeList> _instances;
        /// <summary>
        /// Counts the replies that LoadFirst accepts on this instance; only the first one is
        /// applied.
        /// </summary>
        private uint _count;

        /// <summary>
        /// Connection-timeout retries left for LoadFirst. Each retry decrements it and nothing here
        /// resets it, so over the instance's life LoadFirst retries at most 10 times.
        /// </summary>
        private int retryCounter = 10;
        /// <summary>
        /// Gets IOT ID
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Event Raise
        /// </summary>
        public event EventHandler PaperSizeChanged;

        /// <summary>
        /// PaperSizeChangedEvent Raise
        /// </summary>
        private void RaisePaperSizeChangedEvent()
        {
            EventHandler handler = PaperSizeChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initializes a new instance of the CommonPaperSizeList class.
        /// </summary>
        /// <param name="iotId">IOT ID.<value>1,2,…</value></param>
        private CommonPaperSizeList(uint iotId)
        {
            Logger.Debug("creating CommonPaperSizeList: iotId={0}", iotId);

            this.IotId = iotId;
            // At design time there is no refresh subscription, and the list stays empty until
            // filled.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PaperSize_Refresh", paperSizeRefreshEventReceived);
            }
        }

        /// <summary>
        /// Get instance
        /// </summary>
        /// <param name="iotId">Iot Id</param>
        /// <returns>instance</returns>
        public static CommonPaperSizeList GetInstance(uint iotId)
        {
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonPaperSizeList>();

                for (int i = 0, iCount = DeviceInfo.Items.Count; i < iCount; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonPaperSizeList(id));
                }
            }

            // IDs are taken as 1-based in DeviceInfo.Items order, so iotId 1 maps to index 0 and
            // iotId 0 throws.
            return _instances[(int)iotId - 1];
        }

        /// <summary>
        /// Load the PaperSize list from PrinterService asynchronously.
        /// </summary>
        /// <param name="completed">Call Back</param>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPaperSizeInfoList(
                this.IotId,
                (array) =>
                {
                    // This callback carries no result code. A null array leaves the list as it is,
                    // yet completed still gets true and PaperSizeChanged is still raised.
                    if (array != null)
                    {
                        this.Clear();
                        if (array.item != null)
                        {
                            foreach (PropDict pd in array.item)
                            {
                                this.Add(pd);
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

        // Ticket #224753： 
        //  NQ  spec:同じ「口座無し」状態（stsCode = 8007）で返ってくるが、用紙情報取得は最初の1回だけ行う設計となっており、AG以外は問題ありませんでした。
        //  ASER対応：後続のコネクションリトライ動作を行えるように実装した。<CWSRPS-2369>
        public void LoadFirst(Action<bool> completed)
        {
            // On a connection timeout it sleeps 10 seconds on the thread running the callback,
            // then sends a new request with the same callback. For example, with the counter at
            // 10, ten timeouts in a row lead to ten more requests, and the eleventh timeout
            // reports false.
            ServiceLocator.Printer.GetPaperSizeInfoListEx(
                this.IotId,
                (res, array) =>
                {
                    // <CWSRPS-2369> Add the retry
                    if (res == ServiceResult.ConnectTimeError)
                    {
                        Logger.Debug("GetPaperSizeInfoListEx: Current retry counter is " + retryCounter);
                        if (retryCounter > 0)
                        {
                            retryCounter--;
                            // WaitTime is depend on PU implement.
                            Thread.Sleep(10 * 1000);
                            this.LoadFirst(completed);
                        }
                        else
                        {
                            Logger.Error("connection timed out");
                            completed(false);
                        }
                    }
                    else if (res == ServiceResult.CommunicationError)
                    {
                        Logger.Error("GetPaperSizeInfoListEx: CommunicationError");
                        completed(false);
                    }
                    else
                    {
                        // Every result other than the two errors above is counted and applied, not
                        // only success.
                        _count++;
                        // A later accepted reply, for example when _count reaches 2, is logged and
                        // dropped without calling completed or raising the event.
                        if (_count > 1)
                        {
                            Logger.Error("GetPaperSizeInfoListEx has successed {0} times.", _count);
                            return;
                        }

                        if (array != null)
                        {
                            this.Clear();
                            if (array.item != null)
                            {
                                foreach (PropDict pd in array.item)
                                {
                                    this.Add(pd);
                                }
                            }
                        }

                        Logger.Debug("paper size list loaded");

                        // completed is invoked here and in both error branches without a null
                        // check, so callers of LoadFirst must pass a callback.
                        completed(true);

                        RaisePaperSizeChangedEvent();
                    }
                }
            );
        }

        /// <summary>
        /// Fills the list from an array that has already been fetched, with no callback and no
        /// PaperSizeChanged event. A null array keeps the current contents.
        /// </summary>
        public void Initialize(PropArray array)
        {
            if (array != null)
            {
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
        /// Receive PrinterInfo event
        /// </summary>
        /// <param name="e">Event Object</param>
        private void paperSizeRefreshEventReceived(ServerEventArgs e)
        {
            // This handler does not check the device, so one refresh event makes every cached
            // device list reload.
            Logger.Info("paper size list changed");
            this.Load(null);
        }
    }
}
