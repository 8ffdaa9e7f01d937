/*
 * Runs calibration-related print-service operations through this WCF client. Each operation takes
 * one PropDict and answers with a status object, and some also return a PropArray or PropDict
 * payload. A public wrapper packs the PropDict into the operation's request message, an explicit
 * interface member hands that message to base.Channel, and the wrapper unpacks the response
 * fields. Most operations offer a blocking call, a Begin/End pair tied together by one
 * IAsyncResult, and an event-based XxxAsync form. The event-based form chains per-operation
 * delegate fields, built on first use, through ClientBase.InvokeAsync and raises a Completed event
 * carrying the OnEnd results array.
 */
using TalviTec.PPSP.PrintService;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary><para>calibSaveLutFile</para></summary>
        /// <param name="inData"><para>  形式：色補正ファイルProp＋PropDictタイプのProp＋ファイル内容</para></param>
        public void calibSaveLutFileAsync(PropDict inData) {
            // Passes a null userState, so handlers of calibSaveLutFileCompleted see null in
            // UserState. Use the two-argument overload when several calls run at once and the
            // handler must tell them apart.
            this.calibSaveLutFileAsync(inData, null);
        }

        /// <summary><para>calibSaveLutFile</para></summary>
        /// <param name="inData"><para>  形式：色補正ファイルProp＋PropDictタイプのProp＋ファイル内容</para></param>
        public void calibSaveLutFileAsync(PropDict inData, object userState) {
            // The three delegates for this operation are created only while their fields are still
            // null, then kept on the instance. Every later call on the same client reuses the same
            // delegate objects instead of allocating new ones.
            if ((this.onBegincalibSaveLutFileDelegate == null)) {
                // InvokeAsync later calls this begin delegate with the object array built at the
                // end of this method, whose only element is inData.
                this.onBegincalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibSaveLutFile);
            }
            if ((this.onEndcalibSaveLutFileDelegate == null)) {
                // OnEndcalibSaveLutFile turns the finished call into the object array that later
                // appears as Results in the completed event.
                this.onEndcalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibSaveLutFile);
            }
            if ((this.oncalibSaveLutFileCompletedDelegate == null)) {
                // This is a SendOrPostCallback because ClientBase posts completion through the
                // synchronization context captured when InvokeAsync starts. Under a UI context,
                // calibSaveLutFileCompleted is therefore raised on that UI thread rather than on a
                // channel thread.
                this.oncalibSaveLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveLutFileCompleted);
            }
            // Returns at once without waiting for the service. The reply, or an exception thrown
            // while ending the call, reaches the caller only through calibSaveLutFileCompleted,
            // with the exception in Error rather than thrown.
            base.InvokeAsync(this.onBegincalibSaveLutFileDelegate, new object[] {
                        inData}, this.onEndcalibSaveLutFileDelegate, this.oncalibSaveLutFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes. It calls EndcalibSaveLutFile, which returns
        /// the PropDict payload and yields the CmsResResult through an out parameter, then packs
        /// both into one array.
        /// </summary>
        private object[] OnEndcalibSaveLutFile(System.IAsyncResult result) {
            // Gives the status local a default before the out call. EndcalibSaveLutFile overwrites
            // it when it returns normally, and if it throws no array is built, so this default
            // never reaches the results.
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            // The IAsyncResult here is the one produced by the matching begin call, which
            // InvokeAsync supplies; the status comes back through the out argument and the payload
            // as the return value.
            TalviTec.PPSP.PrintService.PropDict outData = this.EndcalibSaveLutFile(result, out retVal);
            // The element order fixes the positions calibSaveLutFileCompletedEventArgs receives
            // through e.Results: status at index 0, payload at index 1. Swapping them changes
            // which value sits at each index for every handler.
            return new object[] {
                    retVal,
                    outData};
        }

        /// <summary>
        /// Invoked through the posted SendOrPostCallback with the InvokeAsyncCompletedEventArgs
        /// that ClientBase built from the OnEnd results, the error, the cancel flag and the user
        /// state.
        /// </summary>
        private void OncalibSaveLutFileCompleted(object state) {
            // With no subscriber the results and any Error are dropped; nothing is rethrown and
            // nothing is logged here.
            if ((this.calibSaveLutFileCompleted != null)) {
                // ClientBase posts an InvokeAsyncCompletedEventArgs as the state, so this direct
                // cast holds on that path; any other object passed in would throw
                // InvalidCastException.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic arguments in the operation-specific type without changing
                // them. When ending the call failed, Results carries no values and the failure
                // shows only in Error, so handlers should look at Error first.
                this.calibSaveLutFileCompleted(this, new calibSaveLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>getCalTargetList</para></summary>
        /// <param name="request"><para>  形式：キャリブレーションターゲットファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetListResponse PrintServicePortType.getCalTargetList(getCalTargetListRequest request) {
            // Blocks until the reply arrives. base.Channel is the proxy ClientBase creates for
            // PrintServicePortType, and channel or fault exceptions pass to the caller unchanged.
            return base.Channel.getCalTargetList(request);
        }
        /// <summary>
        /// <para>getCalTargetList</para>
        /// </summary>
        /// <param name="status"><para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：RES-S-2000<br />
        /// キャリブレーションターゲットファイルリスト取得機能（5-2-1-24）処理失敗時異常終了時エラーコード：RES-S-2020<br />
        /// WSDL,XMLスキーマ入力チェック異常終了時エラーコード：RES-S-HTTP500<br />
        /// キャリブレーションターゲットファイルが一つも存在しない場合：RES-S-2030</para></param>
        /// <returns><para>キャリブレーションターゲットファイルリスト</para></returns>
        public TalviTec.PPSP.PrintService.PropArray getCalTargetList(TalviTec.PPSP.PrintService.PropDict initDict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Builds the request message the channel expects. The caller's PropDict becomes its
            // initDict field, and a null initDict is sent as is with no check here.
            TalviTec.PPSP.PrintService.getCalTargetListRequest inValue = new getCalTargetListRequest();
            inValue.initDict = initDict;
            // The cast is needed because getCalTargetList(getCalTargetListRequest) is an explicit
            // interface member that this class cannot reach by name. It also keeps this public
            // overload from resolving to itself.
            TalviTec.PPSP.PrintService.getCalTargetListResponse retVal = ((PrintServicePortType)(this)).getCalTargetList(inValue);
            // Assigned only after the channel call returns. If that call throws, this line is
            // never reached and the exception leaves the method.
            status = retVal.status;
            // Returns the arry field of the response whatever the status says. Callers must read
            // status to tell a failure apart from an empty or absent list.
            return retVal.arry;
        }

        /// <summary><para>getCalTargetList</para></summary>
        /// <param name="request"><para>  形式：キャリブレーションターゲットファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call on the channel without blocking and returns the channel's
            // IAsyncResult; the channel runs callback when the reply is ready.
            return base.Channel.BegingetCalTargetList(request, callback, asyncState);
        }

        /// <summary>
        /// <para>getCalTargetList</para>
        /// </summary>
        /// <param name="initDict"><para>  形式：キャリブレーションターゲットファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalTargetList(TalviTec.PPSP.PrintService.PropDict initDict, System.AsyncCallback callback, object asyncState) {
            // Packs initDict into a request message the same way the blocking getCalTargetList
            // does, so both styles send an identical message.
            TalviTec.PPSP.PrintService.getCalTargetListRequest inValue = new getCalTargetListRequest();
            inValue.initDict = initDict;
            // Goes through the explicit interface member. The IAsyncResult it returns is the only
            // handle for finishing this call and must be passed to EndgetCalTargetList on this
            // client.
            return ((PrintServicePortType)(this)).BegingetCalTargetList(inValue, callback, asyncState);
        }

        /// <summary><para>getCalTargetList</para></summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetListResponse PrintServicePortType.EndgetCalTargetList(System.IAsyncResult result) {
            // Completes the channel call started with this IAsyncResult, waiting if the reply has
            // not yet arrived; errors from the call are raised here rather than in the Begin
            // method.
            return base.Channel.EndgetCalTargetList(result);
        }

        /// <summary>
        /// <para>getCalTargetList</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <param name="status">
        /// <para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：RES-S-2000<br />
        /// キャリブレーションターゲットファイルリスト取得機能（5-2-1-24）処理失敗時異常終了時エラーコード：RES-S-2020<br />
        /// WSDL,XMLスキーマ入力チェック異常終了時エラーコード：RES-S-HTTP500<br />
        /// キャリブレーションターゲットファイルが一つも存在しない場合：RES-S-2030</para>
        /// </param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetCalTargetList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Unwraps the same two fields as the blocking overload, status into the out parameter
            // and arry as the return value, so both styles are handled alike.
            TalviTec.PPSP.PrintService.getCalTargetListResponse retVal = ((PrintServicePortType)(this)).EndgetCalTargetList(result);
            status = retVal.status;
            return retVal.arry;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. inValues is the array built in getCalTargetListAsync,
        /// whose single element at index 0 is the caller's initDict.
        /// </summary>
        private System.IAsyncResult OnBegingetCalTargetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast succeeds for null, so a null initDict flows into the request. An element of
            // any other type would throw InvalidCastException before the call starts.
            TalviTec.PPSP.PrintService.PropDict initDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCalTargetList(initDict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. The array it returns becomes e.Results, with the
        /// ResourceResult status at index 0 and the PropArray list at index 1.
        /// </summary>
        private object[] OnEndgetCalTargetList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            // The status local needs no initial value here because the out argument is always
            // assigned when EndgetCalTargetList returns normally.
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetCalTargetList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Reached through the posted callback on the captured synchronization context; does
        /// nothing when getCalTargetListCompleted has no handlers.
        /// </summary>
        private void OngetCalTargetListCompleted(object state) {
            if ((this.getCalTargetListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState unchanged, so the order fixed
                // in OnEndgetCalTargetList is exactly what handlers of getCalTargetListCompleted
                // receive.
                this.getCalTargetListCompleted(this, new getCalTargetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>getCalTargetList</para></summary>
        /// <param name="initDict"><para>  形式：キャリブレーションターゲットファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        public void getCalTargetListAsync(PropDict initDict) {
            // Forwards with a null userState.
            this.getCalTargetListAsync(initDict, null);
        }

        /// <summary><para>getCalTargetList</para></summary>
        /// <param name="initDict"><para>  形式：キャリブレーションターゲットファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        public void getCalTargetListAsync(PropDict initDict, object userState) {
            // Same lazy caching as the other XxxAsync methods: each of this operation's three
            // delegate fields is created only while null and then reused on every call.
            if ((this.onBegingetCalTargetListDelegate == null)) {
                this.onBegingetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalTargetList);
            }
            if ((this.onEndgetCalTargetListDelegate == null)) {
                this.onEndgetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalTargetList);
            }
            if ((this.ongetCalTargetListCompletedDelegate == null)) {
                this.ongetCalTargetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetListCompleted);
            }
            // Wraps initDict in a one-element array for OnBegingetCalTargetList and returns before
            // the service answers; the outcome arrives only through getCalTargetListCompleted.
            base.InvokeAsync(this.onBegingetCalTargetListDelegate, new object[] {
                        initDict}, this.onEndgetCalTargetListDelegate, this.ongetCalTargetListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for getCalScanAdjustList. It forwards the request message to
        /// the channel, blocks for the response and lets channel exceptions through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScanAdjustListResponse PrintServicePortType.getCalScanAdjustList(getCalScanAdjustListRequest request) {
            return base.Channel.getCalScanAdjustList(request);
        }

        /// <summary>
        /// <para>getCalScanAdjustList</para>
        /// </summary>
        /// <param name="status"><para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：RES-S-2000<br />
        /// キャリブレーションスキャン調整ファイルリスト取得機能（5-2-1-25）処理失敗時異常終了時エラーコード：RES-S-2020<br />
        /// WSDL,XMLスキーマ入力チェック異常終了時エラーコード：RES-S-HTTP500<br />
        /// キャリブレーションスキャン調整ファイルが一つも存在しない場合場合：RES-S-2040</para></param>
        /// <returns><para>キャリブレーションスキャン調整ファイルリスト</para></returns>
        public TalviTec.PPSP.PrintService.PropArray getCalScanAdjustList(TalviTec.PPSP.PrintService.PropDict initDict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Wraps initDict in a getCalScanAdjustListRequest. The response type differs from the
            // target-list operation, but both carry status and arry fields that are read the same
            // way.
            TalviTec.PPSP.PrintService.getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
            inValue.initDict = initDict;
            // Dispatches through the interface cast, as getCalTargetList does, to reach the
            // explicit member rather than this public overload.
            TalviTec.PPSP.PrintService.getCalScanAdjustListResponse retVal = ((PrintServicePortType)(this)).getCalScanAdjustList(inValue);
            status = retVal.status;
            // Returns whatever arry holds without checking it against status here, so callers must
            // inspect status before trusting the list.
            return retVal.arry;
        }

        /// <summary>
        /// Starts getCalScanAdjustList on the channel without waiting. Pair the returned
        /// IAsyncResult with EndgetCalScanAdjustList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalScanAdjustList(request, callback, asyncState);
        }

        /// <summary>
        /// <para>getCalScanAdjustList</para>
        /// </summary>
        /// <param name="initDict"><para>  形式：キャリブレーションスキャン調整ファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScanAdjustList(TalviTec.PPSP.PrintService.PropDict initDict, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as the blocking call so both styles send identical content.
            TalviTec.PPSP.PrintService.getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
            inValue.initDict = initDict;
            // The IAsyncResult returned here is the only handle for ending this call.
            return ((PrintServicePortType)(this)).BegingetCalScanAdjustList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by BegingetCalScanAdjustList; errors from the service
        /// surface when this runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScanAdjustListResponse PrintServicePortType.EndgetCalScanAdjustList(System.IAsyncResult result) {
            return base.Channel.EndgetCalScanAdjustList(result);
        }

        /// <summary>
        /// <para>getCalScanAdjustList</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <param name="status">
        /// <para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：RES-S-2000<br />
        /// キャリブレーションスキャン調整ファイルリスト取得機能（5-2-1-25）処理失敗時異常終了時エラーコード：RES-S-2020<br />
        /// WSDL,XMLスキーマ入力チェック異常終了時エラーコード：RES-S-HTTP500<br />
        /// キャリブレーションスキャン調整ファイルが一つも存在しない場合場合：RES-S-2040</para>
        /// </param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetCalScanAdjustList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Reads status and arry from the response exactly as the blocking getCalScanAdjustList
            // does.
            TalviTec.PPSP.PrintService.getCalScanAdjustListResponse retVal = ((PrintServicePortType)(this)).EndgetCalScanAdjustList(result);
            status = retVal.status;
            return retVal.arry;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks initDict from index 0 of the array built by
        /// getCalScanAdjustListAsync and starts the call through the public Begin wrapper.
        /// </summary>
        private System.IAsyncResult OnBegingetCalScanAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict initDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCalScanAdjustList(initDict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. It returns the status at index 0 and the PropArray at
        /// index 1, and getCalScanAdjustListCompletedEventArgs receives this array as Results.
        /// </summary>
        private object[] OnEndgetCalScanAdjustList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetCalScanAdjustList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs only through the posted callback. When no handler is attached, the finished call's
        /// results and error go nowhere.
        /// </summary>
        private void OngetCalScanAdjustListCompleted(object state) {
            if ((this.getCalScanAdjustListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the four values through unchanged, so any error from ending the call is
                // seen only in Error on the event arguments.
                this.getCalScanAdjustListCompleted(this, new getCalScanAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>getCalScanAdjustList</para></summary>
        /// <param name="initDict"><para>  形式：キャリブレーションスキャン調整ファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        public void getCalScanAdjustListAsync(PropDict initDict) {
            // Shortcut with no user state; UserState in the completed event will be null.
            this.getCalScanAdjustListAsync(initDict, null);
        }

        /// <summary><para>getCalScanAdjustList</para></summary>
        /// <param name="initDict"><para>  形式：キャリブレーションスキャン調整ファイルリストを扱うProp＋PropDictタイプのProp＋機種名</para></param>
        public void getCalScanAdjustListAsync(PropDict initDict, object userState) {
            // Each delegate field is filled once and then reused by every later
            // getCalScanAdjustListAsync call on this client instance.
            if ((this.onBegingetCalScanAdjustListDelegate == null)) {
                this.onBegingetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalScanAdjustList);
            }
            if ((this.onEndgetCalScanAdjustListDelegate == null)) {
                this.onEndgetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalScanAdjustList);
            }
            if ((this.ongetCalScanAdjustListCompletedDelegate == null)) {
                this.ongetCalScanAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScanAdjustListCompleted);
            }
            // Queues the call through ClientBase and returns at once; results come back only
            // through getCalScanAdjustListCompleted.
            base.InvokeAsync(this.onBegingetCalScanAdjustListDelegate, new object[] {
                        initDict}, this.onEndgetCalScanAdjustListDelegate, this.ongetCalScanAdjustListCompletedDelegate, userState);
        }

        /// <summary><para>getNotifyCalibrationMaster</para></summary>
        /// <param name="request"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse PrintServicePortType.getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request) {
            // Channel call for getNotifyCalibrationMaster. Unlike the list operations, its
            // response carries a CmsResResult status and a PropDict in props.
            return base.Channel.getNotifyCalibrationMaster(request);
        }
        /// <summary>
        /// <para>getNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="status"><para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：CMS-S-2000<br />
        /// 登録キャリブレーション情報ファイル取得機能（5-2-3-3）処理失敗時異常終了時エラーコード：CMS-S-2072<br />
        /// 引数型情報のProp型エラー：CMS-S-2073<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2074<br />
        /// キャリブレーションマスタファイルリスト内のキャリブレーションマスタファイルが見つからない場合：CMS-S-2085<br />
        /// キャリブレーションマスタファイルが一つも存在しない場合：CMS-S-2086<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para></param>
        /// <returns><para>形式：キャリブレーションマスタriselectionコンテキスト型の空情報を扱うPropの配列＋PropDictタイプのProp＋キャリブレーションマスターファイル内容</para></returns>
        public TalviTec.PPSP.PrintService.PropDict getNotifyCalibrationMaster(TalviTec.PPSP.PrintService.PropDict initDict, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Puts initDict into the request message; it is the only field set on the request.
            TalviTec.PPSP.PrintService.getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.initDict = initDict;
            TalviTec.PPSP.PrintService.getNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).getNotifyCalibrationMaster(inValue);
            // The status here is a CmsResResult, not the ResourceResult used by the list
            // operations, so callers must declare the matching type for the out argument.
            status = retVal.status;
            // Returns the props dictionary from the response as received; it is not merged or
            // checked against status here.
            return retVal.props;
        }

        /// <summary><para>getNotifyCalibrationMaster</para></summary>
        /// <param name="request"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getNotifyCalibrationMaster on the channel. Its IAsyncResult
            // must go back to the matching End member.
            return base.Channel.BegingetNotifyCalibrationMaster(request, callback, asyncState);
        }

        /// <summary>
        /// <para>getNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="initDict"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNotifyCalibrationMaster(TalviTec.PPSP.PrintService.PropDict initDict, System.AsyncCallback callback, object asyncState) {
            // Same request building as the blocking overload, with initDict as the only field.
            TalviTec.PPSP.PrintService.getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.initDict = initDict;
            // Hands the request to the explicit Begin member through the interface cast and
            // returns the channel's IAsyncResult.
            return ((PrintServicePortType)(this)).BegingetNotifyCalibrationMaster(inValue, callback, asyncState);
        }

        /// <summary><para>getNotifyCalibrationMaster</para></summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse PrintServicePortType.EndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            // Returns the raw response message for the IAsyncResult from
            // BegingetNotifyCalibrationMaster, waiting if the reply is not in yet.
            return base.Channel.EndgetNotifyCalibrationMaster(result);
        }

        /// <summary>
        /// <para>getNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <param name="status">
        /// <para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：CMS-S-2000<br />
        /// 登録キャリブレーション情報ファイル取得機能（5-2-3-3）処理失敗時異常終了時エラーコード：CMS-S-2072<br />
        /// 引数型情報のProp型エラー：CMS-S-2073<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2074<br />
        /// キャリブレーションマスタファイルリスト内のキャリブレーションマスタファイルが見つからない場合：CMS-S-2085<br />
        /// キャリブレーションマスタファイルが一つも存在しない場合：CMS-S-2086<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para>
        /// </param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetNotifyCalibrationMaster(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Splits the response into the CmsResResult out parameter and the props return value,
            // mirroring the blocking call.
            TalviTec.PPSP.PrintService.getNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).EndgetNotifyCalibrationMaster(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It takes the PropDict at index 0 of the argument array
        /// built by getNotifyCalibrationMasterAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBegingetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict initDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetNotifyCalibrationMaster(initDict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. Index 0 of the results array holds the CmsResResult status
        /// and index 1 the props dictionary.
        /// </summary>
        private object[] OnEndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetNotifyCalibrationMaster(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getNotifyCalibrationMasterCompleted only when it has handlers; otherwise the
        /// finished call is dropped.
        /// </summary>
        private void OngetNotifyCalibrationMasterCompleted(object state) {
            if ((this.getNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Keeps the Results order fixed by OnEndgetNotifyCalibrationMaster and passes
                // Error, Cancelled and UserState through unchanged.
                this.getNotifyCalibrationMasterCompleted(this, new getNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>getNotifyCalibrationMaster</para></summary>
        /// <param name="initDict"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名</para></param>
        public void getNotifyCalibrationMasterAsync(PropDict initDict) {
            // Overload without user state; forwards null.
            this.getNotifyCalibrationMasterAsync(initDict, null);
        }

        /// <summary><para>getNotifyCalibrationMaster</para></summary>
        /// <param name="initDict"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名</para></param>
        public void getNotifyCalibrationMasterAsync(PropDict initDict, object userState) {
            // Creates the begin, end and completion delegates for this operation once and keeps
            // them in fields for later calls.
            if ((this.onBegingetNotifyCalibrationMasterDelegate == null)) {
                this.onBegingetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNotifyCalibrationMaster);
            }
            if ((this.onEndgetNotifyCalibrationMasterDelegate == null)) {
                this.onEndgetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNotifyCalibrationMaster);
            }
            if ((this.ongetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.ongetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNotifyCalibrationMasterCompleted);
            }
            // Starts the queued call with initDict as the only argument and returns immediately.
            base.InvokeAsync(this.onBegingetNotifyCalibrationMasterDelegate, new object[] {
                        initDict}, this.onEndgetNotifyCalibrationMasterDelegate, this.ongetNotifyCalibrationMasterCompletedDelegate, userState);
        }

        /// <summary><para>setNotifyCalibrationMaster</para></summary>
        /// <param name="request"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名＋登録種別＋新キャリブレーションマスターファイルの内容</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse PrintServicePortType.setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request) {
            // Channel call for setNotifyCalibrationMaster. Its request field is named inData
            // rather than initDict.
            return base.Channel.setNotifyCalibrationMaster(request);
        }
        /// <summary>
        /// <para>setNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="status"><para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：CMS-S-2000<br />
        /// キャリブレーションターゲットファイル登録通知機能（5-2-3-1）処理失敗時異常終了時エラーコード：CMS-S-2070<br />
        /// 引数型情報のProp型エラー：CMS-S-2078<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2079<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para></param>
        /// <returns><para>形式：空情報</para></returns>
        public TalviTec.PPSP.PrintService.PropDict setNotifyCalibrationMaster(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Copies the caller's dictionary into the inData field of
            // setNotifyCalibrationMasterRequest, the only field set.
            TalviTec.PPSP.PrintService.setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.setNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).setNotifyCalibrationMaster(inValue);
            // The status is a CmsResResult and is assigned only when the channel call returns
            // without throwing.
            status = retVal.status;
            // The props payload is returned alongside the status even for this writing operation.
            // Callers that need only the outcome can rely on status.
            return retVal.props;
        }

        /// <summary><para>setNotifyCalibrationMaster</para></summary>
        /// <param name="request"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名＋登録種別＋新キャリブレーションマスターファイルの内容</para></param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of setNotifyCalibrationMaster on the channel.
            return base.Channel.BeginsetNotifyCalibrationMaster(request, callback, asyncState);
        }

        /// <summary>
        /// <para>setNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="inData"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名＋登録種別＋新キャリブレーションマスターファイルの内容</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNotifyCalibrationMaster(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as the blocking overload, filling inData.
            TalviTec.PPSP.PrintService.setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.inData = inData;
            // The IAsyncResult returned here must be passed to EndsetNotifyCalibrationMaster on
            // this client to finish the call.
            return ((PrintServicePortType)(this)).BeginsetNotifyCalibrationMaster(inValue, callback, asyncState);
        }

        /// <summary><para>setNotifyCalibrationMaster</para></summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse PrintServicePortType.EndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            // Completes the call begun with this IAsyncResult and returns the raw response;
            // service faults surface here.
            return base.Channel.EndsetNotifyCalibrationMaster(result);
        }

        /// <summary>
        /// <para>setNotifyCalibrationMaster</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <param name="status">
        /// <para>  サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// モデル取得失敗異常終了時エラーコード：CMS-S-2000<br />
        /// キャリブレーションターゲットファイル登録通知機能（5-2-3-1）処理失敗時異常終了時エラーコード：CMS-S-2070<br />
        /// 引数型情報のProp型エラー：CMS-S-2078<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2079<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para>
        /// </param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndsetNotifyCalibrationMaster(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Unpacks the CmsResResult status and the props dictionary, as the blocking
            // setNotifyCalibrationMaster does.
            TalviTec.PPSP.PrintService.setNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).EndsetNotifyCalibrationMaster(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It reads inData from index 0 of the argument array built
        /// by setNotifyCalibrationMasterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetNotifyCalibrationMaster(inData, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. It returns the status at index 0 and props at index 1, the
        /// order setNotifyCalibrationMasterCompletedEventArgs receives in Results.
        /// </summary>
        private object[] OnEndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndsetNotifyCalibrationMaster(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Reached through the posted callback; with no handler on
        /// setNotifyCalibrationMasterCompleted the outcome is discarded.
        /// </summary>
        private void OnsetNotifyCalibrationMasterCompleted(object state) {
            if ((this.setNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the four values unchanged into the operation-specific event arguments.
                this.setNotifyCalibrationMasterCompleted(this, new setNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>setNotifyCalibrationMaster</para></summary>
        /// <param name="inData"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名＋登録種別＋新キャリブレーションマスターファイルの内容</para></param>
        public void setNotifyCalibrationMasterAsync(PropDict inData) {
            // Forwards with a null userState.
            this.setNotifyCalibrationMasterAsync(inData, null);
        }

        /// <summary><para>setNotifyCalibrationMaster</para></summary>
        /// <param name="inData"><para>  形式：Prop（登録キャリブレーション情報ファイル型）＋対象型情報＋機種名＋登録種別＋新キャリブレーションマスターファイルの内容</para></param>
        public void setNotifyCalibrationMasterAsync(PropDict inData, object userState) {
            // Lazily creates and caches this operation's three delegates, as the other XxxAsync
            // methods do.
            if ((this.onBeginsetNotifyCalibrationMasterDelegate == null)) {
                this.onBeginsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetNotifyCalibrationMaster);
            }
            if ((this.onEndsetNotifyCalibrationMasterDelegate == null)) {
                this.onEndsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetNotifyCalibrationMaster);
            }
            if ((this.onsetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.onsetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNotifyCalibrationMasterCompleted);
            }
            // Queues the write through ClientBase and returns before the service answers; the
            // outcome arrives only through setNotifyCalibrationMasterCompleted.
            base.InvokeAsync(this.onBeginsetNotifyCalibrationMasterDelegate, new object[] {
                        inData}, this.onEndsetNotifyCalibrationMasterDelegate, this.onsetNotifyCalibrationMasterCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for delUICalibLutFile. The response has a single result field and no
        /// payload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse PrintServicePortType.delUICalibLutFile(delUICalibLutFileRequest request) {
            return base.Channel.delUICalibLutFile(request);
        }

        /// <summary>
        /// <para>delUICalibLutFile</para>
        /// </summary>
        /// <returns><para>サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// 色補正ファイル削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// 色補正ファイル削除失敗時エラーコード（CM）：CMS-S-2050<br />
        /// 引数型情報のProp型エラー：CMS-S-2060<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2061<br />
        /// クライアント系リソース未確保エラー（RM）：RES-S-1001<br />
        /// クライアント系リソース未起動エラー（RM）：RES-S-1002<br />
        /// クライアント系リソース未割当エラー（RM）：RES-S-1003<br />
        /// クライアント系リソース割当不足エラー（RM）：RES-S-1004<br />
        /// サーバ系リソース未確保エラー（RM）：RES-S-1011<br />
        /// サーバ系リソース未起動エラー（RM）：RES-S-1012<br />
        /// サーバ系リソース未割当エラー（RM）：RES-S-1013<br />
        /// サーバ系リソース割当不足エラー（RM）：RES-S-1014<br />
        /// クライアント系リソース待ち行列溢れエラー（RM）：RES-S-1021<br />
        /// サーバ系リソース待ち行列溢れエラー（RM）：RES-S-1022<br />
        /// サーバ系リソース待ち行列取消エラー（RM）：RES-S-1023<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500（CM）、RES-S-HTTP500（RM）</para></returns>
        public TalviTec.PPSP.PrintService.CmsResResult delUICalibLutFile(TalviTec.PPSP.PrintService.PropDict dict) {
            // Wraps the caller's dictionary in the dict field of delUICalibLutFileRequest.
            TalviTec.PPSP.PrintService.delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.delUICalibLutFileResponse retVal = ((PrintServicePortType)(this)).delUICalibLutFile(inValue);
            // Returns only the CmsResResult. With no out parameter, success or failure is read
            // from this value alone, or from an exception thrown by the channel.
            return retVal.result;
        }

        /// <summary>
        /// Non-blocking start of delUICalibLutFile on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibLutFile(request, callback, asyncState);
        }

        /// <summary>
        /// <para>delUICalibLutFile</para>
        /// </summary>
        /// <param name="dict"><para>UIキャリブレーション色補正ファイル名</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibLutFile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Same request as the blocking overload, with dict as the only field.
            TalviTec.PPSP.PrintService.delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.dict = dict;
            // Returns the channel's IAsyncResult, the handle EnddelUICalibLutFile needs.
            return ((PrintServicePortType)(this)).BegindelUICalibLutFile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call for this IAsyncResult and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse PrintServicePortType.EnddelUICalibLutFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibLutFile(result);
        }

        /// <summary>
        /// <para>delUICalibLutFile</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <returns>
        /// <para>  正常終了：ResStsOk<br />
        /// 異常終了<br />
        /// ・CM<br />
        /// 色補正ファイル削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// 色補正ファイル削除失敗時エラーコード（CM）：CMS-S-2050<br />
        /// 引数型情報のProp型エラー：CMS-S-2060<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2061<br />
        /// ・RM<br />
        /// クライアント系リソース未確保エラー（RM）：RES-S-1001<br />
        /// クライアント系リソース未起動エラー（RM）：RES-S-1002<br />
        /// クライアント系リソース未割当エラー（RM）：RES-S-1003<br />
        /// クライアント系リソース割当不足エラー（RM）：RES-S-1004<br />
        /// サーバ系リソース未確保エラー（RM）：RES-S-1011<br />
        /// サーバ系リソース未起動エラー（RM）：RES-S-1012<br />
        /// サーバ系リソース未割当エラー（RM）：RES-S-1013<br />
        /// サーバ系リソース割当不足エラー（RM）：RES-S-1014<br />
        /// クライアント系リソース待ち行列溢れエラー（RM）：RES-S-1021<br />
        /// サーバ系リソース待ち行列溢れエラー（RM）：RES-S-1022<br />
        /// サーバ系リソース待ち行列取消エラー（RM）：RES-S-1023<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500（CM）、RES-S-HTTP500（RM）</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EnddelUICalibLutFile(System.IAsyncResult result) {
            // Returns the result field of the response; a channel or service fault is thrown from
            // the End call above instead.
            TalviTec.PPSP.PrintService.delUICalibLutFileResponse retVal = ((PrintServicePortType)(this)).EnddelUICalibLutFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It reads dict from index 0 of the array built by
        /// delUICalibLutFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegindelUICalibLutFile(dict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. Its results array has one element, the CmsResResult at
        /// index 0, unlike the two-element arrays of the list and master operations.
        /// </summary>
        private object[] OnEnddelUICalibLutFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EnddelUICalibLutFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises delUICalibLutFileCompleted only when handlers are attached.
        /// </summary>
        private void OndelUICalibLutFileCompleted(object state) {
            if ((this.delUICalibLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState through unchanged; on failure the
                // error is available only in Error.
                this.delUICalibLutFileCompleted(this, new delUICalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>delUICalibLutFile</para></summary>
        /// <param name="dict"><para>  形式：UIキャリブレーション色補正ファイル名</para></param>
        public void delUICalibLutFileAsync(PropDict dict) {
            // Forwards with a null userState.
            this.delUICalibLutFileAsync(dict, null);
        }

        /// <summary><para>delUICalibLutFile</para></summary>
        /// <param name="dict"><para>  形式：UIキャリブレーション色補正ファイル名</para></param>
        public void delUICalibLutFileAsync(PropDict dict, object userState) {
            // Creates this operation's three delegates on first use and reuses them afterwards.
            if ((this.onBegindelUICalibLutFileDelegate == null)) {
                this.onBegindelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibLutFile);
            }
            if ((this.onEnddelUICalibLutFileDelegate == null)) {
                this.onEnddelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibLutFile);
            }
            if ((this.ondelUICalibLutFileCompletedDelegate == null)) {
                this.ondelUICalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibLutFileCompleted);
            }
            // Starts the delete through ClientBase with dict as the only argument and returns at
            // once.
            base.InvokeAsync(this.onBegindelUICalibLutFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibLutFileDelegate, this.ondelUICalibLutFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for delCalibLutInfo. The response carries only a result field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse PrintServicePortType.delCalibLutInfo(delCalibLutInfoRequest request) {
            return base.Channel.delCalibLutInfo(request);
        }

        /// <summary>
        /// <para>delCalibLutInfo</para>
        /// </summary>
        /// <returns><para>サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// キャリブレーション色補正情報削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// キャリブレーション色補正情報削除失敗時エラーコード（CM）：CMS-S-2048<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2059<br />
        /// クライアント系リソース未確保エラー（RM）：RES-S-1001<br />
        /// クライアント系リソース未起動エラー（RM）：RES-S-1002<br />
        /// クライアント系リソース未割当エラー（RM）：RES-S-1003<br />
        /// クライアント系リソース割当不足エラー（RM）：RES-S-1004<br />
        /// サーバ系リソース未確保エラー（RM）：RES-S-1011<br />
        /// サーバ系リソース未起動エラー（RM）：RES-S-1012<br />
        /// サーバ系リソース未割当エラー（RM）：RES-S-1013<br />
        /// サーバ系リソース割当不足エラー（RM）：RES-S-1014<br />
        /// クライアント系リソース待ち行列溢れエラー（RM）：RES-S-1021<br />
        /// サーバ系リソース待ち行列溢れエラー（RM）：RES-S-1022<br />
        /// サーバ系リソース待ち行列取消エラー（RM）：RES-S-1023<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500（CM）、RES-S-HTTP500（RM）</para></returns>
        public TalviTec.PPSP.PrintService.ResourceResult delCalibLutInfo(TalviTec.PPSP.PrintService.PropDict dict) {
            // Wraps the caller's dictionary in the dict field of delCalibLutInfoRequest.
            TalviTec.PPSP.PrintService.delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.delCalibLutInfoResponse retVal = ((PrintServicePortType)(this)).delCalibLutInfo(inValue);
            // Returns a ResourceResult, not the CmsResResult used by delUICalibLutFile, so callers
            // must use the type declared on this method.
            return retVal.result;
        }

        /// <summary>
        /// Non-blocking start of delCalibLutInfo on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelCalibLutInfo(request, callback, asyncState);
        }

        /// <summary>
        /// <para>delCalibLutInfo</para>
        /// </summary>
        /// <param name="dict"><para>キャリブレーション色補正制御情報</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalibLutInfo(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as the blocking overload.
            TalviTec.PPSP.PrintService.delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.dict = dict;
            // Returns the channel's IAsyncResult for EnddelCalibLutInfo.
            return ((PrintServicePortType)(this)).BegindelCalibLutInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the call begun with this IAsyncResult; service faults are raised here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse PrintServicePortType.EnddelCalibLutInfo(System.IAsyncResult result) {
            return base.Channel.EnddelCalibLutInfo(result);
        }

        /// <summary>
        /// <para>delCalibLutInfo</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <returns>
        /// <para>  正常終了：ResStsOk<br />
        /// 異常終了<br />
        /// ・CM<br />
        /// キャリブレーション色補正情報削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// キャリブレーション色補正情報削除失敗時エラーコード（CM）：CMS-S-2048<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2059<br />
        /// ・RM<br />
        /// クライアント系リソース未確保エラー（RM）：RES-S-1001<br />
        /// クライアント系リソース未起動エラー（RM）：RES-S-1002<br />
        /// クライアント系リソース未割当エラー（RM）：RES-S-1003<br />
        /// クライアント系リソース割当不足エラー（RM）：RES-S-1004<br />
        /// サーバ系リソース未確保エラー（RM）：RES-S-1011<br />
        /// サーバ系リソース未起動エラー（RM）：RES-S-1012<br />
        /// サーバ系リソース未割当エラー（RM）：RES-S-1013<br />
        /// サーバ系リソース割当不足エラー（RM）：RES-S-1014<br />
        /// クライアント系リソース待ち行列溢れエラー（RM）：RES-S-1021<br />
        /// サーバ系リソース待ち行列溢れエラー（RM）：RES-S-1022<br />
        /// サーバ系リソース待ち行列取消エラー（RM）：RES-S-1023<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500（CM）、RES-S-HTTP500（RM）</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddelCalibLutInfo(System.IAsyncResult result) {
            // Fetches the raw response for this IAsyncResult.
            TalviTec.PPSP.PrintService.delCalibLutInfoResponse retVal = ((PrintServicePortType)(this)).EnddelCalibLutInfo(result);
            // Returns the ResourceResult from the result field, matching the blocking overload.
            return retVal.result;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It reads dict from index 0 of the array built by
        /// delCalibLutInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelCalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegindelCalibLutInfo(dict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. It returns a one-element array with the ResourceResult at
        /// index 0.
        /// </summary>
        private object[] OnEnddelCalibLutInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddelCalibLutInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the posted callback and does nothing without handlers on
        /// delCalibLutInfoCompleted.
        /// </summary>
        private void OndelCalibLutInfoCompleted(object state) {
            if ((this.delCalibLutInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the four values unchanged into delCalibLutInfoCompletedEventArgs.
                this.delCalibLutInfoCompleted(this, new delCalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>delCalibLutInfo</para></summary>
        /// <param name="dict"><para>  形式：キャリブレーション色補正制御情報</para></param>
        public void delCalibLutInfoAsync(PropDict dict) {
            // Forwards with a null userState.
            this.delCalibLutInfoAsync(dict, null);
        }

        /// <summary><para>delCalibLutInfo</para></summary>
        /// <param name="dict"><para>  形式：キャリブレーション色補正制御情報</para></param>
        public void delCalibLutInfoAsync(PropDict dict, object userState) {
            // Same lazy delegate caching as the other operations.
            if ((this.onBegindelCalibLutInfoDelegate == null)) {
                this.onBegindelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelCalibLutInfo);
            }
            if ((this.onEnddelCalibLutInfoDelegate == null)) {
                this.onEnddelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelCalibLutInfo);
            }
            if ((this.ondelCalibLutInfoCompletedDelegate == null)) {
                this.ondelCalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalibLutInfoCompleted);
            }
            // Queues the call and returns; the result arrives only through
            // delCalibLutInfoCompleted.
            base.InvokeAsync(this.onBegindelCalibLutInfoDelegate, new object[] {
                        dict}, this.onEnddelCalibLutInfoDelegate, this.ondelCalibLutInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for delUICalibTargetFile. The response carries a single result field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse PrintServicePortType.delUICalibTargetFile(delUICalibTargetFileRequest request) {
            return base.Channel.delUICalibTargetFile(request);
        }

        /// <summary>
        /// <para>delUICalibTargetFile</para>
        /// </summary>
        /// <returns><para>サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// キャリブレーションターゲットファイル削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// キャリブレーションターゲットファイル削除失敗時エラーコード（CM）：CMS-S-2052<br />
        /// 引数型情報のProp型エラー：CMS-S-2062<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2063<br />
        /// 単一キャリブレーションターゲットファイル削除指示にあるキャリブレーションターゲットファイルがキャリブレーションターゲットリストにない場合：CMS-S-2071<br />
        /// 単一キャリブレーションターゲットファイル削除指示にあるキャリブレーションターゲットファイルが不正値の場合：CMS-S-2072<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para></returns>
        public TalviTec.PPSP.PrintService.CmsResResult delUICalibTargetFile(TalviTec.PPSP.PrintService.PropDict dict) {
            // Puts the caller's dictionary into the dict field of the request.
            TalviTec.PPSP.PrintService.delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.delUICalibTargetFileResponse retVal = ((PrintServicePortType)(this)).delUICalibTargetFile(inValue);
            // Returns the CmsResResult from the response, with no payload; exceptions from the
            // channel leave the method before this line.
            return retVal.result;
        }

        /// <summary>
        /// Non-blocking start of delUICalibTargetFile on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibTargetFile(request, callback, asyncState);
        }

        /// <summary>
        /// <para>delUICalibTargetFile</para>
        /// </summary>
        /// <param name="dict"><para>キャリブレーションターゲットファイル名</para></param>
        /// <param name="callback"><para>  The <see cref="T:System.AsyncCallback" />
        ///             delegate.</para></param>
        /// <param name="asyncState"><para>  A user-supplied asynchronous state object.</para></param>
        /// <returns>
        /// <para>The result of the asynchronous operation.</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibTargetFile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as the blocking overload.
            TalviTec.PPSP.PrintService.delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.dict = dict;
            // Returns the IAsyncResult that EnddelUICalibTargetFile requires.
            return ((PrintServicePortType)(this)).BegindelUICalibTargetFile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the call for this IAsyncResult and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse PrintServicePortType.EnddelUICalibTargetFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibTargetFile(result);
        }

        /// <summary>
        /// <para>delUICalibTargetFile</para>
        /// </summary>
        /// <param name="result">
        /// <para>The result returned from the asynchronous operation.</para>
        /// </param>
        /// <returns>
        /// <para>  正常終了：ResStsOk<br />
        /// 異常終了<br />
        /// ・CM<br />
        /// キャリブレーションターゲットファイル削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// キャリブレーションターゲットファイル削除失敗時エラーコード（CM）：CMS-S-2052<br />
        /// 引数型情報のProp型エラー：CMS-S-2062<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2063<br />
        /// 単一キャリブレーションターゲットファイル削除指示にあるキャリブレーションターゲットファイルがキャリブレーションターゲットリストにない場合：CMS-S-2071<br />
        /// 単一キャリブレーションターゲットファイル削除指示にあるキャリブレーションターゲットファイルが不正値の場合：CMS-S-2072<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para>
        /// </returns>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EnddelUICalibTargetFile(System.IAsyncResult result) {
            // Fetches the response; any fault from the service is thrown here.
            TalviTec.PPSP.PrintService.delUICalibTargetFileResponse retVal = ((PrintServicePortType)(this)).EnddelUICalibTargetFile(result);
            // Returns the CmsResResult, as the blocking overload does.
            return retVal.result;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It reads dict from index 0 of the array built by
        /// delUICalibTargetFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegindelUICalibTargetFile(dict, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. It returns a single-element array holding the
        /// CmsResResult.
        /// </summary>
        private object[] OnEnddelUICalibTargetFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EnddelUICalibTargetFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises delUICalibTargetFileCompleted only when it has handlers; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OndelUICalibTargetFileCompleted(object state) {
            if ((this.delUICalibTargetFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the results and status values through unchanged.
                this.delUICalibTargetFileCompleted(this, new delUICalibTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary><para>delUICalibTargetFile</para></summary>
        /// <param name="dict"><para>  形式：キャリブレーションターゲットファイル名</para></param>
        public void delUICalibTargetFileAsync(PropDict dict) {
            // Forwards with a null userState.
            this.delUICalibTargetFileAsync(dict, null);
        }

        /// <summary><para>delUICalibTargetFile</para></summary>
        /// <param name="dict"><para>  形式：キャリブレーションターゲットファイル名</para></param>
        public void delUICalibTargetFileAsync(PropDict dict, object userState) {
            // Creates and caches the three delegates for this operation on first use.
            if ((this.onBegindelUICalibTargetFileDelegate == null)) {
                this.onBegindelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibTargetFile);
            }
            if ((this.onEnddelUICalibTargetFileDelegate == null)) {
                this.onEnddelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibTargetFile);
            }
            if ((this.ondelUICalibTargetFileCompletedDelegate == null)) {
                this.ondelUICalibTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibTargetFileCompleted);
            }
            // Starts the call through ClientBase with dict as the only argument and returns at
            // once.
            base.InvokeAsync(this.onBegindelUICalibTargetFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibTargetFileDelegate, this.ondelUICalibTargetFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for delUICalibScanAdjustFile. It blocks for the response and lets channel
        /// exceptions through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse PrintServicePortType.delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request) {
            return base.Channel.delUICalibScanAdjustFile(request);
        }

        /// <summary>
        /// <para>delUICalibScanAdjustFile</para>
        /// </summary>
        /// <returns><para>サービス正常終了：ResStsOk　サービス処理異常終了：ResStsNg<br />
        /// キャリブレーションスキャン調整ファイル削除成功時エラーコード（CM）：CMS-S-1000<br />
        /// キャリブレーションスキャン調整ファイル削除失敗時エラーコード（CM）：CMS-S-2054<br />
        /// 引数型情報のProp型エラー：CMS-S-2066<br />
        /// 引数型情報のPropDict型エラー：CMS-S-2067<br />
        /// 単一キャリブレーションスキャン調整ファイル削除指示にあるキャリブレーションスキャン調整ファイルがキャリブレーションスキャン調整リストにない場合：CMS-S-2076<br />
        /// 単一キャリブレーションスキャン調整ファイル削除指示にあるキャリブレーションスキャン調整ファイルが不正値の場合：CMS-S-2077<br />
        /// WSDL,XMLスキーマ入力チェックに失敗した場合異常終了時エラーコード：CMS-S-HTTP500</para></returns>
        public TalviTec.PPSP.PrintService.ResourceResult delUICalibScanAdjustFile(TalviTec.PPSP.PrintService.PropDict dict) {
            // Wraps the caller's dictionary in the dict field of delUICalibScanAdjustFileRequest.
            TalviTec.PPSP.PrintService.delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.dict = dict;
            // Dispatches through the interface cast to reach the explicit member above.
            TalviTec.PPSP.PrintService.delUICalibScanAdjustFileResponse retVal = ((PrintServicePortType)(this)).delUICalibScanAdjustFile(inValue);
            // Returns the result field as a ResourceResult, the type this public method declares.
            return retVal.result;
        }
    }
}
