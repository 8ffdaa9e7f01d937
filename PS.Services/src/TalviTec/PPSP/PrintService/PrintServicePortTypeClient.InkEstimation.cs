/*
 * Sends print-service operations to the WCF channel held by ClientBase, in three calling styles
 * for each operation: resource print options, ink estimation jobs, the job-list drag-and-drop
 * setting and printer resource lists. Synchronous and Begin/End methods pass straight through to
 * base.Channel. Each XAsync method hands cached Begin, End and completion delegates to
 * ClientBase.InvokeAsync. InvokeAsync unpacks the boxed arguments through the private OnBegin
 * helper, collects outputs into an object array through OnEnd, and raises the matching Completed
 * event through the OnCompleted helper. Operations that use request and response wrappers also
 * route through explicit interface members, reached by casting this to PrintServicePortType.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    /// <summary>
    /// Starts the cancelMakeFormThumbnail call without blocking, by the same lazy-delegate and
    /// InvokeAsync sequence as the other XAsync methods here. props is boxed as the only input.
    /// userState comes back unchanged in the completion event args, so callers can tell overlapping
    /// calls apart.
    /// </summary>
    public void cancelMakeFormThumbnailAsync(PropDict props, object userState) {
                // Each of the three delegate fields is built only while it is still null, so later
                // calls reuse the same delegate instances instead of allocating new ones every
                // time.
                if ((this.onBegincancelMakeFormThumbnailDelegate == null)) {
                    this.onBegincancelMakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelMakeFormThumbnail);
                }
                if ((this.onEndcancelMakeFormThumbnailDelegate == null)) {
                    this.onEndcancelMakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelMakeFormThumbnail);
                }
                if ((this.oncancelMakeFormThumbnailCompletedDelegate == null)) {
                    this.oncancelMakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeFormThumbnailCompleted);
                }
                // InvokeAsync takes the argument array, the Begin and End adapters and the
                // completion callback. The order of elements in the array must match the indexes
                // that the OnBegin adapter reads.
                base.InvokeAsync(this.onBegincancelMakeFormThumbnailDelegate, new object[] {
                            props}, this.onEndcancelMakeFormThumbnailDelegate, this.oncancelMakeFormThumbnailCompletedDelegate, userState);
            }
    
        /// <summary>
        /// Blocking call straight through the channel. Because ary is passed by ref, whatever the
        /// service sends back replaces the caller's variable when the call returns.
        /// </summary>
        public ServiceResult getResourcePrintOption(ref PropArray ary) {
            return base.Channel.getResourcePrintOption(ref ary);
        }

        /// <summary>
        /// Asynchronous-pattern start. The ref argument is only sent here; its updated value
        /// reaches the caller through the matching End method, not through this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetResourcePrintOption(ref PropArray ary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetResourcePrintOption(ref ary, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BegingetResourcePrintOption. result must be the IAsyncResult that
        /// Begin returned, and the returned PropArray comes back through the ref parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetResourcePrintOption(ref PropArray ary, System.IAsyncResult result) {
            return base.Channel.EndgetResourcePrintOption(ref ary, result);
        }
        
        /// <summary>
        /// Adapter called by InvokeAsync. It casts slot 0 of the argument array back to PropArray
        /// and copies it into a local, because a ref argument needs a variable rather than an array
        /// element.
        /// </summary>
        private System.IAsyncResult OnBegingetResourcePrintOption(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray ary = ((PropArray)(inValues[0]));
            return this.BegingetResourcePrintOption(ref ary, callback, asyncState);
        }
        
        /// <summary>
        /// Completion adapter that turns the End call's ref output and return value into an object
        /// array. That array becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndgetResourcePrintOption(System.IAsyncResult result) {
            // The local must be definitely assigned before C# lets it be passed by ref.
            // GetDefaultValueForInitialization supplies that placeholder, and the End call then
            // overwrites it.
            PropArray ary = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetResourcePrintOption(ref ary, result);
            // The order is the ref output first and the ServiceResult last.
            // getResourcePrintOptionCompletedEventArgs receives this array unchanged through
            // e.Results, so any reordering here must be matched there.
            return new object[] {
                    ary,
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context that InvokeAsync captured when the call started. If
        /// nothing is subscribed to the event, the result, including any error, is silently
        /// dropped.
        /// </summary>
        private void OngetResourcePrintOptionCompleted(object state) {
            if ((this.getResourcePrintOptionCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // call. It carries the result array, any exception, the cancelled flag and the
                // caller's userState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getResourcePrintOptionCompleted(this, new getResourcePrintOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null userState. The completion event then cannot
        /// distinguish this call from other calls that were started the same way.
        /// </summary>
        public void getResourcePrintOptionAsync(PropArray ary) {
            this.getResourcePrintOptionAsync(ary, null);
        }
        
        /// <summary>
        /// The ary value is captured when the call is issued. The caller's own variable is not
        /// updated; the server's version arrives only in the completion event args.
        /// </summary>
        public void getResourcePrintOptionAsync(PropArray ary, object userState) {
            if ((this.onBegingetResourcePrintOptionDelegate == null)) {
                this.onBegingetResourcePrintOptionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetResourcePrintOption);
            }
            if ((this.onEndgetResourcePrintOptionDelegate == null)) {
                this.onEndgetResourcePrintOptionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetResourcePrintOption);
            }
            if ((this.ongetResourcePrintOptionCompletedDelegate == null)) {
                this.ongetResourcePrintOptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetResourcePrintOptionCompleted);
            }
            // The array holds only ary, which OnBegingetResourcePrintOption reads back from index
            // 0.
            base.InvokeAsync(this.onBegingetResourcePrintOptionDelegate, new object[] {
                        ary}, this.onEndgetResourcePrintOptionDelegate, this.ongetResourcePrintOptionCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous query for one job. jobId goes out by value, and props is assigned only from
        /// the service's reply.
        /// </summary>
        public ServiceResult getInkEstimationJobInfo(out PropDict props, uint jobId) {
            return base.Channel.getInkEstimationJobInfo(out props, jobId);
        }

        /// <summary>
        /// Begin half of the job-info query. Only jobId is sent; the out dictionary is produced by
        /// EndgetInkEstimationJobInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationJobInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkEstimationJobInfo(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetInkEstimationJobInfo(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetInkEstimationJobInfo(out props, result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as uint. This succeeds because getInkEstimationJobInfoAsync boxes a uint.
        /// Boxing an int into that slot instead would make the unbox throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetInkEstimationJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetInkEstimationJobInfo(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Same result layout as the other PropDict operations: element 0 is the out dictionary and
        /// element 1 is the ServiceResult.
        /// </summary>
        private object[] OnEndgetInkEstimationJobInfo(System.IAsyncResult result) {
            // For an out parameter this starting value is never read, because the End call must
            // assign props before returning.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetInkEstimationJobInfo(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Adapts ClientBase's generic completion state to the job-info completed event. The event
        /// is raised only when at least one handler is attached.
        /// </summary>
        private void OngetInkEstimationJobInfoCompleted(object state) {
            if ((this.getInkEstimationJobInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInkEstimationJobInfoCompleted(this, new getInkEstimationJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; it delegates to the two-argument form with null.
        /// </summary>
        public void getInkEstimationJobInfoAsync(uint jobId) {
            this.getInkEstimationJobInfoAsync(jobId, null);
        }
        
        /// <summary>
        /// Issues the job-info query in the background. Results and errors arrive only through
        /// getInkEstimationJobInfoCompleted.
        /// </summary>
        public void getInkEstimationJobInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetInkEstimationJobInfoDelegate == null)) {
                this.onBegingetInkEstimationJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkEstimationJobInfo);
            }
            if ((this.onEndgetInkEstimationJobInfoDelegate == null)) {
                this.onEndgetInkEstimationJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkEstimationJobInfo);
            }
            if ((this.ongetInkEstimationJobInfoCompletedDelegate == null)) {
                this.ongetInkEstimationJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationJobInfoCompleted);
            }
            // jobId is boxed here and unboxed again in OnBegingetInkEstimationJobInfo.
            base.InvokeAsync(this.onBegingetInkEstimationJobInfoDelegate, new object[] {
                        jobId}, this.onEndgetInkEstimationJobInfoDelegate, this.ongetInkEstimationJobInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous request that sends props to the service and replaces the caller's dictionary
        /// with the one the service returns.
        /// </summary>
        public ServiceResult collectJobInkEstimation(ref PropDict props) {
            return base.Channel.collectJobInkEstimation(ref props);
        }

        /// <summary>
        /// The props sent here are the request. The returned dictionary is obtained only by calling
        /// EndcollectJobInkEstimation with the IAsyncResult from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectJobInkEstimation(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcollectJobInkEstimation(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcollectJobInkEstimation(ref props, result);
        }
        
        /// <summary>
        /// Copies the boxed PropDict from index 0 into a local so it can be passed by ref to the
        /// Begin method.
        /// </summary>
        private System.IAsyncResult OnBegincollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincollectJobInkEstimation(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// The placeholder props is replaced by the service's returned dictionary, which then sits
        /// in slot 0 of the results with the ServiceResult in slot 1.
        /// </summary>
        private object[] OnEndcollectJobInkEstimation(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcollectJobInkEstimation(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Raises collectJobInkEstimationCompleted with the packed results. When no handler is
        /// attached, this callback does nothing.
        /// </summary>
        private void OncollectJobInkEstimationCompleted(object state) {
            if ((this.collectJobInkEstimationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectJobInkEstimationCompleted(this, new collectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void collectJobInkEstimationAsync(PropDict props) {
            this.collectJobInkEstimationAsync(props, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's three delegates, then queues the call through
        /// InvokeAsync.
        /// </summary>
        public void collectJobInkEstimationAsync(PropDict props, object userState) {
            if ((this.onBegincollectJobInkEstimationDelegate == null)) {
                this.onBegincollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectJobInkEstimation);
            }
            if ((this.onEndcollectJobInkEstimationDelegate == null)) {
                this.onEndcollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectJobInkEstimation);
            }
            if ((this.oncollectJobInkEstimationCompletedDelegate == null)) {
                this.oncollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectJobInkEstimationCompleted);
            }
            // Only props is passed as input; the updated dictionary comes back through the
            // completion event.
            base.InvokeAsync(this.onBegincollectJobInkEstimationDelegate, new object[] {
                        props}, this.onEndcollectJobInkEstimationDelegate, this.oncollectJobInkEstimationCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call whose ref dictionary is both the request sent to the service and the reply
        /// assigned back.
        /// </summary>
        public ServiceResult cancelCollectJobInkEstimation(ref PropDict props) {
            return base.Channel.cancelCollectJobInkEstimation(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCollectJobInkEstimation(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelCollectJobInkEstimation(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcancelCollectJobInkEstimation(ref props, result);
        }
        
        /// <summary>
        /// Takes the dictionary packed by cancelCollectJobInkEstimationAsync from index 0 and
        /// starts the channel call with it.
        /// </summary>
        private System.IAsyncResult OnBegincancelCollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincancelCollectJobInkEstimation(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the completion result array, with the returned dictionary first and the
        /// ServiceResult second.
        /// </summary>
        private object[] OnEndcancelCollectJobInkEstimation(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelCollectJobInkEstimation(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Forwards ClientBase's completion state as
        /// cancelCollectJobInkEstimationCompletedEventArgs when a subscriber exists.
        /// </summary>
        private void OncancelCollectJobInkEstimationCompleted(object state) {
            if ((this.cancelCollectJobInkEstimationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCollectJobInkEstimationCompleted(this, new cancelCollectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelCollectJobInkEstimationAsync(PropDict props) {
            this.cancelCollectJobInkEstimationAsync(props, null);
        }
        
        /// <summary>
        /// Same delegate caching as the other XAsync methods: the begin, end and completion
        /// delegates are built only while their fields are null.
        /// </summary>
        public void cancelCollectJobInkEstimationAsync(PropDict props, object userState) {
            if ((this.onBegincancelCollectJobInkEstimationDelegate == null)) {
                this.onBegincancelCollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCollectJobInkEstimation);
            }
            if ((this.onEndcancelCollectJobInkEstimationDelegate == null)) {
                this.onEndcancelCollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCollectJobInkEstimation);
            }
            if ((this.oncancelCollectJobInkEstimationCompletedDelegate == null)) {
                this.oncancelCollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCollectJobInkEstimationCompleted);
            }
            base.InvokeAsync(this.onBegincancelCollectJobInkEstimationDelegate, new object[] {
                        props}, this.onEndcancelCollectJobInkEstimationDelegate, this.oncancelCollectJobInkEstimationCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous pass-through; props goes to the service by ref and holds the reply
        /// afterwards.
        /// </summary>
        public ServiceResult removeCollectJobInkEstimationImage(ref PropDict props) {
            return base.Channel.removeCollectJobInkEstimationImage(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveCollectJobInkEstimationImage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveCollectJobInkEstimationImage(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveCollectJobInkEstimationImage(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndremoveCollectJobInkEstimationImage(ref props, result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It recovers the PropDict argument from the boxed array
        /// and starts the asynchronous channel call.
        /// </summary>
        private System.IAsyncResult OnBeginremoveCollectJobInkEstimationImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginremoveCollectJobInkEstimationImage(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It places the returned dictionary and the ServiceResult into the array
        /// delivered as e.Results.
        /// </summary>
        private object[] OnEndremoveCollectJobInkEstimationImage(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndremoveCollectJobInkEstimationImage(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OnremoveCollectJobInkEstimationImageCompleted(object state) {
            if ((this.removeCollectJobInkEstimationImageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeCollectJobInkEstimationImageCompleted(this, new removeCollectJobInkEstimationImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeCollectJobInkEstimationImageAsync(PropDict props) {
            this.removeCollectJobInkEstimationImageAsync(props, null);
        }
        
        /// <summary>
        /// Starts the image-removal call in the background, reusing the delegate fields once they
        /// exist.
        /// </summary>
        public void removeCollectJobInkEstimationImageAsync(PropDict props, object userState) {
            if ((this.onBeginremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onBeginremoveCollectJobInkEstimationImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveCollectJobInkEstimationImage);
            }
            if ((this.onEndremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onEndremoveCollectJobInkEstimationImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveCollectJobInkEstimationImage);
            }
            if ((this.onremoveCollectJobInkEstimationImageCompletedDelegate == null)) {
                this.onremoveCollectJobInkEstimationImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveCollectJobInkEstimationImageCompleted);
            }
            base.InvokeAsync(this.onBeginremoveCollectJobInkEstimationImageDelegate, new object[] {
                        props}, this.onEndremoveCollectJobInkEstimationImageDelegate, this.onremoveCollectJobInkEstimationImageCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous pass-through for the coverage-file call. The ref dictionary is overwritten
        /// with the service's reply.
        /// </summary>
        public ServiceResult saveJobInkEstimationCoverageFile(ref PropDict props) {
            return base.Channel.saveJobInkEstimationCoverageFile(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobInkEstimationCoverageFile(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveJobInkEstimationCoverageFile(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndsaveJobInkEstimationCoverageFile(ref props, result);
        }
        
        /// <summary>
        /// Reads the single PropDict input from index 0 and begins the channel call with it.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobInkEstimationCoverageFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveJobInkEstimationCoverageFile(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply dictionary followed by the ServiceResult for
        /// saveJobInkEstimationCoverageFileCompleted.
        /// </summary>
        private object[] OnEndsaveJobInkEstimationCoverageFile(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndsaveJobInkEstimationCoverageFile(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OnsaveJobInkEstimationCoverageFileCompleted(object state) {
            if ((this.saveJobInkEstimationCoverageFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobInkEstimationCoverageFileCompleted(this, new saveJobInkEstimationCoverageFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveJobInkEstimationCoverageFileAsync(PropDict props) {
            this.saveJobInkEstimationCoverageFileAsync(props, null);
        }
        
        /// <summary>
        /// Background form of the coverage-file call. Its result and any exception are reported
        /// only through the completed event.
        /// </summary>
        public void saveJobInkEstimationCoverageFileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onBeginsaveJobInkEstimationCoverageFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobInkEstimationCoverageFile);
            }
            if ((this.onEndsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onEndsaveJobInkEstimationCoverageFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobInkEstimationCoverageFile);
            }
            if ((this.onsaveJobInkEstimationCoverageFileCompletedDelegate == null)) {
                this.onsaveJobInkEstimationCoverageFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobInkEstimationCoverageFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveJobInkEstimationCoverageFileDelegate, new object[] {
                        props}, this.onEndsaveJobInkEstimationCoverageFileDelegate, this.onsaveJobInkEstimationCoverageFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes no input; the setting dictionary is returned only through the out parameter, with
        /// the ServiceResult as the return value.
        /// </summary>
        public ServiceResult getJobListDragDropSetting(out PropDict props) {
            return base.Channel.getJobListDragDropSetting(out props);
        }

        /// <summary>
        /// Begin half with no service arguments, just the callback and state used by the
        /// asynchronous pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobListDragDropSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobListDragDropSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetJobListDragDropSetting(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetJobListDragDropSetting(out props, result);
        }
        
        /// <summary>
        /// inValues is ignored here. getJobListDragDropSettingAsync passes null for the argument
        /// array, so indexing it would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetJobListDragDropSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobListDragDropSetting(callback, asyncState);
        }
        
        /// <summary>
        /// Even with no inputs the result layout matches the others: the out dictionary first, then
        /// the ServiceResult.
        /// </summary>
        private object[] OnEndgetJobListDragDropSetting(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetJobListDragDropSetting(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetJobListDragDropSettingCompleted(object state) {
            if ((this.getJobListDragDropSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobListDragDropSettingCompleted(this, new getJobListDragDropSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless overload that forwards null as the user state.
        /// </summary>
        public void getJobListDragDropSettingAsync() {
            this.getJobListDragDropSettingAsync(null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, like every XAsync method here.
        /// </summary>
        public void getJobListDragDropSettingAsync(object userState) {
            if ((this.onBegingetJobListDragDropSettingDelegate == null)) {
                this.onBegingetJobListDragDropSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobListDragDropSetting);
            }
            if ((this.onEndgetJobListDragDropSettingDelegate == null)) {
                this.onEndgetJobListDragDropSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobListDragDropSetting);
            }
            if ((this.ongetJobListDragDropSettingCompletedDelegate == null)) {
                this.ongetJobListDragDropSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListDragDropSettingCompleted);
            }
            // null stands in for the argument array because this operation sends nothing;
            // OnBegingetJobListDragDropSetting never reads it.
            base.InvokeAsync(this.onBegingetJobListDragDropSettingDelegate, null, this.onEndgetJobListDragDropSettingDelegate, this.ongetJobListDragDropSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// The return value is the resource dictionary itself, while the success flag and detail
        /// code come back as out values. This is the reverse of the ServiceResult-returning
        /// operations above.
        /// </summary>
        public PropDict GetDefaultPrinterResourceList(out bool bResult, out int nDetail, uint iotid, int type) {
            return base.Channel.GetDefaultPrinterResourceList(out bResult, out nDetail, iotid, type);
        }

        /// <summary>
        /// Only iotid and type are sent; bResult and nDetail appear only when
        /// EndGetDefaultPrinterResourceList is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultPrinterResourceList(uint iotid, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultPrinterResourceList(iotid, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetDefaultPrinterResourceList(out bool bResult, out int nDetail, System.IAsyncResult result) {
            return base.Channel.EndGetDefaultPrinterResourceList(out bResult, out nDetail, result);
        }
        
        /// <summary>
        /// The two boxed inputs are unboxed by position. Index 0 must hold a uint and index 1 an
        /// int, exactly as GetDefaultPrinterResourceListAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotid = ((uint)(inValues[0]));
            int type = ((int)(inValues[1]));
            return this.BeginGetDefaultPrinterResourceList(iotid, type, callback, asyncState);
        }
        
        /// <summary>
        /// Both out locals get placeholder defaults; EndGetDefaultPrinterResourceList assigns their
        /// real values.
        /// </summary>
        private object[] OnEndGetDefaultPrinterResourceList(System.IAsyncResult result) {
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndGetDefaultPrinterResourceList(out bResult, out nDetail, result);
            // Three-element result in the order bResult, nDetail, then the PropDict return value.
            // For example, a reply of true, 0 and a dictionary D arrives as Results {true, 0, D}.
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDefaultPrinterResourceListCompleted with the three-element result array, or
        /// does nothing if no handler is attached.
        /// </summary>
        private void OnGetDefaultPrinterResourceListCompleted(object state) {
            if ((this.GetDefaultPrinterResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDefaultPrinterResourceListCompleted(this, new GetDefaultPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-user-state overload of the asynchronous resource-list query.
        /// </summary>
        public void GetDefaultPrinterResourceListAsync(uint iotid, int type) {
            this.GetDefaultPrinterResourceListAsync(iotid, type, null);
        }
        
        /// <summary>
        /// Lazily builds the delegates for this operation, then queues the call with its two
        /// inputs.
        /// </summary>
        public void GetDefaultPrinterResourceListAsync(uint iotid, int type, object userState) {
            if ((this.onBeginGetDefaultPrinterResourceListDelegate == null)) {
                this.onBeginGetDefaultPrinterResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetDefaultPrinterResourceList);
            }
            if ((this.onEndGetDefaultPrinterResourceListDelegate == null)) {
                this.onEndGetDefaultPrinterResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetDefaultPrinterResourceList);
            }
            if ((this.onGetDefaultPrinterResourceListCompletedDelegate == null)) {
                this.onGetDefaultPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultPrinterResourceListCompleted);
            }
            // The order iotid then type must match the indexes read in
            // OnBeginGetDefaultPrinterResourceList.
            base.InvokeAsync(this.onBeginGetDefaultPrinterResourceListDelegate, new object[] {
                        iotid,
                        type}, this.onEndGetDefaultPrinterResourceListDelegate, this.onGetDefaultPrinterResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that sends the wrapped request object unchanged
        /// through the channel. It can be reached only through a PrintServicePortType reference, so
        /// it stays hidden from ordinary callers of the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse PrintServicePortType.GetPrinterResourceList(GetPrinterResourceListRequest request) {
            return base.Channel.GetPrinterResourceList(request);
        }
        
        /// <summary>
        /// Public unwrapped form. It copies the three loose arguments into a
        /// GetPrinterResourceListRequest, calls the wrapped operation, then splits the response
        /// into the status out value and the returned PropArray.
        /// </summary>
        public PropArray GetPrinterResourceList(uint iotid, int type, string rscSetName, out ResourceResult status) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.iotid = iotid;
            inValue.type = type;
            inValue.rscSetName = rscSetName;
            // The cast to PrintServicePortType is needed to reach the explicit implementation
            // above. Without it, the call would resolve only against the public overloads, none of
            // which takes a request object.
            GetPrinterResourceListResponse retVal = ((PrintServicePortType)(this)).GetPrinterResourceList(inValue);
            // status is read from the response wrapper before returning, so the caller gets both
            // parts of a single reply.
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Explicit Begin member for the wrapped request; the public Begin overload below calls it
        /// through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request wrapper from loose arguments and starts the wrapped asynchronous
        /// call. The response is unwrapped later by EndGetPrinterResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterResourceList(uint iotid, int type, string rscSetName, System.AsyncCallback callback, object asyncState) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.iotid = iotid;
            inValue.type = type;
            inValue.rscSetName = rscSetName;
            // Casting to the interface routes this to the explicit Begin member, which forwards
            // the request to the channel.
            return ((PrintServicePortType)(this)).BeginGetPrinterResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole response wrapper from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse PrintServicePortType.EndGetPrinterResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterResourceList(result);
        }
        
        /// <summary>
        /// Finishes the wrapped call and unpacks the response. status receives the ResourceResult,
        /// and resInfo is the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetPrinterResourceList(System.IAsyncResult result, out ResourceResult status) {
            GetPrinterResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetPrinterResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Unboxes three positional inputs: a uint, an int and a string. The string cast also
        /// accepts null, so a null rscSetName passes through.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotid = ((uint)(inValues[0]));
            int type = ((int)(inValues[1]));
            // A null rscSetName passes through this cast unchanged and is placed in the request
            // wrapper as is.
            string rscSetName = ((string)(inValues[2]));
            return this.BeginGetPrinterResourceList(iotid, type, rscSetName, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the completion array from the unwrapped response.
        /// </summary>
        private object[] OnEndGetPrinterResourceList(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndGetPrinterResourceList(result, out status);
            // The status comes first and the PropArray last.
            // GetPrinterResourceListCompletedEventArgs receives this order through e.Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrinterResourceListCompleted only when a handler is attached; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnGetPrinterResourceListCompleted(object state) {
            if ((this.GetPrinterResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterResourceListCompleted(this, new GetPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with null user state.
        /// </summary>
        public void GetPrinterResourceListAsync(uint iotid, int type, string rscSetName) {
            this.GetPrinterResourceListAsync(iotid, type, rscSetName, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use and queues the call with its three
        /// inputs.
        /// </summary>
        public void GetPrinterResourceListAsync(uint iotid, int type, string rscSetName, object userState) {
            if ((this.onBeginGetPrinterResourceListDelegate == null)) {
                this.onBeginGetPrinterResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetPrinterResourceList);
            }
            if ((this.onEndGetPrinterResourceListDelegate == null)) {
                this.onEndGetPrinterResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetPrinterResourceList);
            }
            if ((this.onGetPrinterResourceListCompletedDelegate == null)) {
                this.onGetPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterResourceListCompleted);
            }
            // The order iotid, type, rscSetName matches the indexes used in
            // OnBeginGetPrinterResourceList.
            base.InvokeAsync(this.onBeginGetPrinterResourceListDelegate, new object[] {
                        iotid,
                        type,
                        rscSetName}, this.onEndGetPrinterResourceListDelegate, this.onGetPrinterResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface form of the Stk resource-list call, which sends the request wrapper
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkResourceListResponse PrintServicePortType.GetStkResourceList(GetStkResourceListRequest request) {
            return base.Channel.GetStkResourceList(request);
        }
        
        /// <summary>
        /// Public unwrapped form. It fills a GetStkResourceListRequest from type and select, calls
        /// the explicit member, then returns resInfo and hands back the ServiceResult through
        /// status.
        /// </summary>
        public PropArray GetStkResourceList(uint type, string select, out ServiceResult status) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            // The interface cast selects the explicit wrapped member rather than this public
            // overload.
            GetStkResourceListResponse retVal = ((PrintServicePortType)(this)).GetStkResourceList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Explicit Begin member that forwards the Stk request wrapper to the channel's
        /// asynchronous start.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps type and select into a request object and starts the asynchronous call through the
        /// explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkResourceList(uint type, string select, System.AsyncCallback callback, object asyncState) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            // Casting to the interface is what reaches the explicit BeginGetStkResourceList. A
            // direct call would bind to this overload's own signature instead.
            return ((PrintServicePortType)(this)).BeginGetStkResourceList(inValue, callback, asyncState);
        }
    }
}
