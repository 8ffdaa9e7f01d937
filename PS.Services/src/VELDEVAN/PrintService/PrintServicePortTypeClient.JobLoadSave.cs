namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this member from editor completion by default.
        /// Callers normally use the public overloads or getJobListAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobList(getJobListRequest request, System.AsyncCallback callback, object asyncState) {
            // The wrapped request goes to the channel as is. Wrapping and unwrapping happen only
            // in the public overloads.
            return base.Channel.BegingetJobList(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobList(getJobList getJobList, System.AsyncCallback callback, object asyncState) {
            // The body is wrapped in getJobListRequest because the interface, and so the channel,
            // only accepts the wrapper type.
            getJobListRequest inValue = new getJobListRequest();
            inValue.getJobList = getJobList;
            // The interface cast is required. The explicit implementation above can only be
            // reached through an interface reference. A plain this.BegingetJobList(inValue, ...)
            // would bind only to this public overload and would not compile with a
            // getJobListRequest argument.
            return ((PrintServicePortType)(this)).BegingetJobList(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobListResponse1 PrintServicePortType.EndgetJobList(System.IAsyncResult result) {
            return base.Channel.EndgetJobList(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobListResponse EndgetJobList(System.IAsyncResult result) {
            // Through the interface, EndgetJobList returns the getJobListResponse1 wrapper, and
            // only its getJobListResponse body reaches the caller. result must be the IAsyncResult
            // returned by BegingetJobList on this same client.
            return ((PrintServicePortType)(this)).EndgetJobList(result).getJobListResponse;
        }

        private System.IAsyncResult OnBegingetJobList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built in getJobListAsync, so index 0 is always the
            // getJobList body. Any change to that array's contents or order must be matched here,
            // or this cast throws.
            getJobList retVal = ((getJobList)(inValues[0]));
            return this.BegingetJobList(retVal, callback, asyncState);
        }

        private object[] OnEndgetJobList(System.IAsyncResult result) {
            // The unwrapped response becomes the only element of the array. ClientBase passes that
            // array to the completion callback as e.Results.
            getJobListResponse retVal = this.EndgetJobList(result);
            return new object[] {
                    retVal};
        }

        private void OngetJobListCompleted(object state) {
            // With no handler attached, the outcome of a getJobListAsync call is dropped,
            // including any error it raised.
            if ((this.getJobListCompleted != null)) {
                // ClientBase.InvokeAsync hands its SendOrPostCallback an
                // InvokeAsyncCompletedEventArgs, so this cast holds for every call started by
                // getJobListAsync.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged. The userState
                // given to getJobListAsync comes back here, which lets a handler tell overlapping
                // calls apart.
                this.getJobListCompleted(this, new getJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobListAsync(getJobList getJobList) {
            // No user state is passed, so the completion event reports a null UserState.
            this.getJobListAsync(getJobList, null);
        }

        public void getJobListAsync(getJobList getJobList, object userState) {
            // The begin, end and completion delegates are created on the first async call and
            // reused by every later call of this operation on this client.
            if ((this.onBegingetJobListDelegate == null)) {
                this.onBegingetJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobList);
            }
            if ((this.onEndgetJobListDelegate == null)) {
                this.onEndgetJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobList);
            }
            if ((this.ongetJobListCompletedDelegate == null)) {
                this.ongetJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListCompleted);
            }
            // InvokeAsync runs OnBegingetJobList on the argument array and OnEndgetJobList when
            // the channel finishes. It then posts OngetJobListCompleted through the
            // synchronization context captured at this call, so handlers run on the caller's
            // context, such as a UI thread.
            base.InvokeAsync(this.onBegingetJobListDelegate, new object[] {
                        getJobList}, this.onEndgetJobListDelegate, this.ongetJobListCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobHistoryResponse1 PrintServicePortType.getJobHistory(getJobHistoryRequest request) {
            return base.Channel.getJobHistory(request);
        }

        public getJobHistoryResponse getJobHistory(getJobHistory getJobHistory1) {
            // getJobHistory1 is placed in the wrapper unchanged, so a null body is sent as null.
            getJobHistoryRequest inValue = new getJobHistoryRequest();
            inValue.getJobHistory = getJobHistory1;
            // This blocks the calling thread until the reply arrives or the channel throws. The
            // cast reaches the explicit implementation, and only the getJobHistoryResponse body of
            // the getJobHistoryResponse1 wrapper is returned.
            return ((PrintServicePortType)(this)).getJobHistory(inValue).getJobHistoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobHistory(getJobHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobHistory(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistory(getJobHistory getJobHistory, System.AsyncCallback callback, object asyncState) {
            getJobHistoryRequest inValue = new getJobHistoryRequest();
            inValue.getJobHistory = getJobHistory;
            return ((PrintServicePortType)(this)).BegingetJobHistory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobHistoryResponse1 PrintServicePortType.EndgetJobHistory(System.IAsyncResult result) {
            return base.Channel.EndgetJobHistory(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobHistoryResponse EndgetJobHistory(System.IAsyncResult result) {
            // result must come from BegingetJobHistory on this client. Passing an IAsyncResult
            // from another operation does not match the channel's pending call.
            return ((PrintServicePortType)(this)).EndgetJobHistory(result).getJobHistoryResponse;
        }

        private System.IAsyncResult OnBegingetJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the single argument that getJobHistoryAsync puts in the array.
            getJobHistory retVal = ((getJobHistory)(inValues[0]));
            return this.BegingetJobHistory(retVal, callback, asyncState);
        }

        private object[] OnEndgetJobHistory(System.IAsyncResult result) {
            // The result array has one element, the unwrapped getJobHistoryResponse, which the
            // completion event reads back from e.Results.
            getJobHistoryResponse retVal = this.EndgetJobHistory(result);
            return new object[] {
                    retVal};
        }

        private void OngetJobHistoryCompleted(object state) {
            // With no subscriber to getJobHistoryCompleted, the result and any error are
            // discarded.
            if ((this.getJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobHistoryCompleted(this, new getJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobHistoryAsync(getJobHistory getJobHistory) {
            this.getJobHistoryAsync(getJobHistory, null);
        }

        public void getJobHistoryAsync(getJobHistory getJobHistory, object userState) {
            // The delegates are built lazily on the first getJobHistoryAsync call and kept for
            // later calls.
            if ((this.onBegingetJobHistoryDelegate == null)) {
                this.onBegingetJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistory);
            }
            if ((this.onEndgetJobHistoryDelegate == null)) {
                this.onEndgetJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistory);
            }
            if ((this.ongetJobHistoryCompletedDelegate == null)) {
                this.ongetJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryCompleted);
            }
            // The argument array must hold exactly the getJobHistory body, in the position
            // OnBegingetJobHistory reads.
            base.InvokeAsync(this.onBegingetJobHistoryDelegate, new object[] {
                        getJobHistory}, this.onEndgetJobHistoryDelegate, this.ongetJobHistoryCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConsumptionHistoryResponse1 PrintServicePortType.getJobConsumptionHistory(getJobConsumptionHistoryRequest request) {
            return base.Channel.getJobConsumptionHistory(request);
        }

        public getJobConsumptionHistoryResponse getJobConsumptionHistory(getJobConsumptionHistory getJobConsumptionHistory1) {
            getJobConsumptionHistoryRequest inValue = new getJobConsumptionHistoryRequest();
            inValue.getJobConsumptionHistory = getJobConsumptionHistory1;
            // This is a synchronous call. Only the getJobConsumptionHistoryResponse body of the
            // wrapper reaches the caller.
            return ((PrintServicePortType)(this)).getJobConsumptionHistory(inValue).getJobConsumptionHistoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobConsumptionHistory(getJobConsumptionHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobConsumptionHistory(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobConsumptionHistory(getJobConsumptionHistory getJobConsumptionHistory, System.AsyncCallback callback, object asyncState) {
            getJobConsumptionHistoryRequest inValue = new getJobConsumptionHistoryRequest();
            inValue.getJobConsumptionHistory = getJobConsumptionHistory;
            // The interface cast selects the explicit implementation that takes the wrapper type.
            // Without it, the call resolves to this overload and does not compile.
            return ((PrintServicePortType)(this)).BegingetJobConsumptionHistory(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConsumptionHistoryResponse1 PrintServicePortType.EndgetJobConsumptionHistory(System.IAsyncResult result) {
            return base.Channel.EndgetJobConsumptionHistory(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobConsumptionHistoryResponse EndgetJobConsumptionHistory(System.IAsyncResult result) {
            // Only the body of getJobConsumptionHistoryResponse1 is returned. result must come
            // from BegingetJobConsumptionHistory on this client.
            return ((PrintServicePortType)(this)).EndgetJobConsumptionHistory(result).getJobConsumptionHistoryResponse;
        }

        private System.IAsyncResult OnBegingetJobConsumptionHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single argument placed by getJobConsumptionHistoryAsync is always at index 0.
            getJobConsumptionHistory retVal = ((getJobConsumptionHistory)(inValues[0]));
            return this.BegingetJobConsumptionHistory(retVal, callback, asyncState);
        }

        private object[] OnEndgetJobConsumptionHistory(System.IAsyncResult result) {
            getJobConsumptionHistoryResponse retVal = this.EndgetJobConsumptionHistory(result);
            return new object[] {
                    retVal};
        }

        private void OngetJobConsumptionHistoryCompleted(object state) {
            // Without a getJobConsumptionHistoryCompleted subscriber, the outcome, including any
            // error, is lost.
            if ((this.getJobConsumptionHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobConsumptionHistoryCompleted(this, new getJobConsumptionHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobConsumptionHistoryAsync(getJobConsumptionHistory getJobConsumptionHistory) {
            this.getJobConsumptionHistoryAsync(getJobConsumptionHistory, null);
        }

        public void getJobConsumptionHistoryAsync(getJobConsumptionHistory getJobConsumptionHistory, object userState) {
            if ((this.onBegingetJobConsumptionHistoryDelegate == null)) {
                this.onBegingetJobConsumptionHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobConsumptionHistory);
            }
            if ((this.onEndgetJobConsumptionHistoryDelegate == null)) {
                this.onEndgetJobConsumptionHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobConsumptionHistory);
            }
            if ((this.ongetJobConsumptionHistoryCompletedDelegate == null)) {
                this.ongetJobConsumptionHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobConsumptionHistoryCompleted);
            }
            // Completion is posted on the context captured here, so handlers run where this method
            // was called.
            base.InvokeAsync(this.onBegingetJobConsumptionHistoryDelegate, new object[] {
                        getJobConsumptionHistory}, this.onEndgetJobConsumptionHistoryDelegate, this.ongetJobConsumptionHistoryCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        searchJobResponse1 PrintServicePortType.searchJob(searchJobRequest request) {
            return base.Channel.searchJob(request);
        }
        
        public searchJobResponse searchJob(searchJob searchJob1) {
            searchJobRequest inValue = new searchJobRequest();
            inValue.searchJob = searchJob1;
            // This blocks until searchJob returns. The searchJobResponse1 wrapper is unwrapped to
            // its searchJobResponse body.
            return ((PrintServicePortType)(this)).searchJob(inValue).searchJobResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsearchJob(searchJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsearchJob(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsearchJob(searchJob searchJob, System.AsyncCallback callback, object asyncState) {
            searchJobRequest inValue = new searchJobRequest();
            inValue.searchJob = searchJob;
            // The cast reaches the explicit BeginsearchJob that sends the wrapped searchJobRequest
            // to the channel.
            return ((PrintServicePortType)(this)).BeginsearchJob(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        searchJobResponse1 PrintServicePortType.EndsearchJob(System.IAsyncResult result) {
            return base.Channel.EndsearchJob(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public searchJobResponse EndsearchJob(System.IAsyncResult result) {
            // result must be the IAsyncResult returned by BeginsearchJob on this client.
            return ((PrintServicePortType)(this)).EndsearchJob(result).searchJobResponse;
        }
        
        private System.IAsyncResult OnBeginsearchJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // searchJobAsync stores its one argument at index 0, and that index must stay in step
            // with the array built there.
            searchJob retVal = ((searchJob)(inValues[0]));
            return this.BeginsearchJob(retVal, callback, asyncState);
        }
        
        private object[] OnEndsearchJob(System.IAsyncResult result) {
            searchJobResponse retVal = this.EndsearchJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsearchJobCompleted(object state) {
            // When searchJobCompleted has no handler, the reply and any error are discarded.
            if ((this.searchJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.searchJobCompleted(this, new searchJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void searchJobAsync(searchJob searchJob) {
            this.searchJobAsync(searchJob, null);
        }
        
        public void searchJobAsync(searchJob searchJob, object userState) {
            if ((this.onBeginsearchJobDelegate == null)) {
                this.onBeginsearchJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsearchJob);
            }
            if ((this.onEndsearchJobDelegate == null)) {
                this.onEndsearchJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsearchJob);
            }
            if ((this.onsearchJobCompletedDelegate == null)) {
                this.onsearchJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsearchJobCompleted);
            }
            // InvokeAsync chains OnBeginsearchJob, OnEndsearchJob and OnsearchJobCompleted in that
            // order. userState is handed through to the event arguments.
            base.InvokeAsync(this.onBeginsearchJobDelegate, new object[] {
                        searchJob}, this.onEndsearchJobDelegate, this.onsearchJobCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobFileResponse1 PrintServicePortType.loadJobFile(loadJobFileRequest request) {
            return base.Channel.loadJobFile(request);
        }
        
        public loadJobFileResponse loadJobFile(loadJobFile loadJobFile1) {
            loadJobFileRequest inValue = new loadJobFileRequest();
            inValue.loadJobFile = loadJobFile1;
            // This is a synchronous load call that returns only the loadJobFileResponse body of
            // the wrapper.
            return ((PrintServicePortType)(this)).loadJobFile(inValue).loadJobFileResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginloadJobFile(loadJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobFile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobFile(loadJobFile loadJobFile, System.AsyncCallback callback, object asyncState) {
            loadJobFileRequest inValue = new loadJobFileRequest();
            inValue.loadJobFile = loadJobFile;
            // The cast to the interface reaches the explicit BeginloadJobFile. A direct call would
            // bind to this overload.
            return ((PrintServicePortType)(this)).BeginloadJobFile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobFileResponse1 PrintServicePortType.EndloadJobFile(System.IAsyncResult result) {
            return base.Channel.EndloadJobFile(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public loadJobFileResponse EndloadJobFile(System.IAsyncResult result) {
            // result must be the IAsyncResult that BeginloadJobFile returned on this client.
            return ((PrintServicePortType)(this)).EndloadJobFile(result).loadJobFileResponse;
        }
        
        private System.IAsyncResult OnBeginloadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the loadJobFile body placed by loadJobFileAsync.
            loadJobFile retVal = ((loadJobFile)(inValues[0]));
            return this.BeginloadJobFile(retVal, callback, asyncState);
        }
        
        private object[] OnEndloadJobFile(System.IAsyncResult result) {
            loadJobFileResponse retVal = this.EndloadJobFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnloadJobFileCompleted(object state) {
            // If loadJobFileCompleted has no handler, the load outcome and any error are not
            // reported.
            if ((this.loadJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobFileCompleted(this, new loadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void loadJobFileAsync(loadJobFile loadJobFile) {
            this.loadJobFileAsync(loadJobFile, null);
        }
        
        public void loadJobFileAsync(loadJobFile loadJobFile, object userState) {
            if ((this.onBeginloadJobFileDelegate == null)) {
                this.onBeginloadJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginloadJobFile);
            }
            if ((this.onEndloadJobFileDelegate == null)) {
                this.onEndloadJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndloadJobFile);
            }
            if ((this.onloadJobFileCompletedDelegate == null)) {
                this.onloadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobFileCompleted);
            }
            // The completion callback is posted through the context captured at this call.
            base.InvokeAsync(this.onBeginloadJobFileDelegate, new object[] {
                        loadJobFile}, this.onEndloadJobFileDelegate, this.onloadJobFileCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobFileResponse1 PrintServicePortType.saveJobFile(saveJobFileRequest request) {
            return base.Channel.saveJobFile(request);
        }
        
        public saveJobFileResponse saveJobFile(saveJobFile saveJobFile1) {
            saveJobFileRequest inValue = new saveJobFileRequest();
            inValue.saveJobFile = saveJobFile1;
            // This is a synchronous save call that returns only the saveJobFileResponse body of
            // saveJobFileResponse1.
            return ((PrintServicePortType)(this)).saveJobFile(inValue).saveJobFileResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobFile(saveJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobFile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobFile(saveJobFile saveJobFile, System.AsyncCallback callback, object asyncState) {
            saveJobFileRequest inValue = new saveJobFileRequest();
            inValue.saveJobFile = saveJobFile;
            // The interface cast reaches the explicit BeginsaveJobFile that takes
            // saveJobFileRequest.
            return ((PrintServicePortType)(this)).BeginsaveJobFile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobFileResponse1 PrintServicePortType.EndsaveJobFile(System.IAsyncResult result) {
            return base.Channel.EndsaveJobFile(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveJobFileResponse EndsaveJobFile(System.IAsyncResult result) {
            // result must be the IAsyncResult returned by BeginsaveJobFile on this client.
            return ((PrintServicePortType)(this)).EndsaveJobFile(result).saveJobFileResponse;
        }
        
        private System.IAsyncResult OnBeginsaveJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The saveJobFile body is always at index 0 of the array from saveJobFileAsync.
            saveJobFile retVal = ((saveJobFile)(inValues[0]));
            return this.BeginsaveJobFile(retVal, callback, asyncState);
        }
        
        private object[] OnEndsaveJobFile(System.IAsyncResult result) {
            saveJobFileResponse retVal = this.EndsaveJobFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveJobFileCompleted(object state) {
            // With no saveJobFileCompleted handler, the save result and any error are dropped.
            if ((this.saveJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobFileCompleted(this, new saveJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveJobFileAsync(saveJobFile saveJobFile) {
            this.saveJobFileAsync(saveJobFile, null);
        }
        
        public void saveJobFileAsync(saveJobFile saveJobFile, object userState) {
            if ((this.onBeginsaveJobFileDelegate == null)) {
                this.onBeginsaveJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobFile);
            }
            if ((this.onEndsaveJobFileDelegate == null)) {
                this.onEndsaveJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobFile);
            }
            if ((this.onsaveJobFileCompletedDelegate == null)) {
                this.onsaveJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobFileCompleted);
            }
            // userState travels through InvokeAsync to saveJobFileCompleted unchanged.
            base.InvokeAsync(this.onBeginsaveJobFileDelegate, new object[] {
                        saveJobFile}, this.onEndsaveJobFileDelegate, this.onsaveJobFileCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadJobFileResponse1 PrintServicePortType.uploadJobFile(uploadJobFileRequest request) {
            return base.Channel.uploadJobFile(request);
        }
        
        public uploadJobFileResponse uploadJobFile(uploadJobFile uploadJobFile1) {
            uploadJobFileRequest inValue = new uploadJobFileRequest();
            inValue.uploadJobFile = uploadJobFile1;
            // This is a synchronous upload that returns only the uploadJobFileResponse body of the
            // wrapper.
            return ((PrintServicePortType)(this)).uploadJobFile(inValue).uploadJobFileResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginuploadJobFile(uploadJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginuploadJobFile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadJobFile(uploadJobFile uploadJobFile, System.AsyncCallback callback, object asyncState) {
            uploadJobFileRequest inValue = new uploadJobFileRequest();
            inValue.uploadJobFile = uploadJobFile;
            // The interface cast reaches the explicit BeginuploadJobFile that sends
            // uploadJobFileRequest.
            return ((PrintServicePortType)(this)).BeginuploadJobFile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadJobFileResponse1 PrintServicePortType.EnduploadJobFile(System.IAsyncResult result) {
            return base.Channel.EnduploadJobFile(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public uploadJobFileResponse EnduploadJobFile(System.IAsyncResult result) {
            // result must be the IAsyncResult that BeginuploadJobFile returned on this client.
            return ((PrintServicePortType)(this)).EnduploadJobFile(result).uploadJobFileResponse;
        }
        
        private System.IAsyncResult OnBeginuploadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the uploadJobFile body placed by uploadJobFileAsync.
            uploadJobFile retVal = ((uploadJobFile)(inValues[0]));
            return this.BeginuploadJobFile(retVal, callback, asyncState);
        }
        
        private object[] OnEnduploadJobFile(System.IAsyncResult result) {
            uploadJobFileResponse retVal = this.EnduploadJobFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnuploadJobFileCompleted(object state) {
            // Without an uploadJobFileCompleted handler, the upload outcome and any error are not
            // seen.
            if ((this.uploadJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadJobFileCompleted(this, new uploadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void uploadJobFileAsync(uploadJobFile uploadJobFile) {
            this.uploadJobFileAsync(uploadJobFile, null);
        }
        
        public void uploadJobFileAsync(uploadJobFile uploadJobFile, object userState) {
            if ((this.onBeginuploadJobFileDelegate == null)) {
                this.onBeginuploadJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginuploadJobFile);
            }
            if ((this.onEnduploadJobFileDelegate == null)) {
                this.onEnduploadJobFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnduploadJobFile);
            }
            if ((this.onuploadJobFileCompletedDelegate == null)) {
                this.onuploadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuploadJobFileCompleted);
            }
            // Completion is posted through the context captured here, after OnEnduploadJobFile has
            // unwrapped the reply.
            base.InvokeAsync(this.onBeginuploadJobFileDelegate, new object[] {
                        uploadJobFile}, this.onEnduploadJobFileDelegate, this.onuploadJobFileCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelJobLoadResponse1 PrintServicePortType.cancelJobLoad(cancelJobLoadRequest request) {
            return base.Channel.cancelJobLoad(request);
        }
        
        public cancelJobLoadResponse cancelJobLoad(cancelJobLoad cancelJobLoad1) {
            cancelJobLoadRequest inValue = new cancelJobLoadRequest();
            inValue.cancelJobLoad = cancelJobLoad1;
            // This is a synchronous cancel that returns only the cancelJobLoadResponse body of
            // cancelJobLoadResponse1.
            return ((PrintServicePortType)(this)).cancelJobLoad(inValue).cancelJobLoadResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelJobLoad(cancelJobLoadRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJobLoad(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobLoad(cancelJobLoad cancelJobLoad, System.AsyncCallback callback, object asyncState) {
            cancelJobLoadRequest inValue = new cancelJobLoadRequest();
            inValue.cancelJobLoad = cancelJobLoad;
            // The interface cast reaches the explicit BegincancelJobLoad that takes the wrapper.
            return ((PrintServicePortType)(this)).BegincancelJobLoad(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelJobLoadResponse1 PrintServicePortType.EndcancelJobLoad(System.IAsyncResult result) {
            return base.Channel.EndcancelJobLoad(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelJobLoadResponse EndcancelJobLoad(System.IAsyncResult result) {
            // result must be the IAsyncResult returned by BegincancelJobLoad on this client.
            return ((PrintServicePortType)(this)).EndcancelJobLoad(result).cancelJobLoadResponse;
        }
        
        private System.IAsyncResult OnBegincancelJobLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cancelJobLoad body always sits at index 0 of the array from cancelJobLoadAsync.
            cancelJobLoad retVal = ((cancelJobLoad)(inValues[0]));
            return this.BegincancelJobLoad(retVal, callback, asyncState);
        }
        
        private object[] OnEndcancelJobLoad(System.IAsyncResult result) {
            cancelJobLoadResponse retVal = this.EndcancelJobLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelJobLoadCompleted(object state) {
            // With no cancelJobLoadCompleted handler, the cancel result and any error are
            // discarded.
            if ((this.cancelJobLoadCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobLoadCompleted(this, new cancelJobLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelJobLoadAsync(cancelJobLoad cancelJobLoad) {
            this.cancelJobLoadAsync(cancelJobLoad, null);
        }
        
        public void cancelJobLoadAsync(cancelJobLoad cancelJobLoad, object userState) {
            if ((this.onBegincancelJobLoadDelegate == null)) {
                this.onBegincancelJobLoadDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJobLoad);
            }
            if ((this.onEndcancelJobLoadDelegate == null)) {
                this.onEndcancelJobLoadDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJobLoad);
            }
            if ((this.oncancelJobLoadCompletedDelegate == null)) {
                this.oncancelJobLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobLoadCompleted);
            }
            // userState is handed through InvokeAsync to cancelJobLoadCompleted unchanged.
            base.InvokeAsync(this.onBegincancelJobLoadDelegate, new object[] {
                        cancelJobLoad}, this.onEndcancelJobLoadDelegate, this.oncancelJobLoadCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelJobSaveResponse1 PrintServicePortType.cancelJobSave(cancelJobSaveRequest request) {
            return base.Channel.cancelJobSave(request);
        }
        
        public cancelJobSaveResponse cancelJobSave(cancelJobSave cancelJobSave1) {
            cancelJobSaveRequest inValue = new cancelJobSaveRequest();
            inValue.cancelJobSave = cancelJobSave1;
            // This is a synchronous cancel of a save. Only the cancelJobSaveResponse body of the
            // wrapper is returned.
            return ((PrintServicePortType)(this)).cancelJobSave(inValue).cancelJobSaveResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelJobSave(cancelJobSaveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJobSave(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobSave(cancelJobSave cancelJobSave, System.AsyncCallback callback, object asyncState) {
            // The body is wrapped in cancelJobSaveRequest because the channel accepts only the
            // wrapper type.
            cancelJobSaveRequest inValue = new cancelJobSaveRequest();
            inValue.cancelJobSave = cancelJobSave;
            // The interface cast reaches the explicit BegincancelJobSave. A direct call would bind
            // to this overload.
            return ((PrintServicePortType)(this)).BegincancelJobSave(inValue, callback, asyncState);
        }
    }
}
