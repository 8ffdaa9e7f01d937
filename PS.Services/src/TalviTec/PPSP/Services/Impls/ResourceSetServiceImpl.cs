/*
 * Forwards six resource-set operations to ServiceProxy's asynchronous calls and hands each reply
 * to a caller-supplied callback as a PropDict. Each public method builds a tag, starts the call
 * through RetryableServiceProxy.start, and passes a lambda as the call's user state. The matching
 * Completed handler, wired in the constructor, casts that user state back and invokes it. The
 * lambda calls RetryableServiceProxy.stop with the same tag, then does one of three things: it
 * forwards the server result, re-starts the stored action when stop reports it retryable, or
 * builds a failure PropDict so the callback is still called. The constructor's subscriptions are
 * what route any completion to these lambdas.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Results reach callers only through their callbacks, since every method returns void. Success
    /// and unretried failure each end in one callback call. On a retry the callback is left to the
    /// re-issued call.
    /// </summary>
    public class ResourceSetServiceImpl : ServiceBase, IResourceSetService
    {
        /// <summary>
        /// Created on first read of Mock and reused after that.
        /// </summary>
        private ResourceSetServiceMock _mock;
        private ResourceSetServiceMock Mock
        {
            get
            {
                return _mock ?? (_mock = new ResourceSetServiceMock());
            }
        }

        public ResourceSetServiceImpl()
        {
            // Each Completed handler only runs the lambda stored as user state, so these six
            // subscriptions are what connect a reply to its method. The s01 to s06 marks pair each
            // subscription with its method below.
            ServiceProxy.GetResourceSetListCompleted += ServiceProxy_GetResourceSetListCompleted; // s01
            
            ServiceProxy.SetResourceSetCompleted += ServiceProxy_SetResourceSetCompleted; // s02

            ServiceProxy.EditResourceSetCompleted += ServiceProxy_EditResourceSetCompleted; // s03

            ServiceProxy.ResourceSetDeleteCompleted += ServiceProxy_ResourceSetDeleteCompleted; // s04

            ServiceProxy.ResourceSetCopyCompleted += ServiceProxy_ResourceSetCopyCompleted; // s05

            ServiceProxy.CancelResourceSetCopyCompleted += ServiceProxy_CancelResourceSetCopyCompleted; // s06

        }      

        // s01 
        public void GetResourceSetList(Action<PropDict, bool> callback)
        {
            Logger.Debug("calling GetResourceSetList");
           
            // The tag includes cmdId as read at call time, for example
            // ResourceSetService_GetResourceSetList_7 when cmdId is 7. The lambda captures this
            // string, so stop and any retry use the same tag as this start.
            var tag = String.Format("ResourceSetService_GetResourceSetList_{0}", RetryableServiceProxy.cmdId);
            // The delegate given to start issues the async call with the lambda as user state.
            // True is passed here, while the re-issue below passes false, matching the log's note
            // that a retry happens only once.
            RetryableServiceProxy.start(tag, () => ServiceProxy.GetResourceSetListAsync(new Action<GetResourceSetListCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                // Stop runs on every completion, success or error, before anything else. It
                // reports whether a retry is allowed and which action to re-issue.
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag);
                        // The callback is not called on this path; it is left to the completion of
                        // the re-issued action.
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    // Without a retry the caller still gets an answer: an empty PropDict
	                    // flagged false.
	                    var ret = new PropDict();
	                    callback(ret, false);
                    }
                }
                else
                {
                    // On success the server's PropDict is passed to the callback with true.
                    callback(e.Result, true);
                }
            })), true);
        }

        /// <summary>
        /// Runs on each GetResourceSetList completion and invokes the lambda passed as user state.
        /// It depends on that user state being an Action of this event-args type.
        /// </summary>
        void ServiceProxy_GetResourceSetListCompleted(object sender, GetResourceSetListCompletedEventArgs e)
        {
            (e.UserState as Action<GetResourceSetListCompletedEventArgs>)(e);
        }

        // s02 
        public void SetResourceSet(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetResourceSet");

            var tag = String.Format("ResourceSetService_SetResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(tag, () => ServiceProxy.SetResourceSetAsync(props, new Action<SetResourceSetCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag); 
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    var ret = new PropDict();
	                    // With bResult false and nDetail -1, callers that read these two keys get
	                    // a value on the failure path as well.
	                    ret.Set<bool>("bResult", false);
	                    ret.Set<int>("nDetail", -1);
	                    result(ret);
                    }
                }
                else
                {
                    // A server reply, including one reporting a failure in its own fields, is
                    // passed through as is.
                    result(e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Same dispatch as the GetResourceSetList handler, for SetResourceSet completions.
        /// </summary>
        void ServiceProxy_SetResourceSetCompleted(object sender, SetResourceSetCompletedEventArgs e)
        {
            (e.UserState as Action<SetResourceSetCompletedEventArgs>)(e);
        }

        // s03 
        public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling EditResourceSet");

            // Same tag and retry flow as SetResourceSet. The source set, target set and bForce go
            // to the server together in one call.
            var tag = String.Format("ResourceSetService_EditResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(tag, () => ServiceProxy.EditResourceSetAsync(recSrcSet, recDistSet, bForce, new Action<EditResourceSetCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag); 
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    var ret = new PropDict();
	                    ret.Set<bool>("bResult", false);
	                    ret.Set<int>("nDetail", -1);
	                    result(ret);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Dispatches EditResourceSet completions to the lambda carried as user state.
        /// </summary>
        void ServiceProxy_EditResourceSetCompleted(object sender, EditResourceSetCompletedEventArgs e)
        {
            (e.UserState as Action<EditResourceSetCompletedEventArgs>)(e);
        }

        // s04 
        public void ResourceSetDelete(String select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetDelete");

            var tag = String.Format("ResourceSetService_ResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            // Select and bForce are passed straight through. Errors follow the same
            // retry-or-fallback path as the other methods.
            RetryableServiceProxy.start(tag, () => ServiceProxy.ResourceSetDeleteAsync(select, bForce, new Action<ResourceSetDeleteCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag); 
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    var ret = new PropDict();
	                    ret.Set<bool>("bResult", false);
	                    ret.Set<int>("nDetail", -1);
	                    result(ret);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Dispatches ResourceSetDelete completions to the lambda carried as user state.
        /// </summary>
        void ServiceProxy_ResourceSetDeleteCompleted(object sender, ResourceSetDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<ResourceSetDeleteCompletedEventArgs>)(e);
        }

        // s05 
        public void ResourceSetCopy(String strSrcSet, String strDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetCopy");

            var tag = String.Format("ResourceSetService_ResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(tag, () => ServiceProxy.ResourceSetCopyAsync(strSrcSet, strDistSet, bForce, new Action<ResourceSetCopyCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag); 
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    var ret = new PropDict();
	                    ret.Set<bool>("bResult", false);
	                    ret.Set<int>("nDetail", -1);
	                    // The copy fallback adds TicketId 0, stored as a uint, next to bResult
	                    // false and nDetail -1. Callers reading a ticket therefore find one on the
	                    // failure path as well.
	                    ret.Set<uint>("TicketId", 0);
	                    result(ret);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Dispatches ResourceSetCopy completions to the lambda carried as user state.
        /// </summary>
        void ServiceProxy_ResourceSetCopyCompleted(object sender, ResourceSetCopyCompletedEventArgs e)
        {
            (e.UserState as Action<ResourceSetCopyCompletedEventArgs>)(e);
        }

        // s06 
        public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling CancelResourceSetCopy");

            var tag = String.Format("ResourceSetService_CancelResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            // Unlike the other methods, success here reports through the event args' props and
            // status fields instead of a single Result.
            RetryableServiceProxy.start(tag, () => ServiceProxy.CancelResourceSetCopyAsync(props, new Action<CancelResourceSetCopyCompletedEventArgs>(e =>
            {
                bool isRetryable;
                Action action;
                RetryableServiceProxy.stop(tag, out isRetryable, out action);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (isRetryable)
                    {
                        Logger.Info("{0} retry(only once)", tag); 
                        RetryableServiceProxy.start(tag, action, false);
                    }
                    else
                    {
	                    // An empty PropDict with ServiceResult.Error marks a failure that was not
	                    // retried.
	                    var ret = new PropDict();
	                    callback(ret, ServiceResult.Error);
                    }
                }
                else
                {
                    // props is out parameter
                    callback(e.props, e.status);
                }
            })), true);
        }

        /// <summary>
        /// Dispatches CancelResourceSetCopy completions to the lambda carried as user state.
        /// </summary>
        void ServiceProxy_CancelResourceSetCopyCompleted(object sender, CancelResourceSetCopyCompletedEventArgs e)
        {
            (e.UserState as Action<CancelResourceSetCopyCompletedEventArgs>)(e);
        }

    }
}
