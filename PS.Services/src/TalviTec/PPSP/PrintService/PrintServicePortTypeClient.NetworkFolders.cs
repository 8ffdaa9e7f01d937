/*
 * Forwards print-service operations for file lists, temp folders, image decode sizes, network
 * folders, message logs, file removal, export and event polling to the WCF channel in
 * base.Channel. Each operation comes in up to three forms: a synchronous method, a Begin/End pair,
 * and an event-based Async method that ClientBase.InvokeAsync drives. Where the operation uses
 * wrapped request and response types, the public overloads build the request from plain arguments,
 * call the explicit interface member, which forwards to the channel, and then unpack the response
 * fields. The event-based path packs arguments into an object array, unpacks them by index in an
 * OnBegin helper, repacks the results in an OnEnd helper, and raises the matching Completed event
 * from an OnCompleted helper. The three delegates for each operation are created on first use and
 * cached in instance fields, so later calls reuse them.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference,
        /// which is why the public overload below casts this. It returns the whole wrapped response
        /// straight from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListResponse PrintServicePortType.EndgetFileList(System.IAsyncResult result) {
            return base.Channel.EndgetFileList(result);
        }
        
        /// <summary>
        /// Completes a file-list call and splits the wrapped response: the status field goes to the
        /// out parameter and the ary field is returned. The IAsyncResult must be the one the
        /// matching begin call returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFileList(System.IAsyncResult result, out ServiceResult status) {
            // Casting to the interface selects the explicit member that returns the wrapped
            // response, because the class exposes no public one-argument EndgetFileList.
            getFileListResponse retVal = ((PrintServicePortType)(this)).EndgetFileList(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Begin step for getFileListAsync: InvokeAsync passes the array built there, so index 0 is
        /// the path and index 1 the patterns. Both are strings, so if the packing order were
        /// swapped the casts would still succeed and the arguments would simply be sent reversed.
        /// </summary>
        private System.IAsyncResult OnBegingetFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            string patterns = ((string)(inValues[1]));
            return this.BegingetFileList(path, patterns, callback, asyncState);
        }
        
        /// <summary>
        /// End step: the returned array becomes e.Results for the Completed event, in the order
        /// status then ary. getFileListCompletedEventArgs receives this array unchanged, so its
        /// element order is part of the contract with that class.
        /// </summary>
        private object[] OnEndgetFileList(System.IAsyncResult result) {
            // An out argument needs no starting value; this default is overwritten by
            // EndgetFileList.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropArray ary = this.EndgetFileList(result, out status);
            return new object[] {
                    status,
                    ary};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync runs after the end step, with an
        /// InvokeAsyncCompletedEventArgs as state. When nothing is subscribed to
        /// getFileListCompleted, the results are dropped and nothing else happens.
        /// </summary>
        private void OngetFileListCompleted(object state) {
            if ((this.getFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are passed through, so a failure in the begin or end step
                // reaches the handler through Error and is not thrown from getFileListAsync.
                this.getFileListCompleted(this, new getFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null user state.
        /// </summary>
        public void getFileListAsync(string path, string patterns) {
            this.getFileListAsync(path, patterns, null);
        }
        
        /// <summary>
        /// Returns at once and reports the outcome through getFileListCompleted. userState comes
        /// back as UserState on the event args, which lets a caller tell several overlapping calls
        /// apart.
        /// </summary>
        public void getFileListAsync(string path, string patterns, object userState) {
            // Each of the three delegates is built on first use and cached in its own field, so
            // repeated calls allocate no new delegates. Each check stands alone, so only a missing
            // delegate is rebuilt.
            if ((this.onBegingetFileListDelegate == null)) {
                this.onBegingetFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFileList);
            }
            if ((this.onEndgetFileListDelegate == null)) {
                this.onEndgetFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFileList);
            }
            if ((this.ongetFileListCompletedDelegate == null)) {
                this.ongetFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFileListCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, calls the end delegate once the
            // channel completes, and then posts the completion delegate with the user state. The
            // array order must match the indexes read in OnBegingetFileList.
            base.InvokeAsync(this.onBegingetFileListDelegate, new object[] {
                        path,
                        patterns}, this.onEndgetFileListDelegate, this.ongetFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member: sends the wrapped request over the channel and returns the
        /// wrapped response unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeTempFolderResponse PrintServicePortType.removeTempFolder(removeTempFolderRequest request) {
            return base.Channel.removeTempFolder(request);
        }
        
        /// <summary>
        /// Synchronous overload: wraps the path in a removeTempFolderRequest and returns only the
        /// result field of the reply. Exceptions from the channel call propagate to the caller.
        /// </summary>
        public ServiceResult removeTempFolder(string path) {
            removeTempFolderRequest inValue = new removeTempFolderRequest();
            inValue.path = path;
            // The interface cast is needed to reach the explicit member, because this public
            // overload takes a string and not the request type.
            removeTempFolderResponse retVal = ((PrintServicePortType)(this)).removeTempFolder(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit begin member: forwards the wrapped request, callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveTempFolder(removeTempFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveTempFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload taking a plain path. It builds the same request as the synchronous
        /// overload and starts the call through the explicit member. Finish it with
        /// EndremoveTempFolder on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveTempFolder(string path, System.AsyncCallback callback, object asyncState) {
            removeTempFolderRequest inValue = new removeTempFolderRequest();
            inValue.path = path;
            return ((PrintServicePortType)(this)).BeginremoveTempFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end member: returns the wrapped response for an IAsyncResult from
        /// BeginremoveTempFolder.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeTempFolderResponse PrintServicePortType.EndremoveTempFolder(System.IAsyncResult result) {
            return base.Channel.EndremoveTempFolder(result);
        }
        
        /// <summary>
        /// Completes the call and unwraps the response to its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveTempFolder(System.IAsyncResult result) {
            removeTempFolderResponse retVal = ((PrintServicePortType)(this)).EndremoveTempFolder(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin step for removeTempFolderAsync: index 0 holds the path packed there, which is the
        /// only input.
        /// </summary>
        private System.IAsyncResult OnBeginremoveTempFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BeginremoveTempFolder(path, callback, asyncState);
        }
        
        /// <summary>
        /// End step: a one-element results array holding the ServiceResult, which becomes e.Results
        /// for removeTempFolderCompletedEventArgs.
        /// </summary>
        private object[] OnEndremoveTempFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EndremoveTempFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after the end step with the args built by InvokeAsync, and does nothing when no
        /// handler is attached to removeTempFolderCompleted.
        /// </summary>
        private void OnremoveTempFolderCompleted(object state) {
            if ((this.removeTempFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeTempFolderCompleted(this, new removeTempFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void removeTempFolderAsync(string path) {
            this.removeTempFolderAsync(path, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call. The outcome, including
        /// any error or cancellation, arrives through removeTempFolderCompleted.
        /// </summary>
        public void removeTempFolderAsync(string path, object userState) {
            if ((this.onBeginremoveTempFolderDelegate == null)) {
                this.onBeginremoveTempFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveTempFolder);
            }
            if ((this.onEndremoveTempFolderDelegate == null)) {
                this.onEndremoveTempFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveTempFolder);
            }
            if ((this.onremoveTempFolderCompletedDelegate == null)) {
                this.onremoveTempFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveTempFolderCompleted);
            }
            base.InvokeAsync(this.onBeginremoveTempFolderDelegate, new object[] {
                        path}, this.onEndremoveTempFolderDelegate, this.onremoveTempFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call with a ref dictionary: props goes out with the request and is replaced
        /// by the value the channel returns for it, and the ServiceResult is the return value. This
        /// operation has no wrapped request type, so it goes straight to base.Channel.
        /// </summary>
        public ServiceResult getImageDecodePixelSize(ThumbnailImageType type, ref PropDict props) {
            return base.Channel.getImageDecodePixelSize(type, ref props);
        }
        
        /// <summary>
        /// Begin half of the same call; props goes out with the request, and the dictionary sent
        /// back is read through the ref parameter of EndgetImageDecodePixelSize.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImageDecodePixelSize(ThumbnailImageType type, ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImageDecodePixelSize(type, ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End half: fills props with the returned dictionary and returns the ServiceResult. The
        /// IAsyncResult must come from BegingetImageDecodePixelSize.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetImageDecodePixelSize(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetImageDecodePixelSize(ref props, result);
        }
        
        /// <summary>
        /// Begin step for getImageDecodePixelSizeAsync: index 0 is unboxed as the
        /// ThumbnailImageType and index 1 cast to PropDict, so the array packed there must keep
        /// type first or the unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBegingetImageDecodePixelSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ThumbnailImageType type = ((ThumbnailImageType)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            // props here is a local, so any reassignment made through the ref during the begin
            // call changes only this variable and not the caller's.
            return this.BegingetImageDecodePixelSize(type, ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End step: the results array is props first, then the ServiceResult, and
        /// getImageDecodePixelSizeCompletedEventArgs receives it as e.Results in that order.
        /// </summary>
        private object[] OnEndgetImageDecodePixelSize(System.IAsyncResult result) {
            // A ref argument must be definitely assigned before the call, so props starts from a
            // default value that EndgetImageDecodePixelSize then overwrites.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetImageDecodePixelSize(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises getImageDecodePixelSizeCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OngetImageDecodePixelSizeCompleted(object state) {
            if ((this.getImageDecodePixelSizeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImageDecodePixelSizeCompleted(this, new getImageDecodePixelSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImageDecodePixelSizeAsync(ThumbnailImageType type, PropDict props) {
            this.getImageDecodePixelSizeAsync(type, props, null);
        }
        
        /// <summary>
        /// props is passed by value here, so the caller reads the returned dictionary from the
        /// Completed event and not from its own variable.
        /// </summary>
        public void getImageDecodePixelSizeAsync(ThumbnailImageType type, PropDict props, object userState) {
            if ((this.onBegingetImageDecodePixelSizeDelegate == null)) {
                this.onBegingetImageDecodePixelSizeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImageDecodePixelSize);
            }
            if ((this.onEndgetImageDecodePixelSizeDelegate == null)) {
                this.onEndgetImageDecodePixelSizeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetImageDecodePixelSize);
            }
            if ((this.ongetImageDecodePixelSizeCompletedDelegate == null)) {
                this.ongetImageDecodePixelSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImageDecodePixelSizeCompleted);
            }
            // The input order, type then props, matches the indexes OnBegingetImageDecodePixelSize
            // reads.
            base.InvokeAsync(this.onBegingetImageDecodePixelSizeDelegate, new object[] {
                        type,
                        props}, this.onEndgetImageDecodePixelSizeDelegate, this.ongetImageDecodePixelSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call with no inputs: the folder list is returned and the status comes back
        /// through the out parameter, both straight from the channel.
        /// </summary>
        public PropArray getNetworkFolderList(out ServiceResult status) {
            return base.Channel.getNetworkFolderList(out status);
        }
        
        /// <summary>
        /// Begin half; it takes only the callback and state because the operation has no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNetworkFolderList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNetworkFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// End half: assigns status and returns the folder list for the IAsyncResult from
        /// BegingetNetworkFolderList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetNetworkFolderList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetNetworkFolderList(out status, result);
        }
        
        /// <summary>
        /// Begin step for getNetworkFolderListAsync; inValues is never read because this operation
        /// has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetNetworkFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetNetworkFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// End step: results are status first and then the folder list, the order
        /// getNetworkFolderListCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndgetNetworkFolderList(System.IAsyncResult result) {
            // No default is needed, since the called method must assign an out argument before it
            // returns normally.
            ServiceResult status;
            PropArray retVal = this.EndgetNetworkFolderList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, skipped entirely when getNetworkFolderListCompleted has no handler.
        /// </summary>
        private void OngetNetworkFolderListCompleted(object state) {
            if ((this.getNetworkFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNetworkFolderListCompleted(this, new getNetworkFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getNetworkFolderListAsync() {
            this.getNetworkFolderListAsync(null);
        }
        
        /// <summary>
        /// Entry point with no operation arguments; only userState is carried through to the event
        /// args.
        /// </summary>
        public void getNetworkFolderListAsync(object userState) {
            if ((this.onBegingetNetworkFolderListDelegate == null)) {
                this.onBegingetNetworkFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNetworkFolderList);
            }
            if ((this.onEndgetNetworkFolderListDelegate == null)) {
                this.onEndgetNetworkFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNetworkFolderList);
            }
            if ((this.ongetNetworkFolderListCompletedDelegate == null)) {
                this.ongetNetworkFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNetworkFolderListCompleted);
            }
            // The input array is null because OnBegingetNetworkFolderList reads no inputs.
            base.InvokeAsync(this.onBegingetNetworkFolderListDelegate, null, this.onEndgetNetworkFolderListDelegate, this.ongetNetworkFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the wrapped connect request and returns the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        connectNetworkFolderResponse PrintServicePortType.connectNetworkFolder(connectNetworkFolderRequest request) {
            return base.Channel.connectNetworkFolder(request);
        }
        
        /// <summary>
        /// Synchronous overload: copies clientId and destname into a connectNetworkFolderRequest
        /// and returns the status field of the reply.
        /// </summary>
        public ServiceResult connectNetworkFolder(int clientId, string destname) {
            connectNetworkFolderRequest inValue = new connectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            connectNetworkFolderResponse retVal = ((PrintServicePortType)(this)).connectNetworkFolder(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit begin member forwarding the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconnectNetworkFolder(connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconnectNetworkFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload with plain arguments: builds the request just as connectNetworkFolder
        /// does and starts it through the explicit member; finish it with EndconnectNetworkFolder.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconnectNetworkFolder(int clientId, string destname, System.AsyncCallback callback, object asyncState) {
            connectNetworkFolderRequest inValue = new connectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            return ((PrintServicePortType)(this)).BeginconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end member returning the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        connectNetworkFolderResponse PrintServicePortType.EndconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EndconnectNetworkFolder(result);
        }
        
        /// <summary>
        /// Finishes the call and returns the status field of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndconnectNetworkFolder(System.IAsyncResult result) {
            connectNetworkFolderResponse retVal = ((PrintServicePortType)(this)).EndconnectNetworkFolder(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Begin step for connectNetworkFolderAsync: index 0 is unboxed as int and index 1 cast to
        /// string, so the packing order there, clientId then destname, is required; reversed, the
        /// unboxing would throw.
        /// </summary>
        private System.IAsyncResult OnBeginconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientId = ((int)(inValues[0]));
            string destname = ((string)(inValues[1]));
            return this.BeginconnectNetworkFolder(clientId, destname, callback, asyncState);
        }
        
        /// <summary>
        /// End step: a one-element results array holding the status.
        /// </summary>
        private object[] OnEndconnectNetworkFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EndconnectNetworkFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises connectNetworkFolderCompleted with the results, error, cancellation flag and user
        /// state taken from the InvokeAsync args, if a handler is attached.
        /// </summary>
        private void OnconnectNetworkFolderCompleted(object state) {
            if ((this.connectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.connectNetworkFolderCompleted(this, new connectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void connectNetworkFolderAsync(int clientId, string destname) {
            this.connectNetworkFolderAsync(clientId, destname, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then starts the call and
        /// returns; the status arrives through connectNetworkFolderCompleted.
        /// </summary>
        public void connectNetworkFolderAsync(int clientId, string destname, object userState) {
            if ((this.onBeginconnectNetworkFolderDelegate == null)) {
                this.onBeginconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginconnectNetworkFolder);
            }
            if ((this.onEndconnectNetworkFolderDelegate == null)) {
                this.onEndconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndconnectNetworkFolder);
            }
            if ((this.onconnectNetworkFolderCompletedDelegate == null)) {
                this.onconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBeginconnectNetworkFolderDelegate, new object[] {
                        clientId,
                        destname}, this.onEndconnectNetworkFolderDelegate, this.onconnectNetworkFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped disconnect request, with the same shape as the connect
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        disconnectNetworkFolderResponse PrintServicePortType.disconnectNetworkFolder(disconnectNetworkFolderRequest request) {
            return base.Channel.disconnectNetworkFolder(request);
        }
        
        /// <summary>
        /// Synchronous overload: wraps clientId and destname and returns only the status from the
        /// reply.
        /// </summary>
        public ServiceResult disconnectNetworkFolder(int clientId, string destname) {
            disconnectNetworkFolderRequest inValue = new disconnectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            disconnectNetworkFolderResponse retVal = ((PrintServicePortType)(this)).disconnectNetworkFolder(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit begin member forwarding the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindisconnectNetworkFolder(disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindisconnectNetworkFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload with plain arguments; pair it with EnddisconnectNetworkFolder.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindisconnectNetworkFolder(int clientId, string destname, System.AsyncCallback callback, object asyncState) {
            disconnectNetworkFolderRequest inValue = new disconnectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            return ((PrintServicePortType)(this)).BegindisconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end member returning the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        disconnectNetworkFolderResponse PrintServicePortType.EnddisconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EnddisconnectNetworkFolder(result);
        }
        
        /// <summary>
        /// Finishes the call and unwraps the status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddisconnectNetworkFolder(System.IAsyncResult result) {
            disconnectNetworkFolderResponse retVal = ((PrintServicePortType)(this)).EnddisconnectNetworkFolder(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Begin step: index 0 must be the boxed int clientId and index 1 the destname string, as
        /// packed in disconnectNetworkFolderAsync.
        /// </summary>
        private System.IAsyncResult OnBegindisconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientId = ((int)(inValues[0]));
            string destname = ((string)(inValues[1]));
            return this.BegindisconnectNetworkFolder(clientId, destname, callback, asyncState);
        }
        
        /// <summary>
        /// End step: a one-element results array holding the status.
        /// </summary>
        private object[] OnEnddisconnectNetworkFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddisconnectNetworkFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback with no effect when disconnectNetworkFolderCompleted has no
        /// subscribers.
        /// </summary>
        private void OndisconnectNetworkFolderCompleted(object state) {
            if ((this.disconnectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.disconnectNetworkFolderCompleted(this, new disconnectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void disconnectNetworkFolderAsync(int clientId, string destname) {
            this.disconnectNetworkFolderAsync(clientId, destname, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as the connect operation, using the
        /// disconnect helpers.
        /// </summary>
        public void disconnectNetworkFolderAsync(int clientId, string destname, object userState) {
            if ((this.onBegindisconnectNetworkFolderDelegate == null)) {
                this.onBegindisconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindisconnectNetworkFolder);
            }
            if ((this.onEnddisconnectNetworkFolderDelegate == null)) {
                this.onEnddisconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddisconnectNetworkFolder);
            }
            if ((this.ondisconnectNetworkFolderCompletedDelegate == null)) {
                this.ondisconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndisconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBegindisconnectNetworkFolderDelegate, new object[] {
                        clientId,
                        destname}, this.onEnddisconnectNetworkFolderDelegate, this.ondisconnectNetworkFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call whose props dictionary goes out with the request and is replaced by the
        /// value returned for it; the ServiceResult is the return value.
        /// </summary>
        public ServiceResult getMsgLog(ref PropDict props) {
            return base.Channel.getMsgLog(ref props);
        }
        
        /// <summary>
        /// Begin half; the dictionary sent back for props is collected by EndgetMsgLog.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMsgLog(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMsgLog(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End half: writes the returned dictionary into props and returns the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetMsgLog(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetMsgLog(ref props, result);
        }
        
        /// <summary>
        /// Begin step: index 0 is the PropDict packed by getMsgLogAsync, and the ref updates only
        /// this local.
        /// </summary>
        private System.IAsyncResult OnBegingetMsgLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetMsgLog(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End step: results are props then the ServiceResult, which getMsgLogCompletedEventArgs
        /// receives as e.Results.
        /// </summary>
        private object[] OnEndgetMsgLog(System.IAsyncResult result) {
            // Default value so that props is definitely assigned before it is passed by ref.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetMsgLog(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, skipped when getMsgLogCompleted has no handler.
        /// </summary>
        private void OngetMsgLogCompleted(object state) {
            if ((this.getMsgLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMsgLogCompleted(this, new getMsgLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMsgLogAsync(PropDict props) {
            this.getMsgLogAsync(props, null);
        }
        
        /// <summary>
        /// The dictionary returned by the service is delivered in the Completed event's results,
        /// not written back into the caller's props.
        /// </summary>
        public void getMsgLogAsync(PropDict props, object userState) {
            if ((this.onBegingetMsgLogDelegate == null)) {
                this.onBegingetMsgLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMsgLog);
            }
            if ((this.onEndgetMsgLogDelegate == null)) {
                this.onEndgetMsgLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMsgLog);
            }
            if ((this.ongetMsgLogCompletedDelegate == null)) {
                this.ongetMsgLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMsgLogCompleted);
            }
            base.InvokeAsync(this.onBegingetMsgLogDelegate, new object[] {
                        props}, this.onEndgetMsgLogDelegate, this.ongetMsgLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call that sends ary and receives a dictionary through the out props
        /// parameter alongside the returned ServiceResult. Unlike getMsgLog, props here is output
        /// only.
        /// </summary>
        public ServiceResult removeFiles(out PropDict props, PropArray ary) {
            return base.Channel.removeFiles(out props, ary);
        }
        
        /// <summary>
        /// The begin half takes only ary, because props carries no input value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveFiles(PropArray ary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveFiles(ary, callback, asyncState);
        }
        
        /// <summary>
        /// End half: assigns props and returns the ServiceResult for the IAsyncResult from
        /// BeginremoveFiles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveFiles(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndremoveFiles(out props, result);
        }
        
        /// <summary>
        /// Begin step: index 0 is the PropArray packed by removeFilesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremoveFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray ary = ((PropArray)(inValues[0]));
            return this.BeginremoveFiles(ary, callback, asyncState);
        }
        
        /// <summary>
        /// End step: results are props then the ServiceResult, the order
        /// removeFilesCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndremoveFiles(System.IAsyncResult result) {
            // An out argument needs no starting value, so unlike the ref cases no default is
            // fetched here.
            PropDict props;
            ServiceResult retVal = this.EndremoveFiles(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; the results are dropped when removeFilesCompleted has no handler.
        /// </summary>
        private void OnremoveFilesCompleted(object state) {
            if ((this.removeFilesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeFilesCompleted(this, new removeFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeFilesAsync(PropArray ary) {
            this.removeFilesAsync(ary, null);
        }
        
        /// <summary>
        /// Entry point taking only ary; props comes back in the Completed event's results.
        /// </summary>
        public void removeFilesAsync(PropArray ary, object userState) {
            if ((this.onBeginremoveFilesDelegate == null)) {
                this.onBeginremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveFiles);
            }
            if ((this.onEndremoveFilesDelegate == null)) {
                this.onEndremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveFiles);
            }
            if ((this.onremoveFilesCompletedDelegate == null)) {
                this.onremoveFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveFilesCompleted);
            }
            base.InvokeAsync(this.onBeginremoveFilesDelegate, new object[] {
                        ary}, this.onEndremoveFilesDelegate, this.onremoveFilesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call with a ref props dictionary that is sent with the request and
        /// overwritten by the reply's value; it returns the ServiceResult.
        /// </summary>
        public ServiceResult exportFiles(ref PropDict props) {
            return base.Channel.exportFiles(ref props);
        }
        
        /// <summary>
        /// Begin half; collect the returned dictionary with EndexportFiles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportFiles(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportFiles(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End half: writes the returned dictionary into props and returns the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndexportFiles(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndexportFiles(ref props, result);
        }
        
        /// <summary>
        /// Begin step: unpacks the PropDict at index 0 as packed by exportFilesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginexportFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexportFiles(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End step: results are props then the ServiceResult, handed to
        /// exportFilesCompletedEventArgs through e.Results.
        /// </summary>
        private object[] OnEndexportFiles(System.IAsyncResult result) {
            // props must be assigned before a ref pass, hence the default value.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndexportFiles(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that does nothing without an exportFilesCompleted handler.
        /// </summary>
        private void OnexportFilesCompleted(object state) {
            if ((this.exportFilesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportFilesCompleted(this, new exportFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportFilesAsync(PropDict props) {
            this.exportFilesAsync(props, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and queues the export; the outcome and the
        /// returned dictionary arrive through exportFilesCompleted.
        /// </summary>
        public void exportFilesAsync(PropDict props, object userState) {
            if ((this.onBeginexportFilesDelegate == null)) {
                this.onBeginexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportFiles);
            }
            if ((this.onEndexportFilesDelegate == null)) {
                this.onEndexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportFiles);
            }
            if ((this.onexportFilesCompletedDelegate == null)) {
                this.onexportFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportFilesCompleted);
            }
            base.InvokeAsync(this.onBeginexportFilesDelegate, new object[] {
                        props}, this.onEndexportFilesDelegate, this.onexportFilesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member sending the wrapped events request and returning the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextEventsResponse PrintServicePortType.getNextEvents(getNextEventsRequest request) {
            return base.Channel.getNextEvents(request);
        }
        
        /// <summary>
        /// Synchronous poll: wraps clientUniqueId and lastEventId, returns the events array and
        /// assigns status from the same response. This method stores neither id, so each poll sends
        /// exactly what the caller passes.
        /// </summary>
        public ServerEvent[] getNextEvents(int clientUniqueId, int lastEventId, out ServerEventStatus status) {
            getNextEventsRequest inValue = new getNextEventsRequest();
            inValue.clientUniqueId = clientUniqueId;
            inValue.lastEventId = lastEventId;
            // The interface cast reaches the explicit member, because this overload's signature
            // differs from the wrapped one.
            getNextEventsResponse retVal = ((PrintServicePortType)(this)).getNextEvents(inValue);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Explicit begin member forwarding the wrapped events request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNextEvents(getNextEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload with plain ids; builds the same request as getNextEvents and starts it
        /// through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextEvents(int clientUniqueId, int lastEventId, System.AsyncCallback callback, object asyncState) {
            getNextEventsRequest inValue = new getNextEventsRequest();
            inValue.clientUniqueId = clientUniqueId;
            inValue.lastEventId = lastEventId;
            return ((PrintServicePortType)(this)).BegingetNextEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end member returning the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextEventsResponse PrintServicePortType.EndgetNextEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextEvents(result);
        }
        
        /// <summary>
        /// Finishes the poll: status is taken from the response and the events array is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerEvent[] EndgetNextEvents(System.IAsyncResult result, out ServerEventStatus status) {
            getNextEventsResponse retVal = ((PrintServicePortType)(this)).EndgetNextEvents(result);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Begin step: both inputs are unboxed as int, index 0 as clientUniqueId and index 1 as
        /// lastEventId. Because both have the same type, a swapped packing order would not throw;
        /// it would send the ids reversed.
        /// </summary>
        private System.IAsyncResult OnBegingetNextEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientUniqueId = ((int)(inValues[0]));
            int lastEventId = ((int)(inValues[1]));
            return this.BegingetNextEvents(clientUniqueId, lastEventId, callback, asyncState);
        }
        
        /// <summary>
        /// End step: results are status then the events array, the order
        /// getNextEventsCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndgetNextEvents(System.IAsyncResult result) {
            ServerEventStatus status;
            ServerEvent[] retVal = this.EndgetNextEvents(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises getNextEventsCompleted only when a handler is attached.
        /// </summary>
        private void OngetNextEventsCompleted(object state) {
            if ((this.getNextEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNextEventsCompleted(this, new getNextEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an event-based poll with no user state by passing null to the three-argument
        /// overload; the outcome arrives through getNextEventsCompleted.
        /// </summary>
        public void getNextEventsAsync(int clientUniqueId, int lastEventId) {
            this.getNextEventsAsync(clientUniqueId, lastEventId, null);
        }
    }
}
