/*
 * Forwards job-list, search-condition, sheet-break and LCDS conversion requests to the
 * asynchronous ServiceProxy, and reports each outcome to a callback the caller supplies. Every
 * public request method follows one pattern. It builds a key from RetryableServiceProxy.cmdId and
 * hands RetryableServiceProxy.start a delegate that issues the ...Async call. In the completion
 * lambda it calls RetryableServiceProxy.stop with the same key before looking at the result. A
 * failed completion is logged and then either restarted with the delegate returned by stop or
 * turned into an error result; a successful one passes the service's status and payload through
 * unchanged. The ServiceProxy_*Completed handlers recover a completion delegate from e.UserState
 * and invoke it, and no request method blocks.
 */
using TalviTec.PPSP.Foundation;
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends the ignore array and flag to the service and reports only a ServiceResult. The
        /// method returns as soon as the work is handed to RetryableServiceProxy.start. The
        /// callback runs later from the completion lambda, either with the service's result on
        /// success or with ServiceResult.Error when no retry is allowed.
        /// </summary>
        public void SetLogicalPrinterIgnoreSetting(PropArray ignoreArray, bool ignoreOtherPrinter, Action<ServiceResult> callback)
        {
            // The key is computed once and captured by both lambdas, so stop in the completion
            // uses the same string that start registered, even if cmdId has changed since. For
            // example, with cmdId equal to 42 the key is
            // JobService_setLogicalPrinterIgnoreSetting_42.
            string key = string.Format("JobService_setLogicalPrinterIgnoreSetting_{0}", RetryableServiceProxy.cmdId);
            // The lambda given to start is the unit of work that stop can later hand back as
            // retryDelegate. It only issues the asynchronous call and does not wait for it.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda is passed as the last argument. It has the delegate type
                // that ServiceProxy_setLogicalPrinterIgnoreSettingCompleted expects to find in
                // e.UserState.
                ServiceProxy.setLogicalPrinterIgnoreSettingAsync(ignoreArray, ignoreOtherPrinter, new Action<setLogicalPrinterIgnoreSettingCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    // stop runs before the error check, so the key's entry is closed on success
                    // and failure alike. It also yields canRetry and retryDelegate, which the
                    // error branch needs in order to choose between restarting and reporting.
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    // Only e.Error is tested. A completion with no error forwards the service's
                    // result as is, even when that result is itself a failure code.
                    if (e.Error != null)
                    {
                        // The full exception text, stack trace included, is logged on every failed
                        // attempt, including one that goes on to be retried.
                        Logger.Error(e.Error.ToString());
                        // On a failed attempt, canRetry decides the outcome. If it is true, the call
                        // is started again and the callback is not invoked here; the repeated
                        // attempt reports instead. If it is false, the caller gets
                        // ServiceResult.Error at once.
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the same key and the delegate that stop returned,
                            // so the second attempt's completion calls stop with this key again.
                            // This call passes false as a third argument, whereas the first
                            // attempt used the two-argument form of start.
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        // Returning here keeps a faulted completion from also reaching the success
                        // callback below.
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        /// <summary>
        /// Casts e.UserState to the completion delegate type and invokes it with the same event
        /// args. If UserState is null or of another type, the as cast yields null and the
        /// invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_setLogicalPrinterIgnoreSettingCompleted(object sender, setLogicalPrinterIgnoreSettingCompletedEventArgs e)
        {
            (e.UserState as Action<setLogicalPrinterIgnoreSettingCompletedEventArgs>)(e);
        }
 
        /// <summary>
        /// Fetches the stored search conditions as a PropArray. Unlike the setters, the success
        /// path takes the ServiceResult from e.status and the payload from e.Result, so status and
        /// data come from separate fields here.
        /// </summary>
        public void GetSearchConditionList(Action<ServiceResult, PropArray> callback)
        {
            string key = string.Format("JobService_GetSearchConditionList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetSearchConditionListAsync(new Action<GetSearchConditionListCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            // After a final failure the list argument is null, so callers must
                            // check the ServiceResult before using the PropArray.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));
            });
        }

        private void ServiceProxy_GetSearchConditionListCompleted(object sender, GetSearchConditionListCompletedEventArgs e)
        {
            (e.UserState as Action<GetSearchConditionListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Adds a named search condition. name and dict are forwarded without any checks in this
        /// method, so empty or repeated names reach the service unchanged.
        /// </summary>
        public void AddSearchCondition(string name, PropDict dict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_addSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.AddSearchConditionAsync(name, dict, new Action<AddSearchConditionCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_AddSearchConditionCompleted(object sender, AddSearchConditionCompletedEventArgs e)
        {
            (e.UserState as Action<AddSearchConditionCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes a search condition by name and reports only a ServiceResult. It uses the same
        /// start, stop, and retry-or-report sequence as the calls above.
        /// </summary>
        public void DeleteSearchCondition(string name, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_DeleteSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.DeleteSearchConditionAsync(name, new Action<DeleteSearchConditionCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_DeleteSearchConditionCompleted(object sender, DeleteSearchConditionCompletedEventArgs e)
        {
            (e.UserState as Action<DeleteSearchConditionCompletedEventArgs>)(e);
        }

        /// <summary>
        /// oldName, newName and dict travel together in one request. A rename and a content change
        /// are therefore a single call with a single ServiceResult.
        /// </summary>
        public void EditSearchCondition(string oldName, string newName, PropDict dict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_EditSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.EditSearchConditionAsync(oldName, newName, dict, new Action<EditSearchConditionCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_EditSearchConditionCompleted(object sender, EditSearchConditionCompletedEventArgs e)
        {
            (e.UserState as Action<EditSearchConditionCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Reads the job confirmation flag. The bool means something only when the ServiceResult is
        /// a success. On final failure it is false, which cannot be told apart from a stored false
        /// without checking the result.
        /// </summary>
        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
        {
            string key = string.Format("JobService_getJobConfirmSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobConfirmSettingAsync(new Action<getJobConfirmSettingCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, false);
                        }
                        return;
                    }
                    // On success the ServiceResult comes from e.status and the flag from e.Result.
                    callback(e.status, e.Result);
                }));
            });
        }

        private void ServiceProxy_getJobConfirmSettingCompleted(object sender, getJobConfirmSettingCompletedEventArgs e)
        {
            (e.UserState as Action<getJobConfirmSettingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// clientID, jobId and deleteOption are forwarded to the service unchanged, and only a
        /// ServiceResult comes back.
        /// </summary>
        public void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback)
        {
            // Unlike most keys here, this one has no JobService_ prefix. With cmdId 7 it would be
            // deleteJobOptionData_7.
            string key = string.Format("deleteJobOptionData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteJobOptionDataAsync(clientID, jobId, deleteOption, new Action<deleteJobOptionDataCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_deleteJobOptionDataCompleted(object sender, deleteJobOptionDataCompletedEventArgs e)
        {
            (e.UserState as Action<deleteJobOptionDataCompletedEventArgs>)(e);
        }
        /// <summary>
        /// On success the ServiceResult is e.Result and the payload is e.props. A final failure
        /// reports ServiceResult.Error with a null PropDict.
        /// </summary>
        public void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // This key also has no JobService_ prefix, so it reads getPageTrcExist_ followed by
            // the cmdId.
            string key = string.Format("getPageTrcExist_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getPageTrcExistAsync(jobId, new Action<getPageTrcExistCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.props);
                }));
            });
        }

        private void ServiceProxy_getPageTrcExistCompleted(object sender, getPageTrcExistCompletedEventArgs e)
        {
            (e.UserState as Action<getPageTrcExistCompletedEventArgs>)(e);
        }
    
        /// <summary>
        /// Reads the drag-and-drop settings as a PropDict. The ServiceResult comes from e.Result
        /// and the dictionary from e.props, and a null dictionary accompanies ServiceResult.Error.
        /// </summary>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_getJobListDragDropSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobListDragDropSettingAsync(new Action<getJobListDragDropSettingCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.props);
                }));
            });
        }

        private void ServiceProxy_getJobListDragDropSettingCompleted(object sender, getJobListDragDropSettingCompletedEventArgs e)
        {
            (e.UserState as Action<getJobListDragDropSettingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Queries sheet-break page data for id. The result has the same shape as in
        /// GetJobListDragDropSetting, with e.props as the payload and null after a final failure.
        /// </summary>
        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_getHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getHaveSheetBreakPageAsync(id, new Action<getHaveSheetBreakPageCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.props);
                }));
            });
        }
        /// <summary>
        /// This handler is public, but it works like the private ones: it runs the delegate carried
        /// in e.UserState with these args.
        /// </summary>
        public void ServiceProxy_getHaveSheetBreakPageCompleted(object sender, getHaveSheetBreakPageCompletedEventArgs e)
        {
            (e.UserState as Action<getHaveSheetBreakPageCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Sets the sheet-break flag for id on behalf of clientID. No payload comes back; the
        /// stored value can be read through GetHaveSheetBreakPage.
        /// </summary>
        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_setHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setHaveSheetBreakPageAsync(clientID, id, haveSheetBreakPage, new Action<setHaveSheetBreakPageCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }
        /// <summary>
        /// Like the getter's handler, this one is public and dispatches through the delegate in
        /// e.UserState.
        /// </summary>
        public void ServiceProxy_setHaveSheetBreakPageCompleted(object sender, setHaveSheetBreakPageCompletedEventArgs e)
        {
            (e.UserState as Action<setHaveSheetBreakPageCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Asks the service to remove sheet-break pages for clientID. The props dictionary is
        /// forwarded unchanged and only a ServiceResult is reported.
        /// </summary>
        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_removeSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.removeSheetBreakPageAsync(clientID, props, new Action<removeSheetBreakPageCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_removeSheetBreakPageCompleted(object sender, removeSheetBreakPageCompletedEventArgs e)
        {
            (e.UserState as Action<removeSheetBreakPageCompletedEventArgs>)(e);
        }



        /// <summary>
        /// Dispatches SamplePrintResource completions by invoking the delegate found in
        /// e.UserState, the same way the other handlers do.
        /// </summary>
        private void ServiceProxy_SamplePrintResourceCompleted(object sender, SamplePrintResourceCompletedEventArgs e)
        {
            (e.UserState as Action<SamplePrintResourceCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a PropDict and receives a PropDict back. The success path pairs e.status as the
        /// ServiceResult with e.props as the payload, a combination no other method in this class
        /// uses.
        /// </summary>
        public void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getUserDefinitionSize");
            string key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getUserDefinitionSizeAsync(props, new Action<getUserDefinitionSizeCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            // After a final failure the payload is null, and only
                            // ServiceResult.Error tells the caller that no sizes were returned.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.props);
                }));
            });
        }
        
        /// <summary>
        /// This handler does the same UserState dispatch as the others, for getUserDefinitionSize
        /// completions.
        /// </summary>
        private void ServiceProxy_GetUserDefinitionSize(object sender, getUserDefinitionSizeCompletedEventArgs e)
        {
            (e.UserState as Action<getUserDefinitionSizeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the service to update the properties of jobID. Only the service's ServiceResult is
        /// reported, or ServiceResult.Error when the call fails and cannot be retried.
        /// </summary>
        public void UpdateJobProperty(uint jobID, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_updateJobProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateJobPropertyAsync(jobID, new Action<updateJobPropertyCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_updateJobPropertyCompleted(object sender, updateJobPropertyCompletedEventArgs e)
        {
            (e.UserState as Action<updateJobPropertyCompletedEventArgs>)(e);
        }

 
      //LCDS
        public void LcdsConvertStart(uint id, Action<ServiceResult> callback)
        {
            // Start, abort and delete share one shape: log the id at debug level, then run the
            // retrying request and report only a ServiceResult.
            Logger.Debug("calling LcdsConvertStart: id={0}", id);
            string key = string.Format("JobService_LcdsConvertStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.lcdsConvertStartAsync(id, new Action<lcdsConvertStartCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_lcdsConvertStartCompleted(object sender, lcdsConvertStartCompletedEventArgs e)
        {
            (e.UserState as Action<lcdsConvertStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// An abort that fails with no retry left reports ServiceResult.Error, not the
        /// CommunicationError that the LCDS query methods below use.
        /// </summary>
        public void LcdsConvertAbort(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling LcdsConvertAbort: id={0}", id);
            string key = string.Format("JobService_LcdsConvertAbort_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.lcdsConvertAbortAsync(id, new Action<lcdsConvertAbortCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_lcdsConvertAbortCompleted(object sender, lcdsConvertAbortCompletedEventArgs e)
        {
            (e.UserState as Action<lcdsConvertAbortCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the LCDS delete request for id. Its flow matches LcdsConvertStart, including the
        /// single restart through retryDelegate.
        /// </summary>
        public void LcdsConvertDelete(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling LcdsConvertDelete: id={0}", id);
            string key = string.Format("JobService_LcdsConvertDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.lcdsConvertDeleteAsync(id, new Action<lcdsConvertDeleteCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            });
        }

        private void ServiceProxy_lcdsConvertDeleteCompleted(object sender, lcdsConvertDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<lcdsConvertDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Returns the LCDS report list for id as a PropArray, with e.status as the ServiceResult
        /// on success.
        /// </summary>
        public void GetLCDSReportList(uint id, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getLcdsReportList");
            string key = string.Format("JobService_getLcdsReportList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLcdsReportListAsync(id, new Action<getLcdsReportListCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            // A final failure here reports ServiceResult.CommunicationError
                            // instead of ServiceResult.Error. This keeps a failed call apart from
                            // any status the service returns through e.status.
                            callback(ServiceResult.CommunicationError, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));
            });
        }

        private void ServiceProxy_getLcdsReportListCompleted(object sender, getLcdsReportListCompletedEventArgs e)
        {
            (e.UserState as Action<getLcdsReportListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the LCDS ope info for id as a PropDict. On success the dictionary comes from
        /// e.Result and the ServiceResult from e.status.
        /// </summary>
        public void GetLCDSOpeInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getLcdsOpeInfo");
            string key = string.Format("JobService_getLcdsOpeInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLcdsOpeInfoAsync(id, new Action<getLcdsOpeInfoCompletedEventArgs>((e) =>
                {
                    bool canRetry;
                    Action retryDelegate;
                    RetryableServiceProxy.stop(key, out canRetry, out retryDelegate);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryDelegate, false);
                        }
                        else
                        {
                            // As in GetLCDSReportList, a final failure reports CommunicationError
                            // with a null payload, and the caller must check the result before
                            // reading the dictionary.
                            callback(ServiceResult.CommunicationError, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));
            });
        }
    }
}
