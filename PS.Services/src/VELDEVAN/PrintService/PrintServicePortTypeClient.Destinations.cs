namespace VELDEVAN.PrintService {
    using VELDEVAN.PrintService;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <summary>
        /// Advanced hides this member from IntelliSense by default; it stays fully callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuninstall(VELDEVAN.PrintService.uninstall uninstall, System.AsyncCallback callback, object asyncState) {
            // The body is wrapped in a new request message and passed to the explicit interface
            // member. The callback and asyncState go through unchanged, and the returned
            // IAsyncResult must be finished with Enduninstall on this same client.
            VELDEVAN.PrintService.uninstallRequest inValue = new VELDEVAN.PrintService.uninstallRequest();
            inValue.uninstall = uninstall;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).Beginuninstall(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.uninstallResponse1 VELDEVAN.PrintService.PrintServicePortType.Enduninstall(System.IAsyncResult result) {
            // This returns the full message wrapper. Each Begin result should be ended once,
            // through either this member or the public overload that unwraps it.
            return base.Channel.Enduninstall(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.uninstallResponse Enduninstall(System.IAsyncResult result) {
            // The cast to the service interface sends this call to the explicit implementation
            // above. Both methods take only an IAsyncResult, so without the cast the call would
            // bind to this same method and recurse until the stack overflows. The wrapper's
            // uninstallResponse member is returned as is, so a reply with no body comes back as
            // null rather than as an error.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).Enduninstall(result).uninstallResponse;
        }
        
        private System.IAsyncResult OnBeginuninstall(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This cast relies on uninstallAsync having placed an uninstall instance first in the
            // array. A different element type throws here.
            VELDEVAN.PrintService.uninstall inValue = ((VELDEVAN.PrintService.uninstall)(inValues[0]));
            return this.Beginuninstall(inValue, callback, asyncState);
        }
        
        private object[] OnEnduninstall(System.IAsyncResult result) {
            // Exceptions from the End call, including faults returned by the service, are caught
            // by ClientBase. They are delivered as the completion error instead of being thrown to
            // whoever called uninstallAsync.
            VELDEVAN.PrintService.uninstallResponse retVal = this.Enduninstall(result);
            // This single-element array reaches OnuninstallCompleted as e.Results and is handed to
            // uninstallCompletedEventArgs, so its layout must stay in step with how that class
            // reads it.
            return new object[] {
                    retVal};
        }
        
        private void OnuninstallCompleted(object state) {
            // With no subscriber, the result and any error are dropped silently. Subscribing after
            // the call has completed does not replay it.
            if ((this.uninstallCompleted != null)) {
                // ClientBase passes this callback the completion arguments it built during
                // InvokeAsync, so the cast holds only when the callback is reached through
                // uninstallAsync. Error and Cancelled are copied across unchanged. A failed call
                // therefore shows up in the event's Error rather than as a thrown exception, and
                // subscribers must check Error before reading the result.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uninstallCompleted(this, new uninstallCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void uninstallAsync(VELDEVAN.PrintService.uninstall uninstall) {
            // No user state is passed. Concurrent calls started through this overload cannot be
            // told apart by UserState in the completed event.
            this.uninstallAsync(uninstall, null);
        }
        
        public void uninstallAsync(VELDEVAN.PrintService.uninstall uninstall, object userState) {
            // The begin and end delegates are built as a pair and cached on this client instance,
            // so later calls reuse them. If either one is missing, both are replaced, which keeps
            // them pointing at the same operation.
            if (((this.onBeginuninstallDelegate == null)
                        || (this.onEnduninstallDelegate == null))) {
                this.onBeginuninstallDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginuninstall);
                this.onEnduninstallDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnduninstall);
            }
            if ((this.onuninstallCompletedDelegate == null)) {
                this.onuninstallCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuninstallCompleted);
            }
            // The argument array must hold the request at index 0, because OnBeginuninstall reads
            // exactly that slot. ClientBase calls the begin delegate, then the end delegate when
            // the channel finishes. It then posts the completed delegate through the
            // synchronization context that was current when this method ran, so a call made on a
            // UI thread raises its event back on that thread.
            base.InvokeAsync(this.onBeginuninstallDelegate, new object[] {
                        uninstall}, this.onEnduninstallDelegate, this.onuninstallCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDestinationListResponse1 VELDEVAN.PrintService.PrintServicePortType.getDestinationList(VELDEVAN.PrintService.getDestinationListRequest request) {
            // The channel exchanges whole request and response messages, and the public overload
            // below wraps and unwraps the body. The call blocks until a reply arrives or the
            // binding's timeout expires, and communication failures and service faults propagate
            // as exceptions.
            return base.Channel.getDestinationList(request);
        }
        
        public VELDEVAN.PrintService.getDestinationListResponse getDestinationList(VELDEVAN.PrintService.getDestinationList getDestinationList1) {
            // A new request wrapper is built on every call, so no message object is shared between
            // calls.
            VELDEVAN.PrintService.getDestinationListRequest inValue = new VELDEVAN.PrintService.getDestinationListRequest();
            inValue.getDestinationList = getDestinationList1;
            // The cast is needed to reach the explicit member, which takes the wrapper type. If
            // the reply carries no inner response, null is returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDestinationList(inValue).getDestinationListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDestinationList(VELDEVAN.PrintService.getDestinationListRequest request, System.AsyncCallback callback, object asyncState) {
            // The caller's callback and state are forwarded untouched; the result must later be
            // passed to EndgetDestinationList.
            return base.Channel.BegingetDestinationList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDestinationList(VELDEVAN.PrintService.getDestinationList getDestinationList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDestinationListRequest inValue = new VELDEVAN.PrintService.getDestinationListRequest();
            inValue.getDestinationList = getDestinationList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDestinationList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDestinationListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDestinationList(System.IAsyncResult result) {
            return base.Channel.EndgetDestinationList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDestinationListResponse EndgetDestinationList(System.IAsyncResult result) {
            // Same rule as Enduninstall: the interface cast selects the explicit overload. Because
            // the signatures match, dropping the cast turns this into unbounded self-recursion.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDestinationList(result).getDestinationListResponse;
        }
        
        private System.IAsyncResult OnBegingetDestinationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This relies on getDestinationListAsync having put the request at index 0; any other
            // element type throws here.
            VELDEVAN.PrintService.getDestinationList inValue = ((VELDEVAN.PrintService.getDestinationList)(inValues[0]));
            return this.BegingetDestinationList(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDestinationList(System.IAsyncResult result) {
            // A failure raised here is captured by ClientBase and reported through the completed
            // event's Error.
            VELDEVAN.PrintService.getDestinationListResponse retVal = this.EndgetDestinationList(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDestinationListCompleted(object state) {
            // Without a subscriber the outcome, including any error, is discarded.
            if ((this.getDestinationListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDestinationListCompleted(this, new getDestinationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDestinationListAsync(VELDEVAN.PrintService.getDestinationList getDestinationList) {
            // With a null user state, concurrent calls cannot be distinguished in the completed
            // event.
            this.getDestinationListAsync(getDestinationList, null);
        }
        
        public void getDestinationListAsync(VELDEVAN.PrintService.getDestinationList getDestinationList, object userState) {
            // The begin and end delegates are created together once and reused; if either is
            // missing, both are rebuilt so they match.
            if (((this.onBegingetDestinationListDelegate == null)
                        || (this.onEndgetDestinationListDelegate == null))) {
                this.onBegingetDestinationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDestinationList);
                this.onEndgetDestinationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDestinationList);
            }
            if ((this.ongetDestinationListCompletedDelegate == null)) {
                this.ongetDestinationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDestinationListCompleted);
            }
            // The completed delegate is posted on the synchronization context captured at this
            // call, not on the thread that received the reply.
            base.InvokeAsync(this.onBegingetDestinationListDelegate, new object[] {
                        getDestinationList}, this.onEndgetDestinationListDelegate, this.ongetDestinationListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.addFtpServer(VELDEVAN.PrintService.addFtpServerRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.addFtpServer(request);
        }
        
        public VELDEVAN.PrintService.addFtpServerResponse addFtpServer(VELDEVAN.PrintService.addFtpServer addFtpServer1) {
            VELDEVAN.PrintService.addFtpServerRequest inValue = new VELDEVAN.PrintService.addFtpServerRequest();
            inValue.addFtpServer = addFtpServer1;
            // The wrapper's addFtpServerResponse member is returned directly, so a reply without a
            // body yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).addFtpServer(inValue).addFtpServerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddFtpServer(VELDEVAN.PrintService.addFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFtpServer(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFtpServer(VELDEVAN.PrintService.addFtpServer addFtpServer, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addFtpServerRequest inValue = new VELDEVAN.PrintService.addFtpServerRequest();
            inValue.addFtpServer = addFtpServer;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddFtpServer(System.IAsyncResult result) {
            return base.Channel.EndaddFtpServer(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addFtpServerResponse EndaddFtpServer(System.IAsyncResult result) {
            // The interface cast is required here too, because the public and explicit End methods
            // share the IAsyncResult parameter.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddFtpServer(result).addFtpServerResponse;
        }
        
        private System.IAsyncResult OnBeginaddFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on addFtpServerAsync placing its argument at index 0.
            VELDEVAN.PrintService.addFtpServer inValue = ((VELDEVAN.PrintService.addFtpServer)(inValues[0]));
            return this.BeginaddFtpServer(inValue, callback, asyncState);
        }
        
        private object[] OnEndaddFtpServer(System.IAsyncResult result) {
            VELDEVAN.PrintService.addFtpServerResponse retVal = this.EndaddFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddFtpServerCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.addFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addFtpServerCompleted(this, new addFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addFtpServerAsync(VELDEVAN.PrintService.addFtpServer addFtpServer) {
            this.addFtpServerAsync(addFtpServer, null);
        }
        
        public void addFtpServerAsync(VELDEVAN.PrintService.addFtpServer addFtpServer, object userState) {
            // The delegates are cached per client instance, and both are rebuilt if either is
            // missing.
            if (((this.onBeginaddFtpServerDelegate == null)
                        || (this.onEndaddFtpServerDelegate == null))) {
                this.onBeginaddFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddFtpServer);
                this.onEndaddFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddFtpServer);
            }
            if ((this.onaddFtpServerCompletedDelegate == null)) {
                this.onaddFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFtpServerCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBeginaddFtpServerDelegate, new object[] {
                        addFtpServer}, this.onEndaddFtpServerDelegate, this.onaddFtpServerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.addWinShareFolder(VELDEVAN.PrintService.addWinShareFolderRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.addWinShareFolder(request);
        }
        
        public VELDEVAN.PrintService.addWinShareFolderResponse addWinShareFolder(VELDEVAN.PrintService.addWinShareFolder addWinShareFolder1) {
            VELDEVAN.PrintService.addWinShareFolderRequest inValue = new VELDEVAN.PrintService.addWinShareFolderRequest();
            inValue.addWinShareFolder = addWinShareFolder1;
            // The inner addWinShareFolderResponse is returned as is, so a reply without a body
            // yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).addWinShareFolder(inValue).addWinShareFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddWinShareFolder(VELDEVAN.PrintService.addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddWinShareFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddWinShareFolder(VELDEVAN.PrintService.addWinShareFolder addWinShareFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addWinShareFolderRequest inValue = new VELDEVAN.PrintService.addWinShareFolderRequest();
            inValue.addWinShareFolder = addWinShareFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddWinShareFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddWinShareFolder(System.IAsyncResult result) {
            return base.Channel.EndaddWinShareFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addWinShareFolderResponse EndaddWinShareFolder(System.IAsyncResult result) {
            // The interface cast is required because the public and explicit End methods have
            // identical parameters; without it this calls itself.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddWinShareFolder(result).addWinShareFolderResponse;
        }
        
        private System.IAsyncResult OnBeginaddWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on addWinShareFolderAsync placing its argument at index 0.
            VELDEVAN.PrintService.addWinShareFolder inValue = ((VELDEVAN.PrintService.addWinShareFolder)(inValues[0]));
            return this.BeginaddWinShareFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEndaddWinShareFolder(System.IAsyncResult result) {
            VELDEVAN.PrintService.addWinShareFolderResponse retVal = this.EndaddWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddWinShareFolderCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.addWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addWinShareFolderCompleted(this, new addWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addWinShareFolderAsync(VELDEVAN.PrintService.addWinShareFolder addWinShareFolder) {
            this.addWinShareFolderAsync(addWinShareFolder, null);
        }
        
        public void addWinShareFolderAsync(VELDEVAN.PrintService.addWinShareFolder addWinShareFolder, object userState) {
            if (((this.onBeginaddWinShareFolderDelegate == null)
                        || (this.onEndaddWinShareFolderDelegate == null))) {
                this.onBeginaddWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddWinShareFolder);
                this.onEndaddWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddWinShareFolder);
            }
            if ((this.onaddWinShareFolderCompletedDelegate == null)) {
                this.onaddWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddWinShareFolderCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBeginaddWinShareFolderDelegate, new object[] {
                        addWinShareFolder}, this.onEndaddWinShareFolderDelegate, this.onaddWinShareFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.editFtpServer(VELDEVAN.PrintService.editFtpServerRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.editFtpServer(request);
        }
        
        public VELDEVAN.PrintService.editFtpServerResponse editFtpServer(VELDEVAN.PrintService.editFtpServer editFtpServer1) {
            VELDEVAN.PrintService.editFtpServerRequest inValue = new VELDEVAN.PrintService.editFtpServerRequest();
            inValue.editFtpServer = editFtpServer1;
            // The inner editFtpServerResponse is returned as is, so a reply without a body yields
            // null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).editFtpServer(inValue).editFtpServerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditFtpServer(VELDEVAN.PrintService.editFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditFtpServer(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditFtpServer(VELDEVAN.PrintService.editFtpServer editFtpServer, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editFtpServerRequest inValue = new VELDEVAN.PrintService.editFtpServerRequest();
            inValue.editFtpServer = editFtpServer;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditFtpServer(System.IAsyncResult result) {
            return base.Channel.EndeditFtpServer(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editFtpServerResponse EndeditFtpServer(System.IAsyncResult result) {
            // The interface cast is required because the public and explicit End methods have
            // identical parameters; without it this calls itself.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditFtpServer(result).editFtpServerResponse;
        }
        
        private System.IAsyncResult OnBegineditFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on editFtpServerAsync placing its argument at index 0.
            VELDEVAN.PrintService.editFtpServer inValue = ((VELDEVAN.PrintService.editFtpServer)(inValues[0]));
            return this.BegineditFtpServer(inValue, callback, asyncState);
        }
        
        private object[] OnEndeditFtpServer(System.IAsyncResult result) {
            VELDEVAN.PrintService.editFtpServerResponse retVal = this.EndeditFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OneditFtpServerCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.editFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editFtpServerCompleted(this, new editFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editFtpServerAsync(VELDEVAN.PrintService.editFtpServer editFtpServer) {
            this.editFtpServerAsync(editFtpServer, null);
        }
        
        public void editFtpServerAsync(VELDEVAN.PrintService.editFtpServer editFtpServer, object userState) {
            if (((this.onBegineditFtpServerDelegate == null)
                        || (this.onEndeditFtpServerDelegate == null))) {
                this.onBegineditFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditFtpServer);
                this.onEndeditFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditFtpServer);
            }
            if ((this.oneditFtpServerCompletedDelegate == null)) {
                this.oneditFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFtpServerCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBegineditFtpServerDelegate, new object[] {
                        editFtpServer}, this.onEndeditFtpServerDelegate, this.oneditFtpServerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.editWinShareFolder(VELDEVAN.PrintService.editWinShareFolderRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.editWinShareFolder(request);
        }
        
        public VELDEVAN.PrintService.editWinShareFolderResponse editWinShareFolder(VELDEVAN.PrintService.editWinShareFolder editWinShareFolder1) {
            VELDEVAN.PrintService.editWinShareFolderRequest inValue = new VELDEVAN.PrintService.editWinShareFolderRequest();
            inValue.editWinShareFolder = editWinShareFolder1;
            // The inner editWinShareFolderResponse is returned as is, so a reply without a body
            // yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).editWinShareFolder(inValue).editWinShareFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditWinShareFolder(VELDEVAN.PrintService.editWinShareFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditWinShareFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditWinShareFolder(VELDEVAN.PrintService.editWinShareFolder editWinShareFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editWinShareFolderRequest inValue = new VELDEVAN.PrintService.editWinShareFolderRequest();
            inValue.editWinShareFolder = editWinShareFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditWinShareFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditWinShareFolder(System.IAsyncResult result) {
            return base.Channel.EndeditWinShareFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editWinShareFolderResponse EndeditWinShareFolder(System.IAsyncResult result) {
            // The interface cast is required because the public and explicit End methods have
            // identical parameters; without it this calls itself.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditWinShareFolder(result).editWinShareFolderResponse;
        }
        
        private System.IAsyncResult OnBegineditWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on editWinShareFolderAsync placing its argument at index 0.
            VELDEVAN.PrintService.editWinShareFolder inValue = ((VELDEVAN.PrintService.editWinShareFolder)(inValues[0]));
            return this.BegineditWinShareFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEndeditWinShareFolder(System.IAsyncResult result) {
            VELDEVAN.PrintService.editWinShareFolderResponse retVal = this.EndeditWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OneditWinShareFolderCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.editWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editWinShareFolderCompleted(this, new editWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editWinShareFolderAsync(VELDEVAN.PrintService.editWinShareFolder editWinShareFolder) {
            this.editWinShareFolderAsync(editWinShareFolder, null);
        }
        
        public void editWinShareFolderAsync(VELDEVAN.PrintService.editWinShareFolder editWinShareFolder, object userState) {
            if (((this.onBegineditWinShareFolderDelegate == null)
                        || (this.onEndeditWinShareFolderDelegate == null))) {
                this.onBegineditWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditWinShareFolder);
                this.onEndeditWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditWinShareFolder);
            }
            if ((this.oneditWinShareFolderCompletedDelegate == null)) {
                this.oneditWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditWinShareFolderCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBegineditWinShareFolderDelegate, new object[] {
                        editWinShareFolder}, this.onEndeditWinShareFolderDelegate, this.oneditWinShareFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteFtpServer(VELDEVAN.PrintService.deleteFtpServerRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.deleteFtpServer(request);
        }
        
        public VELDEVAN.PrintService.deleteFtpServerResponse deleteFtpServer(VELDEVAN.PrintService.deleteFtpServer deleteFtpServer1) {
            VELDEVAN.PrintService.deleteFtpServerRequest inValue = new VELDEVAN.PrintService.deleteFtpServerRequest();
            inValue.deleteFtpServer = deleteFtpServer1;
            // The inner deleteFtpServerResponse is returned as is, so a reply without a body
            // yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteFtpServer(inValue).deleteFtpServerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteFtpServer(VELDEVAN.PrintService.deleteFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFtpServer(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFtpServer(VELDEVAN.PrintService.deleteFtpServer deleteFtpServer, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteFtpServerRequest inValue = new VELDEVAN.PrintService.deleteFtpServerRequest();
            inValue.deleteFtpServer = deleteFtpServer;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteFtpServerResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteFtpServer(System.IAsyncResult result) {
            return base.Channel.EnddeleteFtpServer(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteFtpServerResponse EnddeleteFtpServer(System.IAsyncResult result) {
            // The interface cast is required because the public and explicit End methods have
            // identical parameters; without it this calls itself.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteFtpServer(result).deleteFtpServerResponse;
        }
        
        private System.IAsyncResult OnBegindeleteFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on deleteFtpServerAsync placing its argument at index 0.
            VELDEVAN.PrintService.deleteFtpServer inValue = ((VELDEVAN.PrintService.deleteFtpServer)(inValues[0]));
            return this.BegindeleteFtpServer(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteFtpServer(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteFtpServerResponse retVal = this.EnddeleteFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteFtpServerCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.deleteFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFtpServerCompleted(this, new deleteFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteFtpServerAsync(VELDEVAN.PrintService.deleteFtpServer deleteFtpServer) {
            this.deleteFtpServerAsync(deleteFtpServer, null);
        }
        
        public void deleteFtpServerAsync(VELDEVAN.PrintService.deleteFtpServer deleteFtpServer, object userState) {
            if (((this.onBegindeleteFtpServerDelegate == null)
                        || (this.onEnddeleteFtpServerDelegate == null))) {
                this.onBegindeleteFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteFtpServer);
                this.onEnddeleteFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteFtpServer);
            }
            if ((this.ondeleteFtpServerCompletedDelegate == null)) {
                this.ondeleteFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFtpServerCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBegindeleteFtpServerDelegate, new object[] {
                        deleteFtpServer}, this.onEnddeleteFtpServerDelegate, this.ondeleteFtpServerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteWinShareFolder(VELDEVAN.PrintService.deleteWinShareFolderRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.deleteWinShareFolder(request);
        }
        
        public VELDEVAN.PrintService.deleteWinShareFolderResponse deleteWinShareFolder(VELDEVAN.PrintService.deleteWinShareFolder deleteWinShareFolder1) {
            VELDEVAN.PrintService.deleteWinShareFolderRequest inValue = new VELDEVAN.PrintService.deleteWinShareFolderRequest();
            inValue.deleteWinShareFolder = deleteWinShareFolder1;
            // The inner deleteWinShareFolderResponse is returned as is, so a reply without a body
            // yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteWinShareFolder(inValue).deleteWinShareFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteWinShareFolder(VELDEVAN.PrintService.deleteWinShareFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteWinShareFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteWinShareFolder(VELDEVAN.PrintService.deleteWinShareFolder deleteWinShareFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteWinShareFolderRequest inValue = new VELDEVAN.PrintService.deleteWinShareFolderRequest();
            inValue.deleteWinShareFolder = deleteWinShareFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteWinShareFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteWinShareFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteWinShareFolder(System.IAsyncResult result) {
            return base.Channel.EnddeleteWinShareFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteWinShareFolderResponse EnddeleteWinShareFolder(System.IAsyncResult result) {
            // The interface cast is required because the public and explicit End methods have
            // identical parameters; without it this calls itself.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteWinShareFolder(result).deleteWinShareFolderResponse;
        }
        
        private System.IAsyncResult OnBegindeleteWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast depends on deleteWinShareFolderAsync placing its argument at index 0.
            VELDEVAN.PrintService.deleteWinShareFolder inValue = ((VELDEVAN.PrintService.deleteWinShareFolder)(inValues[0]));
            return this.BegindeleteWinShareFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteWinShareFolder(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteWinShareFolderResponse retVal = this.EnddeleteWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteWinShareFolderCompleted(object state) {
            // Results and errors are discarded when nothing is subscribed.
            if ((this.deleteWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteWinShareFolderCompleted(this, new deleteWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteWinShareFolderAsync(VELDEVAN.PrintService.deleteWinShareFolder deleteWinShareFolder) {
            this.deleteWinShareFolderAsync(deleteWinShareFolder, null);
        }
        
        public void deleteWinShareFolderAsync(VELDEVAN.PrintService.deleteWinShareFolder deleteWinShareFolder, object userState) {
            if (((this.onBegindeleteWinShareFolderDelegate == null)
                        || (this.onEnddeleteWinShareFolderDelegate == null))) {
                this.onBegindeleteWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteWinShareFolder);
                this.onEnddeleteWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteWinShareFolder);
            }
            if ((this.ondeleteWinShareFolderCompletedDelegate == null)) {
                this.ondeleteWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteWinShareFolderCompleted);
            }
            // Completion is raised through the synchronization context that was current when this
            // method was called.
            base.InvokeAsync(this.onBegindeleteWinShareFolderDelegate, new object[] {
                        deleteWinShareFolder}, this.onEnddeleteWinShareFolderDelegate, this.ondeleteWinShareFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getMountDestListResponse1 VELDEVAN.PrintService.PrintServicePortType.getMountDestList(VELDEVAN.PrintService.getMountDestListRequest request) {
            // The call blocks until the reply or the binding timeout; faults and communication
            // errors surface as exceptions.
            return base.Channel.getMountDestList(request);
        }
        
        public VELDEVAN.PrintService.getMountDestListResponse getMountDestList(VELDEVAN.PrintService.getMountDestList getMountDestList1) {
            VELDEVAN.PrintService.getMountDestListRequest inValue = new VELDEVAN.PrintService.getMountDestListRequest();
            inValue.getMountDestList = getMountDestList1;
            // The inner getMountDestListResponse is returned as is, so a reply without a body
            // yields null.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getMountDestList(inValue).getMountDestListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetMountDestList(VELDEVAN.PrintService.getMountDestListRequest request, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be finished by the matching End member on this same
            // client; callback and state pass through unchanged.
            return base.Channel.BegingetMountDestList(request, callback, asyncState);
        }
    }
}
