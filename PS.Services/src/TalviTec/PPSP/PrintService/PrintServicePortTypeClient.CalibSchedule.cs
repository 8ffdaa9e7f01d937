/*
 * Exposes calibration, scanner-attribute and colour-profile operations of a remote print service,
 * each offered in several calling styles on one WCF client. Every operation is built in layers. An
 * explicit interface member passes a whole request message to base.Channel. A public synchronous
 * method and a Begin/End pair wrap a PropDict into that request and unwrap the response's status
 * and result fields. Private OnBegin/OnEnd adapters convert between those methods and the object
 * arrays that ClientBase.InvokeAsync uses, and an XxxAsync method drives InvokeAsync so that the
 * result is reported later through an XxxCompleted event. The delegates for the event-based path
 * are created on first use and kept in instance fields that every later call of the same operation
 * shares. Each End method must be given the IAsyncResult returned by the matching Begin call.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <remarks/>
        public void delCalScannerAdjustAsync(PropDict props, object userState) {
            // The three delegate fields start out null and are filled the first time this method
            // runs, so later calls reuse the same instances. The checks are not locked. If two
            // threads race here, each may create a delegate, and the last one written is the one
            // kept; both wrap the same methods.
            if ((this.onBegindelCalScannerAdjustDelegate == null)) {
                this.onBegindelCalScannerAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelCalScannerAdjust);
            }
            if ((this.onEnddelCalScannerAdjustDelegate == null)) {
                this.onEnddelCalScannerAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelCalScannerAdjust);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it through
            // the AsyncOperation it captures when the call starts. Handlers therefore run on the
            // caller's synchronization context, such as a UI thread, when one exists.
            if ((this.ondelCalScannerAdjustCompletedDelegate == null)) {
                this.ondelCalScannerAdjustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalScannerAdjustCompleted);
            }
            // The PropDict travels as the only element of the inValues array that the begin
            // delegate receives. userState is passed through untouched and comes back in the
            // completed event arguments, which lets a caller tell overlapping calls apart.
            base.InvokeAsync(this.onBegindelCalScannerAdjustDelegate, new object[] {
                        props}, this.onEnddelCalScannerAdjustDelegate, this.ondelCalScannerAdjustCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicitly implements the contract member, which takes and returns whole message objects
        /// and can be reached only through a PrintServicePortType reference. The attribute hides it
        /// from editor completion in favour of the PropDict overloads that follow.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse PrintServicePortType.getCalibScannerAttribute(getCalibScannerAttributeRequest request) {
            // base.Channel is the proxy that ClientBase builds for the contract. Nothing in these
            // wrappers catches exceptions, so a transport failure or SOAP fault thrown by the
            // channel reaches the caller unchanged.
            return base.Channel.getCalibScannerAttribute(request);
        }

        /// <remarks/>
        public ResourceResult getCalibScannerAttribute(ref PropDict props) {
            // The request message is created empty and only its props member is set, from the
            // caller's dictionary.
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.props = props;
            // The cast to the interface is what reaches the explicit implementation above. Without
            // it, the name resolves on the class, where the only overload takes a ref PropDict,
            // and the call would not compile.
            getCalibScannerAttributeResponse retVal = ((PrintServicePortType)(this)).getCalibScannerAttribute(inValue);
            // The ref parameter is overwritten with the dictionary from the response. After the
            // call, the caller's variable refers to whatever the service returned, not the
            // dictionary it sent, while the status comes back separately as the return value.
            props = retVal.props;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call on the channel and returns at once. The callback runs when the reply
            // arrives, and asyncState is handed back through the returned IAsyncResult.
            return base.Channel.BegingetCalibScannerAttribute(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibScannerAttribute(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Builds the request the same way as the synchronous overload, but nothing is written
            // back yet. The returned dictionary is only available from
            // EndgetCalibScannerAttribute.
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCalibScannerAttribute(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse PrintServicePortType.EndgetCalibScannerAttribute(System.IAsyncResult result) {
            // Finishes the call started by the matching Begin. If the call has not completed yet,
            // this waits for it, and any error the call produced is thrown here.
            return base.Channel.EndgetCalibScannerAttribute(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCalibScannerAttribute(System.IAsyncResult result, out ResourceResult status) {
            // Here the status goes to the out parameter and the dictionary is the return value.
            // This is the reverse of the synchronous overload, which returns the status and hands
            // props back by ref.
            getCalibScannerAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCalibScannerAttribute(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Has the BeginOperationDelegate signature. InvokeAsync calls it with the array built in
        /// getCalibScannerAttributeAsync, whose element 0 is the PropDict; any other type there
        /// throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCalibScannerAttribute(props, callback, asyncState);
        }

        /// <summary>
        /// Has the EndOperationDelegate signature. The array it returns becomes e.Results in the
        /// completed callback.
        /// </summary>
        private object[] OnEndgetCalibScannerAttribute(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetCalibScannerAttribute(result, out status);
            // The order is fixed: index 0 holds the status and index 1 the dictionary. For
            // example, a reply with status S and props P gives {S, P}.
            // getCalibScannerAttributeCompletedEventArgs is built from this array as it stands, so
            // its layout has to match.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs once per asynchronous call, after the end adapter. If no handler is attached, the
        /// result is dropped, and so is any exception held in e.Error.
        /// </summary>
        private void OngetCalibScannerAttributeCompleted(object state) {
            if ((this.getCalibScannerAttributeCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds. It carries
                // the results array, the exception if the begin or end step threw, the cancelled
                // flag and the caller's userState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibScannerAttributeCompleted(this, new getCalibScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getCalibScannerAttributeAsync(PropDict props) {
            // Passes a null userState, so handlers cannot tell concurrent calls of this operation
            // apart by their state.
            this.getCalibScannerAttributeAsync(props, null);
        }

        /// <remarks/>
        public void getCalibScannerAttributeAsync(PropDict props, object userState) {
            // Uses the same lazy caching as delCalScannerAdjustAsync; these three fields serve
            // only this operation.
            if ((this.onBegingetCalibScannerAttributeDelegate == null)) {
                this.onBegingetCalibScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibScannerAttribute);
            }
            if ((this.onEndgetCalibScannerAttributeDelegate == null)) {
                this.onEndgetCalibScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibScannerAttribute);
            }
            if ((this.ongetCalibScannerAttributeCompletedDelegate == null)) {
                this.ongetCalibScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScannerAttributeCompleted);
            }
            // Each call starts its own request, and nothing stops a second call before the first
            // one completes. Every completion is reported through the same
            // getCalibScannerAttributeCompleted event.
            base.InvokeAsync(this.onBegingetCalibScannerAttributeDelegate, new object[] {
                        props}, this.onEndgetCalibScannerAttributeDelegate, this.ongetCalibScannerAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse PrintServicePortType.setCalScannerAttribute(setCalScannerAttributeRequest request) {
            // Forwards the request message to the channel as it stands; no field is checked or
            // changed on the way.
            return base.Channel.setCalScannerAttribute(request);
        }

        /// <remarks/>
        public ResourceResult setCalScannerAttribute(PropDict props) {
            // Unlike getCalibScannerAttribute, props is passed by value, so the caller's variable
            // is never reassigned.
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.props = props;
            setCalScannerAttributeResponse retVal = ((PrintServicePortType)(this)).setCalScannerAttribute(inValue);
            // The response field read here is result, not status, and it is the only value this
            // wrapper takes from the reply.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // Asynchronous counterpart of the forwarder above; callback and asyncState go to the
            // channel unchanged.
            return base.Channel.BeginsetCalScannerAttribute(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalScannerAttribute(PropDict props, System.AsyncCallback callback, object asyncState) {
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.props = props;
            // The interface cast again selects the message-based explicit member rather than this
            // PropDict overload, which would otherwise call itself.
            return ((PrintServicePortType)(this)).BeginsetCalScannerAttribute(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse PrintServicePortType.EndsetCalScannerAttribute(System.IAsyncResult result) {
            return base.Channel.EndsetCalScannerAttribute(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsetCalScannerAttribute(System.IAsyncResult result) {
            // Returns only the ResourceResult; no dictionary is read from the response on this
            // path.
            setCalScannerAttributeResponse retVal = ((PrintServicePortType)(this)).EndsetCalScannerAttribute(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginsetCalScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the one-element array built in setCalScannerAttributeAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetCalScannerAttribute(props, callback, asyncState);
        }

        private object[] OnEndsetCalScannerAttribute(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsetCalScannerAttribute(result);
            // The results array holds a single element: the ResourceResult at index 0.
            return new object[] {
                    retVal};
        }

        private void OnsetCalScannerAttributeCompleted(object state) {
            // When no handler is subscribed, the outcome of the call, including any error, is not
            // reported anywhere.
            if ((this.setCalScannerAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalScannerAttributeCompleted(this, new setCalScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setCalScannerAttributeAsync(PropDict props) {
            // Shorthand that supplies a null userState.
            this.setCalScannerAttributeAsync(props, null);
        }

        /// <remarks/>
        public void setCalScannerAttributeAsync(PropDict props, object userState) {
            // Creates the begin, end and completion delegates once and keeps them for later calls
            // of this operation.
            if ((this.onBeginsetCalScannerAttributeDelegate == null)) {
                this.onBeginsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalScannerAttribute);
            }
            if ((this.onEndsetCalScannerAttributeDelegate == null)) {
                this.onEndsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalScannerAttribute);
            }
            if ((this.onsetCalScannerAttributeCompletedDelegate == null)) {
                this.onsetCalScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScannerAttributeCompleted);
            }
            // The dictionary is wrapped as element 0 of the array that
            // OnBeginsetCalScannerAttribute unpacks, so both sides depend on that position.
            base.InvokeAsync(this.onBeginsetCalScannerAttributeDelegate, new object[] {
                        props}, this.onEndsetCalScannerAttributeDelegate, this.onsetCalScannerAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse PrintServicePortType.stopCalibSchedule(stopCalibScheduleRequest request) {
            // Passes the stop request directly to the channel proxy.
            return base.Channel.stopCalibSchedule(request);
        }

        /// <remarks/>
        public ServiceResult stopCalibSchedule(PropDict props) {
            // Builds the request from the caller's dictionary in the same way as the other
            // PropDict operations.
            stopCalibScheduleRequest inValue = new stopCalibScheduleRequest();
            inValue.props = props;
            stopCalibScheduleResponse retVal = ((PrintServicePortType)(this)).stopCalibSchedule(inValue);
            // This operation returns a ServiceResult, a different type from the ResourceResult of
            // the scanner-attribute calls, so code that checks outcomes across these operations
            // must handle both types.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstopCalibSchedule(stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the stop call on the channel without waiting for the reply.
            return base.Channel.BeginstopCalibSchedule(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopCalibSchedule(PropDict props, System.AsyncCallback callback, object asyncState) {
            stopCalibScheduleRequest inValue = new stopCalibScheduleRequest();
            inValue.props = props;
            // Reaches the explicit interface member through the cast; calling
            // BeginstopCalibSchedule on this would pick this PropDict overload again.
            return ((PrintServicePortType)(this)).BeginstopCalibSchedule(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse PrintServicePortType.EndstopCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstopCalibSchedule(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstopCalibSchedule(System.IAsyncResult result) {
            // Takes the ServiceResult out of the response; EndstopCalibSchedule must receive the
            // IAsyncResult returned by BeginstopCalibSchedule.
            stopCalibScheduleResponse retVal = ((PrintServicePortType)(this)).EndstopCalibSchedule(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginstopCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the PropDict from index 0, where stopCalibScheduleAsync put it.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginstopCalibSchedule(props, callback, asyncState);
        }

        private object[] OnEndstopCalibSchedule(System.IAsyncResult result) {
            // Wraps the ServiceResult as the single element of e.Results for
            // stopCalibScheduleCompletedEventArgs.
            ServiceResult retVal = this.EndstopCalibSchedule(result);
            return new object[] {
                    retVal};
        }

        private void OnstopCalibScheduleCompleted(object state) {
            // The event is raised only if at least one handler is attached at the moment the
            // callback runs.
            if ((this.stopCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopCalibScheduleCompleted(this, new stopCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void stopCalibScheduleAsync(PropDict props) {
            // Calls the full overload with a null userState.
            this.stopCalibScheduleAsync(props, null);
        }

        /// <remarks/>
        public void stopCalibScheduleAsync(PropDict props, object userState) {
            // Lazily creates the delegates for the stop operation, each stored in its own field so
            // they can be reused.
            if ((this.onBeginstopCalibScheduleDelegate == null)) {
                this.onBeginstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopCalibSchedule);
            }
            if ((this.onEndstopCalibScheduleDelegate == null)) {
                this.onEndstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopCalibSchedule);
            }
            if ((this.onstopCalibScheduleCompletedDelegate == null)) {
                this.onstopCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopCalibScheduleCompleted);
            }
            // Hands the dictionary, the cached delegates and userState to ClientBase, which runs
            // begin, then end, then posts the completion callback.
            base.InvokeAsync(this.onBeginstopCalibScheduleDelegate, new object[] {
                        props}, this.onEndstopCalibScheduleDelegate, this.onstopCalibScheduleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse PrintServicePortType.startCalibSchedule(startCalibScheduleRequest request) {
            // Sends the start request message to the channel unchanged.
            return base.Channel.startCalibSchedule(request);
        }

        /// <remarks/>
        public ServiceResult startCalibSchedule(PropDict props) {
            // Mirrors stopCalibSchedule: it takes the same PropDict input and returns the same
            // ServiceResult type.
            startCalibScheduleRequest inValue = new startCalibScheduleRequest();
            inValue.props = props;
            startCalibScheduleResponse retVal = ((PrintServicePortType)(this)).startCalibSchedule(inValue);
            // Only the result field of the response is returned to the caller.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstartCalibSchedule(startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call on the channel and returns its IAsyncResult.
            return base.Channel.BeginstartCalibSchedule(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartCalibSchedule(PropDict props, System.AsyncCallback callback, object asyncState) {
            startCalibScheduleRequest inValue = new startCalibScheduleRequest();
            inValue.props = props;
            // Uses the interface cast to reach the message-based Begin member.
            return ((PrintServicePortType)(this)).BeginstartCalibSchedule(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse PrintServicePortType.EndstartCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstartCalibSchedule(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstartCalibSchedule(System.IAsyncResult result) {
            // Ends the start call and returns its ServiceResult; passing an IAsyncResult from a
            // different operation is not handled here.
            startCalibScheduleResponse retVal = ((PrintServicePortType)(this)).EndstartCalibSchedule(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginstartCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts element 0 back to PropDict, matching the array built in
            // startCalibScheduleAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginstartCalibSchedule(props, callback, asyncState);
        }

        private object[] OnEndstartCalibSchedule(System.IAsyncResult result) {
            // Produces a one-element results array, so startCalibScheduleCompletedEventArgs finds
            // the ServiceResult at index 0.
            ServiceResult retVal = this.EndstartCalibSchedule(result);
            return new object[] {
                    retVal};
        }

        private void OnstartCalibScheduleCompleted(object state) {
            // Turns the ClientBase completion state into the typed event arguments for the start
            // operation.
            if ((this.startCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startCalibScheduleCompleted(this, new startCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void startCalibScheduleAsync(PropDict props) {
            // Provides a null userState to the two-argument overload.
            this.startCalibScheduleAsync(props, null);
        }

        /// <remarks/>
        public void startCalibScheduleAsync(PropDict props, object userState) {
            // Builds the begin, end and completion delegates for the start operation only once per
            // client instance.
            if ((this.onBeginstartCalibScheduleDelegate == null)) {
                this.onBeginstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartCalibSchedule);
            }
            if ((this.onEndstartCalibScheduleDelegate == null)) {
                this.onEndstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartCalibSchedule);
            }
            if ((this.onstartCalibScheduleCompletedDelegate == null)) {
                this.onstartCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartCalibScheduleCompleted);
            }
            // Starts the event-based call; the outcome arrives later through
            // startCalibScheduleCompleted.
            base.InvokeAsync(this.onBeginstartCalibScheduleDelegate, new object[] {
                        props}, this.onEndstartCalibScheduleDelegate, this.onstartCalibScheduleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCalibTagetResponse PrintServicePortType.importCalibTaget(importCalibTagetRequest request) {
            // Forwards the import request straight to the channel.
            return base.Channel.importCalibTaget(request);
        }

        /// <remarks/>
        public ResourceResult importCalibTaget(PropDict props) {
            // Copies the dictionary into the request message for the import operation.
            importCalibTagetRequest inValue = new importCalibTagetRequest();
            inValue.props = props;
            importCalibTagetResponse retVal = ((PrintServicePortType)(this)).importCalibTaget(inValue);
            // The import operation reports a ResourceResult, like the scanner-attribute calls and
            // unlike the schedule calls.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCalibTaget(importCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the import on the channel; asyncState comes back through the returned
            // IAsyncResult.
            return base.Channel.BeginimportCalibTaget(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCalibTaget(PropDict props, System.AsyncCallback callback, object asyncState) {
            importCalibTagetRequest inValue = new importCalibTagetRequest();
            inValue.props = props;
            // The cast makes this call go to the explicit message-based member, not back into this
            // overload.
            return ((PrintServicePortType)(this)).BeginimportCalibTaget(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCalibTagetResponse PrintServicePortType.EndimportCalibTaget(System.IAsyncResult result) {
            // Finishes the import and throws any error it produced.
            return base.Channel.EndimportCalibTaget(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportCalibTaget(System.IAsyncResult result) {
            // Unwraps the ResourceResult from the import response.
            importCalibTagetResponse retVal = ((PrintServicePortType)(this)).EndimportCalibTaget(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginimportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the PropDict that importCalibTagetAsync placed at index 0.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportCalibTaget(props, callback, asyncState);
        }

        private object[] OnEndimportCalibTaget(System.IAsyncResult result) {
            // Returns the ResourceResult as element 0 of the results array.
            ResourceResult retVal = this.EndimportCalibTaget(result);
            return new object[] {
                    retVal};
        }

        private void OnimportCalibTagetCompleted(object state) {
            // If nothing subscribes to importCalibTagetCompleted, the result of the import is
            // discarded.
            if ((this.importCalibTagetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importCalibTagetCompleted(this, new importCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void importCalibTagetAsync(PropDict props) {
            // Passes a null userState.
            this.importCalibTagetAsync(props, null);
        }

        /// <remarks/>
        public void importCalibTagetAsync(PropDict props, object userState) {
            // Reuses the import delegates once they exist, so repeated calls allocate no new
            // delegates.
            if ((this.onBeginimportCalibTagetDelegate == null)) {
                this.onBeginimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCalibTaget);
            }
            if ((this.onEndimportCalibTagetDelegate == null)) {
                this.onEndimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCalibTaget);
            }
            if ((this.onimportCalibTagetCompletedDelegate == null)) {
                this.onimportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCalibTagetCompleted);
            }
            // The dictionary goes into a new one-element array on every call; the cached delegates
            // are shared between calls.
            base.InvokeAsync(this.onBeginimportCalibTagetDelegate, new object[] {
                        props}, this.onEndimportCalibTagetDelegate, this.onimportCalibTagetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportCalibTagetResponse PrintServicePortType.exportCalibTaget(exportCalibTagetRequest request) {
            // Sends the export request message to the channel as it stands.
            return base.Channel.exportCalibTaget(request);
        }

        /// <remarks/>
        public ResourceResult exportCalibTaget(PropDict props) {
            // Builds the export request from the caller's dictionary.
            exportCalibTagetRequest inValue = new exportCalibTagetRequest();
            inValue.props = props;
            exportCalibTagetResponse retVal = ((PrintServicePortType)(this)).exportCalibTaget(inValue);
            // Like import, export returns only a ResourceResult; no dictionary comes back to the
            // caller through this wrapper.
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportCalibTaget(exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the export on the channel.
            return base.Channel.BeginexportCalibTaget(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportCalibTaget(PropDict props, System.AsyncCallback callback, object asyncState) {
            exportCalibTagetRequest inValue = new exportCalibTagetRequest();
            inValue.props = props;
            // Routes the call through the interface cast to the explicit Begin member.
            return ((PrintServicePortType)(this)).BeginexportCalibTaget(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportCalibTagetResponse PrintServicePortType.EndexportCalibTaget(System.IAsyncResult result) {
            // Finishes the export started by BeginexportCalibTaget.
            return base.Channel.EndexportCalibTaget(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportCalibTaget(System.IAsyncResult result) {
            // Returns the ResourceResult from the export response.
            exportCalibTagetResponse retVal = ((PrintServicePortType)(this)).EndexportCalibTaget(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginexportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the dictionary from element 0 of the array built in exportCalibTagetAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexportCalibTaget(props, callback, asyncState);
        }

        private object[] OnEndexportCalibTaget(System.IAsyncResult result) {
            // The single-element results array carries the ResourceResult to
            // exportCalibTagetCompletedEventArgs.
            ResourceResult retVal = this.EndexportCalibTaget(result);
            return new object[] {
                    retVal};
        }

        private void OnexportCalibTagetCompleted(object state) {
            // Raises exportCalibTagetCompleted only when a handler is attached.
            if ((this.exportCalibTagetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportCalibTagetCompleted(this, new exportCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void exportCalibTagetAsync(PropDict props) {
            // Calls the full overload with a null userState.
            this.exportCalibTagetAsync(props, null);
        }

        /// <remarks/>
        public void exportCalibTagetAsync(PropDict props, object userState) {
            // Creates the export delegates the first time and keeps them in fields for later
            // calls.
            if ((this.onBeginexportCalibTagetDelegate == null)) {
                this.onBeginexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportCalibTaget);
            }
            if ((this.onEndexportCalibTagetDelegate == null)) {
                this.onEndexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportCalibTaget);
            }
            if ((this.onexportCalibTagetCompletedDelegate == null)) {
                this.onexportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportCalibTagetCompleted);
            }
            // Starts the event-based export; its result is reported through
            // exportCalibTagetCompleted.
            base.InvokeAsync(this.onBeginexportCalibTagetDelegate, new object[] {
                        props}, this.onEndexportCalibTagetDelegate, this.onexportCalibTagetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileInitDataResponse PrintServicePortType.getDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request) {
            // Passes the device-link request message directly to the channel.
            return base.Channel.getDeviceLinkProfileInitData(request);
        }

        /// <remarks/>
        public PropDict getDeviceLinkProfileInitData(PropDict inData, out CmsResResult status) {
            // In this request the input field is named inData, not props, while the reply still
            // returns its dictionary in a props field.
            getDeviceLinkProfileInitDataRequest inValue = new getDeviceLinkProfileInitDataRequest();
            inValue.inData = inData;
            getDeviceLinkProfileInitDataResponse retVal = ((PrintService.PrintServicePortType)(this)).getDeviceLinkProfileInitData(inValue);
            // The status here is a CmsResResult, a third result type besides ResourceResult and
            // ServiceResult. It comes back through the out parameter, and the returned dictionary
            // is the service's reply, not the input.
            status = retVal.status;
            return retVal.props;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the device-link call on the channel.
            return base.Channel.BegingetDeviceLinkProfileInitData(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileInitData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileInitDataRequest inValue = new getDeviceLinkProfileInitDataRequest();
            // Only inData is set on the request; the status and dictionary are read later in
            // EndgetDeviceLinkProfileInitData.
            inValue.inData = inData;
            return ((PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileInitDataResponse PrintServicePortType.EndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            // Finishes the device-link call and returns the whole response message.
            return base.Channel.EndgetDeviceLinkProfileInitData(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeviceLinkProfileInitData(System.IAsyncResult result, out CmsResResult status) {
            // Splits the response: the status goes to the out parameter and the dictionary is the
            // return value.
            getDeviceLinkProfileInitDataResponse retVal = ((PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfileInitData(result);
            status = retVal.status;
            return retVal.props;
        }

        private System.IAsyncResult OnBegingetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads inData from element 0 of the array that getDeviceLinkProfileInitDataAsync
            // builds.
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetDeviceLinkProfileInitData(inData, callback, asyncState);
        }

        private object[] OnEndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            CmsResResult status;
            PropDict retVal = this.EndgetDeviceLinkProfileInitData(result, out status);
            // Results order is status at index 0 and dictionary at index 1, the same layout as
            // getCalibScannerAttribute, which getDeviceLinkProfileInitDataCompletedEventArgs
            // receives unchanged.
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetDeviceLinkProfileInitDataCompleted(object state) {
            // Wraps the ClientBase completion state in the typed arguments for this operation, but
            // only when a handler is subscribed.
            if ((this.getDeviceLinkProfileInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileInitDataCompleted(this, new getDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getDeviceLinkProfileInitDataAsync(PropDict inData) {
            // Shorthand with a null userState.
            this.getDeviceLinkProfileInitDataAsync(inData, null);
        }

        /// <remarks/>
        public void getDeviceLinkProfileInitDataAsync(PropDict inData, object userState) {
            // Lazily creates and caches the three delegates for the device-link operation.
            if ((this.onBegingetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileInitData);
            }
            if ((this.onEndgetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileInitData);
            }
            if ((this.ongetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileInitDataCompleted);
            }
            // Wraps inData in a one-element array and starts the call through ClientBase.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileInitDataDelegate, new object[] {
                        inData}, this.onEndgetDeviceLinkProfileInitDataDelegate, this.ongetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintProfileDataResponse PrintServicePortType.getPrintProfileData(getPrintProfileDataRequest request) {
            // Forwards the print-profile request message to the channel.
            return base.Channel.getPrintProfileData(request);
        }

        /// <remarks/>
        public PropDict getPrintProfileData(PropDict inData, out CmsResResult status) {
            // Sets the inData field of the request; the reply again carries status and props as
            // separate fields.
            getPrintProfileDataRequest inValue = new getPrintProfileDataRequest();
            inValue.inData = inData;
            getPrintProfileDataResponse retVal = ((PrintService.PrintServicePortType)(this)).getPrintProfileData(inValue);
            // The CmsResResult status goes to the out parameter and the reply's dictionary is
            // returned.
            status = retVal.status;
            return retVal.props;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrintProfileData(getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the print-profile call on the channel.
            return base.Channel.BegingetPrintProfileData(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintProfileData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getPrintProfileDataRequest inValue = new getPrintProfileDataRequest();
            inValue.inData = inData;
            // Goes through the interface cast so the explicit message-based Begin member is the
            // one called.
            return ((PrintService.PrintServicePortType)(this)).BegingetPrintProfileData(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintProfileDataResponse PrintServicePortType.EndgetPrintProfileData(System.IAsyncResult result) {
            // Ends the print-profile call and returns the whole response message.
            return base.Channel.EndgetPrintProfileData(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetPrintProfileData(System.IAsyncResult result, out CmsResResult status) {
            // Splits the response into the out status and the returned dictionary, as in the
            // synchronous overload.
            getPrintProfileDataResponse retVal = ((PrintService.PrintServicePortType)(this)).EndgetPrintProfileData(result);
            status = retVal.status;
            return retVal.props;
        }

        private System.IAsyncResult OnBegingetPrintProfileData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts element 0 of inValues back to the input PropDict.
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetPrintProfileData(inData, callback, asyncState);
        }

        private object[] OnEndgetPrintProfileData(System.IAsyncResult result) {
            CmsResResult status;
            PropDict retVal = this.EndgetPrintProfileData(result, out status);
            // Builds the results array as status at index 0 and dictionary at index 1, following
            // the same layout as the other operations that return a status and a dictionary.
            return new object[] {
                    status,
                    retVal};
        }
    }
}
#pragma warning restore 1591
