/*
 * Client-side proxy methods for a group of calibration and output-profile operations of the print
 * service, each offered in three call styles over one WCF channel. For each operation, an explicit
 * interface member passes a wrapped request message straight to base.Channel. A public overload
 * builds that request from a PropDict and unwraps the response fields into a return value and out
 * or ref parameters, and a Begin/End pair does the same for the asynchronous programming model.
 * The event-based XxxAsync methods sit on top: they cache three delegates in fields and hand them,
 * with a one-element argument array, to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin
 * adapter, calls the OnEnd adapter when the channel finishes, packs its object array into
 * InvokeAsyncCompletedEventArgs and posts the OnXxxCompleted callback, which raises the matching
 * Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Windows;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts getOutputProfilePath without blocking and returns at once. The outcome arrives
        /// only through the handler that OngetOutputProfilePathCompleted raises, and userState is
        /// handed back unchanged in the event args so a caller running several requests at once can
        /// tell them apart.
        /// </summary>
        public void getOutputProfilePathAsync(PropDict props, object userState) {
            // Each of the three delegates is built on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetOutputProfilePathDelegate == null)) {
                this.onBegingetOutputProfilePathDelegate = new BeginOperationDelegate(this.OnBegingetOutputProfilePath);
            }
            if ((this.onEndgetOutputProfilePathDelegate == null)) {
                this.onEndgetOutputProfilePathDelegate = new EndOperationDelegate(this.OnEndgetOutputProfilePath);
            }
            if ((this.ongetOutputProfilePathCompletedDelegate == null)) {
                this.ongetOutputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePathCompleted);
            }
            // props travels in a one-element object array because InvokeAsync passes arguments
            // untyped; OnBegingetOutputProfilePath reads it back from index 0.
            base.InvokeAsync(this.onBegingetOutputProfilePathDelegate, new object[] {
                        props}, this.onEndgetOutputProfilePathDelegate, this.ongetOutputProfilePathCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract member. It takes the wrapped request message and
        /// forwards it to the channel unchanged. Because it is explicit, it can be reached only
        /// through a PrintServicePortType reference, which is why the public overload below casts
        /// this. The Advanced attribute lets editors hide it from member lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        exportOutputProfileResponse PrintServicePortType.exportOutputProfile(exportOutputProfileRequest request) {
            // A communication failure or a fault returned by the service surfaces here as an
            // exception thrown from the channel call, and the public wrapper below does not catch
            // it.
            return base.Channel.exportOutputProfile(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the service replies. It builds the request message
        /// from dict, routes it through the explicit member above and returns only the response's
        /// result field; nothing else in the response is exposed to the caller.
        /// </summary>
        public ResourceResult exportOutputProfile(PropDict dict) {
            exportOutputProfileRequest inValue = new exportOutputProfileRequest();
            inValue.dict = dict;
            // The cast selects the explicit interface member. Without it the call would resolve
            // against the public overloads, which take a PropDict, and would not compile because
            // inValue is a request message.
            exportOutputProfileResponse retVal = ((PrintServicePortType)(this)).exportOutputProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous send and returns at once. callback runs when the reply
        /// is ready, and asyncState comes back on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportOutputProfile(exportOutputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportOutputProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportOutputProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            exportOutputProfileRequest inValue = new exportOutputProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginexportOutputProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        exportOutputProfileResponse PrintServicePortType.EndexportOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndexportOutputProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndexportOutputProfile(System.IAsyncResult result) {
            exportOutputProfileResponse retVal = ((PrintServicePortType)(this)).EndexportOutputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync needs. Index 0 always
        /// holds the PropDict because exportOutputProfileAsync packs exactly one element. A null
        /// dict passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginexportOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginexportOutputProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The single result is boxed into an array,
        /// which InvokeAsync stores as e.Results for the completion callback.
        /// </summary>
        private object[] OnEndexportOutputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that InvokeAsync posts, on the
        /// synchronization context captured when the call started, such as a UI thread. With no
        /// handler attached, the result and any Error are dropped without notice.
        /// </summary>
        private void OnexportOutputProfileCompleted(object state) {
            if ((this.exportOutputProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type. On a failed call the exception caught while ending the operation
                // arrives in Error instead of being thrown to the caller.
                this.exportOutputProfileCompleted(this, new exportOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot use the state to
        /// tell concurrent exportOutputProfile calls apart.
        /// </summary>
        public void exportOutputProfileAsync(PropDict dict) {
            this.exportOutputProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate set-up as getOutputProfilePathAsync. It returns immediately
        /// and reports only through exportOutputProfileCompleted.
        /// </summary>
        public void exportOutputProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginexportOutputProfileDelegate == null)) {
                this.onBeginexportOutputProfileDelegate = new BeginOperationDelegate(this.OnBeginexportOutputProfile);
            }
            if ((this.onEndexportOutputProfileDelegate == null)) {
                this.onEndexportOutputProfileDelegate = new EndOperationDelegate(this.OnEndexportOutputProfile);
            }
            if ((this.onexportOutputProfileCompletedDelegate == null)) {
                this.onexportOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportOutputProfileCompleted);
            }
            base.InvokeAsync(this.onBeginexportOutputProfileDelegate, new object[] {
                        dict}, this.onEndexportOutputProfileDelegate, this.onexportOutputProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        printOutputProfileChartResponse PrintServicePortType.printOutputProfileChart(printOutputProfileChartRequest request) {
            return base.Channel.printOutputProfileChart(request);
        }
        
        /// <summary>
        /// props is passed by ref because the reply supplies a dictionary that replaces the one
        /// sent. For example, a caller that passes dictionary A finds its variable holding the
        /// response's props afterwards, and status comes back as the return value. Whatever the
        /// reply holds for props, null included, overwrites the caller's reference.
        /// </summary>
        public ResourceResult printOutputProfileChart(ref PropDict props) {
            printOutputProfileChartRequest inValue = new printOutputProfileChartRequest();
            inValue.props = props;
            printOutputProfileChartResponse retVal = ((PrintServicePortType)(this)).printOutputProfileChart(inValue);
            // Assigned before the return so the caller's variable is updated even though only
            // status is returned.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintOutputProfileChart(printOutputProfileChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintOutputProfileChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintOutputProfileChart(PropDict props, System.AsyncCallback callback, object asyncState) {
            printOutputProfileChartRequest inValue = new printOutputProfileChartRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginprintOutputProfileChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        printOutputProfileChartResponse PrintServicePortType.EndprintOutputProfileChart(System.IAsyncResult result) {
            return base.Channel.EndprintOutputProfileChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndprintOutputProfileChart(System.IAsyncResult result, out ResourceResult status) {
            printOutputProfileChartResponse retVal = ((PrintServicePortType)(this)).EndprintOutputProfileChart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginprintOutputProfileChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginprintOutputProfileChart(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and props at index 1. Code reading e.Results by index depends on
        /// these positions, so reordering them would swap the two values.
        /// </summary>
        private object[] OnEndprintOutputProfileChart(System.IAsyncResult result) {
            ResourceResult status;
            PropDict propDict = this.EndprintOutputProfileChart(result, out status);
            return new object[] {
                    status,
                    propDict};
        }
        
        /// <summary>
        /// Same completion path as OnexportOutputProfileCompleted, but it raises
        /// printOutputProfileChartCompleted.
        /// </summary>
        private void OnprintOutputProfileChartCompleted(object state) {
            if ((this.printOutputProfileChartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printOutputProfileChartCompleted(this, new printOutputProfileChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printOutputProfileChartAsync(PropDict props) {
            this.printOutputProfileChartAsync(props, null);
        }
        
        /// <summary>
        /// Starts the chart print without blocking. The caller's own props variable is never
        /// updated on this path; the new dictionary is delivered only inside the completed event
        /// args.
        /// </summary>
        public void printOutputProfileChartAsync(PropDict props, object userState) {
            if ((this.onBeginprintOutputProfileChartDelegate == null)) {
                this.onBeginprintOutputProfileChartDelegate = new BeginOperationDelegate(this.OnBeginprintOutputProfileChart);
            }
            if ((this.onEndprintOutputProfileChartDelegate == null)) {
                this.onEndprintOutputProfileChartDelegate = new EndOperationDelegate(this.OnEndprintOutputProfileChart);
            }
            if ((this.onprintOutputProfileChartCompletedDelegate == null)) {
                this.onprintOutputProfileChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintOutputProfileChartCompleted);
            }
            base.InvokeAsync(this.onBeginprintOutputProfileChartDelegate, new object[] {
                        props}, this.onEndprintOutputProfileChartDelegate, this.onprintOutputProfileChartCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibFileListResponse PrintServicePortType.getCalibFileList(getCalibFileListRequest request) {
            return base.Channel.getCalibFileList(request);
        }
        
        /// <summary>
        /// Returns the PropArray from the reply and reports status through the out parameter. Both
        /// values come straight from the same response, and the array is returned whatever status
        /// says, so callers should check status before relying on the array.
        /// </summary>
        public PropArray getCalibFileList(PropDict initDict, out ResourceResult status) {
            getCalibFileListRequest inValue = new getCalibFileListRequest();
            inValue.initDict = initDict;
            getCalibFileListResponse retVal = ((PrintServicePortType)(this)).getCalibFileList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibFileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibFileList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getCalibFileListRequest inValue = new getCalibFileListRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetCalibFileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibFileListResponse PrintServicePortType.EndgetCalibFileList(System.IAsyncResult result) {
            return base.Channel.EndgetCalibFileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EndgetCalibFileList(System.IAsyncResult result, out ResourceResult status) {
            getCalibFileListResponse retVal = ((PrintServicePortType)(this)).EndgetCalibFileList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        /// <summary>
        /// Unpacks initDict from index 0, where getCalibFileListAsync placed it, and starts the
        /// call through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetCalibFileList(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the array at index 1, following the same order used by the
        /// other two-value operations.
        /// </summary>
        private object[] OnEndgetCalibFileList(System.IAsyncResult result) {
            ResourceResult status;
            PropArray propArray = this.EndgetCalibFileList(result, out status);
            return new object[] {
                    status,
                    propArray};
        }
        
        /// <summary>
        /// Raises getCalibFileListCompleted only when a handler is attached, wrapping the posted
        /// results in the operation's own args type.
        /// </summary>
        private void OngetCalibFileListCompleted(object state) {
            if ((this.getCalibFileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCalibFileListCompleted(this, new getCalibFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCalibFileListAsync(PropDict initDict) {
            this.getCalibFileListAsync(initDict, null);
        }
        
        /// <summary>
        /// Event-based form of getCalibFileList. Its three delegate fields are separate from those
        /// of every other operation, so calls for different operations never share callbacks.
        /// </summary>
        public void getCalibFileListAsync(PropDict initDict, object userState) {
            if ((this.onBegingetCalibFileListDelegate == null)) {
                this.onBegingetCalibFileListDelegate = new BeginOperationDelegate(this.OnBegingetCalibFileList);
            }
            if ((this.onEndgetCalibFileListDelegate == null)) {
                this.onEndgetCalibFileListDelegate = new EndOperationDelegate(this.OnEndgetCalibFileList);
            }
            if ((this.ongetCalibFileListCompletedDelegate == null)) {
                this.ongetCalibFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibFileListDelegate, new object[] {
                        initDict}, this.onEndgetCalibFileListDelegate, this.ongetCalibFileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getUICalibLutInfoResponse PrintServicePortType.getUICalibLutInfo(getUICalibLutInfoRequest request) {
            return base.Channel.getUICalibLutInfo(request);
        }
        
        /// <summary>
        /// Sends dict and returns the reply's props, with status as an out parameter. Unlike
        /// printOutputProfileChart, the caller's dict variable is left as it was.
        /// </summary>
        public PropDict getUICalibLutInfo(PropDict dict, out ResourceResult status) {
            getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
            inValue.dict = dict;
            getUICalibLutInfoResponse retVal = ((PrintServicePortType)(this)).getUICalibLutInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUICalibLutInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUICalibLutInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetUICalibLutInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getUICalibLutInfoResponse PrintServicePortType.EndgetUICalibLutInfo(System.IAsyncResult result) {
            return base.Channel.EndgetUICalibLutInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetUICalibLutInfo(System.IAsyncResult result, out ResourceResult status) {
            getUICalibLutInfoResponse retVal = ((PrintServicePortType)(this)).EndgetUICalibLutInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// InvokeAsync adapter that reads dict from index 0 and forwards it with the callback and
        /// state.
        /// </summary>
        private System.IAsyncResult OnBegingetUICalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetUICalibLutInfo(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status first and props second for the completion callback.
        /// </summary>
        private object[] OnEndgetUICalibLutInfo(System.IAsyncResult result) {
            ResourceResult status;
            PropDict propDict = this.EndgetUICalibLutInfo(result, out status);
            return new object[] {
                    status,
                    propDict};
        }
        
        /// <summary>
        /// Raises getUICalibLutInfoCompleted when a handler is attached. Without one, the result
        /// and any error are lost.
        /// </summary>
        private void OngetUICalibLutInfoCompleted(object state) {
            if ((this.getUICalibLutInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUICalibLutInfoCompleted(this, new getUICalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUICalibLutInfoAsync(PropDict dict) {
            this.getUICalibLutInfoAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based start of getUICalibLutInfo, with the same lazy caching of its three
        /// delegates.
        /// </summary>
        public void getUICalibLutInfoAsync(PropDict dict, object userState) {
            if ((this.onBegingetUICalibLutInfoDelegate == null)) {
                this.onBegingetUICalibLutInfoDelegate = new BeginOperationDelegate(this.OnBegingetUICalibLutInfo);
            }
            if ((this.onEndgetUICalibLutInfoDelegate == null)) {
                this.onEndgetUICalibLutInfoDelegate = new EndOperationDelegate(this.OnEndgetUICalibLutInfo);
            }
            if ((this.ongetUICalibLutInfoCompletedDelegate == null)) {
                this.ongetUICalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibLutInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetUICalibLutInfoDelegate, new object[] {
                        dict}, this.onEndgetUICalibLutInfoDelegate, this.ongetUICalibLutInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibInitDataResponse PrintServicePortType.getCalibInitData(getCalibInitDataRequest request) {
            return base.Channel.getCalibInitData(request);
        }
        
        /// <summary>
        /// Synchronous fetch of initial calibration data. initDict goes out in the request, and the
        /// reply's props and status come back.
        /// </summary>
        public PropDict getCalibInitData(PropDict initDict, out CmsResResult status) {
            getCalibInitDataRequest inValue = new getCalibInitDataRequest();
            inValue.initDict = initDict;
            getCalibInitDataResponse retVal = ((PrintServicePortType)(this)).getCalibInitData(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibInitData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibInitData(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getCalibInitDataRequest inValue = new getCalibInitDataRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetCalibInitData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibInitDataResponse PrintServicePortType.EndgetCalibInitData(System.IAsyncResult result) {
            return base.Channel.EndgetCalibInitData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetCalibInitData(System.IAsyncResult result, out CmsResResult status) {
            getCalibInitDataResponse retVal = ((PrintServicePortType)(this)).EndgetCalibInitData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads initDict from index 0 of the array that getCalibInitDataAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetCalibInitData(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// The local must be CmsResResult to match the out parameter. It is then boxed into the
        /// array ahead of the dictionary.
        /// </summary>
        private object[] OnEndgetCalibInitData(System.IAsyncResult result) {
            CmsResResult status;
            PropDict propDict = this.EndgetCalibInitData(result, out status);
            return new object[] {
                    status,
                    propDict};
        }
        
        /// <summary>
        /// Raises getCalibInitDataCompleted with the posted results only when a handler is
        /// attached.
        /// </summary>
        private void OngetCalibInitDataCompleted(object state) {
            if ((this.getCalibInitDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCalibInitDataCompleted(this, new getCalibInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCalibInitDataAsync(PropDict initDict) {
            this.getCalibInitDataAsync(initDict, null);
        }
        
        /// <summary>
        /// Event-based start of getCalibInitData. Its outcome, including the CmsResResult status,
        /// arrives only through getCalibInitDataCompleted.
        /// </summary>
        public void getCalibInitDataAsync(PropDict initDict, object userState) {
            if ((this.onBegingetCalibInitDataDelegate == null)) {
                this.onBegingetCalibInitDataDelegate = new BeginOperationDelegate(this.OnBegingetCalibInitData);
            }
            if ((this.onEndgetCalibInitDataDelegate == null)) {
                this.onEndgetCalibInitDataDelegate = new EndOperationDelegate(this.OnEndgetCalibInitData);
            }
            if ((this.ongetCalibInitDataCompletedDelegate == null)) {
                this.ongetCalibInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibInitDataCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibInitDataDelegate, new object[] {
                        initDict}, this.onEndgetCalibInitDataDelegate, this.ongetCalibInitDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calcUICalibLutPreCheckResponse PrintServicePortType.calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request) {
            return base.Channel.calcUICalibLutPreCheck(request);
        }
        
        /// <summary>
        /// Sends inData and returns the reply's props, with the status from the same reply as an
        /// out parameter.
        /// </summary>
        public PropDict calcUICalibLutPreCheck(PropDict inData, out ResourceResult status) {
            calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
            inValue.inData = inData;
            calcUICalibLutPreCheckResponse retVal = ((PrintServicePortType)(this)).calcUICalibLutPreCheck(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcUICalibLutPreCheck(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUICalibLutPreCheck(PropDict inData, System.AsyncCallback callback, object asyncState) {
            calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegincalcUICalibLutPreCheck(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calcUICalibLutPreCheckResponse PrintServicePortType.EndcalcUICalibLutPreCheck(System.IAsyncResult result) {
            return base.Channel.EndcalcUICalibLutPreCheck(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcalcUICalibLutPreCheck(System.IAsyncResult result, out ResourceResult status) {
            calcUICalibLutPreCheckResponse retVal = ((PrintServicePortType)(this)).EndcalcUICalibLutPreCheck(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads inData from index 0 and starts the pre-check through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegincalcUICalibLutPreCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalcUICalibLutPreCheck(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and props at index 1 for e.Results.
        /// </summary>
        private object[] OnEndcalcUICalibLutPreCheck(System.IAsyncResult result) {
            ResourceResult status;
            PropDict propDict = this.EndcalcUICalibLutPreCheck(result, out status);
            return new object[] {
                    status,
                    propDict};
        }
        
        /// <summary>
        /// Raises calcUICalibLutPreCheckCompleted with the posted results when a handler is
        /// attached.
        /// </summary>
        private void OncalcUICalibLutPreCheckCompleted(object state) {
            if ((this.calcUICalibLutPreCheckCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calcUICalibLutPreCheckCompleted(this, new calcUICalibLutPreCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calcUICalibLutPreCheckAsync(PropDict inData) {
            this.calcUICalibLutPreCheckAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start of the pre-check. It returns at once, and its results reach only
        /// handlers of calcUICalibLutPreCheckCompleted.
        /// </summary>
        public void calcUICalibLutPreCheckAsync(PropDict inData, object userState) {
            if ((this.onBegincalcUICalibLutPreCheckDelegate == null)) {
                this.onBegincalcUICalibLutPreCheckDelegate = new BeginOperationDelegate(this.OnBegincalcUICalibLutPreCheck);
            }
            if ((this.onEndcalcUICalibLutPreCheckDelegate == null)) {
                this.onEndcalcUICalibLutPreCheckDelegate = new EndOperationDelegate(this.OnEndcalcUICalibLutPreCheck);
            }
            if ((this.oncalcUICalibLutPreCheckCompletedDelegate == null)) {
                this.oncalcUICalibLutPreCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUICalibLutPreCheckCompleted);
            }
            base.InvokeAsync(this.onBegincalcUICalibLutPreCheckDelegate, new object[] {
                        inData}, this.onEndcalcUICalibLutPreCheckDelegate, this.oncalcUICalibLutPreCheckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calibStartCalcResponse PrintServicePortType.calibStartCalc(calibStartCalcRequest request) {
            return base.Channel.calibStartCalc(request);
        }
        
        /// <summary>
        /// Blocks until the service replies to the calculation request, then returns the reply's
        /// props and sets status from the same reply.
        /// </summary>
        public PropDict calibStartCalc(PropDict inData, out ResourceResult status) {
            calibStartCalcRequest inValue = new calibStartCalcRequest();
            inValue.inData = inData;
            calibStartCalcResponse retVal = ((PrintServicePortType)(this)).calibStartCalc(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibStartCalc(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibStartCalc(PropDict inData, System.AsyncCallback callback, object asyncState) {
            calibStartCalcRequest inValue = new calibStartCalcRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegincalibStartCalc(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calibStartCalcResponse PrintServicePortType.EndcalibStartCalc(System.IAsyncResult result) {
            return base.Channel.EndcalibStartCalc(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcalibStartCalc(System.IAsyncResult result, out ResourceResult status) {
            calibStartCalcResponse retVal = ((PrintServicePortType)(this)).EndcalibStartCalc(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks inData from index 0 and starts calibStartCalc through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegincalibStartCalc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalibStartCalc(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status first and props second, in the same order as the other operations that
        /// return two values.
        /// </summary>
        private object[] OnEndcalibStartCalc(System.IAsyncResult result) {
            ResourceResult status;
            PropDict propDict = this.EndcalibStartCalc(result, out status);
            return new object[] {
                    status,
                    propDict};
        }
        
        /// <summary>
        /// Raises calibStartCalcCompleted when a handler is attached. Without one, the calculation
        /// result and any error are dropped.
        /// </summary>
        private void OncalibStartCalcCompleted(object state) {
            if ((this.calibStartCalcCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calibStartCalcCompleted(this, new calibStartCalcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibStartCalcAsync(PropDict inData) {
            this.calibStartCalcAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start of calibStartCalc, caching its begin, end and completion delegates on
        /// first use.
        /// </summary>
        public void calibStartCalcAsync(PropDict inData, object userState) {
            if ((this.onBegincalibStartCalcDelegate == null)) {
                this.onBegincalibStartCalcDelegate = new BeginOperationDelegate(this.OnBegincalibStartCalc);
            }
            if ((this.onEndcalibStartCalcDelegate == null)) {
                this.onEndcalibStartCalcDelegate = new EndOperationDelegate(this.OnEndcalibStartCalc);
            }
            if ((this.oncalibStartCalcCompletedDelegate == null)) {
                this.oncalibStartCalcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibStartCalcCompleted);
            }
            base.InvokeAsync(this.onBegincalibStartCalcDelegate, new object[] {
                        inData}, this.onEndcalibStartCalcDelegate, this.oncalibStartCalcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calibSaveLutFileResponse PrintServicePortType.calibSaveLutFile(calibSaveLutFileRequest request) {
            return base.Channel.calibSaveLutFile(request);
        }
        
        /// <summary>
        /// Sends inData and returns the reply's props, with the CmsResResult status through the out
        /// parameter.
        /// </summary>
        public PropDict calibSaveLutFile(PropDict inData, out CmsResResult status) {
            calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
            inValue.inData = inData;
            calibSaveLutFileResponse retVal = ((PrintServicePortType)(this)).calibSaveLutFile(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibSaveLutFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibSaveLutFile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegincalibSaveLutFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calibSaveLutFileResponse PrintServicePortType.EndcalibSaveLutFile(System.IAsyncResult result) {
            return base.Channel.EndcalibSaveLutFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcalibSaveLutFile(System.IAsyncResult result, out CmsResResult status) {
            calibSaveLutFileResponse retVal = ((PrintServicePortType)(this)).EndcalibSaveLutFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Same adapter shape as the other OnBegin methods. It reads inData from index 0 and starts
        /// calibSaveLutFile through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegincalibSaveLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalibSaveLutFile(inData, callback, asyncState);
        }
    }
}
