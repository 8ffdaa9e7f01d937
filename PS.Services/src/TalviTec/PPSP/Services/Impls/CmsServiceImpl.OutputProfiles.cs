/*
 * Wraps the asynchronous color-management profile operations of ServiceProxy in one shared retry
 * pattern and reports each outcome through a caller-supplied callback. Each public method builds a
 * key from a fixed per-operation prefix plus the current RetryableServiceProxy.cmdId. It hands
 * RetryableServiceProxy.start a lambda that issues the Async call, passing a completion lambda as
 * that call's last argument. On completion the lambda calls stop with the same key, then either
 * restarts the returned retry action, reports an Error result, or forwards the service's status
 * and data. The private Completed handlers recover that completion lambda from the event's
 * UserState and invoke it.
 */
using System;
using System.Linq;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Implements ICmsService over ServiceBase. Every public method here returns before the remote
    /// result is known, so callers learn the outcome only inside the callback, which may run later
    /// on whatever thread raises the completion.
    /// </summary>
    public class CmsServiceImpl : ServiceBase, ICmsService
    {
		#region updateOutputProfile
		/// <summary>
		/// 更新Profile（iotId = 1のPPSP信息）
		/// </summary>
		/// <param name="bForce">引数bForceがfalseの場合、強制更新を行わない旨、true場合強制更新を行う旨、を設定</param>
		/// <param name="updateFlag">引数updateFlagに上位からfalseを指定された場合、入力されたprops情報を厳密に反映しない旨、trueを指定された場合、入力されたprops情報を厳密に反映する旨、を設定</param>
		/// <param name="rscName">更新対象のCMS S/W資源名</param>
		/// <param name="props">更新、新しい値</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("calling updateOutputProfile: bForce=%d", bForce);
            // the iotId of target device must be 1 because PPU delegate services don't include iotId info.
            var iotId = (uint)1;
            // The key is formatted once and captured by the lambdas, so start, stop and any retry
            // all use the same string even if cmdId changes meanwhile. For example, a cmdId of 7
            // gives CmsService_updateOutputProfile_7.
            var key = string.Format("CmsService_updateOutputProfile_{0}", RetryableServiceProxy.cmdId);
			// The first attempt is started with true. Any retry below passes false instead.
			RetryableServiceProxy.start(key, () => {
				// The completion lambda travels as the last argument of the Async call. The
				// matching Completed handler expects to find it again in UserState.
				ServiceProxy.updateOutputProfileAsync(iotId, bForce, updateFlag, rscName, props, new Action<updateOutputProfileCompletedEventArgs>(e => {
		            bool canRetry;
		            Action retryCall;
		            // stop runs before the error check, so the key is closed on both the success
		            // and the failure path. It also tells this lambda whether a retry is allowed
		            // and which action to rerun.
		            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
		            if (e.Error != null) {
		                Logger.Error(e.Error.ToString());
		                // When a retry is allowed, the caller's callback is not invoked on this
		                // pass. The outcome arrives only when the restarted call completes.
		                if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and the retryCall returned by stop,
                            // and is started with false rather than the true of the first attempt.
                            RetryableServiceProxy.start(key, retryCall, false);
		                }
		                else {
		                    // Once no retry is allowed, the transport error is reduced to
		                    // ResourceResult.Error. The exception itself only reaches the error
		                    // log above.
		                    callback(ResourceResult.Error);
		                }
		                // Returning here keeps the callback from also receiving e.Result, which is
		                // not meaningful when e.Error is set.
		                return;
		            }
		            // On success the single ResourceResult returned by the service is passed
		            // through unchanged. No separate status field exists for this operation.
		            callback(e.Result);
				}));
	        }, true);
		}
		
		private void ServiceProxy_updateOutputProfileCompleted(object sender, updateOutputProfileCompletedEventArgs e)
		{
			// Recovers the completion lambda that UpdateOutputProfile passed as the last argument
			// of the Async call and runs it with the event. If UserState holds anything else, the
			// as-cast yields null and the invocation throws NullReferenceException.
			var userState = e.UserState as Action<updateOutputProfileCompletedEventArgs>;
			userState(e);
		}
		#endregion
		
		#region getOutputProperties
		/// <summary>
		/// Profile属性情報取得（iotId = 1のPPSP信息）
		/// </summary>
		/// <param name="props">取得するProperty情報のリスト</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling GetOutputProperties: props=%s", props);
            // Same key scheme as the other operations, with its own prefix so that its retry state
            // is kept apart from theirs.
            var key = string.Format("CmsService_getOutputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
				// props is forwarded as given. It is the list of properties to read, and the
				// filled-in values come back in e.Result.
				ServiceProxy.getOutputPropertiesAsync(props, new Action<getOutputPropertiesCompletedEventArgs>(e => {
		            bool canRetry;
		            Action retryCall;
		            // As in every operation here, the key is released first and the retry decision
		            // is taken from stop's out values.
		            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
		            if (e.Error != null) {
		                Logger.Error(e.Error.ToString());
		                if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCall, false);
		                }
		                else {
		                    // On final failure the data argument is null. Callbacks must check the
		                    // status before reading the PropDict.
		                    callback(ResourceResult.Error, null);
		                }
		                return;
		            }
		            // Two-value operations forward e.status as the result code and e.Result as the
		            // returned PropDict. On this path the status comes from the service, not from
		            // this wrapper.
		            callback(e.status, e.Result);
				}));
			}, true);
		}
		
		private void ServiceProxy_getOutputPropertiesCompleted(object sender, getOutputPropertiesCompletedEventArgs e)
		{
			// Routes the completion event back to the lambda created in GetOutputProperties, cast
			// to that operation's own event-args type.
			var userState = e.UserState as Action<getOutputPropertiesCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region ImportOutputICCProfile
		/// <summary>
		/// Profile ICC登録（iotId = 1のPPSP信息）
		/// </summary>
		/// <param name="props">propDict　ICCProFileのフルファイルパスを含む情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("calling ImportOutputICCProfile");
            // Only the operation name is logged for this call. props, which carries the ICC
            // profile file path, is passed on without being logged.
            var key = string.Format("CmsService_importOutputICCProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
				ServiceProxy.importOutputICCProfileAsync(props, new Action<importOutputICCProfileCompletedEventArgs>(e => {
		            bool canRetry;
		            Action retryCall;
		            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
		            // Any transport error is first logged in full, and only then is the
		            // retry-or-fail decision made.
		            if (e.Error != null) {
		                Logger.Error(e.Error.ToString());
		                if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCall, false);
		                }
		                else {
		                    callback(ResourceResult.Error);
		                }
		                return;
		            }
		            // The service's ResourceResult is the whole answer for the import, so no data
		            // dictionary is passed back.
		            callback(e.Result);
				}));
			}, true);
		}
		
		private void ServiceProxy_importOutputICCProfileCompleted(object sender, importOutputICCProfileCompletedEventArgs e)
		{
			// Same routing as the other handlers: UserState must be the Action built in
			// ImportOutputICCProfile.
			var userState = e.UserState as Action<importOutputICCProfileCompletedEventArgs>;
			userState(e);
		}
		#endregion
		
		
		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// プロファイル作成に必要なパラメータ一式を利用者が入力するためのデータを取得
		/// </summary>
		/// <param name="props">メディア種別コードなど、プロファイル作成に必要なパラメータが設定されているpropDict</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region GetOutputProfCreationParam
		public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling GetOutputProfCreationParam: props=%s", props);
            // Each call reads cmdId afresh, so calls made in different commands get distinct keys
            // even for the same operation.
            var key = string.Format("CmsService_getOutputProfCreationParam_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				// The parameters used to build the creation input are requested from the service.
				// The props passed in, such as a media type code, travel unchanged.
				ServiceProxy.getOutputProfCreationParamAsync(props,
					new Action<getOutputProfCreationParamCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // A null PropDict on failure means the caller has no parameter set
			                    // to show, and only the Error code tells it why.
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // The status and the parameter dictionary are both taken from the
			            // completed event and handed on together.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getOutputProfCreationParamCompleted(object sender, getOutputProfCreationParamCompletedEventArgs e)
		{
			// Invokes the lambda stored as UserState by GetOutputProfCreationParam.
			var userState = e.UserState as Action<getOutputProfCreationParamCompletedEventArgs>;
			userState(e);
		}
		#endregion

		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// 自動カラー画質調整ダイアログで使用する作成設定情報を取得
		/// </summary>
		/// <param name="props">該当I/Oの作成時設定パラメータ</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region GetCreationSettingInfo
		public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling GetCreationSettingInfo: props=%s", props);
            // Key prefix getCreationSettingInfo keeps this request's retry state separate from the
            // other creation-related calls.
            var key = string.Format("CmsService_getCreationSettingInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getCreationSettingInfoAsync(props,
					new Action<getCreationSettingInfoCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            // Error handling mirrors the other two-value operations: log, then retry
			            // if stop allows, otherwise Error with null data.
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // Forwards the creation setting information as returned, without
			            // inspecting or copying it here.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getCreationSettingInfoCompleted(object sender, getCreationSettingInfoCompletedEventArgs e)
		{
			// Hands the completion back to the lambda created in GetCreationSettingInfo.
			var userState = e.UserState as Action<getCreationSettingInfoCompletedEventArgs>;
			userState(e);
		}
		#endregion

		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// 作成したプロファイルを搬送するためのパスを取得
		/// </summary>
		/// <param name="props">該当I/Oの作成時設定パラメータ</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region GetOutputProfilePath
		public void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling GetOutputProfilePath: props=%s", props);
            // The path request uses the same creation-parameter dictionary type as its input. The
            // path itself is expected in the returned PropDict.
            var key = string.Format("CmsService_getOutputProfilePath_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getOutputProfilePathAsync(props,
					new Action<getOutputProfilePathCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    // The retry reruns retryCall from stop rather than rebuilding the
			                    // request, so props is reused as first given.
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // Callers read the transfer path from e.Result only when e.status
			            // indicates success.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getOutputProfilePathCompleted(object sender, getOutputProfilePathCompletedEventArgs e)
		{
			// Invokes the GetOutputProfilePath completion lambda carried in UserState.
			var userState = e.UserState as Action<getOutputProfilePathCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region ExportOutputProfile
		/// <summary>
		/// 出力プロファイルのエクスポート（iotId未指定の場合は1を使用）
		/// </summary>
		/// <param name="dict">エクスポート対象の情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
		{
            Logger.Debug("calling ExportOutputProfile");
			// The dictionary passed in is changed in place. When iotId is absent, the uint value 1
			// is added before the call, so a caller reusing dict will see that key afterwards. An
			// iotId that is already present, whatever its value, is left as it is. A null dict
			// throws here, before any request is made.
			if (!dict.Contains("iotId"))
			{
				// PPSP信息ではiotIdは常に1;dictにiotIdが包まれない場合、使用しないつもり。
				dict.Add("iotId", 1u);
			}
            // The key is built after iotId has been filled in. Because dict is captured by
            // reference, any retry sends the same dictionary, including the added iotId.
            var key = string.Format("CmsService_exportOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
				ServiceProxy.exportOutputProfileAsync(dict, new Action<exportOutputProfileCompletedEventArgs>(e => {
		            bool canRetry;
		            Action retryCall;
		            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
		            if (e.Error != null) {
		                Logger.Error(e.Error.ToString());
		                if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCall, false);
		                }
		                else {
		                    callback(ResourceResult.Error);
		                }
		                return;
		            }
		            // Export reports only a ResourceResult, which is passed through unchanged.
		            callback(e.Result);
				}));
			}, true);
		}
		
		private void ServiceProxy_exportOutputProfileCompleted(object sender, exportOutputProfileCompletedEventArgs e)
		{
			// Invokes the lambda created in ExportOutputProfile.
			var userState = e.UserState as Action<exportOutputProfileCompletedEventArgs>;
			userState(e);
		}
		#endregion

		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// パラメータを指定して、プロファイルを作成する命令
		/// </summary>
		/// <param name="props">該当I/O の作成パラメータ（表色系指定とパッチデータなど）</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region CreateOutputProfile
		public void CreateOutputProfile(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling CreateOutputProfile: props=%s", props);
            // Profile creation follows the same retry pattern as the queries. The wrapper does not
            // track creation progress beyond this one request and reply.
            var key = string.Format("CmsService_createOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				// The creation parameters, for example the color-space choice and patch data, go
				// to the service in a single request.
				ServiceProxy.createOutputProfileAsync(props,
					new Action<createOutputProfileCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // After a final failure the creation result dictionary is null, so
			                    // the caller has no profile data to use.
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // Both the service status and the creation result dictionary are returned.
			            // The status can report a failure even when no transport error occurred.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_createOutputProfileCompleted(object sender, createOutputProfileCompletedEventArgs e)
		{
			// Routes the completion to the lambda built in CreateOutputProfile.
			var userState = e.UserState as Action<createOutputProfileCompletedEventArgs>;
			userState(e);
		}
		#endregion

		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// 進行中プロファイルを作成ダイアログを閉じるタイミングで
		/// プロファイルを作成プロセスを中断する。インタフェースを提供。
		/// </summary>
		/// <param name="paramDict">該当I/OのプロファイルIDを含む情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region CancelCreateOutputProfile
		public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
		{
            Logger.Debug("calling CancelCreateOutputProfile: props=%s", paramDict);
            // Cancellation has its own key prefix, so it is tracked separately from the
            // CreateOutputProfile request it is meant to stop.
            var key = string.Format("CmsService_cancelCreateOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				// paramDict carries the identifier of the profile being created. The service
				// decides which creation is cancelled.
				ServiceProxy.cancelCreateOutputProfileAsync(paramDict,
					new Action<cancelCreateOutputProfileCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    callback(ResourceResult.Error);
			                }
			                return;
			            }
			            // Only the service's ResourceResult is reported back for a cancel request.
			            callback(e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_cancelCreateOutputProfileCompleted(object sender, cancelCreateOutputProfileCompletedEventArgs e)
		{
			// Invokes the lambda built in CancelCreateOutputProfile.
			var userState = e.UserState as Action<cancelCreateOutputProfileCompletedEventArgs>;
			userState(e);
		}
		#endregion

		/// <summary>
		/// プロファイル作成暫定インタフェース
		/// 進行中プロファイルの印物側調色補正または濃色登録を開始する
		/// </summary>
		/// <param name="paramDict">該当I/Oの作成設定パラメータ</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		#region EditOutputProperties
		public void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback)
		{
            Logger.Debug("calling EditOutputProperties: props=%s", paramDict);
            // Editing output properties returns data as well as a status, so the callback takes a
            // PropDict.
            var key = string.Format("CmsService_editOutputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.editOutputPropertiesAsync(paramDict,
					new Action<editOutputPropertiesCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            // On a transport error, no partial edit result is passed on. Either a
			            // retry runs or the caller gets Error with null.
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // The service's status and returned dictionary go to the callback as a
			            // pair.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_editOutputPropertiesCompleted(object sender, editOutputPropertiesCompletedEventArgs e)
		{
			// Invokes the lambda built in EditOutputProperties.
			var userState = e.UserState as Action<editOutputPropertiesCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region getDeviceLinkFilelist

		/// <summary>
		/// DeviceLinkプロファイルファイルリストを取得するためのインターフエース
		/// </summary>
		/// <param name="reqInfo">取得リクエスト情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult,PropArray> callback)
		{
            // The key names the underlying getDeviceLinkFileList call, not the public method name,
            // so that is the text to look for in the retry log lines.
            var key = string.Format("CmsService_getDeviceLinkFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
	        {
				// This call's callback uses CmsResResult and PropArray, not ResourceResult and
				// PropDict, because the list comes back as an array.
				ServiceProxy.getDeviceLinkFileListAsync(reqInfo,
					new Action<getDeviceLinkFileListCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // The failure value here is CmsResResult.Error, and the file list
			                    // is null.
			                    callback(CmsResResult.Error, null);
			                }
			                return;
			            }
			            // Passes the status and the device-link file list through as received.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getDeviceLinkFileListCompleted(object sender, getDeviceLinkFileListCompletedEventArgs e)
		{
			// Invokes the lambda built in GetDeviceLinkProfileResourceList, which is stored under
			// the getDeviceLinkFileList event type.
			var userState = e.UserState as Action<getDeviceLinkFileListCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region getDeviceLinkProfileInitData

		/// <summary>
		/// DeviceLinkプロファイル作成資源ファイル取得インタフェース
		/// </summary>
		/// <param name="inData">取得リクエスト情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
		{
            // The device-link init-data request uses CmsResResult like the other device-link
            // calls, but returns its data as a PropDict.
            var key = string.Format("CmsService_getDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
	        {
				ServiceProxy.getDeviceLinkProfileInitDataAsync(inData,
					new Action<getDeviceLinkProfileInitDataCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // After a final failure the caller gets CmsResResult.Error with no
			                    // init data.
			                    callback(CmsResResult.Error, null);
			                }
			                return;
			            }
			            // Hands on the service status and the resource data for device-link
			            // creation.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getDeviceLinkProfileInitDataCompleted(object sender, getDeviceLinkProfileInitDataCompletedEventArgs e)
		{
			// Invokes the lambda built in GetDeviceLinkProfileInitData.
			var userState = e.UserState as Action<getDeviceLinkProfileInitDataCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region getPrinterMesTonerInfo

		/// <summary>
		/// Printer MESトナー色見
		/// </summary>
		/// <param name="inData">引数なし</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetPrinterMesTonerInfo(PropDict inData, Action<TalviTec.PPSP.PrintService.ResourceResult, TalviTec.PPSP.PrintService.PropDict> callback)
		{
			// This key prefix starts with a lowercase letter, while the proxy method called below
			// is GetPrinterMesTonerInfoAsync.
			var key = string.Format("CmsService_getPrinterMesTonerInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
										{
											// inData is forwarded as given. The existing parameter
											// doc describes it as carrying no arguments.
											ServiceProxy.GetPrinterMesTonerInfoAsync(inData,
																					 new Action<GetPrinterMesTonerInfoCompletedEventArgs>(
																						 e =>
																						 {
																							 bool canRetry;
																							 Action
																								 retryCall;
																							 RetryableServiceProxy.
																								 stop(key,
																									  out canRetry,
																									  out retryCall);
																							 if (e.Error != null)
																							 {
																								 Logger.Error(e.Error.ToString());
																								 if (canRetry)
																								 {
																									 Logger.Info(
																										 "{0} retry(only once)",
																										 key);
																									 RetryableServiceProxy.
																										 start(key,
																											   retryCall,
																											   false);
																								 }
																								 else
																								 {
																									 // On final failure, ResourceResult.Error and a null
																									 // PropDict are returned, the same as the other
																									 // ResourceResult-based queries.
																									 callback(
																										 ResourceResult
																											 .Error,
																										 null);
																								 }
																								 return;
																							 }
																							 // On success, the service status and the toner
																							 // information dictionary are forwarded.
																							 callback(e.status,
																									  e.Result);
																						 }));
										}, true);
		}
		
		private void ServiceProxy_getPrinterMesTonerInfoCompleted(object sender, GetPrinterMesTonerInfoCompletedEventArgs e)
		{
			// Invokes the lambda built in GetPrinterMesTonerInfo.
			var userState = e.UserState as Action<GetPrinterMesTonerInfoCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region saveColorMeasurementUtilityFile

		/// <summary>
		/// カラーの測定ユーティリティー用座標ファイルを保存する
		/// </summary>
		/// <param name="inData">引数なし</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void SaveColorMeasurementUtilityFile(PropDict inData, Action<TalviTec.PPSP.PrintService.ResourceResult, TalviTec.PPSP.PrintService.PropDict> callback)
		{
			// The save request goes through the same retry pattern even though it writes a file on
			// the service side.
			var key = string.Format("CmsService_saveColorMeasurementUtilityFile_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				// Whatever the service reports back after saving the coordinate file is returned
				// as a PropDict alongside the status.
				ServiceProxy.saveColorMeasurementUtilityFileAsync(inData,
																new Action<saveColorMeasurementUtilityFileCompletedEventArgs>(
																	e =>
																	{
																		bool canRetry;
																		Action
																			retryCall;
																		RetryableServiceProxy.
																			stop(key,
																					out canRetry,
																					out retryCall);
																		if (e.Error != null)
																		{
																			Logger.Error(e.Error.ToString());
																			if (canRetry)
																			{
																				Logger.Info(
																					"{0} retry(only once)",
																					key);
																				RetryableServiceProxy.
																					start(key,
																							retryCall,
																							false);
																			}
																			else
																			{
																				// A failed save is reported as ResourceResult.Error
																				// with no dictionary.
																				callback(
																					ResourceResult
																						.Error,
																					null);
																			}
																			return;
																		}
																		// The status and dictionary are passed on without
																		// being checked here.
																		callback(e.status,
																					e.Result);
																	}));
			}, true);
		}
		
		private void ServiceProxy_saveColorMeasurementUtilityFileCompleted(object sender, saveColorMeasurementUtilityFileCompletedEventArgs e)
		{
			// Invokes the lambda built in SaveColorMeasurementUtilityFile.
			var userState = e.UserState as Action<saveColorMeasurementUtilityFileCompletedEventArgs>;
			userState(e);
		}
		#endregion
		#region setDeviceLinkProfileInitData

		/// <summary>
		/// DeviceLinkプロファイル作成資源ファイル設定インタフェース
		/// </summary>
		/// <param name="inData">設定する情報</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
		{
            // Setting device-link init data returns only a CmsResResult, so the callback has a
            // single argument.
            var key = string.Format("CmsService_setDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
	        {
				ServiceProxy.setDeviceLinkProfileInitDataAsync(inData,
					new Action<setDeviceLinkProfileInitDataCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // After a final failure the caller receives only
			                    // CmsResResult.Error.
			                    callback(CmsResResult.Error);
			                }
			                return;
			            }
			            // The service's CmsResResult is the whole outcome of the set operation.
			            callback(e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_setDeviceLinkProfileInitDataCompleted(object sender, setDeviceLinkProfileInitDataCompletedEventArgs e)
		{
			// Invokes the lambda built in SetDeviceLinkProfileInitData.
			var userState = e.UserState as Action<setDeviceLinkProfileInitDataCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region getPrintProfileData

		/// <summary>
		/// プリントプロファイルファイルフォルダ名、およびファイルリストを取得するためのインターフエース
		/// </summary>
		/// <param name="inData">プリントプロファイルファイルフォルダパスと拡張子リスト</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
		{
            // inData carries the folder path and the extension list. The folder name and the
            // matching files come back in the result.
            var key = string.Format("CmsService_getPrintProfileData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
	        {
				ServiceProxy.getPrintProfileDataAsync(inData,
					new Action<getPrintProfileDataCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // On final failure, CmsResResult.Error and a null dictionary are
			                    // returned.
			                    callback(CmsResResult.Error, null);
			                }
			                return;
			            }
			            // The service status and the folder and file data are forwarded together.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getPrintProfileDataCompleted(object sender, getPrintProfileDataCompletedEventArgs e)
		{
			// Invokes the lambda built in GetPrintProfileData.
			var userState = e.UserState as Action<getPrintProfileDataCompletedEventArgs>;
			userState(e);
		}
		#endregion

		#region getOutputProfilePCFPath
		/// <summary>
		/// PCF入力によるprofiling時の名前空間情報の参照
		/// </summary>
		/// <param name="props">該当I/OのPCFパス文字列</param>
		/// <param name="callback">引数callbackのContinueProcessingを編集し、finishの後続処理を継続するか停止するか決定する</param>
		public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
		{
            // The PCF path lookup uses ResourceResult rather than CmsResResult, like the
            // profile-creation calls.
            var key = string.Format("CmsService_getOutputProfilePCFPath_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
			{
				// props holds the PCF path string for the I/O. The namespace information comes
				// back in the result dictionary.
				ServiceProxy.getOutputProfilePCFPathAsync(props,
					new Action<getOutputProfilePCFPathCompletedEventArgs>(e =>
					{
			            bool canRetry;
			            Action retryCall;
			            RetryableServiceProxy.stop(key, out canRetry, out retryCall);
			            if (e.Error != null) {
			                Logger.Error(e.Error.ToString());
			                if (canRetry) {
			                    Logger.Info("{0} retry(only once)", key);
			                    RetryableServiceProxy.start(key, retryCall, false);
			                }
			                else {
			                    // A final failure yields ResourceResult.Error and null, so the
			                    // caller has no namespace data.
			                    callback(ResourceResult.Error, null);
			                }
			                return;
			            }
			            // The service status and namespace information are passed on as received.
			            callback(e.status, e.Result);
					}));
			}, true);
		}
		
		private void ServiceProxy_getOutputProfilePCFPathCompleted(object sender, getOutputProfilePCFPathCompletedEventArgs e)
		{
			// Invokes the lambda built in GetOutputProfilePCFPath. As with the other handlers, a
			// UserState of any other type makes the invocation throw.
			var userState = e.UserState as Action<getOutputProfilePCFPathCompletedEventArgs>;
			userState(e);
		}
		#endregion
    }
}
