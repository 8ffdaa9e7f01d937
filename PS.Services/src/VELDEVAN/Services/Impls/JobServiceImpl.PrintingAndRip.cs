/*
 * Sends job, print, RIP-data and processing commands to the print server as asynchronous calls and
 * reports each outcome through a callback supplied by the caller. Each public method builds a key
 * from RetryableServiceProxy.cmdId and registers an action with RetryableServiceProxy.start. That
 * action creates the request and calls the matching ServiceProxy Async method with a completion
 * lambda. The lambda calls RetryableServiceProxy.stop under the same key, then does one of three
 * things: reruns the stored action when onceMore is set, reports a local error value, or forwards
 * the server's reply. The private ServiceProxy_*Completed methods cast the event's UserState back
 * to the typed Action and invoke it with the event arguments, which hands control to that lambda.
 */
using System;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Same dispatch pattern as the other completion handlers: the user state must be the typed
        /// result handler passed with the call.
        /// </summary>
        private void ServiceProxy_printJobCompleted(object sender, printJobCompletedEventArgs e)
        {
            (e.UserState as Action<printJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to promote the job with this id; the callback runs once, with the server
        /// result or with ServiceResult.Error after two failed attempts.
        /// </summary>
        public void PromoteJob(uint id, Action<ServiceResult> callback)
        {
            // PromoteJob returns nothing itself; the result reaches the caller only through
            // callback, from the completion lambda below.
            Logger.Debug("calling promoteJob: id={0}", id);

            // The key carries the current cmdId so that separate calls of the same command are
            // tracked apart; it is read before start, so the retry, which reuses the captured key,
            // stays tied to this call.
            var key = string.Format("JobService_promoteJob_{0}", RetryableServiceProxy.cmdId);

            // keepAlive true marks the first attempt as the one that may be retried; the whole
            // request is built inside the action so a retry sends a fresh request with the same
            // captured arguments.
            RetryableServiceProxy.start(key, () =>
            {
                var request = new promoteJob();
                // jobId is copied from the captured id parameter, a uint value, so the retry sends
                // the same number whatever the caller does with its own variable afterwards.
                request.jobId = id;

                // This lambda is what ServiceProxy_promoteJobCompleted expects to find in
                // UserState; its type must be exactly Action<promoteJobCompletedEventArgs>, or the
                // as-cast there yields null and the invocation throws.
                ServiceProxy.promoteJobAsync(request, new Action<promoteJobCompletedEventArgs>(result =>
                {
                    // Out locals need no initial value; stop must assign both before they are read
                    // below.
                    bool onceMore;
                    Action callbackAction;
                    // The pending entry for this key is released before the error check, so every
                    // completion ends the current attempt; onceMore and callbackAction report
                    // whether one more attempt is allowed and which action to rerun.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    // result.Result is read only on the branch where Error is null, so any reply
                    // body that arrives with an error is ignored.
                    if (result.Error != null)
                    {
                        // The full exception text is logged on every failed attempt, so a command
                        // that fails twice leaves two error entries before the callback runs.
                        Logger.Error(result.Error.ToString());

                        // Trace for two failures: the first completion gets onceMore true and
                        // restarts the action; the second completion gets onceMore false and takes
                        // the else branch with ServiceResult.Error.
                        if (onceMore)
                        {
                            // The key ends in the cmdId value read at the start, for example
                            // JobService_promoteJob_12 when cmdId was 12, so the retry can be
                            // matched to its first attempt in the log.
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reruns the same action under the same key with keepAlive
                            // false, so a second failure finds onceMore unset and reports the
                            // error; this is what limits the command to two attempts in total.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // The caller receives ServiceResult.Error with no exception detail;
                            // that detail exists only in the error log written above.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the server's own result is forwarded, which may itself be a
                        // failure status; ServiceResult.Error is produced locally only after the
                        // retry has also failed with a transport or service error.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Completion handler for promoteJob: it hands e to the lambda that PromoteJob passed with
        /// the call, and that lambda does the stop, retry and callback work.
        /// </summary>
        private void ServiceProxy_promoteJobCompleted(object sender, promoteJobCompletedEventArgs e)
        {
            (e.UserState as Action<promoteJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Raises the priority of one job; same one-retry flow and callback contract as PromoteJob.
        /// </summary>
        public void RaiseJobPriority(uint id, Action<ServiceResult> callback)
        {
            // Written before the key is built and outside the action, so this debug line appears
            // once per call and not again on retry.
            Logger.Debug("calling raiseJobPriority: id={0}", id);

            // A separate prefix per command keeps raiseJobPriority keys apart from promoteJob keys
            // even when both are formatted with the same cmdId value.
            var key = string.Format("JobService_raiseJobPriority_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new raiseJobPriority();
                // Only jobId is set; the priority and promote commands send no clientID, unlike
                // the print and RIP commands further down.
                request.jobId = id;

                // The explicit new Action<raiseJobPriorityCompletedEventArgs> fixes the delegate
                // type that ServiceProxy_raiseJobPriorityCompleted casts UserState to.
                ServiceProxy.raiseJobPriorityAsync(request, new Action<raiseJobPriorityCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // The captured key variable is passed, so stop receives exactly the string
                    // that start received for this call.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        // When onceMore is false the action is not rerun; this happens on the
                        // retry itself and whenever stop does not report one more attempt.
                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // callbackAction is the action stored under this key, so the retry
                            // builds a new raiseJobPriority request with the same id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // ServiceResult.Error is produced only on this path; a server reply
                            // that reports a failure comes through the success branch instead.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult for the priority change is passed on
                        // unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the raiseJobPriority completion lambda; the UserState it reads must
        /// be that lambda.
        /// </summary>
        private void ServiceProxy_raiseJobPriorityCompleted(object sender, raiseJobPriorityCompletedEventArgs e)
        {
            (e.UserState as Action<raiseJobPriorityCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lowers the priority of one job; same one-retry flow and callback contract as PromoteJob.
        /// </summary>
        public void LowerJobPriority(uint id, Action<ServiceResult> callback)
        {
            // Mirrors RaiseJobPriority. Only the request type, key prefix and proxy method differ,
            // so any change to the retry block has to be repeated in every method here.
            Logger.Debug("calling lowerJobPriority: id={0}", id);

            // Example: with cmdId 3 the key is JobService_lowerJobPriority_3, which differs from
            // JobService_raiseJobPriority_3, so a raise and a lower started with the same cmdId do
            // not share an entry.
            var key = string.Format("JobService_lowerJobPriority_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new lowerJobPriority();
                request.jobId = id;

                ServiceProxy.lowerJobPriorityAsync(request, new Action<lowerJobPriorityCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop runs first on every completion, success or failure, before any branch
                    // below can call start again under the same key.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart passes retry false, which is the only difference between
                            // this start and the outer one.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards result.Result.result without inspecting it.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the lowerJobPriority completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_lowerJobPriorityCompleted(object sender, lowerJobPriorityCompletedEventArgs e)
        {
            (e.UserState as Action<lowerJobPriorityCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests a proof print; on success the callback gets the id of the job the server
        /// created and its status.
        /// </summary>
        public void ProofPrint(int clientID, uint id, Action<uint, ServiceResult> callback)
        {
            // clientID is sent but not logged; only the job id appears in this debug line.
            Logger.Debug("calling proofPrint: id={0}", id);

            var key = string.Format("JobService_proofPrint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new proofPrint();
                // clientID is an int and jobId a uint; both are copied from captured parameters
                // into each new request, first attempt and retry alike.
                request.clientID = clientID;
                request.jobId = id;

                ServiceProxy.proofPrintAsync(request, new Action<proofPrintCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // Same release-then-decide order as in the other commands, so the retry below
                    // starts after this key has gone through stop.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The rerun action sends a new proofPrint request with the same
                            // clientID and id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // Zero stands in for the new job id when no reply was received, so
                            // callers should check the status before using the id.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Two reply fields are forwarded: newJobId, the job id the server returns,
                        // and status, instead of the result field that the single-job commands
                        // read.
                        callback(result.Result.newJobId, result.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the proofPrint completion lambda, which delivers the id and status
        /// pair.
        /// </summary>
        private void ServiceProxy_proofPrintCompleted(object sender, proofPrintCompletedEventArgs e)
        {
            (e.UserState as Action<proofPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a print-and-hold command for one job on behalf of clientID; same retry flow as
        /// PromoteJob.
        /// </summary>
        public void PrintAndHoldJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            // The log text and key use printAndHold, while the request type and proxy method use
            // printAndHoldJob.
            Logger.Debug("calling printAndHold: id={0}", id);

            var key = string.Format("JobService_printAndHold_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new printAndHoldJob();
                // Each attempt sends both clientID and jobId, copied from the captured parameters.
                request.clientID = clientID;
                request.jobId = id;

                ServiceProxy.printAndHoldJobAsync(request, new Action<printAndHoldJobCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // Both out values come from this one stop call; callbackAction is used only
                    // when onceMore is true.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry under the same key rebuilds the printAndHoldJob request
                            // from the captured clientID and id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result for the hold request goes to the caller unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the printAndHoldJob completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_printAndHoldJobCompleted(object sender, printAndHoldJobCompletedEventArgs e)
        {
            (e.UserState as Action<printAndHoldJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a rush print for one job; same retry flow as PromoteJob.
        /// </summary>
        public void RushPrint(int clientID, uint id, Action<ServiceResult> callback)
        {
            // Only id is logged; clientID goes to the server without appearing in the debug
            // output.
            Logger.Debug("calling rushPrint: id={0}", id);

            var key = string.Format("JobService_rushPrint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new rushPrint();
                request.clientID = clientID;
                // The request has the same clientID and jobId fields as printAndHoldJob; only the
                // request type and the proxy call differ.
                request.jobId = id;

                ServiceProxy.rushPrintAsync(request, new Action<rushPrintCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // As in the other commands, stop is called before result.Error is looked at.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // One retry at most follows from this start, as its retry flag is
                            // false.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The single ServiceResult from the rush print reply is forwarded as
                        // received.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the rushPrint completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_rushPrintCompleted(object sender, rushPrintCompletedEventArgs e)
        {
            (e.UserState as Action<rushPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Rush prints the jobs in ary as one request; the callback gets an index and a status from
        /// the server.
        /// </summary>
        public void RushPrintMulti(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            // No ids are logged because the jobs travel as one PropArray; this debug line only
            // marks that the call started.
            Logger.Debug("calling rushPrintMulti");

            var key = string.Format("JobService_rushPrintMulti_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new rushPrintMulti();
                request.clientID = clientID;
                // jobList is set from the captured ary each time the action runs, so the retry
                // uses the same ary variable as the first attempt.
                request.jobList = ary;

                ServiceProxy.rushPrintMultiAsync(request, new Action<rushPrintMultiCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop is called for the whole batch; the multi-job command has one key and
                    // one retry for all jobs together.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry resends the whole list, not only the jobs the first
                            // attempt may have reached.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // Zero is passed as the index when both attempts failed, so it is only
                            // meaningful when the status is not an error.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // index and status come from the same reply; the index is passed through
                        // as received, without any check against ary.
                        callback(result.Result.index, result.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the rushPrintMulti completion lambda, which delivers the index and
        /// status pair.
        /// </summary>
        private void ServiceProxy_rushPrintMultiCompleted(object sender, rushPrintMultiCompletedEventArgs e)
        {
            (e.UserState as Action<rushPrintMultiCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Forces one job to print on the given tray; the tray value is sent unchanged and only
        /// logged here.
        /// </summary>
        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback)
        {
            // Both id and tray are written to the debug log, once per call and not again on retry.
            Logger.Debug("calling forcePrint: id={0} tray={1}", id, tray);

            var key = string.Format("JobService_forcePrint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new forcePrint();
                request.clientID = clientID;
                request.jobId = id;
                // tray goes into the request as given; no range check is made here, so any uint
                // value reaches the server.
                request.tray = tray;

                ServiceProxy.forcePrintAsync(request, new Action<forcePrintCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // Releases this forcePrint key before the result is checked, like every
                    // command in this class.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry sends the same clientID, id and tray, all captured by the
                            // action.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult for the forced print is forwarded unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the forcePrint completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_forcePrintCompleted(object sender, forcePrintCompletedEventArgs e)
        {
            (e.UserState as Action<forcePrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to create RIP data for one job; same retry flow as PromoteJob.
        /// </summary>
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            // The public name says RipFile, but the log text, key and request all use
            // createRipData.
            Logger.Debug("calling createRipData: id={0}", id);

            var key = string.Format("JobService_createRipData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new createRipData();
                request.clientID = clientID;
                request.jobId = id;
                // The completion lambda is wrapped in an explicit Action of the event type, which
                // is the type ServiceProxy_createRipDataCompleted casts UserState to.
                ServiceProxy.createRipDataAsync(request, new Action<createRipDataCompletedEventArgs>((result) =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // The out values decide below whether this completion ends the call or starts
                    // its single retry.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The same action runs again, so the retry repeats the createRipData
                            // request for this clientID and id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The RIP creation result from the server is passed straight to the
                        // caller.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the createRipData completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_createRipDataCompleted(object sender, createRipDataCompletedEventArgs e)
        {
            (e.UserState as Action<createRipDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Creates RIP data from an info dictionary; the dictionary is captured by reference, so a
        /// retry sends whatever it holds at that moment.
        /// </summary>
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            // No debug line is written before this call, so a failed attempt shows up only through
            // the error and retry log entries.
            var key = string.Format("JobService_createRivRipData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new createRivRipData();
                request.infoDict = infoDict;
                ServiceProxy.createRivRipDataAsync(request, new Action<createRivRipDataCompletedEventArgs>((result) =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop is given the captured key, the exact string used by the start call
                    // above.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry builds a new createRivRipData request but puts the same
                            // infoDict into it.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult for the RIP creation is forwarded unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the createRivRipData completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_createRivRipDataCompleted(object sender, createRivRipDataCompletedEventArgs e)
        {
            (e.UserState as Action<createRivRipDataCompletedEventArgs>)(e);

        }

        /// <summary>
        /// Validates RIP data described by jobInfoDict; unlike the other commands the result type
        /// is ResourceResult and a response dictionary is returned.
        /// </summary>
        public void validateRipData(PropDict jobInfoDict, Action<PropDict, ResourceResult> callback)
        {
            // The dictionary is written to the log through its own ToString, once per call and not
            // again on retry.
            Logger.Debug("calling validateRipData: props={0}", jobInfoDict);

            var key = string.Format("JobService_validateRipData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new validateRipData();
                // The captured jobInfoDict is put into a new request on each attempt, the same way
                // CreateRivRipFile handles infoDict.
                request.jobInfoDict = jobInfoDict;
                ServiceProxy.validateRipDataAsync(request, new Action<validateRipDataCompletedEventArgs>((result) =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop is called before the reply is examined, as in every command here.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry sends another validateRipData request built from the same
                            // captured dictionary.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // A null dictionary accompanies ResourceResult.Error, so callers must
                            // check the status before reading the response.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // respDict and status both come from the same result.Result, and the
                        // status has type ResourceResult rather than ServiceResult.
                        callback(result.Result.respDict, result.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the validateRipData completion lambda, which delivers the response
        /// dictionary and status.
        /// </summary>
        private void ServiceProxy_validateRipDataCompleted(object sender, validateRipDataCompletedEventArgs e)
        {
            (e.UserState as Action<validateRipDataCompletedEventArgs>)(e);

        }

        /// <summary>
        /// Asks the server to delete the RIP data of one job; same retry flow as PromoteJob.
        /// </summary>
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            // Only id is logged; clientID is sent in the request without appearing here.
            Logger.Debug("calling deleteRipData: id={0}", id);

            // Example: with cmdId 9 the key is JobService_deleteRipData_9, distinct from
            // JobService_createRipData_9, so creating and deleting with the same cmdId use
            // separate entries.
            var key = string.Format("JobService_deleteRipData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new deleteRipData();
                request.clientID = clientID;
                // The delete request carries the same two fields as createRipData, clientID and
                // jobId.
                request.jobId = id;
                ServiceProxy.deleteRipDataAsync(request, new Action<deleteRipDataCompletedEventArgs>((result) =>
                {
                    bool onceMore;
                    Action callbackAction;
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry sends a new deleteRipData request for the same clientID
                            // and id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result for the delete goes to the caller unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the deleteRipData completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_deleteRipDataCompleted(object sender, deleteRipDataCompletedEventArgs e)
        {
            (e.UserState as Action<deleteRipDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Checks a job password on the server; the callback gets the server's result for the
        /// check.
        /// </summary>
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            // Neither the id nor the password is logged for this command; log output appears only
            // when an attempt fails.
            var key = string.Format("JobService_confirmJobPassword_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new confirmJobPassword();
                // jobId identifies the job whose password is checked; the history variant below
                // uses a different field.
                request.jobId = id;
                // The password is encoded inside the action, so a retry encodes it again from the
                // captured plain value rather than reusing an earlier request.
                request.password = Foundation.Security.BasicEncryption.Encode(password);
                ServiceProxy.confirmJobPasswordAsync(request, new Action<confirmJobPasswordCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // The key is released before the reply is looked at, so the restart below can
                    // reuse it.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Whatever ServiceResult the server returns for the check arrives here.
                        // ServiceResult.Error from the else branch above means both attempts ended
                        // with result.Error set.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the confirmJobPassword completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_confirmJobPasswordCompleted(object sender, confirmJobPasswordCompletedEventArgs e)
        {
            (e.UserState as Action<confirmJobPasswordCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Checks the password of a job history entry; id is sent as the history id, not a job id.
        /// </summary>
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            // This key prefix starts with a capital C, unlike the request name, so the log lines
            // for this command show that spelling.
            var key = string.Format("JobService_ConfirmHistoryPassword_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new confirmJobHistoryPassword();
                // The id parameter goes into jobHistoryId; no jobId field is set on this request.
                request.jobHistoryId = id;
                // Encoded the same way as in ConfirmPassword, and also inside the action, so each
                // attempt encodes the captured plain text.
                request.password = Foundation.Security.BasicEncryption.Encode(password);
                ServiceProxy.confirmJobHistoryPasswordAsync(request, new Action<confirmJobHistoryPasswordCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reruns the whole action, including the encoding step,
                            // under the same key.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's verdict on the history password is forwarded as received.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the confirmJobHistoryPassword completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_confirmJobHistoryPasswordCompleted(object sender, confirmJobHistoryPasswordCompletedEventArgs e)
        {
            (e.UserState as Action<confirmJobHistoryPasswordCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Stops job processing; isCancel is passed through to the server unchanged.
        /// </summary>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            // Stopping is not tied to a job id, so the key holds only the command name and cmdId.
            var key = string.Format("JobService_stopJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new stopJobProcessing();
                // isCancel is a captured bool, so the retry sends the same flag as the first
                // attempt.
                request.isCancel = isCancel;
                ServiceProxy.stopJobProcessingAsync(request, new Action<stopJobProcessingCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop ends this attempt first; the branches below then choose between a
                    // retry, the error value and the server result.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A failed stop request can therefore be sent a second time, with the
                            // same isCancel value.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult for stopping is passed on unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the stopJobProcessing completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_stopJobProcessingCompleted(object sender, stopJobProcessingCompletedEventArgs e)
        {
            (e.UserState as Action<stopJobProcessingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Resumes job processing; the request has no fields, so each attempt sends a new empty
        /// request.
        /// </summary>
        public void ResumeProcessing(Action<ServiceResult> callback)
        {
            // ResumeProcessing takes no arguments besides callback, so the key and the empty
            // request are all that each attempt needs.
            var key = string.Format("JobService_resumeJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resumeJobProcessingAsync(new resumeJobProcessing(), new Action<resumeJobProcessingCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // Same stop-first order as StopProcessing, its counterpart.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry sends another empty resumeJobProcessing request.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result for resuming is forwarded unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the resumeJobProcessing completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_resumeJobProcessingCompleted(object sender, resumeJobProcessingCompletedEventArgs e)
        {
            (e.UserState as Action<resumeJobProcessingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to reset job numbering; like every command here it may be sent twice if
        /// the first reply is an error.
        /// </summary>
        public void ResetJobID(Action<ServiceResult> callback)
        {
            var key = string.Format("JobService_resetJobID_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The request has no fields, so the server receives no parameters for the reset; a
                // retry creates another empty request.
                ServiceProxy.resetJobIDAsync(new resetJobID(), new Action<resetJobIDCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // As elsewhere, stop is called under the captured key before the reply is
                    // checked.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // If the first reset reply has an error, this start sends the reset
                            // request a second time.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult for the reset is forwarded unchanged.
                        callback(result.Result.result);
                    }
                }));
            }, retry: true);

        }

        /// <summary>
        /// Hands the event to the resetJobID completion lambda passed with the call.
        /// </summary>
        private void ServiceProxy_resetJobIDCompleted(object sender, resetJobIDCompletedEventArgs e)
        {
            (e.UserState as Action<resetJobIDCompletedEventArgs>)(e);
        }
        
        /// <summary>
        /// Moves a completed job to the held list; on success the callback gets the reply's status
        /// field rather than a result field.
        /// </summary>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
            // No debug line is written for this command; only error and retry entries are logged.
            var key = string.Format("JobService_moveCompletedJobToHeldList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                var request = new moveCompletedJobToHeldList();
                // Only jobId is set; no clientID is sent with this request.
                request.jobId = id;

                ServiceProxy.moveCompletedJobToHeldListAsync(request, new Action<moveCompletedJobToHeldListCompletedEventArgs>(result =>
                {
                    bool onceMore;
                    Action callbackAction;
                    // stop ends this attempt before the reply is inspected, as in every other
                    // command.
                    RetryableServiceProxy.stop(key, out onceMore, out callbackAction);

                    if (result.Error != null)
                    {
                        Logger.Error(result.Error.ToString());

                        if (onceMore)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry sends a new moveCompletedJobToHeldList request with the
                            // same captured id.
                            RetryableServiceProxy.start(key, callbackAction, retry: false);
                        }
                        else
                        {
                            // The error path produces ServiceResult.Error, the same type the
                            // status field delivers on success.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // This reply is read through status, so a change to the reply layout has
                        // to be reflected here and not in the result field used by most commands.
                        callback(result.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Hands the event to the moveCompletedJobToHeldList completion lambda passed with the
        /// call.
        /// </summary>
        private void ServiceProxy_moveCompletedJobToHeldListCompleted(object sender, moveCompletedJobToHeldListCompletedEventArgs e)
        {
            (e.UserState as Action<moveCompletedJobToHeldListCompletedEventArgs>)(e);
        }
    }
}
