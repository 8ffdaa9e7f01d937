namespace VELDEVAN.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the call without blocking and reports through setJobPrintOptionPropsCompleted.
        /// userState is handed back unchanged in the event args, so callers can tell overlapping
        /// calls apart.
        /// </summary>
        public void setJobPrintOptionPropsAsync(setJobPrintOptionProps setJobPrintOptionProps, object userState) {
            // Each delegate is built on first use and then kept on this client instance, so later
            // calls reuse it instead of allocating a new one.
            if ((this.onBeginsetJobPrintOptionPropsDelegate == null)) {
                this.onBeginsetJobPrintOptionPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobPrintOptionProps);
            }
            if ((this.onEndsetJobPrintOptionPropsDelegate == null)) {
                this.onEndsetJobPrintOptionPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobPrintOptionProps);
            }
            if ((this.onsetJobPrintOptionPropsCompletedDelegate == null)) {
                this.onsetJobPrintOptionPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPrintOptionPropsCompleted);
            }
            // The argument goes in a one-element array. OnBeginsetJobPrintOptionProps reads it
            // back from index 0, so the array and that method must stay in step.
            this.InvokeAsync(this.onBeginsetJobPrintOptionPropsDelegate, new object[] {
                        setJobPrintOptionProps}, this.onEndsetJobPrintOptionPropsDelegate, this.onsetJobPrintOptionPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that works on the request and response wrapper types.
        /// It is reached only through a cast to PrintServicePortType, which keeps the wrapper
        /// overload off the public surface of the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNumOfPagesResponse1 PrintServicePortType.setNumOfPages(setNumOfPagesRequest request) {
            return base.Channel.setNumOfPages(request);
        }
        
        /// <summary>
        /// Synchronous call. It blocks until the reply arrives and returns only the unwrapped body.
        /// </summary>
        public setNumOfPagesResponse setNumOfPages(setNumOfPages setNumOfPages1) {
            // Wraps the body in the request type that the channel contract expects.
            setNumOfPagesRequest inValue = new setNumOfPagesRequest();
            inValue.setNumOfPages = setNumOfPages1;
            // The cast is required to reach the explicit implementation. Without it, the class has
            // no accessible setNumOfPages overload that takes setNumOfPagesRequest.
            setNumOfPagesResponse1 retVal = ((PrintServicePortType)(this)).setNumOfPages(inValue);
            // Unwraps the body from the response wrapper. The wrapper type name ends in "1" so it
            // does not clash with the body type setNumOfPagesResponse.
            return retVal.setNumOfPagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetNumOfPages(setNumOfPagesRequest request, System.AsyncCallback callback, object asyncState) {
            // Any error that happens here or during the call surfaces later, when EndsetNumOfPages
            // is called, not through the callback.
            return base.Channel.BeginsetNumOfPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin/End pair for callers who drive the IAsyncResult pattern themselves. It wraps the
        /// body the same way the synchronous call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNumOfPages(setNumOfPages setNumOfPages, System.AsyncCallback callback, object asyncState) {
            setNumOfPagesRequest inValue = new setNumOfPagesRequest();
            inValue.setNumOfPages = setNumOfPages;
            return ((PrintServicePortType)(this)).BeginsetNumOfPages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNumOfPagesResponse1 PrintServicePortType.EndsetNumOfPages(System.IAsyncResult result) {
            return base.Channel.EndsetNumOfPages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setNumOfPagesResponse EndsetNumOfPages(System.IAsyncResult result) {
            setNumOfPagesResponse1 retVal = ((PrintServicePortType)(this)).EndsetNumOfPages(result);
            return retVal.setNumOfPagesResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate target for InvokeAsync. inValues is the array built in
        /// setNumOfPagesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetNumOfPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the argument placed there by setNumOfPagesAsync. A null argument
            // passes this cast unchanged.
            setNumOfPages setNumOfPages = ((setNumOfPages)(inValues[0]));
            return this.BeginsetNumOfPages(setNumOfPages, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target. If the call failed, the exception thrown here is captured
        /// by InvokeAsync and reported as e.Error instead of being raised.
        /// </summary>
        private object[] OnEndsetNumOfPages(System.IAsyncResult result) {
            setNumOfPagesResponse retVal = this.EndsetNumOfPages(result);
            // This one-element array becomes e.Results in OnsetNumOfPagesCompleted, which passes
            // it on unchanged to setNumOfPagesCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context it captured, so handlers run on that context when one was present.
        /// </summary>
        private void OnsetNumOfPagesCompleted(object state) {
            // With no subscriber, the result and any error of the call are dropped without notice.
            if ((this.setNumOfPagesCompleted != null)) {
                // InvokeAsync always passes InvokeAsyncCompletedEventArgs as the state, so this
                // cast matches the only caller.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setNumOfPagesCompleted(this, new setNumOfPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void setNumOfPagesAsync(setNumOfPages setNumOfPages) {
            this.setNumOfPagesAsync(setNumOfPages, null);
        }
        
        public void setNumOfPagesAsync(setNumOfPages setNumOfPages, object userState) {
            // The three delegates are cached per instance, the same way as for
            // setJobPrintOptionProps.
            if ((this.onBeginsetNumOfPagesDelegate == null)) {
                this.onBeginsetNumOfPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetNumOfPages);
            }
            if ((this.onEndsetNumOfPagesDelegate == null)) {
                this.onEndsetNumOfPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetNumOfPages);
            }
            if ((this.onsetNumOfPagesCompletedDelegate == null)) {
                this.onsetNumOfPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNumOfPagesCompleted);
            }
            // Returns at once. The outcome, including errors and cancellation, arrives only
            // through setNumOfPagesCompleted.
            this.InvokeAsync(this.onBeginsetNumOfPagesDelegate, new object[] {
                        setNumOfPages}, this.onEndsetNumOfPagesDelegate, this.onsetNumOfPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level implementation, reachable only through a PrintServicePortType
        /// reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListWithColorResponse1 PrintServicePortType.getJobTagListWithColor(getJobTagListWithColorRequest request) {
            return base.Channel.getJobTagListWithColor(request);
        }
        
        /// <summary>
        /// The public return type GetJobTagListWithColorResponse starts with a capital G. The
        /// wrapper is getJobTagListWithColorResponse1. The two differ by more than the suffix, so
        /// keep them apart.
        /// </summary>
        public GetJobTagListWithColorResponse getJobTagListWithColor(getJobTagListWithColor getJobTagListWithColor1) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            inValue.getJobTagListWithColor = getJobTagListWithColor1;
            // The cast reaches the explicit wrapper overload. Exceptions from the channel pass
            // through unchanged.
            getJobTagListWithColorResponse1 retVal = ((PrintServicePortType)(this)).getJobTagListWithColor(inValue);
            return retVal.GetJobTagListWithColorResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobTagListWithColor(getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagListWithColor(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagListWithColor(getJobTagListWithColor getJobTagListWithColor, System.AsyncCallback callback, object asyncState) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            inValue.getJobTagListWithColor = getJobTagListWithColor;
            return ((PrintServicePortType)(this)).BegingetJobTagListWithColor(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListWithColorResponse1 PrintServicePortType.EndgetJobTagListWithColor(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagListWithColor(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobTagListWithColorResponse EndgetJobTagListWithColor(System.IAsyncResult result) {
            getJobTagListWithColorResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobTagListWithColor(result);
            return retVal.GetJobTagListWithColorResponse;
        }
        
        private System.IAsyncResult OnBegingetJobTagListWithColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array built in getJobTagListWithColorAsync.
            getJobTagListWithColor getJobTagListWithColor = ((getJobTagListWithColor)(inValues[0]));
            return this.BegingetJobTagListWithColor(getJobTagListWithColor, callback, asyncState);
        }
        
        /// <summary>
        /// The exception from a failed call is caught by InvokeAsync and delivered as e.Error.
        /// </summary>
        private object[] OnEndgetJobTagListWithColor(System.IAsyncResult result) {
            GetJobTagListWithColorResponse retVal = this.EndgetJobTagListWithColor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached, the outcome of the call is discarded.
        /// </summary>
        private void OngetJobTagListWithColorCompleted(object state) {
            if ((this.getJobTagListWithColorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListWithColorCompleted(this, new getJobTagListWithColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListWithColorAsync(getJobTagListWithColor getJobTagListWithColor) {
            this.getJobTagListWithColorAsync(getJobTagListWithColor, null);
        }
        
        /// <summary>
        /// The delegates are created on first use and reused. userState comes back in the completed
        /// event args.
        /// </summary>
        public void getJobTagListWithColorAsync(getJobTagListWithColor getJobTagListWithColor, object userState) {
            if ((this.onBegingetJobTagListWithColorDelegate == null)) {
                this.onBegingetJobTagListWithColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobTagListWithColor);
            }
            if ((this.onEndgetJobTagListWithColorDelegate == null)) {
                this.onEndgetJobTagListWithColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobTagListWithColor);
            }
            if ((this.ongetJobTagListWithColorCompletedDelegate == null)) {
                this.ongetJobTagListWithColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListWithColorCompleted);
            }
            // Non-blocking. The result is available only through getJobTagListWithColorCompleted.
            this.InvokeAsync(this.onBegingetJobTagListWithColorDelegate, new object[] {
                        getJobTagListWithColor}, this.onEndgetJobTagListWithColorDelegate, this.ongetJobTagListWithColorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListResponse1 PrintServicePortType.getJobTagList(getJobTagListRequest request) {
            return base.Channel.getJobTagList(request);
        }
        
        /// <summary>
        /// The return type GetJobTagListResponse differs from the wrapper property's declaring type
        /// name only by case and the "1" suffix.
        /// </summary>
        public GetJobTagListResponse getJobTagList(getJobTagList getJobTagList1) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            inValue.getJobTagList = getJobTagList1;
            getJobTagListResponse1 retVal = ((PrintServicePortType)(this)).getJobTagList(inValue);
            return retVal.GetJobTagListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobTagList(getJobTagListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagList(getJobTagList getJobTagList, System.AsyncCallback callback, object asyncState) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            inValue.getJobTagList = getJobTagList;
            return ((PrintServicePortType)(this)).BegingetJobTagList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListResponse1 PrintServicePortType.EndgetJobTagList(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobTagListResponse EndgetJobTagList(System.IAsyncResult result) {
            getJobTagListResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobTagList(result);
            return retVal.GetJobTagListResponse;
        }
        
        private System.IAsyncResult OnBegingetJobTagList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the argument that getJobTagListAsync placed at index 0.
            getJobTagList getJobTagList = ((getJobTagList)(inValues[0]));
            return this.BegingetJobTagList(getJobTagList, callback, asyncState);
        }
        
        /// <summary>
        /// Its single-element result array becomes e.Results for getJobTagListCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetJobTagList(System.IAsyncResult result) {
            GetJobTagListResponse retVal = this.EndgetJobTagList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. With no subscriber, the result and any
        /// error are lost.
        /// </summary>
        private void OngetJobTagListCompleted(object state) {
            if ((this.getJobTagListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListCompleted(this, new getJobTagListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListAsync(getJobTagList getJobTagList) {
            this.getJobTagListAsync(getJobTagList, null);
        }
        
        /// <summary>
        /// The delegate caching and the array layout match the other operations in this client.
        /// </summary>
        public void getJobTagListAsync(getJobTagList getJobTagList, object userState) {
            if ((this.onBegingetJobTagListDelegate == null)) {
                this.onBegingetJobTagListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobTagList);
            }
            if ((this.onEndgetJobTagListDelegate == null)) {
                this.onEndgetJobTagListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobTagList);
            }
            if ((this.ongetJobTagListCompletedDelegate == null)) {
                this.ongetJobTagListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListCompleted);
            }
            this.InvokeAsync(this.onBegingetJobTagListDelegate, new object[] {
                        getJobTagList}, this.onEndgetJobTagListDelegate, this.ongetJobTagListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobTagResponse1 PrintServicePortType.addJobTag(addJobTagRequest request) {
            return base.Channel.addJobTag(request);
        }
        
        /// <summary>
        /// Blocks until the service replies. Failures are thrown to the caller rather than
        /// returned.
        /// </summary>
        public addJobTagResponse addJobTag(addJobTag addJobTag1) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.addJobTag = addJobTag1;
            // The cast selects the explicit wrapper overload. No public overload takes
            // addJobTagRequest.
            addJobTagResponse1 retVal = ((PrintServicePortType)(this)).addJobTag(inValue);
            return retVal.addJobTagResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddJobTag(addJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJobTag(addJobTag addJobTag, System.AsyncCallback callback, object asyncState) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.addJobTag = addJobTag;
            return ((PrintServicePortType)(this)).BeginaddJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobTagResponse1 PrintServicePortType.EndaddJobTag(System.IAsyncResult result) {
            return base.Channel.EndaddJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addJobTagResponse EndaddJobTag(System.IAsyncResult result) {
            addJobTagResponse1 retVal = ((PrintServicePortType)(this)).EndaddJobTag(result);
            return retVal.addJobTagResponse;
        }
        
        private System.IAsyncResult OnBeginaddJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the addJobTag argument placed there by addJobTagAsync.
            addJobTag addJobTag = ((addJobTag)(inValues[0]));
            return this.BeginaddJobTag(addJobTag, callback, asyncState);
        }
        
        /// <summary>
        /// A thrown exception is turned into e.Error by InvokeAsync.
        /// </summary>
        private object[] OnEndaddJobTag(System.IAsyncResult result) {
            addJobTagResponse retVal = this.EndaddJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached, the outcome of the add is never seen.
        /// </summary>
        private void OnaddJobTagCompleted(object state) {
            if ((this.addJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJobTagCompleted(this, new addJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addJobTagAsync(addJobTag addJobTag) {
            this.addJobTagAsync(addJobTag, null);
        }
        
        /// <summary>
        /// Non-blocking. userState is returned in addJobTagCompletedEventArgs so overlapping calls
        /// can be told apart.
        /// </summary>
        public void addJobTagAsync(addJobTag addJobTag, object userState) {
            if ((this.onBeginaddJobTagDelegate == null)) {
                this.onBeginaddJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddJobTag);
            }
            if ((this.onEndaddJobTagDelegate == null)) {
                this.onEndaddJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddJobTag);
            }
            if ((this.onaddJobTagCompletedDelegate == null)) {
                this.onaddJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJobTagCompleted);
            }
            this.InvokeAsync(this.onBeginaddJobTagDelegate, new object[] {
                        addJobTag}, this.onEndaddJobTagDelegate, this.onaddJobTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobTagResponse1 PrintServicePortType.renameJobTag(renameJobTagRequest request) {
            return base.Channel.renameJobTag(request);
        }
        
        /// <summary>
        /// Synchronous rename that returns the unwrapped body. Failures are thrown.
        /// </summary>
        public renameJobTagResponse renameJobTag(renameJobTag renameJobTag1) {
            renameJobTagRequest inValue = new renameJobTagRequest();
            inValue.renameJobTag = renameJobTag1;
            // The cast is required to reach the explicit overload.
            renameJobTagResponse1 retVal = ((PrintServicePortType)(this)).renameJobTag(inValue);
            return retVal.renameJobTagResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrenameJobTag(renameJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrenameJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameJobTag(renameJobTag renameJobTag, System.AsyncCallback callback, object asyncState) {
            renameJobTagRequest inValue = new renameJobTagRequest();
            inValue.renameJobTag = renameJobTag;
            return ((PrintServicePortType)(this)).BeginrenameJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobTagResponse1 PrintServicePortType.EndrenameJobTag(System.IAsyncResult result) {
            return base.Channel.EndrenameJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public renameJobTagResponse EndrenameJobTag(System.IAsyncResult result) {
            renameJobTagResponse1 retVal = ((PrintServicePortType)(this)).EndrenameJobTag(result);
            return retVal.renameJobTagResponse;
        }
        
        private System.IAsyncResult OnBeginrenameJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single argument at index 0 that renameJobTagAsync stored.
            renameJobTag renameJobTag = ((renameJobTag)(inValues[0]));
            return this.BeginrenameJobTag(renameJobTag, callback, asyncState);
        }
        
        /// <summary>
        /// Its one-element result array becomes e.Results.
        /// </summary>
        private object[] OnEndrenameJobTag(System.IAsyncResult result) {
            renameJobTagResponse retVal = this.EndrenameJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the outcome of the rename, including any error, is dropped.
        /// </summary>
        private void OnrenameJobTagCompleted(object state) {
            if ((this.renameJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.renameJobTagCompleted(this, new renameJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void renameJobTagAsync(renameJobTag renameJobTag) {
            this.renameJobTagAsync(renameJobTag, null);
        }
        
        /// <summary>
        /// The delegates are cached per instance. The call returns before the service replies.
        /// </summary>
        public void renameJobTagAsync(renameJobTag renameJobTag, object userState) {
            if ((this.onBeginrenameJobTagDelegate == null)) {
                this.onBeginrenameJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrenameJobTag);
            }
            if ((this.onEndrenameJobTagDelegate == null)) {
                this.onEndrenameJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrenameJobTag);
            }
            if ((this.onrenameJobTagCompletedDelegate == null)) {
                this.onrenameJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameJobTagCompleted);
            }
            this.InvokeAsync(this.onBeginrenameJobTagDelegate, new object[] {
                        renameJobTag}, this.onEndrenameJobTagDelegate, this.onrenameJobTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobTagResponse1 PrintServicePortType.deleteJobTag(deleteJobTagRequest request) {
            return base.Channel.deleteJobTag(request);
        }
        
        /// <summary>
        /// Blocking delete that returns the unwrapped body. Faults are thrown to the caller.
        /// </summary>
        public deleteJobTagResponse deleteJobTag(deleteJobTag deleteJobTag1) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.deleteJobTag = deleteJobTag1;
            // The cast reaches the explicit overload.
            deleteJobTagResponse1 retVal = ((PrintServicePortType)(this)).deleteJobTag(inValue);
            return retVal.deleteJobTagResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteJobTag(deleteJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobTag(deleteJobTag deleteJobTag, System.AsyncCallback callback, object asyncState) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.deleteJobTag = deleteJobTag;
            return ((PrintServicePortType)(this)).BegindeleteJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobTagResponse1 PrintServicePortType.EnddeleteJobTag(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteJobTagResponse EnddeleteJobTag(System.IAsyncResult result) {
            deleteJobTagResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteJobTag(result);
            return retVal.deleteJobTagResponse;
        }
        
        private System.IAsyncResult OnBegindeleteJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the argument placed there by deleteJobTagAsync.
            deleteJobTag deleteJobTag = ((deleteJobTag)(inValues[0]));
            return this.BegindeleteJobTag(deleteJobTag, callback, asyncState);
        }
        
        /// <summary>
        /// A failure thrown here is reported as e.Error instead.
        /// </summary>
        private object[] OnEnddeleteJobTag(System.IAsyncResult result) {
            deleteJobTagResponse retVal = this.EnddeleteJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached, the outcome of the delete is not observed.
        /// </summary>
        private void OndeleteJobTagCompleted(object state) {
            if ((this.deleteJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobTagCompleted(this, new deleteJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobTagAsync(deleteJobTag deleteJobTag) {
            this.deleteJobTagAsync(deleteJobTag, null);
        }
        
        /// <summary>
        /// Non-blocking. The result arrives through deleteJobTagCompleted together with userState.
        /// </summary>
        public void deleteJobTagAsync(deleteJobTag deleteJobTag, object userState) {
            if ((this.onBegindeleteJobTagDelegate == null)) {
                this.onBegindeleteJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJobTag);
            }
            if ((this.onEnddeleteJobTagDelegate == null)) {
                this.onEnddeleteJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJobTag);
            }
            if ((this.ondeleteJobTagCompletedDelegate == null)) {
                this.ondeleteJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobTagCompleted);
            }
            this.InvokeAsync(this.onBegindeleteJobTagDelegate, new object[] {
                        deleteJobTag}, this.onEnddeleteJobTagDelegate, this.ondeleteJobTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse1 PrintServicePortType.updateJobTag(updateJobTagRequest request) {
            return base.Channel.updateJobTag(request);
        }
        
        /// <summary>
        /// Blocking update that returns the unwrapped body. Faults are thrown.
        /// </summary>
        public updateJobTagResponse updateJobTag(updateJobTag updateJobTag1) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.updateJobTag = updateJobTag1;
            // The cast is required to reach the explicit overload.
            updateJobTagResponse1 retVal = ((PrintServicePortType)(this)).updateJobTag(inValue);
            return retVal.updateJobTagResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobTag(updateJobTag updateJobTag, System.AsyncCallback callback, object asyncState) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.updateJobTag = updateJobTag;
            return ((PrintServicePortType)(this)).BeginupdateJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse1 PrintServicePortType.EndupdateJobTag(System.IAsyncResult result) {
            return base.Channel.EndupdateJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public updateJobTagResponse EndupdateJobTag(System.IAsyncResult result) {
            updateJobTagResponse1 retVal = ((PrintServicePortType)(this)).EndupdateJobTag(result);
            return retVal.updateJobTagResponse;
        }
        
        private System.IAsyncResult OnBeginupdateJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the argument stored at index 0 by updateJobTagAsync.
            updateJobTag updateJobTag = ((updateJobTag)(inValues[0]));
            return this.BeginupdateJobTag(updateJobTag, callback, asyncState);
        }
        
        /// <summary>
        /// Its one-element result array becomes e.Results.
        /// </summary>
        private object[] OnEndupdateJobTag(System.IAsyncResult result) {
            updateJobTagResponse retVal = this.EndupdateJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the outcome of the update is dropped.
        /// </summary>
        private void OnupdateJobTagCompleted(object state) {
            if ((this.updateJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateJobTagCompleted(this, new updateJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateJobTagAsync(updateJobTag updateJobTag) {
            this.updateJobTagAsync(updateJobTag, null);
        }
        
        /// <summary>
        /// The delegates are cached per instance. The call returns immediately.
        /// </summary>
        public void updateJobTagAsync(updateJobTag updateJobTag, object userState) {
            if ((this.onBeginupdateJobTagDelegate == null)) {
                this.onBeginupdateJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateJobTag);
            }
            if ((this.onEndupdateJobTagDelegate == null)) {
                this.onEndupdateJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateJobTag);
            }
            if ((this.onupdateJobTagCompletedDelegate == null)) {
                this.onupdateJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobTagCompleted);
            }
            this.InvokeAsync(this.onBeginupdateJobTagDelegate, new object[] {
                        updateJobTag}, this.onEndupdateJobTagDelegate, this.onupdateJobTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobFolderListResponse1 PrintServicePortType.getJobFolderList(getJobFolderListRequest request) {
            return base.Channel.getJobFolderList(request);
        }
        
        /// <summary>
        /// The return type GetJobFolderListResponse differs from the wrapper type
        /// getJobFolderListResponse1 by case and suffix.
        /// </summary>
        public GetJobFolderListResponse getJobFolderList(getJobFolderList getJobFolderList1) {
            getJobFolderListRequest inValue = new getJobFolderListRequest();
            inValue.getJobFolderList = getJobFolderList1;
            // The cast reaches the explicit wrapper overload. Channel exceptions pass through.
            getJobFolderListResponse1 retVal = ((PrintServicePortType)(this)).getJobFolderList(inValue);
            return retVal.GetJobFolderListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobFolderList(getJobFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobFolderList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobFolderList(getJobFolderList getJobFolderList, System.AsyncCallback callback, object asyncState) {
            getJobFolderListRequest inValue = new getJobFolderListRequest();
            inValue.getJobFolderList = getJobFolderList;
            return ((PrintServicePortType)(this)).BegingetJobFolderList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobFolderListResponse1 PrintServicePortType.EndgetJobFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetJobFolderList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobFolderListResponse EndgetJobFolderList(System.IAsyncResult result) {
            getJobFolderListResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobFolderList(result);
            return retVal.GetJobFolderListResponse;
        }
        
        private System.IAsyncResult OnBegingetJobFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the single argument of the async call.
            getJobFolderList getJobFolderList = ((getJobFolderList)(inValues[0]));
            return this.BegingetJobFolderList(getJobFolderList, callback, asyncState);
        }
        
        /// <summary>
        /// A thrown failure is turned into e.Error by InvokeAsync.
        /// </summary>
        private object[] OnEndgetJobFolderList(System.IAsyncResult result) {
            GetJobFolderListResponse retVal = this.EndgetJobFolderList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context. With no subscriber, the result and any error are
        /// discarded.
        /// </summary>
        private void OngetJobFolderListCompleted(object state) {
            if ((this.getJobFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobFolderListCompleted(this, new getJobFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getJobFolderListAsync(getJobFolderList getJobFolderList) {
            this.getJobFolderListAsync(getJobFolderList, null);
        }
    }
}
