/*
 * Sends the print service's job-resource operations asynchronously, tracks each one by key in
 * RetryableServiceProxy, and restarts it on error when stop allows. Each public method builds a
 * key, most from the operation name plus RetryableServiceProxy.cmdId. It then gives
 * RetryableServiceProxy.start a closure that calls the proxy's XxxAsync method, with a completion
 * lambda as the last argument. The matching private ServiceProxy_XxxCompleted handler casts that
 * lambda back out of UserState and runs it. The lambda calls stop for the same key, then forwards
 * the server's result, restarts the stored closure with false, or gives the caller a fallback: an
 * empty PropDict, a PropDict with bResult false and nDetail 53, an empty PropArray with false and
 * -1, or an Error status with an empty container.
 */
namespace TalviTec.PPSP.Services.Impls
{
    using System;

    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends a resource set to the server. If the call fails, it is retried once. If it fails
        /// again, the caller gets an empty PropDict rather than null.
        /// </summary>
        public void SetJobResourceSet(PrintService.PropDict props, Action<PrintService.PropDict> result)
        {
            // This debug line sits outside the closure given to start, so it is written once per
            // public call and not again when the request is retried.
            Foundation.Logger.Debug("calling SetJobResourceSet");
            // cmdId is part of the key so that concurrent calls of the same operation are tracked
            // under separate entries in RetryableServiceProxy.
            var key = string.Format("JobService_SetJobResourceSet_{0}", RetryableServiceProxy.cmdId);
            // The first attempt is started with true. The retry below passes false, and per the
            // log text the operation is retried only once.
            RetryableServiceProxy.start(key, () =>
            {
                // The lambda is passed as the async user state. The matching Completed handler
                // further down casts it back and invokes it.
                ServiceBase.ServiceProxy.SetJobResourceSetAsync(props, new Action<PrintService.SetJobResourceSetCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    // Stop runs before the error check on every completion. It closes the entry
                    // for this key, reports whether a retry is still allowed, and hands back the
                    // original action so the retry can run it again.
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    // Only e.Error decides the outcome here. Any non-null error, whatever its
                    // kind, takes the retry-or-fallback path, and a null error counts as success.
                    if (e.Error != null)
                    {
                        // Exception.ToString includes the message and the stack trace. Each failed
                        // attempt logs one error, so a request that fails on both attempts leaves
                        // two error entries.
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            // The logged key includes the cmdId suffix, so this retry line can be
                            // matched to the error entry of the attempt that just failed.
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            // Restarts the same request under the same key. It is passed false, so
                            // a second failure reaches the else branch instead of looping.
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            var nullresult = new PrintService.PropDict();
                            // An empty dictionary rather than null, so callers can read it without
                            // a null check.
                            result(nullresult);
                        }
                        // Returning here ensures the callback runs only once, either with the
                        // empty fallback or later from the retry, and never also with e.Result.
                        return;
                    }
                    // A successful reply, on either the first attempt or the retry, is forwarded
                    // unchanged, so the caller cannot tell from the result whether a retry
                    // happened.
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the completion to the lambda stored in UserState. If UserState is not an
        /// Action of this exact type, `as` yields null and the invocation throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_SetJobResourceSetCompleted(object sender, PrintService.SetJobResourceSetCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.SetJobResourceSetCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Edits a resource set by passing the source and target set dictionaries. It follows the
        /// same retry-once, empty-on-failure rule as SetJobResourceSet.
        /// </summary>
        public void EditJobResourceSet(int type, PrintService.PropDict recSrcSet, PrintService.PropDict recDistSet, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling EditJobResourceSet");
            // The key format is "JobService_" plus the operation name plus cmdId. For example, a
            // cmdId that formats as 7 gives "JobService_EditJobResourceSet_7".
            var key = string.Format("JobService_EditJobResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // All four parameters are captured by the closure, so when proc is replayed the
                // retry sends the same type, the same two dictionaries and the same bForce value.
                ServiceBase.ServiceProxy.EditJobResourceSetAsync(type, recSrcSet, recDistSet, bForce, new Action<PrintService.EditJobResourceSetCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    // stop runs on the success path as well as on failure, so each completed
                    // attempt pairs its start with exactly one stop under this key.
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            // The retry reuses key, so the second attempt's stop looks up the same
                            // entry that this attempt's stop just used.
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // Edit failures fall back to a PropDict with no entries. Unlike the
                            // list methods further down, it carries no bResult or nDetail keys.
                            var nullresult = new PrintService.PropDict();
                            result(nullresult);
                        }
                        // Without this return, execution would fall through and call result a
                        // second time with e.Result from a failed attempt.
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch as the other Completed handlers. The cast type must match the
        /// args type used when the request was sent.
        /// </summary>
        private void ServiceProxy_EditJobResourceSetCompleted(object sender, PrintService.EditJobResourceSetCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.EditJobResourceSetCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes the resource set named by select. On final failure the caller receives an empty
        /// PropDict.
        /// </summary>
        public void JobResourceSetDelete(int type, string select, bool bForce, Action<PrintService.PropDict> result)
        {
            // Delete has the same shape as the set methods above: a debug log, a keyed start, then
            // stop inside the completion lambda.
            Foundation.Logger.Debug("calling JobResourceSetDelete");
            var key = string.Format("JobService_JobResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // select names the set to delete. type and bForce are forwarded as given, and
                // nothing here checks select for null or empty.
                ServiceBase.ServiceProxy.JobResourceSetDeleteAsync(type, select, bForce, new Action<PrintService.JobResourceSetDeleteCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // On this path the dictionary has no bResult key, so a caller that
                            // reads bResult from the result finds the key missing here.
                            var nullresult = new PrintService.PropDict();
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the completion lambda that JobResourceSetDeleteAsync carried as UserState. The cast
        /// target must be the Delete args type, or the invocation gets null and throws.
        /// </summary>
        private void ServiceProxy_JobResourceSetDeleteCompleted(object sender, PrintService.JobResourceSetDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceSetDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies strSrcSet to strDistSet on the server. On final failure the caller receives an
        /// empty PropDict.
        /// </summary>
        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceSetCopy");
            var key = string.Format("JobService_JobResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The source set name comes before the target set name in the argument list.
                // Swapping them at the call site would copy in the other direction.
                ServiceBase.ServiceProxy.JobResourceSetCopyAsync(type, strSrcSet, strDistSet, bForce, new Action<PrintService.JobResourceSetCopyCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            // The retry replays the same source and target names, because the
                            // closure captured them when start was first called.
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // A failed copy gives the caller an empty PropDict, the same as a
                            // failed set delete or set edit.
                            var nullresult = new PrintService.PropDict();
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches to the copy lambda stored in UserState. It relies on JobResourceSetCopyAsync
        /// having been given an Action of the Copy args type.
        /// </summary>
        private void ServiceProxy_JobResourceSetCopyCompleted(object sender, PrintService.JobResourceSetCopyCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceSetCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Backs up a resource set to backPath. nMode is passed through unchanged. On final failure
        /// the caller receives an empty PropDict.
        /// </summary>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceSetBackup");
            var key = string.Format("JobService_JobResourceSetBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // This call takes no type or bForce argument. Only recSet, backPath and nMode are
                // sent, in that order.
                ServiceBase.ServiceProxy.JobResourceSetBackupAsync(recSet, backPath, nMode, new Action<PrintService.JobResourceSetBackupCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            // backPath is resent unchanged on the retry. Whatever the first
                            // attempt may have left at that path is not looked at here.
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // The backup fallback is the same empty PropDict used by the other set
                            // operations.
                            var nullresult = new PrintService.PropDict();
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the backup completion to the lambda held in UserState, cast to the Backup args
        /// type.
        /// </summary>
        private void ServiceProxy_JobResourceSetBackupCompleted(object sender, PrintService.JobResourceSetBackupCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceSetBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Restores a resource set from recSetPath into target. On final failure the caller
        /// receives an empty PropDict.
        /// </summary>
        public void JobResourceSetRestore(string recSet, string recSetPath, PrintService.PropDict target, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceSetRestore");
            var key = string.Format("JobService_JobResourceSetRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // target is a PropDict passed alongside the two strings. Because it is captured, a
                // retry sends the same dictionary object again.
                ServiceBase.ServiceProxy.JobResourceSetRestoreAsync(recSet, recSetPath, target, bForce, new Action<PrintService.JobResourceSetRestoreCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // A failed restore gives an empty PropDict, so no bResult or nDetail
                            // key is available to the caller on this path.
                            var nullresult = new PrintService.PropDict();
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the restore lambda from UserState. The Action type must match the Restore args type
        /// used in JobResourceSetRestoreAsync.
        /// </summary>
        private void ServiceProxy_JobResourceSetRestoreCompleted(object sender, PrintService.JobResourceSetRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceSetRestoreCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads a resource list. The callback receives the list, a success flag and a detail code.
        /// </summary>
        public void GetJobResourceList(int type, string select, Action<PrintService.PropArray, bool, int> callback)
        {
            Foundation.Logger.Debug("calling GetJobResourceList");
            var key = string.Format("JobService_GetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The reply carries nDetail next to Result, which is why this method's callback
                // takes three values instead of a single PropDict.
                ServiceBase.ServiceProxy.GetJobResourceListAsync(type, select, new Action<PrintService.GetJobResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // A new, empty PropArray is given instead of null, so the caller can
                            // still read the list on the failure path.
                            PrintService.PropArray nullresult = new PrintService.PropArray();
                            // On final failure the flag is false and the detail is -1, instead of
                            // the server's nDetail. This lets callers tell a failed call apart
                            // from a server answer.
                            callback(nullresult, false, -1);
                        }
                        // This return keeps the callback from also running with e.Result and
                        // e.nDetail from the failed attempt.
                        return;
                    }
                    // On success the flag is always true. The server's own outcome is carried only
                    // in nDetail.
                    callback(e.Result, true, e.nDetail);
                }));
            }, true);
        }

        /// <summary>
        /// Passes the list completion to its lambda in UserState, cast to the GetJobResourceList
        /// args type.
        /// </summary>
        private void ServiceProxy_GetJobResourceListCompleted(object sender, PrintService.GetJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads a JDL resource list. The callback receives the result and resInfo on success, and
        /// Error with an empty list on final failure.
        /// </summary>
        public void GetJDLResourceList(PrintService.PropDict prop, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            Foundation.Logger.Debug("calling GetJDLResourceList");
            // Unlike the other methods, this key is the bare operation name, and cmdId does not
            // appear in it.
            var key = string.Format("GetJDLResourceList", RetryableServiceProxy.cmdId);
            // Because this key never changes, every call of this method runs start and stop under
            // the same key, "GetJDLResourceList", whatever cmdId holds.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.GetJDLResourceListAsync(prop, new Action<PrintService.GetJDLResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // The enum value Error replaces the server's ResourceResult, and an
                            // empty PropArray is passed where resInfo would go.
                            callback(PrintService.ResourceResult.Error, new PrintService.PropArray());
                        }
                        return;
                    }
                    // On success the first argument is e.Result and the second is e.resInfo, in
                    // that order, and the server's ResourceResult is passed through unchanged.
                    callback(e.Result, e.resInfo);
                }));
            }, true);
        }

        /// <summary>
        /// Sends the JDL list completion to the lambda in UserState, cast to the GetJDLResourceList
        /// args type.
        /// </summary>
        private void ServiceProxy_GetJDLResourceListCompleted(object sender, PrintService.GetJDLResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetJDLResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads a JDE name list. Its retry and callback pattern matches GetJDLResourceList.
        /// </summary>
        public void GetJDENameList(PrintService.PropDict prop, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            Foundation.Logger.Debug("calling GetJDENameList");
            // As with GetJDLResourceList, the format string has no placeholder, so cmdId is
            // ignored and the key is always "GetJDENameList".
            var key = string.Format("GetJDENameList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // prop is the only request argument. It is captured, so a retry sends the same
                // dictionary.
                ServiceBase.ServiceProxy.GetJDENameListAsync(prop, new Action<PrintService.GetJDENameListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // Final failure reports ResourceResult.Error together with an empty
                            // PropArray, the same fallback that GetJDLResourceList gives.
                            callback(PrintService.ResourceResult.Error, new PrintService.PropArray());
                        }
                        return;
                    }
                    // Success forwards the server's ResourceResult and resInfo unchanged, so a
                    // non-error status from the server reaches the caller as it was sent.
                    callback(e.Result, e.resInfo);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the JDE name lambda stored in UserState, cast to the GetJDENameList args type.
        /// </summary>
        private void ServiceProxy_GetJDENameListCompleted(object sender, PrintService.GetJDENameListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetJDENameListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads print-mark settings for recSet and select. The callback receives a status and the
        /// properties.
        /// </summary>
        public void GetPrintMarkProperty(string recSet, string select, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            Foundation.Logger.Debug("calling GetPrintMarkProperty");
            var key = string.Format("JobService_GetPrintMarkProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // recSet and select are both captured, so the retry asks for the same print-mark
                // settings as the first attempt.
                ServiceBase.ServiceProxy.GetPrintMarkPropertyAsync(recSet, select, new Action<PrintService.GetPrintMarkPropertyCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // The empty PropDict keeps the second callback argument non-null on
                            // the failure path.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            // Final failure reports ServiceResult.Error with an empty PropDict, so
                            // callers can rely on the status alone.
                            callback(PrintService.ServiceResult.Error, nullresult);
                        }
                        return;
                    }
                    // On success the server's status is passed through as-is, so it need not be
                    // Success.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the print-mark lambda from UserState, cast to the GetPrintMarkProperty args type.
        /// </summary>
        private void ServiceProxy_GetPrintMarkPropertyCompleted(object sender, PrintService.GetPrintMarkPropertyCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetPrintMarkPropertyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the default resource list for type.
        /// </summary>
        public void GetDefaultJobResourceList(int type, Action<PrintService.PropDict> callback)
        {
            Foundation.Logger.Debug("calling GetDefaultJobResourceList");
            var key = string.Format("JobService_GetDefaultJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Only type is sent. A retry sends the same type value because the closure
                // captured it.
                ServiceBase.ServiceProxy.GetDefaultJobResourceListAsync(type, new Action<PrintService.GetDefaultJobResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            // From here on, the fallback dictionaries carry bResult false and
                            // nDetail 53, not an empty dictionary. Callers that index these keys
                            // then find them present and see a failure.
                            nullresult.Add("bResult", false);
                            // nDetail is set to the literal 53. It does not come from any server
                            // reply, so the same value appears on every final failure of this and
                            // the following methods.
                            nullresult.Add("nDetail", 53);
                            callback(nullresult);
                        }
                        return;
                    }
                    // On success the server's PropDict is forwarded as-is. Whether it contains
                    // bResult and nDetail depends on the reply, not on this code.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the default-list lambda held in UserState, cast to the GetDefaultJobResourceList
        /// args type.
        /// </summary>
        private void ServiceProxy_GetDefaultJobResourceListCompleted(object sender, PrintService.GetDefaultJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetDefaultJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the list named by select within recSet. The key uses the spelling "ResourceList"
        /// even though the method name omits the "e".
        /// </summary>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PrintService.PropDict> callback)
        {
            Foundation.Logger.Debug("calling GetSelectJobResourcList");
            var key = string.Format("JobService_GetSelectJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The proxy call uses the full "Resource" spelling, matching the key, while the
                // public method keeps the shorter name.
                ServiceBase.ServiceProxy.GetSelectJobResourceListAsync(type, recSet, select, new Action<PrintService.GetSelectJobResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // The same two-key fallback as GetDefaultJobResourceList: bResult
                            // false and nDetail 53, given to the caller instead of an empty
                            // dictionary.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            callback(nullresult);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the select-list lambda from UserState. The handler and args type use the full
        /// "ResourceList" spelling.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceListCompleted(object sender, PrintService.GetSelectJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.GetSelectJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Stores a resource list under select. clientID is forwarded to the server.
        /// </summary>
        public void SetJobResourceList(int type, string select, PrintService.PropDict list, bool bForce, int clientID, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling SetJobResourceList");
            var key = string.Format("JobService_SetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and bForce are captured with the other arguments, so the retry sends
                // them again unchanged with the same list dictionary.
                ServiceBase.ServiceProxy.SetJobResourceListAsync(type, select, list, bForce, clientID, new Action<PrintService.SetJobResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // On final failure the caller gets bResult false and nDetail 53, so it
                            // can use the same checks as for a server reply that carries these
                            // keys.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the set-list lambda held in UserState, cast to the SetJobResourceList args type.
        /// </summary>
        private void ServiceProxy_SetJobResourceListCompleted(object sender, PrintService.SetJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.SetJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Edits a resource list by passing the source and target dictionaries. clientID is
        /// forwarded to the server.
        /// </summary>
        public void EditJobResourceList(int type, string select, PrintService.PropDict list_src, PrintService.PropDict list_dist, bool bForce, int clientID, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling EditJobResourceList");
            var key = string.Format("JobService_EditJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // list_src and list_dist are sent in that order, followed by bForce and clientID,
                // and the same values are replayed on a retry.
                ServiceBase.ServiceProxy.EditJobResourceListAsync(type, select, list_src, list_dist, bForce, clientID, new Action<PrintService.EditJobResourceListCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // The edit-list fallback carries the same bResult false and nDetail 53
                            // pair as the other list methods.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Passes the edit-list completion to its lambda in UserState, cast to the
        /// EditJobResourceList args type.
        /// </summary>
        private void ServiceProxy_EditJobResourceListCompleted(object sender, PrintService.EditJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.EditJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes a single list, named by select, from recSet.
        /// </summary>
        public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceListDelete");
            var key = string.Format("JobService_JobResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A single list name, select, is deleted from recSet. For several names at once,
                // JobResourceListMultiDelete takes a PropDict instead.
                ServiceBase.ServiceProxy.JobResourceListDeleteAsync(type, recSet, select, bForce, new Action<PrintService.JobResourceListDeleteCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // A failed delete reports bResult false and nDetail 53, the same pair
                            // as the other list operations.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the list-delete lambda from UserState, cast to the JobResourceListDelete args type.
        /// </summary>
        private void ServiceProxy_JobResourceListDeleteCompleted(object sender, PrintService.JobResourceListDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceListDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes every list named in selects from recSet in one call.
        /// </summary>
        public void JobResourceListMultiDelete(int type, string recSet, PrintService.PropDict selects, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceListMultiDelete");
            var key = string.Format("JobService_JobResourceListMultiDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // selects is sent whole as one request. Nothing here checks its size, so an empty
                // dictionary is still sent to the server.
                ServiceBase.ServiceProxy.JobResourceListMultiDeleteAsync(type, recSet, selects, bForce, new Action<PrintService.JobResourceListMultiDeleteCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // One fallback dictionary covers the whole batch, so on final failure
                            // the caller gets no result for individual names.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            result(nullresult);
                        }
                        return;
                    }
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the multi-delete lambda held in UserState, cast to the JobResourceListMultiDelete
        /// args type.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiDeleteCompleted(object sender, PrintService.JobResourceListMultiDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceListMultiDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies strSrcSet/strSrcList to strDistSet/strDistList.
        /// </summary>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PrintService.PropDict> result)
        {
            Foundation.Logger.Debug("calling JobResourceListCopy");
            var key = string.Format("JobService_JobResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The arguments go in the order source set, source list, target set, target list,
                // then bForce. Swapping any pair changes what is copied or where it is copied to.
                ServiceBase.ServiceProxy.JobResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, new Action<PrintService.JobResourceListCopyCompletedEventArgs>(e =>
                {
                    bool canRetry;
                    Action proc;
                    RetryableServiceProxy.stop(key, out canRetry, out proc);
                    if (e.Error != null)
                    {
                        Foundation.Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, proc, false);
                        }
                        else
                        {
                            // A failed list copy gives bResult false and nDetail 53, unlike
                            // JobResourceSetCopy, which gives an empty PropDict.
                            PrintService.PropDict nullresult = new PrintService.PropDict();
                            nullresult.Add("bResult", false);
                            nullresult.Add("nDetail", 53);
                            result(nullresult);
                        }
                        return;
                    }
                    // The server's PropDict from a successful copy is passed straight to result,
                    // with no keys added or checked here.
                    result(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the list-copy lambda stored in UserState, cast to the JobResourceListCopy args
        /// type.
        /// </summary>
        private void ServiceProxy_JobResourceListCopyCompleted(object sender, PrintService.JobResourceListCopyCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.JobResourceListCopyCompletedEventArgs>)(e);
        }
    }
}
