/*
 * Exposes colorimetry operations of the print service in three calling styles: a blocking call, a
 * Begin/End pair built on IAsyncResult, and an XAsync call that finishes by raising an XCompleted
 * event. Some operations travel as wrapped request and response message objects. For those, an
 * explicit interface member forwards the message to base.Channel, and a public overload builds the
 * request from a PropDict and unpacks the response fields. The other operations pass their
 * PropDict and out status straight to base.Channel. For the event style, XAsync caches three
 * delegates and hands them to ClientBase.InvokeAsync, which calls OnBeginX, then OnEndX, then
 * posts OnXCompleted with the packed results.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts updatePaletteData without blocking the caller. Each of the three delegate fields
        /// is created on the first call and reused after that, so later calls allocate none. dict
        /// travels as the only element of the input array, so the begin handler has to read it from
        /// index 0. userState comes back unchanged on the completion arguments.
        /// </summary>
        public void updatePaletteDataAsync(PropDict dict, object userState) {
            if ((this.onBeginupdatePaletteDataDelegate == null)) {
                this.onBeginupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdatePaletteData);
            }
            if ((this.onEndupdatePaletteDataDelegate == null)) {
                this.onEndupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdatePaletteData);
            }
            if ((this.onupdatePaletteDataCompletedDelegate == null)) {
                this.onupdatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdatePaletteDataCompleted);
            }
            // ClientBase.InvokeAsync captures the caller's synchronization context when it starts,
            // so the completion delegate is posted back there (for example a UI thread) rather
            // than running on the thread that finished the channel call.
            this.InvokeAsync(this.onBeginupdatePaletteDataDelegate, new object[] {
                        dict}, this.onEndupdatePaletteDataDelegate, this.onupdatePaletteDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message unchanged over
        /// base.Channel. Code can reach it only through a PrintServicePortType reference, which is
        /// how the public PropDict overload below calls it. The Advanced browsable state keeps
        /// these plumbing members out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.spotPrintColorChart(spotPrintColorChartRequest request) {
            return base.Channel.spotPrintColorChart(request);
        }
        
        /// <summary>
        /// Blocking call that wraps dict in a new spotPrintColorChartRequest and sends it through
        /// the explicit interface member. It returns only the result field of the response, so
        /// callers get the bare CmsResResult. Errors from the channel reach the caller as
        /// exceptions thrown from this call.
        /// </summary>
        public CmsResResult spotPrintColorChart(PropDict dict) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.dict = dict;
            // The cast to the interface is what routes the call to the explicit message-based
            // implementation. The class's own public surface offers only the PropDict overload.
            spotPrintColorChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).spotPrintColorChart(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the wrapped operation on the channel and returns its IAsyncResult. That
        /// IAsyncResult must later go to EndspotPrintColorChart to obtain the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginspotPrintColorChart(spotPrintColorChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotPrintColorChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous counterpart of the blocking PropDict overload. It builds the same request
        /// message, and callers pair it with the public EndspotPrintColorChart, which yields the
        /// CmsResResult directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotPrintColorChart(PropDict dict, System.AsyncCallback callback, object asyncState) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginspotPrintColorChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by the explicit Begin member. Errors raised by the
        /// finished call surface from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndspotPrintColorChart(System.IAsyncResult result) {
            return base.Channel.EndspotPrintColorChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndspotPrintColorChart(System.IAsyncResult result) {
            spotPrintColorChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndspotPrintColorChart(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin handler handed to InvokeAsync. inValues is the array built in
        /// spotPrintColorChartAsync, so index 0 holds the PropDict given there. If anything else
        /// were placed there, this cast would throw.
        /// </summary>
        private System.IAsyncResult OnBeginspotPrintColorChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginspotPrintColorChart(dict, callback, asyncState);
        }
        
        /// <summary>
        /// End handler. It packs the single CmsResResult into a one-element array, which
        /// InvokeAsync later exposes as e.Results, so the result sits at index 0.
        /// </summary>
        private object[] OnEndspotPrintColorChart(System.IAsyncResult result) {
            CmsResResult retVal = this.EndspotPrintColorChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context once the call has ended, with state being the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built. When no handler is attached, the
        /// outcome, including any error, is silently dropped.
        /// </summary>
        private void OnspotPrintColorChartCompleted(object state) {
            if ((this.spotPrintColorChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments. Results carries the OnEndspotPrintColorChart array only when that
                // handler ran without throwing.
                this.spotPrintColorChartCompleted(this, new spotPrintColorChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then cannot tell this call
        /// apart from other pending spotPrintColorChartAsync calls by their state.
        /// </summary>
        public void spotPrintColorChartAsync(PropDict dict) {
            this.spotPrintColorChartAsync(dict, null);
        }
        
        /// <summary>
        /// Binds the three handlers of this client instance once and reuses them on every later
        /// call. InvokeAsync then calls OnBeginspotPrintColorChart, OnEndspotPrintColorChart and
        /// OnspotPrintColorChartCompleted in that order.
        /// </summary>
        public void spotPrintColorChartAsync(PropDict dict, object userState) {
            if ((this.onBeginspotPrintColorChartDelegate == null)) {
                this.onBeginspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotPrintColorChart);
            }
            if ((this.onEndspotPrintColorChartDelegate == null)) {
                this.onEndspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotPrintColorChart);
            }
            if ((this.onspotPrintColorChartCompletedDelegate == null)) {
                this.onspotPrintColorChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintColorChartCompleted);
            }
            // The PropDict is packed as a one-element object array, and OnBeginspotPrintColorChart
            // casts index 0 back to PropDict. The array layout and that cast must change together.
            this.InvokeAsync(this.onBeginspotPrintColorChartDelegate, new object[] {
                        dict}, this.onEndspotPrintColorChartDelegate, this.onspotPrintColorChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped operation: paramDict goes straight to the channel, and the channel fills
        /// status from the reply. Unlike the wrapped operations, there is no request or response
        /// object to build here. The out parameter comes first in this signature.
        /// </summary>
        public PropDict spotGetCMYKColorInfo(out ResourceResult status, PropDict paramDict) {
            return base.Channel.spotGetCMYKColorInfo(out status, paramDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotGetCMYKColorInfo(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotGetCMYKColorInfo(paramDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndspotGetCMYKColorInfo(out ResourceResult status, System.IAsyncResult result) {
            // Finishes the call: status comes back through the out parameter and the PropDict as
            // the return value, both taken directly from the channel.
            return base.Channel.EndspotGetCMYKColorInfo(out status, result);
        }
        
        private System.IAsyncResult OnBeginspotGetCMYKColorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the PropDict that spotGetCMYKColorInfoAsync put at index 0 of the input
            // array.
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginspotGetCMYKColorInfo(paramDict, callback, asyncState);
        }
        
        private object[] OnEndspotGetCMYKColorInfo(System.IAsyncResult result) {
            // status is given a default starting value, and the End call overwrites it through its
            // out parameter.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndspotGetCMYKColorInfo(out status, result);
            // The results array for this operation holds status at index 0 and the returned
            // PropDict at index 1. Any code reading e.Results must keep this order, which differs
            // from the one-element layout of spotPrintColorChart.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises spotGetCMYKColorInfoCompleted only if a handler is attached. Otherwise the
        /// status, the PropDict and any error of the finished call are discarded.
        /// </summary>
        private void OnspotGetCMYKColorInfoCompleted(object state) {
            if ((this.spotGetCMYKColorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotGetCMYKColorInfoCompleted(this, new spotGetCMYKColorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void spotGetCMYKColorInfoAsync(PropDict paramDict) {
            this.spotGetCMYKColorInfoAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches the three spotGetCMYKColorInfo handlers on first use, then lets InvokeAsync run
        /// begin, end and completion with paramDict as the only input value.
        /// </summary>
        public void spotGetCMYKColorInfoAsync(PropDict paramDict, object userState) {
            if ((this.onBeginspotGetCMYKColorInfoDelegate == null)) {
                this.onBeginspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotGetCMYKColorInfo);
            }
            if ((this.onEndspotGetCMYKColorInfoDelegate == null)) {
                this.onEndspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotGetCMYKColorInfo);
            }
            if ((this.onspotGetCMYKColorInfoCompletedDelegate == null)) {
                this.onspotGetCMYKColorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotGetCMYKColorInfoCompleted);
            }
            this.InvokeAsync(this.onBeginspotGetCMYKColorInfoDelegate, new object[] {
                        paramDict}, this.onEndspotGetCMYKColorInfoDelegate, this.onspotGetCMYKColorInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking getDeltaE. It forwards infoDict to the channel and receives the ResourceResult
        /// through the out parameter named result, which here is a status value and not an
        /// IAsyncResult.
        /// </summary>
        public PropDict getDeltaE(out ResourceResult result, PropDict infoDict) {
            return base.Channel.getDeltaE(out result, infoDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeltaE(PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            // Starts getDeltaE. The status and the PropDict become available only from
            // EndgetDeltaE.
            return base.Channel.BegingetDeltaE(infoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeltaE(out ResourceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetDeltaE(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetDeltaE(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // infoDict comes from index 0 of the array built in getDeltaEAsync.
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BegingetDeltaE(infoDict, callback, asyncState);
        }
        
        private object[] OnEndgetDeltaE(System.IAsyncResult result) {
            // result1 starts from a default value and is overwritten by EndgetDeltaE.
            ResourceResult result1 = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetDeltaE(out result1, result);
            // Packs result1 at index 0 and the PropDict at index 1, the same two-element order
            // used for the other out-status operations.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Builds getDeltaECompletedEventArgs from the InvokeAsync state only when a subscriber
        /// exists. Without one, the finished call has no visible effect.
        /// </summary>
        private void OngetDeltaECompleted(object state) {
            if ((this.getDeltaECompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeltaECompleted(this, new getDeltaECompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void getDeltaEAsync(PropDict infoDict) {
            this.getDeltaEAsync(infoDict, null);
        }
        
        /// <summary>
        /// Same lazy three-delegate setup as the other operations. A delegate is created only when
        /// its field is still null.
        /// </summary>
        public void getDeltaEAsync(PropDict infoDict, object userState) {
            if ((this.onBegingetDeltaEDelegate == null)) {
                this.onBegingetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeltaE);
            }
            if ((this.onEndgetDeltaEDelegate == null)) {
                this.onEndgetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeltaE);
            }
            if ((this.ongetDeltaECompletedDelegate == null)) {
                this.ongetDeltaECompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeltaECompleted);
            }
            this.InvokeAsync(this.onBegingetDeltaEDelegate, new object[] {
                        infoDict}, this.onEndgetDeltaEDelegate, this.ongetDeltaECompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking spotEnd, shaped like spotGetCMYKColorInfo: a PropDict goes in, a PropDict comes
        /// back, and the status arrives through the leading out parameter.
        /// </summary>
        public PropDict spotEnd(out ResourceResult status, PropDict paramDict) {
            return base.Channel.spotEnd(out status, paramDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotEnd(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotEnd(paramDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndspotEnd(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndspotEnd(out status, result);
        }
        
        private System.IAsyncResult OnBeginspotEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the paramDict that spotEndAsync placed at index 0.
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginspotEnd(paramDict, callback, asyncState);
        }
        
        private object[] OnEndspotEnd(System.IAsyncResult result) {
            // status is set to a default value and replaced by the out parameter of EndspotEnd.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndspotEnd(out status, result);
            // Two-element results array: status at index 0, the returned PropDict at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to spotEndCompleted subscribers. With none attached, the outcome
        /// is dropped.
        /// </summary>
        private void OnspotEndCompleted(object state) {
            if ((this.spotEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotEndCompleted(this, new spotEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void spotEndAsync(PropDict paramDict) {
            this.spotEndAsync(paramDict, null);
        }
        
        /// <summary>
        /// Creates the spotEnd begin, end and completion delegates on first use and starts the call
        /// through InvokeAsync with paramDict as the single input.
        /// </summary>
        public void spotEndAsync(PropDict paramDict, object userState) {
            if ((this.onBeginspotEndDelegate == null)) {
                this.onBeginspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotEnd);
            }
            if ((this.onEndspotEndDelegate == null)) {
                this.onEndspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotEnd);
            }
            if ((this.onspotEndCompletedDelegate == null)) {
                this.onspotEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotEndCompleted);
            }
            this.InvokeAsync(this.onBeginspotEndDelegate, new object[] {
                        paramDict}, this.onEndspotEndDelegate, this.onspotEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based member for readColorimetryInfo. It passes the wrapped request to
        /// the channel and returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readColorimetryInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.readColorimetryInfo(readColorimetryInfoRequest request) {
            return base.Channel.readColorimetryInfo(request);
        }
        
        /// <summary>
        /// Blocking readColorimetryInfo. The out status comes last here, unlike in spotEnd and
        /// spotGetCMYKColorInfo. The response message carries both status and props, which are
        /// split into the out parameter and the return value.
        /// </summary>
        public PropDict readColorimetryInfo(PropDict dict, out ResourceResult status) {
            readColorimetryInfoRequest inValue = new readColorimetryInfoRequest();
            inValue.dict = dict;
            // The cast routes the call through the explicit interface member, so the message, not
            // the PropDict, reaches the channel.
            readColorimetryInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).readColorimetryInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginreadColorimetryInfo(readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadColorimetryInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict into a readColorimetryInfoRequest before starting the call, matching what the
        /// blocking overload sends.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadColorimetryInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            readColorimetryInfoRequest inValue = new readColorimetryInfoRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginreadColorimetryInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readColorimetryInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndreadColorimetryInfo(System.IAsyncResult result) {
            return base.Channel.EndreadColorimetryInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndreadColorimetryInfo(System.IAsyncResult result, out ResourceResult status) {
            readColorimetryInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndreadColorimetryInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginreadColorimetryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // dict is the element that readColorimetryInfoAsync put at index 0.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginreadColorimetryInfo(dict, callback, asyncState);
        }
        
        private object[] OnEndreadColorimetryInfo(System.IAsyncResult result) {
            // Gives status a starting value that EndreadColorimetryInfo overwrites.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndreadColorimetryInfo(result, out status);
            // status is placed at index 0 and props at index 1, even though the End call returns
            // props and hands status out last.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises readColorimetryInfoCompleted with the InvokeAsync results only when a handler is
        /// attached.
        /// </summary>
        private void OnreadColorimetryInfoCompleted(object state) {
            if ((this.readColorimetryInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.readColorimetryInfoCompleted(this, new readColorimetryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void readColorimetryInfoAsync(PropDict dict) {
            this.readColorimetryInfoAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the readColorimetryInfo handlers and starts the call. Results arrive through
        /// OnreadColorimetryInfoCompleted on the captured context.
        /// </summary>
        public void readColorimetryInfoAsync(PropDict dict, object userState) {
            if ((this.onBeginreadColorimetryInfoDelegate == null)) {
                this.onBeginreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreadColorimetryInfo);
            }
            if ((this.onEndreadColorimetryInfoDelegate == null)) {
                this.onEndreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreadColorimetryInfo);
            }
            if ((this.onreadColorimetryInfoCompletedDelegate == null)) {
                this.onreadColorimetryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadColorimetryInfoCompleted);
            }
            this.InvokeAsync(this.onBeginreadColorimetryInfoDelegate, new object[] {
                        dict}, this.onEndreadColorimetryInfoDelegate, this.onreadColorimetryInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// getProfilePathInfo returns only a ResourceResult. There is no out parameter and no
        /// PropDict in the reply, so its async results array holds a single element.
        /// </summary>
        public ResourceResult getProfilePathInfo(PropDict jobInfoDict) {
            return base.Channel.getProfilePathInfo(jobInfoDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetProfilePathInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            // Starts getProfilePathInfo. The ResourceResult is read later with
            // EndgetProfilePathInfo.
            return base.Channel.BegingetProfilePathInfo(jobInfoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndgetProfilePathInfo(System.IAsyncResult result) {
            return base.Channel.EndgetProfilePathInfo(result);
        }
        
        private System.IAsyncResult OnBegingetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // jobInfoDict is read back from index 0 of the input array.
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetProfilePathInfo(jobInfoDict, callback, asyncState);
        }
        
        private object[] OnEndgetProfilePathInfo(System.IAsyncResult result) {
            // The single ResourceResult becomes e.Results[0].
            ResourceResult retVal = this.EndgetProfilePathInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getProfilePathInfoCompleted only if a handler is attached.
        /// </summary>
        private void OngetProfilePathInfoCompleted(object state) {
            if ((this.getProfilePathInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getProfilePathInfoCompleted(this, new getProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void getProfilePathInfoAsync(PropDict jobInfoDict) {
            this.getProfilePathInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Creates the getProfilePathInfo delegates once per client and starts the call through
        /// InvokeAsync.
        /// </summary>
        public void getProfilePathInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetProfilePathInfoDelegate == null)) {
                this.onBegingetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetProfilePathInfo);
            }
            if ((this.onEndgetProfilePathInfoDelegate == null)) {
                this.onEndgetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetProfilePathInfo);
            }
            if ((this.ongetProfilePathInfoCompletedDelegate == null)) {
                this.ongetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetProfilePathInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetProfilePathInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndgetProfilePathInfoDelegate, this.ongetProfilePathInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based member for getColorSubstListData. It forwards the wrapped request
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getColorSubstListData(getColorSubstListDataRequest request) {
            return base.Channel.getColorSubstListData(request);
        }
        
        /// <summary>
        /// Blocking call that returns a PropArray, not a PropDict. The PropArray is taken from the
        /// response's resInfo field, and status from its status field.
        /// </summary>
        public PropArray getColorSubstListData(PropDict dict, out ResourceResult status) {
            getColorSubstListDataRequest inValue = new getColorSubstListDataRequest();
            inValue.dict = dict;
            getColorSubstListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getColorSubstListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetColorSubstListData(getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the wrapped getColorSubstListData call on the channel.
            return base.Channel.BegingetColorSubstListData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getColorSubstListDataRequest inValue = new getColorSubstListDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetColorSubstListData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetColorSubstListData(System.IAsyncResult result) {
            // Returns the full getColorSubstListData response message.
            return base.Channel.EndgetColorSubstListData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetColorSubstListData(System.IAsyncResult result, out ResourceResult status) {
            getColorSubstListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetColorSubstListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetColorSubstListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // dict comes from index 0 of the array built in getColorSubstListDataAsync.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetColorSubstListData(dict, callback, asyncState);
        }
        
        private object[] OnEndgetColorSubstListData(System.IAsyncResult result) {
            // status starts at a default value and is overwritten by EndgetColorSubstListData.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetColorSubstListData(result, out status);
            // Results order: status at index 0, the PropArray at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getColorSubstListDataCompleted when subscribed. Otherwise the PropArray and any
        /// error are discarded.
        /// </summary>
        private void OngetColorSubstListDataCompleted(object state) {
            if ((this.getColorSubstListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstListDataCompleted(this, new getColorSubstListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void getColorSubstListDataAsync(PropDict dict) {
            this.getColorSubstListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Lazily creates the three getColorSubstListData delegates and starts the call with dict
        /// as the single input value.
        /// </summary>
        public void getColorSubstListDataAsync(PropDict dict, object userState) {
            if ((this.onBegingetColorSubstListDataDelegate == null)) {
                this.onBegingetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetColorSubstListData);
            }
            if ((this.onEndgetColorSubstListDataDelegate == null)) {
                this.onEndgetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetColorSubstListData);
            }
            if ((this.ongetColorSubstListDataCompletedDelegate == null)) {
                this.ongetColorSubstListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstListDataCompleted);
            }
            this.InvokeAsync(this.onBegingetColorSubstListDataDelegate, new object[] {
                        dict}, this.onEndgetColorSubstListDataDelegate, this.ongetColorSubstListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based member for deleteColorSubstData that sends the wrapped request
        /// over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteColorSubstData(deleteColorSubstDataRequest request) {
            return base.Channel.deleteColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking delete that wraps dict, sends it, and returns only the response's result field
        /// as a ResourceResult.
        /// </summary>
        public ResourceResult deleteColorSubstData(PropDict dict) {
            deleteColorSubstDataRequest inValue = new deleteColorSubstDataRequest();
            inValue.dict = dict;
            deleteColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteColorSubstData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteColorSubstData(deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the wrapped deleteColorSubstData call on the channel.
            return base.Channel.BegindeleteColorSubstData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteColorSubstData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            deleteColorSubstDataRequest inValue = new deleteColorSubstDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindeleteColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteColorSubstData(System.IAsyncResult result) {
            // Returns the whole deleteColorSubstData response message.
            return base.Channel.EnddeleteColorSubstData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteColorSubstData(System.IAsyncResult result) {
            deleteColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddeleteColorSubstData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegindeleteColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // dict is read back from index 0 of the input array.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindeleteColorSubstData(dict, callback, asyncState);
        }
        
        private object[] OnEnddeleteColorSubstData(System.IAsyncResult result) {
            // The ResourceResult becomes the only element of e.Results.
            ResourceResult retVal = this.EnddeleteColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteColorSubstDataCompleted only when a handler is attached.
        /// </summary>
        private void OndeleteColorSubstDataCompleted(object state) {
            if ((this.deleteColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteColorSubstDataCompleted(this, new deleteColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void deleteColorSubstDataAsync(PropDict dict) {
            this.deleteColorSubstDataAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the deleteColorSubstData delegates and starts the call through InvokeAsync.
        /// </summary>
        public void deleteColorSubstDataAsync(PropDict dict, object userState) {
            if ((this.onBegindeleteColorSubstDataDelegate == null)) {
                this.onBegindeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteColorSubstData);
            }
            if ((this.onEnddeleteColorSubstDataDelegate == null)) {
                this.onEnddeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteColorSubstData);
            }
            if ((this.ondeleteColorSubstDataCompletedDelegate == null)) {
                this.ondeleteColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteColorSubstDataCompleted);
            }
            this.InvokeAsync(this.onBegindeleteColorSubstDataDelegate, new object[] {
                        dict}, this.onEnddeleteColorSubstDataDelegate, this.ondeleteColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based member for copyColorSubstData that forwards the wrapped request
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.copyColorSubstData(copyColorSubstDataRequest request) {
            return base.Channel.copyColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking copy: wraps dict in a copyColorSubstDataRequest and returns the response's
        /// result field.
        /// </summary>
        public ResourceResult copyColorSubstData(PropDict dict) {
            copyColorSubstDataRequest inValue = new copyColorSubstDataRequest();
            inValue.dict = dict;
            copyColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copyColorSubstData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopyColorSubstData(copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the wrapped copyColorSubstData call on the channel.
            return base.Channel.BegincopyColorSubstData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyColorSubstData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            copyColorSubstDataRequest inValue = new copyColorSubstDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopyColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopyColorSubstData(System.IAsyncResult result) {
            // Returns the whole copyColorSubstData response message.
            return base.Channel.EndcopyColorSubstData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopyColorSubstData(System.IAsyncResult result) {
            copyColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopyColorSubstData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincopyColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // dict is read back from index 0 of the input array.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincopyColorSubstData(dict, callback, asyncState);
        }
        
        private object[] OnEndcopyColorSubstData(System.IAsyncResult result) {
            // One-element results array holding the ResourceResult.
            ResourceResult retVal = this.EndcopyColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyColorSubstDataCompleted only when a handler is attached. Otherwise the result
        /// is dropped.
        /// </summary>
        private void OncopyColorSubstDataCompleted(object state) {
            if ((this.copyColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyColorSubstDataCompleted(this, new copyColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument copyColorSubstDataAsync overload.
        /// </summary>
        public void copyColorSubstDataAsync(PropDict dict) {
            this.copyColorSubstDataAsync(dict, null);
        }
    }
}
