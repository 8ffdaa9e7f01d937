/*
 * Wraps the print-service proxy's asynchronous queue, template, FTP and IPDS operations in methods
 * that report results through plain callbacks. A public operation builds a task ID from a fixed
 * prefix and RetryableServiceProxy.cmdId. It hands the proxy call to RetryableServiceProxy.start
 * and passes a completion lambda as the call's user state. The constructor hooks a private
 * Completed handler to each proxy event, and that handler pulls the lambda back out of e.UserState
 * and runs it. The lambda closes the task with stop, then does one of three things: restarts it
 * with the action stop returned, reports an error value with null data, or forwards the service's
 * status and result to the caller.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls {
    /// <summary>
    /// Implements IQueueService on top of ServiceBase. Per-call data such as the task ID, the
    /// caller's callback and the completion lambda lives in locals and closures rather than in
    /// fields, so overlapping calls do not share state inside this class.
    /// </summary>
    public class QueueServiceImpl : ServiceBase, IQueueService {
        /// <summary>
        /// Backing field for Mock; it stays null until the property is first read.
        /// </summary>
        private QueueServiceMock _mock = null;
        /// <summary>
        /// On the first read, ?? finds _mock null, builds a QueueServiceMock and stores it back
        /// into _mock in the same expression. Later reads return that stored instance without
        /// creating another.
        /// </summary>
        private QueueServiceMock Mock {
            get { return _mock = _mock ?? new QueueServiceMock(); }
        }

        /// <summary>
        /// Attaches one private handler to each proxy Completed event used below. In this class,
        /// the completion lambdas passed to the *Async calls are run only from these handlers. An
        /// operation whose event were left unhooked here would therefore never reach its lambda,
        /// and its caller's callback would never fire.
        /// </summary>
        public QueueServiceImpl() {
            ServiceProxy.getQueueListCompleted += ServiceProxy_getQueueListCompleted;
            ServiceProxy.getQueuePropsCompleted += ServiceProxy_getQueuePropsCompleted;
            ServiceProxy.queueAcceptJobsCompleted += ServiceProxy_queueAcceptJobsCompleted;
            ServiceProxy.queueProcessJobsCompleted += ServiceProxy_queueProcessJobsCompleted;
            ServiceProxy.deleteQueueCompleted += ServiceProxy_deleteQueueCompleted;
            ServiceProxy.getFtpSvrConnectStatusCompleted += ServiceProxy_getFtpSvrConnectStatusCompleted;
            ServiceProxy.operateFtpSvrConnectStatusCompleted += ServiceProxy_operateFtpSvrConnectStatusCompleted;
            ServiceProxy.getFtpClnConnectStatusCompleted += ServiceProxy_getFtpClnConnectStatusCompleted;
            ServiceProxy.operateFtpClnConnectStatusCompleted += ServiceProxy_operateFtpClnConnectStatusCompleted;
            ServiceProxy.operateFtpClnSpoolViewCompleted += ServiceProxy_operateFtpClnSpoolViewCompleted;
            ServiceProxy.getTemplateListCompleted += ServiceProxy_getTemplateListCompleted;
            ServiceProxy.getTemplateOptionsCompleted += ServiceProxy_getTemplateOptionsCompleted;
            ServiceProxy.setTemplateOptionsCompleted += ServiceProxy_setTemplateOptionsCompleted;
            ServiceProxy.getSpecialPagesPropsForTemplateCompleted += ServiceProxy_getSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.setSpecialPagesPropsForTemplateCompleted += ServiceProxy_setSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.copyTemplateCompleted += ServiceProxy_copyTemplateCompleted;
            ServiceProxy.deleteTemplatesCompleted += ServiceProxy_deleteTemplatesCompleted;
            ServiceProxy.assignTemplateQueuesCompleted += ServiceProxy_assignTemplateQueuesCompleted;
            ServiceProxy.getAssignedQueueListCompleted += ServiceProxy_getAssignedQueueListCompleted;
            ServiceProxy.getTemplateJobPropsCompleted += ServiceProxy_getTemplateJobPropsCompleted;
            ServiceProxy.setQueuePropsOptionsCompleted += ServiceProxy_setQueuePropsOptionsCompleted;
            ServiceProxy.importTemplateCompleted += ServiceProxy_importTemplateCompleted;
            ServiceProxy.exportTemplateCompleted += ServiceProxy_exportTemplateCompleted;
            ServiceProxy.dischargeCompleted += ServiceProxy_disChargeCompleted;
            ServiceProxy.getClientListIPDSCompleted += ServiceProxy_getClientListIPDSCompleted;
            ServiceProxy.setClientIPDSCompleted += ServiceProxy_setClientIPDSCompleted;
        }

        /// <summary>
        /// Sends prop to the proxy's discharge operation and hands the caller a single
        /// ServiceResult. That is e.Result on success, or ServiceResult.Error when the call failed
        /// and no retry was granted. No data object comes back, unlike the list and property
        /// methods.
        /// </summary>
        public void Discharge(PropDict prop,Action<ServiceResult> callback)
        {
            Logger.Debug("calling Discharge");

            // The task ID is the operation prefix followed by cmdId as read at this moment; if
            // cmdId were 42, the ID would be "QueueService_Discharge_42". The lambda captures this
            // string, so stop and any retry name the same task.
            string taskID = String.Format("QueueService_Discharge_{0}",RetryableServiceProxy.cmdId);
            // The proxy call is given to start as an action instead of being invoked directly. The
            // same taskID is later given to stop and, on a retry, back to start.
            RetryableServiceProxy.start(taskID,()=> {
            // The completion lambda travels as the proxy call's user-state argument.
            // ServiceProxy_disChargeCompleted casts e.UserState back to this delegate type and
            // invokes it, which is how the result reaches this code.
            ServiceProxy.dischargeAsync(prop,new Action<dischargeCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    // stop runs first on every completion, whether or not it failed. It closes the
                    // task under taskID and reports through out parameters whether a retry is
                    // allowed and which action to rerun. It has to come before the error check,
                    // because the retry below reopens the same taskID with start.
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                // Only a non-null e.Error takes this path. A call that completed but carries a
                // failing status in e.Result still goes to the success line below.
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    // With a retry allowed, the task restarts under the same ID with the action
                    // from stop and false as the third argument, and the caller's callback is not
                    // invoked on this pass. The log text calls it a single retry. Otherwise the
                    // caller receives ServiceResult.Error, and return skips the success line.
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error);
                    return;
                }
                // Success: e.Result is already a ServiceResult and goes to the caller unchanged.
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Routes the discharge completion to the lambda stored as user state; sender is not used.
        /// The cast requires UserState to be an Action&lt;dischargeCompletedEventArgs&gt;. Another
        /// delegate type throws InvalidCastException, and a null UserState makes the invocation
        /// throw NullReferenceException.
        /// </summary>
        private void ServiceProxy_disChargeCompleted(object sender, dischargeCompletedEventArgs e) {
            Action<dischargeCompletedEventArgs> callback =
                (Action<dischargeCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Requests the IPDS client list for props. This callback takes data first and status
        /// second, the reverse of the template and queue methods, so callers read (PropArray,
        /// ResourceResult). On an unretried failure it receives (null, ResourceResult.Error).
        /// </summary>
        public void GetClientListIPDS(PropDict props, Action<PropArray, ResourceResult> callback)
        {
            Logger.Debug("calling GetClientListIPDS");

            string taskID = String.Format("QueueService_GetClientListIPDS_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getClientListIPDSAsync(props,new Action<getClientListIPDSCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(null,ResourceResult.Error);
                    return;
                }
                // Success passes e.Result, then e.status, keeping the data-first order of this
                // callback.
                callback(e.Result,e.status);
                })
            );
        });
        }
        /// <summary>
        /// The same user-state dispatch as the other handlers, typed for getClientListIPDS
        /// completions; the whole event argument, including any Error, goes to the lambda.
        /// </summary>
        private void ServiceProxy_getClientListIPDSCompleted(object sender, getClientListIPDSCompletedEventArgs e) {
            Action<getClientListIPDSCompletedEventArgs> callback =
                (Action<getClientListIPDSCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Sends the IPDS client settings in props and reports only a ResourceResult. That is
        /// e.Result on success, or ResourceResult.Error when the call failed with no retry granted.
        /// </summary>
        public void SetClientIPDS(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SetClientIPDS");

            string taskID = String.Format("QueueService_SetClientIPDS_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.setClientIPDSAsync(props,new Action<setClientIPDSCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Invokes the setClientIPDS completion lambda carried in UserState. The event argument is
        /// handed over unchanged, so the lambda decides between the error and success paths.
        /// </summary>
        private void ServiceProxy_setClientIPDSCompleted(object sender, setClientIPDSCompletedEventArgs e) {
            Action<setClientIPDSCompletedEventArgs> callback =
                (Action<setClientIPDSCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Fetches the queue list and takes no input. The callback receives only the PropArray, so
        /// a failure is signalled solely by null. A caller has no status to inspect and must treat
        /// a null argument as an error.
        /// </summary>
        public void GetQueueList(Action<PropArray> callback) {
            Logger.Debug("calling getQueueList");

            string taskID = String.Format("QueueService_getQueueList_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getQueueListAsync(new Action<getQueueListCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    // Because this callback has no status parameter, a failure with no retry
                    // granted is reported as callback(null).
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(null);
                    return;
                }
                // Success forwards e.Result as the caller's only value.
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Completion for getQueueList. The cast ties this event to lambdas built in GetQueueList,
        /// so a user state created for any other operation would fail the cast.
        /// </summary>
        private void ServiceProxy_getQueueListCompleted(object sender, getQueueListCompletedEventArgs e) {
            Action<getQueueListCompletedEventArgs> callback =
                (Action<getQueueListCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Fetches all templates. The callback is status-first: (e.status, e.Result) on success and
        /// (ServiceResult.Error, null) on an unretried failure. Checking the status before touching
        /// the array avoids dereferencing that null.
        /// </summary>
        public void GetTemplateList(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetTemplateList");

            string taskID = String.Format("QueueService_getTemplateList_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getTemplateListAsync(new Action<getTemplateListCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Hands the getTemplateList completion to the lambda GetTemplateList stored as user state.
        /// </summary>
        private void ServiceProxy_getTemplateListCompleted(object sender, getTemplateListCompletedEventArgs e) {
            Action<getTemplateListCompletedEventArgs> callback =
                (Action<getTemplateListCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Reads the options of template name. isEdit and name are sent to the proxy, and the
        /// answer is a status plus a PropDict. The name is concatenated into the debug log, so a
        /// null name logs as nothing after the colon.
        /// </summary>
        public void GetTemplateOptions(bool isEdit, string resSet, string name, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("Calling getTemplateOptionsAsync(). Template name is : " + name);

            string taskID = String.Format("QueueService_getTemplateOptions_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            // isEdit and name are captured by this closure when start is called, and the lambda
            // passed last is what the Completed handler later invokes.
            ServiceProxy.getTemplateOptionsAsync(isEdit, name, new Action<getTemplateOptionsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Runs the getTemplateOptions completion lambda from UserState; the cast must match the
        /// delegate type built in GetTemplateOptions.
        /// </summary>
        private void ServiceProxy_getTemplateOptionsCompleted(object sender, getTemplateOptionsCompletedEventArgs e) {
            Action<getTemplateOptionsCompletedEventArgs> callback =
                (Action<getTemplateOptionsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Writes props as the options of template name, passing isEdit along to the proxy. The
        /// outcome is a single ResourceResult: e.Result on success, or ResourceResult.Error when
        /// the call failed and no retry was granted.
        /// </summary>
        public void SetTemplateOptions(bool isEdit, string resSet, string name, PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("Calling setTemplateOptionsAsync. Template name is : " + name);

            string taskID = String.Format("QueueService_setTemplateOptions_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.setTemplateOptionsAsync(isEdit, name, props, new Action<setTemplateOptionsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Dispatches the setTemplateOptions completion to its user-state lambda unchanged.
        /// </summary>
        private void ServiceProxy_setTemplateOptionsCompleted(object sender, setTemplateOptionsCompletedEventArgs e) {
            Action<setTemplateOptionsCompletedEventArgs> callback =
                (Action<setTemplateOptionsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Looks up special-page properties for the template described in props. It returns them as
        /// (status, PropArray), or (ServiceResult.Error, null) after an unretried failure.
        /// </summary>
        public void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling getSpecialPagesPropsForTemplate");

            // This task ID starts with JobService_ rather than QueueService_, so its log lines and
            // retry bookkeeping appear under that prefix.
            string taskID = String.Format("JobService_getSpecialPagesPropsForTemplate_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getSpecialPagesPropsForTemplateAsync(props, new Action<getSpecialPagesPropsForTemplateCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Invokes the getSpecialPagesPropsForTemplate lambda carried as user state; sender is
        /// ignored.
        /// </summary>
        private void ServiceProxy_getSpecialPagesPropsForTemplateCompleted(object sender, getSpecialPagesPropsForTemplateCompletedEventArgs e) {
            Action<getSpecialPagesPropsForTemplateCompletedEventArgs> callback =
                (Action<getSpecialPagesPropsForTemplateCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Stores array as the special-page properties of templateName. The caller receives only a
        /// ServiceResult: e.Result on success, or ServiceResult.Error when no retry was granted.
        /// Its task ID also uses the JobService_ prefix.
        /// </summary>
        public void SetSpecialPagesPropsForTemplate(string templateName, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling setSpecialPagesPropsForTemplate");

            string taskID = String.Format("JobService_setSpecialPagesPropsForTemplate_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.setSpecialPagesPropsForTemplateAsync(templateName, array, new Action<setSpecialPagesPropsForTemplateCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Completion dispatch for setSpecialPagesPropsForTemplate; the event argument goes to the
        /// lambda as is.
        /// </summary>
        private void ServiceProxy_setSpecialPagesPropsForTemplateCompleted(object sender, setSpecialPagesPropsForTemplateCompletedEventArgs e) {
            Action<setSpecialPagesPropsForTemplateCompletedEventArgs> callback =
                (Action<setSpecialPagesPropsForTemplateCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Asks the service to copy a template using the details in props. The result is a single
        /// ResourceResult, which is ResourceResult.Error if the call failed and no retry was
        /// granted.
        /// </summary>
        public void CopyTemplate(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("Calling copyTemplateAsync. ");

            string taskID = String.Format("QueueService_copyTemplate_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.copyTemplateAsync(props, new Action<copyTemplateCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Casts UserState to the copyTemplate completion delegate and runs it.
        /// </summary>
        private void ServiceProxy_copyTemplateCompleted(object sender, copyTemplateCompletedEventArgs e) {
            Action<copyTemplateCompletedEventArgs> callback =
                (Action<copyTemplateCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Deletes the templates listed in array, passing force to the proxy unchanged. The
        /// callback gets a ResourceResult plus a PropArray returned by the service, or
        /// (ResourceResult.Error, null) after a failed call with no retry.
        /// </summary>
        public void DeleteTemplates(PropArray array, bool force, Action<ResourceResult, PropArray> callback) {
            Logger.Debug("Calling copyTemplateAsync. ");

            string taskID = String.Format("QueueService_deleteTemplates_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.deleteTemplatesAsync(array, force, new Action<deleteTemplatesCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Routes the deleteTemplates completion to the lambda created in DeleteTemplates.
        /// </summary>
        private void ServiceProxy_deleteTemplatesCompleted(object sender, deleteTemplatesCompletedEventArgs e) {
            Action<deleteTemplatesCompletedEventArgs> callback =
                (Action<deleteTemplatesCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Fetches properties for the queue described by vpInfo and returns (status, PropDict).
        /// After an unretried failure it returns (ServiceResult.Error, null).
        /// </summary>
        public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling getQueueProps");

            string taskID = String.Format("QueueService_getQueueProps_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getQueuePropsAsync(vpInfo, new Action<getQueuePropsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Invokes the getQueueProps lambda from UserState; sender carries nothing this class uses.
        /// </summary>
        private void ServiceProxy_getQueuePropsCompleted(object sender, getQueuePropsCompletedEventArgs e) {
            Action<getQueuePropsCompletedEventArgs> callback =
                (Action<getQueuePropsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Sends both props and options in one proxy call and returns the service's ResourceResult
        /// with a PropDict. An unretried failure yields (ResourceResult.Error, null).
        /// </summary>
        public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("Calling setQueuePropsOptionsAsync. ");

            string taskID = String.Format("QueueService_setQueuePropsOptions_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.setQueuePropsOptionsAsync(props, options, new Action<setQueuePropsOptionsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Dispatch for setQueuePropsOptions completions, typed to match the lambda built above.
        /// </summary>
        private void ServiceProxy_setQueuePropsOptionsCompleted(object sender, setQueuePropsOptionsCompletedEventArgs e) {
            Action<setQueuePropsOptionsCompletedEventArgs> callback =
                (Action<setQueuePropsOptionsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        public void RemoveQueues(List<string> data, Action<ServiceResult, PropArray> callback) {
        }

        /// <summary>
        /// Turns job acceptance for the queues in array on or off according to accept, as one proxy
        /// call covering the whole array. The caller gets a status plus a PropArray from the
        /// service, or (ServiceResult.Error, null) on an unretried failure.
        /// </summary>
        public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling queueAcceptJobs");

            string taskID = String.Format("QueueService_queueAcceptJobs_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.queueAcceptJobsAsync(array, accept, new Action<queueAcceptJobsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Runs the queueAcceptJobs completion lambda held in UserState.
        /// </summary>
        private void ServiceProxy_queueAcceptJobsCompleted(object sender, queueAcceptJobsCompletedEventArgs e) {
            Action<queueAcceptJobsCompletedEventArgs> callback =
                (Action<queueAcceptJobsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Follows the shape of QueueAcceptJobs but passes process to queueProcessJobsAsync. It has
        /// the same (ServiceResult, PropArray) callback and the same error mapping.
        /// </summary>
        public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling queueProcessJobs");

            string taskID = String.Format("QueueService_queueProcessJobs_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.queueProcessJobsAsync(array, process, new Action<queueProcessJobsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Hands queueProcessJobs completions to their user-state lambda.
        /// </summary>
        private void ServiceProxy_queueProcessJobsCompleted(object sender, queueProcessJobsCompletedEventArgs e) {
            Action<queueProcessJobsCompletedEventArgs> callback =
                (Action<queueProcessJobsCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Deletes all queues listed in array with one deleteQueueAsync request. It returns
        /// (status, PropArray) from the service, or (ServiceResult.Error, null) when the call
        /// failed with no retry granted.
        /// </summary>
        public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling deleteQueue");

            // The prefix uses deleteQueue in the singular, after the proxy operation rather than
            // this method's name, which matters when searching logs for these tasks.
            string taskID = String.Format("QueueService_deleteQueue_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.deleteQueueAsync(array, new Action<deleteQueueCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Dispatches deleteQueue completions; this handler is wired to deleteQueueCompleted in the
        /// constructor.
        /// </summary>
        private void ServiceProxy_deleteQueueCompleted(object sender, deleteQueueCompletedEventArgs e) {
            Action<deleteQueueCompletedEventArgs> callback =
                (Action<deleteQueueCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Queries the FTP server connection status and takes no input. The answer is (status,
        /// PropDict), or (ServiceResult.Error, null) when the call failed and no retry remained.
        /// </summary>
        public void GetFtpSvrConnectStatus(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetFtpSvrConnectStatus");

            string taskID = String.Format("QueueService_GetFtpSvrConnectStatus_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getFtpSvrConnectStatusAsync(new Action<getFtpSvrConnectStatusCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Runs the getFtpSvrConnectStatus lambda carried as user state.
        /// </summary>
        private void ServiceProxy_getFtpSvrConnectStatusCompleted(object sender, getFtpSvrConnectStatusCompletedEventArgs e) {
            Action<getFtpSvrConnectStatusCompletedEventArgs> callback =
                (Action<getFtpSvrConnectStatusCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Sends the server-side FTP connection operation described in props and returns the
        /// service's status and PropDict, with the same error mapping as the status query.
        /// </summary>
        public void OperateFtpSvrConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling OperateFtpSvrConnectStatus");

            string taskID = String.Format("QueueService_OperateFtpSvrConnectStatus_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.operateFtpSvrConnectStatusAsync(props, new Action<operateFtpSvrConnectStatusCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Completion dispatch for operateFtpSvrConnectStatus.
        /// </summary>
        private void ServiceProxy_operateFtpSvrConnectStatusCompleted(object sender, operateFtpSvrConnectStatusCompletedEventArgs e) {
            Action<operateFtpSvrConnectStatusCompletedEventArgs> callback =
                (Action<operateFtpSvrConnectStatusCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Queries the FTP client connection status, the client-side counterpart of
        /// GetFtpSvrConnectStatus, with the same (ServiceResult, PropDict) callback.
        /// </summary>
        public void GetFtpClnConnectStatus(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetFtpClnConnectStatus");

            string taskID = String.Format("QueueService_GetFtpClnConnectStatus_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getFtpClnConnectStatusAsync(new Action<getFtpClnConnectStatusCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Invokes the getFtpClnConnectStatus lambda from UserState.
        /// </summary>
        private void ServiceProxy_getFtpClnConnectStatusCompleted(object sender, getFtpClnConnectStatusCompletedEventArgs e) {
            Action<getFtpClnConnectStatusCompletedEventArgs> callback =
                (Action<getFtpClnConnectStatusCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Sends the client-side FTP connection operation in props. It returns (status, PropDict),
        /// or (ServiceResult.Error, null) on an unretried failure.
        /// </summary>
        public void OperateFtpClnConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling OperateFtpClnConnectStatus");

            string taskID = String.Format("QueueService_OperateFtpClnConnectStatus_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.operateFtpClnConnectStatusAsync(props, new Action<operateFtpClnConnectStatusCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Routes operateFtpClnConnectStatus completions to their lambda.
        /// </summary>
        private void ServiceProxy_operateFtpClnConnectStatusCompleted(object sender, operateFtpClnConnectStatusCompletedEventArgs e) {
            Action<operateFtpClnConnectStatusCompletedEventArgs> callback =
                (Action<operateFtpClnConnectStatusCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Passes props to operateFtpClnSpoolViewAsync and returns the service's status with a
        /// PropDict of results.
        /// </summary>
        public void OperateFtpClnSpoolView(PropDict props, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling OperateFtpClnSpoolView");

            string taskID = String.Format("QueueService_OperateFtpClnSpoolView_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.operateFtpClnSpoolViewAsync(props, new Action<operateFtpClnSpoolViewCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Dispatch for operateFtpClnSpoolView completions; the cast matches the delegate built in
        /// OperateFtpClnSpoolView.
        /// </summary>
        private void ServiceProxy_operateFtpClnSpoolViewCompleted(object sender, operateFtpClnSpoolViewCompletedEventArgs e) {
            Action<operateFtpClnSpoolViewCompletedEventArgs> callback =
                (Action<operateFtpClnSpoolViewCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Assigns the queues in array to templateName in one call. It returns a ResourceResult
        /// plus a PropArray, or (ResourceResult.Error, null) when the call failed and no retry was
        /// granted.
        /// </summary>
        public void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback) {
            Logger.Debug("calling assignTemplateQueues");

            string taskID = String.Format("QueueService_assignTemplateQueues_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.assignTemplateQueuesAsync(templateName, array, new Action<assignTemplateQueuesCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Runs the assignTemplateQueues lambda held as user state.
        /// </summary>
        private void ServiceProxy_assignTemplateQueuesCompleted(object sender, assignTemplateQueuesCompletedEventArgs e) {
            Action<assignTemplateQueuesCompletedEventArgs> callback =
                (Action<assignTemplateQueuesCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Lists the queues assigned to templateId. The callback is status-first with a
        /// ResourceResult, and a failure with no retry gives (ResourceResult.Error, null).
        /// </summary>
        public void GetAssignedQueueList(string templateId, Action<ResourceResult, PropArray> callback) {
            Logger.Debug("calling GetAssignedQueueList");

            string taskID = String.Format("QueueService_getAssignedQueueList_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getAssignedQueueListAsync(templateId, new Action<getAssignedQueueListCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Dispatches getAssignedQueueList completions to their lambda.
        /// </summary>
        private void ServiceProxy_getAssignedQueueListCompleted(object sender, getAssignedQueueListCompletedEventArgs e) {
            Action<getAssignedQueueListCompletedEventArgs> callback =
                (Action<getAssignedQueueListCompletedEventArgs>)e.UserState;
            callback(e);
        }

        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback) {
        }

        /// <summary>
        /// Fetches job properties for the template described in props and returns (status,
        /// PropDict).
        /// </summary>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("Calling GetTemplateJobProps. ");

            string taskID = String.Format("QueueService_getTemplateJobProps_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.getTemplateJobPropsAsync(props, new Action<getTemplateJobPropsCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    // Unlike the other methods, a failure with no retry reports
                    // ServiceResult.CommunicationError here rather than ServiceResult.Error. A
                    // caller comparing only against ServiceResult.Error will not match this case.
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ServiceResult.CommunicationError,null);
                    return;
                }
                callback(e.status, e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Runs the getTemplateJobProps lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getTemplateJobPropsCompleted(object sender, getTemplateJobPropsCompletedEventArgs e) {
            Action<getTemplateJobPropsCompletedEventArgs> callback =
                (Action<getTemplateJobPropsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Imports a template described by props and reports a single ResourceResult. That is
        /// ResourceResult.Error when the call failed and no retry was granted.
        /// </summary>
        public void ImportTemplate(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling ImportTemplate");

            string taskID = String.Format("QueueService_importTemplate_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.importTemplateAsync(props, new Action<importTemplateCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Completion dispatch for importTemplate, typed to the lambda built in ImportTemplate.
        /// </summary>
        private void ServiceProxy_importTemplateCompleted(object sender, importTemplateCompletedEventArgs e) {
            Action<importTemplateCompletedEventArgs> callback =
                (Action<importTemplateCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Exports the template described by props. Like ImportTemplate, only a ResourceResult
        /// comes back, so any exported data must reach the caller by some other route.
        /// </summary>
        public void ExportTemplate(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling ExportTemplate");

            string taskID = String.Format("QueueService_exportTemplate_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(taskID,()=> {
            ServiceProxy.exportTemplateAsync(props, new Action<exportTemplateCompletedEventArgs>((e)=>{                 
                    bool canRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(taskID, out canRetry, out retryAction);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (canRetry) {
                        Logger.Info("{0} retry(only once)",taskID);
                        RetryableServiceProxy.start(taskID, retryAction,false);
                    } else
                        callback(ResourceResult.Error);
                    return;
                }
                callback(e.Result);
                })
            );
        });
        }
        /// <summary>
        /// Invokes the exportTemplate lambda from UserState. A UserState of any other delegate type
        /// would fail the cast here, as in every handler in this class.
        /// </summary>
        private void ServiceProxy_exportTemplateCompleted(object sender, exportTemplateCompletedEventArgs e) {
            Action<exportTemplateCompletedEventArgs> callback =
                (Action<exportTemplateCompletedEventArgs>)e.UserState;
            callback(e);
        }
    }
}
