/*
 * Wraps asynchronous service-proxy calls for printer configuration templates and a few related
 * printer operations, so that each call is logged, tracked through RetryableServiceProxy, retried
 * once on a transport error, and then reported to the caller's callback. Each public method builds
 * a command key from RetryableServiceProxy.cmdId and passes start a lambda that creates a request
 * from the caller's dictionary and begins the matching Async call. The completion delegate first
 * calls stop for the same key, then either restarts the stored action with retry: false, or passes
 * the reply or an error result to the callback. The private handlers are completed-event handlers
 * that take that completion delegate back out of UserState and invoke it with the event arguments.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Services.Impls;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Casts UserState to the completion delegate for chart-print cancel replies and invokes
        /// it; if UserState is not that delegate type, the as-cast yields null and the call throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_ChartPrintCancelReq(object sender, ChartPrintCancelReqCompletedEventArgs e)
        {
            (e.UserState as Action<ChartPrintCancelReqCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests the list of printer configuration templates filtered by props; the callback
        /// receives the reply's array and status, or null and ServiceResult.Error after a transport
        /// failure that is not retried.
        /// </summary>
        public void GetPrinterConfTemplateList(PropDict props, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getPrinterConfTemplateList", Array.Empty<object>());
            // The key is computed once, before start, so start, stop and the restart all refer to
            // the same string for this one call.
            string cmd = $"PrinterService_getPrinterConfTemplateList_{RetryableServiceProxy.cmdId}";
            // The lambda passed to start is the complete request. It builds a fresh request object
            // and starts the asynchronous call, and it is the retryAction that stop returns for the
            // retry.
            RetryableServiceProxy.start(cmd, delegate
            {
                // The request is created inside the lambda, so running the lambda again on a retry
                // builds a new request from the same captured props.
                getPrinterConfTemplateList getPrinterConfTemplateList = new getPrinterConfTemplateList();
                getPrinterConfTemplateList.dict = props;
                // The second argument is the completion delegate, which the completed handlers
                // below read from UserState and invoke.
                ServiceProxy.getPrinterConfTemplateListAsync(getPrinterConfTemplateList, new Action<getPrinterConfTemplateListCompletedEventArgs>(delegate(getPrinterConfTemplateListCompletedEventArgs e)
                {
                    // stop runs before the error check so the command is ended on every
                    // completion, and it supplies doRetry together with the lambda that was passed
                    // to start.
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        // Only a reply with an Error can lead to a retry; a reply whose status
                        // reports failure is passed straight to the callback.
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The restarted action is the same lambda, so it contains this same
                            // completion delegate; when the retried call completes, stop runs
                            // again for cmd and decides whether doRetry is set for that attempt.
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            // Returning here keeps the callback from running for the failed
                            // attempt, so the caller is called once, by the retried attempt's
                            // completion.
                            return;
                        }
                        // With no retry left the data argument is null, so callers must check the
                        // status before using it.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // The callback receives the reply's array and status unchanged;
                        // ServiceResult.Error is produced only on the transport-error path above.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Completed-event handler for the template-list call; invokes the delegate stored in
        /// UserState with the event arguments.
        /// </summary>
        private void ServiceProxy_getPrinterConfTemplateList(object sender, getPrinterConfTemplateListCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterConfTemplateListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the default configuration template for props, following the same start, stop and
        /// single-retry pattern as the list call, but the reply carries a dictionary in res.
        /// </summary>
        public void GetPrinterConfTemplateDefault(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getPrinterConfTemplateDefault", Array.Empty<object>());
            // The key combines the operation name with cmdId and is shared by start, stop and the
            // restart of this call.
            string cmd = $"PrinterService_getPrinterConfTemplateDefault_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                getPrinterConfTemplateDefault getPrinterConfTemplateDefault = new getPrinterConfTemplateDefault();
                getPrinterConfTemplateDefault.dict = props;
                ServiceProxy.getPrinterConfTemplateDefaultAsync(getPrinterConfTemplateDefault, new Action<getPrinterConfTemplateDefaultCompletedEventArgs>(delegate(getPrinterConfTemplateDefaultCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // After a transport error with no retry the callback gets a null
                        // dictionary and ServiceResult.Error.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // On a reply, res and status are passed on as the server returned them.
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the default-template completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_getPrinterConfTemplateDefault(object sender, getPrinterConfTemplateDefaultCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterConfTemplateDefaultCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches one configuration template selected by the entries in props; the result is the
        /// res dictionary and status of the reply.
        /// </summary>
        public void GetPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getPrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_getPrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                // Built anew each time the start lambda runs, so a retry resends the same props in
                // a fresh request.
                getPrinterConfTemplate getPrinterConfTemplate = new getPrinterConfTemplate();
                getPrinterConfTemplate.dict = props;
                ServiceProxy.getPrinterConfTemplateAsync(getPrinterConfTemplate, new Action<getPrinterConfTemplateCompletedEventArgs>(delegate(getPrinterConfTemplateCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Reached only when stop did not report a retry; the caller gets null and
                        // ServiceResult.Error.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the get-template completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_getPrinterConfTemplate(object sender, getPrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends props to the service to store a configuration template and returns the reply's res
        /// and status; a retry after a transport error resends the same props once more.
        /// </summary>
        public void SetPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling setPrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_setPrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                setPrinterConfTemplate setPrinterConfTemplate = new setPrinterConfTemplate();
                setPrinterConfTemplate.dict = props;
                ServiceProxy.setPrinterConfTemplateAsync(setPrinterConfTemplate, new Action<setPrinterConfTemplateCompletedEventArgs>(delegate(setPrinterConfTemplateCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // A transport failure without retry reports null and ServiceResult.Error,
                        // the same as the read operations.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the set-template completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_setPrinterConfTemplate(object sender, setPrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<setPrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the service to copy a configuration template as described by props; callback shape
        /// and error handling match SetPrinterConfTemplate.
        /// </summary>
        public void CopyPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling CopyPrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_CopyPrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                copyPrinterConfTemplate copyPrinterConfTemplate = new copyPrinterConfTemplate();
                copyPrinterConfTemplate.dict = props;
                ServiceProxy.copyPrinterConfTemplateAsync(copyPrinterConfTemplate, new Action<copyPrinterConfTemplateCompletedEventArgs>(delegate(copyPrinterConfTemplateCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Error result when stop did not request a retry.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the copy-template completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_CopyPrinterConfTemplateCompleted(object sender, copyPrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<copyPrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exports a configuration template; unlike the methods above, the result delegate takes
        /// only a dictionary, so failure is reported inside the dictionary rather than as a
        /// separate ServiceResult.
        /// </summary>
        public void ExportPrinterConfTemplate(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling exportPrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_exportPrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                exportPrinterConfTemplate exportPrinterConfTemplate = new exportPrinterConfTemplate();
                exportPrinterConfTemplate.dict = props;
                ServiceProxy.exportPrinterConfTemplateAsync(exportPrinterConfTemplate, new Action<exportPrinterConfTemplateCompletedEventArgs>(delegate(exportPrinterConfTemplateCompletedEventArgs e)
                {
                    // The out variable named callback holds the retry action returned by stop, not
                    // the caller's delegate, which is result.
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var callback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // Restarts the stored action with retry: false; the caller's result is
                            // invoked later by the completion of that attempt.
                            RetryableServiceProxy.start(cmd, callback, retry: false);
                            return;
                        }
                        // With no status argument available, a transport failure is reported as a
                        // new dictionary holding the fixed code 54 under key nDetail.
                        PropDict obj = new PropDict();
                        obj.Add("nDetail", 54);
                        result(obj);
                    }
                    else
                    {
                        // On a reply, the res dictionary is handed over unchanged, so any status
                        // the service returns must be read from inside it.
                        result(e.Result.res);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the export completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_exportPrinterConfTemplate(object sender, exportPrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<exportPrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Imports a configuration template from inData; it reports through a single dictionary
        /// like ExportPrinterConfTemplate, including the nDetail 54 dictionary on an unretried
        /// transport error.
        /// </summary>
        public void ImportPrinterConfTemplate(PropDict inData, Action<PropDict> result)
        {
            Logger.Debug("calling importPrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_importPrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                importPrinterConfTemplate importPrinterConfTemplate = new importPrinterConfTemplate();
                importPrinterConfTemplate.dict = inData;
                ServiceProxy.importPrinterConfTemplateAsync(importPrinterConfTemplate, new Action<importPrinterConfTemplateCompletedEventArgs>(delegate(importPrinterConfTemplateCompletedEventArgs e)
                {
                    // As in export, callback here names the retry action from stop; result is the
                    // caller's delegate.
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var callback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, callback, retry: false);
                            return;
                        }
                        // Same failure dictionary as export and delete, so callers can check
                        // nDetail in the same way for all three.
                        PropDict obj = new PropDict();
                        obj.Add("nDetail", 54);
                        result(obj);
                    }
                    else
                    {
                        // Reply dictionary passed through as received.
                        result(e.Result.res);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the import completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_importPrinterConfTemplate(object sender, importPrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<importPrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes a configuration template described by props, with the single-dictionary result
        /// and nDetail failure convention shared by export and import.
        /// </summary>
        public void DeletePrinterConfTemplate(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling deletePrinterConfTemplate", Array.Empty<object>());
            string cmd = $"PrinterService_deletePrinterConfTemplate_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                deletePrinterConfTemplate deletePrinterConfTemplate = new deletePrinterConfTemplate();
                deletePrinterConfTemplate.dict = props;
                ServiceProxy.deletePrinterConfTemplateAsync(deletePrinterConfTemplate, new Action<deletePrinterConfTemplateCompletedEventArgs>(delegate(deletePrinterConfTemplateCompletedEventArgs e)
                {
                    // stop is called for every completion, successful or not, before any result is
                    // delivered.
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var callback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, callback, retry: false);
                            return;
                        }
                        // Failure dictionary built fresh for each call, so the caller may change
                        // it without affecting other calls.
                        PropDict obj = new PropDict();
                        obj.Add("nDetail", 54);
                        result(obj);
                    }
                    else
                    {
                        result(e.Result.res);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the delete completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_DeletePrinterConfTemplateCompleted(object sender, deletePrinterConfTemplateCompletedEventArgs e)
        {
            (e.UserState as Action<deletePrinterConfTemplateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends props in the request's props field rather than dict and returns the reply's dict
        /// and status; the start, stop and single-retry flow matches the template methods.
        /// </summary>
        public void UpdateUnevenAdjustLut(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling UpdateUnevenAdjustLut", Array.Empty<object>());
            string cmd = $"PrinterService_UpdateUnevenAdjustLut_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                UpdateUnevenAdjustLut updateUnevenAdjustLut = new UpdateUnevenAdjustLut();
                // This request type takes its input in a field named props.
                updateUnevenAdjustLut.props = props;
                ServiceProxy.UpdateUnevenAdjustLutAsync(updateUnevenAdjustLut, new Action<UpdateUnevenAdjustLutCompletedEventArgs>(delegate(UpdateUnevenAdjustLutCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Transport failure without retry yields null and ServiceResult.Error.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // The reply's dictionary is read from dict here, not res.
                        callback(e.Result.dict, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the UpdateUnevenAdjustLut completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_UpdateUnevenAdjustLut(object sender, UpdateUnevenAdjustLutCompletedEventArgs e)
        {
            (e.UserState as Action<UpdateUnevenAdjustLutCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as UpdateUnevenAdjustLut: input in the request's props field, output from the
        /// reply's dict and status.
        /// </summary>
        public void UpdateFtnDetect(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling UpdateFtnDetect", Array.Empty<object>());
            string cmd = $"PrinterService_UpdateFtnDetect_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                UpdateFtnDetect updateFtnDetect = new UpdateFtnDetect();
                updateFtnDetect.props = props;
                ServiceProxy.UpdateFtnDetectAsync(updateFtnDetect, new Action<UpdateFtnDetectCompletedEventArgs>(delegate(UpdateFtnDetectCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Error path when stop gave no retry.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.dict, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the UpdateFtnDetect completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_UpdateFtnDetectt(object sender, UpdateFtnDetectCompletedEventArgs e)
        {
            (e.UserState as Action<UpdateFtnDetectCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the current configuration template name and returns the reply's res dictionary and
        /// status.
        /// </summary>
        public void GetCurrentPrinterConfTemplateName(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetCurrentPrinterConfTemplateName", Array.Empty<object>());
            // The key has no service prefix, but it is used the same way: the same string goes to
            // start, stop and the restart.
            string cmd = $"GetCurrentPrinterConfTemplateName_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                getCurrentPrinterConfTemplateName getCurrentPrinterConfTemplateName = new getCurrentPrinterConfTemplateName();
                getCurrentPrinterConfTemplateName.dict = props;
                ServiceProxy.getCurrentPrinterConfTemplateNameAsync(getCurrentPrinterConfTemplateName, new Action<getCurrentPrinterConfTemplateNameCompletedEventArgs>(delegate(getCurrentPrinterConfTemplateNameCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Null data with ServiceResult.Error after an unretried transport error.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the get-current-name completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_getCurrentPrinterConfTemplateNameCompleted(object sender, getCurrentPrinterConfTemplateNameCompletedEventArgs e)
        {
            (e.UserState as Action<getCurrentPrinterConfTemplateNameCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sets the current configuration template name from props and returns the reply's res and
        /// status.
        /// </summary>
        public void SetCurrentPrinterConfTemplateName(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetCurrentPrinterConfTemplateName", Array.Empty<object>());
            string cmd = $"SetCurrentPrinterConfTemplateName_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                setCurrentPrinterConfTemplateName setCurrentPrinterConfTemplateName = new setCurrentPrinterConfTemplateName();
                setCurrentPrinterConfTemplateName.dict = props;
                ServiceProxy.setCurrentPrinterConfTemplateNameAsync(setCurrentPrinterConfTemplateName, new Action<setCurrentPrinterConfTemplateNameCompletedEventArgs>(delegate(setCurrentPrinterConfTemplateNameCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Same error reporting as the getter: null data and ServiceResult.Error.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.res, e.Result.status);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the set-current-name completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_setCurrentPrinterConfTemplateNameCompleted(object sender, setCurrentPrinterConfTemplateNameCompletedEventArgs e)
        {
            (e.UserState as Action<setCurrentPrinterConfTemplateNameCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests a system chart print; the callback takes the status first and the dictionary
        /// second, the reverse of the template methods, so callers must match that order.
        /// </summary>
        public void PrintSystemChartCff(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling printSystemChartCff", Array.Empty<object>());
            string cmd = $"PrinterlService_printSystemChartCff_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                printSystemChartCff printSystemChartCff = new printSystemChartCff();
                // Input goes in the request's props field.
                printSystemChartCff.props = propDict;
                ServiceProxy.printSystemChartCffAsync(printSystemChartCff, new Action<printSystemChartCffCompletedEventArgs>(delegate(printSystemChartCffCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // A transport failure without retry is reported as
                        // ServiceResult.CommunicationError rather than ServiceResult.Error, with a
                        // null dictionary.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // On a reply, status and props come straight from the result, in the
                        // callback's status-first order.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the chart-print completion delegate carried in UserState.
        /// </summary>
        private void printSystemChartCffCompleted(object sender, printSystemChartCffCompletedEventArgs e)
        {
            (e.UserState as Action<printSystemChartCffCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches information on bad nozzles using propDict; like PrintSystemChartCff it reports
        /// status first and uses CommunicationError for transport failures.
        /// </summary>
        public void GetBadNozzleInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetBadNozzleInfo", Array.Empty<object>());
            // The key prefix differs from the other methods, but the key only has to match across
            // start, stop and the restart of this call.
            string cmd = $"PrinterResourceService_getBadNozzleInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmd, delegate
            {
                getBadNozzleInfo getBadNozzleInfo = new getBadNozzleInfo();
                getBadNozzleInfo.props = propDict;
                ServiceProxy.getBadNozzleInfoAsync(getBadNozzleInfo, new Action<getBadNozzleInfoCompletedEventArgs>(delegate(getBadNozzleInfoCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(cmd, out var doRetry, out var retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), Array.Empty<object>());
                        if (doRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retryAction, retry: false);
                            return;
                        }
                        // Null dictionary with CommunicationError when stop did not request a
                        // retry.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // Reply status and props are passed through unchanged.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the bad-nozzle completion delegate carried in UserState.
        /// </summary>
        private void getBadNozzleInfoCompleted(object sender, getBadNozzleInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getBadNozzleInfoCompletedEventArgs>)(e);
        }
    }
}
