/*
 * Forwards job-resource, inspection-template and thumbnail requests from this part of
 * JobServiceImpl to the print service's asynchronous proxy, and hands each reply to a callback the
 * caller supplies. Each non-empty public method here follows one pattern. It builds a retry key
 * from the operation name and RetryableServiceProxy.cmdId, then registers with
 * RetryableServiceProxy.start a delegate that fills a request object and calls the matching
 * ...Async method. The completion lambda calls RetryableServiceProxy.stop with the same key. On
 * error it either registers the returned retry delegate again with the flag false, or calls the
 * callback with a fixed failure value; on success it passes fields of e.Result straight through.
 * The paired ServiceProxy_...Completed handlers cast the event's UserState back to the completion
 * delegate type and invoke it.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region JobResourceListExport
        /// <summary>
        /// Sends a job-resource list export request built from the arguments. result later gets
        /// either the reply's props dictionary or, when the call fails and no resend is allowed, a
        /// dictionary holding bResult false and nDetail 54. The method returns as soon as the
        /// delegate is registered, so result always runs later from the completion lambda and never
        /// before this method returns.
        /// </summary>
        public void JobResourceListExport(
            int type,
            string recSet,
            string select,
            string recPath,
            bool isLocal,
            int clientID,
            bool bForce,
            System.Action<VELDEVAN.PrintService.PropDict> result)
        {
            Logger.Debug("calling JobResourceListExport");
            // Joins the operation name with the current RetryableServiceProxy.cmdId. The
            // completion lambda captures this same string, so its stop call addresses the entry
            // that start registers just below.
            string retryKey = string.Format("JobService_JobResourceListExport_{0}", RetryableServiceProxy.cmdId);
            // establish the needed objects for the call's retry
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    // The request is created inside the registered delegate, not outside it, so
                    // every run of the delegate builds a fresh request from the captured
                    // arguments.
                    VELDEVAN.PrintService.JobResourceListExport req = new VELDEVAN.PrintService.JobResourceListExport();
                    req.type = type;
                    req.recSet = recSet;
                    req.select = select;
                    req.recPath = recPath;
                    req.isLocal = isLocal;
                    req.clientID = clientID;
                    req.bForce = bForce;
                    // The lambda passed here handles completion.
                    // ServiceProxy_JobResourceListExportCompleted casts UserState back to exactly
                    // this delegate type, so both must name the same event-args type.
                    ServiceBase.ServiceProxy.JobResourceListExportAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.JobResourceListExportCompletedEventArgs>((JobResourceListExportCompletedEventArgs e) =>
                        {
                            // stop runs before either branch, so the registered entry is removed
                            // whether the call succeeded or failed. It also reports through out
                            // parameters whether a resend is allowed and which delegate to resend.
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            // e.Result is read only when e.Error is null; the failure path never
                            // touches it.
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // Traced: if the first request fails and stop reports callRetry
                                // true, the error and an info line are logged and retryFunc is
                                // registered again with false, where the first call passed true;
                                // result is not called on this pass. If callRetry is false, the
                                // else branch calls result once with the failure dictionary.
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // Keeps the reply shape: the caller always receives a
                                    // PropDict, here a new one with only the bResult and nDetail
                                    // keys, so code reading bResult works on both paths.
                                    PropDict props = new PropDict();
                                    props.Add("bResult", false);
                                    props.Add("nDetail", 54);
                                    result(props);
                                }
                            }
                            else
                            {
                                // On success the reply's props dictionary is handed on unchanged.
                                result(e.Result.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// Casts UserState to the completion delegate and invokes it with the event args. If
        /// UserState holds any other type, the as-cast yields null and the invocation throws
        /// NullReferenceException.
        /// </summary>
        void ServiceProxy_JobResourceListExportCompleted(object sender, JobResourceListExportCompletedEventArgs e)
        {
            (e.UserState as System.Action<JobResourceListExportCompletedEventArgs>)(e);
        }
        #endregion

        #region JobResourceListImport
        /// <summary>
        /// Sends a job-resource list import. Its parameter order differs from
        /// JobResourceListExport: comment and prtoptName are added, and bForce comes before
        /// isLocal, so callers must follow this signature. Success and failure reach result in the
        /// same PropDict shapes as the export, including bResult false and nDetail 54 on a failure
        /// that is not resent.
        /// </summary>
        public void JobResourceListImport(
            int type,
            string recSet,
            string select,
            string comment,
            string recPath,
            string prtoptName,
            bool bForce,
            bool isLocal,
            int clientID,
            System.Action<VELDEVAN.PrintService.PropDict> result)
        {
            // select is logged between bars so that empty values and leading or trailing spaces
            // show up in the log.
            Logger.Debug("calling JobResourceListImport, select = |{0}|", select);
            // establish the needed objects for the call's retry
            string retryKey = string.Format("JobService_JobResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    // Extra debug tracing runs only when type is 18. It marks three points: before
                    // the request is sent, when the reply is received, and after start returns.
                    if (type == 18)
                    {
                        Logger.Debug("JobResourceListImportAsync(), key = |{0}|", retryKey);
                    }
                    VELDEVAN.PrintService.JobResourceListImport req = new VELDEVAN.PrintService.JobResourceListImport();
                    req.type = type;
                    req.recSet = recSet;
                    req.select = select;
                    req.comment = comment;
                    req.recPath = recPath;
                    req.prtoptName = prtoptName;
                    req.bForce = bForce;
                    req.isLocal = isLocal;
                    // The request field is named cliendID and is filled from the clientID
                    // argument.
                    req.cliendID = clientID;
                    ServiceBase.ServiceProxy.JobResourceListImportAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.JobResourceListImportCompletedEventArgs>((JobResourceListImportCompletedEventArgs e) =>
                        {
                            // The debug line is written before stop, so it appears even when the
                            // reply carries an error.
                            if (type == 18)
                            {
                                Logger.Debug("JobResourceListImportAsync() Received.");
                            }
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            // Failure handling matches JobResourceListExport: a resend with the
                            // flag false, or a failure dictionary with bResult false and nDetail
                            // 54.
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    PropDict props = new PropDict();
                                    props.Add("bResult", false);
                                    props.Add("nDetail", 54);
                                    result(props);
                                }
                            }
                            else
                            {
                                // Successful replies pass e.Result.props through unchanged.
                                result(e.Result.props);
                            }
                        }));
                },
                true);

            // Runs once start has returned, which does not wait for the reply, so the line logged
            // at receipt can come after this one.
            if (type == 18)
            {
                Logger.Debug("JobResourceListImport end.");
            }
        }

        /// <summary>
        /// Invokes the completion delegate carried in UserState; the cast type must match the
        /// lambda passed to JobResourceListImportAsync.
        /// </summary>
        void ServiceProxy_JobResourceListImportCompleted(object sender, JobResourceListImportCompletedEventArgs e)
        {
            (e.UserState as System.Action<JobResourceListImportCompletedEventArgs>)(e);
        }
        #endregion

        #region GetJobResourceInkList
        /// <summary>
        /// Requests the ink list; the request has no fields to set. callback receives the reply's
        /// resInfo array on success, or a one-element array holding false on a failure that is not
        /// resent.
        /// </summary>
        public void GetJobResourceInkList(System.Action<VELDEVAN.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetJobResourceInkList");
            string retryKey = string.Format("JobService_GetJobResourceInkList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    // A fresh empty request is built on every run of the delegate, including a
                    // resend.
                    GetJobResourceInkList req = new GetJobResourceInkList();
                    ServiceBase.ServiceProxy.GetJobResourceInkListAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.GetJobResourceInkListCompletedEventArgs>((GetJobResourceInkListCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // On the resend branch callback is not called; only the else
                                // branch and the success branch report to the caller.
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // Fallback array with a single false element, so callers that
                                    // inspect the array's contents see a false entry instead of an
                                    // empty array.
                                    VELDEVAN.PrintService.PropArray props = new VELDEVAN.PrintService.PropArray();
                                    props.Add(false);
                                    callback(props);
                                }
                            }
                            else
                            {
                                // On success resInfo is passed on as received.
                                callback(e.Result.resInfo);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the ink-list completion args.
        /// </summary>
        void ServiceProxy_GetJobResourceInkListCompleted(object sender, GetJobResourceInkListCompletedEventArgs e)
        {
            (e.UserState as System.Action<GetJobResourceInkListCompletedEventArgs>)(e);
        }

        #endregion

        #region GetJobResourceJobList
        /// <summary>
        /// Requests the job list filtered by type. callback receives resInfo on success, or a fixed
        /// two-element fallback on a failure that is not resent.
        /// </summary>
        public void GetJobResourceJobList(int type, System.Action<VELDEVAN.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetJobResourceJobList");
            string retryKey = string.Format("JobService_GetJobResourceJobList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    // Only type is set on the request; the delegate captures it, so any rerun
                    // sends the same value.
                    GetJobResourceJobList req = new GetJobResourceJobList();
                    req.type = type;
                    ServiceBase.ServiceProxy.GetJobResourceJobListAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.GetJobResourceJobListCompletedEventArgs>((GetJobResourceJobListCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // The fallback here is two elements, an empty PropDict
                                    // followed by false, unlike the ink list's single false. Code
                                    // that reads index 0 as a dictionary and index 1 as a flag
                                    // therefore still works on failure.
                                    VELDEVAN.PrintService.PropArray props = new VELDEVAN.PrintService.PropArray();
                                    PropDict dict = new PropDict();
                                    props.Add(dict);
                                    props.Add(false);
                                    callback(props);
                                }
                            }
                            else
                            {
                                // resInfo from a successful reply reaches callback without
                                // changes.
                                callback(e.Result.resInfo);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the job-list completion args.
        /// </summary>
        void ServiceProxy_GetJobResourceJobListCompleted(object sender, GetJobResourceJobListCompletedEventArgs e)
        {
            (e.UserState as System.Action<GetJobResourceJobListCompletedEventArgs>)(e);
        }

        #endregion

        #region GetJobUseList
        public void GetJobUseList(int type, VELDEVAN.PrintService.PropDict item, System.Action<VELDEVAN.PrintService.PropArray> callback)
        {
        }
        #endregion

        #region GetJobResourceThumbImageCount
        /// <summary>
        /// Asks how many thumbnail images a resource named by type, recSet and recName has.
        /// callback receives (bResult, numPage) from the reply, or (false, 0) when the failure is
        /// not resent, so callers should test the bool before trusting the count.
        /// </summary>
        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            Logger.Debug("calling GetJobResourceThumbImageCount");
            string retryKey = string.Format("JobService_GetJobResourceThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    // All three arguments are copied into the request inside the delegate, so any
                    // rerun sends the same values.
                    GetJobResourceThumbImageCount req = new GetJobResourceThumbImageCount();
                    req.type = type;
                    req.recSet = recSet;
                    req.recName = recName;
                    ServiceBase.ServiceProxy.GetJobResourceThumbImageCountAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.GetJobResourceThumbImageCountCompletedEventArgs>((GetJobResourceThumbImageCountCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A resend skips callback for now; only a later completion can
                                // report to the caller.
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // The failure result is false with a count of 0.
                                    callback(false, 0);
                                }
                            }
                            else
                            {
                                // Reads numPage as the count, the same reply field the page-count
                                // method uses.
                                callback(e.Result.bResult, e.Result.numPage);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the thumb-image-count completion args.
        /// </summary>
        void ServiceProxy_GetJobResourceThumbImageCountCompleted(object sender, GetJobResourceThumbImageCountCompletedEventArgs e)
        {
            (e.UserState as System.Action<GetJobResourceThumbImageCountCompletedEventArgs>)(e);
        }
        #endregion

        #region CancelCreateJobResource
        /// <summary>
        /// Asks the service to cancel creation of a job resource described by type and paramDict.
        /// callback receives the reply's status, or ResourceResult.Error when the call fails and is
        /// not resent.
        /// </summary>
        public void CancelCreateJobResource(
            int type,
            VELDEVAN.PrintService.PropDict paramDict,
            System.Action<VELDEVAN.PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling CancelCreateJobResource");
            string retryKey = string.Format("JobService_CancelCreateJobResource_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    CancelCreateJobResource req = new CancelCreateJobResource();
                    req.type = type;
                    // paramDict is assigned by reference into the request.
                    req.paramDict = paramDict;
                    ServiceBase.ServiceProxy.CancelCreateJobResourceAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.CancelCreateJobResourceCompletedEventArgs>((CancelCreateJobResourceCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // ResourceResult.Error stands in for the status when no reply
                                    // is available.
                                    callback(VELDEVAN.PrintService.ResourceResult.Error);
                                }
                            }
                            else
                            {
                                // On success only the reply's status reaches the caller.
                                callback(e.Result.status);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the cancel completion args.
        /// </summary>
        void ServiceProxy_CancelCreateJobResourceCompleted(object sender, CancelCreateJobResourceCompletedEventArgs e)
        {
            (e.UserState as System.Action<CancelCreateJobResourceCompletedEventArgs>)(e);
        }

        #endregion

        #region GetInspectionTemplate
        /// <summary>
        /// Fetches an inspection template by sending the given dictionary as req.dict. callback
        /// receives (status, props) from the reply, or ResourceResult.Error with an empty PropDict
        /// on a failure that is not resent.
        /// </summary>
        public void GetInspectionTemplate(VELDEVAN.PrintService.PropDict list, System.Action<VELDEVAN.PrintService.ResourceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetInspectionTemplate");
            string retryKey = string.Format("JobService_GetInspectionTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
               delegate ()
               {
                   // The request type name starts with a lower-case letter, as do the matching
                   // Async method and event args below.
                   getInspectionTemplate req = new getInspectionTemplate();
                   req.dict = list;
                   ServiceBase.ServiceProxy.getInspectionTemplateAsync(
                       req,
                       new System.Action<VELDEVAN.PrintService.getInspectionTemplateCompletedEventArgs>((getInspectionTemplateCompletedEventArgs e) =>
                       {
                           bool callRetry; System.Action retryFunc;
                           // remove objects for retry
                           RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                           if (e.Error != null)
                           {
                               Logger.Error(e.Error.ToString());
                               if (callRetry == true)
                               {
                                   Logger.Info("{0} retry(only once)", retryKey);
                                   RetryableServiceProxy.start(retryKey, retryFunc, false);
                               }
                               else
                               {
                                   // The fallback dictionary is a new empty instance, not null, so
                                   // callers can read from it without a null check, unlike the
                                   // thumbnail methods further down.
                                   VELDEVAN.PrintService.PropDict props = new PropDict();
                                   callback(VELDEVAN.PrintService.ResourceResult.Error, props);
                               }
                           }
                           else
                           {
                               // Passes the reply's status and props together.
                               callback(e.Result.status, e.Result.props);
                           }
                       }));
               },
               true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the template-read completion args.
        /// </summary>
        void ServiceProxy_getInspectionTemplateCompleted(object sender, getInspectionTemplateCompletedEventArgs e)
        {
            (e.UserState as System.Action<getInspectionTemplateCompletedEventArgs>)(e);
        }
        #endregion

        #region SetInspectionTemplate
        /// <summary>
        /// Stores an inspection template by sending dict as req.dict. callback gets only a
        /// ResourceResult: the reply's status, or Error when the failure is not resent.
        /// </summary>
        public void SetInspectionTemplate(VELDEVAN.PrintService.PropDict dict, System.Action<VELDEVAN.PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling SetInspectionTemplate");
            string retryKey = string.Format("JobService_SetInspectionTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    setInspectionTemplate req = new setInspectionTemplate();
                    req.dict = dict;
                    ServiceBase.ServiceProxy.setInspectionTemplateAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.setInspectionTemplateCompletedEventArgs>((setInspectionTemplateCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // On the resend branch callback waits; the caller hears nothing
                                // until a later completion reports.
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    callback(VELDEVAN.PrintService.ResourceResult.Error);
                                }
                            }
                            else
                            {
                                // On success only the reply's status reaches the caller.
                                callback(e.Result.status);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the template-write completion args.
        /// </summary>
        void ServiceProxy_setInspectionTemplateCompleted(object sender, setInspectionTemplateCompletedEventArgs e)
        {
            (e.UserState as System.Action<setInspectionTemplateCompletedEventArgs>)(e);
        }
        #endregion

        #region GetJobResourcePageCount
        /// <summary>
        /// Asks for the page count of a resource named by type, recSet and recName. It is built
        /// like GetJobResourceThumbImageCount, with the same (bResult, numPage) reply fields and
        /// the same (false, 0) failure value.
        /// </summary>
        public void GetJobResourcePageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            Logger.Debug("calling GetJobResourcePageCount");
            string retryKey = string.Format("JobService_GetJobResourcePageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    GetJobResourcePageCount req = new GetJobResourcePageCount();
                    req.type = type;
                    req.recSet = recSet;
                    req.recName = recName;
                    ServiceBase.ServiceProxy.GetJobResourcePageCountAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.GetJobResourcePageCountCompletedEventArgs>((GetJobResourcePageCountCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // A failure that is not resent reports false and 0 pages.
                                    callback(false, 0);
                                }
                            }
                            else
                            {
                                // The reply's bResult and numPage are passed on in that order.
                                callback(e.Result.bResult, e.Result.numPage);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the page-count completion args.
        /// </summary>
        void ServiceProxy_GetJobResourcePageCountCompleted(object sender, GetJobResourcePageCountCompletedEventArgs e)
        {
            (e.UserState as System.Action<GetJobResourcePageCountCompletedEventArgs>)(e);
        }
        #endregion

        #region get form thumbnails
        /// <summary>
        /// Requests form thumbnail paths for pages chosen by index in props. Unlike the
        /// job-resource methods, nothing is logged on entry, though errors still are. On a failure
        /// that is not resent, callback gets ServiceResult.Error with a null dictionary, so callers
        /// must check for null before reading it.
        /// </summary>
        public void GetFormThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.PropDict props, System.Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            string retryKey = string.Format("JobService_getFormThumbnailPathListSpecifyPagesByIndex_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
               delegate ()
               {
                   getFormThumbnailPathListSpecifyPagesByIndex req = new getFormThumbnailPathListSpecifyPagesByIndex();
                   req.props = props;
                   // props passes through unexamined; the reply's status and props go to callback.
                   ServiceBase.ServiceProxy.getFormThumbnailPathListSpecifyPagesByIndexAsync(
                       req,
                       new System.Action<VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs>(
                           (getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs e) =>
                           {
                               bool callRetry; System.Action retryFunc;
                               // remove objects for retry
                               RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                               if (e.Error != null)
                               {
                                   Logger.Error(e.Error.ToString());
                                   if (callRetry == true)
                                   {
                                       Logger.Info("{0} retry(only once)", retryKey);
                                       RetryableServiceProxy.start(retryKey, retryFunc, false);
                                   }
                                   else
                                   {
                                       // The failure path passes null for the dictionary, not an
                                       // empty PropDict.
                                       callback(ServiceResult.Error, null);
                                   }
                               }
                               else
                               {
                                   // Both status and props come from the reply.
                                   callback(e.Result.status, e.Result.props);
                               }
                           }));
               },
               true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the form-thumbnail completion args.
        /// </summary>
        void ServiceProxy_getFormThumbnailPathListSpecifyPagesByIndexCompleted(object sender, getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs e)
        {
            (e.UserState as System.Action<getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs>)(e);
        }

        #endregion

        #region get Sleep Tone thumbnail

        /// <summary>
        /// Same flow as GetFormThumbnailPathListSpecifyPagesByIndex, against the toner-pattern
        /// thumbnail operation. It takes the same PropDict, has the same callback shape, and passes
        /// a null dictionary on a failure that is not resent.
        /// </summary>
        public void GetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.PropDict props, System.Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            string retryKey = string.Format("JobService_getSpTonerPatternThumbnailPathListSpecifyPagesByIndex_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    getSpTonerPatternThumbnailPathListSpecifyPagesByIndex req = new getSpTonerPatternThumbnailPathListSpecifyPagesByIndex();
                    req.props = props;
                    ServiceBase.ServiceProxy.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs>(
                            (getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs e) =>
                            {
                                bool callRetry; System.Action retryFunc;
                                // remove objects for retry
                                RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (callRetry == true)
                                    {
                                        Logger.Info("{0} retry(only once)", retryKey);
                                        RetryableServiceProxy.start(retryKey, retryFunc, false);
                                    }
                                    else
                                    {
                                        // ServiceResult.Error is paired with null here as well.
                                        callback(ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // Successful replies pass status and props through.
                                    callback(e.Result.status, e.Result.props);
                                }
                            }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the toner-pattern completion args.
        /// </summary>
        void ServiceProxy_getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted(object sender, getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs e)
        {
            (e.UserState as System.Action<getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs>)(e);
        }

        #endregion

        #region Set Sleep Toner Thumbnail Edit Data
        /// <summary>
        /// Reads the thumbnail edit data for one job and cep pair, sent as inJobId and inCepId. On
        /// success callback receives the reply's thumbnailEditDict, not a props field; on a failure
        /// that is not resent it receives ServiceResult.Error and null.
        /// </summary>
        public void GetThumbnailEditPropData(uint jobId, uint cepId, System.Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            string retryKey = string.Format("JobService_GetThumbnailEditPropDataData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
               delegate ()
               {
                   getThumbnailEditPropData req = new getThumbnailEditPropData();
                   req.inJobId = jobId;
                   req.inCepId = cepId;
                   // The two ids are the only request fields, and they are captured, so a rerun
                   // sends the same pair.
                   ServiceBase.ServiceProxy.getThumbnailEditPropDataAsync(
                       req,
                       new System.Action<VELDEVAN.PrintService.getThumbnailEditPropDataCompletedEventArgs>(
                            (getThumbnailEditPropDataCompletedEventArgs e) =>
                            {
                                bool callRetry; System.Action retryFunc;
                                // remove objects for retry
                                RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (callRetry == true)
                                    {
                                        Logger.Info("{0} retry(only once)", retryKey);
                                        RetryableServiceProxy.start(retryKey, retryFunc, false);
                                    }
                                    else
                                    {
                                        // null is passed as the dictionary on failure.
                                        callback(ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // The dictionary comes from thumbnailEditDict on the reply.
                                    callback(e.Result.status, e.Result.thumbnailEditDict);
                                }
                            }));
               },
               true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the edit-data completion args.
        /// </summary>
        public void ServiceProxy_GetThumbnailEditPropDataDataCompleted(object sender, getThumbnailEditPropDataCompletedEventArgs e)
        {
            (e.UserState as System.Action<getThumbnailEditPropDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests large-preview information for the given props. The callback's parameters come
        /// in the order (dict, status), the reverse of the other thumbnail methods in this file.
        /// The failure call is therefore (null, ServiceResult.Error).
        /// </summary>
        public void GetLargePreviewInfo(VELDEVAN.PrintService.PropDict props, System.Action<VELDEVAN.PrintService.PropDict, VELDEVAN.PrintService.ServiceResult> callback)
        {
            string retryKey = string.Format("JobService_GetLargePreviewInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    getLargePreviewInfo req = new getLargePreviewInfo();
                    req.props = props;
                    ServiceBase.ServiceProxy.getLargePreviewInfoAsync(
                       req,
                       new System.Action<VELDEVAN.PrintService.getLargePreviewInfoCompletedEventArgs>(
                            (getLargePreviewInfoCompletedEventArgs e) =>
                            {
                                bool callRetry; System.Action retryFunc;
                                // remove objects for retry
                                RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (callRetry == true)
                                    {
                                        Logger.Info("{0} retry(only once)", retryKey);
                                        RetryableServiceProxy.start(retryKey, retryFunc, false);
                                    }
                                    else
                                    {
                                        // Argument order matches the callback signature: null
                                        // dictionary first, then the error status.
                                        callback(null, ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    // The reply's dict field comes first and status second.
                                    callback(e.Result.dict, e.Result.status);
                                }
                            }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the large-preview completion args.
        /// </summary>
        public void ServiceProxy_GetLargePreviewInfoCompleted(object sender, getLargePreviewInfoCompletedEventArgs e)
        {
            (e.UserState as System.Action<getLargePreviewInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Saves thumbnail edit data. It sends clientID, jobId, cepId as inCepId, and the edit
        /// dictionary as props. callback gets only the reply's result field, or ServiceResult.Error
        /// when the failure is not resent.
        /// </summary>
        public void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, VELDEVAN.PrintService.PropDict thumbnailDict, System.Action<VELDEVAN.PrintService.ServiceResult> callback)
        {
            string retryKey = string.Format("JobService_SaveThumbnailEditPropData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    saveThumbnailEditPropData req = new saveThumbnailEditPropData();
                    req.clientID = clientID;
                    req.jobId = jobId;
                    req.inCepId = cepId;
                    // thumbnailDict is placed in the request by reference, so changes the caller
                    // makes to it before the delegate runs are included in what is sent.
                    req.props = thumbnailDict;

                    ServiceBase.ServiceProxy.saveThumbnailEditPropDataAsync(
                   req,
                   new System.Action<VELDEVAN.PrintService.saveThumbnailEditPropDataCompletedEventArgs>(
                        (saveThumbnailEditPropDataCompletedEventArgs e) =>
                        {
                            bool callRetry; System.Action retryFunc;
                            // remove objects for retry
                            RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (callRetry == true)
                                {
                                    Logger.Info("{0} retry(only once)", retryKey);
                                    RetryableServiceProxy.start(retryKey, retryFunc, false);
                                }
                                else
                                {
                                    // Only a status is reported; no dictionary comes back on
                                    // either path.
                                    callback(ServiceResult.Error);
                                }
                            }
                            else
                            {
                                // This reply names its status field result rather than status.
                                callback(e.Result.result);
                            }
                        }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the save completion args.
        /// </summary>
        public void ServiceProxy_SaveThumbnailEditPropDataCompleted(object sender, saveThumbnailEditPropDataCompletedEventArgs e)
        {
            (e.UserState as System.Action<saveThumbnailEditPropDataCompletedEventArgs>)(e);
        }

        #endregion

        #region Generation of print img data

        /// <summary>
        /// Asks the service to create thumbnail images described by props. callback receives the
        /// reply's status and props, or ServiceResult.Error with null when the call fails and is
        /// not resent.
        /// </summary>
        public void CreateThumbnailImage(VELDEVAN.PrintService.PropDict props, System.Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            string retryKey = string.Format("JobService_createThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey,
                delegate ()
                {
                    createThumbnailImage req = new createThumbnailImage();
                    req.props = props;
                    ServiceBase.ServiceProxy.createThumbnailImageAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.createThumbnailImageCompletedEventArgs>(
                            (createThumbnailImageCompletedEventArgs e) =>
                            {
                                bool callRetry; System.Action retryFunc;
                                // remove objects for retry
                                RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (callRetry == true)
                                    {
                                        Logger.Info("{0} retry(only once)", retryKey);
                                        // The resend is registered with false, and callback is
                                        // deferred to a later completion.
                                        RetryableServiceProxy.start(retryKey, retryFunc, false);
                                    }
                                    else
                                    {
                                        // A null dictionary is reported together with
                                        // ServiceResult.Error.
                                        callback(ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // Successful replies pass status and props through unchanged.
                                    callback(e.Result.status, e.Result.props);
                                }
                            }
                            ));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the thumbnail-creation completion args.
        /// </summary>
        public void ServiceProxy_createThumbnailImageCompleted(object sender, createThumbnailImageCompletedEventArgs e)
        {
            (e.UserState as System.Action<createThumbnailImageCompletedEventArgs>)(e);
        }

        #endregion

        #region Cancel - Generation of print img data

        /// <summary>
        /// Asks the service to cancel thumbnail image creation described by props. It has the same
        /// callback shape and fallback as CreateThumbnailImage: (status, props) on success,
        /// (ServiceResult.Error, null) otherwise.
        /// </summary>
        public void CancelCreateThumbnailImage(VELDEVAN.PrintService.PropDict props, System.Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
        {
            string retryKey = string.Format("JobService_cancelCreateThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                retryKey,
                delegate ()
                {
                    cancelCreateThumbnailImage req = new cancelCreateThumbnailImage();
                    req.props = props;
                    ServiceBase.ServiceProxy.cancelCreateThumbnailImageAsync(
                        req,
                        new System.Action<VELDEVAN.PrintService.cancelCreateThumbnailImageCompletedEventArgs>(
                            (cancelCreateThumbnailImageCompletedEventArgs e) =>
                            {
                                bool callRetry; System.Action retryFunc;
                                // remove objects for retry
                                RetryableServiceProxy.stop(retryKey, out callRetry, out retryFunc);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (callRetry == true)
                                    {
                                        Logger.Info("{0} retry(only once)", retryKey);
                                        RetryableServiceProxy.start(retryKey, retryFunc, false);
                                    }
                                    else
                                    {
                                        // The failure path reports ServiceResult.Error and null.
                                        callback(ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // Successful replies pass status and props through unchanged.
                                    callback(e.Result.status, e.Result.props);
                                }
                            }));
                },
                true);
        }

        /// <summary>
        /// Invokes the delegate held in UserState with the cancel-thumbnail completion args.
        /// </summary>
        public void ServiceProxy_cancelCreateThumbnailImageCompleted(object sender, cancelCreateThumbnailImageCompletedEventArgs e)
        {
            (e.UserState as System.Action<cancelCreateThumbnailImageCompletedEventArgs>)(e);
        }
        #endregion
    }
}
