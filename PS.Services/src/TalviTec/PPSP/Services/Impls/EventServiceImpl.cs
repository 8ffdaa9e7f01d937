/*
 * Long-polls a server for events with getNextEventsAsync, sending the highest event id handled so
 * far, and passes each returned event to DispatchEvent. StartEventDispatch registers the
 * completion handler and issues the first request. svc_getNextEventsCompleted handles each reply
 * and, while _pollEvent is true, issues the next request, so the loop runs until StopEventDispatch
 * clears the flag or the retry limit is reached. Connection errors are retried after a
 * three-second DispatcherTimer delay, and any non-error reply resets the retry count.
 * ServerProblem and LostEvent replies are raised as synthetic "ServerEventProblem" events and
 * reset the event id cursor.
 */
using System;
using System.ServiceModel;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Services.Impls
{
    public class EventServiceImpl : EventServiceBase
    {
        /// <summary>
        /// Client id sent with every getNextEventsAsync request; set by StartEventDispatch.
        /// </summary>
        int _clientUniqueId;

        /// <summary>
        /// Loop flag, checked before each new request and again inside the retry timer's Tick
        /// handler.
        /// </summary>
        bool _pollEvent = false;

        /// <summary>
        /// Retry timer currently pending, if any; a Tick handler whose own timer no longer matches
        /// this field returns without polling.
        /// </summary>
        DispatcherTimer _retryTimer = null;

        /// <summary>
        /// Highest event id dispatched so far, sent as the cursor with each request; it starts at
        /// -1, returns to -1 after LostEvent and is set to 0 after ServerProblem.
        /// </summary>
        int _lastEventId = -1;

        /// <summary>
        /// Makes the ServerShutdown event fire at most once per instance; nothing in this class
        /// clears it.
        /// </summary>
        bool _sendServerShutdown = false;


        /// <summary>
        /// Number of consecutive connection errors. It is pre-incremented before the check, so
        /// errors 1 to 10 are retried and the 11th ends polling.
        /// </summary>
        int _retryCount = 0;

        const int MAX_RETRY_COUNT = 10;

        const int RETRY_INTERVAL_SEC = 3;


        public EventServiceImpl()
        {
        }

        // start getNextEventAsync
        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling");

            _clientUniqueId = clientUniqueId;
            _pollEvent = true;

            if (!DesignerProperties.IsInDesignTool)
            {
                // Removing before adding keeps repeated StartEventDispatch calls from registering
                // the handler twice, which would make every reply be processed twice.
                ServiceProxy.getNextEventsCompleted -= new EventHandler<getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);
                ServiceProxy.getNextEventsCompleted += new EventHandler<getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);

                // Registered under the key "getNextEvents", the same key the completion handler
                // and StopEventDispatch pass to stop; the ServiceResult callback does nothing,
                // because replies are handled in svc_getNextEventsCompleted.
                RetryableServiceProxy.start("getNextEvents", 
                    () =>
                    {
                        Action<ServiceResult> action = (ServiceResult result) => { };

                        ServiceProxy.getNextEventsAsync(_clientUniqueId, _lastEventId, action);
                    });
            }
        }

        // stop getNextEventAsync
        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling");

            _pollEvent = false;
            // Stopping and clearing the pending timer matters because the Tick handler compares
            // itself with _retryTimer, so a tick that still fires returns without polling.
            if (_retryTimer != null)
            {
                _retryTimer.Stop();
                _retryTimer = null;
            }

            RetryableServiceProxy.stop("getNextEvents");
        }

        /// <summary>
        /// Takes one poll reply, dispatches its events or handles its error, then decides whether
        /// to poll again.
        /// </summary>
        void svc_getNextEventsCompleted(object sender, getNextEventsCompletedEventArgs e)
        {
            // drop late coming response

            if (e.Error == null && e.Result != null
                && e.Result.Length > 0 && (e.Result[0].id <= _lastEventId && e.Result[0].id != 1))
            {
                // Only the first event is checked. For example, with _lastEventId 5, a reply
                // starting at id 3 is dropped and no new request is issued for it; a reply
                // starting at id 1 is kept even when 1 <= 5.
                Logger.Info("old event bypass. (" + e.Result[0].id + ")");
                return;
            }

            // Ends the current request before the reply is processed; the methods below start a
            // new one if polling continues.
            RetryableServiceProxy.stop("getNextEvents");

            if (e.Error == null)
            {
                // An Empty status dispatches nothing and polls again with the same cursor.
                if (e.status == ServerEventStatus.Empty)
                {
                    // 新しいイベントが取れた場合はリトライカウントをクリアする
                    _retryCount = 0;
                }
                else if (e.status == ServerEventStatus.ServerProblem)
                {
                    // server problem  (incorrect event id)

                    Logger.Error("server problem detected. incorrect event id");

                    PropDict args = new PropDict();
                    args.Add<bool>("IsCrash", true);
                    ServerEvent serverEvent = new ServerEvent { type = "ServerEventProblem", args = args };

                    try
                    {
                        DispatchEvent(serverEvent);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }

                    _lastEventId = 0;
                    _retryCount = 0;
                }
                else if (e.status == ServerEventStatus.LostEvent)
                {
                    // server problem (lost past events)

                    Logger.Error("event problem detected. lost old events");

                    PropDict args = new PropDict();
                    args.Add<bool>("IsCrash", false);
                    ServerEvent serverEvent = new ServerEvent { type = "ServerEventProblem", args = args };

                    try
                    {
                        DispatchEvent(serverEvent);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }

                    _lastEventId = -1;
                    _retryCount = 0;
                }
                else
                {
                    // dispatch possibly multiple events that have caused during polling
                    foreach (ServerEvent serverEvent in e.Result)
                    {
                        // dispatch server event
                        Logger.Debug("dispatch event id={0} type={1}", serverEvent.id, serverEvent.type);

                        try
                        {
                            DispatchEvent(serverEvent);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }

                        // Math.Max keeps the cursor from moving back when events arrive out of
                        // order; ids 7 then 6 leave it at 7.
                        _lastEventId = Math.Max(serverEvent.id, _lastEventId);
                    } // for

                    // 新しいイベントが取れた場合はリトライカウントをクリアする
                    _retryCount = 0;
                } // else
            } // if (e.Error == null)
            else // e.Error != null
            {
                Exception ex;
                // Logs each exception in the InnerException chain, from outermost to innermost.
                for (ex = e.Error; ex != null; ex = ex.InnerException) // output all exception chain
                {
                    Logger.Error("[{0}] : {1}", ex.Source, ex.Message);
                }
                Logger.Error("{0}", e.Error.StackTrace);

                // error response

                // note that any exception is caused by WCF or the Internet error.
                // never caused by the webservice itself.

                if (++_retryCount <= MAX_RETRY_COUNT)
                {
                    // Failures that are still under the limit wait for the timer only while
                    // polling is enabled; otherwise nothing more is done for them.
                    Logger.Error("connection error, retry count {0} : {1}", _retryCount, e.Error.GetType().FullName);

                    if (_pollEvent)
                    {
                        // 通信エラー

                        // 接続できない(例: ネットワークケーブルが切断されている状態)時に
                        // サーバに問い合わせを繰り返すと短時間に数百から数千単位で問い合わせが行われてしまい
                        // Presentation Serverが不調になることがある
                        // force sleep before retry
                        DispatcherTimer retryTimer = new DispatcherTimer();
                        // A three-second delay between attempts, so ten retries span about thirty
                        // seconds.
                        retryTimer.Interval = new TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC, 0);

                        retryTimer.Tick += new EventHandler((object sender2, EventArgs e2) =>
                        {
                            retryTimer.Stop();
                            // Ignores the tick if polling was stopped or a newer timer has
                            // replaced this one.
                            if (!_pollEvent || _retryTimer != retryTimer)
                            {
                                return;
                            }
                            _retryTimer = null;

                            RetryableServiceProxy.start("getNextEvents",
                                () =>
                                {
                                    Action<ServiceResult> action = (ServiceResult result) => { };

                                    ServiceProxy.getNextEventsAsync(_clientUniqueId, _lastEventId, action);
                                });
                        });

                        _retryTimer = retryTimer;
                        retryTimer.Start();
                        // Returning here skips the immediate re-request at the end of the method;
                        // the timer issues it later.
                        return;
                    }
                }
                else
                {
                    // エラーを決定する

                    // リトライカウント上限に達したのでイベント通知を切る

                    // note that any exception is caused by WCF or the Internet error.
                    // never caused by the webservice itself.

                    Logger.Error("Reached retry limit, terminating event polling : {0}", e.Error.GetType().FullName);

                    // Clearing the flag ends the loop; it starts again only on a new
                    // StartEventDispatch call.
                    _pollEvent = false;

                    if (!_sendServerShutdown)
                    {
                        _sendServerShutdown = true;

                        PropDict args = new PropDict();
                        args.Add<bool>("IsError", true);
                        args.Add<string>("Message", "uiClientApp_serverEventLostError");
                        ServerEvent serverEvent = new ServerEvent { type = "ServerShutdown", args = args };

                        try
                        {
                            DispatchEvent(serverEvent);
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error(ex2.ToString());
                        }
                    }
                    else
                    {
                        // 終了中のサーバに対してイベント通知をポーリングしていると
                        // 数百回 / 秒もの頻度で triger_fault の通知が来ることがある。

                        // なぜ発生するのか原因がわからないがサーバパフォーマンスに悪影響を及ぼすため
                        // サーバが終了中もしくは終了後はイベント通知ポーリングを行わないようにする。

                        // EventServiceImpl.StopEventDispatch() が OAApplication 終了時にも
                        // 呼ばれているので別状態にしておく必要がある。
                    }
                } // else
            } // else

            // Reached after every non-error reply, after the retry limit is reached, and after an
            // error that arrives once polling has been disabled; the flag decides whether a new
            // request is sent.
            if (_pollEvent)
            {
                RetryableServiceProxy.start("getNextEvents",
                    () =>
                    {
                        Action<ServiceResult> action = (ServiceResult result) => { };

                        ServiceProxy.getNextEventsAsync(_clientUniqueId, _lastEventId, action);
                    });
            }
        }
    }
}
