/*
 * Talks to a remote print service through a SOAP client proxy built for the address in Uri. It
 * offers one-shot queries for platform, device, printer, fuser, feeder, stacker and ink
 * information, and a continuous poll for status events. Initialize must run after Uri is set and
 * before any request, because it attaches the completed handlers that turn each async reply back
 * into the callback passed as user state. Each query is registered with RetryableServiceProxy
 * under a key, and a failed reply gets one more attempt when RetryableServiceProxy reports one is
 * available. Polling re-issues getNextRemoteStatusEvents after every reply while _pollEvent is
 * set, and turns connection loss and recovery into ConnectError and ConnectResume events.
 */
using System;
using System.Linq;

using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using System.ServiceModel.Channels;
using VELDEVAN.Services.Mocks;
using System.ServiceModel;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Shares _pollEvent, _isError, _lastEventId and _retryTimer between the polling methods, the
    /// poll completion handler and the retry timer, while all queries share the single lazily built
    /// proxy.
    /// </summary>
    public class ServiceWatcherImpl : EventServiceBase, IServiceWatcher, IEventService
    {
        private ServiceWatcherMock _mock;
        /// <summary>
        /// Builds the mock on first read and returns the same instance afterwards.
        /// </summary>
        private ServiceWatcherMock Mock
        {
            get
            {
                return _mock ?? (_mock = new ServiceWatcherMock());
            }
        }

        /// <summary>
        /// Must be set before the proxy is first used. The endpoint address is taken from it only
        /// once, so later changes do not reach a proxy that is already built, while logging and the
        /// Uri event argument read it on each use.
        /// </summary>
        public Uri Uri { set; get; }

        /// <summary>
        /// True between StartEventDispatch and StopEventDispatch; the completion handler and the
        /// retry timer check it before issuing another poll.
        /// </summary>
        bool _pollEvent = false;
        /// <summary>
        /// Set by a failed poll and cleared by the next successful one, so a run of failures yields
        /// a single ConnectResume when the link comes back.
        /// </summary>
        bool _isError = false;
        /// <summary>
        /// Highest event id received so far, sent with each poll. It starts at -1, goes back to -1
        /// after recovery or a LostEvent status, and goes to 0 after a ServerProblem status.
        /// </summary>
        int _lastEventId = -1;

        const int RETRY_INTERVAL_SEC = 60;
        /// <summary>
        /// Built from the host in StartEventDispatch, so it stays empty until then; every poll
        /// attempt for one host shares it.
        /// </summary>
        string _retryTimerKeyName = string.Empty;
        /// <summary>
        /// Holds the pending retry timer so StopEventDispatch can stop it and a tick can tell
        /// whether it is still the current one.
        /// </summary>
        System.Windows.Threading.DispatcherTimer _retryTimer = null;

        //wsdl変更時に修正対象になるので注意。
        #region RemoteServiceProxy
        /// <summary>
        /// リモートサービスの Proxy
        /// </summary>
        private PrintServicePortTypeClient _remoteServiceProxy;
        private PrintServicePortTypeClient RemoteServiceProxy
        {
            get
            {
                // Created on first access only, with the endpoint address and binding applied
                // before any call; Uri.ToString() throws here if Uri is still null.
                if (_remoteServiceProxy == null)
                {
                    _remoteServiceProxy = new PrintServicePortTypeClient();
                    _remoteServiceProxy.Endpoint.Address = new EndpointAddress(Uri.ToString());
                    _remoteServiceProxy.Endpoint.Binding = ServiceBase.CreateBasicHttpBinding();
                }
                return _remoteServiceProxy;
            }
        }
        #endregion

        public ServiceWatcherImpl()
        {
        }

        /// <summary>
        /// Attaches one handler per completed event. Calling it twice would run every callback
        /// twice, and skipping it leaves every reply unhandled, so no callback runs.
        /// </summary>
        public void Initialize()
        {
            RemoteServiceProxy.getNextRemoteStatusEventsCompleted += new EventHandler<getNextRemoteStatusEventsCompletedEventArgs>(RemoteServiceProxy_getNextRemoteStatusEventsCompleted);
            RemoteServiceProxy.getDeviceInfoCompleted += RemoteServiceProxy_getDeviceInfoCompleted;
            RemoteServiceProxy.getRemotePlatformInfoCompleted += RemoteServiceProxy_getRemotePlatformInfoCompleted;
            RemoteServiceProxy.getPrinterStatusCompleted += RemoteServiceProxy_getPrinterStatusCompleted;
            RemoteServiceProxy.getFuserStatusCompleted += RemoteServiceProxy_getFuserStatusCompleted;
            RemoteServiceProxy.getFeederInfoListCompleted += RemoteServiceProxy_getFeederInfoListCompleted;
            RemoteServiceProxy.getStackerInfoListCompleted += RemoteServiceProxy_getStackerInfoListCompleted;
            RemoteServiceProxy.getInkUsageInfoListCompleted += RemoteServiceProxy_getInkUsageInfoListCompleted;
        }

        /// <summary>
        /// platform情報取得
        /// </summary>
        public void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback)
        {
            // The key pairs the operation name with RetryableServiceProxy.cmdId, and the same key
            // is used for stop and for the retry below.
            string key = string.Format("{0}_{1}", "RemoteService_getRemotePlatformInfo", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                RemoteServiceProxy.getRemotePlatformInfoAsync(new getRemotePlatformInfo(), new Action<getRemotePlatformInfoCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    // Stop is called before the reply is examined. It ends the tracking for this
                    // key and reports whether a retry is allowed, along with the action to repeat.
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        // Only the exception type name is logged here, unlike the other queries,
                        // which log the whole exception.
                        Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // Reached when the call failed and no retry is left; the caller gets Error
                        // with no properties.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    else
                    {
                        // A reply without properties is reported as Error even though the call
                        // itself succeeded; otherwise the server status and properties pass
                        // through unchanged.
                        if (e.Result.props == null)
                        {
                            callback(ServiceResult.Error, null);
                            return;
                        }

                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }
            , true);

            // Logged after the request has been handed to RetryableServiceProxy, not after the
            // reply arrives.
            Logger.Debug("calling getRemotePlatformInfo: host={0}", Uri.Host);
        }

        /// <summary>
        /// Casts UserState back to the typed Action given to the Async call and runs it, so the
        /// reply is handled by the closure that holds its key and callback.
        /// </summary>
        void RemoteServiceProxy_getRemotePlatformInfoCompleted(object sender, getRemotePlatformInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getRemotePlatformInfoCompletedEventArgs>)(e);
        }





        /// <summary>
        /// イベントのポーリング開始
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling: host={0}", Uri.Host);

            _pollEvent = true;

            // A host-based key, unlike the per-command keys of the queries, so every poll and its
            // retries reuse one entry.
            _retryTimerKeyName = string.Format("{0}_{1}", "RemoteService_getNextRemoteStatusEvents", Uri.Host);
            RetryableServiceProxy.start(_retryTimerKeyName, () =>
            {
                // The callback passed as user state is empty. The poll completion handler ignores
                // UserState and works from the shared fields instead.
                Action<ServiceResult> callback = (result) => { };
                var param = new getNextRemoteStatusEvents();
                // The closure reads _lastEventId only when the action runs, so a later retry sends
                // the value that is current at that time.
                param.lastEventId = _lastEventId;
                RemoteServiceProxy.getNextRemoteStatusEventsAsync(param, callback);
            });
        }

        /// <summary>
        /// ポーリング停止
        /// </summary>
        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling: host={0}", Uri.Host);

            // Clearing the flag stops the completion handler from issuing another poll, and it
            // makes any pending timer tick return early.
            _pollEvent = false;
            if (_retryTimer != null)
            {
                _retryTimer.Stop();
                // Nulling the field also makes a tick already queued for this timer fail the
                // identity check.
                _retryTimer = null;
            }

            //リトライ中の処理を中断
            RetryableServiceProxy.stop(_retryTimerKeyName); //疎通できない場合のリトライ用
        }

        /// <summary>
        /// Ignores the id; nothing in this class stores a unit.
        /// </summary>
        public override void SetUnitID(uint unit_Id)
        {
        }

        /// <summary>
        /// Handles each poll reply by first ending the RetryableServiceProxy entry for the poll. On
        /// failure it reports the error and schedules a delayed retry; on success it reports any
        /// recovery, applies the returned events and polls again at once.
        /// </summary>
        private void RemoteServiceProxy_getNextRemoteStatusEventsCompleted(object sender, getNextRemoteStatusEventsCompletedEventArgs e)
        {
            //リトライ中の処理を中断
            RetryableServiceProxy.stop(_retryTimerKeyName); //疎通できない場合のリトライ用


            string uri = Uri.ToString();

            if (e.Error != null)
            {
                //異常終了
                Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);
                _isError = true;

                //接続エラーのイベントをディスパッチ
                {
                    var args = new PropDict();
                    args.Add("Uri", uri);
                    var ev = new ServerEvent();
                    ev.type = "ConnectError";
                    ev.args = args;

                    // ConnectError carries only the Uri and is sent on every failed poll, not just
                    // the first.
                    DispatchEvent(ev);
                }


                //リトライ
                if (_pollEvent)
                {
                    // Each failure creates a new timer, and only the one stored last in
                    // _retryTimer may act on its tick.
                    System.Windows.Threading.DispatcherTimer retryTimer = new System.Windows.Threading.DispatcherTimer();
                    // Fires after RETRY_INTERVAL_SEC, which is 60 seconds, on the dispatcher of
                    // the thread that created the timer.
                    retryTimer.Interval = new TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC, 0);
                    retryTimer.Tick += new EventHandler(delegate(object sender2, EventArgs e2)
                    {
                        retryTimer.Stop();
                        // A tick from a timer that StopEventDispatch cleared, or that a newer
                        // failure replaced, does nothing.
                        if (!_pollEvent || _retryTimer != retryTimer)
                        {
                            return;
                        }
                        // Cleared before the new poll starts, so that a failure of that poll can
                        // store its own timer.
                        _retryTimer = null;

                        RetryableServiceProxy.start(_retryTimerKeyName, () =>
                        {
                            Action<ServiceResult> callback = (result) => { };
                            var param = new getNextRemoteStatusEvents();
                            param.lastEventId = _lastEventId;
                            RemoteServiceProxy.getNextRemoteStatusEventsAsync(param, callback);
                        });
                    });

                    _retryTimer = retryTimer;
                    retryTimer.Start();
                }
            }
            else
            {
                // The first success after one or more failures announces recovery once.
                if (_isError)
                {
                    //復帰
                    Logger.Debug("connection resumed: host={0}", Uri.Host);
                    _isError = false;
                    // The first poll after an outage therefore sends -1 instead of the last id
                    // seen.
                    _lastEventId = -1;

                    //接続回復のイベントをディスパッチ
                    {
                        var args = new PropDict();
                        args.Add("Uri", uri);
                        var ev = new ServerEvent();
                        ev.type = "ConnectResume";
                        ev.args = args;

                        DispatchEvent(ev);
                    }
                }

                if (e.Result.status != ServerEventStatus.Empty) //empty用のResultだった場合はnullなので、見る必要なし。
                {
                    if (e.Result.status == ServerEventStatus.ServerProblem) //サーバ側でイベント検索に失敗した場合
                    {
                        Logger.Error("server problem detected. incorrect event id: host={0}", Uri.Host);
                        // No events are dispatched for ServerProblem or LostEvent; only the id
                        // sent with the next poll changes, to 0 or -1.
                        _lastEventId = 0;
                    }
                    else if (e.Result.status == ServerEventStatus.LostEvent) //古いイベントが失われた場合
                    {
                        Logger.Error("event problem detected. lost old events");
                        _lastEventId = -1;
                    }
                    else
                    {
                        //イベント発生

                        foreach (var event1 in e.Result.events)
                        {
                            Logger.Debug("dispatch event id={0} type={1} host={2}", event1.id, event1.type, Uri.Host);

                            event1.args.Add("Uri", Uri.ToString()); //どのプリンタから上がってきたstatus eventなのかわかるようにUriを追加

                            // A listener exception is logged and swallowed, so the remaining
                            // events are still dispatched and the id below still advances.
                            try
                            {
                                DispatchEvent(event1);
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.ToString());
                            }

                            // Math.Max keeps the id from moving backwards. For example, starting
                            // at -1 and receiving ids 12, 15 and 14, it ends at 15.
                            _lastEventId = Math.Max(event1.id, _lastEventId);
                        }
                    }
                }

                // A successful reply triggers the next poll straight away with no delay; only
                // failures wait for the timer.
                if (_pollEvent)
                {
                    RetryableServiceProxy.start(_retryTimerKeyName, () =>
                    {
                        Action<ServiceResult> callback = (result) => { };
                        var param = new getNextRemoteStatusEvents();
                        param.lastEventId = _lastEventId;
                        RemoteServiceProxy.getNextRemoteStatusEventsAsync(param, callback);
                    });
                }
            }
        }

        /// <summary>
        /// Device情報を取得
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getDeviceInfoAsync: host={0}", Uri.Host);

            // Follows the same key and single-retry pattern as GetRemotePlatformInfo, but the
            // debug line comes before the request and the full exception is logged.
            string key = string.Format("{0}_{1}", "RemoteService_getDeviceInfo", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                RemoteServiceProxy.getDeviceInfoAsync(new getDeviceInfo(), new Action<getDeviceInfoCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        callback(ServiceResult.Error, null);
                    }
                    else
                    {
                        // There is no null check here: the server status and array are passed on
                        // as received.
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getDeviceInfoAsync.
        /// </summary>
        void RemoteServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceInfoCompletedEventArgs>)(e);
        }





        /// <summary>
        /// プリンタ状態取得
        /// </summary>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            Logger.Debug("calling getPrinterStatus: host={0}", Uri.Host);

            string key = string.Format("{0}_{1}", "RemoteService_getPrinterStatus", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getPrinterStatus();
                // The closure captures iotId, so the retry sends the same id.
                param.iotId = iotId;
                RemoteServiceProxy.getPrinterStatusAsync(param, new Action<getPrinterStatusCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // Failure is reported as Unknown for both statuses, with all four flags
                        // false.
                        callback(PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false);
                    }
                    else
                    {
                        callback(e.Result.printerStatus,
                                e.Result.systemStatus,
                                e.Result.jobProcessStop, e.Result.fontDownload, e.Result.backupRestore, e.Result.emergency);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getPrinterStatusAsync.
        /// </summary>
        void RemoteServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterStatusCompletedEventArgs>)(e);
        }


        /// <summary>
        /// 定着ユニット状態取得
        /// </summary>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getFuserStatus: host={0}", Uri.Host);

            string key = string.Format("{0}_{1}", "RemoteService_getFuserStatus", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getFuserStatus();
                param.iotId = iotId;
                RemoteServiceProxy.getFuserStatusAsync(param, new Action<getFuserStatusCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // The dictionary comes first and the result second here, the reverse of
                        // the GetRemotePlatformInfo callback.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.dict, e.Result.status);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getFuserStatusAsync.
        /// </summary>
        void RemoteServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getFuserStatusCompletedEventArgs>)(e);
        }


        /// <summary>
        /// フィーダ情報取得
        /// </summary>
        public void GetFeederInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getFeederInfoListAsync: host={0}", Uri.Host);
            string key = string.Format("{0}_{1}", "RemoteService_getFeederInfoList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getFeederInfoList();
                param.iotId = iotId;
                RemoteServiceProxy.getFeederInfoListAsync(param, new Action<getFeederInfoListCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // The feeder, stacker and ink callbacks get no status: they receive null
                        // after an unrecovered error and the array as returned otherwise.
                        callback(null);
                    }
                    else
                    {
                        callback(e.Result.ary);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getFeederInfoListAsync.
        /// </summary>
        void RemoteServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getFeederInfoListCompletedEventArgs>)(e);
        }




        /// <summary>
        /// スタッカ情報取得
        /// </summary>
        public void GetStackerInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getStackerInfoListAsync: host={0}", Uri.Host);
            string key = string.Format("{0}_{1}", "RemoteService_getStackerInfoList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getStackerInfoList();
                param.iotId = iotId;
                RemoteServiceProxy.getStackerInfoListAsync(param, new Action<getStackerInfoListCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // Null tells the caller the request failed with no retry left.
                        callback(null);
                    }
                    else
                    {
                        callback(e.Result.ary);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getStackerInfoListAsync.
        /// </summary>
        void RemoteServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getStackerInfoListCompletedEventArgs>)(e);
        }



        /// <summary>
        /// インク残量情報取得
        /// </summary>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getInkUsageInfoListAsync: host={0}", Uri.Host);

            string key = string.Format("{0}_{1}", "RemoteService_getInkUsageInfoList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getInkUsageInfoList();
                param.iotId = iotId;
                RemoteServiceProxy.getInkUsageInfoListAsync(param, new Action<getInkUsageInfoListCompletedEventArgs>((e) =>
                {
                    bool hasRetry;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out hasRetry, out retryFunc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (hasRetry) //1回だけリトライ
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false); //リトライはリトライしない
                            return;
                        }

                        // As with feeders and stackers, null is the only failure signal.
                        callback(null);
                    }
                    else
                    {
                        callback(e.Result.ary);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Runs the closure given as user state to getInkUsageInfoListAsync.
        /// </summary>
        void RemoteServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getInkUsageInfoListCompletedEventArgs>)(e);
        }
    }
}
