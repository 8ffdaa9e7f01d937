/*
 * Wraps remote job-service operations in callback-style methods that never return values and
 * report only through the supplied delegate. Most methods follow one retry flow. They build a key
 * from RetryableServiceProxy.cmdId and register, through RetryableServiceProxy.start, an action
 * that sends the async proxy request with a completion delegate as its second argument. Each
 * private ServiceProxy_*Completed handler takes that delegate back out of UserState and runs it.
 * The delegate calls stop for the key, then restarts the returned action, reports an error value,
 * or forwards the server's reply. The CopyJob overloads and WaitCopyJob call the proxy directly
 * with no retry flow, and map transport failures to CommunicationError.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Portability;
using VELDEVAN.Foundation;
using System;

using PropDict = VELDEVAN.PrintService.PropDict;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        // cmd:getjoberrorinfoex
        public void GetJobErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback)
        {
            // Only the id is logged; errorCode is sent to the server but does not appear in the
            // log text.
            Logger.Debug("calling GetJobErrorInfoEx id={0}", id);
            // The key joins a fixed operation prefix with cmdId as it reads at this moment. The
            // lambdas below capture the finished string, so start, stop and any restart all use
            // this exact key even if cmdId changes later.
            var key = string.Format("JobService_getJobErrorInfoEx_{0}", RetryableServiceProxy.cmdId);
            // The first start call passes true as its last argument. The lambda builds a new
            // getJobErrorInfoEx request from the captured id and errorCode every time it runs, and
            // passes the completion delegate as the async call's second argument, which comes back
            // in e.UserState.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getJobErrorInfoExAsync(new getJobErrorInfoEx { jobId = id, errodCode = errorCode },
                       new Action<getJobErrorInfoExCompletedEventArgs>(delegate (getJobErrorInfoExCompletedEventArgs e)
                       {
                           // stoped and reCallback are out values filled by stop for this key and
                           // are read only on the error path.
                           bool stoped;
                           Action reCallback;
                           // stop runs before the error check on every completion, successful or
                           // failed, so the key is always handed back to RetryableServiceProxy
                           // before the outcome is acted on.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               // The full exception text is logged whether or not a retry follows.
                               Logger.Error(e.Error.ToString());
                               // When stop reports true, the action it returned is started again
                               // under the same key. The caller's callback is not invoked on this
                               // path, so the caller hears back only through a later completion.
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // The restart passes false as the last argument, where the
                                   // first attempt passed true.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // When stop reports false, the caller gets ServiceResult.Error
                                   // with a null PropDict, so callers must check the result before
                                   // touching the dictionary.
                                   callback(ServiceResult.Error, null);
                               }
                           }
                           else
                           {
                               // With no transport error, the server's status and props pass
                               // through unchanged. A non-success status inside the reply is
                               // neither retried nor altered here.
                               callback(e.Result.status, e.Result.props);
                           }
                       })), true);
        }

        /// <summary>
        /// Casts UserState back to the delegate sent with the request and runs it. A UserState of
        /// another type throws InvalidCastException, and a null one throws NullReferenceException
        /// when invoked.
        /// </summary>
        private void ServiceProxy_getJobErrorInfoExCompleted(object sender, getJobErrorInfoExCompletedEventArgs e)
        {
            ((Action<getJobErrorInfoExCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getjobhistoryerrorinfo
        public void GetJobHistoryErrorInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Same retry flow as GetJobErrorInfoEx, but the request names a history entry through
            // jobHistoryId and carries no error code.
            Logger.Debug("calling GetJobHistoryErrorInfo id={0}", id);
            var key = string.Format("JobService_etJobHistoryErrorInfo_{0}", RetryableServiceProxy.cmdId);
            // The request is built inside the lambda, so each run of it sends a fresh
            // getJobHistoryErrorInfo holding the captured id.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getJobHistoryErrorInfoAsync(new getJobHistoryErrorInfo { jobHistoryId = id },
                       new Action<getJobHistoryErrorInfoCompletedEventArgs>(delegate (getJobHistoryErrorInfoCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // The stop call comes first here as well, so a success also passes
                           // through RetryableServiceProxy before the callback fires.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // The restart uses the same captured key and the delegate that
                                   // stop returned, not a newly built lambda.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // A failure that is not restarted yields ServiceResult.Error
                                   // and a null PropDict.
                                   callback(ServiceResult.Error, null);
                               }
                           }
                           else
                           {
                               // On success the reply's status and props are forwarded as they
                               // are.
                               callback(e.Result.status, e.Result.props);
                           }
                       })), true);
        }

        /// <summary>
        /// Routes completion of getJobHistoryErrorInfoAsync to the delegate carried in UserState.
        /// The cast fails if that state is not this Action type.
        /// </summary>
        private void ServiceProxy_getJobHistoryErrorInfoCompleted(object sender, getJobHistoryErrorInfoCompletedEventArgs e)
        {
            ((Action<getJobHistoryErrorInfoCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getjobhistoryerrorinfoex
        public void GetJobHistoryErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback)
        {
            // Pairs the history lookup by jobHistoryId with an errorCode, in the same shape as
            // GetJobErrorInfoEx; only the id is logged.
            Logger.Debug("calling GetJobHistoryErrorInfoEx id={0}", id);
            // The key prefix is specific to this operation, so its entry stays apart from the
            // other methods' entries that share the same cmdId.
            var key = string.Format("JobService_getJobHistoryErrorInfoEx_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getJobHistoryErrorInfoExAsync(new getJobHistoryErrorInfoEx { jobHistoryId = id, errodCode = errorCode },
                       new Action<getJobHistoryErrorInfoExCompletedEventArgs>(delegate (getJobHistoryErrorInfoExCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // Both out values come from stop for this key before the error is
                           // examined.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restarted under the same key, with false as the last
                                   // argument.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Without a restart, the caller gets Error and null.
                                   callback(ServiceResult.Error, null);
                               }
                           }
                           else
                           {
                               // The server's status and props go to the caller unchanged.
                               callback(e.Result.status, e.Result.props);
                           }
                       })), true);
        }

        /// <summary>
        /// Hands the completion to the Action stored as UserState for this request type.
        /// </summary>
        private void ServiceProxy_getJobHistoryErrorInfoExCompleted(object sender, getJobHistoryErrorInfoExCompletedEventArgs e)
        {
            ((Action<getJobHistoryErrorInfoExCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getContextHelpAvailable
        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
        {
            // Takes no input; the request object is empty and only the callback differs between
            // calls.
            Logger.Debug("calling GetContextHelpAvailable");
            var key = string.Format("JobService_getContextHelpAvailable_{0}", RetryableServiceProxy.cmdId);
            // Same retry flow as the methods above, under a key prefixed for
            // getContextHelpAvailable.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getContextHelpAvailableAsync(new getContextHelpAvailable(),
                       new Action<getContextHelpAvailableCompletedEventArgs>(delegate (getContextHelpAvailableCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop is reached on every completion, before the error check.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restarts the action that stop returned; no callback is made
                                   // on this path.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // A failure that is not restarted reports Error with false. A
                                   // false value alone therefore does not show that the server
                                   // said help is unavailable, so the result must be checked too.
                                   callback(ServiceResult.Error, false);
                               }
                           }
                           else
                           {
                               // On success the bool comes from e.Result.available, paired with
                               // the reply's status.
                               callback(e.Result.status, e.Result.available);
                           }
                       })), true);
        }

        /// <summary>
        /// Unpacks the delegate from UserState and runs it with these event args.
        /// </summary>
        private void ServiceProxy_getContextHelpAvailableCompleted(object sender, getContextHelpAvailableCompletedEventArgs e)
        {
            ((Action<getContextHelpAvailableCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getImpositionDefaultJobProps
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
        {
            // Asks for default imposition job props; the empty request carries nothing beyond the
            // callback's context.
            Logger.Debug("calling GetImpositionDefaultJobProps");
            var key = string.Format("JobService_getImpositionDefaultJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getImpositionDefaultJobPropsAsync(new getImpositionDefaultJobProps(),
                       new Action<getImpositionDefaultJobPropsCompletedEventArgs>(delegate (getImpositionDefaultJobPropsCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // Every completion reports back to RetryableServiceProxy through stop
                           // before anything else happens.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Retry path: same key, the returned action, and false as the
                                   // last argument.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Unrestarted failure: Error plus a null dictionary.
                                   callback(ServiceResult.Error, null);
                               }
                           }
                           else
                           {
                               // Success forwards the server's status and props.
                               callback(e.Result.status, e.Result.props);
                           }
                       })), true);
        }

        /// <summary>
        /// Completion handler for getImpositionDefaultJobPropsAsync; it runs the delegate held in
        /// UserState.
        /// </summary>
        private void ServiceProxy_getImpositionDefaultJobPropsCompleted(object sender, getImpositionDefaultJobPropsCompletedEventArgs e)
        {
            ((Action<getImpositionDefaultJobPropsCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getMySettingsInfo
        public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback)
        {
            // engineType is copied into the request but is not included in the log line.
            Logger.Debug("calling GetDefaultMySettings");
            // This overload uses the getMySettingsInfo operation and key prefix. The parameterless
            // overload below uses getDefaultMySettingsInfo, and both report through the same
            // PropDict callback shape.
            var key = string.Format("JobService_getMySettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getMySettingsInfoAsync(new getMySettingsInfo {
                    engineType = engineType
                },
                   new Action<getMySettingsInfoCompletedEventArgs>(delegate (getMySettingsInfoCompletedEventArgs e)
                   {
                       bool stoped;
                       Action reCallback;
                       // stop is called for this key on every completion, whatever the outcome.
                       RetryableServiceProxy.stop(key, out stoped, out reCallback);
                       //retry only once
                       if (e.Error != null)
                       {
                           Logger.Error(e.Error.ToString());
                           if (stoped)
                           {
                               Logger.Info("{0} retry(only once)", key);
                               // The restart reuses the key formatted above, with false as the
                               // last argument.
                               RetryableServiceProxy.start(key, reCallback, false);
                           }
                           else
                           {
                               // Failure without a restart gives Error and null props.
                               callback(ServiceResult.Error, null);
                           }
                       }
                       else
                       {
                           // On success the reply's status and props are returned as received.
                           callback(e.Result.status, e.Result.props);
                       }
                   })), true);
        }

        /// <summary>
        /// Runs the Action&lt;getMySettingsInfoCompletedEventArgs&gt; carried as UserState.
        /// </summary>
        private void ServiceProxy_getMySettingsInfoCompleted(object sender, getMySettingsInfoCompletedEventArgs e)
        {
            ((Action<getMySettingsInfoCompletedEventArgs>)e.UserState)(e);
        }
        

        // cmd:getDefaultMySettingsInfo
        public void GetDefaultMySettings(Action<ServiceResult, PropDict> callback)
        {
            // Parameterless overload; it sends an empty getDefaultMySettingsInfo request.
            Logger.Debug("calling GetDefaultMySettings");
            // The key prefix differs from the engineType overload, so the two overloads never
            // share a retry entry.
            var key = string.Format("JobService_getDefaultMySettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getDefaultMySettingsInfoAsync(new getDefaultMySettingsInfo(),
                   new Action<getDefaultMySettingsInfoCompletedEventArgs>(delegate (getDefaultMySettingsInfoCompletedEventArgs e)
                   {
                       bool stoped;
                       Action reCallback;
                       // stop comes before the outcome is examined, as in every retrying method
                       // here.
                       RetryableServiceProxy.stop(key, out stoped, out reCallback);
                       //retry only once
                       if (e.Error != null)
                       {
                           Logger.Error(e.Error.ToString());
                           if (stoped)
                           {
                               Logger.Info("{0} retry(only once)", key);
                               // Restarts the action from stop; no callback is made here.
                               RetryableServiceProxy.start(key, reCallback, false);
                           }
                           else
                           {
                               // Failure without a restart reports Error with a null dictionary.
                               callback(ServiceResult.Error, null);
                           }
                       }
                       else
                       {
                           // Status and props from the server are forwarded unchanged.
                           callback(e.Result.status, e.Result.props);
                       }
                   })), true);
        }

        /// <summary>
        /// Routes the completion back to the delegate stored with the request.
        /// </summary>
        private void ServiceProxy_getDefaultMySettingsInfoCompleted(object sender, getDefaultMySettingsInfoCompletedEventArgs e)
        {
            ((Action<getDefaultMySettingsInfoCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:getDefaultEditablePropertyInfo
        public void GetDefaultEditableProperty(Action<ServiceResult, PropDict> callback)
        {
            // Takes only the callback; the request is empty.
            Logger.Debug("calling GetDefaultEditableProperty");
            var key = string.Format("JobService_getDefaultEditablePropertyInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () => ServiceProxy.getDefaultEditablePropertyInfoAsync(new getDefaultEditablePropertyInfo(),
                   new Action<getDefaultEditablePropertyInfoCompletedEventArgs>(delegate (getDefaultEditablePropertyInfoCompletedEventArgs e)
                   {
                       bool stoped;
                       Action reCallback;
                       // Out values from stop decide between restart and failure on the error
                       // path.
                       RetryableServiceProxy.stop(key, out stoped, out reCallback);
                       //retry only once
                       if (e.Error != null)
                       {
                           Logger.Error(e.Error.ToString());
                           if (stoped)
                           {
                               Logger.Info("{0} retry(only once)", key);
                               // Restarted under the same captured key with false as the last
                               // argument.
                               RetryableServiceProxy.start(key, reCallback, false);
                           }
                           else
                           {
                               // Error and null go to the caller when no restart happens.
                               callback(ServiceResult.Error, null);
                           }
                       }
                       else
                       {
                           // The reply's status and props pass straight through on success.
                           callback(e.Result.status, e.Result.props);
                       }
                   })), true);
        }

        /// <summary>
        /// Casts UserState to the matching Action type and invokes it.
        /// </summary>
        private void ServiceProxy_getDefaultEditablePropertyInfoCompleted(object sender, getDefaultEditablePropertyInfoCompletedEventArgs e)
        {
            ((Action<getDefaultEditablePropertyInfoCompletedEventArgs>)e.UserState)(e);
        }
        
        // cmd:getHaveThumbnailInfo
        public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getJobProps id={0}", id);
            var key = string.Format("JobService_getHaveThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            // The job id travels in the request's jobid field, and the retry flow matches the
            // other PropDict-returning methods.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.getHaveThumbnailInfoAsync(new getHaveThumbnailInfo { jobid = id },
                       new Action<getHaveThumbnailInfoCompletedEventArgs>(delegate (getHaveThumbnailInfoCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop is reached on every completion, before the error check.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Retry path: the action from stop, the same key, and false.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Unrestarted failure reports Error and a null PropDict.
                                   callback(ServiceResult.Error, null);
                               }
                           }
                           else
                           {
                               // On success status and props come straight from the reply.
                               callback(e.Result.status, e.Result.props);
                           }
                       })), true);
        }

        /// <summary>
        /// Completion handler for getHaveThumbnailInfoAsync; it runs the delegate in UserState.
        /// </summary>
        private void ServiceProxy_getHaveThumbnailInfoCompleted(object sender, getHaveThumbnailInfoCompletedEventArgs e)
        {
            ((Action<getHaveThumbnailInfoCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:setJobPrintOptionProps
        public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            // clientID, id, props and setOption are all copied into the request unchanged, but
            // only id is logged.
            Logger.Debug("calling setJobPrintOptionProps id={0}", id);
            var key = string.Format("JobService_setJobPrintOptionProps_{0}", RetryableServiceProxy.cmdId);
            // setOption is passed through as an int and is not checked or interpreted in this
            // method.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.setJobPrintOptionPropsAsync(new setJobPrintOptionProps{clientID = clientID, jobId = id, props = props, setOption = setOption},
                       new Action<setJobPrintOptionPropsCompletedEventArgs>(delegate (setJobPrintOptionPropsCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop runs before the branch, so successful completions are also
                           // reported to RetryableServiceProxy.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restarted with the delegate from stop under the same key.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // This operation reports through JobPropServiceResult instead
                                   // of ServiceResult, so its failure value is
                                   // JobPropServiceResult.Error.
                                   callback(JobPropServiceResult.Error);
                               }
                           }
                           else
                           {
                               // Success forwards e.Result.result, the reply's own
                               // JobPropServiceResult, with no data payload.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Runs the Action&lt;setJobPrintOptionPropsCompletedEventArgs&gt; passed as user state.
        /// </summary>
        private void ServiceProxy_setJobPrintOptionPropsCompleted(object sender, setJobPrintOptionPropsCompletedEventArgs e)
        {
            ((Action<setJobPrintOptionPropsCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:setNumOfPages
        public void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback)
        {
            // props is sent together with clientID and jobId. The callback receives only a status
            // and no data back.
            Logger.Debug("calling setNumOfPages id={0}", id);
            var key = string.Format("JobService_setNumOfPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.setNumOfPagesAsync(new setNumOfPages { clientID = clientID, jobId = id, props = props },
                       new Action<setNumOfPagesCompletedEventArgs>(delegate (setNumOfPagesCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop is called on every completion before the result is looked at.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restart path: same key, the returned action, false as the
                                   // last argument.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Failure without a restart becomes ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // On success the reply's result field, not a status field, is
                               // forwarded.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Hands the completion to the delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_setNumOfPagesCompleted(object sender, setNumOfPagesCompletedEventArgs e)
        {
            ((Action<setNumOfPagesCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:deleteJob
        public void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback)
        {
            // isForce is sent as given; this method does not interpret it.
            Logger.Debug("calling deleteJob: id={0}", id);
            var key = string.Format("JobService_deleteJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.deleteJobAsync(new deleteJob { jobId = id, isForce = isForce },
                       new Action<deleteJobCompletedEventArgs>(delegate (deleteJobCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // As elsewhere, stop precedes the error check on every completion.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // A restarted delete reuses the same key and the action
                                   // returned by stop.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Without a restart, the caller sees ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // Success forwards the server's result unchanged.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Completion handler for deleteJobAsync; it runs the Action in UserState.
        /// </summary>
        private void ServiceProxy_deleteJobCompleted(object sender, deleteJobCompletedEventArgs e)
        {
            ((Action<deleteJobCompletedEventArgs>)e.UserState)(e);
        }

        // copyJob(id, jobName)
        public void CopyJob(uint id, string jobName, Action<ServiceResult> callback)
        {
            // Unlike the retrying methods, this calls the proxy directly, with no key and no start
            // or stop, so a failed call is reported at once and not retried.
            Logger.Debug("calling copyJob: id={0}", id);
            ServiceProxy.copyJobAsync(new copyJob { jobId = id, jobName = jobName },
                   new Action<copyJobCompletedEventArgs>(delegate (copyJobCompletedEventArgs e)
                   {
                       if (e.Error != null)
                       {
                           // A transport failure maps to CommunicationError rather than Error, and
                           // the exception is not logged here.
                           callback(ServiceResult.CommunicationError);
                       }
                       else
                       {
                           // On success the reply's status field is forwarded.
                           callback(e.Result.status);
                       }
                   }));
        }

        // copyJob(id, jobName, newJobId)
        public void CopyJob(uint id, string jobName, Action<uint, ServiceResult> callback)
        {
            // This overload sends the same copyJob request; only its callback differs, also
            // receiving the new job's id from the reply.
            Logger.Debug("calling copyJob: id={0}", id);
            ServiceProxy.copyJobAsync(new copyJob { jobId = id, jobName = jobName },
                   new Action<copyJobCompletedEventArgs>(delegate (copyJobCompletedEventArgs e)
                   {
                       if (e.Error != null)
                       {
                           // On failure the id argument is 0 and the status is CommunicationError,
                           // so callers should rely on the status, not the id, to detect failure.
                           callback(0, ServiceResult.CommunicationError);
                       }
                       else
                       {
                           // Argument order is new job id first, status second.
                           callback(e.Result.newJobId, e.Result.status);
                       }
                   }));
        }

        /// <summary>
        /// Both CopyJob overloads call copyJobAsync, so this handler serves both. The delegate in
        /// UserState decides which callback shape is used.
        /// </summary>
        private void ServiceProxy_copyJobCompleted(object sender, copyJobCompletedEventArgs e)
        {
            ((Action<copyJobCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:waitCopyJob
        public void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback)
        {
            // jobName and timeout go into the request unchanged.
            Logger.Debug("calling waitCopyJob: id={0}", jobName);
            // No retry flow here either: the request goes straight to the proxy with the
            // completion delegate as user state.
            ServiceProxy.waitCopyJobAsync(new waitCopyJob { jobName = jobName, timeout = timeout },
                   new Action<waitCopyJobCompletedEventArgs>(delegate (waitCopyJobCompletedEventArgs e)
                   {
                       if (e.Error != null)
                       {
                           // Unlike CopyJob, the exception is logged before CommunicationError is
                           // reported.
                           Logger.Error(e.Error.ToString());
                           callback(ServiceResult.CommunicationError);
                       }
                       else
                       {
                           // On success the reply's result field is forwarded.
                           callback(e.Result.result);
                       }
                   }));
        }

        /// <summary>
        /// Runs the Action&lt;waitCopyJobCompletedEventArgs&gt; carried in UserState.
        /// </summary>
        private void ServiceProxy_waitCopyJobCompleted(object sender, waitCopyJobCompletedEventArgs e)
        {
            ((Action<waitCopyJobCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:cancelJob
        public void CancelJob(uint id, Action<ServiceResult> callback)
        {
            // Only the job id is sent; the reply carries a result field rather than status.
            Logger.Debug("calling cancelJob: id={0}", id);
            var key = string.Format("JobService_cancelJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.cancelJobAsync(new cancelJob { jobId = id },
                       new Action<cancelJobCompletedEventArgs>(delegate (cancelJobCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop is reached for this key on every completion before the branch.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // The restart reuses the captured key, so the retried cancel
                                   // targets the same id.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Failure without a restart is reported as ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // The server's result goes to the caller as received.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Completion handler for cancelJobAsync; it invokes the delegate from UserState.
        /// </summary>
        private void ServiceProxy_cancelJobCompleted(object sender, cancelJobCompletedEventArgs e)
        {
            ((Action<cancelJobCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:releaseJob
        public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            // clientID goes into the release request alongside the job id but is not logged.
            Logger.Debug("calling releaseJob: id={0}", id);
            var key = string.Format("JobService_releaseJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.releaseJobAsync(new releaseJob { clientID = clientID, jobId = id },
                       new Action<releaseJobCompletedEventArgs>(delegate (releaseJobCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop precedes the error check here as in the other retrying methods.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restart with the action returned by stop, under the same key.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Without a restart, the caller gets ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // Success forwards the reply's result.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Runs the Action&lt;releaseJobCompletedEventArgs&gt; carried with the request.
        /// </summary>
        private void ServiceProxy_releaseJobCompleted(object sender, releaseJobCompletedEventArgs e)
        {
            ((Action<releaseJobCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:restartJob
        public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback)
        {
            // restartPage is sent with the job id; this method does not check it against anything.
            Logger.Debug("calling restartJob: id={0}", id);
            var key = string.Format("JobService_restartJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.restartJobAsync(new restartJob { jobId = id, restartPage = restartPage },
                       new Action<restartJobCompletedEventArgs>(delegate (restartJobCompletedEventArgs e)
                       {
                           bool stopped;
                           Action reCallback;
                           // Same stop-then-decide sequence as the other retrying methods, with
                           // the flag named stopped here.
                           RetryableServiceProxy.stop(key, out stopped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stopped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // Restarts under the same key with false as the last argument;
                                   // no callback is made on this path.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // Unrestarted failure gives ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // Success forwards the reply's result unchanged.
                               callback(e.Result.result);
                           }
                       })), true);
        }

        /// <summary>
        /// Completion handler for restartJobAsync; it runs the delegate in UserState.
        /// </summary>
        private void ServiceProxy_restartJobCompleted(object sender, restartJobCompletedEventArgs e)
        {
            ((Action<restartJobCompletedEventArgs>)e.UserState)(e);
        }

        // cmd:printJob
        public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback)
        {
            // props travels with the job id in the print request and is not read or altered here.
            Logger.Debug("calling printJob: id={0}", id);
            var key = string.Format("JobService_printJob_{0}", RetryableServiceProxy.cmdId);
            // Same retry flow under a key prefixed for printJob, with true on the first start.
            RetryableServiceProxy.start(key,
                    () => ServiceProxy.printJobAsync(new printJob { jobId = id, props = props },
                       new Action<printJobCompletedEventArgs>(delegate (printJobCompletedEventArgs e)
                       {
                           bool stoped;
                           Action reCallback;
                           // stop runs first on every completion, so the outcome is acted on only
                           // after it returns.
                           RetryableServiceProxy.stop(key, out stoped, out reCallback);
                           //retry only once
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (stoped)
                               {
                                   Logger.Info("{0} retry(only once)", key);
                                   // A retried print sends through the action returned by stop,
                                   // under the same captured key.
                                   RetryableServiceProxy.start(key, reCallback, false);
                               }
                               else
                               {
                                   // If no restart happens, the caller gets ServiceResult.Error.
                                   callback(ServiceResult.Error);
                               }
                           }
                           else
                           {
                               // On success the server's result field is passed to the caller.
                               callback(e.Result.result);
                           }
                       })), true);
        }
    }
}
