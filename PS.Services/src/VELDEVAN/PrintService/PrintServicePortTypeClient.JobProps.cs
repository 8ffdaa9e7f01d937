namespace VELDEVAN.PrintService {
    using System.Xml.Serialization;
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// This is the public Begin overload of the IAsyncResult pattern. It wraps the payload in
        /// getJobMediaCalibInfoRequest, so callers never build the message wrapper themselves.
        /// Every call should be paired with EndgetJobMediaCalibInfo on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobMediaCalibInfo(getJobMediaCalibInfo getJobMediaCalibInfo, System.AsyncCallback callback, object asyncState) {
            getJobMediaCalibInfoRequest inValue = new getJobMediaCalibInfoRequest();
            inValue.getJobMediaCalibInfo = getJobMediaCalibInfo;
            // The cast is required. The overload that takes the request wrapper is an explicit
            // interface implementation, so it can't be reached through this. Without the cast, the
            // call would bind to this public overload, which takes only the bare payload, and
            // would not compile.
            return ((PrintServicePortType)(this)).BegingetJobMediaCalibInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This explicit implementation sits behind the public End overload below. It goes straight
        /// to the channel and returns the whole message wrapper. EditorBrowsable Advanced keeps
        /// these members out of default IntelliSense lists but does not change who can call them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobMediaCalibInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetJobMediaCalibInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobMediaCalibInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobMediaCalibInfoResponse EndgetJobMediaCalibInfo(System.IAsyncResult result) {
            // This unwraps the body. The explicit End call returns the
            // getJobMediaCalibInfoResponse1 message wrapper, and callers of this overload only
            // ever see the inner getJobMediaCalibInfoResponse. Exceptions from the channel's End
            // call, faults included, surface here.
            return ((PrintServicePortType)(this)).EndgetJobMediaCalibInfo(result).getJobMediaCalibInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetJobMediaCalibInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the one-element array built in getJobMediaCalibInfoAsync. If more
            // values are ever passed through InvokeAsync, the positions in both places must stay
            // aligned, or this cast throws InvalidCastException.
            getJobMediaCalibInfo inValue = ((getJobMediaCalibInfo)(inValues[0]));
            return this.BegingetJobMediaCalibInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetJobMediaCalibInfo(System.IAsyncResult result) {
            // ClientBase.InvokeAsync runs this after the channel operation completes. If it
            // throws, the exception is delivered to the completed callback as Error and is not
            // raised to the code that started the call.
            getJobMediaCalibInfoResponse retVal = this.EndgetJobMediaCalibInfo(result);
            // This one-element array becomes e.Results in OngetJobMediaCalibInfoCompleted. It is
            // passed unchanged to getJobMediaCalibInfoCompletedEventArgs, so position 0 is where
            // the typed response sits.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started. In a UI application, event handlers therefore run on the UI thread, not on a
        /// channel thread.
        /// </summary>
        private void OngetJobMediaCalibInfoCompleted(object state) {
            // The event is read when the call completes, not when it starts. If nobody is
            // subscribed at that moment, the response and any error are dropped without notice.
            if ((this.getJobMediaCalibInfoCompleted != null)) {
                // ClientBase hands its own InvokeAsyncCompletedEventArgs in as state, and this
                // cast depends on that. Results, Error, Cancelled and UserState are copied across
                // as they are.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobMediaCalibInfoCompleted(this, new getJobMediaCalibInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState, so handlers of the completed event cannot tell overlapping
        /// calls of this operation apart. Use the two-argument overload when calls need to be
        /// matched to their results.
        /// </summary>
        public void getJobMediaCalibInfoAsync(getJobMediaCalibInfo getJobMediaCalibInfo) {
            this.getJobMediaCalibInfoAsync(getJobMediaCalibInfo, null);
        }
        
        public void getJobMediaCalibInfoAsync(getJobMediaCalibInfo getJobMediaCalibInfo, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating new ones each time.
            if ((this.onBegingetJobMediaCalibInfoDelegate == null)) {
                this.onBegingetJobMediaCalibInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobMediaCalibInfo);
            }
            if ((this.onEndgetJobMediaCalibInfoDelegate == null)) {
                this.onEndgetJobMediaCalibInfoDelegate = new EndOperationDelegate(this.OnEndgetJobMediaCalibInfo);
            }
            if ((this.ongetJobMediaCalibInfoCompletedDelegate == null)) {
                this.ongetJobMediaCalibInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobMediaCalibInfoCompleted);
            }
            // The payload travels as object[] and comes back out in OnBegingetJobMediaCalibInfo.
            // The userState given here is what the completed event reports back as UserState.
            base.InvokeAsync(this.onBegingetJobMediaCalibInfoDelegate, new object[] {
                        getJobMediaCalibInfo}, this.onEndgetJobMediaCalibInfoDelegate, this.ongetJobMediaCalibInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit synchronous implementation is the only member here that calls the channel
        /// for getJobCalibInfo. The public overload below reaches it through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobCalibInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getJobCalibInfo(VELDEVAN.PrintService.getJobCalibInfoRequest request) {
            return base.Channel.getJobCalibInfo(request);
        }
        
        /// <summary>
        /// This blocks until the service replies, and faults and communication errors are thrown
        /// from this call. The parameter carries a trailing 1 because getJobCalibInfo is already
        /// the name of both the type and the method.
        /// </summary>
        public getJobCalibInfoResponse getJobCalibInfo(getJobCalibInfo getJobCalibInfo1) {
            getJobCalibInfoRequest inValue = new getJobCalibInfoRequest();
            inValue.getJobCalibInfo = getJobCalibInfo1;
            // The returned wrapper is getJobCalibInfoResponse1. Only its getJobCalibInfoResponse
            // body is handed back.
            return ((PrintServicePortType)(this)).getJobCalibInfo(inValue).getJobCalibInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetJobCalibInfo(VELDEVAN.PrintService.getJobCalibInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobCalibInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobCalibInfo(getJobCalibInfo getJobCalibInfo, System.AsyncCallback callback, object asyncState) {
            getJobCalibInfoRequest inValue = new getJobCalibInfoRequest();
            inValue.getJobCalibInfo = getJobCalibInfo;
            // As with the other Begin overloads, the cast selects the explicit implementation that
            // talks to the channel.
            return ((PrintServicePortType)(this)).BegingetJobCalibInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobCalibInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetJobCalibInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobCalibInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobCalibInfoResponse EndgetJobCalibInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobCalibInfo(result).getJobCalibInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetJobCalibInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to match the array built in getJobCalibInfoAsync.
            getJobCalibInfo inValue = ((getJobCalibInfo)(inValues[0]));
            return this.BegingetJobCalibInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetJobCalibInfo(System.IAsyncResult result) {
            getJobCalibInfoResponse retVal = this.EndgetJobCalibInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody is subscribed to getJobCalibInfoCompleted when the call finishes, the result
        /// and any error are lost.
        /// </summary>
        private void OngetJobCalibInfoCompleted(object state) {
            if ((this.getJobCalibInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobCalibInfoCompleted(this, new getJobCalibInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobCalibInfoAsync(getJobCalibInfo getJobCalibInfo) {
            this.getJobCalibInfoAsync(getJobCalibInfo, null);
        }
        
        /// <summary>
        /// This uses the same caching as getJobMediaCalibInfoAsync. Each operation keeps its own
        /// three delegate fields and handlers, so a block copied for a new operation must point at
        /// its own fields, or completions will be routed to another operation's event.
        /// </summary>
        public void getJobCalibInfoAsync(getJobCalibInfo getJobCalibInfo, object userState) {
            if ((this.onBegingetJobCalibInfoDelegate == null)) {
                this.onBegingetJobCalibInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobCalibInfo);
            }
            if ((this.onEndgetJobCalibInfoDelegate == null)) {
                this.onEndgetJobCalibInfoDelegate = new EndOperationDelegate(this.OnEndgetJobCalibInfo);
            }
            if ((this.ongetJobCalibInfoCompletedDelegate == null)) {
                this.ongetJobCalibInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobCalibInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJobCalibInfoDelegate, new object[] {
                        getJobCalibInfo}, this.onEndgetJobCalibInfoDelegate, this.ongetJobCalibInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// For this operation, the wrapper type is getJobHistoryPropsResponse, with no trailing 1.
        /// The body type is getJobPropsHistoryResponse, with the words in the other order. The
        /// names look alike but are separate types, so keep them apart when editing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobHistoryPropsResponse VELDEVAN.PrintService.PrintServicePortType.getJobHistoryProps(VELDEVAN.PrintService.getJobHistoryPropsRequest request) {
            return base.Channel.getJobHistoryProps(request);
        }
        
        /// <summary>
        /// The declared return type is the body type, getJobPropsHistoryResponse, not the wrapper
        /// named after the operation.
        /// </summary>
        public getJobPropsHistoryResponse getJobHistoryProps(getJobHistoryProps getJobHistoryProps1) {
            getJobHistoryPropsRequest inValue = new getJobHistoryPropsRequest();
            inValue.getJobHistoryProps = getJobHistoryProps1;
            // The property read here is getJobPropsHistoryResponse, which follows the body type's
            // name rather than the operation's name.
            return ((PrintServicePortType)(this)).getJobHistoryProps(inValue).getJobPropsHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetJobHistoryProps(VELDEVAN.PrintService.getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobHistoryProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistoryProps(getJobHistoryProps getJobHistoryProps, System.AsyncCallback callback, object asyncState) {
            getJobHistoryPropsRequest inValue = new getJobHistoryPropsRequest();
            inValue.getJobHistoryProps = getJobHistoryProps;
            return ((PrintServicePortType)(this)).BegingetJobHistoryProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobHistoryPropsResponse VELDEVAN.PrintService.PrintServicePortType.EndgetJobHistoryProps(System.IAsyncResult result) {
            return base.Channel.EndgetJobHistoryProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobPropsHistoryResponse EndgetJobHistoryProps(System.IAsyncResult result) {
            // This unwraps the same getJobPropsHistoryResponse property as the synchronous
            // getJobHistoryProps. The two must stay in step if the wrapper changes.
            return ((PrintServicePortType)(this)).EndgetJobHistoryProps(result).getJobPropsHistoryResponse;
        }
        
        private System.IAsyncResult OnBegingetJobHistoryProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to match the array built in getJobHistoryPropsAsync.
            getJobHistoryProps inValue = ((getJobHistoryProps)(inValues[0]));
            return this.BegingetJobHistoryProps(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetJobHistoryProps(System.IAsyncResult result) {
            getJobPropsHistoryResponse retVal = this.EndgetJobHistoryProps(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetJobHistoryPropsCompleted(object state) {
            if ((this.getJobHistoryPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // getJobHistoryPropsCompletedEventArgs receives the raw Results array built in
                // OnEndgetJobHistoryProps.
                this.getJobHistoryPropsCompleted(this, new getJobHistoryPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobHistoryPropsAsync(getJobHistoryProps getJobHistoryProps) {
            this.getJobHistoryPropsAsync(getJobHistoryProps, null);
        }
        
        public void getJobHistoryPropsAsync(getJobHistoryProps getJobHistoryProps, object userState) {
            if ((this.onBegingetJobHistoryPropsDelegate == null)) {
                this.onBegingetJobHistoryPropsDelegate = new BeginOperationDelegate(this.OnBegingetJobHistoryProps);
            }
            if ((this.onEndgetJobHistoryPropsDelegate == null)) {
                this.onEndgetJobHistoryPropsDelegate = new EndOperationDelegate(this.OnEndgetJobHistoryProps);
            }
            if ((this.ongetJobHistoryPropsCompletedDelegate == null)) {
                this.ongetJobHistoryPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetJobHistoryPropsDelegate, new object[] {
                        getJobHistoryProps}, this.onEndgetJobHistoryPropsDelegate, this.ongetJobHistoryPropsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.setJobProps(VELDEVAN.PrintService.setJobPropsRequest request) {
            return base.Channel.setJobProps(request);
        }
        
        /// <summary>
        /// This call blocks until the reply arrives. Any fault from the service comes back as an
        /// exception here, not as a value in setJobPropsResponse.
        /// </summary>
        public setJobPropsResponse setJobProps(setJobProps setJobProps1) {
            setJobPropsRequest inValue = new setJobPropsRequest();
            inValue.setJobProps = setJobProps1;
            // The wrapper type is setJobPropsResponse1, and only its setJobPropsResponse body is
            // returned.
            return ((PrintServicePortType)(this)).setJobProps(inValue).setJobPropsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetJobProps(VELDEVAN.PrintService.setJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobProps(setJobProps setJobProps, System.AsyncCallback callback, object asyncState) {
            setJobPropsRequest inValue = new setJobPropsRequest();
            inValue.setJobProps = setJobProps;
            return ((PrintServicePortType)(this)).BeginsetJobProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetJobProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setJobPropsResponse EndsetJobProps(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetJobProps(result).setJobPropsResponse;
        }
        
        private System.IAsyncResult OnBeginsetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setJobProps inValue = ((setJobProps)(inValues[0]));
            return this.BeginsetJobProps(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetJobProps(System.IAsyncResult result) {
            setJobPropsResponse retVal = this.EndsetJobProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// For setJobPropsAsync, this event is the only place an error is reported. Without a
        /// subscriber, a failed call leaves no trace on the calling side.
        /// </summary>
        private void OnsetJobPropsCompleted(object state) {
            if ((this.setJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPropsCompleted(this, new setJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPropsAsync(setJobProps setJobProps) {
            this.setJobPropsAsync(setJobProps, null);
        }
        
        /// <summary>
        /// Like the other async methods, this returns as soon as the call is queued. It returns
        /// before any reply, so code that depends on the new properties must wait for
        /// setJobPropsCompleted.
        /// </summary>
        public void setJobPropsAsync(setJobProps setJobProps, object userState) {
            if ((this.onBeginsetJobPropsDelegate == null)) {
                this.onBeginsetJobPropsDelegate = new BeginOperationDelegate(this.OnBeginsetJobProps);
            }
            if ((this.onEndsetJobPropsDelegate == null)) {
                this.onEndsetJobPropsDelegate = new EndOperationDelegate(this.OnEndsetJobProps);
            }
            if ((this.onsetJobPropsCompletedDelegate == null)) {
                this.onsetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobPropsDelegate, new object[] {
                        setJobProps}, this.onEndsetJobPropsDelegate, this.onsetJobPropsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsWithTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.setJobPropsWithTemplate(VELDEVAN.PrintService.setJobPropsWithTemplateRequest request) {
            return base.Channel.setJobPropsWithTemplate(request);
        }
        
        /// <summary>
        /// This follows the same wrap and unwrap pattern as setJobProps, with
        /// setJobPropsWithTemplateRequest and setJobPropsWithTemplateResponse1 as its message
        /// wrappers.
        /// </summary>
        public setJobPropsWithTemplateResponse setJobPropsWithTemplate(setJobPropsWithTemplate setJobPropsWithTemplate1) {
            setJobPropsWithTemplateRequest inValue = new setJobPropsWithTemplateRequest();
            inValue.setJobPropsWithTemplate = setJobPropsWithTemplate1;
            return ((PrintServicePortType)(this)).setJobPropsWithTemplate(inValue).setJobPropsWithTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetJobPropsWithTemplate(VELDEVAN.PrintService.setJobPropsWithTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPropsWithTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPropsWithTemplate(setJobPropsWithTemplate setJobPropsWithTemplate, System.AsyncCallback callback, object asyncState) {
            setJobPropsWithTemplateRequest inValue = new setJobPropsWithTemplateRequest();
            inValue.setJobPropsWithTemplate = setJobPropsWithTemplate;
            return ((PrintServicePortType)(this)).BeginsetJobPropsWithTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsWithTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetJobPropsWithTemplate(System.IAsyncResult result) {
            return base.Channel.EndsetJobPropsWithTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setJobPropsWithTemplateResponse EndsetJobPropsWithTemplate(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetJobPropsWithTemplate(result).setJobPropsWithTemplateResponse;
        }
        
        private System.IAsyncResult OnBeginsetJobPropsWithTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to match the array built in setJobPropsWithTemplateAsync.
            setJobPropsWithTemplate inValue = ((setJobPropsWithTemplate)(inValues[0]));
            return this.BeginsetJobPropsWithTemplate(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetJobPropsWithTemplate(System.IAsyncResult result) {
            setJobPropsWithTemplateResponse retVal = this.EndsetJobPropsWithTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached when the call completes, errors from
        /// setJobPropsWithTemplateAsync are not reported anywhere.
        /// </summary>
        private void OnsetJobPropsWithTemplateCompleted(object state) {
            if ((this.setJobPropsWithTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPropsWithTemplateCompleted(this, new setJobPropsWithTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPropsWithTemplateAsync(setJobPropsWithTemplate setJobPropsWithTemplate) {
            this.setJobPropsWithTemplateAsync(setJobPropsWithTemplate, null);
        }
        
        public void setJobPropsWithTemplateAsync(setJobPropsWithTemplate setJobPropsWithTemplate, object userState) {
            if ((this.onBeginsetJobPropsWithTemplateDelegate == null)) {
                this.onBeginsetJobPropsWithTemplateDelegate = new BeginOperationDelegate(this.OnBeginsetJobPropsWithTemplate);
            }
            if ((this.onEndsetJobPropsWithTemplateDelegate == null)) {
                this.onEndsetJobPropsWithTemplateDelegate = new EndOperationDelegate(this.OnEndsetJobPropsWithTemplate);
            }
            if ((this.onsetJobPropsWithTemplateCompletedDelegate == null)) {
                this.onsetJobPropsWithTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsWithTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobPropsWithTemplateDelegate, new object[] {
                        setJobPropsWithTemplate}, this.onEndsetJobPropsWithTemplateDelegate, this.onsetJobPropsWithTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsWithTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.setJobPropsWithTemplateWithType(VELDEVAN.PrintService.setJobPropsWithTemplateWithTypeRequest request) {
            return base.Channel.setJobPropsWithTemplateWithType(request);
        }
        
        /// <summary>
        /// This is a separate operation from setJobPropsWithTemplate and has its own request and
        /// response wrappers. Changing one does not change the other.
        /// </summary>
        public setJobPropsWithTemplateWithTypeResponse setJobPropsWithTemplateWithType(setJobPropsWithTemplateWithType setJobPropsWithTemplateWithType1) {
            setJobPropsWithTemplateWithTypeRequest inValue = new setJobPropsWithTemplateWithTypeRequest();
            inValue.setJobPropsWithTemplateWithType = setJobPropsWithTemplateWithType1;
            return ((PrintServicePortType)(this)).setJobPropsWithTemplateWithType(inValue).setJobPropsWithTemplateWithTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetJobPropsWithTemplateWithType(VELDEVAN.PrintService.setJobPropsWithTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPropsWithTemplateWithType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPropsWithTemplateWithType(setJobPropsWithTemplateWithType setJobPropsWithTemplateWithType, System.AsyncCallback callback, object asyncState) {
            setJobPropsWithTemplateWithTypeRequest inValue = new setJobPropsWithTemplateWithTypeRequest();
            inValue.setJobPropsWithTemplateWithType = setJobPropsWithTemplateWithType;
            return ((PrintServicePortType)(this)).BeginsetJobPropsWithTemplateWithType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobPropsWithTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetJobPropsWithTemplateWithType(System.IAsyncResult result) {
            return base.Channel.EndsetJobPropsWithTemplateWithType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setJobPropsWithTemplateWithTypeResponse EndsetJobPropsWithTemplateWithType(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetJobPropsWithTemplateWithType(result).setJobPropsWithTemplateWithTypeResponse;
        }
        
        private System.IAsyncResult OnBeginsetJobPropsWithTemplateWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to match the array built in setJobPropsWithTemplateWithTypeAsync.
            setJobPropsWithTemplateWithType inValue = ((setJobPropsWithTemplateWithType)(inValues[0]));
            return this.BeginsetJobPropsWithTemplateWithType(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetJobPropsWithTemplateWithType(System.IAsyncResult result) {
            setJobPropsWithTemplateWithTypeResponse retVal = this.EndsetJobPropsWithTemplateWithType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other setters, this event is where failures of the asynchronous call
        /// surface. Nothing is raised if it has no subscriber.
        /// </summary>
        private void OnsetJobPropsWithTemplateWithTypeCompleted(object state) {
            if ((this.setJobPropsWithTemplateWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPropsWithTemplateWithTypeCompleted(this, new setJobPropsWithTemplateWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPropsWithTemplateWithTypeAsync(setJobPropsWithTemplateWithType setJobPropsWithTemplateWithType) {
            this.setJobPropsWithTemplateWithTypeAsync(setJobPropsWithTemplateWithType, null);
        }
        
        /// <summary>
        /// This method has its own three delegate fields. They must not be shared with
        /// setJobPropsWithTemplateAsync, or completions would be raised on the wrong event.
        /// </summary>
        public void setJobPropsWithTemplateWithTypeAsync(setJobPropsWithTemplateWithType setJobPropsWithTemplateWithType, object userState) {
            if ((this.onBeginsetJobPropsWithTemplateWithTypeDelegate == null)) {
                this.onBeginsetJobPropsWithTemplateWithTypeDelegate = new BeginOperationDelegate(this.OnBeginsetJobPropsWithTemplateWithType);
            }
            if ((this.onEndsetJobPropsWithTemplateWithTypeDelegate == null)) {
                this.onEndsetJobPropsWithTemplateWithTypeDelegate = new EndOperationDelegate(this.OnEndsetJobPropsWithTemplateWithType);
            }
            if ((this.onsetJobPropsWithTemplateWithTypeCompletedDelegate == null)) {
                this.onsetJobPropsWithTemplateWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsWithTemplateWithTypeCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobPropsWithTemplateWithTypeDelegate, new object[] {
                        setJobPropsWithTemplateWithType}, this.onEndsetJobPropsWithTemplateWithTypeDelegate, this.onsetJobPropsWithTemplateWithTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpecialPagesPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.getSpecialPagesProps(VELDEVAN.PrintService.getSpecialPagesPropsRequest request) {
            return base.Channel.getSpecialPagesProps(request);
        }
        
        /// <summary>
        /// The wrapper type is getSpecialPagesPropsResponse1, and callers get only its
        /// getSpecialPagesPropsResponse body.
        /// </summary>
        public getSpecialPagesPropsResponse getSpecialPagesProps(getSpecialPagesProps getSpecialPagesProps1) {
            getSpecialPagesPropsRequest inValue = new getSpecialPagesPropsRequest();
            inValue.getSpecialPagesProps = getSpecialPagesProps1;
            return ((PrintServicePortType)(this)).getSpecialPagesProps(inValue).getSpecialPagesPropsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSpecialPagesProps(VELDEVAN.PrintService.getSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpecialPagesProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpecialPagesProps(getSpecialPagesProps getSpecialPagesProps, System.AsyncCallback callback, object asyncState) {
            getSpecialPagesPropsRequest inValue = new getSpecialPagesPropsRequest();
            inValue.getSpecialPagesProps = getSpecialPagesProps;
            return ((PrintServicePortType)(this)).BegingetSpecialPagesProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpecialPagesPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSpecialPagesProps(System.IAsyncResult result) {
            return base.Channel.EndgetSpecialPagesProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSpecialPagesPropsResponse EndgetSpecialPagesProps(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetSpecialPagesProps(result).getSpecialPagesPropsResponse;
        }
        
        private System.IAsyncResult OnBegingetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to match the array built in getSpecialPagesPropsAsync.
            getSpecialPagesProps inValue = ((getSpecialPagesProps)(inValues[0]));
            return this.BegingetSpecialPagesProps(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetSpecialPagesProps(System.IAsyncResult result) {
            getSpecialPagesPropsResponse retVal = this.EndgetSpecialPagesProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If getSpecialPagesPropsCompleted has no subscriber when the call finishes, the response
        /// is dropped.
        /// </summary>
        private void OngetSpecialPagesPropsCompleted(object state) {
            if ((this.getSpecialPagesPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpecialPagesPropsCompleted(this, new getSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSpecialPagesPropsAsync(getSpecialPagesProps getSpecialPagesProps) {
            this.getSpecialPagesPropsAsync(getSpecialPagesProps, null);
        }
        
        public void getSpecialPagesPropsAsync(getSpecialPagesProps getSpecialPagesProps, object userState) {
            if ((this.onBegingetSpecialPagesPropsDelegate == null)) {
                this.onBegingetSpecialPagesPropsDelegate = new BeginOperationDelegate(this.OnBegingetSpecialPagesProps);
            }
            if ((this.onEndgetSpecialPagesPropsDelegate == null)) {
                this.onEndgetSpecialPagesPropsDelegate = new EndOperationDelegate(this.OnEndgetSpecialPagesProps);
            }
            if ((this.ongetSpecialPagesPropsCompletedDelegate == null)) {
                this.ongetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetSpecialPagesPropsDelegate, new object[] {
                        getSpecialPagesProps}, this.onEndgetSpecialPagesPropsDelegate, this.ongetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getHistorySpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.getHistorySpecialPages(VELDEVAN.PrintService.getHistorySpecialPagesRequest request) {
            return base.Channel.getHistorySpecialPages(request);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. Only the getHistorySpecialPagesResponse body of the
        /// getHistorySpecialPagesResponse1 wrapper is returned.
        /// </summary>
        public getHistorySpecialPagesResponse getHistorySpecialPages(getHistorySpecialPages getHistorySpecialPages1) {
            getHistorySpecialPagesRequest inValue = new getHistorySpecialPagesRequest();
            inValue.getHistorySpecialPages = getHistorySpecialPages1;
            return ((PrintServicePortType)(this)).getHistorySpecialPages(inValue).getHistorySpecialPagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetHistorySpecialPages(VELDEVAN.PrintService.getHistorySpecialPagesRequest request, System.AsyncCallback callback, object asyncState) {
            // This is the channel-facing Begin for getHistorySpecialPages. It receives the full
            // request wrapper, not the bare payload.
            return base.Channel.BegingetHistorySpecialPages(request, callback, asyncState);
        }
    }
}
