/*
 * Wraps asynchronous job-related calls on ServiceProxy in a retry-once scheme and turns each
 * completion into a plain callback. For most operations, a public method builds a key from the
 * operation name and RetryableServiceProxy.cmdId and registers the request with
 * RetryableServiceProxy.start. It then issues the async call with a lambda as the user state, and
 * the matching ServiceProxy_…Completed method casts e.UserState back to that lambda and runs it.
 * The lambda calls RetryableServiceProxy.stop with the same key, then either re-issues the request
 * through the returned Action, reports an error value, or forwards the service's status and data.
 * SearchJob instead passes the caller's callback as user state, and its completed handler reports
 * errors without retrying.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.Entity;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Asks the service to copy the special pages described by props and reports only a
        /// ServiceResult. The outer lambda given to start is the request itself, and whatever stop
        /// later returns as requestAgain is passed back to start when a retry is due. On a final
        /// failure the caller gets ServiceResult.Error; on success it gets e.Result unchanged.
        /// </summary>
        public void copySpecialPages(PrintService.PropDict props, Action<PrintService.ServiceResult> callback)
        {
            // The key reads cmdId once and is captured by both lambdas, so stop and any retry use
            // the same string even if cmdId changes before the reply arrives. For example, a cmdId
            // of 7 gives JobService_copySpecialPages_7.
            var key = string.Format("JobService_copySpecialPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The Action passed as user state carries the completion logic, so the per-call
                // state (key and callback) travels with the request instead of living in fields.
                // ServiceProxy_copySpecialPagesCompleted runs it with the event args.
                ServiceProxy.copySpecialPagesAsync(props, new Action<copySpecialPagesCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    // stop runs on every completion, success or failure, before any retry or
                    // callback. Its two out values alone decide whether a failed call is
                    // re-issued.
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On this path the callback is not invoked at all, so the caller hears
                        // nothing until a later completion.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The third argument false is passed only on this re-issue and not on
                            // the first start. The logged text marks this as the single permitted
                            // retry.
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            // With no retry left, the failure collapses to ServiceResult.Error,
                            // and the exception detail survives only in the log.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success here means only that the call completed without an exception;
                        // e.Result is forwarded as is, whatever ServiceResult value it holds.
                        callback.Invoke(e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// e.UserState must be the Action built in copySpecialPages. Any other value makes the
        /// as-cast yield null, and Invoke then throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_copySpecialPagesCompleted(object sender, copySpecialPagesCompletedEventArgs e)
        {
            (e.UserState as Action<copySpecialPagesCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the job list and delivers it as (status, array), using the same retry-once flow
        /// as copySpecialPages. A final failure is reported as ServiceResult.CommunicationError
        /// with a null array, so callers must check the status before touching the array.
        /// </summary>
        public void GetJobList(
           Action<ServiceResult, PropArray> callback
           )
        {
            Logger.Debug("calling getJobList");
            var key = string.Format("JobService_getJobList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The status and the data arrive in separate fields of the completion args:
                // e.status and e.Result.
                ServiceProxy.getJobListAsync(new Action<getJobListCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            // NOTE: this error has to be processed at upper layer
                            callback.Invoke(ServiceResult.CommunicationError, null);
                        }
                    }
                    else
                    {
                        // Forwards both the service-side status and the list. A non-success status
                        // can therefore reach the callback together with whatever e.Result holds.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }

        /// <summary>
        /// Runs the Action that GetJobList stored as user state. The same cast requirement as the
        /// other completion handlers applies.
        /// </summary>
        private void ServiceProxy_getJobListCompleted(object sender, getJobListCompletedEventArgs e)
        {
            (e.UserState as Action<getJobListCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Sends list to SamplePrintResourceAsync. Here e.Result is the status and the returned
        /// dictionary arrives in e.list, unlike the getters below, where e.Result holds the data
        /// and e.status the status. A final failure gives CommunicationError with a null
        /// dictionary.
        /// </summary>
        public void SamplePrintResource(PrintService.PropDict list, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling SamplePrintResource");
            var key = string.Format("SamplePrintResource", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.SamplePrintResourceAsync(list, new Action<SamplePrintResourceCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            // NOTE: this error has to be processed at upper layer
                            callback.Invoke(ServiceResult.CommunicationError, null);
                        }
                    }
                    else
                    {
                        // Argument order matches the callback signature: the status first (from
                        // e.Result), then the dictionary (from e.list).
                        callback.Invoke(e.Result, e.list);
                    }
                }));
            });
        }

        /// <summary>
        /// Requests history for requestID between startDate and endDate, passing startRange and
        /// endRange through unchanged. It delivers the status, a dictionary from e.Result and an
        /// array from e.ary. A final failure yields CommunicationError with both data arguments
        /// null.
        /// </summary>
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange,
            Action<ServiceResult, PropDict, PrintService.PropArray> callback)
        {
            Logger.Debug("calling getJobHistory");

            var key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request lambda captures all five arguments, so each run of it sends the same
                // values.
                ServiceProxy.getJobHistoryAsync(requestID, startDate, endDate, startRange, endRange,
                                            new Action<getJobHistoryCompletedEventArgs>(e =>
                                            {
                                                bool isRetry;
                                                Action requestAgain;
                                                RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                                                if (e.Error != null)
                                                {
                                                    Logger.Error(e.Error.ToString());
                                                    if (isRetry)
                                                    {
                                                        Logger.Info("{0} retry(only once)", key);
                                                        RetryableServiceProxy.start(key, requestAgain, false);
                                                    }
                                                    else
                                                    {
                                                        // NOTE: this error has to be processed at upper layer
                                                        callback.Invoke(ServiceResult.CommunicationError, null, null);
                                                    }
                                                }
                                                else
                                                {
                                                    // Three values are forwarded: the status from
                                                    // e.status, the dictionary from e.Result and the
                                                    // array from e.ary.
                                                    callback.Invoke(e.status, e.Result, e.ary);
                                                }
                                            }));
            });
        }

        /// <summary>
        /// Runs the Action that GetJobHistory stored as user state.
        /// </summary>
        private void ServiceProxy_getJobHistoryCompleted(object sender, getJobHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getJobHistoryCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same shape as GetJobHistory without the two range bounds. It returns the status, the
        /// e.Result dictionary and the e.ary array, or CommunicationError with two nulls after a
        /// final failure.
        /// </summary>
        public void GetJobConsumptionHistory(int requestID, DateTime startDate, DateTime endDate,
           Action<ServiceResult, PropDict, PrintService.PropArray> callback)
        {
            Logger.Debug("calling getJobConsumptionHistory");

            var key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobConsumptionHistoryAsync(requestID, startDate, endDate,
                                            new Action<getJobConsumptionHistoryCompletedEventArgs>(e =>
                                            {
                                                bool isRetry;
                                                Action requestAgain;
                                                RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                                                if (e.Error != null)
                                                {
                                                    Logger.Error(e.Error.ToString());
                                                    if (isRetry)
                                                    {
                                                        Logger.Info("{0} retry(only once)", key);
                                                        RetryableServiceProxy.start(key, requestAgain, false);
                                                    }
                                                    else
                                                    {
                                                        // NOTE: this error has to be processed at upper layer
                                                        callback.Invoke(ServiceResult.CommunicationError, null, null);
                                                    }
                                                }
                                                else
                                                {
                                                    // On success the callback receives e.status,
                                                    // e.Result and e.ary in that order, as in
                                                    // GetJobHistory.
                                                    callback.Invoke(e.status, e.Result, e.ary);
                                                }
                                            }));
            });
        }

        /// <summary>
        /// Runs the Action that GetJobConsumptionHistory stored as user state.
        /// </summary>
        private void ServiceProxy_getJobConsumptionHistoryCompleted(object sender, getJobConsumptionHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getJobConsumptionHistoryCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Runs searchJob under a key with no cmdId suffix, so every search uses the same string.
        /// Unlike the other methods, it hands the caller's callback straight to the proxy as user
        /// state, and all result handling happens in ServiceProxy_searchJobCompleted.
        /// </summary>
        public void SearchJob(PropDict condition, Action<ServiceResult, PrintService.PropArray> callback)
        {
            Logger.Debug("calling searchJob");
            RetryableServiceProxy.start("JobService_searchJob", () =>
            {
                // The callback itself is the user state, so no per-call lambda, key or retry
                // Action is captured here.
                ServiceProxy.searchJobAsync(condition, callback);
            });
        }
        /// <summary>
        /// Ends the fixed searchJob key with the one-argument stop, which yields no retry flag or
        /// retry Action. A failed search therefore goes straight to the callback.
        /// </summary>
        private void ServiceProxy_searchJobCompleted(object sender, searchJobCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_searchJob");
            // UserState must be the callback SearchJob passed. Otherwise the cast gives null and
            // Invoke throws.
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            // There is no retry branch: any error becomes CommunicationError with a null array.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // NOTE: this error has to be processed at upper layer
                callback.Invoke(ServiceResult.CommunicationError, null);
            }
            else
            {
                // Success forwards e.status and e.Result as the status and the array.
                callback.Invoke(e.status, e.Result);
            }
        }
        /// <summary>
        /// Fetches a dictionary for job id with the retry-once flow. A final failure reports
        /// ServiceResult.Error, not CommunicationError, with a null dictionary.
        /// </summary>
        public void GetJobBasicInfo(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobBasicInfoAsync(id, new Action<getJobBasicInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// Runs the Action that GetJobBasicInfo stored as user state.
        /// </summary>
        private void ServiceProxy_getJobBasicInfoCompleted(object sender, getJobBasicInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJobBasicInfoCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Asks for a thumbnail image count for jobId and memberId, but delivers it as a PropDict
        /// from e.Result rather than a number. A final failure gives Error and null.
        /// </summary>
        public void GetJobThumbImageCount(UInt32 jobId, UInt32 memberId, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getJobThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobThumbImageCountAsync(jobId, memberId,
                    new Action<getJobThumbImageCountCompletedEventArgs>(e =>
                    {
                        bool isRetry;
                        Action requestAgain;
                        RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, requestAgain, false);
                            }
                            else
                            {
                                callback.Invoke(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback.Invoke(e.status, e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the Action that GetJobThumbImageCount stored as user state.
        /// </summary>
        private void ServiceProxy_getJobThumbImageCountCompleted(object sender, getJobThumbImageCountCompletedEventArgs e)
        {
            (e.UserState as Action<getJobThumbImageCountCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Delivers a UInt32 count from e.Result together with e.status, using the same retry-once
        /// flow.
        /// </summary>
        public void GetStatusThumbImageCount(Action<ServiceResult, UInt32> callback)
        {
            var key = string.Format("JobService_getStatusThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getStatusThumbImageCountAsync(new Action<getStatusThumbImageCountCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            // A UInt32 cannot be null, so a final failure reports 0u. A zero count
                            // must therefore be read together with the status to tell it apart
                            // from a failed call.
                            callback.Invoke(ServiceResult.Error, 0u);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        private void ServiceProxy_getStatusThumbImageCountCompleted(object sender, getStatusThumbImageCountCompletedEventArgs e)
        {
            (e.UserState as Action<getStatusThumbImageCountCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Reads the properties for id and memId, logging both values before the request starts. A
        /// final failure gives Error and a null dictionary.
        /// </summary>
        public void GetJobProps(UInt32 id, UInt32 memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getJobProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_getJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobPropsAsync(id, memId, new Action<getJobPropsCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        private void ServiceProxy_getJobPropsCompleted(object sender, getJobPropsCompletedEventArgs e)
        {
            (e.UserState as Action<getJobPropsCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Writes props for id and memId, passing clientID and setOption through unchanged. It
        /// reports a JobPropServiceResult instead of a ServiceResult, and a final failure maps to
        /// JobPropServiceResult.Error.
        /// </summary>
        public void SetJobProps(int clientID, UInt32 id, UInt32 memId, PrintService.PropDict props, int setOption,
            Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setJobPropsAsync(clientID, id, memId, props, setOption,
                new Action<setJobPropsCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retry sends the same write again, since the request lambda
                            // captures clientID, id, memId, props and setOption.
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(JobPropServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's JobPropServiceResult is forwarded as is, with no separate
                        // status field.
                        callback.Invoke(e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// Runs the Action that SetJobProps stored as user state.
        /// </summary>
        private void ServiceProxy_setJobPropsCompleted(object sender, setJobPropsCompletedEventArgs e)
        {
            (e.UserState as Action<setJobPropsCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Works like SetJobProps but names a template with templateName in place of a property
        /// dictionary. The result and error mapping are identical.
        /// </summary>
        public void SetJobPropsWithTemplate(int clientID, UInt32 id, UInt32 memId, string templateName, int setOption,
            Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobPropsWithTemplate id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setJobPropsWithTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setJobPropsWithTemplateAsync(clientID, id, memId, templateName, setOption,
                    new Action<setJobPropsWithTemplateCompletedEventArgs>(e =>
                    {
                        bool isRetry;
                        Action requestAgain;
                        RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, requestAgain, false);
                            }
                            else
                            {
                                callback.Invoke(JobPropServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback.Invoke(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the Action that SetJobPropsWithTemplate stored as user state.
        /// </summary>
        private void ServiceProxy_setJobPropsWithTemplateCompleted(object sender, setJobPropsWithTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<setJobPropsWithTemplateCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Returns the special-page properties for id and memId as a PropArray. A final failure
        /// gives Error and a null array.
        /// </summary>
        public void GetSpecialPagesProps(UInt32 id, UInt32 memId, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpecialPagesProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_getSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getSpecialPagesPropsAsync(id, memId,
                    new Action<getSpecialPagesPropsCompletedEventArgs>(e =>
                    {
                        bool isRetry;
                        Action requestAgain;
                        RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, requestAgain, false);
                            }
                            else
                            {
                                callback.Invoke(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback.Invoke(e.status, e.Result);
                        }
                    }));
            });
        }
        private void ServiceProxy_getSpecialPagesPropsCompleted(object sender, getSpecialPagesPropsCompletedEventArgs e)
        {
            (e.UserState as Action<getSpecialPagesPropsCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends array for id and memId and reports only a ServiceResult taken from e.Result; a
        /// final failure gives ServiceResult.Error. There is no data argument, so the status is the
        /// whole answer.
        /// </summary>
        public void SetSpecialPagesProps(UInt32 id, UInt32 memId, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setSpecialPagesProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setSpecialPagesPropsAsync(id, memId, array,
                    new Action<setSpecialPagesPropsCompletedEventArgs>(e =>
                    {
                        bool isRetry;
                        Action requestAgain;
                        RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, requestAgain, false);
                            }
                            else
                            {
                                callback.Invoke(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback.Invoke(e.Result);
                        }
                    }));
            });
        }
        /// <summary>
        /// Runs the Action that SetSpecialPagesProps stored as user state.
        /// </summary>
        private void ServiceProxy_setSpecialPagesPropsCompleted(object sender, setSpecialPagesPropsCompletedEventArgs e)
        {
            (e.UserState as Action<setSpecialPagesPropsCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches a PropDict for id and memId with the standard flow, returning Error and null
        /// after a final failure.
        /// </summary>
        public void GetJdfJobInfo(UInt32 id, UInt32 memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0} memId={1}", id, memId);
            var key = string.Format("JobService_getJdfJobInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJdfJobInfoAsync(id, memId, new Action<getJdfJobInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// Runs the Action that GetJdfJobInfo stored as user state.
        /// </summary>
        private void ServiceProxy_getJdfJobInfoCompleted(object sender, getJdfJobInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJdfJobInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches error information as a PropDict for job id. A final failure gives Error and a
        /// null dictionary.
        /// </summary>
        public void GetJobErrorInfo(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);
            var key = string.Format("JobService_getJobErrorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobErrorInfoAsync(id, new Action<getJobErrorInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// Runs the Action that GetJobErrorInfo stored as user state.
        /// </summary>
        private void ServiceProxy_getJobErrorInfoCompleted(object sender, getJobErrorInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJobErrorInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Works like GetJobErrorInfo but also sends errorCode to the service. Only id is written
        /// to the debug log.
        /// </summary>
        public void GetJobErrorInfoEx(UInt32 id, UInt32 errorCode, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfoEx id={0}", id);
            var key = string.Format("JobService_getJobErrorInfoEx_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobErrorInfoExAsync(id, errorCode, new Action<getJobErrorInfoExCompletedEventArgs>(e =>
                 {
                     bool isRetry;
                     Action requestAgain;
                     RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                     if (e.Error != null)
                     {
                         Logger.Error(e.Error.ToString());
                         if (isRetry)
                         {
                             Logger.Info("{0} retry(only once)", key);
                             RetryableServiceProxy.start(key, requestAgain, false);
                         }
                         else
                         {
                             callback.Invoke(ServiceResult.Error, null);
                         }
                     }
                     else
                     {
                         callback.Invoke(e.status, e.Result);
                     }
                 }));
            });
        }
        /// <summary>
        /// Runs the Action that GetJobErrorInfoEx stored as user state.
        /// </summary>
        private void ServiceProxy_getJobErrorInfoExCompleted(object sender, getJobErrorInfoExCompletedEventArgs e)
        {
            (e.UserState as Action<getJobErrorInfoExCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Delivers a bool alongside the status. After a final failure it reports Error with false,
        /// so false alone does not distinguish a negative answer from a failed call, and callers
        /// should check the status first.
        /// </summary>
        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
        {
            Logger.Debug("calling GetContextHelpAvailable");

            var key = string.Format("JobService_getContextHelpAvailable_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getContextHelpAvailableAsync(new Action<getContextHelpAvailableCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action requestAgain;
                    RetryableServiceProxy.stop(key, out isRetry, out requestAgain);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, requestAgain, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, false);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            });
        }
        /// <summary>
        /// Runs the Action that GetContextHelpAvailable stored as user state. As with every handler
        /// here, a UserState of another type makes the cast null and Invoke throw.
        /// </summary>
        private void ServiceProxy_getContextHelpAvailableCompleted(object sender, getContextHelpAvailableCompletedEventArgs e)
        {
            (e.UserState as Action<getContextHelpAvailableCompletedEventArgs>).Invoke(e);
        }
    }
}
