/*
 * Wraps an asynchronous print-service proxy so that queue, template, IPDS client, FtpSvr/FtpCln
 * and discharge operations become callback-based methods. Each public method builds a request
 * object and sends it through ServiceProxy. It does this inside an Action that it registers with
 * RetryableServiceProxy under a per-call key, passing a completion lambda as the call's user
 * state. The constructor subscribes one handler per Completed event, and each handler casts
 * UserState back to that lambda and runs it. The lambda stops the key, then either restarts the
 * stored action or reports the reply, or an error value with null data, to the caller.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using VELDEVAN.Services.Mocks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Implements IQueueService on ServiceBase, whose ServiceProxy and RetryableServiceProxy
    /// members carry the requests; the methods return at once and report results through the
    /// callback they are given.
    /// </summary>
    public class QueueServiceImpl : ServiceBase, IQueueService
    {
        /// <summary>
        /// Backing field for Mock; it stays null until Mock is first read.
        /// </summary>
        QueueServiceMock _mock;
        /// <summary>
        /// Creates a QueueServiceMock on the first read and hands back that same instance on later
        /// reads.
        /// </summary>
        QueueServiceMock Mock => _mock ?? (_mock = new QueueServiceMock());

        /// <summary>
        /// Subscribes one handler per proxy Completed event. These subscriptions must exist before
        /// any request is sent, because the completion lambdas passed as user state run only when
        /// these handlers forward them.
        /// </summary>
        public QueueServiceImpl()
        {
            // The handlers share one shape: cast e.UserState to the matching Action type and call
            // it with the event args, which is how a reply finds the caller that sent it.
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
            ServiceProxy.getTemplateListWithTypeCompleted += ServiceProxy_getTemplateListWithTypeCompleted;
            ServiceProxy.getTemplateOptionsWithTypeCompleted += ServiceProxy_getTemplateOptionsWithTypeCompleted;
            ServiceProxy.setTemplateOptionsWithTypeCompleted += ServiceProxy_setTemplateOptionsWithTypeCompleted;
            ServiceProxy.getSpecialPagesPropsForTemplateCompleted += ServiceProxy_getSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.setTemplateForFavoriteCompleted += ServiceProxy_setTemplateForFavoriteCompleted;
            ServiceProxy.setSpecialPagesPropsForTemplateCompleted += ServiceProxy_setSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.copyTemplateWithTypeCompleted += ServiceProxy_copyTemplateWithTypeCompleted;
            ServiceProxy.deleteTemplatesWithTypeCompleted += ServiceProxy_deleteTemplatesWithTypeCompleted;
            ServiceProxy.assignTemplateQueuesCompleted += ServiceProxy_assignTemplateQueuesCompleted;
            ServiceProxy.getAssignedQueueListWithTypeCompleted += ServiceProxy_getAssignedQueueListWithTypeCompleted;
            ServiceProxy.getTemplateJobPropsCompleted += ServiceProxy_getTemplateJobPropsCompleted;
            ServiceProxy.setQueuePropsOptionsCompleted += ServiceProxy_setQueuePropsOptionsCompleted;
            ServiceProxy.importTemplateWithTypeCompleted += ServiceProxy_importTemplateWithTypeCompleted;
            ServiceProxy.exportTemplateWithTypeCompleted += ServiceProxy_exportTemplateWithTypeCompleted;
            ServiceProxy.exportTemplateJDFCompleted += ServiceProxy_exportTemplateJDFCompleted;
            // The handler's name differs in letter case from the event's name; this subscription
            // is the link between them.
            ServiceProxy.dischargeCompleted += ServiceProxy_disChargeCompleted;
            ServiceProxy.getClientListIPDSCompleted += ServiceProxy_getClientListIPDSCompleted;
            ServiceProxy.setClientIPDSCompleted += ServiceProxy_setClientIPDSCompleted;
            ServiceProxy.IpdsStatusReplyCompleted += ServiceProxy_IpdsStatusReplyCompleted;
        }

        #region discharge

        /// <summary>
        /// Sends the given property dictionary as a discharge request and reports the reply's
        /// result, or ServiceResult.Error when the call fails and no retry is granted.
        /// </summary>
        public void Discharge(PropDict prop, Action<ServiceResult> callback)
        {
            // Logged once per public call; a retry re-runs only the inner action, so this line is
            // not logged again.
            Logger.Debug("calling Discharge");
            // The key is fixed when Discharge runs and captured by the lambdas, so start, stop and
            // any retry address the same entry; if cmdId were 7 the key would read
            // QueueService_Discharge_7.
            var key = $"QueueService_Discharge_{RetryableServiceProxy.cmdId}";
            // Request building sits inside the action so that a retry builds a new discharge
            // object from the same captured prop argument.
            var action = new Action(() =>
            {
                discharge d = new discharge();
                d.props = prop;

                // The lambda rides along as the async call's user state;
                // ServiceProxy_disChargeCompleted casts it back and runs it when the reply
                // arrives.
                ServiceProxy.dischargeAsync(d, new Action<dischargeCompletedEventArgs>(e =>
                {
                    // stop runs first on both success and failure, so the key's entry is settled
                    // before the caller hears anything; it also returns whether a retry is allowed
                    // and the action to re-run.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    // Only an exception in e.Error takes this branch; a reply whose result signals
                    // failure goes to the callback unchanged.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The stored action is started again with false as the third argument,
                            // and the log marks this as the single retry; the caller's callback is
                            // not called now but from that retry's own completion.
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry granted: the caller gets ServiceResult.Error in place of
                            // the service's result.
                            callback(ServiceResult.Error);
                        }
                        // Returning here keeps the code from reading e.Result on a failed call.
                        return;
                    }

                    // Success path: the reply's result field is forwarded as it is.
                    callback(e.Result.result);

                }));
            });

            // Registers the action with RetryableServiceProxy under the key; the request goes out
            // when that class runs the action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// One subscribed handler serves overlapping Discharge calls, because each call's callback
        /// travels in its own UserState.
        /// </summary>
        private void ServiceProxy_disChargeCompleted(object sender, dischargeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<dischargeCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region client IPDS from 3.1.1

        /// <summary>
        /// Fetches the IPDS client list for the given properties; on success the callback gets the
        /// reply's ary and status, and on a final failure it gets null and ResourceResult.Error.
        /// </summary>
        public void GetClientListIPDS(PropDict props, Action<PropArray, ResourceResult> callback)
        {
            Logger.Debug("calling GetClientListIPDS");
            // Same key scheme as Discharge with its own prefix, so entries for different
            // operations are distinct strings even when cmdId values match.
            var key = $"QueueService_GetClientListIPDS_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getClientListIPDS d = new getClientListIPDS();
                d.props = props;

                // The completion lambda goes out as user state and comes back through
                // ServiceProxy_getClientListIPDSCompleted.
                ServiceProxy.getClientListIPDSAsync(d, new Action<getClientListIPDSCompletedEventArgs>(e =>
                {
                    // Clears the key's entry before deciding between retry, error report and
                    // success.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        // The full exception text is logged before the retry decision, so a
                        // failure that is later retried still leaves a trace.
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // The argument order is array first, then status, the reverse of the
                            // status-first order used by GetTemplateList and most other methods
                            // here.
                            callback(null, ResourceResult.Error);
                        }
                        return;
                    }

                    // Passes ary and then status, matching the callback's PropArray,
                    // ResourceResult signature.
                    callback(e.Result.ary, e.Result.status);

                }));
            });

            // Nothing is sent until RetryableServiceProxy runs the registered action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Unpacks the per-call callback from UserState and hands it the event args.
        /// </summary>
        private void ServiceProxy_getClientListIPDSCompleted(object sender, getClientListIPDSCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getClientListIPDSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Pushes IPDS client settings from props and reports the reply's result, or
        /// ResourceResult.Error once no retry remains.
        /// </summary>
        public void SetClientIPDS(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SetClientIPDS");
            var key = $"QueueService_SetClientIPDS_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                // A new setClientIPDS object is made on each run of the action, so a retry does
                // not resend an earlier request object.
                setClientIPDS d = new setClientIPDS();
                d.props = props;

                ServiceProxy.setClientIPDSAsync(d, new Action<setClientIPDSCompletedEventArgs>(e =>
                {
                    // Looks up and clears this call's entry, and learns whether one more attempt
                    // is allowed.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Re-run with false as the third argument; the callback stays pending
                            // until that attempt completes.
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure reported as ResourceResult.Error, the enum this
                            // callback takes, not ServiceResult.
                            callback(ResourceResult.Error);
                        }
                        return;
                    }

                    // The reply's result is forwarded unchanged on success.
                    callback(e.Result.result);

                }));
            });

            // Hands the action over under this call's key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Routes the setClientIPDS reply back to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_setClientIPDSCompleted(object sender, setClientIPDSCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setClientIPDSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends an IpdsStatusReply that carries no caller data and reports the reply's result as a
        /// ServiceResult.
        /// </summary>
        public void SendIPDSStatusReply(Action<ServiceResult> callback)
        {
            Logger.Debug("calling SendIPDSStatusReply");
            var key = $"QueueService_SendIPDSStatusReply_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                // The request is made with its default constructor on every run, so a retry sends
                // an equally empty request.
                ServiceProxy.IpdsStatusReplyAsync(new IpdsStatusReply(), new Action<IpdsStatusReplyCompletedEventArgs>(e =>
                {
                    // Settles the key and fetches the retry flag before either branch runs.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // With no retry left the caller gets ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }

                    // Success passes the reply's result straight through.
                    callback(e.Result.result);

                }));
            });

            // Registers the action; the send happens when RetryableServiceProxy runs it.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the IpdsStatusReply completion to the callback carried in UserState.
        /// </summary>
        private void ServiceProxy_IpdsStatusReplyCompleted(object sender, IpdsStatusReplyCompletedEventArgs e)
        {
            var callback = e.UserState as Action<IpdsStatusReplyCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region MyRegion


        /// <summary>
        /// Requests the queue list with an empty getQueueList request. The callback's single
        /// argument is the reply's ary on success and null on a final failure, so a null argument
        /// is the only failure signal this method gives.
        /// </summary>
        public void GetQueueList(Action<PropArray> callback)
        {
            Logger.Debug("calling getQueueList");
            // Key for this call; the lambdas capture it so stop and retry find the same entry.
            var key = $"QueueService_getQueueList_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getQueueList d = new getQueueList();
                // The completion lambda is handed over as user state and returns through
                // ServiceProxy_getQueueListCompleted.
                ServiceProxy.getQueueListAsync(d, new Action<getQueueListCompletedEventArgs>(e =>
                {
                    // Clears the entry first, then reads the retry decision that drives the branch
                    // below.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // One more run of the stored action; the caller is told nothing until
                            // it completes.
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Callers must read null as failure, since there is no status argument
                            // here.
                            callback(null);
                        }
                        return;
                    }

                    // If the service itself replies with a null ary, the caller sees the same null
                    // as on failure.
                    callback(e.Result.ary);

                }));
            });

            // Starts the registered action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Casts UserState back to the getQueueList completion lambda and runs it.
        /// </summary>
        private void ServiceProxy_getQueueListCompleted(object sender, getQueueListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getQueueListCompletedEventArgs>;
            callback(e);
        }

        #endregion


        #region TemplateList

        /// <summary>
        /// GetTemplateList
        /// </summary>
        public void GetTemplateList(JobTemplateType type, Action<ServiceResult, PropArray> callback)
        {
            // Asks for the templates of the given JobTemplateType; status and the reply's ar reach
            // the callback in that order, or ServiceResult.Error with null after a failure without
            // retry.
            Logger.Debug("calling GetTemplateList");
            var key = $"QueueService_getTemplateList_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getTemplateListWithType d = new getTemplateListWithType();
                // The template type is the request's only field and is set again on each run of
                // the action.
                d.templateType = type;
                ServiceProxy.getTemplateListWithTypeAsync(d, new Action<getTemplateListWithTypeCompletedEventArgs>(e =>
                {
                    // Clears the key's entry and reads the retry flag.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure: error status with a null list.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // The list field on this reply is named ar, not ary.
                    callback(e.Result.status, e.Result.ar);

                }));
            });

            // Registers the action; the request is built and sent when it runs.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Hands the template-list reply to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getTemplateListWithTypeCompleted(object sender, getTemplateListWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getTemplateListWithTypeCompletedEventArgs>;
            callback(e);
        }
        #endregion TemplateList

        #region TemplateOptionList
        /// <summary>
        /// Loads the option dictionary of the named template of the given type, with isEdit
        /// forwarded to the service; status and props come back to the callback.
        /// </summary>
        public void GetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, Action<ServiceResult, PropDict> callback)
        {
            // name is concatenated into the debug text, so a null name logs as an empty tail
            // rather than throwing.
            Logger.Debug("Calling getTemplateOptionsAsync(). Template name is : " + name);
            var key = $"QueueService_getTemplateOptions_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                // The request carries isEdit, templateName and templateType, filled in on each
                // run.
                getTemplateOptionsWithType d = new getTemplateOptionsWithType();
                d.isEdit = isEdit;
                d.templateName = name;
                d.templateType = type;

                // The completion lambda travels as user state to
                // ServiceProxy_getTemplateOptionsWithTypeCompleted.
                ServiceProxy.getTemplateOptionsWithTypeAsync(d, new Action<getTemplateOptionsWithTypeCompletedEventArgs>(e =>
                {
                    // Clears this call's entry before branching.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarted with false as the third argument; the callback fires later
                            // from this attempt's completion.
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: error status and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // Success hands over the reply's status and props.
                    callback(e.Result.status, e.Result.props);

                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the getTemplateOptions completion lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getTemplateOptionsWithTypeCompleted(object sender, getTemplateOptionsWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getTemplateOptionsWithTypeCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Writes an option dictionary for the named template of the given type; the callback gets
        /// only the reply's result, or ResourceResult.Error.
        /// </summary>
        public void SetTemplateOptions(bool isEdit, string resSet, string name, JobTemplateType type, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("Calling setTemplateOptionsAsync. Template name is : " + name);
            var key = $"QueueService_setTemplateOptions_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                // The request holds isEdit, templateName, templateType and props, set on each run.
                setTemplateOptionsWithType d = new setTemplateOptionsWithType();
                d.isEdit = isEdit;
                d.templateName = name;
                d.templateType = type;
                d.props = props;

                // Lambda passed as user state; ServiceProxy_setTemplateOptionsWithTypeCompleted
                // calls it back.
                ServiceProxy.setTemplateOptionsWithTypeAsync(d, new Action<setTemplateOptionsWithTypeCompletedEventArgs>(e =>
                {
                    // Settles the entry and reads whether a retry is allowed.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure is reported with ResourceResult.Error.
                            callback(ResourceResult.Error);
                        }
                        return;
                    }

                    // The reply's result is forwarded unchanged.
                    callback(e.Result.result);

                }));
            });

            // Registers the action under this call's key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the setTemplateOptions reply to the callback in UserState.
        /// </summary>
        private void ServiceProxy_setTemplateOptionsWithTypeCompleted(object sender, setTemplateOptionsWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setTemplateOptionsWithTypeCompletedEventArgs>;
            callback(e);
        }

        #endregion //set TemplateOptionList

        #region SpecialPage
        /// <summary>
        /// Reads special-page settings described by props; the reply's field propArray, rather than
        /// ary or ar, is what the callback gets with the status.
        /// </summary>
        public void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpecialPagesPropsForTemplate");
            // This key carries the JobService_ prefix; what matters for correctness is that start,
            // stop and retry use this one captured string.
            var key = $"JobService_getSpecialPagesPropsForTemplate_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getSpecialPagesPropsForTemplate d = new getSpecialPagesPropsForTemplate();
                d.props = props;

                // The completion lambda goes out as user state and returns through
                // ServiceProxy_getSpecialPagesPropsForTemplateCompleted.
                ServiceProxy.getSpecialPagesPropsForTemplateAsync(d, new Action<getSpecialPagesPropsForTemplateCompletedEventArgs>(e =>
                {
                    // Clears the entry and fetches the retry decision.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Failure without retry: ServiceResult.Error and a null array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // Status and propArray are passed on success.
                    callback(e.Result.status, e.Result.propArray);

                }));
            });

            // Hands the action to RetryableServiceProxy.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Unpacks and runs the lambda for the special-pages read.
        /// </summary>
        private void ServiceProxy_getSpecialPagesPropsForTemplateCompleted(object sender, getSpecialPagesPropsForTemplateCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getSpecialPagesPropsForTemplateCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props as a setTemplateForFavorite request and reports the reply's result as a
        /// ResourceResult.
        /// </summary>
        public void SetTemplateForFavorite(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling setTemplateForFavorite");
            // Also uses the JobService_ prefix, captured once for the whole call.
            var key = $"JobService_setTemplateForFavorite_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                setTemplateForFavorite d = new setTemplateForFavorite();
                d.props = props;

                // The completion lambda is routed back through
                // ServiceProxy_setTemplateForFavoriteCompleted.
                ServiceProxy.setTemplateForFavoriteAsync(d, new Action<setTemplateForFavoriteCompletedEventArgs>(e =>
                {
                    // Settles the entry before the caller is told anything.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // With no retry left the caller gets ResourceResult.Error.
                            callback(ResourceResult.Error);
                        }
                        return;
                    }

                    // Success forwards the result field as it is.
                    callback(e.Result.result);

                }));
            });

            // Registers the action; the send follows when it runs.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the setTemplateForFavorite lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setTemplateForFavoriteCompleted(object sender, setTemplateForFavoriteCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setTemplateForFavoriteCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Stores special-page entries for one template; the name and the array go out together and
        /// the result comes back as a ServiceResult.
        /// </summary>
        public void SetSpecialPagesPropsForTemplate(string templateName, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setSpecialPagesPropsForTemplate");
            var key = $"JobService_setSpecialPagesPropsForTemplate_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                setSpecialPagesPropsForTemplate d = new setSpecialPagesPropsForTemplate();
                d.templateName = templateName;
                // The array is sent under the request field ary.
                d.ary = array;

                // Lambda passed as user state, returned through
                // ServiceProxy_setSpecialPagesPropsForTemplateCompleted.
                ServiceProxy.setSpecialPagesPropsForTemplateAsync(d, new Action<setSpecialPagesPropsForTemplateCompletedEventArgs>(e =>
                 {
                     // Clears this call's entry and reads the retry flag.
                     RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                     if (e.Error != null)
                     {
                         Logger.Error(e.Error.ToString());
                         if (retry == true)
                         {
                             Logger.Info("{0} retry(only once)", key);
                             RetryableServiceProxy.start(key, serviceAction, false);
                         }
                         else
                         {
                             // Final failure: ServiceResult.Error.
                             callback(ServiceResult.Error);
                         }
                         return;
                     }

                     // The reply's result goes to the caller on success.
                     callback(e.Result.result);

                 }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the special-pages write reply to its callback.
        /// </summary>
        private void ServiceProxy_setSpecialPagesPropsForTemplateCompleted(object sender, setSpecialPagesPropsForTemplateCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setSpecialPagesPropsForTemplateCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region CopyTemplate

        /// <summary>
        /// Copies a template described by props within the given type; the callback gets the
        /// reply's result or ResourceResult.Error.
        /// </summary>
        public void CopyTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            Logger.Debug("Calling copyTemplateAsync. ");
            var key = $"QueueService_copyTemplate_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                // The request is filled from props and type on each run.
                copyTemplateWithType d = new copyTemplateWithType();
                d.props = props;
                d.templateType = type;

                ServiceProxy.copyTemplateWithTypeAsync(d, new Action<copyTemplateWithTypeCompletedEventArgs>(e =>
                {
                    // Settles the entry first, then branches on e.Error.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: ResourceResult.Error.
                            callback(ResourceResult.Error);

                        }
                        return;
                    }

                    // Success passes the reply's result through.
                    callback(e.Result.result);

                }));
            });

            // Registers the copy action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the copy lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_copyTemplateWithTypeCompleted(object sender, copyTemplateWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<copyTemplateWithTypeCompletedEventArgs>;
            callback(e);
        }

        #endregion CopyTemplate

        #region DeleteTemplates

        /// <summary>
        /// DeleteTemplates
        /// </summary>
        public void DeleteTemplates(PropArray array, bool force, JobTemplateType type, Action<ResourceResult, PropArray> callback)
        {
            // Deletes the listed templates of one type with force passed through to the service;
            // the reply's status and ar come back, with ar null after a final failure.
            Logger.Debug("Calling copyTemplateAsync. ");
            var key = $"QueueService_deleteTemplates_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                deleteTemplatesWithType d = new deleteTemplatesWithType();
                d.templates = array;
                d.templateType = type;
                // force is copied into the request unchanged.
                d.force = force;

                // The completion lambda travels as user state to
                // ServiceProxy_deleteTemplatesWithTypeCompleted.
                ServiceProxy.deleteTemplatesWithTypeAsync(d, new Action<deleteTemplatesWithTypeCompletedEventArgs>(e =>
                {
                    // Clears the entry and reads whether a retry is allowed.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Failure without retry: ResourceResult.Error and a null array.
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    // Status and ar are forwarded on success.
                    callback(e.Result.status, e.Result.ar);

                }));
            });

            // Registers the delete action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Routes the delete reply to the stored callback.
        /// </summary>
        private void ServiceProxy_deleteTemplatesWithTypeCompleted(object sender, deleteTemplatesWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteTemplatesWithTypeCompletedEventArgs>;
            callback(e);
        }

        #endregion


        #region QueueProps

        /// <summary>
        /// Sends vpInfo as the request's only field and returns the reply's status with its props
        /// dictionary.
        /// </summary>
        public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getQueueProps");
            var key = $"QueueService_getQueueProps_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getQueueProps d = new getQueueProps();
                d.vpInfo = vpInfo;
                // Lambda handed over as user state; ServiceProxy_getQueuePropsCompleted runs it.
                ServiceProxy.getQueuePropsAsync(d, new Action<getQueuePropsCompletedEventArgs>(e =>
                {
                    // Settles the key's entry before branching.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure: ServiceResult.Error with a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // Success passes status and props.
                    callback(e.Result.status, e.Result.props);
                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Casts UserState to the getQueueProps lambda and runs it.
        /// </summary>
        private void ServiceProxy_getQueuePropsCompleted(object sender, getQueuePropsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getQueuePropsCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region SetQueueProps

        /// <summary>
        /// Sends props and options together in one request; the reply returns a status and a props
        /// dictionary.
        /// </summary>
        public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("Calling setQueuePropsOptionsAsync. ");
            var key = $"QueueService_setQueuePropsOptions_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                setQueuePropsOptions d = new setQueuePropsOptions();
                d.props = props;
                // Both dictionaries are attached on each run of the action.
                d.options = options;

                // The completion lambda goes out as user state and returns through
                // ServiceProxy_setQueuePropsOptionsCompleted.
                ServiceProxy.setQueuePropsOptionsAsync(d, new Action<setQueuePropsOptionsCompletedEventArgs>(e =>
                {
                    // Clears the entry and reads the retry flag.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: ResourceResult.Error with a null dictionary.
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    // The reply's status and props go to the caller.
                    callback(e.Result.status, e.Result.props);

                }));
            });
            // Registers the action; nothing is sent before this.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the setQueuePropsOptions reply to its callback.
        /// </summary>
        private void ServiceProxy_setQueuePropsOptionsCompleted(object sender, setQueuePropsOptionsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setQueuePropsOptionsCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region  Remove Queues


        public void RemoveQueues(List<string> data, Action<ServiceResult, PropArray> callback)
        {
        }


        #endregion


        #region QueueAcceptJobs
        /// <summary>
        /// QueueAcceptJobs
        /// </summary>
        public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback)
        {
            // Sends the queue array with the accept flag in a queueAcceptJobs request; status and
            // the reply's ary reach the callback.
            Logger.Debug("calling queueAcceptJobs");
            var key = $"QueueService_queueAcceptJobs_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                queueAcceptJobs d = new queueAcceptJobs();
                d.queues = array;
                // The accept flag is copied into the request as given.
                d.accept = accept;

                // Lambda passed as user state, returned through
                // ServiceProxy_queueAcceptJobsCompleted.
                ServiceProxy.queueAcceptJobsAsync(d, new Action<queueAcceptJobsCompletedEventArgs>(e =>
                {
                    // Settles the entry and fetches the retry decision.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure: ServiceResult.Error and a null array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // Status and ary are passed on success.
                    callback(e.Result.status, e.Result.ary);

                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the queueAcceptJobs lambda from UserState.
        /// </summary>
        private void ServiceProxy_queueAcceptJobsCompleted(object sender, queueAcceptJobsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<queueAcceptJobsCompletedEventArgs>;
            callback(e);
        }

        #endregion // queue_accept_jobs

        #region queue_process_jobs

        /// <summary>
        /// Sends the queue array with the process flag in a queueProcessJobs request; the callback
        /// gets status and ary.
        /// </summary>
        public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling queueProcessJobs");
            var key = $"QueueService_queueProcessJobs_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                queueProcessJobs d = new queueProcessJobs();
                d.queues = array;
                // The process flag is set on the request on each run.
                d.process = process;
                // The completion lambda travels as user state to
                // ServiceProxy_queueProcessJobsCompleted.
                ServiceProxy.queueProcessJobsAsync(d, new Action<queueProcessJobsCompletedEventArgs>(e =>
                {
                    // Clears the entry before branching.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: error status with a null array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // The reply's status and ary go to the caller.
                    callback(e.Result.status, e.Result.ary);

                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the queueProcessJobs reply to its callback.
        /// </summary>
        private void ServiceProxy_queueProcessJobsCompleted(object sender, queueProcessJobsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<queueProcessJobsCompletedEventArgs>;
            callback(e);
        }

        #endregion // queue_process_jobs

        #region Delete_Queues

        /// <summary>
        /// Takes an array of queues but sends it in the singular-named deleteQueue request and
        /// waits for the matching deleteQueueCompleted event.
        /// </summary>
        public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling deleteQueue");
            var key = $"QueueService_deleteQueue_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                deleteQueue d = new deleteQueue();
                // The whole array is placed in the request's queues field.
                d.queues = array;

                // Lambda passed as user state, returned through ServiceProxy_deleteQueueCompleted.
                ServiceProxy.deleteQueueAsync(d, new Action<deleteQueueCompletedEventArgs>(e =>
                {
                    // Settles the key and reads the retry flag.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // Final failure: ServiceResult.Error and a null array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // Success forwards status and ary.
                    callback(e.Result.status, e.Result.ary);

                }));
            });

            // Registers the delete action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the deleteQueue lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_deleteQueueCompleted(object sender, deleteQueueCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteQueueCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region SMB Services
        #region FtpSvrConnectStatus
        /// <summary>
        /// getFtpSvrConnectStatus
        /// </summary>
        public void GetFtpSvrConnectStatus(Action<ServiceResult, PropDict> callback)
        {
            // GetFtpSvrConnectStatus sends an empty request; the reply's dict and status go to the
            // callback, or ServiceResult.Error with null after a final failure.
            Logger.Debug("calling GetFtpSvrConnectStatus");
            var key = $"QueueService_GetFtpSvrConnectStatus_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getFtpSvrConnectStatus d = new getFtpSvrConnectStatus();
                // Lambda handed over as user state and returned through
                // ServiceProxy_getFtpSvrConnectStatusCompleted.
                ServiceProxy.getFtpSvrConnectStatusAsync(d, new Action<getFtpSvrConnectStatusCompletedEventArgs>(e =>
                {
                    // Clears the entry and reads whether one more try is allowed.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: error status and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // This reply names its dictionary dict, not props.
                    callback(e.Result.status, e.Result.dict);

                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the FtpSvr status reply to the callback in UserState.
        /// </summary>
        private void ServiceProxy_getFtpSvrConnectStatusCompleted(object sender, getFtpSvrConnectStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFtpSvrConnectStatusCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region operateFtpSvrConnectStatus
        /// <summary>
        /// operateFtpSvrConnectStatus
        /// </summary>
        public void OperateFtpSvrConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Sends props as an operateFtpSvrConnectStatus request and returns status plus dict.
            Logger.Debug("calling OperateFtpSvrConnectStatus");
            var key = $"QueueService_OperateFtpSvrConnectStatus_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                operateFtpSvrConnectStatus d = new operateFtpSvrConnectStatus();
                d.props = props;
                // The completion lambda travels as user state to
                // ServiceProxy_operateFtpSvrConnectStatusCompleted.
                ServiceProxy.operateFtpSvrConnectStatusAsync(d, new Action<operateFtpSvrConnectStatusCompletedEventArgs>(
                    e =>
                     {
                         // Settles the entry before branching.
                         RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                         if (e.Error != null)
                         {
                             Logger.Error(e.Error.ToString());
                             if (retry == true)
                             {
                                 Logger.Info("{0} retry(only once)", key);
                                 RetryableServiceProxy.start(key, serviceAction, false);
                             }
                             else
                             {
                                 // Final failure: ServiceResult.Error with null.
                                 callback(ServiceResult.Error, null);
                             }
                             return;
                         }

                         // Status and dict are forwarded on success.
                         callback(e.Result.status, e.Result.dict);

                     }));
            });

            // Registers the action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the operateFtpSvrConnectStatus lambda from UserState.
        /// </summary>
        private void ServiceProxy_operateFtpSvrConnectStatusCompleted(object sender, operateFtpSvrConnectStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<operateFtpSvrConnectStatusCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region getFtpClnConnectStatus
        /// <summary>
        /// getFtpClnConnectStatus
        /// </summary>
        public void GetFtpClnConnectStatus(Action<ServiceResult, PropDict> callback)
        {
            // GetFtpClnConnectStatus mirrors GetFtpSvrConnectStatus with its own request, event
            // and key prefix.
            Logger.Debug("calling GetFtpClnConnectStatus");
            var key = $"QueueService_GetFtpClnConnectStatus_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getFtpClnConnectStatus d = new getFtpClnConnectStatus();
                // Lambda returned through ServiceProxy_getFtpClnConnectStatusCompleted.
                ServiceProxy.getFtpClnConnectStatusAsync(d, new Action<getFtpClnConnectStatusCompletedEventArgs>(e =>
                {
                    // Clears the entry and reads the retry decision.
                    RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry == true)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, serviceAction, false);
                        }
                        else
                        {
                            // No retry left: error status and null.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // The reply's status and dict go to the caller.
                    callback(e.Result.status, e.Result.dict);

                }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the FtpCln status reply to its callback.
        /// </summary>
        private void ServiceProxy_getFtpClnConnectStatusCompleted(object sender, getFtpClnConnectStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFtpClnConnectStatusCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region OperateFtpClnConnectStatus
        /// <summary>
        /// OperateFtpClnConnectStatus
        /// </summary>
        public void OperateFtpClnConnectStatus(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Sends props as an operateFtpClnConnectStatus request; status and dict come back.
            Logger.Debug("calling OperateFtpClnConnectStatus");
            var key = $"QueueService_OperateFtpClnConnectStatus_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                operateFtpClnConnectStatus d = new operateFtpClnConnectStatus();
                d.props = props;
                // The completion lambda goes out as user state to
                // ServiceProxy_operateFtpClnConnectStatusCompleted.
                ServiceProxy.operateFtpClnConnectStatusAsync(d, new Action<operateFtpClnConnectStatusCompletedEventArgs>(
                    e =>
                    {
                        // Settles the key's entry first.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // Final failure: ServiceResult.Error and a null dictionary.
                                callback(ServiceResult.Error, null);
                            }
                            return;
                        }

                        // Success passes status and dict.
                        callback(e.Result.status, e.Result.dict);

                    }));
            });

            // Registers the action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the operateFtpClnConnectStatus lambda from UserState.
        /// </summary>
        private void ServiceProxy_operateFtpClnConnectStatusCompleted(object sender, operateFtpClnConnectStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<operateFtpClnConnectStatusCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region OperateFtpClnSpoolView
        /// <summary>
        /// OperateFtpClnSpoolView
        /// </summary>
        public void OperateFtpClnSpoolView(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Sends props as an operateFtpClnSpoolView request and reports status with the reply's
            // dict.
            Logger.Debug("calling OperateFtpClnSpoolView");
            var key = $"QueueService_OperateFtpClnSpoolView_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                operateFtpClnSpoolView d = new operateFtpClnSpoolView();
                d.props = props;
                // Lambda returned through ServiceProxy_operateFtpClnSpoolViewCompleted.
                ServiceProxy.operateFtpClnSpoolViewAsync(d, new Action<operateFtpClnSpoolViewCompletedEventArgs>(
                    e =>
                    {
                        // Clears the entry and reads the retry flag.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // No retry left: error status with null.
                                callback(ServiceResult.Error, null);
                            }
                            return;
                        }

                        // Status and dict are forwarded.
                        callback(e.Result.status, e.Result.dict);

                    }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the spool-view reply to its callback.
        /// </summary>
        private void ServiceProxy_operateFtpClnSpoolViewCompleted(object sender, operateFtpClnSpoolViewCompletedEventArgs e)
        {
            var callback = e.UserState as Action<operateFtpClnSpoolViewCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #endregion
        #region assign_template_queues

        /// <summary>
        /// Sends the template name with the queue array in an assignTemplateQueues request; no
        /// template type is sent, unlike GetAssignedQueueList.
        /// </summary>
        public void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling assignTemplateQueues");
            var key = $"QueueService_assignTemplateQueues_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                assignTemplateQueues d = new assignTemplateQueues();
                d.templateName = templateName;
                // The array goes into the request's queues field.
                d.queues = array;

                // The completion lambda travels as user state to
                // ServiceProxy_assignTemplateQueuesCompleted.
                ServiceProxy.assignTemplateQueuesAsync(d, new Action<assignTemplateQueuesCompletedEventArgs>(
                    e =>
                    {
                        // Settles the entry before branching.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // Final failure: ResourceResult.Error and a null array.
                                callback(ResourceResult.Error, null);
                            }
                            return;
                        }
                        // Success passes status and ary.
                        callback(e.Result.status, e.Result.ary);

                    }));
            });

            // Registers the action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the assignTemplateQueues lambda from UserState.
        /// </summary>
        private void ServiceProxy_assignTemplateQueuesCompleted(object sender, assignTemplateQueuesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<assignTemplateQueuesCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region getAssigned_queue_list
        /// <summary>
        /// getAssignedQueueListWithType
        /// </summary>
        public void GetAssignedQueueList(string templateId, JobTemplateType type, Action<ResourceResult, PropArray> callback)
        {
            // Asks which queues are assigned to a template of the given type; status and ar reach
            // the callback.
            Logger.Debug("calling GetAssignedQueueList");
            var key = $"QueueService_getAssignedQueueList_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getAssignedQueueListWithType d = new getAssignedQueueListWithType();
                // The templateId parameter is sent as the request's templateName.
                d.templateName = templateId;
                d.templateType = type;

                // Lambda returned through ServiceProxy_getAssignedQueueListWithTypeCompleted.
                ServiceProxy.getAssignedQueueListWithTypeAsync(d, new Action<getAssignedQueueListWithTypeCompletedEventArgs>(
                    e =>
                    {
                        // Clears the entry and reads whether a retry is allowed.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // No retry left: ResourceResult.Error and null.
                                callback(ResourceResult.Error, null);
                            }
                            return;
                        }

                        // This reply's list field is ar.
                        callback(e.Result.status, e.Result.ar);

                    }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the assigned-queue reply to its callback.
        /// </summary>
        private void ServiceProxy_getAssignedQueueListWithTypeCompleted(object sender, getAssignedQueueListWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getAssignedQueueListWithTypeCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region SetTemplateQueues

        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
        {
        }
        #endregion

        #region JobTemplateProperties

        /// <summary>
        /// Reads job properties for a template described by props. A failed call without retry
        /// reports ServiceResult.CommunicationError here, where the other methods report
        /// ServiceResult.Error.
        /// </summary>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("Calling GetTemplateJobProps. ");
            var key = $"QueueService_getTemplateJobProps_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                getTemplateJobProps d = new getTemplateJobProps();
                d.props = props;

                // The completion lambda goes out as user state to
                // ServiceProxy_getTemplateJobPropsCompleted.
                ServiceProxy.getTemplateJobPropsAsync(d, new Action<getTemplateJobPropsCompletedEventArgs>(
                    e =>
                    {
                        // Settles the key's entry first.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // Callers checking for ServiceResult.Error will not see it from
                                // this method; the final failure value is CommunicationError.
                                callback(ServiceResult.CommunicationError, null);
                            }
                            return;
                        }
                        // Success hands over status and props.
                        callback(e.Result.status, e.Result.props);

                    }));
            });

            // Registers the action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the getTemplateJobProps lambda from UserState.
        /// </summary>
        private void ServiceProxy_getTemplateJobPropsCompleted(object sender, getTemplateJobPropsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getTemplateJobPropsCompletedEventArgs>;
            callback(e);
        }
        #endregion JobTemplateProperties

        #region Impot Export Template
        #region ImportTemplate
        /// <summary>
        /// Imports a template described by props into the given type and reports the reply's
        /// result, or ResourceResult.Error.
        /// </summary>
        public void ImportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportTemplate");
            var key = $"QueueService_importTemplate_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                importTemplateWithType d = new importTemplateWithType();
                d.props = props;
                // The type is set next to props on each run.
                d.templateType = type;

                // Lambda returned through ServiceProxy_importTemplateWithTypeCompleted.
                ServiceProxy.importTemplateWithTypeAsync(d, new Action<importTemplateWithTypeCompletedEventArgs>(
                    e =>
                    {
                        // Clears the entry and reads the retry flag.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // Final failure: ResourceResult.Error.
                                callback(ResourceResult.Error);
                            }
                            return;
                        }

                        // The reply's result goes to the caller.
                        callback(e.Result.result);

                    }));
            });

            // Registers the import action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the import reply to its callback.
        /// </summary>
        private void ServiceProxy_importTemplateWithTypeCompleted(object sender, importTemplateWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<importTemplateWithTypeCompletedEventArgs>;
            callback(e);
        }
        #endregion
        #region ExportTemplate

        #region exportTemplateWithType
        /// <summary>
        /// exportTemplateWithType
        /// </summary>
        public void ExportTemplate(PropDict props, JobTemplateType type, Action<ResourceResult> callback)
        {
            // Exports a template of the given type described by props; the callback gets only the
            // reply's result, so any exported data is not returned through this method.
            Logger.Debug("calling ExportTemplate");
            var key = $"QueueService_exportTemplate_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                exportTemplateWithType d = new exportTemplateWithType();
                d.props = props;
                d.templateType = type;
                // The completion lambda travels as user state to
                // ServiceProxy_exportTemplateWithTypeCompleted.
                ServiceProxy.exportTemplateWithTypeAsync(d, new Action<exportTemplateWithTypeCompletedEventArgs>(
                    e =>
                    {
                        // Settles the entry before branching.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // No retry left: ResourceResult.Error.
                                callback(ResourceResult.Error);
                            }
                            return;
                        }

                        // Success forwards the result field.
                        callback(e.Result.result);

                    }));
            });

            // Registers the export action.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Runs the export lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_exportTemplateWithTypeCompleted(object sender, exportTemplateWithTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportTemplateWithTypeCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region ExportTemplateJDF
        /// <summary>
        /// exportTemplateJDF
        /// </summary>
        public void ExportTemplateJDF(PropDict props, Action<ResourceResult> callback)
        {
            // Unlike ExportTemplate, no JobTemplateType is sent; the exportTemplateJDF request
            // carries props only.
            Logger.Debug("calling ExportTemplateJDF");
            var key = $"QueueService_exportTemplateJDF_{RetryableServiceProxy.cmdId}";
            var action = new Action(() =>
            {
                exportTemplateJDF d = new exportTemplateJDF();
                d.props = props;
                // Lambda returned through ServiceProxy_exportTemplateJDFCompleted.
                ServiceProxy.exportTemplateJDFAsync(d, new Action<exportTemplateJDFCompletedEventArgs>(
                    e =>
                    {
                        // Clears the entry and reads whether a retry is allowed.
                        RetryableServiceProxy.stop(key, out var retry, out var serviceAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry == true)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, serviceAction, false);
                            }
                            else
                            {
                                // Final failure: ResourceResult.Error.
                                callback(ResourceResult.Error);
                            }
                            return;
                        }

                        // The reply's result is passed through on success.
                        callback(e.Result.result);

                    }));
            });

            // Registers the action under the key.
            RetryableServiceProxy.start(key, action);
        }

        /// <summary>
        /// Forwards the JDF export reply to the callback carried in UserState.
        /// </summary>
        private void ServiceProxy_exportTemplateJDFCompleted(object sender, exportTemplateJDFCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportTemplateJDFCompletedEventArgs>;
            callback(e);
        }
        #endregion
        #endregion ExportTemplate
        #endregion import export
    }
}
