/*
 * Calls the print service's joint-job operations (add with pages, can-move, move, delete, copy,
 * ripped-data check, transform, print data, job list) in up to three styles: synchronous,
 * Begin/End pairs and event-based Async methods. Each synchronous or Begin method here puts its
 * argument into a new request wrapper and calls the explicit interface implementation, which
 * forwards to base.Channel. The End and synchronous methods unwrap the response wrapper back to
 * the inner response type. The Async methods create three adapter delegates on first use, cache
 * them in instance fields and pass them to ClientBase.InvokeAsync, which runs the begin adapter,
 * then the end adapter, and then posts the completed handler that raises the operation's Completed
 * event. The request travels as element 0 of an object array, and the result comes back as a
 * one-element array.
 */
namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Overload without a state object; it forwards with userState set to null, so the
        /// completed event args carry null as UserState and overlapping calls cannot be told apart
        /// by that field.
        /// </summary>
        public void addJointJobMemberWithSpPagesAsync(addJointJobMemberWithSpPages addJointJobMemberWithSpPages) {
            this.addJointJobMemberWithSpPagesAsync(addJointJobMemberWithSpPages, null);
        }
        
        /// <summary>
        /// Starts addJointJobMemberWithSpPages through ClientBase.InvokeAsync and returns without
        /// waiting; the outcome arrives only through the completed callback.
        /// </summary>
        public void addJointJobMemberWithSpPagesAsync(addJointJobMemberWithSpPages addJointJobMemberWithSpPages, object userState) {
            // Each adapter delegate is created on first use and kept in an instance field, so
            // later calls reuse the same delegate objects instead of allocating new ones.
            if ((this.onBeginaddJointJobMemberWithSpPagesDelegate == null)) {
                this.onBeginaddJointJobMemberWithSpPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddJointJobMemberWithSpPages);
            }
            if ((this.onEndaddJointJobMemberWithSpPagesDelegate == null)) {
                this.onEndaddJointJobMemberWithSpPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddJointJobMemberWithSpPages);
            }
            if ((this.onaddJointJobMemberWithSpPagesCompletedDelegate == null)) {
                this.onaddJointJobMemberWithSpPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJointJobMemberWithSpPagesCompleted);
            }
            // InvokeAsync hands this one-element array to the begin delegate as its inValues and
            // passes userState through unchanged to the completion args, so the argument's
            // position in the array must match what the begin adapter reads.
            base.InvokeAsync(this.onBeginaddJointJobMemberWithSpPagesDelegate, new object[] {
                        addJointJobMemberWithSpPages}, this.onEndaddJointJobMemberWithSpPagesDelegate, this.onaddJointJobMemberWithSpPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the wrapped-message contract: it only hands the request
        /// wrapper to base.Channel, the proxy created by ClientBase, so communication or fault
        /// exceptions propagate to the caller unchanged. The Advanced editor-browsable flag hides
        /// it from basic IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canMoveJointJobMemberResponse1 PrintServicePortType.canMoveJointJobMember(canMoveJointJobMemberRequest request) {
            return base.Channel.canMoveJointJobMember(request);
        }
        
        /// <summary>
        /// Synchronous convenience form: it wraps the argument, calls the explicit implementation
        /// and unwraps the reply. The cast to PrintServicePortType is required because explicitly
        /// implemented members are reachable only through the interface type. Example:
        /// canMoveJointJobMember(m) builds request r with r.canMoveJointJobMember = m, gets wrapper
        /// w from the channel and returns w.canMoveJointJobMemberResponse.
        /// </summary>
        public canMoveJointJobMemberResponse canMoveJointJobMember(canMoveJointJobMember canMoveJointJobMember1) {
            canMoveJointJobMemberRequest inValue = new canMoveJointJobMemberRequest();
            inValue.canMoveJointJobMember = canMoveJointJobMember1;
            canMoveJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).canMoveJointJobMember(inValue);
            // Only the inner response is exposed; the outer message wrapper is dropped here, so
            // callers never see the wrapper type.
            return retVal.canMoveJointJobMemberResponse;
        }
        
        /// <summary>
        /// Starts the channel call; callback and asyncState go straight to the channel, so the
        /// caller's callback receives the IAsyncResult that EndcanMoveJointJobMember later needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanMoveJointJobMember(canMoveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanMoveJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form: it wraps the argument the same way as the synchronous method and then
        /// starts the asynchronous channel call. The returned IAsyncResult is the only handle to
        /// the pending call and must be passed to EndcanMoveJointJobMember to get the result or the
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanMoveJointJobMember(canMoveJointJobMember canMoveJointJobMember, System.AsyncCallback callback, object asyncState) {
            canMoveJointJobMemberRequest inValue = new canMoveJointJobMemberRequest();
            inValue.canMoveJointJobMember = canMoveJointJobMember;
            return ((PrintServicePortType)(this)).BegincanMoveJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for the given IAsyncResult; a failure of the remote call is
        /// thrown from here, not from the Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canMoveJointJobMemberResponse1 PrintServicePortType.EndcanMoveJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndcanMoveJointJobMember(result);
        }

        /// <summary>
        /// Unwraps the response in the same way as the synchronous method, so Begin/End callers and
        /// synchronous callers both get canMoveJointJobMemberResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public canMoveJointJobMemberResponse EndcanMoveJointJobMember(System.IAsyncResult result) {
            canMoveJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).EndcanMoveJointJobMember(result);
            return retVal.canMoveJointJobMemberResponse;
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync: it takes the request from element 0 of the array
        /// built in canMoveJointJobMemberAsync and starts the call through the public Begin method.
        /// The cast throws if that slot holds an object of another type.
        /// </summary>
        private System.IAsyncResult OnBegincanMoveJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            canMoveJointJobMember inValue = ((canMoveJointJobMember)(inValues[0]));
            return this.BegincanMoveJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: it finishes the call and packs the single response into a one-element
        /// array. ClientBase exposes that array as Results of the completion args, so the response
        /// has to stay at index 0 for the typed event args built later.
        /// </summary>
        private object[] OnEndcanMoveJointJobMember(System.IAsyncResult result) {
            canMoveJointJobMemberResponse retVal = this.EndcanMoveJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion through the synchronization context captured when
        /// the call started, for example a UI thread. With no subscriber the result, including any
        /// error, is dropped.
        /// </summary>
        private void OncanMoveJointJobMemberCompleted(object state) {
            if ((this.canMoveJointJobMemberCompleted != null)) {
                // The posted state is ClientBase's own completion args; the cast relies on
                // InvokeAsync being the only caller of this callback.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on as they are. If the call
                // failed, Error holds the exception thrown by OnEndcanMoveJointJobMember.
                this.canMoveJointJobMemberCompleted(this, new canMoveJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void canMoveJointJobMemberAsync(canMoveJointJobMember canMoveJointJobMember) {
            this.canMoveJointJobMemberAsync(canMoveJointJobMember, null);
        }
        
        /// <summary>
        /// Event-based start: it caches the three adapters and queues the call, then returns at
        /// once. The answer arrives only through canMoveJointJobMemberCompleted, so handlers should
        /// be attached before calling.
        /// </summary>
        public void canMoveJointJobMemberAsync(canMoveJointJobMember canMoveJointJobMember, object userState) {
            if ((this.onBegincanMoveJointJobMemberDelegate == null)) {
                this.onBegincanMoveJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincanMoveJointJobMember);
            }
            if ((this.onEndcanMoveJointJobMemberDelegate == null)) {
                this.onEndcanMoveJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcanMoveJointJobMember);
            }
            if ((this.oncanMoveJointJobMemberCompletedDelegate == null)) {
                this.oncanMoveJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanMoveJointJobMemberCompleted);
            }
            // InvokeAsync uses a fixed order: the begin adapter with this array, then the end
            // adapter when the channel finishes, then the completed callback carrying userState.
            base.InvokeAsync(this.onBegincanMoveJointJobMemberDelegate, new object[] {
                        canMoveJointJobMember}, this.onEndcanMoveJointJobMemberDelegate, this.oncanMoveJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the moveJointJobMember request wrapper to the channel unchanged; exceptions from
        /// the channel reach the caller as they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        moveJointJobMemberResponse1 PrintServicePortType.moveJointJobMember(moveJointJobMemberRequest request) {
            return base.Channel.moveJointJobMember(request);
        }
        
        /// <summary>
        /// Example: moveJointJobMember(m) sets request.moveJointJobMember = m, sends it through the
        /// interface cast (explicit members are reachable only that way) and returns the wrapper's
        /// moveJointJobMemberResponse.
        /// </summary>
        public moveJointJobMemberResponse moveJointJobMember(moveJointJobMember moveJointJobMember1) {
            moveJointJobMemberRequest inValue = new moveJointJobMemberRequest();
            inValue.moveJointJobMember = moveJointJobMember1;
            moveJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).moveJointJobMember(inValue);
            return retVal.moveJointJobMemberResponse;
        }
        
        /// <summary>
        /// Nothing is wrapped at this level; callback and asyncState go directly to the channel's
        /// Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmoveJointJobMember(moveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmoveJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument exactly as the synchronous moveJointJobMember does before starting
        /// the asynchronous call; if the request shape changes, both wrapping sites must be changed
        /// together.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmoveJointJobMember(moveJointJobMember moveJointJobMember, System.AsyncCallback callback, object asyncState) {
            moveJointJobMemberRequest inValue = new moveJointJobMemberRequest();
            inValue.moveJointJobMember = moveJointJobMember;
            return ((PrintServicePortType)(this)).BeginmoveJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the pending move for the given IAsyncResult, which must come from
        /// BeginmoveJointJobMember on this client's channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        moveJointJobMemberResponse1 PrintServicePortType.EndmoveJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndmoveJointJobMember(result);
        }
        
        /// <summary>
        /// Returns only the inner moveJointJobMemberResponse, which is the same result type as the
        /// synchronous method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public moveJointJobMemberResponse EndmoveJointJobMember(System.IAsyncResult result) {
            moveJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).EndmoveJointJobMember(result);
            return retVal.moveJointJobMemberResponse;
        }
        
        /// <summary>
        /// Reads the request from slot 0 of the array that moveJointJobMemberAsync passed to
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmoveJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            moveJointJobMember inValue = ((moveJointJobMember)(inValues[0]));
            return this.BeginmoveJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the response as the single element of the Results array that the completed handler
        /// passes on.
        /// </summary>
        private object[] OnEndmoveJointJobMember(System.IAsyncResult result) {
            moveJointJobMemberResponse retVal = this.EndmoveJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context; it does nothing when no handler is
        /// attached to moveJointJobMemberCompleted.
        /// </summary>
        private void OnmoveJointJobMemberCompleted(object state) {
            if ((this.moveJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.moveJointJobMemberCompleted(this, new moveJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState variant of moveJointJobMemberAsync.
        /// </summary>
        public void moveJointJobMemberAsync(moveJointJobMember moveJointJobMember) {
            this.moveJointJobMemberAsync(moveJointJobMember, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other Async methods: create the three delegates once,
        /// then queue the call through InvokeAsync and return immediately.
        /// </summary>
        public void moveJointJobMemberAsync(moveJointJobMember moveJointJobMember, object userState) {
            if ((this.onBeginmoveJointJobMemberDelegate == null)) {
                this.onBeginmoveJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmoveJointJobMember);
            }
            if ((this.onEndmoveJointJobMemberDelegate == null)) {
                this.onEndmoveJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmoveJointJobMember);
            }
            if ((this.onmoveJointJobMemberCompletedDelegate == null)) {
                this.onmoveJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveJointJobMemberCompleted);
            }
            base.InvokeAsync(this.onBeginmoveJointJobMemberDelegate, new object[] {
                        moveJointJobMember}, this.onEndmoveJointJobMemberDelegate, this.onmoveJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for deleteJointJobMember; there is no retry or error mapping in
        /// this layer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJointJobMemberResponse1 PrintServicePortType.deleteJointJobMember(deleteJointJobMemberRequest request) {
            return base.Channel.deleteJointJobMember(request);
        }
        
        /// <summary>
        /// Wraps the argument, calls through the interface and unwraps the reply: a
        /// deleteJointJobMember d becomes request.deleteJointJobMember = d, and the caller gets
        /// back the wrapper's deleteJointJobMemberResponse.
        /// </summary>
        public deleteJointJobMemberResponse deleteJointJobMember(deleteJointJobMember deleteJointJobMember1) {
            deleteJointJobMemberRequest inValue = new deleteJointJobMemberRequest();
            inValue.deleteJointJobMember = deleteJointJobMember1;
            deleteJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).deleteJointJobMember(inValue);
            return retVal.deleteJointJobMemberResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteJointJobMember(deleteJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the delete call; the caller's callback runs when the channel finishes and
        /// should pass its IAsyncResult to EnddeleteJointJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJointJobMember(deleteJointJobMember deleteJointJobMember, System.AsyncCallback callback, object asyncState) {
            deleteJointJobMemberRequest inValue = new deleteJointJobMemberRequest();
            inValue.deleteJointJobMember = deleteJointJobMember;
            return ((PrintServicePortType)(this)).BegindeleteJointJobMember(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJointJobMemberResponse1 PrintServicePortType.EnddeleteJointJobMember(System.IAsyncResult result) {
            return base.Channel.EnddeleteJointJobMember(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteJointJobMemberResponse EnddeleteJointJobMember(System.IAsyncResult result) {
            deleteJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteJointJobMember(result);
            return retVal.deleteJointJobMemberResponse;
        }
        
        /// <summary>
        /// Takes the delete request from element 0 of the array that deleteJointJobMemberAsync
        /// passed to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteJointJobMember inValue = ((deleteJointJobMember)(inValues[0]));
            return this.BegindeleteJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the delete response at index 0 of the array that becomes Results in the completion
        /// args.
        /// </summary>
        private object[] OnEnddeleteJointJobMember(System.IAsyncResult result) {
            deleteJointJobMemberResponse retVal = this.EnddeleteJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Re-raises the completion as deleteJointJobMemberCompletedEventArgs on the captured
        /// context; with no subscriber nothing happens.
        /// </summary>
        private void OndeleteJointJobMemberCompleted(object state) {
            if ((this.deleteJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJointJobMemberCompleted(this, new deleteJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJointJobMemberAsync(deleteJointJobMember deleteJointJobMember) {
            this.deleteJointJobMemberAsync(deleteJointJobMember, null);
        }
        
        /// <summary>
        /// Event-based delete: it caches the adapters on first use, queues the call and returns at
        /// once; the result and any error arrive only through deleteJointJobMemberCompleted.
        /// </summary>
        public void deleteJointJobMemberAsync(deleteJointJobMember deleteJointJobMember, object userState) {
            if ((this.onBegindeleteJointJobMemberDelegate == null)) {
                this.onBegindeleteJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJointJobMember);
            }
            if ((this.onEnddeleteJointJobMemberDelegate == null)) {
                this.onEnddeleteJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJointJobMember);
            }
            if ((this.ondeleteJointJobMemberCompletedDelegate == null)) {
                this.ondeleteJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJointJobMemberCompleted);
            }
            base.InvokeAsync(this.onBegindeleteJointJobMemberDelegate, new object[] {
                        deleteJointJobMember}, this.onEnddeleteJointJobMemberDelegate, this.ondeleteJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the copyJointJobMember request wrapper to base.Channel without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyJointJobMemberResponse1 PrintServicePortType.copyJointJobMember(copyJointJobMemberRequest request) {
            return base.Channel.copyJointJobMember(request);
        }
        
        /// <summary>
        /// Example: copyJointJobMember(c) builds request r with r.copyJointJobMember = c, sends r
        /// through the interface cast and returns the wrapper's copyJointJobMemberResponse.
        /// </summary>
        public copyJointJobMemberResponse copyJointJobMember(copyJointJobMember copyJointJobMember1) {
            copyJointJobMemberRequest inValue = new copyJointJobMemberRequest();
            inValue.copyJointJobMember = copyJointJobMember1;
            copyJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).copyJointJobMember(inValue);
            return retVal.copyJointJobMemberResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyJointJobMember(copyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument before starting the asynchronous copy; the returned IAsyncResult must
        /// later be passed to EndcopyJointJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyJointJobMember(copyJointJobMember copyJointJobMember, System.AsyncCallback callback, object asyncState) {
            copyJointJobMemberRequest inValue = new copyJointJobMemberRequest();
            inValue.copyJointJobMember = copyJointJobMember;
            return ((PrintServicePortType)(this)).BegincopyJointJobMember(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyJointJobMemberResponse1 PrintServicePortType.EndcopyJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndcopyJointJobMember(result);
        }
        
        /// <summary>
        /// Returns only the inner copyJointJobMemberResponse, matching the synchronous copy method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public copyJointJobMemberResponse EndcopyJointJobMember(System.IAsyncResult result) {
            copyJointJobMemberResponse1 retVal = ((PrintServicePortType)(this)).EndcopyJointJobMember(result);
            return retVal.copyJointJobMemberResponse;
        }
        
        /// <summary>
        /// Reads the copy request from slot 0 of the array given by copyJointJobMemberAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopyJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            copyJointJobMember inValue = ((copyJointJobMember)(inValues[0]));
            return this.BegincopyJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as a one-element array for the completion args' Results.
        /// </summary>
        private object[] OnEndcopyJointJobMember(System.IAsyncResult result) {
            copyJointJobMemberResponse retVal = this.EndcopyJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the start of copyJointJobMemberAsync and raises
        /// copyJointJobMemberCompleted if a handler is attached.
        /// </summary>
        private void OncopyJointJobMemberCompleted(object state) {
            if ((this.copyJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyJointJobMemberCompleted(this, new copyJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyJointJobMemberAsync(copyJointJobMember copyJointJobMember) {
            this.copyJointJobMemberAsync(copyJointJobMember, null);
        }
        
        /// <summary>
        /// Same cached-delegate pattern as the other operations; the argument travels to
        /// OnBegincopyJointJobMember as element 0 and userState comes back in the event args.
        /// </summary>
        public void copyJointJobMemberAsync(copyJointJobMember copyJointJobMember, object userState) {
            if ((this.onBegincopyJointJobMemberDelegate == null)) {
                this.onBegincopyJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyJointJobMember);
            }
            if ((this.onEndcopyJointJobMemberDelegate == null)) {
                this.onEndcopyJointJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyJointJobMember);
            }
            if ((this.oncopyJointJobMemberCompletedDelegate == null)) {
                this.oncopyJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyJointJobMemberCompleted);
            }
            base.InvokeAsync(this.onBegincopyJointJobMemberDelegate, new object[] {
                        copyJointJobMember}, this.onEndcopyJointJobMemberDelegate, this.oncopyJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for isAvailableRippedData; the request wrapper is sent as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAvailableRippedDataResponse1 PrintServicePortType.isAvailableRippedData(isAvailableRippedDataRequest request) {
            return base.Channel.isAvailableRippedData(request);
        }
        
        /// <summary>
        /// Wraps the query, calls through the interface and unwraps: isAvailableRippedData(q) sets
        /// request.isAvailableRippedData = q and returns the wrapper's
        /// isAvailableRippedDataResponse.
        /// </summary>
        public isAvailableRippedDataResponse isAvailableRippedData(isAvailableRippedData isAvailableRippedData1) {
            isAvailableRippedDataRequest inValue = new isAvailableRippedDataRequest();
            inValue.isAvailableRippedData = isAvailableRippedData1;
            isAvailableRippedDataResponse1 retVal = ((PrintServicePortType)(this)).isAvailableRippedData(inValue);
            return retVal.isAvailableRippedDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginisAvailableRippedData(isAvailableRippedDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisAvailableRippedData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the ripped-data query; the same wrapping as the synchronous method, then
        /// the asynchronous channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAvailableRippedData(isAvailableRippedData isAvailableRippedData, System.AsyncCallback callback, object asyncState) {
            isAvailableRippedDataRequest inValue = new isAvailableRippedDataRequest();
            inValue.isAvailableRippedData = isAvailableRippedData;
            return ((PrintServicePortType)(this)).BeginisAvailableRippedData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAvailableRippedDataResponse1 PrintServicePortType.EndisAvailableRippedData(System.IAsyncResult result) {
            return base.Channel.EndisAvailableRippedData(result);
        }
        
        /// <summary>
        /// Unwraps to isAvailableRippedDataResponse so both calling styles return the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isAvailableRippedDataResponse EndisAvailableRippedData(System.IAsyncResult result) {
            isAvailableRippedDataResponse1 retVal = ((PrintServicePortType)(this)).EndisAvailableRippedData(result);
            return retVal.isAvailableRippedDataResponse;
        }
        
        /// <summary>
        /// Takes the query from element 0 of the array passed by isAvailableRippedDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginisAvailableRippedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isAvailableRippedData inValue = ((isAvailableRippedData)(inValues[0]));
            return this.BeginisAvailableRippedData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array; the typed event args read it from Results.
        /// </summary>
        private object[] OnEndisAvailableRippedData(System.IAsyncResult result) {
            isAvailableRippedDataResponse retVal = this.EndisAvailableRippedData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises isAvailableRippedDataCompleted on the captured context, or does nothing when no
        /// one subscribed.
        /// </summary>
        private void OnisAvailableRippedDataCompleted(object state) {
            if ((this.isAvailableRippedDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.isAvailableRippedDataCompleted(this, new isAvailableRippedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void isAvailableRippedDataAsync(isAvailableRippedData isAvailableRippedData) {
            this.isAvailableRippedDataAsync(isAvailableRippedData, null);
        }
        
        /// <summary>
        /// Event-based ripped-data query: it creates the three adapters once and reuses them,
        /// queues the call and returns before the service answers.
        /// </summary>
        public void isAvailableRippedDataAsync(isAvailableRippedData isAvailableRippedData, object userState) {
            if ((this.onBeginisAvailableRippedDataDelegate == null)) {
                this.onBeginisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginisAvailableRippedData);
            }
            if ((this.onEndisAvailableRippedDataDelegate == null)) {
                this.onEndisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndisAvailableRippedData);
            }
            if ((this.onisAvailableRippedDataCompletedDelegate == null)) {
                this.onisAvailableRippedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAvailableRippedDataCompleted);
            }
            base.InvokeAsync(this.onBeginisAvailableRippedDataDelegate, new object[] {
                        isAvailableRippedData}, this.onEndisAvailableRippedDataDelegate, this.onisAvailableRippedDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the transformToJointJob request wrapper to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformToJointJobResponse1 PrintServicePortType.transformToJointJob(transformToJointJobRequest request) {
            return base.Channel.transformToJointJob(request);
        }
        
        /// <summary>
        /// Example: transformToJointJob(t) sets request.transformToJointJob = t, sends it through
        /// the interface cast and hands back the wrapper's transformToJointJobResponse.
        /// </summary>
        public transformToJointJobResponse transformToJointJob(transformToJointJob transformToJointJob1) {
            transformToJointJobRequest inValue = new transformToJointJobRequest();
            inValue.transformToJointJob = transformToJointJob1;
            transformToJointJobResponse1 retVal = ((PrintServicePortType)(this)).transformToJointJob(inValue);
            return retVal.transformToJointJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegintransformToJointJob(transformToJointJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintransformToJointJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument and starts the asynchronous transform; pair the returned IAsyncResult
        /// with EndtransformToJointJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintransformToJointJob(transformToJointJob transformToJointJob, System.AsyncCallback callback, object asyncState) {
            transformToJointJobRequest inValue = new transformToJointJobRequest();
            inValue.transformToJointJob = transformToJointJob;
            return ((PrintServicePortType)(this)).BegintransformToJointJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformToJointJobResponse1 PrintServicePortType.EndtransformToJointJob(System.IAsyncResult result) {
            return base.Channel.EndtransformToJointJob(result);
        }
        
        /// <summary>
        /// Returns the inner transformToJointJobResponse only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public transformToJointJobResponse EndtransformToJointJob(System.IAsyncResult result) {
            transformToJointJobResponse1 retVal = ((PrintServicePortType)(this)).EndtransformToJointJob(result);
            return retVal.transformToJointJobResponse;
        }
        
        /// <summary>
        /// Reads the transform request from slot 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegintransformToJointJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            transformToJointJob inValue = ((transformToJointJob)(inValues[0]));
            return this.BegintransformToJointJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the transform response as the single Results element.
        /// </summary>
        private object[] OnEndtransformToJointJob(System.IAsyncResult result) {
            transformToJointJobResponse retVal = this.EndtransformToJointJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Re-raises completion as transformToJointJobCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OntransformToJointJobCompleted(object state) {
            if ((this.transformToJointJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.transformToJointJobCompleted(this, new transformToJointJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void transformToJointJobAsync(transformToJointJob transformToJointJob) {
            this.transformToJointJobAsync(transformToJointJob, null);
        }
        
        /// <summary>
        /// Queues the transform through InvokeAsync after caching its begin, end and completed
        /// delegates on first use.
        /// </summary>
        public void transformToJointJobAsync(transformToJointJob transformToJointJob, object userState) {
            if ((this.onBegintransformToJointJobDelegate == null)) {
                this.onBegintransformToJointJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegintransformToJointJob);
            }
            if ((this.onEndtransformToJointJobDelegate == null)) {
                this.onEndtransformToJointJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndtransformToJointJob);
            }
            if ((this.ontransformToJointJobCompletedDelegate == null)) {
                this.ontransformToJointJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransformToJointJobCompleted);
            }
            base.InvokeAsync(this.onBegintransformToJointJobDelegate, new object[] {
                        transformToJointJob}, this.onEndtransformToJointJobDelegate, this.ontransformToJointJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for getJointJobPrintData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJointJobPrintDataResponse1 PrintServicePortType.getJointJobPrintData(getJointJobPrintDataRequest request) {
            return base.Channel.getJointJobPrintData(request);
        }
        
        /// <summary>
        /// Wraps the argument as request.getJointJobPrintData, calls through the interface and
        /// returns the wrapper's getJointJobPrintDataResponse.
        /// </summary>
        public getJointJobPrintDataResponse getJointJobPrintData(getJointJobPrintData getJointJobPrintData1) {
            getJointJobPrintDataRequest inValue = new getJointJobPrintDataRequest();
            inValue.getJointJobPrintData = getJointJobPrintData1;
            getJointJobPrintDataResponse1 retVal = ((PrintServicePortType)(this)).getJointJobPrintData(inValue);
            return retVal.getJointJobPrintDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJointJobPrintData(getJointJobPrintDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJointJobPrintData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the print-data call; the caller's callback receives the IAsyncResult for
        /// EndgetJointJobPrintData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJointJobPrintData(getJointJobPrintData getJointJobPrintData, System.AsyncCallback callback, object asyncState) {
            getJointJobPrintDataRequest inValue = new getJointJobPrintDataRequest();
            inValue.getJointJobPrintData = getJointJobPrintData;
            return ((PrintServicePortType)(this)).BegingetJointJobPrintData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJointJobPrintDataResponse1 PrintServicePortType.EndgetJointJobPrintData(System.IAsyncResult result) {
            return base.Channel.EndgetJointJobPrintData(result);
        }
        
        /// <summary>
        /// Unwraps to getJointJobPrintDataResponse, like the synchronous form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJointJobPrintDataResponse EndgetJointJobPrintData(System.IAsyncResult result) {
            getJointJobPrintDataResponse1 retVal = ((PrintServicePortType)(this)).EndgetJointJobPrintData(result);
            return retVal.getJointJobPrintDataResponse;
        }
        
        /// <summary>
        /// Takes the request from element 0 of the array passed by getJointJobPrintDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJointJobPrintData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJointJobPrintData inValue = ((getJointJobPrintData)(inValues[0]));
            return this.BegingetJointJobPrintData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as a one-element array for Results.
        /// </summary>
        private object[] OnEndgetJointJobPrintData(System.IAsyncResult result) {
            getJointJobPrintDataResponse retVal = this.EndgetJointJobPrintData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJointJobPrintDataCompleted on the captured context if anyone subscribed;
        /// otherwise the result is discarded.
        /// </summary>
        private void OngetJointJobPrintDataCompleted(object state) {
            if ((this.getJointJobPrintDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJointJobPrintDataCompleted(this, new getJointJobPrintDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJointJobPrintDataAsync(getJointJobPrintData getJointJobPrintData) {
            this.getJointJobPrintDataAsync(getJointJobPrintData, null);
        }
        
        /// <summary>
        /// Event-based print-data request using the same cached-delegate pattern and the same
        /// begin, end, completed order in InvokeAsync.
        /// </summary>
        public void getJointJobPrintDataAsync(getJointJobPrintData getJointJobPrintData, object userState) {
            if ((this.onBegingetJointJobPrintDataDelegate == null)) {
                this.onBegingetJointJobPrintDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJointJobPrintData);
            }
            if ((this.onEndgetJointJobPrintDataDelegate == null)) {
                this.onEndgetJointJobPrintDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJointJobPrintData);
            }
            if ((this.ongetJointJobPrintDataCompletedDelegate == null)) {
                this.ongetJointJobPrintDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJointJobPrintDataCompleted);
            }
            base.InvokeAsync(this.onBegingetJointJobPrintDataDelegate, new object[] {
                        getJointJobPrintData}, this.onEndgetJointJobPrintDataDelegate, this.ongetJointJobPrintDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the getJobList request wrapper to base.Channel; exceptions from the call
        /// propagate unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobListResponse1 PrintServicePortType.getJobList(getJobListRequest request) {
            return base.Channel.getJobList(request);
        }
        
        /// <summary>
        /// Synchronous job-list query built the same way as the others: getJobList(g) sets
        /// request.getJobList = g, sends it through the interface cast and returns the wrapper's
        /// getJobListResponse.
        /// </summary>
        public getJobListResponse getJobList(getJobList getJobList1) {
            getJobListRequest inValue = new getJobListRequest();
            inValue.getJobList = getJobList1;
            getJobListResponse1 retVal = ((PrintServicePortType)(this)).getJobList(inValue);
            return retVal.getJobListResponse;
        }
    }
}
