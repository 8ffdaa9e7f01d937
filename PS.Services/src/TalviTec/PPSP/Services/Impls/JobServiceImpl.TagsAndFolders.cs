/*
 * Wraps the print service proxy's asynchronous job, tag and folder calls in methods that report a
 * ServiceResult, plus any returned data, through a caller-supplied callback. Most methods build a
 * key from a fixed prefix and RetryableServiceProxy.cmdId, then give RetryableServiceProxy.start a
 * closure that issues the proxy call and passes a lambda as its last argument. The matching
 * ServiceProxy_...Completed handler casts the event's UserState back to that lambda and runs it.
 * The lambda calls RetryableServiceProxy.stop with the same key, then either restarts the Action
 * that stop returns or hands an error or the server's reply to the callback. SendToServerJob and
 * TransferJob skip start and stop, and turn any call error into CommunicationError.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Prepares a print for clientID from props. On success the callback gets e.status and
        /// e.Result as a PropDict. When a failed call is not retried it gets ServiceResult.Error
        /// and null instead.
        /// </summary>
        public void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key is built once, outside the closures, so this start, the later stop and any
            // retry all see the same string. For example, with cmdId 7 it reads
            // JobService_ReadyPrint_7.
            string key = String.Format("JobService_ReadyPrint_{0}", RetryableServiceProxy.cmdId);
            // The proxy call is handed over as an Action rather than run here, because stop later
            // returns an Action that is passed back to start for the retry.
            RetryableServiceProxy.start(key, () =>
            {
                // The lambda travels as the call's final argument, and
                // ServiceProxy_ReadyPrintCompleted pulls it out of e.UserState and runs it when
                // the reply or error arrives.
                ServiceProxy.readyPrintAsync(clientID, props,
                    // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                    new Action<readyPrintCompletedEventArgs>((readyPrintCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // stop runs on every completion, success or error, before the outcome is
                        // checked. It reports whether a retry is allowed and which Action to rerun
                        // under this key.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        // A non-null e.Error means the call itself failed. On that branch neither
                        // e.status nor e.Result is read.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The retry passes false as a third argument, which the first
                                // start does not. Returning here skips the callback, so the caller
                                // hears nothing from this attempt and waits for a later completion
                                // to reach a callback line.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // A failure that is not retried reaches the caller only as
                            // ServiceResult.Error with a null PropDict. The exception text goes to
                            // the log alone.
                            callback(ServiceResult.Error, null);
                        }
                        else
                        {
                            // The status comes from the server's reply, so it can be any
                            // ServiceResult the server chose even though the call itself
                            // succeeded.
                            callback(e.status, e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Expects UserState to hold the Action&lt;readyPrintCompletedEventArgs&gt; given to
        /// readyPrintAsync. Any other value makes the as-cast null, and the invocation then throws
        /// NullReferenceException.
        /// </summary>
        public void ServiceProxy_ReadyPrintCompleted(object sender, readyPrintCompletedEventArgs e)
        {
            (e.UserState as Action<readyPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Prints job jobId through the same start, stop and retry flow as ReadyPrint. The reply
        /// carries no data, only the ServiceResult in e.Result.
        /// </summary>
        public void Print(uint jobId, Action<ServiceResult> callback)
        {
            // With cmdId 3 the key is JobService_Print_3, and the stop call and any retry reuse
            // it.
            string key = String.Format("JobService_Print_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.printAsync(jobId,
                    // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                    new Action<printCompletedEventArgs>((printCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Called before the error check so that success also ends the entry that
                        // start opened under this key.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Reruns the Action returned by stop under the same key, and
                                // returns without calling back.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final error outcome: the callback receives only ServiceResult.Error,
                            // and the exception stays in the log.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // On success the server's ServiceResult is passed through unchanged.
                            callback(e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the Action&lt;printCompletedEventArgs&gt; carried in UserState. A UserState of
        /// another type makes the cast null and the call throw.
        /// </summary>
        public void ServiceProxy_PrintCompleted(object sender, printCompletedEventArgs e)
        {
            (e.UserState as Action<printCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Cancels job jobId, with the same retry flow and single ServiceResult reply as Print.
        /// </summary>
        public void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
        {
            // The prefix JobService_CancelPrintJob_ plus cmdId ties this start to the stop inside
            // the completion lambda.
            string key = String.Format("JobService_CancelPrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.cancelPrintJobAsync(jobId,
                    // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                    new Action<cancelPrintJobCompletedEventArgs>((cancelPrintJobCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Ends the keyed entry and fetches the retry decision before the outcome
                        // is examined.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarts the same cancel call, and this completion does not call
                                // the callback.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // The error is reported as ServiceResult.Error, and the exception
                            // details go only to the log.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's own result for the cancel, which may differ from
                            // success even without a call error.
                            callback(e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Invokes the cancel lambda stored in UserState, so the completion logic lives in
        /// CancelPrintJob rather than here.
        /// </summary>
        public void ServiceProxy_CancelPrintJobCompleted(object sender, cancelPrintJobCompletedEventArgs e)
        {
            (e.UserState as Action<cancelPrintJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes job jobId, following the same start, stop and retry pattern as CancelPrintJob.
        /// </summary>
        public void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
        {
            // The key, for example JobService_DeletePrintJob_12 for cmdId 12, is captured by the
            // closures so that the retry reuses it.
            string key = String.Format("JobService_DeletePrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deletePrintJobAsync(jobId,
                    // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                    new Action<deletePrintJobCompletedEventArgs>((deletePrintJobCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // stop must see the same key string as start; otherwise the retry flag and
                        // Action would belong to another entry.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // A retry reissues deletePrintJobAsync with the same jobId, which
                                // the closure captured.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the delete is forwarded as is.
                            callback(e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Completion handler that runs the delete lambda stored in UserState.
        /// </summary>
        public void ServiceProxy_DeletePrintJobCompleted(object sender, deletePrintJobCompletedEventArgs e)
        {
            (e.UserState as Action<deletePrintJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches print data for build job id. The reply layout differs from ReadyPrint: here
        /// e.Result is the ServiceResult and e.props holds the PropDict.
        /// </summary>
        public void GetBuildJobPrintData(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The key prefix is JobService_getBuildJobPrintData_, followed by cmdId.
            string key = String.Format("JobService_getBuildJobPrintData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getBuildJobPrintDataAsync(id, 
                    // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                    new Action<getBuildJobPrintDataCompletedEventArgs>((getBuildJobPrintDataCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Takes the retry flag and Action for this key before the reply is
                        // inspected.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // On final failure the data argument is null, so callers must check
                            // the result before using it.
                            callback(ServiceResult.Error, null);
                        }
                        else
                        {
                            // Status comes from e.Result and data from e.props, in that order to
                            // match the callback's parameters.
                            callback(e.Result, e.props);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the getBuildJobPrintData lambda from UserState. This handler is private, unlike the
        /// print handlers above.
        /// </summary>
        private void ServiceProxy_getBuildJobPrintDataCompleted(object sender, getBuildJobPrintDataCompletedEventArgs e)
        {
            (e.UserState as Action<getBuildJobPrintDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends Jobs to the destination given by Name, Address and type. No key, start or stop is
        /// used, so a failed call is neither retried nor logged.
        /// </summary>
        public void SendToServerJob(int clientID, int requestID, PropArray Jobs, string Name, string Address, JobLoadDestinationType type, bool Delete, Action<ServiceResult> callback)
        {
            // The lambda still rides as the final argument and is run by
            // ServiceProxy_sendToServerJobCompleted.
            ServiceProxy.sendToServerJobAsync(clientID, requestID, Jobs, Name, Address, type, Delete,
                // かなり紛らわしいけど、PrintService.Async用のコールバックにAsync先のコードをそのまま書く
                new Action<sendToServerJobCompletedEventArgs>((sendToServerJobCompletedEventArgs e) =>
                {
                    if (e.Error != null)
                    {
                        // Any call error becomes CommunicationError, a different value from the
                        // Error that the retrying methods report.
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        // On success the server's ServiceResult is passed straight through.
                        callback(e.Result);
                    }
                }));
        }

        /// <summary>
        /// Runs the sendToServerJob lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_sendToServerJobCompleted(object sender, sendToServerJobCompletedEventArgs e)
        {
            (e.UserState as Action<sendToServerJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Transfers Jobs to Folder and Dest over Protocol, with optional mail and compression
        /// settings. Like SendToServerJob, it makes one attempt with no retry or logging.
        /// </summary>
        public void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback)
        {
            ServiceProxy.transferJobAsync(Jobs, Folder, Protocol, Dest, SendMail, To, Subject, MailContents, Compress, Delete,
                new Action<transferJobCompletedEventArgs>((transferJobCompletedEventArgs e) =>
                {
                    if (e.Error != null)
                    {
                        // A call error is reported as CommunicationError without the exception
                        // being recorded.
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        // The server's result for the transfer is passed through.
                        callback(e.Result);
                    }
                }));
        }
        /// <summary>
        /// Runs the transferJob lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_transferJobCompleted(object sender, transferJobCompletedEventArgs e)
        {
            (e.UserState as Action<transferJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends Jobs by mail to To. Timer with Hour and minute, Notify and Delete are forwarded to
        /// the server, and the call uses the keyed retry flow.
        /// </summary>
        public void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Notify, bool Delete, Action<ServiceResult> callback)
        {
            // The key prefix is JobService_sendMailJob_, and the closures below capture it for
            // stop and any retry.
            string key = String.Format("JobService_sendMailJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.sendMailJobAsync(Jobs, To, Subject, MailContents, Timer, Hour, minute, Notify, Delete,
                  new Action<sendMailJobCompletedEventArgs>((sendMailJobCompletedEventArgs e) =>
                  {
                      bool retry;
                      Action action;
                      // Reads the retry decision and the rerunnable Action for this key before the
                      // outcome is checked.
                      RetryableServiceProxy.stop(key, out retry, out action);

                      if (e.Error != null)
                      {
                          Logger.Error(e.Error.ToString());
                          if (retry)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // Reissues the mail send with the same captured arguments, and the
                              // callback waits for that attempt.
                              RetryableServiceProxy.start(key, action, false);
                              return;
                          }

                          // Final failure reported as ServiceResult.Error.
                          callback(ServiceResult.Error);
                      }
                      else
                      {
                          // The server's ServiceResult for the mail send.
                          callback(e.Result);
                      }
                  }));
            });
        }
        /// <summary>
        /// Runs the sendMailJob lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_sendMailJobCompleted(object sender, sendMailJobCompletedEventArgs e)
        {
            (e.UserState as Action<sendMailJobCompletedEventArgs>)(e);
        }

        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Lists job tags by calling getJobTagListWithColorAsync. The callback gets e.status and
        /// the PropDict in e.Result.
        /// </summary>
        public void GetTagList(Action<ServiceResult, PropDict> callback)
        {
            // The key text uses getJobTagList while the proxy call is getJobTagListWithColor; only
            // the string's consistency between start and stop matters here.
            string key = String.Format("JobService_getJobTagList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobTagListWithColorAsync(
                    new Action<getJobTagListWithColorCompletedEventArgs>((getJobTagListWithColorCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Closes the keyed entry on every completion and yields the retry flag.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Reruns the tag list request under the same key without calling
                                // back.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure: ServiceResult.Error with a null PropDict.
                            callback(ServiceResult.Error, null);
                        }
                        else
                        {
                            // The server's status and tag data, in the callback's order.
                            callback(e.status, e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the tag list lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getJobTagListWithColorCompleted(object sender, getJobTagListWithColorCompletedEventArgs e)
        {
            (e.UserState as Action<getJobTagListWithColorCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Adds tag on the server with the keyed retry flow, and reports only a ServiceResult.
        /// </summary>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_addJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.addJobTagAsync(tag,
                    new Action<addJobTagCompletedEventArgs>((addJobTagCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // The same key as the start above lets stop return this request's retry
                        // state.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries addJobTagAsync with the captured tag.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the add, forwarded unchanged.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the addJobTag lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_addJobTagCompleted(object sender, addJobTagCompletedEventArgs e)
        {
            (e.UserState as Action<addJobTagCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Removes tag on the server, mirroring AddTag's flow and reply.
        /// </summary>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_deleteJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteJobTagAsync(tag,
                    new Action<deleteJobTagCompletedEventArgs>((deleteJobTagCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Retrieves the retry decision for this key before the outcome is looked
                        // at.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries deleteJobTagAsync with the same tag, without calling
                                // back.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the tag deletion.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the deleteJobTag lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_deleteJobTagCompleted(object sender, deleteJobTagCompletedEventArgs e)
        {
            (e.UserState as Action<deleteJobTagCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the tag changes in props to the server, using the keyed retry flow.
        /// </summary>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_updateJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateJobTagAsync(props,
                    new Action<updateJobTagCompletedEventArgs>((updateJobTagCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // stop for this key, called on success as well as on error.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries updateJobTagAsync with the same props.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the update.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the updateJobTag lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_updateJobTagCompleted(object sender, updateJobTagCompletedEventArgs e)
        {
            (e.UserState as Action<updateJobTagCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sets tag on job jobID for clientID, with the same single-result retry flow.
        /// </summary>
        public void UpdateTag(int clientID, uint jobID, string tag, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_updateTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateTagAsync(clientID, jobID, tag,
                    new Action<updateTagCompletedEventArgs>((updateTagCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Reads the retry flag and Action stored under this key.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Reissues updateTagAsync with the captured clientID, jobID and
                                // tag.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the tag change.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the updateTag lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_updateTagCompleted(object sender, updateTagCompletedEventArgs e)
        {
            (e.UserState as Action<updateTagCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Moves job jobID for clientID into folder, using the keyed retry flow.
        /// </summary>
        public void SetFolder(int clientID, uint jobID, string folder, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_setFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setFolderAsync(clientID, jobID, folder,
                    new Action<setFolderCompletedEventArgs>((setFolderCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Ends this key's entry and decides whether the call is retried.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries setFolderAsync with the captured arguments.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the folder assignment.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the setFolder lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_setFolderCompleted(object sender, setFolderCompletedEventArgs e)
        {
            (e.UserState as Action<setFolderCompletedEventArgs>)(e);
        }



        /// <summary>
        /// Asks the server for its encoded form of name. The callback's order is reversed from the
        /// other methods: the string comes first, then the ServiceResult.
        /// </summary>
        public void GetServerEncodedName(string name, Action<string, ServiceResult> callback)
        {
            string key = String.Format("JobService_getServerEncodedName_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getServerEncodedNameAsync(name,
                    new Action<getServerEncodedNameCompletedEventArgs>((getServerEncodedNameCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Fetches the retry state for this key before the reply is checked.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries getServerEncodedNameAsync with the same name.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // On final failure the name is null and the result is
                            // ServiceResult.Error.
                            callback(null, ServiceResult.Error);
                        }
                        else
                        {
                            // e.Result holds the encoded string and e.result1 the ServiceResult,
                            // matching the callback's string-first order.
                            callback(e.Result, e.result1);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the getServerEncodedName lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getServerEncodedNameCompleted(object sender, getServerEncodedNameCompletedEventArgs e)
        {
            (e.UserState as Action<getServerEncodedNameCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists job folders. The callback gets e.status and the PropDict in e.Result, as in
        /// GetTagList.
        /// </summary>
        public void GetFolderList(Action<ServiceResult, PropDict> callback)
        {
            string key = String.Format("JobService_GetFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobFolderListAsync(
                    new Action<getJobFolderListCompletedEventArgs>((getJobFolderListCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // stop for this key, reached on every completion.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Reruns the folder list request under the same key.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure: ServiceResult.Error with a null PropDict.
                            callback(ServiceResult.Error, null);
                        }
                        else
                        {
                            // The server's status and folder data.
                            callback(e.status, e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the folder list lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getJobFolderListCompleted(object sender, getJobFolderListCompletedEventArgs e)
        {
            (e.UserState as Action<getJobFolderListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Creates folder on the server. The key prefix reads addFolderTag, and only its match with
        /// stop matters.
        /// </summary>
        public void AddFolder(string folder, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_addFolderTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.addJobFolderAsync(folder,
                    new Action<addJobFolderCompletedEventArgs>((addJobFolderCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Reads this key's retry flag and Action.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries addJobFolderAsync with the same folder.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the folder creation.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the addJobFolder lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_addJobFolderCompleted(object sender, addJobFolderCompletedEventArgs e)
        {
            (e.UserState as Action<addJobFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes folder on the server, mirroring AddFolder.
        /// </summary>
        public void DeleteFolder(string folder, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_deleteJobFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteJobFolderAsync(folder,
                    new Action<deleteJobFolderCompletedEventArgs>((deleteJobFolderCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Ends the keyed entry before the outcome is checked.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries deleteJobFolderAsync with the captured folder.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the folder deletion.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the deleteJobFolder lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_deleteJobFolderCompleted(object sender, deleteJobFolderCompletedEventArgs e)
        {
            (e.UserState as Action<deleteJobFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Renames oldFolder to newFolder on the server, using the keyed retry flow.
        /// </summary>
        public void RenameFolder(string oldFolder, string newFolder, Action<ServiceResult> callback)
        {
            string key = String.Format("JobService_renameJobFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.renameJobFolderAsync(oldFolder, newFolder,
                    new Action<renameJobFolderCompletedEventArgs>((renameJobFolderCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Gets the retry decision for this key.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // A retry resends both names unchanged.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }

                            // Final failure reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        else
                        {
                            // The server's result for the rename.
                            callback(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the renameJobFolder lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_renameJobFolderCompleted(object sender, renameJobFolderCompletedEventArgs e)
        {
            (e.UserState as Action<renameJobFolderCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Fetches the logical printer ignore setting as three values: status, a PropArray and the
        /// ignoreOther flag.
        /// </summary>
        public void GetLogicalPrinterIgnoreSetting(Action<ServiceResult, PropArray, bool> callback)
        {
            string key = String.Format("JobService_getLogicalPrinterIgnoreSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLogicalPrinterIgnoreSettingAsync(
                    new Action<getLogicalPrinterIgnoreSettingCompletedEventArgs>((getLogicalPrinterIgnoreSettingCompletedEventArgs e) =>
                    {
                        bool retry;
                        Action action;
                        // Reads the retry flag and Action stored under this key.
                        RetryableServiceProxy.stop(key, out retry, out action);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retries the settings request under the same key without calling
                                // back.
                                RetryableServiceProxy.start(key, action, false);
                                return;
                            }
                            // On final failure ignoreOther is reported as false, so a caller must
                            // check the status to tell it apart from a real false.
                            callback(ServiceResult.Error, null, false);
                        }
                        else
                        {
                            // Status, list and flag come from e.status, e.Result and e.ignoreOther
                            // respectively.
                            callback(e.status, e.Result, e.ignoreOther);
                        }
                    }));
            });
        }

        /// <summary>
        /// Runs the ignore-setting lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getLogicalPrinterIgnoreSettingCompleted(object sender, getLogicalPrinterIgnoreSettingCompletedEventArgs e)
        {
            (e.UserState as Action<getLogicalPrinterIgnoreSettingCompletedEventArgs>)(e);
        }
    }
}
