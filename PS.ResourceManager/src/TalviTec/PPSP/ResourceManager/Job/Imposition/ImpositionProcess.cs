/*
 * Tracks one client's imposition-layout fetches and imposer exits in a single shared static
 * ImpositionProcItem, so that a layout fetch waits for a running exit or fetch of the same job
 * before it starts. A fetch first waits on background threads that poll the busy flags every 100
 * ms and then hand the callback back to the UI dispatcher of view, so view must be set before any
 * wait starts. Requests that arrive during a running fetch are merged into a pending stack and
 * sent as one follow-up fetch when the current fetch returns. Server progress events update
 * ProgressMax and Progress, and each update raises ProgressEvent.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionProcess
    {
        /// <summary>コントロール</summary>
        public static Control view;
        /// <summary>Current</summary>
        public static ImpositionProcItem Current = new ImpositionProcItem();

        /// <summary>最大進捗値変更時イベント</summary>
        public static event EventHandler ProgressEvent;
        /// <summary>最大進捗値</summary>
        private static uint _progressMax = 1;
        public static uint ProgressMax
        {
            get { return _progressMax; }
            // Setting raises ProgressEvent with a null sender and empty args even when the value
            // is unchanged, so subscribers read the static properties themselves.
            set { _progressMax = value; if (ProgressEvent != null)ProgressEvent(null, EventArgs.Empty); }
        }

        /// <summary>現進捗値</summary>
        private static uint _progress = 0;
        public static uint Progress
        {
            get { return _progress; }
            // Same notification rule as ProgressMax, so a progress event that carries both values
            // raises ProgressEvent twice.
            set { _progress = value; if (ProgressEvent != null)ProgressEvent(null, EventArgs.Empty); }
        }

        /// <summary>
        /// 指定ジョブに対してレイアウト取得可能か確認.
        /// </summary>
        /// <param name="doOpenImposer"></param>
        /// <param name="isSpecialPagesChanged"></param>
        /// <param name="jobid"></param>
        /// <param name="callback"></param>
        public static void IsReadyGetLayout(bool doOpenImposer, bool isSpecialPagesChanged, uint jobid, Action<bool> callback)
        {
            // When the imposer is not being opened, readiness is reported as true at once and the
            // server is not asked.
            if (doOpenImposer)
            {
                // Refused locally while this client is still fetching or exiting the same job; a
                // different job id does not block here.
                if (Current.JobId == jobid && (Current.NowGettingLayout || Current.NowDeletingLayout))
                {
                    Logger.Error("IsNotReadyGetLayout(jobId={0}, ClientUniequeId={1}, NowGettingLayout={2}, NowDeletingLayout={3})",
                        jobid, SystemConfiguration.Current.ClientUniqueID, Current.NowGettingLayout, Current.NowDeletingLayout);
                    callback(false);
                    return;
                }

                PropDict req = new PropDict();
                req.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                req.Add("JobID", jobid);
                req.Add("IsSpecialPagesChanged", isSpecialPagesChanged);
                Logger.Info("IsReadyGetLayout(jobId={0}, ClientUniequeId={1})",
                    jobid, SystemConfiguration.Current.ClientUniqueID);
                ResourceProxy.IsReadyGetLayout(req, (result, resp) =>
                {
                    // Only ServiceResult.OK counts as ready, and the response body is ignored.
                    callback(result == ServiceResult.OK);
                });
            }
            else
            {
                callback(true);
            }
        }

        /// <summary>
        /// インポジレイアウト取得.
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="req"></param>
        /// <param name="callback"></param>
        /// <param name="progressCallback"></param>
        public static void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback, Action progressCallback)
        {
            // Removing the delegate from itself empties its invocation list, so only the progress
            // callback of the latest call stays subscribed.
            ProgressEvent -= ProgressEvent;
            ProgressEvent += (s, e) => progressCallback();
            // A request for the job that is already being fetched is merged into the pending stack
            // instead of being sent. This call's callback is not stored; the running chain's
            // callback later receives the result of the merged follow-up fetch.
            if (Current.NowGettingLayout && Current.JobId == jobid && !Current.NowDeletingLayout)
            {
                Current.MergeRequestStack(req);
                Logger.Info("Now GettingLayout MergeRequestStack (jobId={0}, ClientUniequeId={1})",
                                              jobid, SystemConfiguration.Current.ClientUniqueID);
                return;
            }
            _getImpositionLayout(jobid, req, callback);   
        }

        /// <summary>
        /// インポジレイアウト取得.
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="req"></param>
        /// <param name="callback"></param>
        private static void _getImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback)
        {
            // Waits for any exit and then any fetch of this job to finish. The ready flag is
            // ignored because both waits in this class always pass true.
            WaitGetImpositionLayoutReady(jobid, (r) =>
            {
                // Stored as the base that MergeRequestStack copies before it layers newer requests
                // on top.
                Current.PreRequest = req;
                // Another fetch for the same job began while this one waited, so this one waits
                // again rather than running two fetches at once.
                if (Current.NowGettingLayout && Current.JobId == jobid)
                {
                    Logger.Info("NowGettingLayout. Retry Wait Process");
                    _getImpositionLayout(jobid, req, callback);
                }
                else
                {
                    StartGetLayout(jobid);
                    ResourceProxy.GetImpositionLayout(req, (result, isTimeout, resp) =>
                    {
                        // The busy state and the progress subscription are cleared before any
                        // follow-up, so a recursive call does not wait on its own fetch.
                        EndGetLayout(jobid);
                        // On timeout, pending merged requests are dropped and the result goes
                        // straight to the caller.
                        if (isTimeout)
                        {
                            Current.IsTimeOut = true;
                            Current.RequestStack = null;
                            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
                            callback(result, isTimeout, resp);
                        }
                        else if (Current.RequestStack != null)
                        {
                            // RequestStack returns a copy, so clearing the stored stack afterwards
                            // leaves the request passed here intact. The callback fires only after
                            // the last follow-up returns.
                            _getImpositionLayout(jobid, Current.RequestStack, callback);
                            Current.RequestStack = null;
                        }
                        else
                        {
                            callback(result, isTimeout, resp);
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Chains the two waits. The fetch wait starts only after the exit wait has called back,
        /// and the result is true only when both report true.
        /// </summary>
        private static void WaitGetImpositionLayoutReady(uint jobid, Action<bool> completed)
        {
            WaitDeleteLayout(jobid, (r1) =>
            {
                WaitGetLayout(jobid, (r2) =>
                {
                    completed(r1 && r2);
                });

            });
        }

        /// <summary>
        /// レイアウト取得中状態にする.
        /// </summary>
        /// <param name="jobId"></param>
        private static void StartGetLayout(uint jobId)
        {
            // Setting JobId here is what makes later WaitGetLayout and WaitDeleteLayout calls for
            // this job start a polling thread.
            Current.JobId = jobId;
            Current.NowGettingLayout = true;
            ServiceLocator.Event.AddEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
            // Every fetch starts its progress at 0 of 1.
            ProgressMax = 1;
            Progress = 0;
            Logger.Info("GetImpositionLayout Start(jobId={0}, ClientUniequeId={1})",
                      jobId, SystemConfiguration.Current.ClientUniqueID);
        }

        /// <summary>
        /// Progressイベント発生時.
        /// </summary>
        /// <param name="e"></param>
        private static void GetImpositionLayoutProgress(ServerEventArgs e)
        {
            PropDict args = e.args;
            // Progress events are broadcast to all clients, so only events tagged with this
            // client's ID are applied. A field missing from the event keeps its current value.
            if (args.Get<int>("ClientUniqueID") == SystemConfiguration.Current.ClientUniqueID)
            {
                ProgressMax = args.Contains("ProgressMax") ? args.Get<uint>("ProgressMax") : ProgressMax;
                Progress = args.Contains("Progress") ? args.Get<uint>("Progress") : Progress;
            }
        }

        /// <summary>
        /// レイアウト取得中を解除する.
        /// </summary>
        /// <param name="jobId"></param>
        private static void EndGetLayout(uint jobId)
        {
            Logger.Info("GetImpositionLayout End(jobId={0}, ClientUniequeId={1})",
                      jobId, SystemConfiguration.Current.ClientUniqueID);
            Current.NowGettingLayout = false;
            // Also clears the cancel flag, so CancelImpositionLayout can mark the next fetch.
            Current.NowCancelingLayout = false;
            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
            ProgressMax = 1;
            Progress = 0;
        }

        /// <summary>
        /// GetImpositionLayout中か確認する.
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void WaitGetLayout(uint jobId, Action<bool> callback)
        {
            // Each waiter keeps its own callback, which its wake-up invokes once.
            Current.GetCallback = callback;
            // Only a matching job id starts a waiter thread. Otherwise the callback runs
            // synchronously on the caller's thread.
            if (Current.JobId == jobId)
            {
                Thread thread = new Thread(_waitGetLayoutThread);
                // The item is captured together with the callback, so the thread keeps polling
                // that instance even if Current is replaced.
                thread.Start(Tuple.Create(Current, callback));
            }
            else
            {
                callback(true);
            }
        }

        /// <summary>
        /// GetImpositionLayout中か確認する.
        /// </summary>
        /// <param name="param"></param>
        private static void _waitGetLayoutThread(object param)
        {
            Tuple<ImpositionProcItem, Action<bool>> waiter = param as Tuple<ImpositionProcItem, Action<bool>>;
            ImpositionProcItem item = waiter.Item1;
            if (item.NowGettingLayout)
            {
                Logger.Info("Wait GettingLayout...");
            }
            // Polls every 100 ms. A timeout also ends the wait, so a fetch that timed out releases
            // its waiters.
            while (item.NowGettingLayout && !item.IsTimeOut)
            {
                Thread.Sleep(100);
            }
            // The callback is queued asynchronously on view's dispatcher, so it runs on the UI
            // thread rather than on this worker thread.
            view.Dispatcher.BeginInvoke(new CallbackDelegate(() => waiter.Item2(true)));
        }

        /// <summary>デリゲート</summary>
        private delegate void CallbackDelegate();
        /// <summary>デリゲート</summary>
        private static CallbackDelegate GetCallbackDelegate = new CallbackDelegate(GetCallBackStart);
        public static void GetCallBackStart()
        {
            // Invokes the callback stored by the latest WaitGetLayout call. It throws if no
            // callback has been stored yet.
            Current.GetCallback(true);
        }

        /// <summary>
        /// インポジレイアウトキャンセルイベント.
        /// </summary>
        private static void CancelImpositionLayout()
        {
            // Marks the cancellation at most once per fetch; EndGetLayout resets the flag.
            if (!Current.NowCancelingLayout)
            {
                PropDict req = new PropDict();
                req.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                Current.NowCancelingLayout = true;
            }
        }

        /// <summary>
        /// インポジ終了.
        /// </summary>
        /// <param name="jobid"></param>
        public static void ExitImposer(uint jobid)
        {
            // Discards the pending merged requests, so a running fetch finds no follow-up to send.
            Current.RequestStack = null;
            // Sets JobId and the deleting flag before the server call, so fetches for this job
            // wait until EndDeleteLayout runs.
            StartDeleteLayout(jobid);
            _exitImposer(jobid);
        }

        private static void _exitImposer(uint jobid)
        {
            PropDict dict = new PropDict();
            dict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            dict.Add("JobID", jobid);
            Logger.Info("ExitImposer (jobId={0} ClientUniequeId={1} GettingLayout={2})",
                      jobid, SystemConfiguration.Current.ClientUniqueID, Current.NowGettingLayout);
            ResourceProxy.ExitImposer(dict, (result, resp) =>
            {
                // Runs whatever the result is, which releases the delete waiters whose threads
                // poll NowDeletingLayout.
                EndDeleteLayout();
            });
        }

        /// <summary>
        /// レイアウト取得中状態にする.
        /// </summary>
        /// <param name="jobId"></param>
        private static void StartDeleteLayout(uint jobId)
        {
            Current.JobId = jobId;
            Current.NowDeletingLayout = true;
        }

        /// <summary>
        /// レイアウト取得中を解除する.
        /// </summary>
        private static void EndDeleteLayout()
        {
            Current.NowDeletingLayout = false;
            Current.RequestStack = null;
        }

        /// <summary>
        /// DeleteLayout中か確認する.
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void WaitDeleteLayout(uint jobId, Action<bool> callback)
        {
            Current.DeletedCallback = callback;
            // Same rule as WaitGetLayout: only a matching job id starts a polling thread.
            if (Current.JobId == jobId)
            {
                Thread thread = new Thread(_waitDeleteLayoutThread);
                thread.Start(Tuple.Create(Current, callback));
            }
            else
            {
                callback(true);
            }
        }

        /// <summary>
        /// DeleteLayout中か確認する.
        /// </summary>
        /// <param name="param"></param>
        private static void _waitDeleteLayoutThread(object param)
        {
            Tuple<ImpositionProcItem, Action<bool>> waiter = param as Tuple<ImpositionProcItem, Action<bool>>;
            ImpositionProcItem item = waiter.Item1;
            if (item.NowDeletingLayout)
            {
                Logger.Info("Wait DeletingImpLibInstance...");
            }
            // This loop has no timeout, so waiters stay until EndDeleteLayout clears the flag.
            while (item.NowDeletingLayout)
            {
                Thread.Sleep(100);
            }
            view.Dispatcher.BeginInvoke(new CallbackDelegate(() => waiter.Item2(true)));
        }
        /// <summary>デリゲート</summary>
        private static CallbackDelegate callbackDelegate = new CallbackDelegate(DeletedCallBackStart);
        public static void DeletedCallBackStart()
        {
            // Same as GetCallBackStart, but for the callback stored by WaitDeleteLayout.
            Current.DeletedCallback(true);
        }

        #region クラス
        /// <summary>
        /// Holds the shared busy flags, the last sent request and the pending merged request. Every
        /// stored field is read and written under the one _mutex, because waiter threads poll the
        /// flags while the UI thread changes them.
        /// </summary>
        public class ImpositionProcItem
        {
            private uint _jobId;
            private bool _nowGettingLayout;
            private bool _nowDeletingLayout;
            private bool _nowCancelingLayout;
            private bool _isTimeOut;
            private PropDict _preRequest;
            private PropDict _requestStack;
            private Action<bool> _deletedCallback;
            private Action<bool> _getCallback;

            public uint JobId
            {
                get { lock (_mutex) { return _jobId; } }
                set { lock (_mutex) { _jobId = value; } }
            }

            public bool NowGettingLayout
            {
                get { lock (_mutex) { return _nowGettingLayout; } }
                set { lock (_mutex) { _nowGettingLayout = value; } }
            }
            public bool NowDeletingLayout
            {
                get { lock (_mutex) { return _nowDeletingLayout; } }
                set { lock (_mutex) { _nowDeletingLayout = value; } }
            }
            public bool NowCancelingLayout
            {
                get { lock (_mutex) { return _nowCancelingLayout; } }
                set { lock (_mutex) { _nowCancelingLayout = value; } }
            }
            public bool IsProcessing
            {
                get { return NowGettingLayout || NowDeletingLayout; }
            }
            public bool IsTimeOut
            {
                get { lock (_mutex) { return _isTimeOut; } }
                set { lock (_mutex) { _isTimeOut = value; } }
            }
            public PropDict PreRequest
            {
                get { lock (_mutex) { return _preRequest; } }
                set { lock (_mutex) { _preRequest = value; } }
            }

            /// <summary>
            /// Returns a fresh copy of the pending stack, or null when none is pending, so callers
            /// can pass the copy on while the stored stack is cleared.
            /// </summary>
            public PropDict RequestStack
            {
                get
                {
                    PropDict result = null;
                    lock (_mutex)
                    {
                        if (_requestStack != null)
                        {
                            result = new PropDict();
                            result.Merge(_requestStack);
                        }
                    }
                    return result;
                }
                set { lock (_mutex) { _requestStack = value; } }
            }

            /// <summary>
            /// Merges a request into the pending stack, and passing null clears it. The first merge
            /// seeds the stack from PreRequest, the request in flight, so the follow-up carries its
            /// full settings. Later keys overwrite earlier ones, except for three flags that are
            /// combined. IsInitialized stays true only if every merged request had it, so true then
            /// false gives false. IsExistThumbnailEditInfo and IsExistLayoutEditInfo stay true once
            /// any request set them, so false then true gives true.
            /// </summary>
            public void MergeRequestStack(PropDict value)
            {
                lock (_mutex)
                {
                    if (value == null)
                    {
                        _requestStack = null;
                    }
                    else
                    {
                        if (_requestStack == null)
                        {
                            _requestStack = new PropDict();
                            // Reading PreRequest takes _mutex again, which works because a C# lock
                            // is reentrant on the same thread.
                            _requestStack.Merge(PreRequest);
                        }
                        // These flags are read before the merge because Merge overwrites these
                        // keys with the new request's values.
                        bool IsInitialized = _requestStack.Get<bool>("IsInitialized");
                        bool IsExistThumbnailEditInfo = _requestStack.Get<bool>("IsExistThumbnailEditInfo");
                        bool IsExistLayoutEditInfo = _requestStack.Get<bool>("IsExistLayoutEditInfo");
                        _requestStack.Merge(value);
                        _requestStack.Set<bool>("IsInitialized", IsInitialized && value.Get<bool>("IsInitialized"));
                        _requestStack.Set<bool>("IsExistThumbnailEditInfo", IsExistThumbnailEditInfo || value.Get<bool>("IsExistThumbnailEditInfo"));
                        _requestStack.Set<bool>("IsExistLayoutEditInfo", IsExistLayoutEditInfo || value.Get<bool>("IsExistLayoutEditInfo"));
                    }
                }
            }

            public Action<bool> DeletedCallback
            {
                get { lock (_mutex) { return _deletedCallback; } }
                set { lock (_mutex) { _deletedCallback = value; } }
            }
            public Action<bool> GetCallback
            {
                get { lock (_mutex) { return _getCallback; } }
                set { lock (_mutex) { _getCallback = value; } }
            }
            private object _mutex = new object();
        }
        #endregion
    }
}
