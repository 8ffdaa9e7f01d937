/*
 * Sends resource-set requests (list, set, edit, delete, copy and cancel copy) to the print service
 * and reports each outcome through a callback from the caller. Each public method builds a call id
 * from RetryableServiceProxy.cmdId and registers a sending lambda with
 * RetryableServiceProxy.start. That lambda calls the matching ServiceProxy ...Async method and
 * passes its own completion lambda as the user state. The Completed handlers wired in the
 * constructor cast that user state back and invoke it. On error the completion either starts the
 * call again through the retry action or gives the caller a fixed failure result.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;
using System.ServiceModel;
using VELDEVAN.Services.Attrs;

namespace VELDEVAN.Services.Impls
{
    public class ResourceSetServiceImpl : ServiceBase, IResourceSetService
    {
        /// <summary>
        /// Stays null until Mock is first read; that read creates the mock and later reads reuse
        /// the same instance.
        /// </summary>
        ResourceSetServiceMock _mock = null;
        ResourceSetServiceMock Mock
        {
            get
            {
                return _mock ?? (_mock = new ResourceSetServiceMock());
            }
        }

        // コンストラクタ
        public ResourceSetServiceImpl() {
            // These six subscriptions are what complete every request: each handler runs the
            // completion lambda that the matching ...Async call carried as its user state. Without
            // them no caller callback would ever run.
            ServiceProxy.GetResourceSetListCompleted += 
                new EventHandler<GetResourceSetListCompletedEventArgs>(
                        ServiceProxy_GetResourceSetListCompleted);
            ServiceProxy.SetResourceSetCompleted += 
                new EventHandler<SetResourceSetCompletedEventArgs>(
                        ServiceProxy_SetResourceSetCompleted);
            ServiceProxy.EditResourceSetCompleted +=
                new EventHandler<EditResourceSetCompletedEventArgs>(
                        ServiceProxy_EditResourceSetCompleted);
            ServiceProxy.ResourceSetDeleteCompleted +=
                new EventHandler<ResourceSetDeleteCompletedEventArgs>(
                        ServiceProxy_ResourceSetDeleteCompleted);
            ServiceProxy.ResourceSetCopyCompleted +=
                new EventHandler<ResourceSetCopyCompletedEventArgs>(
                        ServiceProxy_ResourceSetCopyCompleted);
            ServiceProxy.CancelResourceSetCopyCompleted +=
                new EventHandler<CancelResourceSetCopyCompletedEventArgs>(
                        ServiceProxy_CancelResourceSetCopyCompleted);
        }

        // 用紙プリセット情報取得
        public void GetResourceSetList(Action<PropDict, bool> callback)
        {
            Logger.Debug("calling GetResourceSetList");
            // Built once per call and captured by both lambdas, so the first attempt, stop and any
            // restart all use the same id; if cmdId were 7 the id would be
            // ResourceSetService_GetResourceSetList_7.
            String callId = String.Format("ResourceSetService_GetResourceSetList_{0}", RetryableServiceProxy.cmdId);
            // The lambda registered here is what sends the request; the first start passes true,
            // while the restart below passes false.
            RetryableServiceProxy.start(callId, () => {
                // The completion lambda travels as the user state and must be cast to exactly the
                // delegate type that ServiceProxy_GetResourceSetListCompleted casts back to, or
                // that cast throws InvalidCastException.
                ServiceProxy.GetResourceSetListAsync(new GetResourceSetList() { }, (Action<GetResourceSetListCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    // stop is called on every completion, success or failure, before the error is
                    // looked at; it reports through willRetry whether to run again and hands back
                    // the action to run.
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When a retry is granted, the callback is not called now; it runs only
                        // from the completion of the repeated request.
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            // Final failure yields an empty PropDict with false, so the flag, not
                            // the dictionary contents, tells failure from an empty list.
                            PropDict apiRes = new PropDict();
                            callback(apiRes, false);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        callback(e.Result.resInfo, true);
                    }

                }));
            }, true);
        }
        /// <summary>
        /// Shared by every GetResourceSetListAsync call; it holds no logic, because the per-call
        /// completion lambda arrives as the user state.
        /// </summary>
        private void ServiceProxy_GetResourceSetListCompleted(object sender, GetResourceSetListCompletedEventArgs e)
        {
            ((Action<GetResourceSetListCompletedEventArgs>)e.UserState)(e);
        }

        // 用紙プリセット情報設定
        public void SetResourceSet(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetResourceSet");
            // Same id scheme as the list request with its own prefix, so an attempt and its retry
            // share one id.
            String callId = String.Format("ResourceSetService_SetResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(callId, () => {
                // props is captured by this lambda, so a repeated run builds a new request around
                // the same dictionary.
                var arg = new SetResourceSet()
                {
                    newRscSet = props,
                };

                ServiceProxy.SetResourceSetAsync(arg, (Action<SetResourceSetCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    // Same stop-then-check order as the list request, so a tracked call always
                    // ends before a retry starts or the result is given.
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            // Final failure gives the caller a built result with bResult false and
                            // nDetail -1 in place of the service's props; edit and delete use the
                            // same shape.
                            PropDict apiRes = new PropDict();
                            apiRes.Set("bResult", false);
                            apiRes.Set("nDetail", -1);
                            result(apiRes);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        result(e.Result.props);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches to the completion lambda carried as user state by SetResourceSetAsync.
        /// </summary>
        private void ServiceProxy_SetResourceSetCompleted(object sender, SetResourceSetCompletedEventArgs e)
        {
            ((Action<SetResourceSetCompletedEventArgs>)e.UserState)(e);
        }

        // 用紙プリセット情報編集
        public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling EditResourceSet");
            // Separate prefix, so edit calls never share an id with set or copy calls.
            String callId = String.Format("ResourceSetService_EditResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(callId, () => {
                // Both dictionaries and bForce are forwarded as given; nothing on this side checks
                // them.
                var arg = new EditResourceSet()
                {
                    recSrcSet = recSrcSet,
                    recDistSet = recDistSet,
                    bForce = bForce,
                };

                ServiceProxy.EditResourceSetAsync(arg, (Action<EditResourceSetCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            // Same failure shape as SetResourceSet, so callers can use one check
                            // on bResult and nDetail for set, edit and delete.
                            PropDict apiRes = new PropDict();
                            apiRes.Set("bResult", false);
                            apiRes.Set("nDetail", -1);
                            result(apiRes);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        result(e.Result.props);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches to the completion lambda carried as user state by EditResourceSetAsync.
        /// </summary>
        private void ServiceProxy_EditResourceSetCompleted(object sender, EditResourceSetCompletedEventArgs e)
        {
            ((Action<EditResourceSetCompletedEventArgs>)e.UserState)(e);
        }

        // 用紙プリセット情報削除
        public void ResourceSetDelete(String select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetDelete");
            String callId = String.Format("ResourceSetService_ResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(callId, () => {
                // select goes out as is, null or empty included; no check is made here.
                var arg = new ResourceSetDelete()
                {
                    select = select,
                    bForce = bForce,
                };

                ServiceProxy.ResourceSetDeleteAsync(arg, (Action<ResourceSetDeleteCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    // If willRetry is false, the failure result below is the only callback this
                    // call produces.
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            PropDict apiRes = new PropDict();
                            apiRes.Set("bResult", false);
                            apiRes.Set("nDetail", -1);
                            result(apiRes);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        result(e.Result.props);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches to the completion lambda carried as user state by ResourceSetDeleteAsync.
        /// </summary>
        private void ServiceProxy_ResourceSetDeleteCompleted(object sender, ResourceSetDeleteCompletedEventArgs e)
        {
            ((Action<ResourceSetDeleteCompletedEventArgs>)e.UserState)(e);
        }

        // 用紙プリセット情報コピー
        public void ResourceSetCopy(String strSrcSet, String strDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetCopy");
            String callId = String.Format("ResourceSetService_ResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(callId, () => {
                // Source and destination names and bForce are forwarded unchanged inside the
                // lambda, so a retry sends the same values.
                var arg = new ResourceSetCopy()
                {
                    strSrcSet = strSrcSet,
                    strDistSet = strDistSet,
                    bForce = bForce,
                };

                ServiceProxy.ResourceSetCopyAsync(arg, (Action<ResourceSetCopyCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            // Copy failure also sets TicketId, stored as a uint 0 because of the
                            // cast, beside bResult false and nDetail -1.
                            PropDict apiRes = new PropDict();
                            apiRes.Set("bResult", false);
                            apiRes.Set("nDetail", -1);
                            apiRes.Set("TicketId", (uint)0);
                            result(apiRes);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        result(e.Result.props);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches to the completion lambda carried as user state by ResourceSetCopyAsync.
        /// </summary>
        private void ServiceProxy_ResourceSetCopyCompleted(object sender, ResourceSetCopyCompletedEventArgs e)
        {
            ((Action<ResourceSetCopyCompletedEventArgs>)e.UserState)(e);
        }

        // キャンセル
        public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling CancelResourceSetCopy");
            String callId = String.Format("ResourceSetService_CancelResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            // Unlike the other calls, the caller's callback here takes a ServiceResult instead of
            // a bool or a result dictionary alone.
            RetryableServiceProxy.start(callId, () => {
                CancelResourceSetCopy arg = new CancelResourceSetCopy();
                arg.props = props;

                ServiceProxy.CancelResourceSetCopyAsync(arg, (Action<CancelResourceSetCopyCompletedEventArgs>)((e) =>
                {
                    bool willRetry; Action retry;
                    RetryableServiceProxy.stop(callId, out willRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", callId);
                            RetryableServiceProxy.start(callId, retry, false);
                        }
                        else
                        {
                            // Final failure gives an empty PropDict with ServiceResult.Error; on
                            // success both props and status come from the service result.
                            PropDict apiRes = new PropDict();
                            callback(apiRes, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // API 正常終了
                        callback(e.Result.props, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Last of the six handlers wired in the constructor; it does the same user-state dispatch
        /// for CancelResourceSetCopyAsync.
        /// </summary>
        private void ServiceProxy_CancelResourceSetCopyCompleted(object sender, CancelResourceSetCopyCompletedEventArgs e)
        {
            ((Action<CancelResourceSetCopyCompletedEventArgs>)e.UserState)(e);
        }
    }
}
