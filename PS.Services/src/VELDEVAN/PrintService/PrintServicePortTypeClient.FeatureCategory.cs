/*
 * Client-side WCF members for print service operations on feature selections, feature categories,
 * message setting lists and getIotTrcMode. Each operation can be called synchronously, through a
 * Begin/End pair, or through an event-based XxxAsync call with a matching XxxCompleted event. The
 * public methods take only body objects: they wrap the body in a request message, call the
 * matching explicit PrintServicePortType member, which forwards to base.Channel, and return the
 * body of the response message. The event-based path reuses the Begin/End pair. XxxAsync caches
 * three delegates in per-operation fields and passes them to ClientBase.InvokeAsync, which calls
 * OnBeginXxx, then OnEndXxx, and finally OnXxxCompleted to raise the event. The cached delegate
 * fields, the events and base.Channel are the state these members share.
 */
namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <remarks/>
        private void OngetFeatureSelectionCompleted(object state) {
            // When no handler is subscribed, nothing is built and the completion ends here
            // unobserved, even for a failed call whose error would have been carried in the event
            // args.
            if ((this.getFeatureSelectionCompleted != null)) {
                // ClientBase.InvokeAsync hands its completion state to this callback as an
                // InvokeAsyncCompletedEventArgs, so this cast matches how the callback is
                // registered in getFeatureSelectionAsync.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the four generic values into the operation-specific args type.
                // Handlers get this client as sender and the same UserState the caller passed, for
                // example the string "job-7" if that was supplied.
                this.getFeatureSelectionCompleted(this, new getFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getFeatureSelectionAsync(getFeatureSelection getFeatureSelection) {
            // Passes null as the user state, so handlers see UserState as null and cannot use it
            // to tell concurrent getFeatureSelection calls apart.
            this.getFeatureSelectionAsync(getFeatureSelection, null);
        }

        /// <remarks/>
        public void getFeatureSelectionAsync(getFeatureSelection getFeatureSelection, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetFeatureSelectionDelegate == null)) {
                // InvokeAsync calls this Begin adapter with the object array built below in order
                // to start the request.
                this.onBegingetFeatureSelectionDelegate = new BeginOperationDelegate(this.OnBegingetFeatureSelection);
            }
            if ((this.onEndgetFeatureSelectionDelegate == null)) {
                // InvokeAsync calls this End adapter with the finished IAsyncResult; it produces
                // the array that handlers later read as e.Results.
                this.onEndgetFeatureSelectionDelegate = new EndOperationDelegate(this.OnEndgetFeatureSelection);
            }
            if ((this.ongetFeatureSelectionCompletedDelegate == null)) {
                // It is a SendOrPostCallback because InvokeAsync posts completion through the
                // synchronization context that was current when the call started, such as a UI
                // thread.
                this.ongetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureSelectionCompleted);
            }
            // The body object travels as the single element of the input array, which is why each
            // OnBegin adapter in this class reads inValues[0].
            base.InvokeAsync(this.onBegingetFeatureSelectionDelegate, new object[] {
                        getFeatureSelection}, this.onEndgetFeatureSelectionDelegate, this.ongetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit contract member takes and returns the wrapped message types and only
        /// forwards to base.Channel, the proxy that sends the request. The attribute hides it from
        /// ordinary member listings in the editor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setFeatureSelectionResponse1 PrintServicePortType.setFeatureSelection(setFeatureSelectionRequest request) {
            // Any service error, timeout or communication failure raised by the channel reaches
            // the caller as an exception; nothing here catches it.
            return base.Channel.setFeatureSelection(request);
        }

        /// <remarks/>
        public setFeatureSelectionResponse setFeatureSelection(setFeatureSelection setFeatureSelection1) {
            // In this public overload the caller deals only with the body type, and a request
            // message is built around setFeatureSelection1 before sending.
            setFeatureSelectionRequest inValue = new setFeatureSelectionRequest();
            inValue.setFeatureSelection = setFeatureSelection1;
            // Explicit interface members are not visible on the class itself, so this call has to
            // go through a PrintServicePortType reference to reach the forwarding member above.
            setFeatureSelectionResponse1 retVal = ((PrintServicePortType)(this)).setFeatureSelection(inValue);
            // Returns only the body of the reply message. If the channel returned null, this
            // member access throws NullReferenceException.
            return retVal.setFeatureSelectionResponse;
        }

        /// <summary>
        /// Starts the operation on the channel without blocking. The callback runs when the reply
        /// is ready, and asyncState is available from the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginsetFeatureSelection(setFeatureSelectionRequest request, global::System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here is what EndsetFeatureSelection on this client must
            // later receive to collect the reply.
            return base.Channel.BeginsetFeatureSelection(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginsetFeatureSelection(setFeatureSelection setFeatureSelection, global::System.AsyncCallback callback, object asyncState) {
            // Wraps the body the same way as the synchronous overload, so Begin callers also pass
            // only the body object; callback and asyncState pass through unchanged.
            setFeatureSelectionRequest inValue = new setFeatureSelectionRequest();
            inValue.setFeatureSelection = setFeatureSelection;
            return ((PrintServicePortType)(this)).BeginsetFeatureSelection(inValue, callback, asyncState);
        }

        /// <summary>
        /// Following the Begin/End pattern, this blocks until the reply arrives if called early,
        /// and it rethrows any failure from the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setFeatureSelectionResponse1 PrintServicePortType.EndsetFeatureSelection(global::System.IAsyncResult result) {
            return base.Channel.EndsetFeatureSelection(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public setFeatureSelectionResponse EndsetFeatureSelection(global::System.IAsyncResult result) {
            // Unwraps the reply exactly as the synchronous overload does, so direct callers and
            // Begin/End callers both receive a setFeatureSelectionResponse.
            setFeatureSelectionResponse1 retVal = ((PrintServicePortType)(this)).EndsetFeatureSelection(result);
            return retVal.setFeatureSelectionResponse;
        }

        /// <summary>
        /// This adapter matches BeginOperationDelegate. InvokeAsync calls it with the array built
        /// in setFeatureSelectionAsync, so slot 0 holds the caller's body object.
        /// </summary>
        private global::System.IAsyncResult OnBeginsetFeatureSelection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Anything other than a setFeatureSelection in slot 0 throws InvalidCastException. A
            // null passes the cast and is sent as the body.
            setFeatureSelection inValue = ((setFeatureSelection)(inValues[0]));
            return this.BeginsetFeatureSelection(inValue, callback, asyncState);
        }

        /// <summary>
        /// This adapter matches EndOperationDelegate; the array it returns is what InvokeAsync
        /// reports to the completion callback as Results.
        /// </summary>
        private object[] OnEndsetFeatureSelection(global::System.IAsyncResult result) {
            setFeatureSelectionResponse retVal = this.EndsetFeatureSelection(result);
            // The array has exactly one element, the unwrapped response, so handlers of a
            // successful call receive Results of length 1.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OnsetFeatureSelectionCompleted(object state) {
            // The event is checked before the args are cast and built, so unobserved
            // setFeatureSelection completions cost nothing further.
            if ((this.setFeatureSelectionCompleted != null)) {
                // The state object is always the args that InvokeAsync built for this call,
                // because this method is registered only as the completion callback for
                // setFeatureSelectionAsync.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged. A failure thrown while
                // ending the call arrives here in e.Error instead of being thrown to the caller of
                // setFeatureSelectionAsync.
                this.setFeatureSelectionCompleted(this, new setFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setFeatureSelectionAsync(setFeatureSelection setFeatureSelection) {
            // This overload forwards with a null user state. The two-argument overload does all
            // the work.
            this.setFeatureSelectionAsync(setFeatureSelection, null);
        }

        /// <remarks/>
        public void setFeatureSelectionAsync(setFeatureSelection setFeatureSelection, object userState) {
            // The same lazy caching as the other XxxAsync methods. The fields are set only when
            // they are still null, so the first call pays the allocation and later calls reuse the
            // delegates.
            if ((this.onBeginsetFeatureSelectionDelegate == null)) {
                this.onBeginsetFeatureSelectionDelegate = new BeginOperationDelegate(this.OnBeginsetFeatureSelection);
            }
            if ((this.onEndsetFeatureSelectionDelegate == null)) {
                this.onEndsetFeatureSelectionDelegate = new EndOperationDelegate(this.OnEndsetFeatureSelection);
            }
            if ((this.onsetFeatureSelectionCompletedDelegate == null)) {
                // The completion callback is the last delegate InvokeAsync uses, after the End
                // adapter has turned the reply into its result array.
                this.onsetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFeatureSelectionCompleted);
            }
            // Worked trace: setFeatureSelectionAsync(s, "a") passes { s } here,
            // OnBeginsetFeatureSelection reads s from slot 0, OnEndsetFeatureSelection returns {
            // response }, and handlers then see Results holding that response and UserState "a".
            base.InvokeAsync(this.onBeginsetFeatureSelectionDelegate, new object[] {
                        setFeatureSelection}, this.onEndsetFeatureSelectionDelegate, this.onsetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// For the synchronous getFeatureCategory path, this is the only step that touches the
        /// channel. The public overload below only wraps and unwraps around it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeatureCategoryResponse1 PrintServicePortType.getFeatureCategory(getFeatureCategoryRequest request) {
            return base.Channel.getFeatureCategory(request);
        }

        /// <remarks/>
        public getFeatureCategoryResponse getFeatureCategory(getFeatureCategory getFeatureCategory1) {
            // Example: getFeatureCategory(q) builds a request whose getFeatureCategory field is q,
            // sends it, and returns reply.getFeatureCategoryResponse, so the caller never handles
            // the Request or Response1 wrappers.
            getFeatureCategoryRequest inValue = new getFeatureCategoryRequest();
            inValue.getFeatureCategory = getFeatureCategory1;
            // The call goes through the interface reference because the explicit member is
            // reachable only that way.
            getFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).getFeatureCategory(inValue);
            // A null reply message makes this access throw NullReferenceException, so callers
            // receive either a response body or an exception.
            return retVal.getFeatureCategoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetFeatureCategory(getFeatureCategoryRequest request, global::System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState go straight to the channel, which invokes the callback
            // when the getFeatureCategory reply is ready.
            return base.Channel.BegingetFeatureCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetFeatureCategory(getFeatureCategory getFeatureCategory, global::System.AsyncCallback callback, object asyncState) {
            // Builds the same wrapper as the synchronous overload, which keeps the Begin and
            // synchronous paths sending identical request messages for the same body.
            getFeatureCategoryRequest inValue = new getFeatureCategoryRequest();
            inValue.getFeatureCategory = getFeatureCategory;
            return ((PrintServicePortType)(this)).BegingetFeatureCategory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeatureCategoryResponse1 PrintServicePortType.EndgetFeatureCategory(global::System.IAsyncResult result) {
            // Collects the reply message for the IAsyncResult from BegingetFeatureCategory, or
            // rethrows the failure that ended the request.
            return base.Channel.EndgetFeatureCategory(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFeatureCategoryResponse EndgetFeatureCategory(global::System.IAsyncResult result) {
            // Unwrapping here lets OnEndgetFeatureCategory and direct End callers share one
            // conversion from message to body.
            getFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).EndgetFeatureCategory(result);
            return retVal.getFeatureCategoryResponse;
        }

        /// <summary>
        /// Like the other OnBegin adapters, this reads only slot 0. Extra elements are ignored, and
        /// an empty array throws IndexOutOfRangeException.
        /// </summary>
        private global::System.IAsyncResult OnBegingetFeatureCategory(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            getFeatureCategory inValue = ((getFeatureCategory)(inValues[0]));
            return this.BegingetFeatureCategory(inValue, callback, asyncState);
        }

        private object[] OnEndgetFeatureCategory(global::System.IAsyncResult result) {
            // An exception thrown by EndgetFeatureCategory leaves this adapter unhandled.
            // InvokeAsync then reports it through the completion args rather than as a result.
            getFeatureCategoryResponse retVal = this.EndgetFeatureCategory(result);
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OngetFeatureCategoryCompleted(object state) {
            // With no subscriber to getFeatureCategoryCompleted, the reply is discarded once this
            // callback runs.
            if ((this.getFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers of getFeatureCategoryCompleted receive this client as sender, so one
                // handler can serve several clients and still tell them apart.
                this.getFeatureCategoryCompleted(this, new getFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getFeatureCategoryAsync(getFeatureCategory getFeatureCategory) {
            // Delegates to the two-argument overload with null, which is an ordinary user state
            // value.
            this.getFeatureCategoryAsync(getFeatureCategory, null);
        }

        /// <remarks/>
        public void getFeatureCategoryAsync(getFeatureCategory getFeatureCategory, object userState) {
            // The cached delegates are bound to this instance's methods, so each client keeps its
            // own set rather than sharing them across clients.
            if ((this.onBegingetFeatureCategoryDelegate == null)) {
                this.onBegingetFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegingetFeatureCategory);
            }
            if ((this.onEndgetFeatureCategoryDelegate == null)) {
                this.onEndgetFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndgetFeatureCategory);
            }
            if ((this.ongetFeatureCategoryCompletedDelegate == null)) {
                this.ongetFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureCategoryCompleted);
            }
            // Trace: getFeatureCategoryAsync(q, 42) passes { q } and 42. On success, handlers see
            // UserState equal to the boxed 42 and Error null; if ending the call throws, Error
            // holds that exception instead.
            base.InvokeAsync(this.onBegingetFeatureCategoryDelegate, new object[] {
                        getFeatureCategory}, this.onEndgetFeatureCategoryDelegate, this.ongetFeatureCategoryCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        copyFeatureCategoryResponse1 PrintServicePortType.copyFeatureCategory(copyFeatureCategoryRequest request) {
            // The explicit copyFeatureCategory member forwards the wrapped request to the channel
            // unchanged and returns its reply message as is.
            return base.Channel.copyFeatureCategory(request);
        }

        /// <remarks/>
        public copyFeatureCategoryResponse copyFeatureCategory(copyFeatureCategory copyFeatureCategory1) {
            // Wraps copyFeatureCategory1 so that callers need no knowledge of the request message
            // type to call the operation.
            copyFeatureCategoryRequest inValue = new copyFeatureCategoryRequest();
            inValue.copyFeatureCategory = copyFeatureCategory1;
            // The interface cast selects the explicit forwarding member; the public overload takes
            // a different parameter type, so it is not the one called here.
            copyFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).copyFeatureCategory(inValue);
            // The caller receives only the inner copyFeatureCategoryResponse; the outer
            // copyFeatureCategoryResponse1 message is dropped after this line.
            return retVal.copyFeatureCategoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegincopyFeatureCategory(copyFeatureCategoryRequest request, global::System.AsyncCallback callback, object asyncState) {
            // Returns the channel's IAsyncResult unchanged, so its AsyncState is the asyncState
            // supplied by the caller.
            return base.Channel.BegincopyFeatureCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegincopyFeatureCategory(copyFeatureCategory copyFeatureCategory, global::System.AsyncCallback callback, object asyncState) {
            // Wraps the body in the request message for the Begin path, the same way the
            // synchronous copyFeatureCategory overload does.
            copyFeatureCategoryRequest inValue = new copyFeatureCategoryRequest();
            inValue.copyFeatureCategory = copyFeatureCategory;
            return ((PrintServicePortType)(this)).BegincopyFeatureCategory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        copyFeatureCategoryResponse1 PrintServicePortType.EndcopyFeatureCategory(global::System.IAsyncResult result) {
            // Must be given the IAsyncResult that BegincopyFeatureCategory produced. Any failure
            // of the request surfaces as an exception from this call.
            return base.Channel.EndcopyFeatureCategory(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public copyFeatureCategoryResponse EndcopyFeatureCategory(global::System.IAsyncResult result) {
            // Unwraps the reply the same way the synchronous copyFeatureCategory overload does.
            copyFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).EndcopyFeatureCategory(result);
            return retVal.copyFeatureCategoryResponse;
        }

        private global::System.IAsyncResult OnBegincopyFeatureCategory(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // The cast expects the element that copyFeatureCategoryAsync placed in the array. Any
            // other type throws InvalidCastException before a request is sent.
            copyFeatureCategory inValue = ((copyFeatureCategory)(inValues[0]));
            return this.BegincopyFeatureCategory(inValue, callback, asyncState);
        }

        private object[] OnEndcopyFeatureCategory(global::System.IAsyncResult result) {
            copyFeatureCategoryResponse retVal = this.EndcopyFeatureCategory(result);
            // The single-element array carries the unwrapped body; the completion args are built
            // from it.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OncopyFeatureCategoryCompleted(object state) {
            // The copyFeatureCategoryCompleted event is read once for the null check and again for
            // the call.
            if ((this.copyFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and Error come from InvokeAsync's own args, so these values are only
                // copied here and never decided in this method.
                this.copyFeatureCategoryCompleted(this, new copyFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void copyFeatureCategoryAsync(copyFeatureCategory copyFeatureCategory) {
            // Calling this overload means UserState is null in copyFeatureCategoryCompleted
            // handlers.
            this.copyFeatureCategoryAsync(copyFeatureCategory, null);
        }

        /// <remarks/>
        public void copyFeatureCategoryAsync(copyFeatureCategory copyFeatureCategory, object userState) {
            // The three copyFeatureCategory delegate fields are filled independently, so any one
            // of them that is still null gets created here regardless of the others.
            if ((this.onBegincopyFeatureCategoryDelegate == null)) {
                this.onBegincopyFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegincopyFeatureCategory);
            }
            if ((this.onEndcopyFeatureCategoryDelegate == null)) {
                this.onEndcopyFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndcopyFeatureCategory);
            }
            if ((this.oncopyFeatureCategoryCompletedDelegate == null)) {
                this.oncopyFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyFeatureCategoryCompleted);
            }
            // InvokeAsync runs the Begin adapter, the End adapter and this completion callback in
            // that order for each copyFeatureCategoryAsync call.
            base.InvokeAsync(this.onBegincopyFeatureCategoryDelegate, new object[] {
                        copyFeatureCategory}, this.onEndcopyFeatureCategoryDelegate, this.oncopyFeatureCategoryCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editFeatureCategoryResponse1 PrintServicePortType.editFeatureCategory(editFeatureCategoryRequest request) {
            // The synchronous editFeatureCategory path reaches the channel only through this
            // forwarding member.
            return base.Channel.editFeatureCategory(request);
        }

        /// <remarks/>
        public editFeatureCategoryResponse editFeatureCategory(editFeatureCategory editFeatureCategory1) {
            // Wraps editFeatureCategory1 in the request message, just as the other synchronous
            // overloads in this class wrap their bodies.
            editFeatureCategoryRequest inValue = new editFeatureCategoryRequest();
            inValue.editFeatureCategory = editFeatureCategory1;
            editFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).editFeatureCategory(inValue);
            // Returns the inner editFeatureCategoryResponse; a null reply message makes this throw
            // NullReferenceException.
            return retVal.editFeatureCategoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegineditFeatureCategory(editFeatureCategoryRequest request, global::System.AsyncCallback callback, object asyncState) {
            // Starts editFeatureCategory on the channel without waiting; the caller's callback is
            // passed straight through.
            return base.Channel.BegineditFeatureCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegineditFeatureCategory(editFeatureCategory editFeatureCategory, global::System.AsyncCallback callback, object asyncState) {
            editFeatureCategoryRequest inValue = new editFeatureCategoryRequest();
            inValue.editFeatureCategory = editFeatureCategory;
            // Going through the interface cast reaches the explicit Begin member, which owns the
            // actual channel call.
            return ((PrintServicePortType)(this)).BegineditFeatureCategory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editFeatureCategoryResponse1 PrintServicePortType.EndeditFeatureCategory(global::System.IAsyncResult result) {
            // Completes the channel call started by BegineditFeatureCategory and returns the full
            // reply message.
            return base.Channel.EndeditFeatureCategory(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public editFeatureCategoryResponse EndeditFeatureCategory(global::System.IAsyncResult result) {
            // Turns the reply message into its body, giving Begin/End callers the same type that
            // the synchronous call returns.
            editFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).EndeditFeatureCategory(result);
            return retVal.editFeatureCategoryResponse;
        }

        private global::System.IAsyncResult OnBegineditFeatureCategory(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // The body in slot 0 is the one that editFeatureCategoryAsync placed there.
            editFeatureCategory inValue = ((editFeatureCategory)(inValues[0]));
            return this.BegineditFeatureCategory(inValue, callback, asyncState);
        }

        private object[] OnEndeditFeatureCategory(global::System.IAsyncResult result) {
            editFeatureCategoryResponse retVal = this.EndeditFeatureCategory(result);
            // Wraps the single editFeatureCategoryResponse as the lone element of Results.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OneditFeatureCategoryCompleted(object state) {
            // Without handlers for editFeatureCategoryCompleted, nothing further happens once the
            // reply has been processed.
            if ((this.editFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The editFeatureCategoryCompletedEventArgs receives Results as given, so any
                // reading of the response happens inside that args type.
                this.editFeatureCategoryCompleted(this, new editFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void editFeatureCategoryAsync(editFeatureCategory editFeatureCategory) {
            // Forwards with a null user state.
            this.editFeatureCategoryAsync(editFeatureCategory, null);
        }

        /// <remarks/>
        public void editFeatureCategoryAsync(editFeatureCategory editFeatureCategory, object userState) {
            // Fills the editFeatureCategory delegate fields the first time, so that later calls
            // reuse the same instances.
            if ((this.onBegineditFeatureCategoryDelegate == null)) {
                this.onBegineditFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegineditFeatureCategory);
            }
            if ((this.onEndeditFeatureCategoryDelegate == null)) {
                this.onEndeditFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndeditFeatureCategory);
            }
            if ((this.oneditFeatureCategoryCompletedDelegate == null)) {
                this.oneditFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFeatureCategoryCompleted);
            }
            // Input array { editFeatureCategory }, End adapter and completion callback are the
            // three pieces InvokeAsync needs for this operation.
            base.InvokeAsync(this.onBegineditFeatureCategoryDelegate, new object[] {
                        editFeatureCategory}, this.onEndeditFeatureCategoryDelegate, this.oneditFeatureCategoryCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFeatureCategoryResponse1 PrintServicePortType.deleteFeatureCategory(deleteFeatureCategoryRequest request) {
            // Sends the wrapped deleteFeatureCategory request through base.Channel and returns its
            // reply message unchanged.
            return base.Channel.deleteFeatureCategory(request);
        }

        /// <remarks/>
        public deleteFeatureCategoryResponse deleteFeatureCategory(deleteFeatureCategory deleteFeatureCategory1) {
            // Wraps deleteFeatureCategory1 so that callers pass only the body type.
            deleteFeatureCategoryRequest inValue = new deleteFeatureCategoryRequest();
            inValue.deleteFeatureCategory = deleteFeatureCategory1;
            deleteFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).deleteFeatureCategory(inValue);
            // Callers get the inner deleteFeatureCategoryResponse; any exception from the channel
            // call has already propagated before this line runs.
            return retVal.deleteFeatureCategoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegindeleteFeatureCategory(deleteFeatureCategoryRequest request, global::System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of deleteFeatureCategory on the channel; this call does not wait
            // for the reply.
            return base.Channel.BegindeleteFeatureCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegindeleteFeatureCategory(deleteFeatureCategory deleteFeatureCategory, global::System.AsyncCallback callback, object asyncState) {
            deleteFeatureCategoryRequest inValue = new deleteFeatureCategoryRequest();
            inValue.deleteFeatureCategory = deleteFeatureCategory;
            // Calls the explicit Begin member through the interface with the freshly built
            // request.
            return ((PrintServicePortType)(this)).BegindeleteFeatureCategory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFeatureCategoryResponse1 PrintServicePortType.EnddeleteFeatureCategory(global::System.IAsyncResult result) {
            // Finishes the channel call for the given IAsyncResult and returns the reply message,
            // or throws if the request failed.
            return base.Channel.EnddeleteFeatureCategory(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteFeatureCategoryResponse EnddeleteFeatureCategory(global::System.IAsyncResult result) {
            deleteFeatureCategoryResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteFeatureCategory(result);
            // Unwraps the reply, so OnEnddeleteFeatureCategory receives a ready body.
            return retVal.deleteFeatureCategoryResponse;
        }

        private global::System.IAsyncResult OnBegindeleteFeatureCategory(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // InvalidCastException results if slot 0 holds anything other than a
            // deleteFeatureCategory.
            deleteFeatureCategory inValue = ((deleteFeatureCategory)(inValues[0]));
            return this.BegindeleteFeatureCategory(inValue, callback, asyncState);
        }

        private object[] OnEnddeleteFeatureCategory(global::System.IAsyncResult result) {
            deleteFeatureCategoryResponse retVal = this.EnddeleteFeatureCategory(result);
            // Results for deleteFeatureCategoryCompleted therefore contain exactly this one body.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OndeleteFeatureCategoryCompleted(object state) {
            if ((this.deleteFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The user state from deleteFeatureCategoryAsync comes back here, letting a
                // handler match this completion to the call that started it.
                this.deleteFeatureCategoryCompleted(this, new deleteFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteFeatureCategoryAsync(deleteFeatureCategory deleteFeatureCategory) {
            // Forwards with a null user state; the two-argument overload below does the work.
            this.deleteFeatureCategoryAsync(deleteFeatureCategory, null);
        }

        /// <remarks/>
        public void deleteFeatureCategoryAsync(deleteFeatureCategory deleteFeatureCategory, object userState) {
            // Creates the deleteFeatureCategory Begin, End and completion delegates on first use
            // and caches them.
            if ((this.onBegindeleteFeatureCategoryDelegate == null)) {
                this.onBegindeleteFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegindeleteFeatureCategory);
            }
            if ((this.onEnddeleteFeatureCategoryDelegate == null)) {
                this.onEnddeleteFeatureCategoryDelegate = new EndOperationDelegate(this.OnEnddeleteFeatureCategory);
            }
            if ((this.ondeleteFeatureCategoryCompletedDelegate == null)) {
                this.ondeleteFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFeatureCategoryCompleted);
            }
            // Hands the body, the adapters and userState to InvokeAsync, which starts the call and
            // returns without waiting for the reply.
            base.InvokeAsync(this.onBegindeleteFeatureCategoryDelegate, new object[] {
                        deleteFeatureCategory}, this.onEnddeleteFeatureCategoryDelegate, this.ondeleteFeatureCategoryCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getMessageSettingListResponse1 PrintServicePortType.getMessageSettingList(getMessageSettingListRequest request) {
            // Forwards the wrapped getMessageSettingList request to the channel.
            return base.Channel.getMessageSettingList(request);
        }

        /// <remarks/>
        public getMessageSettingListResponse getMessageSettingList(getMessageSettingList getMessageSettingList1) {
            // Builds the request message around getMessageSettingList1.
            getMessageSettingListRequest inValue = new getMessageSettingListRequest();
            inValue.getMessageSettingList = getMessageSettingList1;
            getMessageSettingListResponse1 retVal = ((PrintServicePortType)(this)).getMessageSettingList(inValue);
            // Only the inner getMessageSettingListResponse is returned to the caller.
            return retVal.getMessageSettingListResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetMessageSettingList(getMessageSettingListRequest request, global::System.AsyncCallback callback, object asyncState) {
            // Starts getMessageSettingList on the channel, passing the caller's callback and
            // asyncState through.
            return base.Channel.BegingetMessageSettingList(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetMessageSettingList(getMessageSettingList getMessageSettingList, global::System.AsyncCallback callback, object asyncState) {
            getMessageSettingListRequest inValue = new getMessageSettingListRequest();
            inValue.getMessageSettingList = getMessageSettingList;
            // Uses the interface cast to reach the explicit Begin member defined just above.
            return ((PrintServicePortType)(this)).BegingetMessageSettingList(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getMessageSettingListResponse1 PrintServicePortType.EndgetMessageSettingList(global::System.IAsyncResult result) {
            // Returns the full reply message for the IAsyncResult from BegingetMessageSettingList.
            return base.Channel.EndgetMessageSettingList(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMessageSettingListResponse EndgetMessageSettingList(global::System.IAsyncResult result) {
            getMessageSettingListResponse1 retVal = ((PrintServicePortType)(this)).EndgetMessageSettingList(result);
            // Unwraps the reply, so direct End callers and the event path both get the body type.
            return retVal.getMessageSettingListResponse;
        }

        private global::System.IAsyncResult OnBegingetMessageSettingList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Reads the body that getMessageSettingListAsync placed in slot 0.
            getMessageSettingList inValue = ((getMessageSettingList)(inValues[0]));
            return this.BegingetMessageSettingList(inValue, callback, asyncState);
        }

        private object[] OnEndgetMessageSettingList(global::System.IAsyncResult result) {
            getMessageSettingListResponse retVal = this.EndgetMessageSettingList(result);
            // Returns a single-element array that becomes Results in
            // getMessageSettingListCompleted.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OngetMessageSettingListCompleted(object state) {
            // Skips building the args when no one listens to getMessageSettingListCompleted.
            if ((this.getMessageSettingListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes through Results, Error, Cancelled and UserState unchanged.
                this.getMessageSettingListCompleted(this, new getMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getMessageSettingListAsync(getMessageSettingList getMessageSettingList) {
            // Forwards with a null user state.
            this.getMessageSettingListAsync(getMessageSettingList, null);
        }

        /// <remarks/>
        public void getMessageSettingListAsync(getMessageSettingList getMessageSettingList, object userState) {
            // Creates and caches the getMessageSettingList delegates on first use.
            if ((this.onBegingetMessageSettingListDelegate == null)) {
                this.onBegingetMessageSettingListDelegate = new BeginOperationDelegate(this.OnBegingetMessageSettingList);
            }
            if ((this.onEndgetMessageSettingListDelegate == null)) {
                this.onEndgetMessageSettingListDelegate = new EndOperationDelegate(this.OnEndgetMessageSettingList);
            }
            if ((this.ongetMessageSettingListCompletedDelegate == null)) {
                this.ongetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMessageSettingListCompleted);
            }
            // Starts the event-based call; its outcome arrives later through
            // OngetMessageSettingListCompleted.
            base.InvokeAsync(this.onBegingetMessageSettingListDelegate, new object[] {
                        getMessageSettingList}, this.onEndgetMessageSettingListDelegate, this.ongetMessageSettingListCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setMessageSettingListResponse1 PrintServicePortType.setMessageSettingList(setMessageSettingListRequest request) {
            // The explicit member for setMessageSettingList, which forwards the wrapped request to
            // base.Channel.
            return base.Channel.setMessageSettingList(request);
        }

        /// <remarks/>
        public setMessageSettingListResponse setMessageSettingList(setMessageSettingList setMessageSettingList1) {
            // Wraps the caller's setMessageSettingList body in the request message.
            setMessageSettingListRequest inValue = new setMessageSettingListRequest();
            inValue.setMessageSettingList = setMessageSettingList1;
            setMessageSettingListResponse1 retVal = ((PrintServicePortType)(this)).setMessageSettingList(inValue);
            // Returns the inner setMessageSettingListResponse; a null reply message throws
            // NullReferenceException here.
            return retVal.setMessageSettingListResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginsetMessageSettingList(setMessageSettingListRequest request, global::System.AsyncCallback callback, object asyncState) {
            // Begins setMessageSettingList on the channel without blocking.
            return base.Channel.BeginsetMessageSettingList(request, callback, asyncState);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginsetMessageSettingList(setMessageSettingList setMessageSettingList, global::System.AsyncCallback callback, object asyncState) {
            setMessageSettingListRequest inValue = new setMessageSettingListRequest();
            inValue.setMessageSettingList = setMessageSettingList;
            // Routes through the interface so that the explicit Begin member performs the channel
            // call.
            return ((PrintServicePortType)(this)).BeginsetMessageSettingList(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setMessageSettingListResponse1 PrintServicePortType.EndsetMessageSettingList(global::System.IAsyncResult result) {
            // Ends the channel call and returns the reply message, rethrowing any failure of the
            // request.
            return base.Channel.EndsetMessageSettingList(result);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public setMessageSettingListResponse EndsetMessageSettingList(global::System.IAsyncResult result) {
            setMessageSettingListResponse1 retVal = ((PrintServicePortType)(this)).EndsetMessageSettingList(result);
            // Unwraps the body for End callers and for OnEndsetMessageSettingList.
            return retVal.setMessageSettingListResponse;
        }

        private global::System.IAsyncResult OnBeginsetMessageSettingList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Expects the setMessageSettingList body from slot 0 of the array built in
            // setMessageSettingListAsync.
            setMessageSettingList inValue = ((setMessageSettingList)(inValues[0]));
            return this.BeginsetMessageSettingList(inValue, callback, asyncState);
        }

        private object[] OnEndsetMessageSettingList(global::System.IAsyncResult result) {
            setMessageSettingListResponse retVal = this.EndsetMessageSettingList(result);
            // The single returned element becomes the only entry in Results.
            return new object[] {
                    retVal};
        }

        /// <remarks/>
        private void OnsetMessageSettingListCompleted(object state) {
            // With no handler subscribed, the completion of setMessageSettingList is not observed.
            if ((this.setMessageSettingListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the four completion values into setMessageSettingListCompletedEventArgs
                // for the handlers.
                this.setMessageSettingListCompleted(this, new setMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setMessageSettingListAsync(setMessageSettingList setMessageSettingList) {
            // Forwards with a null user state to the two-argument overload.
            this.setMessageSettingListAsync(setMessageSettingList, null);
        }

        /// <remarks/>
        public void setMessageSettingListAsync(setMessageSettingList setMessageSettingList, object userState) {
            // Caches the setMessageSettingList delegates after their first creation.
            if ((this.onBeginsetMessageSettingListDelegate == null)) {
                this.onBeginsetMessageSettingListDelegate = new BeginOperationDelegate(this.OnBeginsetMessageSettingList);
            }
            if ((this.onEndsetMessageSettingListDelegate == null)) {
                this.onEndsetMessageSettingListDelegate = new EndOperationDelegate(this.OnEndsetMessageSettingList);
            }
            if ((this.onsetMessageSettingListCompletedDelegate == null)) {
                this.onsetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMessageSettingListCompleted);
            }
            // Same InvokeAsync wiring as the other operations, here for setMessageSettingList.
            base.InvokeAsync(this.onBeginsetMessageSettingListDelegate, new object[] {
                        setMessageSettingList}, this.onEndsetMessageSettingListDelegate, this.onsetMessageSettingListCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getIotTrcModeResponse1 PrintServicePortType.getIotTrcMode(getIotTrcModeRequest request) {
            // Forwards the wrapped getIotTrcMode request to base.Channel; any exception from the
            // channel reaches the caller unchanged.
            return base.Channel.getIotTrcMode(request);
        }

        /// <remarks/>
        public getIotTrcModeResponse getIotTrcMode(getIotTrcMode getIotTrcMode1) {
            // Builds the getIotTrcModeRequest around getIotTrcMode1, so callers pass only the body
            // type.
            getIotTrcModeRequest inValue = new getIotTrcModeRequest();
            inValue.getIotTrcMode = getIotTrcMode1;
            // The interface cast reaches the explicit forwarding member, which is not visible on
            // the class itself.
            getIotTrcModeResponse1 retVal = ((PrintServicePortType)(this)).getIotTrcMode(inValue);
            // Returns only the inner getIotTrcModeResponse; a null reply message would throw
            // NullReferenceException here.
            return retVal.getIotTrcModeResponse;
        }
    }
}
