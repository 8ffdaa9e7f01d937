/*
 * Wraps remote CMS operations as callback-based asynchronous calls: color substitution profiles,
 * profile charts, scanner profiles and UICM scans. Each public method builds a request object
 * around the caller's PropDict and forms a key from the operation name and
 * RetryableServiceProxy.cmdId. It then passes RetryableServiceProxy.start a closure that issues
 * the matching ServiceProxy Async call. The completion lambda first calls
 * RetryableServiceProxy.stop with that same key, which reports whether a retry is due and which
 * action to rerun. After that, an error either restarts the action with the flag false or becomes
 * ResourceResult.Error or TimeOut, while success forwards the server's status and payload. The
 * private Completed handlers take the per-call Action from the event's UserState and invoke it, so
 * all result handling lives in the lambdas.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;
using System.Linq;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl: ServiceBase, ICmsService
    {

        /// <summary>
        /// Event handler for the copy operation's completion: it casts UserState to the typed
        /// Action and invokes it with the event args. If UserState is null or holds another type,
        /// the as cast yields null and the invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_copyColorSubstDataCompleted(object sender, copyColorSubstDataCompletedEventArgs e)
        {
            ((e.UserState as Action<copyColorSubstDataCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Sends dict to the server's import operation and reports one ResourceResult through
        /// callback. Callback runs exactly once per final outcome: after success, or after an error
        /// with no retry due. It does not run when a retry is started.
        /// </summary>
        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportColorSubstProfile");
            // The key ties this start call to the later stop call. For example, with cmdId 7 the
            // key is "CmsService_importColorSubstProfile_7".
            var key = string.Format("CmsService_importColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
            // The closure is handed to start rather than called directly, so that stop can later
            // return the same closure as retrier and it can be run again. The trailing true is the
            // first-attempt flag, in contrast to the false used on the retry below.
            RetryableServiceProxy.start(key, () =>
            {
                // The request object is built inside the closure and captures dict by reference. A
                // rerun therefore sends the same dictionary object, including any changes made to
                // it since the first attempt.
                var param = new importColorSubstProfile() { props = dict };
                // The lambda passed as the second argument is what the Completed handler later
                // pulls out of UserState. Every outcome of this call is decided here.
                ServiceProxy.importColorSubstProfileAsync(param, new Action<importColorSubstProfileCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // stop runs on both success and error, before anything else, so every start
                    // under this key is paired with a stop. It also yields retried, which says
                    // whether another attempt is due, and retrier, the action to run for it.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On the retry path the caller's callback is deliberately not invoked. The
                        // rerun goes through this same lambda and reports its own outcome later.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with false instead of true; the log line
                            // above labels this as a single retry.
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Only the exception is logged; the caller sees just
                            // ResourceResult.Error, whatever kind of failure occurred.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // No exception does not mean success: the server's own result code is
                        // forwarded unchanged and may itself report a failure.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unpacks the completion Action for the import call from UserState, in the same way as the
        /// other Completed handlers in this class.
        /// </summary>
        private void ServiceProxy_importColorSubstProfileCompleted(object sender, importColorSubstProfileCompletedEventArgs e)
        {
            ((e.UserState as Action<importColorSubstProfileCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Same request-and-retry flow as the import, but the request goes to the export operation
        /// with props. It reports only a ResourceResult, with no exported payload handed back to
        /// the caller.
        /// </summary>
        public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportColorSubstProfile");
            // With cmdId 12 this yields "CmsService_exportColorSubstProfile_12". The key must
            // match between start and stop for the retry lookup to work.
            var key = string.Format("CmsService_exportColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new exportColorSubstProfile() { props = props };
                ServiceProxy.exportColorSubstProfileAsync(param, new Action<exportColorSubstProfileCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Pairs with the start call above under the same key before the error is
                    // inspected.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Non-retried errors of any kind, timeouts included, collapse to
                            // ResourceResult.Error here.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Forwards the server's export result code.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes export completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_exportColorSubstProfileCompleted(object sender, exportColorSubstProfileCompletedEventArgs e)
        {
            ((e.UserState as Action<exportColorSubstProfileCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Asks the server to create color substitution data from dict. Note that the request's
        /// field is named dict here, not props as in the import and export requests.
        /// </summary>
        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling createColorSubstData");
            var key = string.Format("CmsService_createColorSubstData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request property is dict, matching the generated createColorSubstData type.
                var param = new createColorSubstData() { dict = dict };
                ServiceProxy.createColorSubstDataAsync(param, new Action<createColorSubstDataCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Ends this attempt under the key and reports whether a retry is due.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // No retry remains, so the failure is reported once as
                            // ResourceResult.Error.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes create completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_createColorSubstDataCompleted(object sender, createColorSubstDataCompletedEventArgs e)
        {
            ((e.UserState as Action<createColorSubstDataCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Fetches load data for color substitution. The callback receives a status plus a
        /// PropArray taken from the response's resInfo.
        /// </summary>
        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getColorSubstLoadData");
            var key = string.Format("CmsService_getColorSubstLoadData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getColorSubstLoadData() { dict = dict };
                ServiceProxy.getColorSubstLoadDataAsync(param, new Action<getColorSubstLoadDataCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Closes the attempt for this key before either branch runs.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // On a final error the PropArray argument is null, so callers must
                            // check the status before using the array.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Both status and resInfo come straight from the response, so resInfo's
                        // content depends on the status the server sent.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes load-data completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getColorSubstLoadDataCompleted(object sender, getColorSubstLoadDataCompletedEventArgs e)
        {
            ((e.UserState as Action<getColorSubstLoadDataCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Requests a chart print for an output profile. The callback gets a status and a PropDict
        /// taken from the response's props.
        /// </summary>
        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintOutputProfileChart");
            var key = string.Format("CmsService_printOutputProfileChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new printOutputProfileChart() { props = props };
                ServiceProxy.printOutputProfileChartAsync(param, new Action<printOutputProfileChartCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Releases the key and learns whether a retry is pending.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // The PropDict argument is null on a final error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The response's props dictionary is passed through as is.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes output-profile chart completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_printOutputProfileChartCompleted(object sender, printOutputProfileChartCompletedEventArgs e)
        {
            ((e.UserState as Action<printOutputProfileChartCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Asks the server for a CMS chart file name. Whatever the server returns arrives inside
        /// the response props dictionary rather than as a separate string.
        /// </summary>
        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMSChartFileName");
            var key = string.Format("CmsService_getCMSChartFileName_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getCMSChartFileName() { props = props };
                ServiceProxy.getCMSChartFileNameAsync(param, new Action<getCMSChartFileNameCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Paired stop for this attempt's key.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Final error: the caller receives Error with a null PropDict.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and props are forwarded from the server response.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes chart file name completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getCMSChartFileNameCompleted(object sender, getCMSChartFileNameCompletedEventArgs e)
        {
            ((e.UserState as Action<getCMSChartFileNameCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Requests a device-link chart print. It follows the same status-plus-PropDict callback
        /// shape as PrintOutputProfileChart.
        /// </summary>
        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintDeviceLinkChart");
            var key = string.Format("CmsService_printDeviceLinkChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new printDeviceLinkChart() { props = props };
                ServiceProxy.printDeviceLinkChartAsync(param, new Action<printDeviceLinkChartCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Ends the attempt under this key before the error check.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Null PropDict on a final error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Forwards the server status and props.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes device-link chart completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_printDeviceLinkChartCompleted(object sender, printDeviceLinkChartCompletedEventArgs e)
        {
            ((e.UserState as Action<printDeviceLinkChartCompletedEventArgs>))(e);
        }

        #region Scanner


        #region Scanner profile

        /// <summary>
        /// Lists scanner profiles matching the filter in p. The callback receives a status and a
        /// PropArray from resInfo.
        /// </summary>
        public void GetScannerProfileList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getScannerProfileList");
            var key = string.Format("CmsService_getScannerProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request wraps p as props, and a retry reuses the same p object.
                var param = new getScannerProfileList() { props = p };
                ServiceProxy.getScannerProfileListAsync(param, new Action<getScannerProfileListCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Paired stop for the list request's key.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // A final error yields a null list, not an empty one.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The list comes from resInfo exactly as the server sent it.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes scanner profile list completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getScannerProfileListCompleted(object sender, getScannerProfileListCompletedEventArgs e)
        {
            ((e.UserState as Action<getScannerProfileListCompletedEventArgs>))(e);
        }   

        /// <summary>
        /// Sends reqInfo to the server's deleteScannerProfile operation and reports a single
        /// ResourceResult. Unlike the neighboring methods, it writes no debug log line on entry.
        /// </summary>
        public void DelScannerProfile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            // The key uses the server operation name deleteScannerProfile, not the method name.
            // With cmdId 3 it reads "CmsService_deleteScannerProfile_3".
            var key = string.Format("CmsService_deleteScannerProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new deleteScannerProfile() { props = reqInfo };
                ServiceProxy.deleteScannerProfileAsync(param, new Action<deleteScannerProfileCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Ends the delete attempt and fetches the retry decision.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Reports a delete that failed with no retry remaining.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Forwards the server's result code for the delete.
                        callback(e.Result.result);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Handles completion of the deleteScannerProfile call by invoking the Action stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_delScannerProfileFileCompleted(object sender, deleteScannerProfileCompletedEventArgs e)
        {
            ((e.UserState as Action<deleteScannerProfileCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Sends updated scanner profile properties. It inserts a default iotId first, and it
        /// treats a timeout differently from other errors.
        /// </summary>
        public void UpdateScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling UpdateScannerProfile");
            // Mutates the caller's dictionary, not a copy, so the added iotId remains visible to
            // the caller afterwards. A null props throws here, before any request is made.
            if (!props.Contains("iotId"))
            {
                // The default is stored as UInt32 with value 1. A props that already has iotId
                // keeps its own value and type.
                props.Add<UInt32>("iotId", 1);
            }            
            var key = string.Format("CmsService_updateScannerProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new updateScannerProfile() { props = props };
                ServiceProxy.updateScannerProfileAsync(param, new Action<updateScannerProfileCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Releases the key first so the timeout branch below can return without
                    // leaving the attempt open.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        
                        // Timeouts are checked before the retry flag, so a timed-out update is
                        // never restarted, even when a retry is due. The caller gets TimeOut at
                        // once.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("updateScannerProfile error:TimeoutException)");
                            callback(ResourceResult.TimeOut);
                        }
                        else
                        {

                            // Only non-timeout errors reach the retry decision.
                            if (retried)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retrier, false);
                            }
                            else
                            {
                                Logger.Error("updateScannerProfile error:{0}, key:{1})", e.Error, key);
                                // Final non-timeout failure; the key is logged alongside the error
                                // for tracing.
                                callback(ResourceResult.Error);
                            }
                        }
                    }
                    else
                    {
                        // Forwards the server's result code for the update.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes update completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_updateScannerProfileCompleted(object sender, updateScannerProfileCompletedEventArgs e)
        {
            ((e.UserState as Action<updateScannerProfileCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Reads scanner properties. The debug log includes the full request props, and the
        /// callback receives a status and a PropDict from resInfo.
        /// </summary>
        public void GetScannerProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetScannerProperties: props={0}", props);
            var key = string.Format("CmsService_getScannerProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new getScannerProperties() { props = props };
                ServiceProxy.getScannerPropertiesAsync(param, new Action<getScannerPropertiesCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Ends the attempt under this key and gets the retry decision.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Final error: null PropDict alongside ResourceResult.Error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The properties arrive in resInfo, not in a field named props.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes scanner property completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getScannerPropertiesCompleted(object sender, getScannerPropertiesCompletedEventArgs e)
        {
            ((e.UserState as Action<getScannerPropertiesCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Prints the scanner profile chart. Unlike UpdateScannerProfile, it checks the retry flag
        /// before the exception type, so a timeout is still retried when a retry is due.
        /// </summary>
        public void ScannerProfilePrintChart(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling ScannerProfilePrintChart");
            var key = string.Format("CmsService_scannerProfilePrintChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new scannerProfilePrintChart() { props = dict };
                ServiceProxy.scannerProfilePrintChartAsync(param, new Action<scannerProfilePrintChartCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Closes the attempt before the retry-or-report decision.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Reached only when no retry is due. A TimeoutException maps to
                            // ResourceResult.TimeOut, and anything else maps to Error.
                            if (e.Error is TimeoutException)
                            {
                                Logger.Error("ScannerProfilePrintChart error:TimeoutException)");
                                // Null PropDict with TimeOut, so callers can tell a timeout apart
                                // from other failures.
                                callback(ResourceResult.TimeOut, null);
                            }
                            else
                            {
                                Logger.Error("ScannerProfilePrintChart error:{0}, key:{1})", e.Error, key);
                                // Any other exception becomes Error, logged together with the key.
                                callback(ResourceResult.Error, null);
                            }
                        }

                    }
                    else
                    {
                        // On success the status and props come from the response.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes chart print completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_scannerProfilePrintChartCompleted(object sender, scannerProfilePrintChartCompletedEventArgs e)
        {
            ((e.UserState as Action<scannerProfilePrintChartCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Starts a scan for scanner profiling. Its error handling matches
        /// ScannerProfilePrintChart: retry first, then a timeout is told apart from other errors.
        /// </summary>
        public void ScannerProfileScan(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling ScannerProfileScan");
            var key = string.Format("CmsService_scannerProfileScan_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new scannerProfileScan() { props = dict };
                ServiceProxy.scannerProfileScanAsync(param, new Action<scannerProfileScanCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Paired stop for the scan key.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Only a final, non-retried failure is classified as TimeOut or Error.
                            if (e.Error is TimeoutException)
                            {
                                Logger.Error("ScannerProfileScan error:TimeoutException)");
                                // Timeout result with a null PropDict.
                                callback(ResourceResult.TimeOut, null);
                            }
                            else
                            {
                                Logger.Error("ScannerProfileScan error:{0}, key:{1})", e.Error, key);
                                // Non-timeout final failure, logged with its key.
                                callback(ResourceResult.Error, null);
                            }
                        }

                    }
                    else
                    {
                        // Scan results are forwarded through the response props.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes scan completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_scannerProfileScanCompleted(object sender, scannerProfileScanCompletedEventArgs e)
        {
            ((e.UserState as Action<scannerProfileScanCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Sends a cancel request for scanner profiling, built from paramDict. It reports only a
        /// ResourceResult.
        /// </summary>
        public void CancelScannerProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelScannerProfile");
            var key = string.Format("CmsService_cancelScannerProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // This request type names its field paramDict rather than props.
                var param = new cancelScannerProfile() { paramDict = paramDict };
                ServiceProxy.cancelScannerProfileAsync(param, new Action<cancelScannerProfileCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Releases the cancel key and reads the retry decision.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // A cancel that ultimately fails is reported as Error, with no timeout
                            // distinction.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Forwards the server's result code for the cancel.
                        callback(e.Result.result);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes cancel completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_cancelScannerProfileCompleted(object sender, cancelScannerProfileCompletedEventArgs e)
        {
            ((e.UserState as Action<cancelScannerProfileCompletedEventArgs>))(e);
        }

        #endregion


        #endregion


        #region Uicm


        #region Uicm Scan



        /// <summary>
        /// Runs the UICM variant of the scanner profile scan. It uses its own request type and key
        /// prefix but the same retry-then-timeout handling as ScannerProfileScan.
        /// </summary>
        public void ScannerProfileScanUicm(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling ScannerProfileScanUicm");
            var key = string.Format("CmsService_scannerProfileScanUicm_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var param = new scannerProfileScanUicm() { props = dict };
                ServiceProxy.scannerProfileScanUicmAsync(param, new Action<scannerProfileScanUicmCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Paired stop for the UICM scan key.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // Timeout classification applies only after the retry has been used up
                            // or was never due.
                            if (e.Error is TimeoutException)
                            {
                                Logger.Error("ScannerProfileScanUicm error:TimeoutException)");
                                // Reports TimeOut with a null PropDict.
                                callback(ResourceResult.TimeOut, null);
                            }
                            else
                            {
                                Logger.Error("ScannerProfileScanUicm error:{0}, key:{1})", e.Error, key);
                                // Other final errors become Error, logged with the key.
                                callback(ResourceResult.Error, null);
                            }
                        }

                    }
                    else
                    {
                        // The UICM scan result arrives in the response props.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes UICM scan completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_scannerProfileScanUicmCompleted(object sender, scannerProfileScanUicmCompletedEventArgs e)
        {
            ((e.UserState as Action<scannerProfileScanUicmCompletedEventArgs>))(e);
        }

        /// <summary>
        /// Cancels a UICM scan, using paramDict as the request payload. The result arrives as a
        /// single ResourceResult.
        /// </summary>
        public void CancelUicmScan(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelUicmScan");
            var key = string.Format("CmsService_cancelUicmScan_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Like cancelScannerProfile, the request field is paramDict.
                var param = new cancelUicmScan() { paramDict = paramDict };
                ServiceProxy.cancelUicmScanAsync(param, new Action<cancelUicmScanCompletedEventArgs>(e =>
                {
                    bool retried = false;
                    Action retrier = null;
                    // Ends the attempt under the UICM cancel key.
                    RetryableServiceProxy.stop(key, out retried, out retrier);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retrier, false);
                        }
                        else
                        {
                            // A final failure of the UICM cancel is reported as Error.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Forwards the server's result code for the UICM cancel.
                        callback(e.Result.result);
                    }
                }));
            },true);
        }

        /// <summary>
        /// Routes UICM cancel completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_cancelUicmScanCompleted(object sender, cancelUicmScanCompletedEventArgs e)
        {
            ((e.UserState as Action<cancelUicmScanCompletedEventArgs>))(e);
        }

        #endregion


        #endregion

    }
}
