/*
 * Wraps six remote job-service requests (LCDS operation history, two OTEXT calls, and reading,
 * saving and deleting the account log) in one callback-based calling pattern with a retry. Each
 * public method builds a key from an operation prefix and RetryableServiceProxy.cmdId, registers a
 * request lambda under that key with RetryableServiceProxy.start, and inside it calls the matching
 * async proxy method, passing a completion lambda as the last argument. The private completed
 * handlers read that lambda back from the event's UserState and invoke it. The completion lambda
 * first calls stop with the same key, then either restarts the saved action, reports
 * CommunicationError, or forwards the service's answer to the caller's callback.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Completion handler for getLcdsOpeInfo. It recovers the delegate stored as UserState and
        /// runs it with the event args, so each call's own lambda handles its result; UserState
        /// must be an Action of this args type, or the cast yields null and Invoke throws.
        /// </summary>
        private void ServiceProxy_getLcdsOpeInfoCompleted(object sender, getLcdsOpeInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getLcdsOpeInfoCompletedEventArgs>).Invoke(e);
        }
        /// <returns>LCDSオペ情報</returns>
        public void GetLCDSOpeInfoHistory(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getLcdsOpeInfoHistory");
            // The same key string must reach both start and stop, because that is how this
            // request's entry is matched when it completes.
            string key = string.Format("JobService_getLcdsOpeInfoHistory_{0}", RetryableServiceProxy.cmdId);
            // The lambda passed here is the unit that can be replayed; the final true marks the
            // first attempt, and the retry path passes false instead.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLcdsOpeInfoHistoryAsync(id, new Action<getLcdsOpeInfoHistoryCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    // stop runs before the error check, so the entry is closed on success and
                    // failure alike; it returns whether a retry is allowed and the action to
                    // replay.
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Trace: the first attempt fails and retriable is true, so the saved
                        // action restarts with false. The caller's callback is not called on this
                        // path; it waits for the replayed attempt's own completion.
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.CommunicationError, null);
                        }
                        // Returning here keeps the success callback from also firing, so each
                        // completion calls the callback at most once.
                        return;
                    }
                    // Status and data come straight from the event args, unchanged.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the getLcdsOpeInfoHistory completed event to the lambda built in
        /// GetLCDSOpeInfoHistory.
        /// </summary>
        private void ServiceProxy_getLcdsOpeInfoHistoryCompleted(object sender, getLcdsOpeInfoHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getLcdsOpeInfoHistoryCompletedEventArgs>).Invoke(e);
        }
        /// <returns>サービスの実行結果</returns>
        public void ReplyOTEXT(uint jobId, uint pageNo, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ReplyOTEXT");
            string key = string.Format("JobService_replyOTEXT_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.replyOTEXTAsync(jobId, pageNo, new Action<replyOTEXTCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    // Here e.Result is itself the ServiceResult, whereas the data-returning calls
                    // pass e.status and e.Result separately.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the replyOTEXT completed event to the lambda built in ReplyOTEXT.
        /// </summary>
        private void ServiceProxy_replyOTEXTCompleted(object sender, replyOTEXTCompletedEventArgs e)
        {
            (e.UserState as Action<replyOTEXTCompletedEventArgs>).Invoke(e);
        }
        /// <returns>サービスの実行結果</returns>
        public void NotifyOTEXTRequest(Action<ServiceResult> callback)
        {
            Logger.Debug("calling NotifyOTEXTRequest");
            string key = string.Format("JobService_notifyOTEXTRequest_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.notifyOTEXTRequestAsync(new Action<notifyOTEXTRequestCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the notifyOTEXTRequest completed event to the lambda built in NotifyOTEXTRequest.
        /// </summary>
        private void ServiceProxy_notifyOTEXTRequestCompleted(object sender, notifyOTEXTRequestCompletedEventArgs e)
        {
            (e.UserState as Action<notifyOTEXTRequestCompletedEventArgs>).Invoke(e);
        }
        /// <returns>アカウントログ情報</returns>
        public void GetAccountLog(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getAccountLog");
            string key = string.Format("JobService_getAccountLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAccountLogAsync(new Action<getAccountLogCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The array is null on this path, so callers must check the status
                            // before using it.
                            callback(ServiceResult.CommunicationError, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the getAccountLog completed event to the lambda built in GetAccountLog.
        /// </summary>
        private void ServiceProxy_getAccountLogCompleted(object sender, getAccountLogCompletedEventArgs e)
        {
            (e.UserState as Action<getAccountLogCompletedEventArgs>).Invoke(e);
        }
        /// <returns>サービスの実行結果</returns>
        public void SaveAccountLog(string folderPath, string fileName, string csvSeparator, uint code, Action<ServiceResult> callback)
        {
            Logger.Debug("calling saveAccountLog");
            string key = string.Format("JobService_saveAccountLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The parameters are captured by the request lambda, so a retry resends the same
                // values.
                ServiceProxy.saveAccountLogAsync(folderPath, fileName, csvSeparator, code, new Action<saveAccountLogCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_saveAccountLogCompleted(object sender, saveAccountLogCompletedEventArgs e)
        {
            (e.UserState as Action<saveAccountLogCompletedEventArgs>).Invoke(e);
        }
        /// <returns>サービスの実行結果</returns>
        public void DeleteAccountLog(uint jobID, Action<ServiceResult> callback)
        {
            Logger.Debug("calling deleteAccountLog");
            string key = string.Format("JobService_delteAccountLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteAccountLogAsync(jobID, new Action<deleteAccountLogCompletedEventArgs>(e =>
                {
                    bool retriable;
                    Action action;
                    RetryableServiceProxy.stop(key, out retriable, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Only retriable decides whether a retry happens; with no retry
                            // allowed, the caller hears CommunicationError at once.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the deleteAccountLog completed event to the lambda built in DeleteAccountLog,
        /// like every other handler in the class.
        /// </summary>
        private void ServiceProxy_deleteAccountLogCompleted(object sender, deleteAccountLogCompletedEventArgs e)
        {
            (e.UserState as Action<deleteAccountLogCompletedEventArgs>).Invoke(e);
        }
    }
}
