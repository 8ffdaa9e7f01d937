/*
 * Long-polls the server for events and dispatches them to listeners through DispatchEvent.
 * StartEventDispatch records the client id and issues the first getNextEvents request.
 * svc_getNextEventsCompleted handles each reply and, while _pollEvent stays true, issues the next
 * request with the highest event id seen so far. Connection errors are retried through a
 * DispatcherTimer up to a limit; after that, polling stops and a ServerShutdown event is raised at
 * most once. StopEventDispatch clears _pollEvent and cancels any pending retry, so the loop ends
 * at the next reply.
 */
using System;
using System.Windows.Threading;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// イベント受信クラス
    /// </summary>
    public class EventServiceImpl : EventServiceBase
    {
        int _clientUniqueId;
        /// <summary>
        /// Highest event id handled so far, sent with each request; starts at -1 and is reset to 0
        /// or -1 when the server reports a problem.
        /// </summary>
        int _lastEventId = -1;
        bool _pollEvent;
        /// <summary>
        /// Holds only the most recently created retry timer; a tick from any other timer is
        /// ignored.
        /// </summary>
        DispatcherTimer _retryTimer;
        /// <summary>
        /// Counts consecutive connection errors; every non-error reply resets it to 0.
        /// </summary>
        int _retryCount;
        const int MAX_RETRY_COUNT = 10;
        const int RETRY_INTERVAL_SEC = 3;
        /// <summary>
        /// Set once the ServerShutdown event has been raised and never cleared in this class, so
        /// that event is raised at most once per instance.
        /// </summary>
        bool _sendServerShutdown;
        /// <summary>
        /// Events tagged with IotCommUnitID are dispatched only when the tag equals this value,
        /// which is 0 until SetUnitID is called.
        /// </summary>
        uint _unit_Id;

        public EventServiceImpl()
            : base()
        {
        }

        /// <summary>
        /// サーバイベント監視開始
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling");

            _clientUniqueId = clientUniqueId;
            _pollEvent = true;

            // Inside a design tool nothing is subscribed or requested.
            if (!DesignerProperties.IsInDesignTool)
            {
                // The handler is detached before it is added, so it stays subscribed only once
                // across repeated starts.
                ServiceProxy.getNextEventsCompleted -= svc_getNextEventsCompleted;
                ServiceProxy.getNextEventsCompleted += svc_getNextEventsCompleted;
                // The lambda reads _clientUniqueId and _lastEventId when it runs, so a rerun sends
                // current values; the empty cb serves only as user state and the completion
                // handler ignores it.
                RetryableServiceProxy.start("getNextEvents", () =>
                {
                    Action<ServiceResult> cb = (ServiceResult result) =>
                    {
                    };

                    getNextEvents param = new getNextEvents();
                    param.clientUniqueId = _clientUniqueId;
                    param.lastEventId = _lastEventId;
                    ServiceProxy.getNextEventsAsync(param, cb);
                });
            }
        }

        /// <summary>
        /// サーバイベント監視終了
        /// </summary>
        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling");

            // Clearing _pollEvent keeps the handler from issuing another request; a reply arriving
            // later is still processed but not followed by a new poll.
            _pollEvent = false;
            if (_retryTimer != null)
            {
                _retryTimer.Stop();
                _retryTimer = null;
            }

            RetryableServiceProxy.stop("getNextEvents");
        }

        /// <summary>
        /// Unit_IDの指定
        /// </summary>
        /// <param name="unit_Id">ユニットID</param>
        public override void SetUnitID(uint unit_Id)
        {
            _unit_Id = unit_Id;
        }

        void svc_getNextEventsCompleted(object sender, getNextEventsCompletedEventArgs e)
        {
            // Drops a reply whose first event id is not newer: with _lastEventId 5, a first id of
            // 3 or 5 is skipped, while id 1 is exempt and processed. The return comes before stop,
            // so no new request is issued from this reply.
            if (e.Error == null
                && e.Result != null
                && e.Result.events != null
                && e.Result.events.Length > 0
                && e.Result.events != null
                && e.Result.events[0].id <= _lastEventId
                && e.Result.events[0].id != 1)
            {
                Logger.Info("old event bypass. (" + e.Result.events[0].id + ")");
                return;
            }

            // Every reply that passes the check above releases the getNextEvents entry before
            // deciding whether to poll again.
            RetryableServiceProxy.stop("getNextEvents");

            if (e.Error != null)
            {
                // Each exception in the InnerException chain is logged with its source.
                for (var ex = e.Error; ex != null; ex = ex.InnerException)
                {
                    Logger.Error("[{0}] : {1}", ex.Source, ex.Message);
                }

                // スタックトレースの出力
                Logger.Error("{0}", e.Error.StackTrace);

                // 通信エラー
                _retryCount++;
                // With MAX_RETRY_COUNT 10, the first ten consecutive errors schedule a retry and
                // the eleventh ends polling.
                if (_retryCount <= MAX_RETRY_COUNT)
                {
                    Logger.Error("connection error, retry count {0} : {1}", _retryCount, e.Error.GetType().FullName);
                    // リトライ
                    if (_pollEvent)
                    {
                        DispatcherTimer retryTimer = new DispatcherTimer();
                        retryTimer.Interval = new TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC, 0);
                        // The tick fires once: the timer stops itself and does nothing if polling
                        // was stopped or a newer timer replaced it, so a stale timer cannot start
                        // a second poll loop.
                        retryTimer.Tick += (sender2, e2) =>
                        {
                            retryTimer.Stop();
                            if (!_pollEvent || _retryTimer != retryTimer)
                            {
                                return;
                            }
                            _retryTimer = null;
                            RetryableServiceProxy.start("getNextEvents", () =>
                            {
                                Action<ServiceResult> cb = (ServiceResult result) =>
                                {
                                };

                                getNextEvents param = new getNextEvents();
                                param.clientUniqueId = _clientUniqueId;
                                param.lastEventId = _lastEventId;
                                ServiceProxy.getNextEventsAsync(param, cb);
                            });
                        };
                        _retryTimer = retryTimer;
                        retryTimer.Start();
                        // Returning skips the immediate re-poll at the end, so the next request
                        // waits the full 3 seconds of RETRY_INTERVAL_SEC.
                        return;
                    }
                }
                else
                {
                    Logger.Error("Reached retry limit, terminating event polling : {0}", e.Error.GetType().FullName);
                    // Clearing _pollEvent here means the request at the end of the handler is not
                    // issued.
                    _pollEvent = false;

                    // リトライが上限を超えたらサーバ接続エラーと判定
                    // ダイアログ表示依頼イベントを発行する
                    if (!_sendServerShutdown)
                    {
                        _sendServerShutdown = true;

                        PropDict args = new PropDict();
                        args.Add("IsError", true);
                        args.Add("Message", "uiClientApp_serverEventLostError");

                        ServerEvent ev = new ServerEvent();
                        ev.type = "ServerShutdown";
                        ev.args = args;

                        // Listener exceptions are logged and swallowed so the handler still
                        // finishes.
                        try
                        {
                            DispatchEvent(ev);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }
                }
            }
            else if (e.Result.status == ServerEventStatus.Empty)
            {
                // イベント無し
                _retryCount = 0;
            }
            else if (e.Result.status == ServerEventStatus.ServerProblem)
            {
                // サーバ側に異常を検知
                Logger.Error("server problem detected. incorrect event id");

                PropDict args = new PropDict();
                args.Add("IsCrash", true);

                ServerEvent ev = new ServerEvent();
                ev.type = "ServerEventProblem";
                ev.args = args;

                try
                {
                    DispatchEvent(ev);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }

                // After a server problem the id restarts at 0, so the next request asks from 0
                // rather than from the old id.
                _lastEventId = 0;
                _retryCount = 0;
            }
            else if (e.Result.status == ServerEventStatus.LostEvent)
            {
                // サーバ側に異常を検知
                Logger.Error("event problem detected. lost old events");

                PropDict args = new PropDict();
                args.Add("IsCrash", false);

                ServerEvent ev = new ServerEvent();
                ev.type = "ServerEventProblem";
                ev.args = args;

                try
                {
                    DispatchEvent(ev);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }

                // After lost events the id returns to its initial -1.
                _lastEventId = -1;
                _retryCount = 0;
            }
            else
            {
                foreach (ServerEvent ev in e.Result.events)
                {
                    // Events carrying another unit's IotCommUnitID are not dispatched, but their
                    // id still advances _lastEventId so they are not requested again.
                    if (ev.args != null && ev.args.Contains("IotCommUnitID") && _unit_Id != ev.args.Get<uint>("IotCommUnitID") )
                    {
                        Logger.Debug("skip event id={0} type={1}", ev.id, ev.type);
                        _lastEventId = Math.Max(ev.id, _lastEventId);
                        continue;
                    }
                    Logger.Debug("dispatch event id={0} type={1}", ev.id, ev.type);
                    try
                    {
                        // A throwing listener is logged without stopping the rest of the batch.
                        DispatchEvent(ev);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }

                    // Math.Max keeps the id from moving backward within a batch: with _lastEventId
                    // 9 and events 8 and 10 it ends at 10.
                    _lastEventId = Math.Max(ev.id, _lastEventId);
                }

                _retryCount = 0;
            }

            // This re-request keeps polling continuous and sends the _lastEventId just updated.
            if (_pollEvent)
            {
                RetryableServiceProxy.start("getNextEvents", () =>
                {
                    Action<ServiceResult> cb = (ServiceResult result) =>
                    {
                    };

                    getNextEvents param = new getNextEvents();
                    param.clientUniqueId = _clientUniqueId;
                    param.lastEventId = _lastEventId;
                    ServiceProxy.getNextEventsAsync(param, cb);
                });
            }
        }
    }
}
