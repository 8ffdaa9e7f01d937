/*
 * Forwards job-resource set and list requests to ServiceProxy's asynchronous calls, then turns
 * each completion into a callback for the caller. Every public method builds a command id and
 * registers a request lambda with RetryableServiceProxy.start. In the completion lambda it first
 * calls RetryableServiceProxy.stop with that same id. If a failed call gets canRetry from stop, it
 * is restarted through the returned retryOperation; otherwise the caller gets a fallback value
 * instead of the server result. The private ...Completed handlers invoke the Action carried in the
 * event's UserState.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Portability;
using VELDEVAN.Foundation;
using System;

namespace VELDEVAN.Services.Impls
{
    //管理作业资源…
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends a JobResourceSetDelete request built from type, select and bForce, all passed
        /// through unchanged. The result callback gets the server's props on success. After a
        /// failure that is not retried, it gets a new empty PropDict, so a caller checking for
        /// failure has to look at the contents rather than test for null.
        /// </summary>
        public void JobResourceSetDelete(int type, string select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetDelete");

            // The id joins a fixed prefix with the current RetryableServiceProxy.cmdId. The
            // completion lambda captures this string, so the later stop and any retry start use
            // the identical id.
            string cmdId = string.Format("JobService_JobResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            // The last argument is true here and false on the retry below. The lambda only issues
            // the asynchronous call; the outcome arrives later in the completion Action.
            RetryableServiceProxy.start(cmdId, () =>
            {
                // The completion Action given here has the same type that
                // ServiceProxy_JobResourceSetDeleteCompleted expects to find in UserState.
                ServiceProxy.JobResourceSetDeleteAsync(
                    new JobResourceSetDelete()
                    {
                        type = type,
                        select = select,
                        bForce = bForce,
                    }, new Action<JobResourceSetDeleteCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        // stop is called on every completion, success or failure, before anything
                        // else. It is the only source of canRetry and retryOperation.
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // A permitted retry restarts the same cmdId with the operation
                            // returned by stop and false as the last argument. The return skips
                            // the callback, so this failed attempt never answers the caller.
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            // Final failure: the caller gets a fresh empty PropDict, and e.Result
                            // is never touched on this path.
                            PropDict msg = new PropDict();
                            result(msg);
                        }
                        else
                        {
                            // Success hands over e.Result.props exactly as the server returned
                            // them.
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the completed event to the Action held in UserState. If UserState is null or
        /// holds another type, the as-cast yields null and invoking it throws
        /// NullReferenceException. The matching Async call must therefore be given an
        /// Action&lt;JobResourceSetDeleteCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_JobResourceSetDeleteCompleted(object sender, JobResourceSetDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceSetDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a JobResourceSetCopy request with type, source set name, destination set name and
        /// bForce. The callback contract is the same as JobResourceSetDelete: server props on
        /// success, an empty PropDict after a final failure.
        /// </summary>
        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetCopy");

            // The prefix differs per operation, so log lines and the start/stop pair can be told
            // apart by the id text.
            string cmdId = string.Format("JobService_JobResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceSetCopyAsync(
                    new JobResourceSetCopy()
                    {
                        type = type,
                        strSrcSet = strSrcSet,
                        strDistSet = strDistSet,
                        bForce = bForce,
                    }, new Action<JobResourceSetCopyCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        // Same order as in the other methods: stop first, then the error check, so
                        // retry state is settled before any branch runs.
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                // The retry reuses cmdId; no new id is taken from
                                // RetryableServiceProxy.cmdId for the second attempt.
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            // Only the empty fallback reaches the caller here, without any bResult
                            // or nDetail keys.
                            PropDict msg = new PropDict();
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the copy call; it carries the same UserState type requirement
        /// as the delete handler.
        /// </summary>
        private void ServiceProxy_JobResourceSetCopyCompleted(object sender, JobResourceSetCopyCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceSetCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a JobResourceSetBackup request with recSet, backPath and nMode. This request has
        /// no type field, unlike delete and copy; nMode is forwarded unchecked.
        /// </summary>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetBackup");

            string cmdId = string.Format("JobService_JobResourceSetBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceSetBackupAsync(
                    new JobResourceSetBackup()
                    {
                        recSet = recSet,
                        backPath = backPath,
                        nMode = nMode,
                    }, new Action<JobResourceSetBackupCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        // The operation returned in retryOperation is what runs on retry; this
                        // method's lambda is not rebuilt.
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            // Unlike the list methods further down, this fallback dictionary stays
                            // empty.
                            PropDict msg = new PropDict();
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;JobResourceSetBackupCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_JobResourceSetBackupCompleted(object sender, JobResourceSetBackupCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceSetBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a JobResourceSetRestore request. The caller's target PropDict is placed in the
        /// request by reference alongside recSet, recSetPath and bForce. The callback contract
        /// matches the other set operations.
        /// </summary>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetRestore");

            string cmdId = string.Format("JobService_JobResourceSetRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceSetRestoreAsync(
                    new JobResourceSetRestore()
                    {
                        recSet = recSet,
                        recSetPath = recSetPath,
                        target = target,
                        bForce = bForce

                    }, new Action<JobResourceSetRestoreCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                // After this retry start, the callback runs only from a later
                                // completion, never from this failed one.
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            PropDict msg = new PropDict();
                            result(msg);
                        }
                        else
                        {
                            // e.Result.props is read only here, after Error was found to be null.
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for restore; a UserState of any other type throws when invoked.
        /// </summary>
        private void ServiceProxy_JobResourceSetRestoreCompleted(object sender, JobResourceSetRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceSetRestoreCompletedEventArgs>)(e);
        }

        //获得资源资料List
        public void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback)
        {
            // Sends a GetJobResourceList request with type and select, and reports back three
            // values: an array, a success flag and a detail number. Example: on success the
            // callback gets (e.Result.resInfo, true, e.Result.nDetail). After a final failure it
            // gets (an empty PropArray, false, -1), so callers should test the flag before using
            // the array or the number.
            Logger.Debug("calling GetJobResourceList");

            string cmdId = string.Format("JobService_GetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.GetJobResourceListAsync(
                    new GetJobResourceList()
                    {
                        type = type,
                        select = select
                    }, new Action<GetJobResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        // This path has the same stop-then-check order as every other method here.
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            // An empty PropArray, not null, is passed, so callers can still
                            // iterate it. The -1 only comes from this code.
                            PropArray msg = new PropArray();
                            callback(msg, false, -1);
                        }
                        else
                        {
                            // The flag is true whenever Error is null, whatever the server put in
                            // nDetail.
                            callback(e.Result.resInfo, true, e.Result.nDetail);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;GetJobResourceListCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_GetJobResourceListCompleted(object sender, GetJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the caller's PropDict as the whole request. The callback gets a ResourceResult and
        /// a PropArray; on final failure the array is null.
        /// </summary>
        public void GetJDLResourceList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetJDLResourceList");

            string cmdId = string.Format("GetJDLResourceList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                // The request carries only prop, so any filtering is up to what the caller puts in
                // it.
                ServiceProxy.GetJDLResourceListAsync(
                    new GetJDLResourceList()
                    {
                        prop = prop
                    }, new Action<GetJDLResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            // This branch does not read e.Result, which is unavailable when Error
                            // is set; the callback gets ResourceResult.Error and a null array.
                            callback(ResourceResult.Error, null);
                        }
                        else
                        {
                            // The status is whatever the server set; this code does not derive or
                            // check it.
                            callback(e.Result.status, e.Result.resInfo);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the JDL lookup; it follows the same UserState rule as the
        /// others.
        /// </summary>
        private void ServiceProxy_GetJDLResourceListCompleted(object sender, GetJDLResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetJDLResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Follows the same request and callback shape as GetJDLResourceList, with its own request
        /// type and ServiceProxy call.
        /// </summary>
        public void GetJDENameList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetJDENameList");

            string cmdId = string.Format("GetJDENameList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.GetJDENameListAsync(
                    new GetJDENameList()
                    {
                        prop = prop
                    }, new Action<GetJDENameListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            // Only the success branch passes the status and resInfo from e.Result
                            // to the callback; a failure gets ResourceResult.Error and a null array.
                            callback(ResourceResult.Error, null);
                        }
                        else
                        {
                            callback(e.Result.status, e.Result.resInfo);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;GetJDENameListCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_GetJDENameListCompleted(object sender, GetJDENameListCompletedEventArgs e)
        {
            (e.UserState as Action<GetJDENameListCompletedEventArgs>)(e);
        }

        //获得打标属性
        public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
        {
            // Sends recSet and select and reports back a ServiceResult plus a PropDict. On final
            // failure the dictionary is empty but not null, unlike the JDL and JDE lookups, which
            // pass null.
            Logger.Debug("calling GetPrintMarkProperty");

            string cmdId = string.Format("JobService_GetPrintMarkProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.GetPrintMarkPropertyAsync(
                    new GetPrintMarkProperty()
                    {
                        recSet = recSet,
                        select = select
                    }, new Action<GetPrintMarkPropertyCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }

                            PropDict msg = new PropDict();
                            // ServiceResult.Error is fixed by this code on failure; on success the
                            // status comes from the server.
                            callback(ServiceResult.Error, msg);

                        }
                        else
                        {
                            callback(e.Result.status, e.Result.props);
                        }

                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the print-mark lookup.
        /// </summary>
        private void ServiceProxy_GetPrintMarkPropertyCompleted(object sender, GetPrintMarkPropertyCompletedEventArgs e)
        {
            (e.UserState as Action<GetPrintMarkPropertyCompletedEventArgs>)(e);
        }

        //获得默认资源资料
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            // Sends a type-only request and passes one PropDict to the callback. From here on,
            // each final failure builds a dictionary with bResult and nDetail, so callers can read
            // those keys even without a server reply.
            Logger.Debug("calling GetDefaultJobResourceList");

            string cmdId = string.Format("JobService_GetDefaultJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.GetDefaultJobResourceListAsync(
                    new GetDefaultJobResourceList()
                    {
                        type = type
                    }, new Action<GetDefaultJobResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            // bResult false marks the failure. nDetail is 54 here and in every
                            // later fallback of this shape.
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            callback(msg);

                        }
                        else
                        {
                            callback(e.Result.props);
                        }

                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;GetDefaultJobResourceListCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_GetDefaultJobResourceListCompleted(object sender, GetDefaultJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetDefaultJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a GetSelectJobResourceList request with type, recSet and select. The fallback uses
        /// the bResult/nDetail shape.
        /// </summary>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback)
        {
            Logger.Debug("calling GetSelectJobResourcList");

            string cmdId = string.Format("JobService_GetSelectJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.GetSelectJobResourceListAsync(
                    new GetSelectJobResourceList()
                    {
                        type = type,
                        recSet = recSet,
                        select = select

                    }, new Action<GetSelectJobResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            // This is the same bResult false, nDetail 54 fallback as in
                            // GetDefaultJobResourceList.
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            callback(msg);
                        }
                        else
                        {
                            callback(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the selected-list lookup.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceListCompleted(object sender, GetSelectJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetSelectJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the list PropDict with type, select, bForce and clientID, all forwarded as given.
        /// The result gets server props or the bResult/nDetail fallback.
        /// </summary>
        public void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, Action<PropDict> result)
        {
            Logger.Debug("calling SetJobResourceList");

            string cmdId = string.Format("JobService_SetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.SetJobResourceListAsync(
                    new SetJobResourceList()
                    {
                        type = type,
                        select = select,
                        list = list,
                        bForce = bForce,
                        clientID = clientID
                    }, new Action<SetJobResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;SetJobResourceListCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_SetJobResourceListCompleted(object sender, SetJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<SetJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends both the list_src and list_dist dictionaries, mapped to the request's listsrc and
        /// listdist fields, with bForce and clientID.
        /// </summary>
        public void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result)
        {
            Logger.Debug("calling EditJobResourceList");

            string cmdId = string.Format("JobService_EditJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.EditJobResourceListAsync(
                    new EditJobResourceList()
                    {
                        type = type,
                        select = select,
                        listsrc = list_src,
                        listdist = list_dist,
                        bForce = bForce,
                        clientID = clientID
                    }, new Action<EditJobResourceListCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the edit call.
        /// </summary>
        private void ServiceProxy_EditJobResourceListCompleted(object sender, EditJobResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<EditJobResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a single select within recSet for deletion, with type and bForce; the
        /// bResult/nDetail fallback applies.
        /// </summary>
        public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListDelete");

            string cmdId = string.Format("JobService_JobResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceListDeleteAsync(
                    new JobResourceListDelete()
                    {
                        type = type,
                        recSet = recSet,
                        select = select,
                        bForce = bForce
                    }, new Action<JobResourceListDeleteCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;JobResourceListDeleteCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_JobResourceListDeleteCompleted(object sender, JobResourceListDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Like JobResourceListDelete, but the selects are sent as one PropDict in a single
        /// request, so one failure covers all of them.
        /// </summary>
        public void JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListMultiDelete");

            string cmdId = string.Format("JobService_JobResourceListMultiDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceListMultiDeleteAsync(
                    new JobResourceListMultiDelete()
                    {
                        type = type,
                        recSet = recSet,
                        selects = selects,
                        bForce = bForce
                    }, new Action<JobResourceListMultiDeleteCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the multi-delete call.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiDeleteCompleted(object sender, JobResourceListMultiDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListMultiDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends source and destination set names plus source and destination list names. The
        /// result contract is the same as the other list operations.
        /// </summary>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListCopy");

            string cmdId = string.Format("JobService_JobResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceListCopyAsync(
                    new JobResourceListCopy()
                    {
                        type = type,
                        strSrcSet = strSrcSet,
                        strSrcList = strSrcList,
                        strDistSet = strDistSet,
                        strDistList = strDistList,
                        bForce = bForce
                    }, new Action<JobResourceListCopyCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be an Action&lt;JobResourceListCopyCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_JobResourceListCopyCompleted(object sender, JobResourceListCopyCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Batch form of JobResourceListCopy: SrcDict and DistDict go in one request between
        /// strSrcSet and strDistSet, so one callback reports the whole batch.
        /// </summary>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListMultiCopy");

            string cmdId = string.Format("JobService_JobResourceListMultiCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId, () =>
            {
                ServiceProxy.JobResourceListMultiCopyAsync(
                    new JobResourceListMultiCopy()
                    {
                        type = type,
                        strSrcSet = strSrcSet,
                        SrcDict = SrcDict,
                        strDistSet = strDistSet,
                        DistDict = DistDict,
                        bForce = bForce
                    }, new Action<JobResourceListMultiCopyCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action retryOperation;
                        RetryableServiceProxy.stop(cmdId, out canRetry, out retryOperation);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", cmdId);
                                RetryableServiceProxy.start(cmdId, retryOperation, false);
                                return;
                            }
                            PropDict msg = new PropDict();
                            msg.Add("bResult", false);
                            msg.Add("nDetail", 54);
                            result(msg);
                        }
                        else
                        {
                            result(e.Result.props);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for the multi-copy call; a wrong UserState type throws
        /// NullReferenceException on invoke.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiCopyCompleted(object sender, JobResourceListMultiCopyCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListMultiCopyCompletedEventArgs>)(e);
        }
    }
}
