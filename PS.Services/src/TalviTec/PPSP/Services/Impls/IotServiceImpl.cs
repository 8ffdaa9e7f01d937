/*
 * Sends device-communication, print-job and exchange-history requests to a remote service through
 * `ServiceProxy`, with failure handling routed through `RetryableServiceProxy`. Each public method
 * builds a key, passes `RetryableServiceProxy.start` a delegate that fires the proxy's Async call,
 * and hands that call a completion lambda as its user state. The constructor subscribes one
 * handler per Completed event, and each handler only casts `UserState` back to that lambda and
 * runs it. The lambda calls `stop`, then either re-starts the call, reports a fixed failure value,
 * or passes the service's result on to the caller's callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// IotService的实现类。
    /// </summary>
    public class IotServiceImpl : ServiceBase, IIotService
    {
        /// <summary>
        /// Subscribes every completion handler once per instance, before any request can be made.
        /// Without a subscription, the completion lambda of the matching request would never run,
        /// and its callback would never be invoked.
        /// </summary>
        public IotServiceImpl()
        {
            // Each handler added here works only if the `UserState` of the completed call is the
            // `Action` passed as the last argument of the matching Async call below.
            ServiceProxy.GetIotCommInfoCompleted += new EventHandler<GetIotCommInfoCompletedEventArgs>(ServiceProxy_GetIotCommInfoCompleted);
            ServiceProxy.OperateIotCommCompleted += new EventHandler<OperateIotCommCompletedEventArgs>(ServiceProxy_OperateIotCommCompleted);
            ServiceProxy.SetIotCommInfoCompleted += new EventHandler<SetIotCommInfoCompletedEventArgs>(ServiceProxy_SetIotCommInfoCompleted);
            ServiceProxy.NotifyIotCommASYNCCompleted += new EventHandler<NotifyIotCommASYNCCompletedEventArgs>(ServiceProxy_NotifyIotCommASYNCCompleted);
            ServiceProxy.releaseNotifyIotCommASYNCCompleted += new EventHandler<releaseNotifyIotCommASYNCCompletedEventArgs>(ServiceProxy_releaseNotifyIotCommASYNCCompleted);
            ServiceProxy.StartPrintCompleted += new EventHandler<StartPrintCompletedEventArgs>(ServiceProxy_StartPrintCompleted);
            ServiceProxy.stopIotJobProcessingCompleted += new EventHandler<stopIotJobProcessingCompletedEventArgs>(ServiceProxy_stopIotJobProcessingCompleted);
            ServiceProxy.resumeIotJobProcessingCompleted += new EventHandler<resumeIotJobProcessingCompletedEventArgs>(ServiceProxy_resumeIotJobProcessingCompleted);
            ServiceProxy.saveTextFileCompleted += new EventHandler<saveTextFileCompletedEventArgs>(ServiceProxy_saveTextFileCompleted);
            ServiceProxy.getConsumeExchangedHistoryCompleted += new EventHandler<getConsumeExchangedHistoryCompletedEventArgs>(ServiceProxy_getConsumeExchangedHistoryCompleted);
            ServiceProxy.editConsumeExchangedCommentCompleted += new EventHandler<editConsumeExchangedCommentCompletedEventArgs>(ServiceProxy_editConsumeExchangedCommentCompleted);
        }

        /// <summary>
        /// Backing field for `Mock`. It stays null until the property is first read.
        /// </summary>
        private IotServiceMock _mock;
        private IotServiceMock Mock
        {
            // The object is created on first access and then reused for the life of this instance.
            get { return _mock ?? (_mock = new IotServiceMock()); }
        }

        //IIotService.GetIotCommInfo
        /// <summary>
        /// モバイルデバイスが通信する情報を取得する
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="reqCode">コード情報</param>
        /// <param name="reqData">データ情報</param>
        /// <param name="callback">回答用関数</param>
        public void GetIotCommInfo(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            // The debug line marks the request, and the error and info lines inside the completion
            // lambda mark how it ended.
            Logger.Debug("calling GetIotCommInfo");

            // `cmdId` is read once, when this method runs. The closures below capture this string,
            // so the first `start`, the `stop` and any re-start of this request all use the same
            // key.
            string key = "IotServce_GetIotCommInfo_" + RetryableServiceProxy.cmdId;
            // The first start passes `true` as its last argument. The re-start after an error
            // passes `false`, so the two attempts reach `RetryableServiceProxy` with different
            // flags.
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // The cast lambda travels as the call's user state.
                    // `ServiceProxy_GetIotCommInfoCompleted` gets it back from `e.UserState` and
                    // invokes it with the completed event args, which brings control back here.
                    ServiceProxy.GetIotCommInfoAsync(iot_Id, reqCode, reqData, (Action<GetIotCommInfoCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        // `stop` runs on every completion, success or error, before the result is
                        // examined. It supplies `canRetry` and the `retry` action that the error
                        // branch uses.
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        // Only a transport or service error takes this branch. A reply that
                        // arrives without error goes to the caller unchanged, even if its content
                        // reports a failure.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            // When `canRetry` is true, the caller's callback is not invoked for
                            // this attempt. The callback runs only when the re-started call
                            // completes and reaches this lambda again.
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Re-registers the same key with the `retry` action returned by
                                // `stop`. This time the last argument is `false`, not the `true`
                                // used for the first attempt.
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // When no retry is allowed, the caller still gets exactly one
                                // callback. It receives a new `PropDict` holding only `"bResult"`
                                // = `false`, in place of the service's reply.
                                PropDict tempPropDict = new PropDict();
                                tempPropDict.Add("bResult", false);
                                callback(tempPropDict);
                            }
                        }
                        else
                        {
                            // On success, the service's `PropDict` is forwarded as is, with no
                            // check of its contents.
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Throws a `NullReferenceException` if the event's `UserState` is not an
        /// `Action&lt;GetIotCommInfoCompletedEventArgs&gt;`, because the `as` cast then yields
        /// null.
        /// </summary>
        void ServiceProxy_GetIotCommInfoCompleted(object sender, GetIotCommInfoCompletedEventArgs e)
        {
            (e.UserState as Action<GetIotCommInfoCompletedEventArgs>).Invoke(e);
        }


        //IIotService.OperateIotComm
        /// <summary>
        /// モバイルデバイスの通信を操作する
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="reqCode">コード情報</param>
        /// <param name="reqData">データ情報</param>
        /// <param name="callback">回答用関数</param>
        public void OperateIotComm(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling OperateIotComm");

            // Same key scheme as `GetIotCommInfo`, with its own prefix, so the keys of the two
            // methods differ in prefix.
            string key = "IotServce_OperateIotComm_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // The device ID, code and data are captured by the delegate, so a re-start
                    // sends the same arguments again.
                    ServiceProxy.OperateIotCommAsync(iot_Id, reqCode, reqData, (Action<OperateIotCommCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        // Called before the error check, for the same reason as in
                        // `GetIotCommInfo`.
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Final failure gives the same single-entry `PropDict` with
                                // `"bResult"` = `false` that the other `PropDict` methods use.
                                PropDict tempPropDict = new PropDict();
                                tempPropDict.Add("bResult", false);
                                callback(tempPropDict);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Only unwraps and runs the lambda carried in `UserState`, so all decision logic stays in
        /// `OperateIotComm`.
        /// </summary>
        void ServiceProxy_OperateIotCommCompleted(object sender, OperateIotCommCompletedEventArgs e)
        {
            (e.UserState as Action<OperateIotCommCompletedEventArgs>).Invoke(e);
        }

        //IIotService.SetIotCommInfo
        /// <summary>
        /// モバイルデバイスが通信する情報を設定する
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="reqCode">コード情報</param>
        /// <param name="reqData">データ情報</param>
        /// <param name="callback">回答用関数</param>
        public void SetIotCommInfo(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling SetIotCommInfo");

            // The key prefix names this operation, while the `cmdId` suffix comes from
            // `RetryableServiceProxy` at call time.
            string key = "IotServce_SetIotCommInfo_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // Takes the same three arguments as `GetIotCommInfo` and `OperateIotComm`, and
                    // follows the same completion path.
                    ServiceProxy.SetIotCommInfoAsync(iot_Id, reqCode, reqData, (Action<SetIotCommInfoCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On final failure the caller sees `"bResult"` = `false`, just as
                                // it would from the other `PropDict` methods.
                                PropDict tempPropDict = new PropDict();
                                tempPropDict.Add("bResult", false);
                                callback(tempPropDict);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Dispatches the `SetIotCommInfo` completion to the lambda stored as its user state.
        /// </summary>
        void ServiceProxy_SetIotCommInfoCompleted(object sender, SetIotCommInfoCompletedEventArgs e)
        {
            (e.UserState as Action<SetIotCommInfoCompletedEventArgs>).Invoke(e);
        }

        //IIotService.NotifyIotCommASYNC
        /// <summary>
        ///デバイスの状態変更通知開始要求
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="reqCode">通信種別コード</param>
        /// <param name="callback">回答用関数</param>
        public void NotifyIotCommASYNC(UInt32 iot_Id, PropDict reqCode, Action<PropDict> callback)
        {
            Logger.Debug("calling NotifyIotCommASYNC");

            // Builds the key for the notification-start request. Any re-start reuses this key.
            string key = "IotServce_NotifyIotCommASYNC_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // This request carries only the device ID and code, with no data dictionary.
                    ServiceProxy.NotifyIotCommASYNCAsync(iot_Id, reqCode, (Action<NotifyIotCommASYNCCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // A failed notification-start request yields a `PropDict` with
                                // `"bResult"` = `false` after the retry path is exhausted.
                                PropDict tempPropDict = new PropDict();
                                tempPropDict.Add("bResult", false);
                                callback(tempPropDict);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the notification-start completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_NotifyIotCommASYNCCompleted(object sender, NotifyIotCommASYNCCompletedEventArgs e)
        {
            (e.UserState as Action<NotifyIotCommASYNCCompletedEventArgs>).Invoke(e);
        }

        //IIotService.releaseNotifyIotCommASYNC
        /// <summary>
        ///デバイスの状態変更通知終了要求
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="reqData">前回受信時刻</param>
        /// <param name="callback">回答用関数</param>
        public void releaseNotifyIotCommASYNC(UInt32 iot_Id, PropDict reqData, Action<ServiceResult> callback)
        {
            Logger.Debug("calling releaseNotifyIotCommASYNC");

            // Key for the notification-end request, which pairs with `NotifyIotCommASYNC`.
            string key = "IotServce_releaseNotifyIotCommASYNC_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // Sends the device ID and a data dictionary, but no code dictionary.
                    ServiceProxy.releaseNotifyIotCommASYNCAsync(iot_Id, reqData, (Action<releaseNotifyIotCommASYNCCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // This method's callback takes a `ServiceResult`, so final failure
                                // is reported as `ServiceResult.Error` rather than a `PropDict`.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // The service's `ServiceResult` is passed through unchanged.
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the notification-end completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_releaseNotifyIotCommASYNCCompleted(object sender, releaseNotifyIotCommASYNCCompletedEventArgs e)
        {
            (e.UserState as Action<releaseNotifyIotCommASYNCCompletedEventArgs>).Invoke(e);
        }

        //IIotService.StartPrint
        /// <summary>
        ///印刷要求
        /// </summary>
        /// <param name="iot_Id">モバイルデバイスID</param>
        /// <param name="callback">回答用関数</param>
        public void StartPrint(UInt32 iot_Id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling StartPrint");

            // Key for the print request. Its completion, error logging and retry follow the same
            // steps as the other methods.
            string key = "IotServce_StartPrint_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // Only the device ID is sent, and the re-start repeats it from the captured
                    // variable.
                    ServiceProxy.StartPrintAsync(iot_Id, (Action<StartPrintCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // With retry unavailable, the caller receives
                                // `ServiceResult.Error` once.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the print completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_StartPrintCompleted(object sender, StartPrintCompletedEventArgs e)
        {
            (e.UserState as Action<StartPrintCompletedEventArgs>).Invoke(e);
        }

        //IIotService.stopIotJobProcessing
        /// <summary>
        ///印刷中断
        /// </summary>
        /// <param name="callback">回答用関数</param>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopIotJobProcessing");

            // Key for stopping job processing.
            string key = "IotServce_stopIotJobProcessing_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // No device ID or other argument is sent, only the completion lambda as user
                    // state.
                    ServiceProxy.stopIotJobProcessingAsync((Action<stopIotJobProcessingCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Final failure is reported as `ServiceResult.Error`, as in
                                // `StartPrint`.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the stop-processing completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_stopIotJobProcessingCompleted(object sender, stopIotJobProcessingCompletedEventArgs e)
        {
            (e.UserState as Action<stopIotJobProcessingCompletedEventArgs>).Invoke(e);
        }

        //IIotService.resumeIotJobProcessing
        /// <summary>
        ///印刷再開
        /// </summary>
        /// <param name="callback">回答用関数</param>
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeIotJobProcessing");

            // Key for resuming job processing, built the same way as the stop key.
            string key = "IotServce_resumeIotJobProcessing_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // Like `stopIotJobProcessing`, this call takes no argument besides the
                    // completion lambda.
                    ServiceProxy.resumeIotJobProcessingAsync((Action<resumeIotJobProcessingCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Reports `ServiceResult.Error` when the error branch allows no
                                // retry.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the resume-processing completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_resumeIotJobProcessingCompleted(object sender, resumeIotJobProcessingCompletedEventArgs e)
        {
            (e.UserState as Action<resumeIotJobProcessingCompletedEventArgs>).Invoke(e);
        }

        //IIotService.SaveTextFile
        /// <summary>
        /// テキストファイル保存要求
        /// </summary>
        /// <param name="props">プロパティ群</param>
        /// <param name="callback">コールバック指定</param>
        public void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // The log text uses the proxy's lower-case operation name, while the key below uses
            // the upper-case method name.
            Logger.Debug("calling saveTextFile");

            string key = "IotServce_SaveTextFile_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // The whole `props` dictionary is captured, so a re-start sends the same
                    // instance again.
                    ServiceProxy.saveTextFileAsync(props, (Action<saveTextFileCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On final failure, the status is forced to ServiceResult.Error,
                                // and no props are passed.
                                callback(null, ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // On success this uses the event's `props` and `status` members, not
                            // `e.Result`, so the callback receives both the returned properties
                            // and the service status.
                            callback(e.props, e.status);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the save completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_saveTextFileCompleted(object sender, saveTextFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveTextFileCompletedEventArgs>).Invoke(e);
        }

        //IIotService.getConsumeExchangedHistory
        /// <summary>
        /// ユーザーIDから。精算情報履歴テーブルからデータを検索して、消費ポイント、交換景品名の一覧を返却する。
        /// </summary>
        /// <param name="props">ユーザーIDが格納されたプロパティ</param>
        /// <param name="callback">コールバック</param>
        public void GetConsumeExchangedHistory(PropDict props, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getConsumeExchangedHistory");

            // Key for the history query, prefixed with the upper-case method name.
            string key = "IotServce_GetConsumeExchangedHistory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // `props` is passed through without inspection. Its content and the query it
                    // drives depend entirely on the service.
                    ServiceProxy.getConsumeExchangedHistoryAsync(props, (Action<getConsumeExchangedHistoryCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On final failure, the status is forced to ServiceResult.Error
                                // and no list is passed.
                                callback(null, ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // On success the list comes from `e.Result` and the status from
                            // `e.status`. By contrast, `SaveTextFile` and
                            // `EditConsumeExchangedComment` read `e.props`.
                            callback(e.Result, e.status);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the history-query completion back to its stored lambda.
        /// </summary>
        void ServiceProxy_getConsumeExchangedHistoryCompleted(object sender, getConsumeExchangedHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getConsumeExchangedHistoryCompletedEventArgs>).Invoke(e);
        }

        //IIotService.editConsumeExchangedComment
        /// <summary>
        /// ユーザーID、交換日時等から精算情報履歴テーブルから指定データを検索して、報償表示フィールドの値を更新する
        /// </summary>
        /// <param name="props">交換情報格納プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling editConsumeExchangedComment");

            // Key for the comment update, built like the other keys.
            string key = "IotServce_EditConsumeExchangedComment_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // As in `SaveTextFile`, the captured `props` is the only payload, and it is
                    // resent unchanged on a re-start.
                    ServiceProxy.editConsumeExchangedCommentAsync(props, (Action<editConsumeExchangedCommentCompletedEventArgs>)(e =>
                    {
                        bool canRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out canRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On final failure, the status is forced to ServiceResult.Error,
                                // and no props are passed.
                                callback(null, ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // On success the returned properties and status come from `e.props`
                            // and `e.status`, matching `SaveTextFile`.
                            callback(e.props, e.status);
                        }
                    }));
                }, true);
        }

        /// <summary>
        /// Routes the comment-update completion back to its stored lambda. Like every handler here,
        /// it fails if `UserState` holds anything other than the expected `Action`.
        /// </summary>
        void ServiceProxy_editConsumeExchangedCommentCompleted(object sender, editConsumeExchangedCommentCompletedEventArgs e)
        {
            (e.UserState as Action<editConsumeExchangedCommentCompletedEventArgs>).Invoke(e);
        }
    }
}
