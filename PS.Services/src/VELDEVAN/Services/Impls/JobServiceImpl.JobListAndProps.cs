/*
 * Forwards job-list, job-history, job-property and special-page requests to the print service
 * proxy and reports each outcome through a callback supplied by the caller. Most public methods
 * build a request object and wrap the proxy call in a closure registered with
 * RetryableServiceProxy under a string key. Each passes a typed lambda as the user state of the
 * asynchronous call. The matching private completed handlers cast that user state back to its
 * delegate type and invoke it, so the result handling lives in the lambda. Inside the lambda the
 * key is stopped first. An error then either restarts the stored action with a false flag or hands
 * a failure value to the callback, while success passes the service's status and payload through
 * unchanged.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends a property dictionary to the copySpecialPages operation. The callback receives
        /// only a result code: either the service's own result, or ServiceResult.Error when the
        /// call fails and is not retried.
        /// </summary>
        public void copySpecialPages(PropDict props, Action<ServiceResult> callback)
        {
            // The key embeds RetryableServiceProxy.cmdId as read at this moment. The lambdas below
            // capture this same string, so stop and any restart refer to the same registration.
            var key = string.Format("JobService_copySpecialPages_{0}", RetryableServiceProxy.cmdId);
            // The closure holds the whole build-request-and-send sequence, which makes it a unit
            // that can be run again. This first start passes true, where the retry below passes
            // false.
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.copySpecialPages request = new VELDEVAN.PrintService.copySpecialPages();
                request.props = props;
                // The lambda is the user state of the async call.
                // ServiceProxy_copySpecialPagesCompleted casts it back and invokes it with the
                // event args, so the code inside runs only when the call completes.
                ServiceProxy.copySpecialPagesAsync(request, new Action<copySpecialPagesCompletedEventArgs>((e) => {

                    Boolean retry;
                    Action action;
                    // Stop runs before the error check, so the key is released on success and on
                    // failure alike. Its out values say whether a retry is still allowed and give
                    // the action to rerun.
                    RetryableServiceProxy.stop(key, out retry, out action);

                    // A set e.Error means the call itself failed. e.Result is read only in the
                    // else branch, because a failed completion carries no usable result.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and the action returned by stop, and
                            // passes false in place of the true the first start used. The log text
                            // marks it as a one-time attempt.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // When no retry is allowed, the caller gets ServiceResult.Error; the
                            // exception text goes only to the log.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the service's own result code is forwarded unchanged,
                        // including any non-success code it reports.
                        callback(e.Result.result);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Does no work of its own: the user state given to copySpecialPagesAsync is the typed
        /// lambda, and this handler casts it and calls it with the same event args.
        /// </summary>
        private void ServiceProxy_copySpecialPagesCompleted(object sender, copySpecialPagesCompletedEventArgs e)
        {
            ((Action<copySpecialPagesCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Fetches the job list without RetryableServiceProxy. There is no key, no stop call and no
        /// retry, so a failed call goes straight to the callback.
        /// </summary>
        public void GetJobList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getJobList");
            ServiceProxy.getJobListAsync(new getJobList(), new Action<getJobListCompletedEventArgs>((e) => {
                if (e.Error != null)
                {
                    // A failed call is reported as CommunicationError with a null array, so
                    // callers must check the status before using the list.
                    callback(ServiceResult.CommunicationError, null);
                }
                else
                {
                    // Status and array come straight from the response. A non-success status is
                    // still passed along with whatever array the service sent.
                    callback(e.Result.status, e.Result.ary);
                }
            }));
        }

        /// <summary>
        /// Runs the lambda handed to getJobListAsync as user state.
        /// </summary>
        private void ServiceProxy_getJobListCompleted(object sender, getJobListCompletedEventArgs e)
        {
            ((Action<getJobListCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends a property dictionary to the SamplePrintResource operation. It returns the status
        /// plus the dictionary found in the response's list field.
        /// </summary>
        public void SamplePrintResource(PropDict list, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling SamplePrintResource");
            var key = string.Format("SamplePrintResource", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.SamplePrintResource request = new VELDEVAN.PrintService.SamplePrintResource();
                request.list = list;
                // Follows the same stop-then-retry-or-report flow as copySpecialPages. On success
                // the caller receives the response's list dictionary.
                ServiceProxy.SamplePrintResourceAsync(request, new Action<SamplePrintResourceCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)",  key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An unretried failure yields ServiceResult.Error and a null
                            // dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.list);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Requests job history for a date window and a start/end range. It returns a status, a
        /// property dictionary and an array of entries. All six inputs are copied into the request
        /// inside the closure.
        /// </summary>
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange, Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling getJobHistory");
            // For example, with cmdId equal to 3 the key reads JobService_getJobHistory_3.
            var key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobHistory request = new VELDEVAN.PrintService.getJobHistory();
                request.requestID = requestID;
                request.startDate = startDate;
                request.endDate = endDate;
                request.startRange = startRange;
                request.endRange = endRange;
                // The lambda releases the key and then chooses between a retry, a failure report
                // and passing the result through.
                ServiceProxy.getJobHistoryAsync(request, new Action<getJobHistoryCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Here an unretried failure is reported as CommunicationError, as in
                            // GetJobList and SearchJob, rather than ServiceResult.Error. Both
                            // payloads are null.
                            callback(ServiceResult.CommunicationError, null, null);
                        }
                    }
                    else
                    {
                        // props and ary are passed through exactly as the service returned them.
                        callback(e.Result.status, e.Result.props, e.Result.ary);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the getJobHistory lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobHistoryCompleted(object sender, getJobHistoryCompletedEventArgs e)
        {
            ((Action<getJobHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Has the same shape as GetJobHistory but takes no range arguments; the request carries
        /// only the ID and the two dates. The callback receives a status, a dictionary and an
        /// array.
        /// </summary>
        public void GetJobConsumptionHistory(int requestID, DateTime startDate, DateTime endDate, Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling getJobConsumptionHistory");
            var key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobConsumptionHistory request = new VELDEVAN.PrintService.getJobConsumptionHistory();
                request.requestID = requestID;
                request.startDate = startDate;
                request.endDate = endDate;
                // The response is read through the same status, props and ary fields as the
                // history call.
                ServiceProxy.getJobConsumptionHistoryAsync(request, new Action<getJobConsumptionHistoryCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An unretried failure reports CommunicationError with two null
                            // payloads.
                            callback(ServiceResult.CommunicationError, null, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props, e.Result.ary);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the consumption-history lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobConsumptionHistoryCompleted(object sender, getJobConsumptionHistoryCompletedEventArgs e)
        {
            ((Action<getJobConsumptionHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends search conditions to searchJob under a fixed key without cmdId, using the
        /// two-argument start. Result handling happens in ServiceProxy_searchJobCompleted, not in a
        /// lambda.
        /// </summary>
        public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling searchJob");
            RetryableServiceProxy.start("JobService_searchJob", () =>
            {
                searchJob request = new searchJob();
                request.condProps = condition;
                // The caller's callback itself is the user state here. The completed handler casts
                // it back to Action<ServiceResult, PropArray>.
                ServiceProxy.searchJobAsync(request, callback);
                return;
            });
        }

        /// <summary>
        /// Releases the fixed key with the one-argument stop, which yields no retry flag or action.
        /// Nothing on this path restarts the call.
        /// </summary>
        private void ServiceProxy_searchJobCompleted(object sender, searchJobCompletedEventArgs e)
        {
            // Stop comes before reading the result, so the key is released whether or not the call
            // failed.
            RetryableServiceProxy.stop("JobService_searchJob");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed call maps to CommunicationError with a null array.
                callback(ServiceResult.CommunicationError, null);
            }
            else
            {
                // On success the status and array are forwarded from the response.
                callback(e.Result.status, e.Result.ary);
            }
        }

        /// <summary>
        /// Looks up basic info for one job ID and returns a status plus a property dictionary. An
        /// unretried failure gives ServiceResult.Error and null.
        /// </summary>
        public void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobBasicInfo request = new VELDEVAN.PrintService.getJobBasicInfo();
                request.jobId = id;
                ServiceProxy.getJobBasicInfoAsync(request, new Action<getJobBasicInfoCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the basic-info lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobBasicInfoCompleted(object sender, getJobBasicInfoCompletedEventArgs e)
        {
            ((Action<getJobBasicInfoCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Asks about thumbnail images for a job and member pair. The result arrives as a property
        /// dictionary rather than as a plain number.
        /// </summary>
        public void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback)
        {
            var key = string.Format("JobService_getJobThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobThumbImageCount request = new VELDEVAN.PrintService.getJobThumbImageCount();
                request.jobId = jobId;
                request.memberId = memberId;
                ServiceProxy.getJobThumbImageCountAsync(request, new Action<getJobThumbImageCountCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the job-thumbnail lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobThumbImageCountCompleted(object sender, getJobThumbImageCountCompletedEventArgs e)
        {
            ((Action<getJobThumbImageCountCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Takes no input, so the request object is sent with no fields set. The callback receives
        /// a status and a uint.
        /// </summary>
        public void GetStatusThumbImageCount(Action<ServiceResult, uint> callback)
        {
            var key = string.Format("JobService_getStatusThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getStatusThumbImageCount request = new VELDEVAN.PrintService.getStatusThumbImageCount();
                ServiceProxy.getStatusThumbImageCountAsync(request, new Action<getStatusThumbImageCountCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Failure reports a count of 0 together with ServiceResult.Error. A
                            // count of 0 is therefore only meaningful together with a success
                            // status.
                            callback(ServiceResult.Error, 0);
                        }
                    }
                    else
                    {
                        // The count comes from the response's numPage field.
                        callback(e.Result.status, e.Result.numPage);
                    }
                }));
                return;
            }, true);
        }

        private void ServiceProxy_getStatusThumbImageCountCompleted(object sender, getStatusThumbImageCountCompletedEventArgs e)
        {
            ((Action<getStatusThumbImageCountCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reads the property dictionary of a job member. id and memId are sent as jobId and
        /// memberId.
        /// </summary>
        public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getJobProps id={0} memId={1}", id, memId);
            // For example, with cmdId equal to 7 this key reads JobService_getJobProps_7. The same
            // string is stopped and, on retry, restarted.
            var key = string.Format("JobService_getJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobProps request = new VELDEVAN.PrintService.getJobProps();
                request.jobId = id;
                request.memberId = memId;
                ServiceProxy.getJobPropsAsync(request, new Action<getJobPropsCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the getJobProps lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobPropsCompleted(object sender, getJobPropsCompletedEventArgs e)
        {
            ((Action<getJobPropsCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Writes a property dictionary to a job member. clientID and setOption are forwarded
        /// unchanged, and the callback receives a JobPropServiceResult rather than a ServiceResult.
        /// </summary>
        public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.setJobProps request = new VELDEVAN.PrintService.setJobProps();
                request.clientID = clientID;
                request.jobId = id;
                request.memberId = memId;
                request.props = props;
                request.setOption = setOption;
                ServiceProxy.setJobPropsAsync(request, new Action<setJobPropsCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The failure value is JobPropServiceResult.Error, because this
                            // method's callback accepts only that result type.
                            callback(JobPropServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The success path forwards the response's result field, not a status
                        // field.
                        callback(e.Result.result);
                    }
                }));
                return;
            }, true);
        }

        private void ServiceProxy_setJobPropsCompleted(object sender, setJobPropsCompletedEventArgs e)
        {
            ((Action<setJobPropsCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Applies a named template of the given JobTemplateType to a job member, through the
        /// setJobPropsWithTemplateWithType operation instead of sending properties directly.
        /// </summary>
        public void SetJobPropsWithTemplate(int clientID, uint id, uint memId, string templateName, JobTemplateType type, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobPropsWithTemplate id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setJobPropsWithTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The WithType request carries the template type alongside the template name. Both
                // come straight from the parameters.
                VELDEVAN.PrintService.setJobPropsWithTemplateWithType request = new VELDEVAN.PrintService.setJobPropsWithTemplateWithType();
                request.clientID = clientID;
                request.jobId = id;
                request.memberId = memId;
                request.templateName = templateName;
                request.templateType = type;
                request.setOption = setOption;
                ServiceProxy.setJobPropsWithTemplateWithTypeAsync(request, new Action<setJobPropsWithTemplateWithTypeCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // As in SetJobProps, failure is reported as
                            // JobPropServiceResult.Error.
                            callback(JobPropServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the template lambda and runs it.
        /// </summary>
        private void ServiceProxy_setJobPropsWithTemplateWithTypeCompleted(object sender, setJobPropsWithTemplateWithTypeCompletedEventArgs e)
        {
            ((Action<setJobPropsWithTemplateWithTypeCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reads a job member's special-page settings as an array, taken from the response's
        /// propArray field.
        /// </summary>
        public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpecialPagesProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_getSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getSpecialPagesProps request = new VELDEVAN.PrintService.getSpecialPagesProps();
                request.jobId = id;
                request.memberId = memId;
                ServiceProxy.getSpecialPagesPropsAsync(request, new Action<getSpecialPagesPropsCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An unretried failure gives ServiceResult.Error with a null array.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.propArray);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the special-pages lambda and runs it.
        /// </summary>
        private void ServiceProxy_getSpecialPagesPropsCompleted(object sender, getSpecialPagesPropsCompletedEventArgs e)
        {
            ((Action<getSpecialPagesPropsCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends a property dictionary to getHistorySpecialPages. Its result handling, including
        /// the propArray payload, matches GetSpecialPagesProps.
        /// </summary>
        public void GetHistorySpecialPages(PropDict props, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getHistorySpecialPages: props=%s", props);
            var key = string.Format("JobService_getHistorySpecialPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getHistorySpecialPages request = new VELDEVAN.PrintService.getHistorySpecialPages();
                request.props = props;
                ServiceProxy.getHistorySpecialPagesAsync(request, new Action<getHistorySpecialPagesCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.propArray);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the history special-pages lambda and runs it.
        /// </summary>
        private void ServiceProxy_getHistorySpecialPagesCompleted(object sender, getHistorySpecialPagesCompletedEventArgs e)
        {
            ((Action<getHistorySpecialPagesCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Writes an array of special-page properties for one job member; the array goes into the
        /// request's props field. The callback sees only a result code.
        /// </summary>
        public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setSpecialPagesProps id={0} memId={1}", id, memId);
            var key = string.Format("JobService_setSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.setSpecialPagesProps request = new VELDEVAN.PrintService.setSpecialPagesProps();
                request.jobId = id;
                request.memberId = memId;
                request.props = array;
                ServiceProxy.setSpecialPagesPropsAsync(request, new Action<setSpecialPagesPropsCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The success path forwards the response's result field.
                        callback(e.Result.result);
                    }
                }));
                return;
            }, true);
        }

        private void ServiceProxy_setSpecialPagesPropsCompleted(object sender, setSpecialPagesPropsCompletedEventArgs e)
        {
            ((Action<setSpecialPagesPropsCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Fetches the getJdfJobInfo data for a job and member as a property dictionary.
        /// </summary>
        public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0} memId={1}", id, memId);
            var key = string.Format("JobService_getJdfJobInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJdfJobInfo request = new VELDEVAN.PrintService.getJdfJobInfo();
                request.jobId = id;
                request.memberId = memId;
                ServiceProxy.getJdfJobInfoAsync(request, new Action<getJdfJobInfoCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the getJdfJobInfo lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJdfJobInfoCompleted(object sender, getJdfJobInfoCompletedEventArgs e)
        {
            ((Action<getJdfJobInfoCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Fetches error info for a job by ID alone, since this request carries no member ID. It
        /// returns a status and a dictionary.
        /// </summary>
        public void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);
            var key = string.Format("JobService_getJobErrorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getJobErrorInfo request = new VELDEVAN.PrintService.getJobErrorInfo();
                request.jobId = id;
                ServiceProxy.getJobErrorInfoAsync(request, new Action<getJobErrorInfoCompletedEventArgs>((e) => {
                    Boolean retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An unretried failure gives ServiceResult.Error with a null
                            // dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
                return;
            }, true);
        }

        /// <summary>
        /// Casts the user state back to the error-info lambda and runs it.
        /// </summary>
        private void ServiceProxy_getJobErrorInfoCompleted(object sender, getJobErrorInfoCompletedEventArgs e)
        {
            ((Action<getJobErrorInfoCompletedEventArgs>)e.UserState)(e);
        }
    }
}
