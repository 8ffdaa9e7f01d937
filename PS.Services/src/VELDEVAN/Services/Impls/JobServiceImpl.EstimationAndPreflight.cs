/*
 * Sends job-service requests to the remote print service and hands each result back through a
 * caller-supplied callback. Each public method builds a key from RetryableServiceProxy.cmdId and
 * starts a retryable operation under it. That operation fills a request object and calls the
 * matching ServiceProxy Async method with a typed completion lambda. The completion first calls
 * stop with the same key. On error it logs, then either restarts once with retry: false or calls
 * the callback with fallback values. On success it passes the server's result fields through. Each
 * private *Completed handler reads the completion lambda back out of UserState and invokes it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Asks the server whether ripped data exists for jobId and reports (status, ripped). After
        /// a failed call and no allowed retry, it reports (ServiceResult.Error, false), so a false
        /// flag alone does not mean "no ripped data"; check the status first.
        /// </summary>
        public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
        {
            // The key pairs the operation name with cmdId as read at this moment. The closures
            // below capture it, so stop and any restart refer to the same key as this start.
            var key = string.Format("JobService_isAvailableRippedData_{0}", RetryableServiceProxy.cmdId);
            // The lambda captures only the method parameters and key, so running it again builds
            // and sends an identical fresh request.
            RetryableServiceProxy.start(key, () => {
                var args = new isAvailableRippedData();
                args.jobId = jobId;
                // The completion lambda is cast to exactly
                // Action<isAvailableRippedDataCompletedEventArgs> because the completed handler
                // recovers it with `as` of that type. With any other type, `as` yields null and
                // the handler's invocation throws NullReferenceException.
                ServiceProxy.isAvailableRippedDataAsync(args, (Action<isAvailableRippedDataCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    // stop runs before the error check, so the keyed operation is closed on every
                    // outcome. It also reports whether one more attempt is allowed and which
                    // action to run for it.
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When a retry is allowed, this completion returns without calling
                        // callback. The callback then fires only from the completion of the
                        // restarted attempt.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses key and retryMethod but passes retry: false,
                            // which the log line above labels as the single permitted retry.
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Fallback for a failure with no retry left: Error status and false.
                        callback(ServiceResult.Error, false);
                        return;
                    }
                    // Status and flag come straight from the server's result, with no mapping.
                    callback(e.Result.status, e.Result.ripped);
                }));
            });
        }
        /// <summary>
        /// Relays the completed event to the per-call lambda carried in UserState, so each
        /// request's handling stays in its own closure. A null or differently typed UserState makes
        /// this call throw NullReferenceException.
        /// </summary>
        private void ServiceProxy_isAvailableRippedDataCompleted(object sender, isAvailableRippedDataCompletedEventArgs e)
        {
            (e.UserState as Action<isAvailableRippedDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends clientID and jobId in one request. Success reports the server status together with
        /// its bResult flag; a final failure reports (Error, false).
        /// </summary>
        public void TransformToJointJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
        {
            // Same key scheme as the other calls: operation name plus cmdId at call time, shared
            // by start, stop and restart.
            var key = string.Format("JobService_transformToJointJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new transformToJointJob();
                args.clientID = clientID;
                args.jobId = jobId;
                ServiceProxy.transformToJointJobAsync(args, (Action<transformToJointJobCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // As in IsAvailableRippedData, the false here comes from the failure path,
                        // so only the status separates it from a server answer of false.
                        callback(ServiceResult.Error, false);
                        return;
                    }
                    callback(e.Result.status, e.Result.bResult);
                }));
            });
        }
        /// <summary>
        /// Invokes the transformToJointJob completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_transformToJointJobCompleted(object sender, transformToJointJobCompletedEventArgs e)
        {
            (e.UserState as Action<transformToJointJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Locks one job for clientID. Unlike most methods here, a final failure reports
        /// ServiceResult.CommunicationError rather than ServiceResult.Error. On success the
        /// server's result passes through, so callers can tell a transport failure from a refusal
        /// by the server.
        /// </summary>
        public void LockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_lockJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new lockJob();
                args.clientID = clientID;
                // The parameter named id is sent as the request's jobId.
                args.jobId = id;
                ServiceProxy.lockJobAsync(args, (Action<lockJobCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Failure value for lock and unlock requests: CommunicationError, with no
                        // extra payload.
                        callback(ServiceResult.CommunicationError);
                        return;
                    }
                    // The status sits in e.Result.result here, not in a field named status as in
                    // the multi-job calls.
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the lockJob completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_lockJobCompleted(object sender, lockJobCompletedEventArgs e)
        {
            (e.UserState as Action<lockJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Unlocks one job for clientID, with the same flow, failure value and result field as
        /// LockJob. The key prefix is spelled "UnlockJob" with a capital U, so its log lines differ
        /// in case from the lockJob ones.
        /// </summary>
        public void UnlockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_UnlockJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new unlockJob();
                args.clientID = clientID;
                args.jobId = id;
                ServiceProxy.unlockJobAsync(args, (Action<unlockJobCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.CommunicationError);
                        return;
                    }
                    // Passes the server's result unchanged.
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the unlockJob completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_unlockJobCompleted(object sender, unlockJobCompletedEventArgs e)
        {
            (e.UserState as Action<unlockJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Locks the jobs in ary with one request instead of one call per job. The callback
        /// receives a single job id and a status from the server.
        /// </summary>
        public void LockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            var key = string.Format("JobService_lockMultiJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new lockMultiJobs();
                args.clientID = clientID;
                // The whole PropArray goes into the request as its jobs field; nothing here checks
                // it for null or emptiness.
                args.jobs = ary;
                ServiceProxy.lockMultiJobsAsync(args, (Action<lockMultiJobsCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // A final failure reports job id 0 with CommunicationError. Callers should
                        // act on the status before using the id.
                        callback(0, ServiceResult.CommunicationError);
                        return;
                    }
                    // The server's jobId and status are forwarded in that order, matching the
                    // callback's (uint, ServiceResult) signature.
                    callback(e.Result.jobId, e.Result.status);
                }));
            });
        }
        /// <summary>
        /// Invokes the lockMultiJobs completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_lockMultiJobsCompleted(object sender, lockMultiJobsCompletedEventArgs e)
        {
            (e.UserState as Action<lockMultiJobsCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Unlocks the jobs in ary with one request, the counterpart of LockMultiJobs. It has the
        /// same (jobId, status) reporting and the same (0, CommunicationError) failure value.
        /// </summary>
        public void UnlockMultiJobs(int clientID, PropArray ary,  Action<uint, ServiceResult> callback)
        {
            var key = string.Format("JobService_UnlockMultiJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new unlockMultiJobs();
                args.clientID = clientID;
                args.jobs = ary;
                ServiceProxy.unlockMultiJobsAsync(args, (Action<unlockMultiJobsCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Same fallback as LockMultiJobs: id 0 with CommunicationError.
                        callback(0, ServiceResult.CommunicationError);
                        return;
                    }
                    callback(e.Result.jobId, e.Result.status);
                }));
            });
        }

        /// <summary>
        /// Invokes the unlockMultiJobs completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_unlockMultiJobsCompleted(object sender, unlockMultiJobsCompletedEventArgs e)
        {
            (e.UserState as Action<unlockMultiJobsCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the ink-estimation properties for jobId as a PropDict. The callback receives
        /// null props after a final failure, so check the status before reading the dictionary.
        /// </summary>
        public void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getInkEstimationJobInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new getInkEstimationJobInfo();
                args.jobId = jobId;
                ServiceProxy.getInkEstimationJobInfoAsync(args, (Action<getInkEstimationJobInfoCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // A failure yields Error and a null PropDict, not an empty one.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Status and props are forwarded as the server returned them.
                    callback(e.Result.status, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the getInkEstimationJobInfo completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getInkEstimationJobInfoCompleted(object sender, getInkEstimationJobInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getInkEstimationJobInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a caller-built PropDict to start collecting ink estimation and returns the
        /// server's PropDict. The request carries no separate job id, so whatever identifies the
        /// job must already be inside props.
        /// </summary>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_collectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new collectJobInkEstimation();
                // props is assigned to the request without being checked or changed.
                args.props = props;
                ServiceProxy.collectJobInkEstimationAsync(args, (Action<collectJobInkEstimationCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Failure yields Error and null props, as in the other ink-estimation
                        // calls.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the collectJobInkEstimation completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_collectJobInkEstimationCompleted(object sender, collectJobInkEstimationCompletedEventArgs e)
        {
            (e.UserState as Action<collectJobInkEstimationCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a PropDict to cancel an ink-estimation collection. It has the same (status, props)
        /// reporting and the same (Error, null) failure value as CollectJobInkEstimation.
        /// </summary>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_cancelCollectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new cancelCollectJobInkEstimation();
                args.props = props;
                ServiceProxy.cancelCollectJobInkEstimationAsync(args, (Action<cancelCollectJobInkEstimationCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the cancelCollectJobInkEstimation completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_cancelCollectJobInkEstimationCompleted(object sender, cancelCollectJobInkEstimationCompletedEventArgs e)
        {
            (e.UserState as Action<cancelCollectJobInkEstimationCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a PropDict asking the server to remove an ink-estimation image and returns the
        /// server's PropDict. A final failure reports (Error, null).
        /// </summary>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_removeCollectJobInkEstimationImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new removeCollectJobInkEstimationImage();
                args.props = props;
                ServiceProxy.removeCollectJobInkEstimationImageAsync(args, (Action<removeCollectJobInkEstimationImageCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the removeCollectJobInkEstimationImage completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_removeCollectJobInkEstimationImageCompleted(object sender, removeCollectJobInkEstimationImageCompletedEventArgs e)
        {
            (e.UserState as Action<removeCollectJobInkEstimationImageCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a PropDict asking the server to save an ink-estimation coverage file and returns
        /// its PropDict. Which file and where are decided by the contents of props alone.
        /// </summary>
        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_saveJobInkEstimationCoverageFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                var args = new saveJobInkEstimationCoverageFile();
                args.props = props;
                ServiceProxy.saveJobInkEstimationCoverageFileAsync(args, (Action<saveJobInkEstimationCoverageFileCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the saveJobInkEstimationCoverageFile completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_saveJobInkEstimationCoverageFileCompleted(object sender, saveJobInkEstimationCoverageFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveJobInkEstimationCoverageFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The public name says Create, but the request type, the proxy call and the key all use
        /// makePSPreflight. Log lines for this call therefore show the makePSPreflight key.
        /// </summary>
        public void CreatePSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_makePSPreflight_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new makePSPreflight();
                args.jobId = jobId;
                ServiceProxy.makePSPreflightAsync(args, (Action<makePSPreflightCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // A failure reports only ServiceResult.Error, because this callback
                        // carries no payload.
                        callback(ServiceResult.Error);
                        return;
                    }
                    // The status comes from e.Result.result.
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the makePSPreflight completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_makePSPreflightCompleted(object sender, makePSPreflightCompletedEventArgs e)
        {
            (e.UserState as Action<makePSPreflightCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends jobId in a printPSPreflight request and reports only the resulting status.
        /// </summary>
        public void PrintPSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_printPSPreflight_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new printPSPreflight();
                args.jobId = jobId;
                ServiceProxy.printPSPreflightAsync(args, (Action<printPSPreflightCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the printPSPreflight completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_printPSPreflightCompleted(object sender, printPSPreflightCompletedEventArgs e)
        {
            (e.UserState as Action<printPSPreflightCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the preflight report for jobId as a PropDict. Unlike the ink-estimation calls,
        /// the status is read from e.Result.result rather than e.Result.status.
        /// </summary>
        public void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getPSPreflightReport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new getPSPreflightReport();
                args.jobId = jobId;
                ServiceProxy.getPSPreflightReportAsync(args, (Action<getPSPreflightReportCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Failure yields Error and null props.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.result, e.Result.props);
                }));
            });
        }
        /// <summary>
        /// Invokes the getPSPreflightReport completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getPSPreflightReportCompleted(object sender, getPSPreflightReportCompletedEventArgs e)
        {
            (e.UserState as Action<getPSPreflightReportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The public name is RegistPSPreflightSpotColor, but the request, the proxy call and the
        /// key use registPreflightSpotColor without "PS".
        /// </summary>
        public void RegistPSPreflightSpotColor(uint jobId, Action<ServiceResult> callback)
        {
            // The key string repeats the remote operation name exactly, so log searches should use
            // registPreflightSpotColor.
            var key = string.Format("JobService_registPreflightSpotColor_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new registPreflightSpotColor();
                args.jobId = jobId;
                ServiceProxy.registPreflightSpotColorAsync(args, (Action<registPreflightSpotColorCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the registPreflightSpotColor completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_registPreflightSpotColorCompleted(object sender, registPreflightSpotColorCompletedEventArgs e)
        {
            (e.UserState as Action<registPreflightSpotColorCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to save a preflight file for jobId. fileType and resolution are passed
        /// through as raw uint values with no range check here.
        /// </summary>
        public void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_saveFilePreflight_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new saveFilePreflight();
                args.jobId = jobId;
                // The request field for the file kind is named type, not fileType.
                args.type = fileType;
                args.resolution = resolution;
                ServiceProxy.saveFilePreflightAsync(args, (Action<saveFilePreflightCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    // Only the status is returned; the callback receives no information about the
                    // saved file.
                    callback(e.Result.result);
                }));
            });
        }
        /// <summary>
        /// Invokes the saveFilePreflight completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_saveFilePreflightCompleted(object sender, saveFilePreflightCompletedEventArgs e)
        {
            (e.UserState as Action<saveFilePreflightCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to load jobs from files in dirPath, with each parameter copied into one
        /// field of the loadJobFile request. Only a status comes back, so the callback learns
        /// nothing about the jobs it created.
        /// </summary>
        public void LoadJobFile(int requestId, string dirPath, PropArray fileList, JobLoadDestinationType spoolMode,
            JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, 
            string userName, bool storeFolder, string FolderName, Action<ServiceResult> callback)
        {
            // Logged once per call, before start, so a retried request does not log the path
            // again.
            Logger.Debug("load job from local file: dirPath={0}", dirPath);
            var key = string.Format("JobService_loadJobFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new loadJobFile();
                // Several fields are renamed on the way to the request: requestId becomes
                // requestID, spoolMode becomes destType, and FolderName becomes folderName.
                args.requestID = requestId;
                args.dirPath = dirPath;
                args.fileList = fileList;
                args.destType = spoolMode;
                args.saveType = saveType;
                args.saveRippedData = saveRippedData;
                args.restoreSavedStatus = restoreSavedStatus;
                args.tagName = tagName;
                args.queueType = queueType;
                args.userName = userName;
                args.storeFolder = storeFolder;
                args.folderName = FolderName;

                // Same completion flow as every other call here: stop, log, at most one restart,
                // then the callback.
                ServiceProxy.loadJobFileAsync(args, (Action<loadJobFileCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // The failure value is Error, unlike the CommunicationError used by the
                        // lock calls.
                        callback(ServiceResult.Error);
                        return;
                    }
                    // On success, only e.Result.status reaches the callback.
                    callback(e.Result.status);
                }));
            });
        }
        /// <summary>
        /// Invokes the loadJobFile completion lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_loadJobFileCompleted(object sender, loadJobFileCompletedEventArgs e)
        {
            (e.UserState as Action<loadJobFileCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Asks the server to save the jobs listed in holdJobIdList to files under dirPath. The
        /// callback receives the status and a PropArray from the server.
        /// </summary>
        public void SaveJobFile(int requestId, string dirPath,PropArray holdJobIdList,
                                bool useCompress, bool useCustomFileName, string customFileName,bool overwrite,
                                Action<ServiceResult, PropArray> callback)
        {
            // Logged once per call, before any attempt is started.
            Logger.Debug("save job to local file: dirPath={0}", dirPath);
            var key = string.Format("JobService_saveJobFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var args = new saveJobFile();
                args.requestID = requestId;
                args.dirPath = dirPath;
                // The caller's holdJobIdList is sent as the request's jobIdList.
                args.jobIdList = holdJobIdList;
                args.useCompress = useCompress;
                args.useCustomFileName = useCustomFileName;
                args.customFileName = customFileName;
                args.overwrite = overwrite;
                ServiceProxy.saveJobFileAsync(args, (Action<saveJobFileCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryMethod;
                    RetryableServiceProxy.stop(key, out retry, out retryMethod);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryMethod, retry: false);
                            return;
                        }
                        // Failure yields Error and a null PropArray, so check the status before
                        // reading the array.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The server's status and its ary result are forwarded unchanged.
                    callback(e.Result.status, e.Result.ary);
                }));
            });
        }
    }
}
