/*
 * Coordinates, for this client, the fetching and discarding of an imposition layout for one job at
 * a time. All state lives in the shared Current ImpositionProcItem, whose lock-guarded flags
 * record whether a layout is being fetched, discarded or cancelled, plus any request that arrived
 * mid-fetch. A typical sequence is IsReadyGetLayout, then GetImpositionLayout, then ExitImposer.
 * Before each fetch, _getImpositionLayout waits on background polling threads until any discard
 * and any running fetch have finished. After the fetch it replays a stacked request before
 * reporting back. Progress arrives as server events and is republished through the static
 * ProgressEvent.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Threading;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class ImpositionProcess
    {
        /// <summary>
        /// Must be set before any wait thread finishes, because the threads deliver their callbacks
        /// through this control's Dispatcher.
        /// </summary>
        public static System.Windows.Controls.Control view;

        /// <summary>
        /// 取得中の処理情報
        /// </summary>
        public class ImpositionProcItem
        {
            /// <summary>
            /// ジョブID
            /// </summary>
            private uint _jobId = 0;
            /// <summary>
            /// Each accessor takes the item's single lock around its field. The other flag and
            /// request properties follow the same pattern.
            /// </summary>
            public uint JobId
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._jobId;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._jobId = value;

                    Monitor.Exit(this._mutex);
                }
            }

            /// <summary>
            /// イメポジレイアウト取得中が
            /// </summary>
            private bool _nowGettingLayout = false;
            public bool NowGettingLayout
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._nowGettingLayout;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._nowGettingLayout = value;

                    Monitor.Exit(this._mutex);
                }
            }

            /// <summary>
            /// イメポジレイアウト破棄中か
            /// </summary>
            private bool _nowDeletingLayout = false;
            public bool NowDeletingLayout
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._nowDeletingLayout;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._nowDeletingLayout = value;

                    Monitor.Exit(this._mutex);
                }
            }
            /// <summary>
            /// イメポジレイアウト取得中断中か
            /// </summary>
            private bool _nowCancelingLayout = false;
            public bool NowCancelingLayout
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._nowCancelingLayout;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._nowCancelingLayout = value;

                    Monitor.Exit(this._mutex);
                }
            }


            /// <summary>
            /// 実行中
            /// </summary>
            public bool IsProcessing
            {
                get
                {
                    // True while a fetch or a discard is running for this item; a pending cancel
                    // does not count. The two flags are read one after the other, each under its
                    // own lock.
                    return (this.NowGettingLayout || this.NowDeletingLayout);
                }
            }

            /// <summary>
            /// タイムアウト
            /// </summary>
            private bool _isTimeOut = false;
            public bool IsTimeOut
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._isTimeOut;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._isTimeOut = value;

                    Monitor.Exit(this._mutex);
                }
            }

            /// <summary>
            /// PreRequest 再取得に使用する
            /// </summary>
            private PropDict _preRequest;
            public PropDict PreRequest
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._preRequest;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._preRequest = value;

                    Monitor.Exit(this._mutex);
                }
            }

            /// <summary>
            /// 中断されたリクエスト
            /// </summary>
            private PropDict _requestStack;
            public PropDict RequestStack
            {
                get
                {
                    // Readers get a new PropDict merged from the stored stack, or null when
                    // nothing is stacked. Setting the property to null later therefore does not
                    // empty a copy that a retry already holds.
                    PropDict ret = null;
                    Monitor.Enter(this._mutex);
                    if (this._requestStack != null)
                    {
                        ret = new PropDict();
                        ret.Merge(this._requestStack);
                    }
                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._requestStack = value;

                    Monitor.Exit(this._mutex);
                }
            }
            /// <summary>
            /// Folds a request that arrived during a fetch into the stack; passing null drops the
            /// stack. The method takes the lock and then reads PreRequest, which takes the same
            /// lock again. Monitor allows the same thread to re-enter, so this does not deadlock.
            /// </summary>
            public void MergeRequestStack(PropDict value)
            {
                Monitor.Enter(this._mutex);
                if (value == null)
                {
                    this._requestStack = null;
                }
                else
                {
                    if (this._requestStack == null)
                    {
                        // The first stacked request is seeded from the request in flight, so keys
                        // the new request leaves out keep their in-flight values.
                        this._requestStack = new PropDict();
                        this._requestStack.Merge(this.PreRequest);
                    }
                    // The three flags are read before the merge because Merge overwrites them.
                    // They are then combined instead of replaced.
                    bool isInitialized = this._requestStack.Get<bool>("IsInitialized");
                    bool isExistThumbnailEditInfo = this._requestStack.Get<bool>("IsExistThumbnailEditInfo");
                    bool isExistLayoutEditInfo = this._requestStack.Get<bool>("IsExistLayoutEditInfo");
                    this._requestStack.Merge(value);
                    // IsInitialized stays true only if every merged request had it. The two
                    // edit-info flags stay true once any request had them. For example, stored
                    // (true, true, false) merged with incoming (false, false, true) gives (false,
                    // true, true).
                    this._requestStack.Set<bool>("IsInitialized", isInitialized && value.Get<bool>("IsInitialized"));
                    this._requestStack.Set<bool>("IsExistThumbnailEditInfo", isExistThumbnailEditInfo || value.Get<bool>("IsExistThumbnailEditInfo"));
                    this._requestStack.Set<bool>("IsExistLayoutEditInfo", isExistLayoutEditInfo || value.Get<bool>("IsExistLayoutEditInfo"));
                }

                Monitor.Exit(this._mutex);
            }

            /// <summary>
            /// コールバック処理
            /// </summary>
            private Action<bool> _deletedCallback = null;
            public Action<bool> DeletedCallback
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._deletedCallback;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._deletedCallback = value;

                    Monitor.Exit(this._mutex);
                }
            }
            private Action<bool> _getCallback = null;
            public Action<bool> GetCallback
            {
                get
                {
                    Monitor.Enter(this._mutex);

                    var ret = this._getCallback;

                    Monitor.Exit(this._mutex);
                    return ret;
                }
                set
                {
                    Monitor.Enter(this._mutex);

                    this._getCallback = value;

                    Monitor.Exit(this._mutex);
                }
            }

            /// <summary>
            /// The one lock behind every property of this item.
            /// </summary>
            private object _mutex = new object();
        }

        /// <summary>
        /// 取得中のイメポジ処理情報
        /// </summary>
        public static ImpositionProcItem Current = new ImpositionProcItem();

        /// <summary>
        /// Raised with a null sender each time Progress or ProgressMax is assigned, even when the
        /// value does not change.
        /// </summary>
        public static event EventHandler ProgressEvent = null;
        private static uint _progressMax = 1;
        /// <summary>
        /// Starts at 1 so a ratio of Progress to ProgressMax never divides by zero before the first
        /// server update.
        /// </summary>
        public static uint ProgressMax
        {
            get
            {
                return _progressMax;
            }
            set
            {
                _progressMax = value;

                if (ProgressEvent != null)
                {
                    ProgressEvent(null, EventArgs.Empty);
                }
            }
        }
        private static uint _progress = 0;
        public static uint Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;

                if (ProgressEvent != null)
                {
                    ProgressEvent(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// レイアウト取得準備
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="callback"></param>
        public static void IsReadyGetLayout(bool doOpenImposer, bool isSpecialPagesChanged, uint jobid, Action<bool> callback)
        {
            // When the imposer is not being opened, the method reports ready at once and sends no
            // server request.
            if (doOpenImposer)
            {
                if (ImpositionProcess.Current.JobId == jobid)
                {
                    // A fetch or discard already running for the same job means not ready. A
                    // different job never takes this branch.
                    if (ImpositionProcess.Current.NowGettingLayout || ImpositionProcess.Current.NowDeletingLayout)
                    {
                        Logger.Error("IsNotReadyGetLayout(jobId={0}, ClientUniequeId={1}, NowGettingLayout={2}, NowDeletingLayout={3})",
                            jobid, 
                            SystemConfiguration.Current.ClientUniqueID,
                            ImpositionProcess.Current.NowGettingLayout,
                            ImpositionProcess.Current.NowDeletingLayout
                            );
                        callback(false);
                        return;
                    }
                }
                // The server decides readiness from the client id, the job and whether special
                // pages changed. Only ServiceResult.OK counts as ready.
                var reqData = new PropDict();
                reqData.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                reqData.Add<uint>("JobID", jobid);
                reqData.Add<bool>("IsSpecialPagesChanged", isSpecialPagesChanged);
                Logger.Info("IsReadyGetLayout(jobId={0}, ClientUniequeId={1})", jobid, SystemConfiguration.Current.ClientUniqueID);
                ResourceProxy.IsReadyGetLayout(reqData, (result, resp) =>
                {
                    callback(result == ServiceResult.OK);
                });
            }
            else
            {
                callback(true);
            }
        }

        /// <summary>
        /// レイアウト取得開始
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="callback"></param>
        public static void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback, Action progressCallback)
        {
            // Subtracting the event's own delegate from itself empties its invocation list. As a
            // result, only the handler added next forwards progress to this caller.
            ImpositionProcess.ProgressEvent -= ImpositionProcess.ProgressEvent;
            ImpositionProcess.ProgressEvent += (s, e) =>
            {
                progressCallback();
            };

            // While a fetch for the same job is running and no discard is under way, the request
            // is only stacked. This call's callback is not kept. The result reaches the caller of
            // the fetch already running, whose completion replays the stack.
            if (ImpositionProcess.Current.NowGettingLayout && ImpositionProcess.Current.JobId == jobid
                && !ImpositionProcess.Current.NowDeletingLayout)
            {
                // 直前に中断していて処理済ではない場合はリクエストを上書きする。
                ImpositionProcess.Current.MergeRequestStack(req);
                Logger.Info("Now GettingLayout MergeRequestStack (jobId={0}, ClientUniequeId={1})", jobid, SystemConfiguration.Current.ClientUniqueID);
            }
            else
            {
                _getImpositionLayout(jobid, req, callback);
            }
        }

        private static void _getImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback)
        {
            // The wait result is not consulted. Control continues once both waits have called back
            // on the view's dispatcher.
            WaitGetImpositionLayoutReady(jobid, (bool r) =>
            {
                // Recorded before the check so that a request stacked during this fetch is seeded
                // from it.
                ImpositionProcess.Current.PreRequest = req;

                // Another fetch for the same job may have started, or the wait may have ended
                // through the time-out flag. In either case the wait starts again with the same
                // request and callback.
                if (ImpositionProcess.Current.NowGettingLayout && ImpositionProcess.Current.JobId == jobid)
                {
                    // 中断時に処理済ではない場合、ループして取得し直す。
                    Logger.Info("NowGettingLayout. Retry Wait Process");
                    _getImpositionLayout(jobid, req, callback);
                }
                else
                {
                    // StartGetLayout marks the fetch before the server call, so concurrent callers
                    // either stack their request or wait on it.
                    StartGetLayout(jobid);
                    ResourceProxy.GetImpositionLayout(req, (result, isTimeout, resp) =>
                    {
                        // The fetch state is cleared before any branch, so a retry started below
                        // does not see its own fetch as still running.
                        EndGetLayout(jobid);
                        if (isTimeout)
                        {
                            ImpositionProcess.Current.IsTimeOut = true;
                            ImpositionProcess.Current.RequestStack = null;
                            // 今回のタイムアウトリトライをキャンセル
                            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", ImpositionProcess.GetImpositionLayoutProgress);
                            callback(result, isTimeout, resp);
                        }
                        else
                        {
                            // The getter hands back a copy, and the retry only schedules a wait
                            // thread before returning. Clearing the stack right after it therefore
                            // does not affect the retry's request.
                            if (ImpositionProcess.Current.RequestStack != null)
                            {
                                // 中断されていた場合はループして取得し直す
                                _getImpositionLayout(jobid, ImpositionProcess.Current.RequestStack, callback);

                                // 最後から1つ前のデータ...を利用したリトライはループさせない
                                ImpositionProcess.Current.RequestStack = null;
                            }
                            else
                            {
                                // The server's result, time-out flag and response go unchanged to
                                // the caller of the current chain.
                                callback(result, isTimeout, resp);
                            }
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Waits for any discard of the job to finish first, then for any running fetch. The
        /// callback gets both results ANDed.
        /// </summary>
        private static void WaitGetImpositionLayoutReady(uint jobid, Action<bool> completed)
        {
            WaitDeleteLayout(jobid, (bool r1) =>
            {
                WaitGetLayout(jobid, (bool r2) =>
                {
                    completed(r1 && r2);
                });
            });
        }

        /// <summary>
        /// Sets JobId and the fetching flag first, then subscribes to progress events. Resetting
        /// the progress to 1 and 0 raises ProgressEvent twice.
        /// </summary>
        private static void StartGetLayout(uint jobId)
        {
            ImpositionProcess.Current.JobId = jobId;
            ImpositionProcess.Current.NowGettingLayout = true;
            ServiceLocator.Event.AddEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
            ImpositionProcess.ProgressMax = 1;
            ImpositionProcess.Progress = 0;
            Logger.Info("GetImpositionLayout Start(jobId={0}, ClientUniequeId={1})", jobId, SystemConfiguration.Current.ClientUniqueID);
        }
        /// <summary>
        /// Server progress events go to every client, so events carrying another ClientUniqueID are
        /// ignored.
        /// </summary>
        private static void GetImpositionLayoutProgress(ServerEventArgs e)
        {
            PropDict resp = e.args;
            if (resp.Get<int>("ClientUniqueID") == SystemConfiguration.Current.ClientUniqueID)
            {
                // A key missing from the event keeps the current value. Each assignment raises
                // ProgressEvent again.
                ImpositionProcess.ProgressMax = resp.Contains("ProgressMax") ? resp.Get<uint>("ProgressMax") : ImpositionProcess.ProgressMax;
                ImpositionProcess.Progress = resp.Contains("Progress") ? resp.Get<uint>("Progress") : ImpositionProcess.Progress;
            }
        }
        /// <summary>
        /// Clears both the fetching and canceling flags, unsubscribes from progress and resets the
        /// bar to 0 of 1.
        /// </summary>
        private static void EndGetLayout(uint jobId)
        {
            Logger.Info("GetImpositionLayout End(jobId={0}, ClientUniequeId={1})", jobId, SystemConfiguration.Current.ClientUniqueID);
            ImpositionProcess.Current.NowGettingLayout = false;
            ImpositionProcess.Current.NowCancelingLayout = false;
            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", ImpositionProcess.GetImpositionLayoutProgress);
            ImpositionProcess.ProgressMax = 1;
            ImpositionProcess.Progress = 0;
        }


        /// <summary>
        /// Each waiter's callback is handed to its own wait thread, so every waiter has its own
        /// callback called once.
        /// </summary>
        public static void WaitGetLayout(uint jobId, Action<bool> callback)
        {
            // null防止
            ImpositionProcess.Current.GetCallback = callback;
            // Only a job matching Current.JobId is waited for. Any other job is treated as not
            // busy and gets true synchronously on the caller's thread.
            if (ImpositionProcess.Current.JobId == jobId)
            {
                // レイアウト取得完了を待つ
                Thread t = new Thread(new ParameterizedThreadStart(_waitGetLayoutThread));
                // The thread receives the item as it is now together with this caller's callback,
                // and polls that item.
                t.Start(Tuple.Create(ImpositionProcess.Current, callback));
            }
            else
            {
                callback(true);
            }
        }
        /// <summary>
        /// Polls every 100 ms until the fetching flag drops or the time-out flag is set. It then
        /// queues the callback with true on the view's dispatcher.
        /// </summary>
        private static void _waitGetLayoutThread(object param)
        {
            var args = param as Tuple<ImpositionProcItem, Action<bool>>;
            ImpositionProcItem info = args.Item1;
            if (info.NowGettingLayout)
            {
                Logger.Info("Wait GettingLayout...");
            }
            while (info.NowGettingLayout && !info.IsTimeOut)
            {
                Thread.Sleep(100);
            }
            view.Dispatcher.BeginInvoke(args.Item2, true);
        }
        private delegate void CallbackDelegate();
        private static CallbackDelegate GetCallbackDelegate = new CallbackDelegate(ImpositionProcess.GetCallBackStart);
        /// <summary>
        /// Calls whichever callback WaitGetLayout stored last, with true.
        /// </summary>
        public static void GetCallBackStart()
        {
            ImpositionProcess.Current.GetCallback(true);
        }

        /// <summary>
        /// The NowCancelingLayout guard makes repeated calls do nothing until EndGetLayout clears
        /// the flag.
        /// </summary>
        private static void CancelImpositionLayout()
        {
            if (!ImpositionProcess.Current.NowCancelingLayout)
            {
                var reqData = new PropDict();
                reqData.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                ImpositionProcess.Current.NowCancelingLayout = true;
            }
        }

        /// <summary>
        /// The stack is emptied first, so a fetch that completes during the discard does not replay
        /// stale requests. Marking the discard before the server call makes WaitDeleteLayout block
        /// for this job.
        /// </summary>
        public static void ExitImposer(uint jobid)
        {
            ImpositionProcess.Current.RequestStack = null;
            // Also overwrites Current.JobId, which later same-job checks compare against.
            StartDeleteLayout(jobid);
            _exitImposer(jobid);
        }
        private static void _exitImposer(uint jobid)
        {
            var reqData = new PropDict();
            reqData.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            reqData.Add<uint>("JobID", jobid);
            Logger.Info("ExitImposer (jobId={0} ClientUniequeId={1} GettingLayout={2})", jobid, SystemConfiguration.Current.ClientUniqueID, ImpositionProcess.Current.NowGettingLayout);
            // The discard is ended in the reply whatever the result.
            ResourceProxy.ExitImposer(reqData, (result, resp) =>
            {
                EndDeleteLayout();
            });
        }

        private static void StartDeleteLayout(uint jobId)
        {
            ImpositionProcess.Current.JobId = jobId;
            ImpositionProcess.Current.NowDeletingLayout = true;
        }


        private static void EndDeleteLayout()
        {
            ImpositionProcess.Current.NowDeletingLayout = false;
            // A stack built before or during the discard is dropped as well.
            ImpositionProcess.Current.RequestStack = null;    // 最後から1つ前のデータ...を利用できない
        }

        /// <summary>
        /// Same callback and same-job rules as WaitGetLayout. The poll waits only on the
        /// discard and has no timeout.
        /// </summary>
        public static void WaitDeleteLayout(uint jobId, Action<bool> callback)
        {
            // null防止
            ImpositionProcess.Current.DeletedCallback = callback;

            // Blocks only for the job recorded by the last fetch or discard. Other jobs get true
            // synchronously.
            if (ImpositionProcess.Current.JobId == jobId)
            {
                // 破棄完了を待つ
                Thread t = new Thread(new ParameterizedThreadStart(_waitDeleteLayoutThread));
                t.Start(Tuple.Create(ImpositionProcess.Current, callback));
            }
            else
            {
                callback(true);
            }
        }
        private static void _waitDeleteLayoutThread(object param)
        {
            var args = param as Tuple<ImpositionProcItem, Action<bool>>;
            ImpositionProcItem info = args.Item1;
            if (info.NowDeletingLayout)
            {
                Logger.Info("Wait DeletingImpLibInstance...");
            }
            // Polls every 100 ms and waits only for NowDeletingLayout to drop.
            while (info.NowDeletingLayout)
            {
                Thread.Sleep(100);
            }
            view.Dispatcher.BeginInvoke(args.Item2, true);
        }

        private static CallbackDelegate callbackDelegate = new CallbackDelegate(ImpositionProcess.DeletedCallBackStart);
        /// <summary>
        /// Calls whichever callback WaitDeleteLayout stored last, with true.
        /// </summary>
        public static void DeletedCallBackStart()
        {
            ImpositionProcess.Current.DeletedCallback(true);
        }
    }
}
