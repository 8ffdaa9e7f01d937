namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Every operation here follows the same layers: an explicit interface member that sends
        /// the wrapped request to the channel, a public overload that wraps and unwraps, a
        /// Begin/End pair, and an event-based Async method. EditorBrowsable Advanced keeps the
        /// wrapped-message members out of the default IntelliSense list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailGroupResponse1 PrintServicePortType.deleteMailGroup(deleteMailGroupRequest request) {
            // This forwards to the channel with no checks, so faults and communication errors from
            // the channel reach the caller directly.
            return base.Channel.deleteMailGroup(request);
        }
        
        public deleteMailGroupResponse deleteMailGroup(deleteMailGroup deleteMailGroup) {
            // This wraps the body in the request message type the channel expects. The caller
            // deals only with the body and gets back only the unwrapped response.
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.deleteMailGroup = deleteMailGroup;
            // The cast to PrintServicePortType is needed to reach the explicit implementation. The
            // public overloads on the class do not accept a deleteMailGroupRequest.
            deleteMailGroupResponse1 retVal = ((PrintServicePortType)(this)).deleteMailGroup(inValue);
            // This unwraps the inner response. A null deleteMailGroupResponse member is returned
            // as null, not rejected.
            return retVal.deleteMailGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteMailGroup(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailGroup(deleteMailGroup deleteMailGroup, System.AsyncCallback callback, object asyncState) {
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.deleteMailGroup = deleteMailGroup;
            return ((PrintServicePortType)(this)).BegindeleteMailGroup(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailGroupResponse1 PrintServicePortType.EnddeleteMailGroup(System.IAsyncResult result) {
            return base.Channel.EnddeleteMailGroup(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteMailGroupResponse EnddeleteMailGroup(System.IAsyncResult result) {
            // result must be the IAsyncResult returned by the matching BegindeleteMailGroup on
            // this client. The Response1 wrapper is unwrapped to the inner response.
            return ((PrintServicePortType)(this)).EnddeleteMailGroup(result).deleteMailGroupResponse;
        }
        
        /// <summary>
        /// This adapts the object[] shape of BeginOperationDelegate to the typed Begin overload.
        /// Index 0 must hold a deleteMailGroup or the cast throws InvalidCastException; a null
        /// element passes through as a null body.
        /// </summary>
        private System.IAsyncResult OnBegindeleteMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteMailGroup inValue = ((deleteMailGroup)(inValues[0]));
            return this.BegindeleteMailGroup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This packs the typed response into a one-element array, because EndOperationDelegate
        /// must return object[]. If the call faulted, the exception from EnddeleteMailGroup leaves
        /// this method, and InvokeAsync reports it as Error on the completed event.
        /// </summary>
        private object[] OnEnddeleteMailGroup(System.IAsyncResult result) {
            deleteMailGroupResponse retVal = this.EnddeleteMailGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs after the call finishes, whether it succeeded or failed. With no subscriber on
        /// deleteMailGroupCompleted, the result and any Error are dropped here, so callers of
        /// deleteMailGroupAsync can see a fault only through the event.
        /// </summary>
        private void OndeleteMailGroupCompleted(object state) {
            if ((this.deleteMailGroupCompleted != null)) {
                // InvokeAsync posts its InvokeAsyncCompletedEventArgs as the state, and this cast
                // relies on that.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the one-element array built by OnEnddeleteMailGroup. Error, Cancelled
                // and UserState are passed on unchanged.
                this.deleteMailGroupCompleted(this, new deleteMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteMailGroupAsync(deleteMailGroup deleteMailGroup) {
            // This passes null as userState. The completed event then carries a null UserState, so
            // calls started this way cannot be told apart by it.
            this.deleteMailGroupAsync(deleteMailGroup, null);
        }
        
        public void deleteMailGroupAsync(deleteMailGroup deleteMailGroup, object userState) {
            // The three delegates are created on first use and cached in fields. Later calls reuse
            // the same instances instead of allocating new ones each time.
            if ((this.onBegindeleteMailGroupDelegate == null)) {
                this.onBegindeleteMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteMailGroup);
            }
            if ((this.onEnddeleteMailGroupDelegate == null)) {
                this.onEnddeleteMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteMailGroup);
            }
            if ((this.ondeleteMailGroupCompletedDelegate == null)) {
                this.ondeleteMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailGroupCompleted);
            }
            // The one-element array is the contract with OnBegindeleteMailGroup, which reads index
            // 0 back as a deleteMailGroup. Adding or reordering arguments here means changing that
            // cast too. InvokeAsync calls the begin delegate, then the end delegate. It then posts
            // the completed delegate with userState through the synchronization context captured
            // when InvokeAsync was called.
            base.InvokeAsync(this.onBegindeleteMailGroupDelegate, new object[] {
                        deleteMailGroup}, this.onEnddeleteMailGroupDelegate, this.ondeleteMailGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddressBookResponse1 PrintServicePortType.saveAddressBook(saveAddressBookRequest request) {
            return base.Channel.saveAddressBook(request);
        }
        
        public saveAddressBookResponse saveAddressBook(saveAddressBook saveAddressBook) {
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.saveAddressBook = saveAddressBook;
            // The interface cast routes the call to the explicit member that forwards to the
            // channel.
            saveAddressBookResponse1 retVal = ((PrintServicePortType)(this)).saveAddressBook(inValue);
            return retVal.saveAddressBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveAddressBook(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveAddressBook(saveAddressBook saveAddressBook, System.AsyncCallback callback, object asyncState) {
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.saveAddressBook = saveAddressBook;
            return ((PrintServicePortType)(this)).BeginsaveAddressBook(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddressBookResponse1 PrintServicePortType.EndsaveAddressBook(System.IAsyncResult result) {
            return base.Channel.EndsaveAddressBook(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveAddressBookResponse EndsaveAddressBook(System.IAsyncResult result) {
            // This unwraps saveAddressBookResponse1 to its inner saveAddressBookResponse. The
            // IAsyncResult must come from BeginsaveAddressBook.
            return ((PrintServicePortType)(this)).EndsaveAddressBook(result).saveAddressBookResponse;
        }
        
        private System.IAsyncResult OnBeginsaveAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveAddressBook inValue = ((saveAddressBook)(inValues[0]));
            return this.BeginsaveAddressBook(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from EndsaveAddressBook propagates from here and is surfaced as Error by
        /// InvokeAsync.
        /// </summary>
        private object[] OnEndsaveAddressBook(System.IAsyncResult result) {
            saveAddressBookResponse retVal = this.EndsaveAddressBook(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler on saveAddressBookCompleted, the outcome of saveAddressBookAsync,
        /// including any Error, is discarded.
        /// </summary>
        private void OnsaveAddressBookCompleted(object state) {
            if ((this.saveAddressBookCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveAddressBookCompleted(this, new saveAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveAddressBookAsync(saveAddressBook saveAddressBook) {
            this.saveAddressBookAsync(saveAddressBook, null);
        }
        
        public void saveAddressBookAsync(saveAddressBook saveAddressBook, object userState) {
            // These delegates are cached after the first call and reused by every later
            // saveAddressBookAsync.
            if ((this.onBeginsaveAddressBookDelegate == null)) {
                this.onBeginsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveAddressBook);
            }
            if ((this.onEndsaveAddressBookDelegate == null)) {
                this.onEndsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveAddressBook);
            }
            if ((this.onsaveAddressBookCompletedDelegate == null)) {
                this.onsaveAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveAddressBookCompleted);
            }
            // OnBeginsaveAddressBook casts index 0 of this array back to saveAddressBook, so the
            // array must keep exactly this shape.
            base.InvokeAsync(this.onBeginsaveAddressBookDelegate, new object[] {
                        saveAddressBook}, this.onEndsaveAddressBookDelegate, this.onsaveAddressBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse1 PrintServicePortType.restoreAddressBook(restoreAddressBookRequest request) {
            return base.Channel.restoreAddressBook(request);
        }
        
        public restoreAddressBookResponse restoreAddressBook(restoreAddressBook restoreAddressBook) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.restoreAddressBook = restoreAddressBook;
            // The interface cast is needed to reach the explicit, wrapped-message
            // restoreAddressBook.
            restoreAddressBookResponse1 retVal = ((PrintServicePortType)(this)).restoreAddressBook(inValue);
            return retVal.restoreAddressBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreAddressBook(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreAddressBook(restoreAddressBook restoreAddressBook, System.AsyncCallback callback, object asyncState) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.restoreAddressBook = restoreAddressBook;
            return ((PrintServicePortType)(this)).BeginrestoreAddressBook(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse1 PrintServicePortType.EndrestoreAddressBook(System.IAsyncResult result) {
            return base.Channel.EndrestoreAddressBook(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public restoreAddressBookResponse EndrestoreAddressBook(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndrestoreAddressBook(result).restoreAddressBookResponse;
        }
        
        private System.IAsyncResult OnBeginrestoreAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            restoreAddressBook inValue = ((restoreAddressBook)(inValues[0]));
            return this.BeginrestoreAddressBook(inValue, callback, asyncState);
        }
        
        private object[] OnEndrestoreAddressBook(System.IAsyncResult result) {
            restoreAddressBookResponse retVal = this.EndrestoreAddressBook(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber on restoreAddressBookCompleted, both the result and any Error of
        /// restoreAddressBookAsync are dropped.
        /// </summary>
        private void OnrestoreAddressBookCompleted(object state) {
            if ((this.restoreAddressBookCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreAddressBookCompleted(this, new restoreAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void restoreAddressBookAsync(restoreAddressBook restoreAddressBook) {
            this.restoreAddressBookAsync(restoreAddressBook, null);
        }
        
        public void restoreAddressBookAsync(restoreAddressBook restoreAddressBook, object userState) {
            // These delegates are created only while the field is null, so one set serves every
            // restoreAddressBookAsync call.
            if ((this.onBeginrestoreAddressBookDelegate == null)) {
                this.onBeginrestoreAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestoreAddressBook);
            }
            if ((this.onEndrestoreAddressBookDelegate == null)) {
                this.onEndrestoreAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestoreAddressBook);
            }
            if ((this.onrestoreAddressBookCompletedDelegate == null)) {
                this.onrestoreAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreAddressBookCompleted);
            }
            // OnBeginrestoreAddressBook reads index 0 of this array back as restoreAddressBook, so
            // the two must change together.
            base.InvokeAsync(this.onBeginrestoreAddressBookDelegate, new object[] {
                        restoreAddressBook}, this.onEndrestoreAddressBookDelegate, this.onrestoreAddressBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSendMailListResponse1 PrintServicePortType.getSendMailList(getSendMailListRequest request) {
            return base.Channel.getSendMailList(request);
        }
        
        public getSendMailListResponse getSendMailList(getSendMailList getSendMailList) {
            getSendMailListRequest inValue = new getSendMailListRequest();
            inValue.getSendMailList = getSendMailList;
            getSendMailListResponse1 retVal = ((PrintServicePortType)(this)).getSendMailList(inValue);
            // This returns only the inner getSendMailListResponse; the getSendMailListResponse1
            // wrapper stays internal to this call.
            return retVal.getSendMailListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSendMailList(getSendMailListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSendMailList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailList(getSendMailList getSendMailList, System.AsyncCallback callback, object asyncState) {
            getSendMailListRequest inValue = new getSendMailListRequest();
            inValue.getSendMailList = getSendMailList;
            return ((PrintServicePortType)(this)).BegingetSendMailList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSendMailListResponse1 PrintServicePortType.EndgetSendMailList(System.IAsyncResult result) {
            return base.Channel.EndgetSendMailList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSendMailListResponse EndgetSendMailList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetSendMailList(result).getSendMailListResponse;
        }
        
        private System.IAsyncResult OnBegingetSendMailList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getSendMailList inValue = ((getSendMailList)(inValues[0]));
            return this.BegingetSendMailList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The response goes into slot 0 of Results; a fault from EndgetSendMailList becomes Error
        /// instead.
        /// </summary>
        private object[] OnEndgetSendMailList(System.IAsyncResult result) {
            getSendMailListResponse retVal = this.EndgetSendMailList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The getSendMailListAsync outcome reaches callers only through getSendMailListCompleted.
        /// With no handler it is discarded.
        /// </summary>
        private void OngetSendMailListCompleted(object state) {
            if ((this.getSendMailListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendMailListCompleted(this, new getSendMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getSendMailListAsync(getSendMailList getSendMailList) {
            this.getSendMailListAsync(getSendMailList, null);
        }
        
        public void getSendMailListAsync(getSendMailList getSendMailList, object userState) {
            if ((this.onBegingetSendMailListDelegate == null)) {
                this.onBegingetSendMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSendMailList);
            }
            if ((this.onEndgetSendMailListDelegate == null)) {
                this.onEndgetSendMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSendMailList);
            }
            if ((this.ongetSendMailListCompletedDelegate == null)) {
                this.ongetSendMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailListCompleted);
            }
            // The single-element array must match the cast at index 0 in OnBegingetSendMailList.
            base.InvokeAsync(this.onBegingetSendMailListDelegate, new object[] {
                        getSendMailList}, this.onEndgetSendMailListDelegate, this.ongetSendMailListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSendMailResponse1 PrintServicePortType.deleteSendMail(deleteSendMailRequest request) {
            return base.Channel.deleteSendMail(request);
        }
        
        public deleteSendMailResponse deleteSendMail(deleteSendMail deleteSendMail) {
            deleteSendMailRequest inValue = new deleteSendMailRequest();
            inValue.deleteSendMail = deleteSendMail;
            // The interface cast selects the explicit member; the public overload only handles the
            // body.
            deleteSendMailResponse1 retVal = ((PrintServicePortType)(this)).deleteSendMail(inValue);
            return retVal.deleteSendMailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSendMail(deleteSendMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSendMail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSendMail(deleteSendMail deleteSendMail, System.AsyncCallback callback, object asyncState) {
            deleteSendMailRequest inValue = new deleteSendMailRequest();
            inValue.deleteSendMail = deleteSendMail;
            return ((PrintServicePortType)(this)).BegindeleteSendMail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSendMailResponse1 PrintServicePortType.EnddeleteSendMail(System.IAsyncResult result) {
            return base.Channel.EnddeleteSendMail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSendMailResponse EnddeleteSendMail(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EnddeleteSendMail(result).deleteSendMailResponse;
        }
        
        private System.IAsyncResult OnBegindeleteSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteSendMail inValue = ((deleteSendMail)(inValues[0]));
            return this.BegindeleteSendMail(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteSendMail(System.IAsyncResult result) {
            deleteSendMailResponse retVal = this.EnddeleteSendMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody handles deleteSendMailCompleted, a failed deleteSendMailAsync goes unnoticed
        /// by callers.
        /// </summary>
        private void OndeleteSendMailCompleted(object state) {
            if ((this.deleteSendMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSendMailCompleted(this, new deleteSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteSendMailAsync(deleteSendMail deleteSendMail) {
            this.deleteSendMailAsync(deleteSendMail, null);
        }
        
        public void deleteSendMailAsync(deleteSendMail deleteSendMail, object userState) {
            if ((this.onBegindeleteSendMailDelegate == null)) {
                this.onBegindeleteSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSendMail);
            }
            if ((this.onEnddeleteSendMailDelegate == null)) {
                this.onEnddeleteSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSendMail);
            }
            if ((this.ondeleteSendMailCompletedDelegate == null)) {
                this.ondeleteSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSendMailCompleted);
            }
            // OnBegindeleteSendMail expects a deleteSendMail at index 0 of this array.
            base.InvokeAsync(this.onBegindeleteSendMailDelegate, new object[] {
                        deleteSendMail}, this.onEnddeleteSendMailDelegate, this.ondeleteSendMailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseSendMailResponse1 PrintServicePortType.releaseSendMail(releaseSendMailRequest request) {
            return base.Channel.releaseSendMail(request);
        }
        
        public releaseSendMailResponse releaseSendMail(releaseSendMail releaseSendMail) {
            releaseSendMailRequest inValue = new releaseSendMailRequest();
            inValue.releaseSendMail = releaseSendMail;
            releaseSendMailResponse1 retVal = ((PrintServicePortType)(this)).releaseSendMail(inValue);
            return retVal.releaseSendMailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreleaseSendMail(releaseSendMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseSendMail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseSendMail(releaseSendMail releaseSendMail, System.AsyncCallback callback, object asyncState) {
            releaseSendMailRequest inValue = new releaseSendMailRequest();
            inValue.releaseSendMail = releaseSendMail;
            return ((PrintServicePortType)(this)).BeginreleaseSendMail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseSendMailResponse1 PrintServicePortType.EndreleaseSendMail(System.IAsyncResult result) {
            return base.Channel.EndreleaseSendMail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public releaseSendMailResponse EndreleaseSendMail(System.IAsyncResult result) {
            // The IAsyncResult must come from BeginreleaseSendMail on this client.
            return ((PrintServicePortType)(this)).EndreleaseSendMail(result).releaseSendMailResponse;
        }
        
        private System.IAsyncResult OnBeginreleaseSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            releaseSendMail inValue = ((releaseSendMail)(inValues[0]));
            return this.BeginreleaseSendMail(inValue, callback, asyncState);
        }
        
        private object[] OnEndreleaseSendMail(System.IAsyncResult result) {
            releaseSendMailResponse retVal = this.EndreleaseSendMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber on releaseSendMailCompleted, the result of releaseSendMailAsync and
        /// any Error are dropped.
        /// </summary>
        private void OnreleaseSendMailCompleted(object state) {
            if ((this.releaseSendMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseSendMailCompleted(this, new releaseSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void releaseSendMailAsync(releaseSendMail releaseSendMail) {
            this.releaseSendMailAsync(releaseSendMail, null);
        }
        
        public void releaseSendMailAsync(releaseSendMail releaseSendMail, object userState) {
            // The delegates are cached after first use and reused by every later
            // releaseSendMailAsync.
            if ((this.onBeginreleaseSendMailDelegate == null)) {
                this.onBeginreleaseSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseSendMail);
            }
            if ((this.onEndreleaseSendMailDelegate == null)) {
                this.onEndreleaseSendMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseSendMail);
            }
            if ((this.onreleaseSendMailCompletedDelegate == null)) {
                this.onreleaseSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseSendMailCompleted);
            }
            // The array layout must stay in step with the cast in OnBeginreleaseSendMail.
            base.InvokeAsync(this.onBeginreleaseSendMailDelegate, new object[] {
                        releaseSendMail}, this.onEndreleaseSendMailDelegate, this.onreleaseSendMailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailListResponse1 PrintServicePortType.getReceiveMailList(getReceiveMailListRequest request) {
            return base.Channel.getReceiveMailList(request);
        }
        
        public getReceiveMailListResponse getReceiveMailList(getReceiveMailList getReceiveMailList) {
            getReceiveMailListRequest inValue = new getReceiveMailListRequest();
            inValue.getReceiveMailList = getReceiveMailList;
            getReceiveMailListResponse1 retVal = ((PrintServicePortType)(this)).getReceiveMailList(inValue);
            // This unwraps getReceiveMailListResponse1; a null inner response is returned as is.
            return retVal.getReceiveMailListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReceiveMailList(getReceiveMailListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveMailList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailList(getReceiveMailList getReceiveMailList, System.AsyncCallback callback, object asyncState) {
            getReceiveMailListRequest inValue = new getReceiveMailListRequest();
            inValue.getReceiveMailList = getReceiveMailList;
            return ((PrintServicePortType)(this)).BegingetReceiveMailList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailListResponse1 PrintServicePortType.EndgetReceiveMailList(System.IAsyncResult result) {
            return base.Channel.EndgetReceiveMailList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getReceiveMailListResponse EndgetReceiveMailList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetReceiveMailList(result).getReceiveMailListResponse;
        }
        
        private System.IAsyncResult OnBegingetReceiveMailList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getReceiveMailList inValue = ((getReceiveMailList)(inValues[0]));
            return this.BegingetReceiveMailList(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetReceiveMailList(System.IAsyncResult result) {
            getReceiveMailListResponse retVal = this.EndgetReceiveMailList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// getReceiveMailListAsync reports its outcome only through this event, and nothing is
        /// raised when no handler is attached.
        /// </summary>
        private void OngetReceiveMailListCompleted(object state) {
            if ((this.getReceiveMailListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailListCompleted(this, new getReceiveMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getReceiveMailListAsync(getReceiveMailList getReceiveMailList) {
            this.getReceiveMailListAsync(getReceiveMailList, null);
        }
        
        public void getReceiveMailListAsync(getReceiveMailList getReceiveMailList, object userState) {
            if ((this.onBegingetReceiveMailListDelegate == null)) {
                this.onBegingetReceiveMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveMailList);
            }
            if ((this.onEndgetReceiveMailListDelegate == null)) {
                this.onEndgetReceiveMailListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveMailList);
            }
            if ((this.ongetReceiveMailListCompletedDelegate == null)) {
                this.ongetReceiveMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailListCompleted);
            }
            // OnBegingetReceiveMailList reads index 0 back as getReceiveMailList; keep both sides
            // in step.
            base.InvokeAsync(this.onBegingetReceiveMailListDelegate, new object[] {
                        getReceiveMailList}, this.onEndgetReceiveMailListDelegate, this.ongetReceiveMailListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        receiveMailResponse1 PrintServicePortType.receiveMail(receiveMailRequest request) {
            return base.Channel.receiveMail(request);
        }
        
        public receiveMailResponse receiveMail(receiveMail receiveMail) {
            receiveMailRequest inValue = new receiveMailRequest();
            inValue.receiveMail = receiveMail;
            // The cast reaches the explicit member that sends the wrapped receiveMailRequest to
            // the channel.
            receiveMailResponse1 retVal = ((PrintServicePortType)(this)).receiveMail(inValue);
            return retVal.receiveMailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreceiveMail(receiveMailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreceiveMail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreceiveMail(receiveMail receiveMail, System.AsyncCallback callback, object asyncState) {
            receiveMailRequest inValue = new receiveMailRequest();
            inValue.receiveMail = receiveMail;
            return ((PrintServicePortType)(this)).BeginreceiveMail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        receiveMailResponse1 PrintServicePortType.EndreceiveMail(System.IAsyncResult result) {
            return base.Channel.EndreceiveMail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public receiveMailResponse EndreceiveMail(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndreceiveMail(result).receiveMailResponse;
        }
        
        private System.IAsyncResult OnBeginreceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            receiveMail inValue = ((receiveMail)(inValues[0]));
            return this.BeginreceiveMail(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// A fault from EndreceiveMail propagates from here and is reported by InvokeAsync as
        /// Error.
        /// </summary>
        private object[] OnEndreceiveMail(System.IAsyncResult result) {
            receiveMailResponse retVal = this.EndreceiveMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler on receiveMailCompleted, the receiveMailAsync result and any Error are
        /// dropped.
        /// </summary>
        private void OnreceiveMailCompleted(object state) {
            if ((this.receiveMailCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.receiveMailCompleted(this, new receiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void receiveMailAsync(receiveMail receiveMail) {
            this.receiveMailAsync(receiveMail, null);
        }
        
        public void receiveMailAsync(receiveMail receiveMail, object userState) {
            // These delegates are created once and reused by later receiveMailAsync calls.
            if ((this.onBeginreceiveMailDelegate == null)) {
                this.onBeginreceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreceiveMail);
            }
            if ((this.onEndreceiveMailDelegate == null)) {
                this.onEndreceiveMailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreceiveMail);
            }
            if ((this.onreceiveMailCompletedDelegate == null)) {
                this.onreceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreceiveMailCompleted);
            }
            // OnBeginreceiveMail casts index 0 of this array to receiveMail, so the argument order
            // is fixed.
            base.InvokeAsync(this.onBeginreceiveMailDelegate, new object[] {
                        receiveMail}, this.onEndreceiveMailDelegate, this.onreceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the wrapped deleteReceiveMail request to the channel unchanged, with no
        /// checks, like the other explicit members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteReceiveMailResponse1 PrintServicePortType.deleteReceiveMail(deleteReceiveMailRequest request) {
            return base.Channel.deleteReceiveMail(request);
        }
    }
}
