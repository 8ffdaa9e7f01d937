#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Synchronous call: the caller supplies only the message body, which goes into a new
        /// deleteReceiveMailRequest. The cast to PrintServicePortType is how the explicit interface
        /// member is reached, because that member cannot be called through a class-typed reference.
        /// The call blocks until the channel replies, and only the inner deleteReceiveMailResponse
        /// is handed back to the caller.
        /// </summary>
        public deleteReceiveMailResponse deleteReceiveMail(deleteReceiveMail deleteReceiveMail1) {
            deleteReceiveMailRequest inValue = new deleteReceiveMailRequest();
            inValue.deleteReceiveMail = deleteReceiveMail1;
            // Nothing here catches exceptions, so a fault or transport error raised by the channel
            // propagates straight out to the caller.
            return ((PrintServicePortType)(this)).deleteReceiveMail(inValue).deleteReceiveMailResponse;
        }
        
        /// <summary>
        /// Interface half of the asynchronous pattern: hands the wrapped request, callback and
        /// state straight to the channel. The channel starts the exchange and returns the
        /// IAsyncResult that must later be passed to EnddeleteReceiveMail. EditorBrowsable Advanced
        /// keeps this member out of default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteReceiveMail(deleteReceiveMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteReceiveMail(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that takes the bare body. It wraps the body exactly as the
        /// synchronous call does and then goes through the interface cast, so both styles share one
        /// channel path. callback and asyncState pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteReceiveMail(deleteReceiveMail deleteReceiveMail, System.AsyncCallback callback, object asyncState) {
            deleteReceiveMailRequest inValue = new deleteReceiveMailRequest();
            inValue.deleteReceiveMail = deleteReceiveMail;
            return ((PrintServicePortType)(this)).BegindeleteReceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call started by BegindeleteReceiveMail. result must be the
        /// IAsyncResult that Begin returned, and an error from the exchange is raised here, not in
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteReceiveMailResponse1 PrintServicePortType.EnddeleteReceiveMail(System.IAsyncResult result) {
            return base.Channel.EnddeleteReceiveMail(result);
        }
        
        /// <summary>
        /// Public End counterpart: it unwraps the message so asynchronous callers get the same
        /// deleteReceiveMailResponse type as the synchronous method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteReceiveMailResponse EnddeleteReceiveMail(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EnddeleteReceiveMail(result).deleteReceiveMailResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync, which passes arguments as an object array.
        /// deleteReceiveMailAsync always builds a one-element array, so index 0 holds the body and
        /// the cast back to deleteReceiveMail matches what was put in.
        /// </summary>
        private System.IAsyncResult OnBegindeleteReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteReceiveMail inValue = ((deleteReceiveMail)(inValues[0]));
            return this.BegindeleteReceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Run by InvokeAsync once the channel call completes. It ends the call and packs the
        /// single response into a one-element array, which later arrives as e.Results in the
        /// completion handler.
        /// </summary>
        private object[] OnEnddeleteReceiveMail(System.IAsyncResult result) {
            deleteReceiveMailResponse retVal = this.EnddeleteReceiveMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync. state carries the results, any error, the
        /// cancellation flag and the user state. If nothing is subscribed to
        /// deleteReceiveMailCompleted, the outcome, including any error, goes nowhere.
        /// </summary>
        private void OndeleteReceiveMailCompleted(object state) {
            if ((this.deleteReceiveMailCompleted != null)) {
                // The cast relies on InvokeAsync always posting its own
                // InvokeAsyncCompletedEventArgs as the state object.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteReceiveMailCompleted(this, new deleteReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteReceiveMailAsync(deleteReceiveMail deleteReceiveMail) {
            // Overload with no user state: it forwards null, so handlers see a null UserState for
            // calls made this way.
            this.deleteReceiveMailAsync(deleteReceiveMail, null);
        }
        
        /// <remarks/>
        public void deleteReceiveMailAsync(deleteReceiveMail deleteReceiveMail, object userState) {
            // The three delegates are built on first use and kept in fields, so later calls on
            // this client reuse the same instances instead of allocating new ones.
            if ((this.onBegindeleteReceiveMailDelegate == null)) {
                this.onBegindeleteReceiveMailDelegate = new BeginOperationDelegate(this.OnBegindeleteReceiveMail);
            }
            if ((this.onEnddeleteReceiveMailDelegate == null)) {
                this.onEnddeleteReceiveMailDelegate = new EndOperationDelegate(this.OnEnddeleteReceiveMail);
            }
            if ((this.ondeleteReceiveMailCompletedDelegate == null)) {
                this.ondeleteReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteReceiveMailCompleted);
            }
            // InvokeAsync runs the begin adapter with the argument array, then the end adapter
            // when the call finishes, and then posts the completion callback through the caller's
            // synchronization context when one exists. For example, deleteReceiveMailAsync(body,
            // 7) leads to OnBegindeleteReceiveMail({body}), then OnEnddeleteReceiveMail returning
            // {response}, then deleteReceiveMailCompleted with UserState 7.
            base.InvokeAsync(this.onBegindeleteReceiveMailDelegate, new object[] {
                        deleteReceiveMail}, this.onEnddeleteReceiveMailDelegate, this.ondeleteReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of submitReceiveMail: it sends the already wrapped request over
        /// base.Channel and returns the whole submitReceiveMailResponse1 message, blocking until
        /// the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse1 PrintServicePortType.submitReceiveMail(submitReceiveMailRequest request) {
            return base.Channel.submitReceiveMail(request);
        }
        
        /// <summary>
        /// Same wrap, call and unwrap sequence as deleteReceiveMail. The body goes into
        /// submitReceiveMailRequest, the interface cast picks the channel-backed member, and only
        /// submitReceiveMailResponse is returned.
        /// </summary>
        public submitReceiveMailResponse submitReceiveMail(submitReceiveMail submitReceiveMail1) {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.submitReceiveMail = submitReceiveMail1;
            return ((PrintServicePortType)(this)).submitReceiveMail(inValue).submitReceiveMailResponse;
        }
        
        /// <summary>
        /// Starts submitReceiveMail on the channel without waiting. The returned IAsyncResult is
        /// the handle that EndsubmitReceiveMail needs to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsubmitReceiveMail(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-only Begin overload: it wraps the argument before delegating, so callers never
        /// build submitReceiveMailRequest themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsubmitReceiveMail(submitReceiveMail submitReceiveMail, System.AsyncCallback callback, object asyncState) {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.submitReceiveMail = submitReceiveMail;
            return ((PrintServicePortType)(this)).BeginsubmitReceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, if needed, for the call started by BeginsubmitReceiveMail, and returns the
        /// wrapper message or raises the error from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse1 PrintServicePortType.EndsubmitReceiveMail(System.IAsyncResult result) {
            return base.Channel.EndsubmitReceiveMail(result);
        }
        
        /// <summary>
        /// Strips the wrapper so asynchronous callers receive the same type as the synchronous
        /// submitReceiveMail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public submitReceiveMailResponse EndsubmitReceiveMail(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsubmitReceiveMail(result).submitReceiveMailResponse;
        }
        
        /// <summary>
        /// Takes back the single argument InvokeAsync was given. The array layout is fixed by
        /// submitReceiveMailAsync, which places the body at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsubmitReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            submitReceiveMail inValue = ((submitReceiveMail)(inValues[0]));
            return this.BeginsubmitReceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response into the results array that OnsubmitReceiveMailCompleted
        /// later passes into the event arguments.
        /// </summary>
        private object[] OnEndsubmitReceiveMail(System.IAsyncResult result) {
            submitReceiveMailResponse retVal = this.EndsubmitReceiveMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises submitReceiveMailCompleted with Results, Error, Cancelled and UserState copied
        /// from the posted state. Without a subscriber, the call's outcome is not observed
        /// anywhere.
        /// </summary>
        private void OnsubmitReceiveMailCompleted(object state) {
            if ((this.submitReceiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.submitReceiveMailCompleted(this, new submitReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void submitReceiveMailAsync(submitReceiveMail submitReceiveMail) {
            // Forwards a null user state, so concurrent submitReceiveMail calls made through this
            // overload cannot be told apart by UserState.
            this.submitReceiveMailAsync(submitReceiveMail, null);
        }
        
        /// <remarks/>
        public void submitReceiveMailAsync(submitReceiveMail submitReceiveMail, object userState) {
            // Each of the three null checks is independent. A delegate field is built once and
            // then reused by every later submitReceiveMailAsync call on this client.
            if ((this.onBeginsubmitReceiveMailDelegate == null)) {
                this.onBeginsubmitReceiveMailDelegate = new BeginOperationDelegate(this.OnBeginsubmitReceiveMail);
            }
            if ((this.onEndsubmitReceiveMailDelegate == null)) {
                this.onEndsubmitReceiveMailDelegate = new EndOperationDelegate(this.OnEndsubmitReceiveMail);
            }
            if ((this.onsubmitReceiveMailCompletedDelegate == null)) {
                this.onsubmitReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsubmitReceiveMailCompleted);
            }
            // Returns as soon as InvokeAsync has the adapters and the one-element argument array.
            // The result arrives only through submitReceiveMailCompleted.
            base.InvokeAsync(this.onBeginsubmitReceiveMailDelegate, new object[] {
                        submitReceiveMail}, this.onEndsubmitReceiveMailDelegate, this.onsubmitReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-backed form of getReceiveMailProps: it takes and returns the wrapper messages
        /// without touching their contents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailPropsResponse1 PrintServicePortType.getReceiveMailProps(getReceiveMailPropsRequest request) {
            return base.Channel.getReceiveMailProps(request);
        }
        
        /// <summary>
        /// Synchronous getReceiveMailProps: it wraps the body, lets base.Channel perform the
        /// exchange through the interface cast, and returns the inner getReceiveMailPropsResponse.
        /// </summary>
        public getReceiveMailPropsResponse getReceiveMailProps(getReceiveMailProps getReceiveMailProps1) {
            getReceiveMailPropsRequest inValue = new getReceiveMailPropsRequest();
            inValue.getReceiveMailProps = getReceiveMailProps1;
            return ((PrintServicePortType)(this)).getReceiveMailProps(inValue).getReceiveMailPropsResponse;
        }
        
        /// <summary>
        /// Hands the wrapped request to the channel's Begin method, and the resulting IAsyncResult
        /// is returned unchanged to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReceiveMailProps(getReceiveMailPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveMailProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in getReceiveMailPropsRequest and starts the exchange through the
        /// interface member, passing callback and state along.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailProps(getReceiveMailProps getReceiveMailProps, System.AsyncCallback callback, object asyncState) {
            getReceiveMailPropsRequest inValue = new getReceiveMailPropsRequest();
            inValue.getReceiveMailProps = getReceiveMailProps;
            return ((PrintServicePortType)(this)).BegingetReceiveMailProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the wrapper message for a call started by BegingetReceiveMailProps, and needs
        /// that call's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailPropsResponse1 PrintServicePortType.EndgetReceiveMailProps(System.IAsyncResult result) {
            return base.Channel.EndgetReceiveMailProps(result);
        }
        
        /// <summary>
        /// Returns only getReceiveMailPropsResponse, matching what the synchronous
        /// getReceiveMailProps gives back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getReceiveMailPropsResponse EndgetReceiveMailProps(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetReceiveMailProps(result).getReceiveMailPropsResponse;
        }
        
        /// <summary>
        /// Recovers the body from slot 0 of the array that getReceiveMailPropsAsync built, then
        /// starts the call with the callback InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveMailProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getReceiveMailProps inValue = ((getReceiveMailProps)(inValues[0]));
            return this.BegingetReceiveMailProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and wraps the single response in an array for InvokeAsync to carry to the
        /// completion handler.
        /// </summary>
        private object[] OnEndgetReceiveMailProps(System.IAsyncResult result) {
            getReceiveMailPropsResponse retVal = this.EndgetReceiveMailProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into
        /// getReceiveMailPropsCompletedEventArgs and raises the event on this client as sender, but
        /// only when a handler is attached.
        /// </summary>
        private void OngetReceiveMailPropsCompleted(object state) {
            if ((this.getReceiveMailPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailPropsCompleted(this, new getReceiveMailPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getReceiveMailPropsAsync(getReceiveMailProps getReceiveMailProps) {
            // Starts getReceiveMailProps with no user state, so the completion event reports a
            // null UserState.
            this.getReceiveMailPropsAsync(getReceiveMailProps, null);
        }
        
        /// <remarks/>
        public void getReceiveMailPropsAsync(getReceiveMailProps getReceiveMailProps, object userState) {
            // Builds the begin, end and completion delegates for getReceiveMailProps at most once
            // per field and keeps them for reuse.
            if ((this.onBegingetReceiveMailPropsDelegate == null)) {
                this.onBegingetReceiveMailPropsDelegate = new BeginOperationDelegate(this.OnBegingetReceiveMailProps);
            }
            if ((this.onEndgetReceiveMailPropsDelegate == null)) {
                this.onEndgetReceiveMailPropsDelegate = new EndOperationDelegate(this.OnEndgetReceiveMailProps);
            }
            if ((this.ongetReceiveMailPropsCompletedDelegate == null)) {
                this.ongetReceiveMailPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailPropsCompleted);
            }
            // Queues the operation through InvokeAsync. This method itself never returns the
            // properties; they arrive through getReceiveMailPropsCompleted.
            base.InvokeAsync(this.onBegingetReceiveMailPropsDelegate, new object[] {
                        getReceiveMailProps}, this.onEndgetReceiveMailPropsDelegate, this.ongetReceiveMailPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of getCMYKInputProfileList: it forwards the wrapped request to
        /// base.Channel and returns the full getCMYKInputProfileListResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse1 PrintServicePortType.getCMYKInputProfileList(getCMYKInputProfileListRequest request) {
            return base.Channel.getCMYKInputProfileList(request);
        }
        
        /// <summary>
        /// Blocking profile-list call: the body goes into getCMYKInputProfileListRequest, the
        /// interface cast sends it, and the inner getCMYKInputProfileListResponse is returned.
        /// </summary>
        public getCMYKInputProfileListResponse getCMYKInputProfileList(getCMYKInputProfileList getCMYKInputProfileList1) {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.getCMYKInputProfileList = getCMYKInputProfileList1;
            return ((PrintServicePortType)(this)).getCMYKInputProfileList(inValue).getCMYKInputProfileListResponse;
        }
        
        /// <summary>
        /// Starts the profile-list exchange on the channel and returns immediately with the
        /// IAsyncResult handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body before starting the call, so this overload and the synchronous one build
        /// identical request messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileList(getCMYKInputProfileList getCMYKInputProfileList, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.getCMYKInputProfileList = getCMYKInputProfileList;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the profile-list call begun on the channel. An error from the exchange is
        /// raised at this point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse1 PrintServicePortType.EndgetCMYKInputProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfileList(result);
        }
        
        /// <summary>
        /// Unwraps the reply so Begin/End callers see the same response type as synchronous ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCMYKInputProfileListResponse EndgetCMYKInputProfileList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetCMYKInputProfileList(result).getCMYKInputProfileListResponse;
        }
        
        /// <summary>
        /// Casts slot 0 of the InvokeAsync argument array back to getCMYKInputProfileList and
        /// starts the call with it.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileList inValue = ((getCMYKInputProfileList)(inValues[0]));
            return this.BegingetCMYKInputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the profile-list call and packs the one response into the results array.
        /// </summary>
        private object[] OnEndgetCMYKInputProfileList(System.IAsyncResult result) {
            getCMYKInputProfileListResponse retVal = this.EndgetCMYKInputProfileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getCMYKInputProfileListCompletedEventArgs from the posted state and raises the
        /// event only if a handler is attached.
        /// </summary>
        private void OngetCMYKInputProfileListCompleted(object state) {
            if ((this.getCMYKInputProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfileListCompleted(this, new getCMYKInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCMYKInputProfileListAsync(getCMYKInputProfileList getCMYKInputProfileList) {
            // Shorthand for the two-argument overload with a null user state.
            this.getCMYKInputProfileListAsync(getCMYKInputProfileList, null);
        }
        
        /// <remarks/>
        public void getCMYKInputProfileListAsync(getCMYKInputProfileList getCMYKInputProfileList, object userState) {
            // First use of getCMYKInputProfileListAsync creates the three delegates, and later
            // calls reuse them from the fields.
            if ((this.onBegingetCMYKInputProfileListDelegate == null)) {
                this.onBegingetCMYKInputProfileListDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfileList);
            }
            if ((this.onEndgetCMYKInputProfileListDelegate == null)) {
                this.onEndgetCMYKInputProfileListDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfileList);
            }
            if ((this.ongetCMYKInputProfileListCompletedDelegate == null)) {
                this.ongetCMYKInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileListCompleted);
            }
            // Starts the call without blocking. The array holds exactly the one body that
            // OnBegingetCMYKInputProfileList expects at index 0.
            base.InvokeAsync(this.onBegingetCMYKInputProfileListDelegate, new object[] {
                        getCMYKInputProfileList}, this.onEndgetCMYKInputProfileListDelegate, this.ongetCMYKInputProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of deleteCMYKInputProfile: it passes the wrapped request to the channel
        /// and returns the whole wrapper reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCMYKInputProfileResponse1 PrintServicePortType.deleteCMYKInputProfile(deleteCMYKInputProfileRequest request) {
            return base.Channel.deleteCMYKInputProfile(request);
        }
        
        /// <summary>
        /// Synchronous profile delete: it wraps the body in deleteCMYKInputProfileRequest, blocks
        /// on the channel call, and returns only deleteCMYKInputProfileResponse.
        /// </summary>
        public deleteCMYKInputProfileResponse deleteCMYKInputProfile(deleteCMYKInputProfile deleteCMYKInputProfile1) {
            deleteCMYKInputProfileRequest inValue = new deleteCMYKInputProfileRequest();
            inValue.deleteCMYKInputProfile = deleteCMYKInputProfile1;
            return ((PrintServicePortType)(this)).deleteCMYKInputProfile(inValue).deleteCMYKInputProfileResponse;
        }
        
        /// <summary>
        /// Starts the delete on the channel. The IAsyncResult must be kept to call
        /// EnddeleteCMYKInputProfile later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteCMYKInputProfile(deleteCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteCMYKInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-only Begin overload for the delete: it wraps the argument, then goes through the
        /// interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCMYKInputProfile(deleteCMYKInputProfile deleteCMYKInputProfile, System.AsyncCallback callback, object asyncState) {
            deleteCMYKInputProfileRequest inValue = new deleteCMYKInputProfileRequest();
            inValue.deleteCMYKInputProfile = deleteCMYKInputProfile;
            return ((PrintServicePortType)(this)).BegindeleteCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the wrapper reply for a delete started with BegindeleteCMYKInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCMYKInputProfileResponse1 PrintServicePortType.EnddeleteCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Returns the inner delete response, the same type the synchronous method gives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteCMYKInputProfileResponse EnddeleteCMYKInputProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EnddeleteCMYKInputProfile(result).deleteCMYKInputProfileResponse;
        }
        
        /// <summary>
        /// Takes the body out of slot 0 of the InvokeAsync arguments and starts the delete.
        /// </summary>
        private System.IAsyncResult OnBegindeleteCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteCMYKInputProfile inValue = ((deleteCMYKInputProfile)(inValues[0]));
            return this.BegindeleteCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and wraps its response in a one-element results array.
        /// </summary>
        private object[] OnEnddeleteCMYKInputProfile(System.IAsyncResult result) {
            deleteCMYKInputProfileResponse retVal = this.EnddeleteCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteCMYKInputProfileCompleted with the copied outcome. A failed delete with no
        /// handler attached leaves no trace here.
        /// </summary>
        private void OndeleteCMYKInputProfileCompleted(object state) {
            if ((this.deleteCMYKInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteCMYKInputProfileCompleted(this, new deleteCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteCMYKInputProfileAsync(deleteCMYKInputProfile deleteCMYKInputProfile) {
            // No-user-state overload for the asynchronous delete.
            this.deleteCMYKInputProfileAsync(deleteCMYKInputProfile, null);
        }
        
        /// <remarks/>
        public void deleteCMYKInputProfileAsync(deleteCMYKInputProfile deleteCMYKInputProfile, object userState) {
            // Creates the delete's begin, end and completion delegates once and reuses them
            // afterwards.
            if ((this.onBegindeleteCMYKInputProfileDelegate == null)) {
                this.onBegindeleteCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteCMYKInputProfile);
            }
            if ((this.onEnddeleteCMYKInputProfileDelegate == null)) {
                this.onEnddeleteCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteCMYKInputProfile);
            }
            if ((this.ondeleteCMYKInputProfileCompletedDelegate == null)) {
                this.ondeleteCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCMYKInputProfileCompleted);
            }
            // Queues the delete through InvokeAsync. Success or failure is reported only through
            // deleteCMYKInputProfileCompleted.
            base.InvokeAsync(this.onBegindeleteCMYKInputProfileDelegate, new object[] {
                        deleteCMYKInputProfile}, this.onEnddeleteCMYKInputProfileDelegate, this.ondeleteCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of getCMYKInputProfileAttribute: the wrapped request goes straight to
        /// base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileAttributeResponse1 PrintServicePortType.getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request) {
            return base.Channel.getCMYKInputProfileAttribute(request);
        }
        
        /// <summary>
        /// Synchronous attribute query: wrap the body, call through the interface, and return the
        /// inner getCMYKInputProfileAttributeResponse.
        /// </summary>
        public getCMYKInputProfileAttributeResponse getCMYKInputProfileAttribute(getCMYKInputProfileAttribute getCMYKInputProfileAttribute1) {
            getCMYKInputProfileAttributeRequest inValue = new getCMYKInputProfileAttributeRequest();
            inValue.getCMYKInputProfileAttribute = getCMYKInputProfileAttribute1;
            return ((PrintServicePortType)(this)).getCMYKInputProfileAttribute(inValue).getCMYKInputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Starts the attribute query on the channel and returns the handle for the matching End
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the attribute-query body and starts the call, passing callback and state through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttribute getCMYKInputProfileAttribute, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileAttributeRequest inValue = new getCMYKInputProfileAttributeRequest();
            inValue.getCMYKInputProfileAttribute = getCMYKInputProfileAttribute;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the attribute query and returns its wrapper message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileAttributeResponse1 PrintServicePortType.EndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfileAttribute(result);
        }
        
        /// <summary>
        /// Unwraps the attribute reply for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCMYKInputProfileAttributeResponse EndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetCMYKInputProfileAttribute(result).getCMYKInputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Restores the typed body from the object array that getCMYKInputProfileAttributeAsync
        /// built.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileAttribute inValue = ((getCMYKInputProfileAttribute)(inValues[0]));
            return this.BegingetCMYKInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the attribute query and returns its response as the single entry of the results
        /// array.
        /// </summary>
        private object[] OnEndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            getCMYKInputProfileAttributeResponse retVal = this.EndgetCMYKInputProfileAttribute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMYKInputProfileAttributeCompleted only when subscribed, passing Results,
        /// Error, Cancelled and UserState through.
        /// </summary>
        private void OngetCMYKInputProfileAttributeCompleted(object state) {
            if ((this.getCMYKInputProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfileAttributeCompleted(this, new getCMYKInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCMYKInputProfileAttributeAsync(getCMYKInputProfileAttribute getCMYKInputProfileAttribute) {
            // Forwards to the full overload with a null user state.
            this.getCMYKInputProfileAttributeAsync(getCMYKInputProfileAttribute, null);
        }
        
        /// <remarks/>
        public void getCMYKInputProfileAttributeAsync(getCMYKInputProfileAttribute getCMYKInputProfileAttribute, object userState) {
            // Lazily builds the attribute query's three delegates, each guarded by its own null
            // check.
            if ((this.onBegingetCMYKInputProfileAttributeDelegate == null)) {
                this.onBegingetCMYKInputProfileAttributeDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfileAttribute);
            }
            if ((this.onEndgetCMYKInputProfileAttributeDelegate == null)) {
                this.onEndgetCMYKInputProfileAttributeDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfileAttribute);
            }
            if ((this.ongetCMYKInputProfileAttributeCompletedDelegate == null)) {
                this.ongetCMYKInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileAttributeCompleted);
            }
            // Hands the attribute query to InvokeAsync. The reply comes back through
            // getCMYKInputProfileAttributeCompleted.
            base.InvokeAsync(this.onBegingetCMYKInputProfileAttributeDelegate, new object[] {
                        getCMYKInputProfileAttribute}, this.onEndgetCMYKInputProfileAttributeDelegate, this.ongetCMYKInputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of updateCMYKInputProfile, exchanging wrapper messages over base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCMYKInputProfileResponse1 PrintServicePortType.updateCMYKInputProfile(updateCMYKInputProfileRequest request) {
            return base.Channel.updateCMYKInputProfile(request);
        }
        
        /// <summary>
        /// Synchronous update: wrap the body in updateCMYKInputProfileRequest, block on the channel
        /// call, and return updateCMYKInputProfileResponse.
        /// </summary>
        public updateCMYKInputProfileResponse updateCMYKInputProfile(updateCMYKInputProfile updateCMYKInputProfile1) {
            updateCMYKInputProfileRequest inValue = new updateCMYKInputProfileRequest();
            inValue.updateCMYKInputProfile = updateCMYKInputProfile1;
            return ((PrintServicePortType)(this)).updateCMYKInputProfile(inValue).updateCMYKInputProfileResponse;
        }
        
        /// <summary>
        /// Starts the update on the channel. Its IAsyncResult is needed by
        /// EndupdateCMYKInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateCMYKInputProfile(updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCMYKInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the update body and starts the call through the interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCMYKInputProfile(updateCMYKInputProfile updateCMYKInputProfile, System.AsyncCallback callback, object asyncState) {
            updateCMYKInputProfileRequest inValue = new updateCMYKInputProfileRequest();
            inValue.updateCMYKInputProfile = updateCMYKInputProfile;
            return ((PrintServicePortType)(this)).BeginupdateCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel update and returns the wrapper, or raises the error from the
        /// exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCMYKInputProfileResponse1 PrintServicePortType.EndupdateCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Returns the inner update response, mirroring the synchronous method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public updateCMYKInputProfileResponse EndupdateCMYKInputProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdateCMYKInputProfile(result).updateCMYKInputProfileResponse;
        }
        
        /// <summary>
        /// Pulls the update body from slot 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginupdateCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            updateCMYKInputProfile inValue = ((updateCMYKInputProfile)(inValues[0]));
            return this.BeginupdateCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update and packs its single response for the completion callback.
        /// </summary>
        private object[] OnEndupdateCMYKInputProfile(System.IAsyncResult result) {
            updateCMYKInputProfileResponse retVal = this.EndupdateCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateCMYKInputProfileCompleted from the posted state if any handler is attached.
        /// </summary>
        private void OnupdateCMYKInputProfileCompleted(object state) {
            if ((this.updateCMYKInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateCMYKInputProfileCompleted(this, new updateCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void updateCMYKInputProfileAsync(updateCMYKInputProfile updateCMYKInputProfile) {
            // Starts the update with a null user state.
            this.updateCMYKInputProfileAsync(updateCMYKInputProfile, null);
        }
        
        /// <remarks/>
        public void updateCMYKInputProfileAsync(updateCMYKInputProfile updateCMYKInputProfile, object userState) {
            // Update delegates are built on first use and then kept in their fields for later
            // calls.
            if ((this.onBeginupdateCMYKInputProfileDelegate == null)) {
                this.onBeginupdateCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateCMYKInputProfile);
            }
            if ((this.onEndupdateCMYKInputProfileDelegate == null)) {
                this.onEndupdateCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEndupdateCMYKInputProfile);
            }
            if ((this.onupdateCMYKInputProfileCompletedDelegate == null)) {
                this.onupdateCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCMYKInputProfileCompleted);
            }
            // Queues the update through InvokeAsync, which returns at once. The outcome arrives
            // through updateCMYKInputProfileCompleted.
            base.InvokeAsync(this.onBeginupdateCMYKInputProfileDelegate, new object[] {
                        updateCMYKInputProfile}, this.onEndupdateCMYKInputProfileDelegate, this.onupdateCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface form of getCMYKInputProperties: it sends the wrapped request over base.Channel
        /// and returns the full getCMYKInputPropertiesResponse1 reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputPropertiesResponse1 PrintServicePortType.getCMYKInputProperties(getCMYKInputPropertiesRequest request) {
            return base.Channel.getCMYKInputProperties(request);
        }
    }
}
#pragma warning restore 1591
