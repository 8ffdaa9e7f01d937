/*
 * Client-side proxy operations for a SOAP print service: reading and writing server communication
 * settings, printer address info and print server settings, and reading print server network
 * settings. Every call ends at base.Channel and comes in up to three styles: a blocking method, a
 * Begin/End pair, and an event-based XxxAsync method. The public methods take the bare payload,
 * wrap it in a generated Request message, call the explicit PrintServicePortType implementation
 * through an interface cast, and return the payload unwrapped from the reply message. The
 * event-based path runs XxxAsync, then ClientBase.InvokeAsync, then OnBeginXxx and BeginXxx, then
 * OnEndXxx and EndXxx, then OnXxxCompleted, which raises XxxCompleted. The only state these
 * methods share is the per-operation delegate fields, built on first use, and the completion
 * events that callers subscribe to.
 */
namespace VELDEVAN.PrintService {


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call that returns once the service replies. The payload is wrapped in a
        /// getServerCommunicationSettingsInfoRequest, and only the inner
        /// getServerCommunicationSettingsInfoResponse is handed back, so callers never touch the
        /// message wrapper types.
        /// </summary>
        public getServerCommunicationSettingsInfoResponse getServerCommunicationSettingsInfo(getServerCommunicationSettingsInfo getServerCommunicationSettingsInfo1) {
            getServerCommunicationSettingsInfoRequest inValue = new getServerCommunicationSettingsInfoRequest();
            // The code sets only this member of the wrapper. A null argument is carried inside the
            // wrapper and is not rejected here.
            inValue.getServerCommunicationSettingsInfo = getServerCommunicationSettingsInfo1;
            // The cast is required because the interface method that takes the Request type is
            // implemented explicitly, so it can only be reached through a PrintServicePortType
            // reference. The trailing member access strips the reply wrapper. Nothing is caught,
            // so exceptions from the channel reach the caller unchanged.
            return ((PrintServicePortType)(this)).getServerCommunicationSettingsInfo(inValue).getServerCommunicationSettingsInfoResponse;
        }
        
        /// <summary>
        /// Explicit half of the Begin/End pair. It passes the wrapped request straight to the
        /// channel, which starts the call and later invokes callback with asyncState. The returned
        /// IAsyncResult must be given to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServerCommunicationSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that takes the bare payload. It builds the same Request wrapper as
        /// the blocking method and goes through the explicit implementation above, so both styles
        /// send identical messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServerCommunicationSettingsInfo(getServerCommunicationSettingsInfo getServerCommunicationSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getServerCommunicationSettingsInfoRequest inValue = new getServerCommunicationSettingsInfoRequest();
            inValue.getServerCommunicationSettingsInfo = getServerCommunicationSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetServerCommunicationSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BegingetServerCommunicationSettingsInfo and must receive that
        /// call's IAsyncResult. It returns the full reply message, and any error the service
        /// reported is thrown here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerCommunicationSettingsInfoResponse1 PrintServicePortType.EndgetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetServerCommunicationSettingsInfo(result);
        }
        
        /// <summary>
        /// Public End counterpart. It unwraps the payload from the Response1 message, so Begin/End
        /// callers get the same type as callers of the blocking method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getServerCommunicationSettingsInfoResponse EndgetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetServerCommunicationSettingsInfo(result).getServerCommunicationSettingsInfoResponse;
        }
        
        /// <summary>
        /// Target of the BeginOperationDelegate used by InvokeAsync. It receives the array built in
        /// getServerCommunicationSettingsInfoAsync, so inValues[0] is the payload. The cast throws
        /// InvalidCastException if any other type sits at that index.
        /// </summary>
        private System.IAsyncResult OnBegingetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getServerCommunicationSettingsInfo inValue = ((getServerCommunicationSettingsInfo)(inValues[0]));
            return this.BegingetServerCommunicationSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Target of the EndOperationDelegate. It completes the call and packs the payload into a
        /// one-element array, which InvokeAsync stores as Results on the completion args. If End
        /// throws, InvokeAsync catches the exception and reports it through Error instead.
        /// </summary>
        private object[] OnEndgetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            getServerCommunicationSettingsInfoResponse retVal = this.EndgetServerCommunicationSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync runs once the call ends, on the synchronization
        /// context captured when the call started (for example, a UI thread). If no handler is
        /// subscribed, the outcome is dropped silently, including any Error.
        /// </summary>
        private void OngetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.getServerCommunicationSettingsInfoCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as state, so this downcast
                // matches on that path.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. Handlers should check Error and Cancelled before reading the result.
                this.getServerCommunicationSettingsInfoCompleted(this, new getServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so handlers cannot use UserState to
        /// tell overlapping calls apart.
        /// </summary>
        public void getServerCommunicationSettingsInfoAsync(getServerCommunicationSettingsInfo getServerCommunicationSettingsInfo) {
            this.getServerCommunicationSettingsInfoAsync(getServerCommunicationSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based call that returns at once and reports through
        /// getServerCommunicationSettingsInfoCompleted. Trace with userState 7: InvokeAsync
        /// receives new object[]{payload}; OnBegin reads inValues[0] and calls Begin; on completion
        /// OnEnd returns {response}; OnCompleted raises the event with Results {response} and
        /// UserState 7.
        /// </summary>
        public void getServerCommunicationSettingsInfoAsync(getServerCommunicationSettingsInfo getServerCommunicationSettingsInfo, object userState) {
            // Each of the three delegates is built on the first call and kept in a field. Later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBegingetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetServerCommunicationSettingsInfo);
            }
            if ((this.onEndgetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndgetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetServerCommunicationSettingsInfo);
            }
            if ((this.ongetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.ongetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServerCommunicationSettingsInfoCompleted);
            }
            // InvokeAsync takes its arguments in this order: begin delegate, input array, end
            // delegate, completion callback, userState. The array wraps the single payload that
            // OnBegin unpacks at index 0.
            base.InvokeAsync(this.onBegingetServerCommunicationSettingsInfoDelegate, new object[] {
                        getServerCommunicationSettingsInfo}, this.onEndgetServerCommunicationSettingsInfoDelegate, this.ongetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation of the set operation. It sends the wrapped request
        /// over base.Channel and returns the whole setServerCommunicationSettingsInfoResponse1
        /// message, blocking until the reply arrives or an exception is thrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setServerCommunicationSettingsInfoResponse1 PrintServicePortType.setServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request) {
            return base.Channel.setServerCommunicationSettingsInfo(request);
        }
        
        /// <summary>
        /// Public set call that wraps the new settings payload, sends it and returns only the inner
        /// reply. It follows the same wrap, cast and unwrap steps as
        /// getServerCommunicationSettingsInfo.
        /// </summary>
        public setServerCommunicationSettingsInfoResponse setServerCommunicationSettingsInfo(setServerCommunicationSettingsInfo setServerCommunicationSettingsInfo1) {
            setServerCommunicationSettingsInfoRequest inValue = new setServerCommunicationSettingsInfoRequest();
            inValue.setServerCommunicationSettingsInfo = setServerCommunicationSettingsInfo1;
            // Through the interface cast, this call lands on the explicit implementation directly
            // above.
            return ((PrintServicePortType)(this)).setServerCommunicationSettingsInfo(inValue).setServerCommunicationSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the set call on the channel. The returned IAsyncResult is the handle
        /// EndsetServerCommunicationSettingsInfo needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetServerCommunicationSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload for callers that hold only the payload. It builds the same request
        /// wrapper as the blocking set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetServerCommunicationSettingsInfo(setServerCommunicationSettingsInfo setServerCommunicationSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setServerCommunicationSettingsInfoRequest inValue = new setServerCommunicationSettingsInfoRequest();
            inValue.setServerCommunicationSettingsInfo = setServerCommunicationSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetServerCommunicationSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full reply message for a set begun above. Errors the service reported are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setServerCommunicationSettingsInfoResponse1 PrintServicePortType.EndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetServerCommunicationSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the payload from the reply message, giving Begin/End callers the same return
        /// type as the blocking set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setServerCommunicationSettingsInfoResponse EndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetServerCommunicationSettingsInfo(result).setServerCommunicationSettingsInfoResponse;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the one-element array from
        /// setServerCommunicationSettingsInfoAsync. The payload is read from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setServerCommunicationSettingsInfo inValue = ((setServerCommunicationSettingsInfo)(inValues[0]));
            return this.BeginsetServerCommunicationSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply in the one-element array that InvokeAsync exposes as Results.
        /// </summary>
        private object[] OnEndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            setServerCommunicationSettingsInfoResponse retVal = this.EndsetServerCommunicationSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setServerCommunicationSettingsInfoCompleted on the captured context. With no
        /// handler attached, neither the result nor any error is reported anywhere.
        /// </summary>
        private void OnsetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.setServerCommunicationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setServerCommunicationSettingsInfoCompleted(this, new setServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void setServerCommunicationSettingsInfoAsync(setServerCommunicationSettingsInfo setServerCommunicationSettingsInfo) {
            this.setServerCommunicationSettingsInfoAsync(setServerCommunicationSettingsInfo, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup and InvokeAsync hand-off as
        /// getServerCommunicationSettingsInfoAsync, wired to the set adapters. Nothing here stops a
        /// second call while one is running, and UserState is the only value that tells their
        /// completion events apart.
        /// </summary>
        public void setServerCommunicationSettingsInfoAsync(setServerCommunicationSettingsInfo setServerCommunicationSettingsInfo, object userState) {
            if ((this.onBeginsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBeginsetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetServerCommunicationSettingsInfo);
            }
            if ((this.onEndsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndsetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetServerCommunicationSettingsInfo);
            }
            if ((this.onsetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.onsetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetServerCommunicationSettingsInfoCompleted);
            }
            // A fresh object array is created for each call, and
            // OnBeginsetServerCommunicationSettingsInfo reads the payload back from index 0.
            base.InvokeAsync(this.onBeginsetServerCommunicationSettingsInfoDelegate, new object[] {
                        setServerCommunicationSettingsInfo}, this.onEndsetServerCommunicationSettingsInfoDelegate, this.onsetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation of the printer address lookup. It returns the whole
        /// getPrinterAddressInfoResponse1 message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterAddressInfoResponse1 PrintServicePortType.getPrinterAddressInfo(getPrinterAddressInfoRequest request) {
            return base.Channel.getPrinterAddressInfo(request);
        }
        
        /// <summary>
        /// Wraps the query payload in getPrinterAddressInfoRequest, sends it and returns the inner
        /// getPrinterAddressInfoResponse. Null handling is left to the wrapper and the channel.
        /// </summary>
        public getPrinterAddressInfoResponse getPrinterAddressInfo(getPrinterAddressInfo getPrinterAddressInfo1) {
            getPrinterAddressInfoRequest inValue = new getPrinterAddressInfoRequest();
            inValue.getPrinterAddressInfo = getPrinterAddressInfo1;
            return ((PrintServicePortType)(this)).getPrinterAddressInfo(inValue).getPrinterAddressInfoResponse;
        }
        
        /// <summary>
        /// Begins the address lookup on the channel. The callback runs when the reply arrives or
        /// the call fails.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterAddressInfo(getPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterAddressInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Payload-level Begin that builds the getPrinterAddressInfoRequest wrapper, then routes
        /// through the explicit Begin via the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterAddressInfo(getPrinterAddressInfo getPrinterAddressInfo, System.AsyncCallback callback, object asyncState) {
            getPrinterAddressInfoRequest inValue = new getPrinterAddressInfoRequest();
            inValue.getPrinterAddressInfo = getPrinterAddressInfo;
            return ((PrintServicePortType)(this)).BegingetPrinterAddressInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the lookup and returns the full reply message. Errors from the service appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterAddressInfoResponse1 PrintServicePortType.EndgetPrinterAddressInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterAddressInfo(result);
        }
        
        /// <summary>
        /// Strips the reply wrapper so that Begin/End callers and blocking callers get the same
        /// getPrinterAddressInfoResponse type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterAddressInfoResponse EndgetPrinterAddressInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetPrinterAddressInfo(result).getPrinterAddressInfoResponse;
        }
        
        /// <summary>
        /// inValues comes from getPrinterAddressInfoAsync and holds exactly one element, the
        /// payload.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterAddressInfo inValue = ((getPrinterAddressInfo)(inValues[0]));
            return this.BegingetPrinterAddressInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This one-element array becomes e.Results in OngetPrinterAddressInfoCompleted.
        /// </summary>
        private object[] OnEndgetPrinterAddressInfo(System.IAsyncResult result) {
            getPrinterAddressInfoResponse retVal = this.EndgetPrinterAddressInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into getPrinterAddressInfoCompletedEventArgs and
        /// raises the event. The step is skipped when no handler is attached.
        /// </summary>
        private void OngetPrinterAddressInfoCompleted(object state) {
            if ((this.getPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterAddressInfoCompleted(this, new getPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void getPrinterAddressInfoAsync(getPrinterAddressInfo getPrinterAddressInfo) {
            this.getPrinterAddressInfoAsync(getPrinterAddressInfo, null);
        }
        
        /// <summary>
        /// Event-based lookup. It builds its delegates on first use, then InvokeAsync runs
        /// OnBegingetPrinterAddressInfo, OnEndgetPrinterAddressInfo and
        /// OngetPrinterAddressInfoCompleted in that order.
        /// </summary>
        public void getPrinterAddressInfoAsync(getPrinterAddressInfo getPrinterAddressInfo, object userState) {
            if ((this.onBegingetPrinterAddressInfoDelegate == null)) {
                this.onBegingetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrinterAddressInfo);
            }
            if ((this.onEndgetPrinterAddressInfoDelegate == null)) {
                this.onEndgetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrinterAddressInfo);
            }
            if ((this.ongetPrinterAddressInfoCompletedDelegate == null)) {
                this.ongetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetPrinterAddressInfoDelegate, new object[] {
                        getPrinterAddressInfo}, this.onEndgetPrinterAddressInfoDelegate, this.ongetPrinterAddressInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation for storing printer address info. It returns the raw
        /// setPrinterAddressInfoResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrinterAddressInfoResponse1 PrintServicePortType.setPrinterAddressInfo(setPrinterAddressInfoRequest request) {
            return base.Channel.setPrinterAddressInfo(request);
        }
        
        /// <summary>
        /// Sends new printer address info and returns the inner setPrinterAddressInfoResponse,
        /// blocking until the reply arrives.
        /// </summary>
        public setPrinterAddressInfoResponse setPrinterAddressInfo(setPrinterAddressInfo setPrinterAddressInfo1) {
            setPrinterAddressInfoRequest inValue = new setPrinterAddressInfoRequest();
            inValue.setPrinterAddressInfo = setPrinterAddressInfo1;
            // The interface cast reaches the explicit method above. The member access unwraps the
            // reply.
            return ((PrintServicePortType)(this)).setPrinterAddressInfo(inValue).setPrinterAddressInfoResponse;
        }
        
        /// <summary>
        /// Starts the address update on the channel. The IAsyncResult must go to
        /// EndsetPrinterAddressInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPrinterAddressInfo(setPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrinterAddressInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare payload exactly as the blocking setPrinterAddressInfo does, so both
        /// styles send the same message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterAddressInfo(setPrinterAddressInfo setPrinterAddressInfo, System.AsyncCallback callback, object asyncState) {
            setPrinterAddressInfoRequest inValue = new setPrinterAddressInfoRequest();
            inValue.setPrinterAddressInfo = setPrinterAddressInfo;
            return ((PrintServicePortType)(this)).BeginsetPrinterAddressInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and returns the reply message. Errors from the service are thrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrinterAddressInfoResponse1 PrintServicePortType.EndsetPrinterAddressInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrinterAddressInfo(result);
        }
        
        /// <summary>
        /// Returns only the inner setPrinterAddressInfoResponse, matching the blocking method's
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPrinterAddressInfoResponse EndsetPrinterAddressInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetPrinterAddressInfo(result).setPrinterAddressInfoResponse;
        }
        
        /// <summary>
        /// Unpacks the payload that setPrinterAddressInfoAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setPrinterAddressInfo inValue = ((setPrinterAddressInfo)(inValues[0]));
            return this.BeginsetPrinterAddressInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndsetPrinterAddressInfo(System.IAsyncResult result) {
            setPrinterAddressInfoResponse retVal = this.EndsetPrinterAddressInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setPrinterAddressInfoCompleted with the copied completion data, or does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnsetPrinterAddressInfoCompleted(object state) {
            if ((this.setPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterAddressInfoCompleted(this, new setPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void setPrinterAddressInfoAsync(setPrinterAddressInfo setPrinterAddressInfo) {
            this.setPrinterAddressInfoAsync(setPrinterAddressInfo, null);
        }
        
        /// <summary>
        /// Event-based address update, following the same three-delegate setup and InvokeAsync
        /// hand-off as the other XxxAsync methods. userState comes back unchanged as e.UserState.
        /// </summary>
        public void setPrinterAddressInfoAsync(setPrinterAddressInfo setPrinterAddressInfo, object userState) {
            if ((this.onBeginsetPrinterAddressInfoDelegate == null)) {
                this.onBeginsetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetPrinterAddressInfo);
            }
            if ((this.onEndsetPrinterAddressInfoDelegate == null)) {
                this.onEndsetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetPrinterAddressInfo);
            }
            if ((this.onsetPrinterAddressInfoCompletedDelegate == null)) {
                this.onsetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetPrinterAddressInfoDelegate, new object[] {
                        setPrinterAddressInfo}, this.onEndsetPrinterAddressInfoDelegate, this.onsetPrinterAddressInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation of the print server settings read. It returns the
        /// whole getPrintServerSettingsInfoResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintServerSettingsInfoResponse1 PrintServicePortType.getPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request) {
            return base.Channel.getPrintServerSettingsInfo(request);
        }
        
        /// <summary>
        /// Wraps the query, sends it and returns the inner getPrintServerSettingsInfoResponse.
        /// Exceptions from the channel are not caught.
        /// </summary>
        public getPrintServerSettingsInfoResponse getPrintServerSettingsInfo(getPrintServerSettingsInfo getPrintServerSettingsInfo1) {
            getPrintServerSettingsInfoRequest inValue = new getPrintServerSettingsInfoRequest();
            inValue.getPrintServerSettingsInfo = getPrintServerSettingsInfo1;
            return ((PrintServicePortType)(this)).getPrintServerSettingsInfo(inValue).getPrintServerSettingsInfoResponse;
        }
        
        /// <summary>
        /// Begins the settings read on the channel. The callback and asyncState are passed through
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintServerSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Payload-level Begin that builds the same getPrintServerSettingsInfoRequest wrapper as
        /// the blocking read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintServerSettingsInfo(getPrintServerSettingsInfo getPrintServerSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getPrintServerSettingsInfoRequest inValue = new getPrintServerSettingsInfoRequest();
            inValue.getPrintServerSettingsInfo = getPrintServerSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetPrintServerSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the read and returns the full reply message. Errors from the service are thrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintServerSettingsInfoResponse1 PrintServicePortType.EndgetPrintServerSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrintServerSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the reply so that every calling style returns
        /// getPrintServerSettingsInfoResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrintServerSettingsInfoResponse EndgetPrintServerSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetPrintServerSettingsInfo(result).getPrintServerSettingsInfoResponse;
        }
        
        /// <summary>
        /// Reads the payload from the one-element array built in getPrintServerSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPrintServerSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrintServerSettingsInfo inValue = ((getPrintServerSettingsInfo)(inValues[0]));
            return this.BegingetPrintServerSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply in the one-element array that becomes Results.
        /// </summary>
        private object[] OnEndgetPrintServerSettingsInfo(System.IAsyncResult result) {
            getPrintServerSettingsInfoResponse retVal = this.EndgetPrintServerSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrintServerSettingsInfoCompleted on the captured context, or drops the outcome
        /// when nobody is subscribed.
        /// </summary>
        private void OngetPrintServerSettingsInfoCompleted(object state) {
            if ((this.getPrintServerSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintServerSettingsInfoCompleted(this, new getPrintServerSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void getPrintServerSettingsInfoAsync(getPrintServerSettingsInfo getPrintServerSettingsInfo) {
            this.getPrintServerSettingsInfoAsync(getPrintServerSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based settings read. The delegates are created once and reused, then the call is
        /// handed to InvokeAsync.
        /// </summary>
        public void getPrintServerSettingsInfoAsync(getPrintServerSettingsInfo getPrintServerSettingsInfo, object userState) {
            if ((this.onBegingetPrintServerSettingsInfoDelegate == null)) {
                this.onBegingetPrintServerSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintServerSettingsInfo);
            }
            if ((this.onEndgetPrintServerSettingsInfoDelegate == null)) {
                this.onEndgetPrintServerSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintServerSettingsInfo);
            }
            if ((this.ongetPrintServerSettingsInfoCompletedDelegate == null)) {
                this.ongetPrintServerSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintServerSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetPrintServerSettingsInfoDelegate, new object[] {
                        getPrintServerSettingsInfo}, this.onEndgetPrintServerSettingsInfoDelegate, this.ongetPrintServerSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation of the print server settings write. It returns the
        /// raw setPrintServerSettingsInfoResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrintServerSettingsInfoResponse1 PrintServicePortType.setPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request) {
            return base.Channel.setPrintServerSettingsInfo(request);
        }
        
        /// <summary>
        /// Sends the new print server settings and returns the inner
        /// setPrintServerSettingsInfoResponse, blocking until the reply arrives.
        /// </summary>
        public setPrintServerSettingsInfoResponse setPrintServerSettingsInfo(setPrintServerSettingsInfo setPrintServerSettingsInfo1) {
            setPrintServerSettingsInfoRequest inValue = new setPrintServerSettingsInfoRequest();
            inValue.setPrintServerSettingsInfo = setPrintServerSettingsInfo1;
            return ((PrintServicePortType)(this)).setPrintServerSettingsInfo(inValue).setPrintServerSettingsInfoResponse;
        }
        
        /// <summary>
        /// Begins the settings write on the channel. The IAsyncResult must be passed to
        /// EndsetPrintServerSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrintServerSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare payload as the blocking write does, then goes through the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrintServerSettingsInfo(setPrintServerSettingsInfo setPrintServerSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setPrintServerSettingsInfoRequest inValue = new setPrintServerSettingsInfoRequest();
            inValue.setPrintServerSettingsInfo = setPrintServerSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetPrintServerSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the write and returns the full reply message. Errors from the service surface
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrintServerSettingsInfoResponse1 PrintServicePortType.EndsetPrintServerSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrintServerSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the payload so that Begin/End callers get setPrintServerSettingsInfoResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPrintServerSettingsInfoResponse EndsetPrintServerSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetPrintServerSettingsInfo(result).setPrintServerSettingsInfoResponse;
        }
        
        /// <summary>
        /// Reads the payload from index 0 of the array built in setPrintServerSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrintServerSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setPrintServerSettingsInfo inValue = ((setPrintServerSettingsInfo)(inValues[0]));
            return this.BeginsetPrintServerSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndsetPrintServerSettingsInfo(System.IAsyncResult result) {
            setPrintServerSettingsInfoResponse retVal = this.EndsetPrintServerSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setPrintServerSettingsInfoCompleted, or does nothing when no handler is attached,
        /// so an unobserved error goes unreported.
        /// </summary>
        private void OnsetPrintServerSettingsInfoCompleted(object state) {
            if ((this.setPrintServerSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrintServerSettingsInfoCompleted(this, new setPrintServerSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void setPrintServerSettingsInfoAsync(setPrintServerSettingsInfo setPrintServerSettingsInfo) {
            this.setPrintServerSettingsInfoAsync(setPrintServerSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based settings write, with the same lazy delegates and InvokeAsync ordering as the
        /// other XxxAsync methods.
        /// </summary>
        public void setPrintServerSettingsInfoAsync(setPrintServerSettingsInfo setPrintServerSettingsInfo, object userState) {
            if ((this.onBeginsetPrintServerSettingsInfoDelegate == null)) {
                this.onBeginsetPrintServerSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetPrintServerSettingsInfo);
            }
            if ((this.onEndsetPrintServerSettingsInfoDelegate == null)) {
                this.onEndsetPrintServerSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetPrintServerSettingsInfo);
            }
            if ((this.onsetPrintServerSettingsInfoCompletedDelegate == null)) {
                this.onsetPrintServerSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrintServerSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetPrintServerSettingsInfoDelegate, new object[] {
                        setPrintServerSettingsInfo}, this.onEndsetPrintServerSettingsInfoDelegate, this.onsetPrintServerSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous implementation of the network settings read. It returns the whole
        /// getPrintServerNetworkSettingsInfoResponse1 message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintServerNetworkSettingsInfoResponse1 PrintServicePortType.getPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request) {
            return base.Channel.getPrintServerNetworkSettingsInfo(request);
        }
        
        /// <summary>
        /// Wraps the query in getPrintServerNetworkSettingsInfoRequest, sends it and returns the
        /// inner getPrintServerNetworkSettingsInfoResponse.
        /// </summary>
        public getPrintServerNetworkSettingsInfoResponse getPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfo getPrintServerNetworkSettingsInfo1) {
            getPrintServerNetworkSettingsInfoRequest inValue = new getPrintServerNetworkSettingsInfoRequest();
            inValue.getPrintServerNetworkSettingsInfo = getPrintServerNetworkSettingsInfo1;
            return ((PrintServicePortType)(this)).getPrintServerNetworkSettingsInfo(inValue).getPrintServerNetworkSettingsInfoResponse;
        }
        
        /// <summary>
        /// Begins the network settings read on the channel. The returned handle belongs to
        /// EndgetPrintServerNetworkSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintServerNetworkSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Payload-level Begin that builds the same request wrapper as the blocking read before
        /// calling the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfo getPrintServerNetworkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getPrintServerNetworkSettingsInfoRequest inValue = new getPrintServerNetworkSettingsInfoRequest();
            inValue.getPrintServerNetworkSettingsInfo = getPrintServerNetworkSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetPrintServerNetworkSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the network settings read and returns the reply message. Errors from the
        /// service are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintServerNetworkSettingsInfoResponse1 PrintServicePortType.EndgetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrintServerNetworkSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the reply so that Begin/End callers get
        /// getPrintServerNetworkSettingsInfoResponse, like the blocking method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrintServerNetworkSettingsInfoResponse EndgetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetPrintServerNetworkSettingsInfo(result).getPrintServerNetworkSettingsInfoResponse;
        }
    }
}
