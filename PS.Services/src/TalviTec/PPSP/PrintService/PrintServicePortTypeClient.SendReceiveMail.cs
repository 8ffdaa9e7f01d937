/*
 * Exposes print-service operations for restoring an address book, listing, deleting, releasing,
 * fetching and submitting sent or received mail, reading received-mail properties and listing CMYK
 * input profiles, offered as blocking calls, Begin/End pairs and event-based Async calls over the
 * WCF channel. Where the contract uses request/response message types, explicit interface members
 * carry the messages and public overloads pack arguments into the request and unpack response
 * fields. The event form runs from Async, which boxes arguments into an object array, through
 * OnBegin, which unboxes them by position, to OnEnd, which boxes results, and OnCompleted, which
 * raises the typed event. Begin, end and completion delegates are cached per instance in fields
 * created on first use.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts saveAddressBook without blocking and returns at once; the outcome arrives only
        /// through the completion callback. Each of the three delegates is built on the first call
        /// and kept in its field, so later calls on the same client reuse it instead of allocating
        /// a new one.
        /// </summary>
        public void saveAddressBookAsync(int requestId, string path, object userState) {
            if ((this.onBeginsaveAddressBookDelegate == null)) {
                this.onBeginsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveAddressBook);
            }
            if ((this.onEndsaveAddressBookDelegate == null)) {
                this.onEndsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveAddressBook);
            }
            if ((this.onsaveAddressBookCompletedDelegate == null)) {
                this.onsaveAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveAddressBookCompleted);
            }
            // InvokeAsync hands this array to the begin delegate as inValues, calls the end
            // delegate when the channel finishes, then posts the completion delegate with an
            // InvokeAsyncCompletedEventArgs carrying results, error, cancellation flag and
            // userState. The order requestId then path is the order the begin delegate receives.
            base.InvokeAsync(this.onBeginsaveAddressBookDelegate, new object[] {
                        requestId,
                        path}, this.onEndsaveAddressBookDelegate, this.onsaveAddressBookCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the already-built request message over the channel
        /// unchanged. Explicit members are not visible on the class type, which is why the public
        /// overloads cast this to PrintServicePortType before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse PrintServicePortType.restoreAddressBook(restoreAddressBookRequest request) {
            return base.Channel.restoreAddressBook(request);
        }
        
        /// <summary>
        /// Blocking restore: copies the three arguments into a restoreAddressBookRequest, sends it
        /// through the explicit member and returns only the response's result field, so callers
        /// never handle the message types. A channel fault propagates as an exception from this
        /// call.
        /// </summary>
        public ServiceResult restoreAddressBook(int requestId, string path, bool isOverwrite) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            inValue.isOverwrite = isOverwrite;
            // The cast selects the explicit interface member that takes the request message;
            // without it the call would bind only to public overloads of this name.
            restoreAddressBookResponse retVal = ((PrintServicePortType)(this)).restoreAddressBook(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Passes the request straight to the channel's Begin method; callback and asyncState
        /// travel with the call and come back on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreAddressBook(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the restore without blocking, packing requestId, path and isOverwrite into the
        /// request exactly as the blocking overload does. Hand the returned IAsyncResult to
        /// EndrestoreAddressBook to obtain the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreAddressBook(int requestId, string path, bool isOverwrite, System.AsyncCallback callback, object asyncState) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            inValue.isOverwrite = isOverwrite;
            return ((PrintServicePortType)(this)).BeginrestoreAddressBook(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call and returns the whole response message; a service fault
        /// surfaces here as an exception rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse PrintServicePortType.EndrestoreAddressBook(System.IAsyncResult result) {
            return base.Channel.EndrestoreAddressBook(result);
        }
        
        /// <summary>
        /// Unwraps the response so users of the Begin/End pair get the same ServiceResult the
        /// blocking overload returns; pass the IAsyncResult that BeginrestoreAddressBook returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestoreAddressBook(System.IAsyncResult result) {
            restoreAddressBookResponse retVal = ((PrintServicePortType)(this)).EndrestoreAddressBook(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync that unboxes arguments by position: index 0 must be the
        /// int requestId, 1 the path string and 2 the bool isOverwrite, as restoreAddressBookAsync
        /// builds them. A different order or type would make these casts throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginrestoreAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestId = ((int)(inValues[0]));
            string path = ((string)(inValues[1]));
            bool isOverwrite = ((bool)(inValues[2]));
            return this.BeginrestoreAddressBook(requestId, path, isOverwrite, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: finishes the call and wraps the single ServiceResult in a one-element
        /// array, which InvokeAsync passes on as the Results of the completion arguments.
        /// </summary>
        private object[] OnEndrestoreAddressBook(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestoreAddressBook(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback invoked through the posted SendOrPostCallback; state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built. When no handler is attached, the
        /// outcome, including any error, is discarded.
        /// </summary>
        private void OnrestoreAddressBookCompleted(object state) {
            if ((this.restoreAddressBookCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args, so handlers receive a typed object instead of the raw array.
                this.restoreAddressBookCompleted(this, new restoreAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the restore with a null user state, so handlers cannot tell overlapping restores
        /// apart through UserState.
        /// </summary>
        public void restoreAddressBookAsync(int requestId, string path, bool isOverwrite) {
            this.restoreAddressBookAsync(requestId, path, isOverwrite, null);
        }
        
        /// <summary>
        /// Event-based restore: caches the three delegates on the first call, then hands
        /// InvokeAsync the arguments in the fixed order requestId, path, isOverwrite that
        /// OnBeginrestoreAddressBook unboxes. Returns at once; the result reaches callers only
        /// through restoreAddressBookCompleted.
        /// </summary>
        public void restoreAddressBookAsync(int requestId, string path, bool isOverwrite, object userState) {
            if ((this.onBeginrestoreAddressBookDelegate == null)) {
                this.onBeginrestoreAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestoreAddressBook);
            }
            if ((this.onEndrestoreAddressBookDelegate == null)) {
                this.onEndrestoreAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestoreAddressBook);
            }
            if ((this.onrestoreAddressBookCompletedDelegate == null)) {
                this.onrestoreAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreAddressBookCompleted);
            }
            base.InvokeAsync(this.onBeginrestoreAddressBookDelegate, new object[] {
                        requestId,
                        path,
                        isOverwrite}, this.onEndrestoreAddressBookDelegate, this.onrestoreAddressBookCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call whose contract already uses plain parameters, so it goes straight to the
        /// channel: the mail list comes back through the out parameter and the ServiceResult as the
        /// return value.
        /// </summary>
        public ServiceResult getSendMailList(out PropArray mailList) {
            return base.Channel.getSendMailList(out mailList);
        }
        
        /// <summary>
        /// Starts the send-mail list request; it has no inputs, so only callback and asyncState go
        /// with the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSendMailList(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the list request, filling the out mailList from the reply and returning the
        /// ServiceResult; faults are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetSendMailList(out PropArray mailList, System.IAsyncResult result) {
            return base.Channel.EndgetSendMailList(out mailList, result);
        }
        
        /// <summary>
        /// Begin delegate that ignores inValues, because getSendMailListAsync passes null for the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetSendMailList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSendMailList(callback, asyncState);
        }
        
        /// <summary>
        /// Seeds mailList with the default PropArray before the out call overwrites it, then
        /// returns mailList at index 0 and the ServiceResult at index 1.
        /// getSendMailListCompletedEventArgs receives this array as its Results, so swapping the
        /// positions changes what each index means to that class.
        /// </summary>
        private object[] OnEndgetSendMailList(System.IAsyncResult result) {
            PropArray mailList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetSendMailList(out mailList, result);
            return new object[] {
                    mailList,
                    retVal};
        }
        
        /// <summary>
        /// Raises getSendMailListCompleted with typed args built from the posted completion
        /// arguments; nothing happens when no handler is attached.
        /// </summary>
        private void OngetSendMailListCompleted(object state) {
            if ((this.getSendMailListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendMailListCompleted(this, new getSendMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the send-mail list request with a null user state.
        /// </summary>
        public void getSendMailListAsync() {
            this.getSendMailListAsync(null);
        }
        
        /// <summary>
        /// Creates the cached delegates on first use and starts the call with a null argument
        /// array, since the operation takes no inputs; the list and status arrive through
        /// getSendMailListCompleted.
        /// </summary>
        public void getSendMailListAsync(object userState) {
            if ((this.onBegingetSendMailListDelegate == null)) {
                this.onBegingetSendMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSendMailList);
            }
            if ((this.onEndgetSendMailListDelegate == null)) {
                this.onEndgetSendMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSendMailList);
            }
            if ((this.ongetSendMailListCompletedDelegate == null)) {
                this.ongetSendMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailListCompleted);
            }
            base.InvokeAsync(this.onBegingetSendMailListDelegate, null, this.onEndgetSendMailListDelegate, this.ongetSendMailListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of the sent mail whose ids are in idList; the uint is the channel's
        /// return value and the ServiceResult comes back through the out parameter.
        /// </summary>
        public uint deleteSendMail(out ServiceResult result, PropArray idList) {
            return base.Channel.deleteSendMail(out result, idList);
        }
        
        /// <summary>
        /// Starts the delete with idList as its only input; callback and asyncState travel with the
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSendMail(PropArray idList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter is named result1 because result already names the IAsyncResult
        /// argument; it carries the same ServiceResult the blocking overload's out result does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EnddeleteSendMail(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EnddeleteSendMail(out result1, result);
        }
        
        /// <summary>
        /// Unboxes idList from index 0, the only element deleteSendMailAsync places in the array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BegindeleteSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult at index 0 and the uint return value at index 1, the reverse
        /// of the blocking signature where the uint is returned and the ServiceResult is out;
        /// deleteSendMailCompletedEventArgs receives the array in this order.
        /// </summary>
        private object[] OnEnddeleteSendMail(System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EnddeleteSendMail(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted completion to deleteSendMailCompleted handlers as typed args, or
        /// discards it when none are attached.
        /// </summary>
        private void OndeleteSendMailCompleted(object state) {
            if ((this.deleteSendMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSendMailCompleted(this, new deleteSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void deleteSendMailAsync(PropArray idList) {
            this.deleteSendMailAsync(idList, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and passes idList as the single argument that
        /// OnBegindeleteSendMail reads from index 0.
        /// </summary>
        public void deleteSendMailAsync(PropArray idList, object userState) {
            if ((this.onBegindeleteSendMailDelegate == null)) {
                this.onBegindeleteSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSendMail);
            }
            if ((this.onEnddeleteSendMailDelegate == null)) {
                this.onEnddeleteSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSendMail);
            }
            if ((this.ondeleteSendMailCompletedDelegate == null)) {
                this.ondeleteSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSendMailCompleted);
            }
            base.InvokeAsync(this.onBegindeleteSendMailDelegate, new object[] {
                        idList}, this.onEnddeleteSendMailDelegate, this.ondeleteSendMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking release of the sent mail listed in idList, shaped like deleteSendMail: a uint
        /// return value plus the ServiceResult through the out parameter.
        /// </summary>
        public uint releaseSendMail(out ServiceResult result, PropArray idList) {
            return base.Channel.releaseSendMail(out result, idList);
        }
        
        /// <summary>
        /// Starts the release with idList as its only input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseSendMail(PropArray idList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// result1 carries the ServiceResult because result is taken by the IAsyncResult parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndreleaseSendMail(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndreleaseSendMail(out result1, result);
        }
        
        /// <summary>
        /// Reads idList from index 0 as placed there by releaseSendMailAsync.
        /// </summary>
        private System.IAsyncResult OnBeginreleaseSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BeginreleaseSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 and the uint at index 1, the same layout
        /// OnEnddeleteSendMail uses, for releaseSendMailCompletedEventArgs.
        /// </summary>
        private object[] OnEndreleaseSendMail(System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndreleaseSendMail(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises releaseSendMailCompleted when handlers exist; otherwise the outcome is discarded.
        /// </summary>
        private void OnreleaseSendMailCompleted(object state) {
            if ((this.releaseSendMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseSendMailCompleted(this, new releaseSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the release with a null user state.
        /// </summary>
        public void releaseSendMailAsync(PropArray idList) {
            this.releaseSendMailAsync(idList, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and passes idList as the single argument; the outcome
        /// arrives through releaseSendMailCompleted.
        /// </summary>
        public void releaseSendMailAsync(PropArray idList, object userState) {
            if ((this.onBeginreleaseSendMailDelegate == null)) {
                this.onBeginreleaseSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseSendMail);
            }
            if ((this.onEndreleaseSendMailDelegate == null)) {
                this.onEndreleaseSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseSendMail);
            }
            if ((this.onreleaseSendMailCompletedDelegate == null)) {
                this.onreleaseSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseSendMailCompleted);
            }
            base.InvokeAsync(this.onBeginreleaseSendMailDelegate, new object[] {
                        idList}, this.onEndreleaseSendMailDelegate, this.onreleaseSendMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking list of received mail, mirroring getSendMailList: entries come back through out
        /// mailList and the ServiceResult is returned.
        /// </summary>
        public ServiceResult getReceiveMailList(out PropArray mailList) {
            return base.Channel.getReceiveMailList(out mailList);
        }
        
        /// <summary>
        /// Starts the received-mail list request with no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveMailList(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the request, filling mailList from the reply and returning the ServiceResult;
        /// faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetReceiveMailList(out PropArray mailList, System.IAsyncResult result) {
            return base.Channel.EndgetReceiveMailList(out mailList, result);
        }
        
        /// <summary>
        /// Ignores inValues because getReceiveMailListAsync passes null for the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveMailList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReceiveMailList(callback, asyncState);
        }
        
        /// <summary>
        /// Seeds mailList with the default PropArray, then returns mailList at index 0 and the
        /// ServiceResult at index 1 for getReceiveMailListCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetReceiveMailList(System.IAsyncResult result) {
            PropArray mailList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetReceiveMailList(out mailList, result);
            return new object[] {
                    mailList,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReceiveMailListCompleted with typed args, or does nothing without handlers.
        /// </summary>
        private void OngetReceiveMailListCompleted(object state) {
            if ((this.getReceiveMailListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailListCompleted(this, new getReceiveMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the received-mail list request with a null user state.
        /// </summary>
        public void getReceiveMailListAsync() {
            this.getReceiveMailListAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with a null argument array, since
        /// the operation has no inputs.
        /// </summary>
        public void getReceiveMailListAsync(object userState) {
            if ((this.onBegingetReceiveMailListDelegate == null)) {
                this.onBegingetReceiveMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveMailList);
            }
            if ((this.onEndgetReceiveMailListDelegate == null)) {
                this.onEndgetReceiveMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveMailList);
            }
            if ((this.ongetReceiveMailListCompletedDelegate == null)) {
                this.ongetReceiveMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailListCompleted);
            }
            base.InvokeAsync(this.onBegingetReceiveMailListDelegate, null, this.onEndgetReceiveMailListDelegate, this.ongetReceiveMailListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no inputs that returns only a ServiceResult; no mail data comes back
        /// from this method itself.
        /// </summary>
        public ServiceResult receiveMail() {
            return base.Channel.receiveMail();
        }
        
        /// <summary>
        /// Starts receiveMail; only callback and asyncState go with the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreceiveMail(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreceiveMail(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes receiveMail and returns its ServiceResult, raising any fault here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreceiveMail(System.IAsyncResult result) {
            return base.Channel.EndreceiveMail(result);
        }
        
        /// <summary>
        /// Ignores inValues because receiveMailAsync passes null for the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginreceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginreceiveMail(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lone ServiceResult in a one-element array for receiveMailCompletedEventArgs.
        /// </summary>
        private object[] OnEndreceiveMail(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreceiveMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises receiveMailCompleted with typed args, or discards the outcome when no handler is
        /// attached.
        /// </summary>
        private void OnreceiveMailCompleted(object state) {
            if ((this.receiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.receiveMailCompleted(this, new receiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts receiveMail with a null user state.
        /// </summary>
        public void receiveMailAsync() {
            this.receiveMailAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with a null argument array.
        /// </summary>
        public void receiveMailAsync(object userState) {
            if ((this.onBeginreceiveMailDelegate == null)) {
                this.onBeginreceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreceiveMail);
            }
            if ((this.onEndreceiveMailDelegate == null)) {
                this.onEndreceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreceiveMail);
            }
            if ((this.onreceiveMailCompletedDelegate == null)) {
                this.onreceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreceiveMailCompleted);
            }
            base.InvokeAsync(this.onBeginreceiveMailDelegate, null, this.onEndreceiveMailDelegate, this.onreceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of received mail by id list, shaped like deleteSendMail: a uint return
        /// value plus the ServiceResult through out.
        /// </summary>
        public uint deleteReceiveMail(out ServiceResult result, PropArray idList) {
            return base.Channel.deleteReceiveMail(out result, idList);
        }
        
        /// <summary>
        /// Starts the delete with idList as its only input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteReceiveMail(PropArray idList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteReceiveMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// result1 holds the ServiceResult because result names the IAsyncResult parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EnddeleteReceiveMail(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EnddeleteReceiveMail(out result1, result);
        }
        
        /// <summary>
        /// Unboxes idList from index 0 as placed by deleteReceiveMailAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BegindeleteReceiveMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 and the uint at index 1 for
        /// deleteReceiveMailCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteReceiveMail(System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EnddeleteReceiveMail(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteReceiveMailCompleted when handlers exist; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OndeleteReceiveMailCompleted(object state) {
            if ((this.deleteReceiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteReceiveMailCompleted(this, new deleteReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void deleteReceiveMailAsync(PropArray idList) {
            this.deleteReceiveMailAsync(idList, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and passes idList as the single argument.
        /// </summary>
        public void deleteReceiveMailAsync(PropArray idList, object userState) {
            if ((this.onBegindeleteReceiveMailDelegate == null)) {
                this.onBegindeleteReceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteReceiveMail);
            }
            if ((this.onEnddeleteReceiveMailDelegate == null)) {
                this.onEnddeleteReceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteReceiveMail);
            }
            if ((this.ondeleteReceiveMailCompletedDelegate == null)) {
                this.ondeleteReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteReceiveMailCompleted);
            }
            base.InvokeAsync(this.onBegindeleteReceiveMailDelegate, new object[] {
                        idList}, this.onEnddeleteReceiveMailDelegate, this.ondeleteReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the submit request message over the channel;
        /// reached by casting this to PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse PrintServicePortType.submitReceiveMail(submitReceiveMailRequest request) {
            return base.Channel.submitReceiveMail(request);
        }
        
        /// <summary>
        /// Blocking submit: packs idList, vpName, isPrintContents and trayNo into a
        /// submitReceiveMailRequest, then splits the response so its result field goes to the out
        /// parameter and its id field becomes the return value.
        /// </summary>
        public uint submitReceiveMail(PropArray idList, string vpName, bool isPrintContents, uint trayNo, out ServiceResult result) {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.idList = idList;
            inValue.vpName = vpName;
            inValue.isPrintContents = isPrintContents;
            inValue.trayNo = trayNo;
            submitReceiveMailResponse retVal = ((PrintServicePortType)(this)).submitReceiveMail(inValue);
            result = retVal.result;
            return retVal.id;
        }
        
        /// <summary>
        /// Passes the built submit request to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsubmitReceiveMail(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the submit without blocking, building the request exactly as the blocking
        /// overload does; pass the returned IAsyncResult to EndsubmitReceiveMail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsubmitReceiveMail(PropArray idList, string vpName, bool isPrintContents, uint trayNo, System.AsyncCallback callback, object asyncState) {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.idList = idList;
            inValue.vpName = vpName;
            inValue.isPrintContents = isPrintContents;
            inValue.trayNo = trayNo;
            return ((PrintServicePortType)(this)).BeginsubmitReceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response message, raising any fault
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse PrintServicePortType.EndsubmitReceiveMail(System.IAsyncResult result) {
            return base.Channel.EndsubmitReceiveMail(result);
        }
        
        /// <summary>
        /// Parameter order differs from the blocking overload: the IAsyncResult comes first and the
        /// out ServiceResult, named result1 to avoid clashing with result, comes last; the id is
        /// the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndsubmitReceiveMail(System.IAsyncResult result, out ServiceResult result1) {
            submitReceiveMailResponse retVal = ((PrintServicePortType)(this)).EndsubmitReceiveMail(result);
            result1 = retVal.result;
            return retVal.id;
        }
        
        /// <summary>
        /// Unboxes four arguments by index; trayNo at index 3 has to be a boxed uint, since
        /// unboxing a boxed int to uint throws InvalidCastException. submitReceiveMailAsync boxes
        /// its uint parameter, so the types agree.
        /// </summary>
        private System.IAsyncResult OnBeginsubmitReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray idList = ((PropArray)(inValues[0]));
            string vpName = ((string)(inValues[1]));
            bool isPrintContents = ((bool)(inValues[2]));
            uint trayNo = ((uint)(inValues[3]));
            return this.BeginsubmitReceiveMail(idList, vpName, isPrintContents, trayNo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 and the returned id at index 1 for
        /// submitReceiveMailCompletedEventArgs.
        /// </summary>
        private object[] OnEndsubmitReceiveMail(System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndsubmitReceiveMail(result, out result1);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises submitReceiveMailCompleted with typed args, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnsubmitReceiveMailCompleted(object state) {
            if ((this.submitReceiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.submitReceiveMailCompleted(this, new submitReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the submit with a null user state.
        /// </summary>
        public void submitReceiveMailAsync(PropArray idList, string vpName, bool isPrintContents, uint trayNo) {
            this.submitReceiveMailAsync(idList, vpName, isPrintContents, trayNo, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then passes idList, vpName, isPrintContents and
        /// trayNo in the order OnBeginsubmitReceiveMail reads them at indexes 0 to 3.
        /// </summary>
        public void submitReceiveMailAsync(PropArray idList, string vpName, bool isPrintContents, uint trayNo, object userState) {
            if ((this.onBeginsubmitReceiveMailDelegate == null)) {
                this.onBeginsubmitReceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsubmitReceiveMail);
            }
            if ((this.onEndsubmitReceiveMailDelegate == null)) {
                this.onEndsubmitReceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsubmitReceiveMail);
            }
            if ((this.onsubmitReceiveMailCompletedDelegate == null)) {
                this.onsubmitReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsubmitReceiveMailCompleted);
            }
            base.InvokeAsync(this.onBeginsubmitReceiveMailDelegate, new object[] {
                        idList,
                        vpName,
                        isPrintContents,
                        trayNo}, this.onEndsubmitReceiveMailDelegate, this.onsubmitReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup of one received mail's properties by id; the properties come back
        /// through the out parameter and the ServiceResult as the return value.
        /// </summary>
        public ServiceResult getReceiveMailProps(out PropDict props, uint id) {
            return base.Channel.getReceiveMailProps(out props, id);
        }
        
        /// <summary>
        /// Starts the lookup with the id as its only input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailProps(uint id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveMailProps(id, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the lookup, filling props from the reply and returning the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetReceiveMailProps(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetReceiveMailProps(out props, result);
        }
        
        /// <summary>
        /// Unboxes the id from index 0; it must be a boxed uint, which getReceiveMailPropsAsync
        /// supplies.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveMailProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint id = ((uint)(inValues[0]));
            return this.BegingetReceiveMailProps(id, callback, asyncState);
        }
        
        /// <summary>
        /// Seeds props with the default PropDict, then returns props at index 0 and the
        /// ServiceResult at index 1 for getReceiveMailPropsCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetReceiveMailProps(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetReceiveMailProps(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReceiveMailPropsCompleted with typed args, or discards the outcome without
        /// handlers.
        /// </summary>
        private void OngetReceiveMailPropsCompleted(object state) {
            if ((this.getReceiveMailPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailPropsCompleted(this, new getReceiveMailPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the property lookup with a null user state.
        /// </summary>
        public void getReceiveMailPropsAsync(uint id) {
            this.getReceiveMailPropsAsync(id, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and passes the id as the single argument.
        /// </summary>
        public void getReceiveMailPropsAsync(uint id, object userState) {
            if ((this.onBegingetReceiveMailPropsDelegate == null)) {
                this.onBegingetReceiveMailPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveMailProps);
            }
            if ((this.onEndgetReceiveMailPropsDelegate == null)) {
                this.onEndgetReceiveMailPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveMailProps);
            }
            if ((this.ongetReceiveMailPropsCompletedDelegate == null)) {
                this.ongetReceiveMailPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetReceiveMailPropsDelegate, new object[] {
                        id}, this.onEndgetReceiveMailPropsDelegate, this.ongetReceiveMailPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the profile-list request message over the channel;
        /// reached by casting this to PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse PrintServicePortType.getCMYKInputProfileList(getCMYKInputProfileListRequest request) {
            return base.Channel.getCMYKInputProfileList(request);
        }
        
        /// <summary>
        /// Blocking query: wraps props in a request, then returns the response's resInfo list and
        /// hands back its status through out. Status here is a ResourceResult, not the
        /// ServiceResult the mail operations use.
        /// </summary>
        public PropArray getCMYKInputProfileList(PropDict props, out ResourceResult status) {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.props = props;
            getCMYKInputProfileListResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Passes the built profile-list request to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the query without blocking, wrapping props in a request as the blocking overload
        /// does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileList(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response message; faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse PrintServicePortType.EndgetCMYKInputProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfileList(result);
        }
        
        /// <summary>
        /// Unwraps the response so the Begin/End pair yields the same resInfo list and status as
        /// the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetCMYKInputProfileList(System.IAsyncResult result, out ResourceResult status) {
            getCMYKInputProfileListResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Unboxes props from index 0, the single argument of the event-based call.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfileList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Seeds status with the default ResourceResult, then returns status at index 0 and the
        /// resInfo list at index 1 for getCMYKInputProfileListCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetCMYKInputProfileList(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetCMYKInputProfileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMYKInputProfileListCompleted with typed args, or does nothing when no handler
        /// is attached.
        /// </summary>
        private void OngetCMYKInputProfileListCompleted(object state) {
            if ((this.getCMYKInputProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfileListCompleted(this, new getCMYKInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the profile-list query with a null user state by forwarding to the overload that
        /// takes one.
        /// </summary>
        public void getCMYKInputProfileListAsync(PropDict props) {
            this.getCMYKInputProfileListAsync(props, null);
        }
    }
}
