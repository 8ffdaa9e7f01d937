namespace TalviTec.PPSP.PrintService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Starts a job deletion without blocking. The job id is boxed as the only element of the
        /// argument array, so the begin handler it is paired with has to read index 0 as a UInt32.
        /// userState comes back unchanged on the completion event, which lets a caller tell
        /// overlapping deletions apart.
        /// </summary>
        public void deletePrintJobAsync(System.UInt32 jobId, object userState)
        {
            // The delegate fields stay null until the first asynchronous call. Each check builds
            // its delegate once, and later calls reuse the same instance instead of allocating a
            // new one.
            if ((this.onBegindeletePrintJobDelegate == null))
            {
                this.onBegindeletePrintJobDelegate = new BeginOperationDelegate(this.OnBegindeletePrintJob);
            }
            if ((this.onEnddeletePrintJobDelegate == null))
            {
                this.onEnddeletePrintJobDelegate = new EndOperationDelegate(this.OnEnddeletePrintJob);
            }
            if ((this.ondeletePrintJobCompletedDelegate == null))
            {
                this.ondeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeletePrintJobCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and calls the end delegate when
            // the reply arrives. It then posts the completed delegate through the synchronization
            // context that was current at this call, so in a UI application the handler runs on
            // the UI thread.
            base.InvokeAsync(this.onBegindeletePrintJobDelegate, new object[] {
                        jobId}, this.onEnddeletePrintJobDelegate, this.ondeletePrintJobCompletedDelegate, userState);
        }


        /// <summary>
        /// Blocks until the service replies. The dictionary arrives through the out parameter and
        /// the service status is the return value.
        /// </summary>
        public ServiceResult getThumbnailEditPropData(
            out PropDict thumbnailEditDict,
            uint inJobId,
            uint inCepId)
        {
            return Channel.getThumbnailEditPropData(out thumbnailEditDict, inJobId, inCepId);
        }

        /// <summary>
        /// Advanced hides this Begin/End pair from IntelliSense by default, which steers callers to
        /// the event-based method. Begin only sends the request; the IAsyncResult it returns must
        /// later be handed to EndgetThumbnailEditPropData to obtain the data.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetThumbnailEditPropData(
            uint inJobId,
            uint inCepId,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegingetThumbnailEditPropData(inJobId, inCepId, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BegingetThumbnailEditPropData on this client and fills the
        /// dictionary from the reply. A communication failure or fault is thrown here rather than
        /// at Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetThumbnailEditPropData(
            out PropDict thumbnailEditDict,
            System.IAsyncResult result)
        {
            return Channel.EndgetThumbnailEditPropData(
                out thumbnailEditDict,
                result);
        }

        /// <summary>
        /// Begin handler for the event-based path. InvokeAsync passes the array built by
        /// getThumbnailEditPropDataAsync, where index 0 holds the job id and index 1 the cep id.
        /// </summary>
        private System.IAsyncResult OnBegingetThumbnailEditPropData(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // Unboxing only succeeds for the exact boxed type. These casts work because the
            // ...Async method boxes uint values; an int in the array, or a different order, throws
            // InvalidCastException.
            uint inJobId = ((uint)(inValues[0]));
            uint inCepId = ((uint)(inValues[1]));
            return this.BegingetThumbnailEditPropData(inJobId, inCepId, callback, asyncState);
        }

        /// <summary>
        /// End handler for the event-based path. The array it returns becomes the Results of the
        /// completed event args.
        /// </summary>
        private object[] OnEndgetThumbnailEditPropData(System.IAsyncResult result)
        {
            // Starts as the default value; End then assigns the dictionary from the reply.
            PropDict thumbnailEditDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal =
                this.EndgetThumbnailEditPropData(out thumbnailEditDict, result);
            // The dictionary goes at index 0 and the ServiceResult at index 1. The event args
            // receive this array unchanged, so reordering it shifts what each position of Results
            // holds.
            return new object[] {
            thumbnailEditDict,
            retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context once the call has finished, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetThumbnailEditPropDataCompleted(object state)
        {
            // When nothing is subscribed, the outcome, including any error, is dropped without
            // notice.
            if ((this.getThumbnailEditPropDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across with Results, so a handler can
                // check Error before reading the data.
                this.getThumbnailEditPropDataCompleted(this, new getThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; the completed event will carry null as UserState.
        /// </summary>
        public void getThumbnailEditPropDataAsync(uint inJobId, uint inCepId)
        {
            this.getThumbnailEditPropDataAsync(inJobId, inCepId, null);
        }

        public void getThumbnailEditPropDataAsync(uint inJobId, uint inCepId, object userState)
        {
            // The begin, end and completed delegates for this operation are created only on the
            // first call, then kept in their fields.
            if ((this.onBegingetThumbnailEditPropDataDelegate == null))
            {
                this.onBegingetThumbnailEditPropDataDelegate = new BeginOperationDelegate(this.OnBegingetThumbnailEditPropData);
            }
            if ((this.onEndgetThumbnailEditPropDataDelegate == null))
            {
                this.onEndgetThumbnailEditPropDataDelegate = new EndOperationDelegate(this.OnEndgetThumbnailEditPropData);
            }
            if ((this.ongetThumbnailEditPropDataCompletedDelegate == null))
            {
                this.ongetThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetThumbnailEditPropDataCompleted);
            }
            // Example: getThumbnailEditPropDataAsync(42, 3, token) boxes {42u, 3u}.
            // OnBegingetThumbnailEditPropData reads 42 as inJobId and 3 as inCepId, and the
            // completed event later carries token as UserState.
            base.InvokeAsync(this.onBegingetThumbnailEditPropDataDelegate, new object[] {
                        inJobId,
                        inCepId}, this.onEndgetThumbnailEditPropDataDelegate, this.ongetThumbnailEditPropDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking save of the property dictionary for one job and cep id. Only a ServiceResult
        /// comes back; the dictionary is not sent back to the caller. clientID is a signed int
        /// while both ids are uint.
        /// </summary>
        public ServiceResult saveThumbnailEditPropData(
            int clientID,
            uint jobId,
            uint inCepId,
            PropDict props)
        {
            return Channel.saveThumbnailEditPropData(clientID, jobId, inCepId, props);
        }

        /// <summary>
        /// Sends the save request and returns at once. The status is obtained only by passing the
        /// returned IAsyncResult to EndsaveThumbnailEditPropData.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveThumbnailEditPropData(
            int clientID,
            uint jobId,
            uint inCepId,
            PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BeginsaveThumbnailEditPropData(
                clientID,
                jobId,
                inCepId,
                props,
                callback,
                asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a save started with BeginsaveThumbnailEditPropData; any
        /// failure of the call is raised here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveThumbnailEditPropData(System.IAsyncResult result)
        {
            return Channel.EndsaveThumbnailEditPropData(result);
        }
        
        /// <summary>
        /// Unpacks the four arguments in the order saveThumbnailEditPropDataAsync boxed them.
        /// </summary>
        private System.IAsyncResult OnBeginsaveThumbnailEditPropData(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // Example: saveThumbnailEditPropDataAsync(7, 42, 3, props) boxes {7, 42u, 3u, props}.
            // This reads 7 as an int, 42 and 3 as uint, and props as the dictionary. Each cast
            // must match the boxed type exactly, so clientID has to stay int here and in the
            // array.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint inCepId = ((uint)(inValues[2]));
            PropDict props = ((PropDict)(inValues[3]));
            return this.BeginsaveThumbnailEditPropData(
                clientID,
                jobId,
                inCepId,
                props,
                callback,
                asyncState);
        }

        /// <summary>
        /// The save returns only a status, so the result array has a single element.
        /// </summary>
        private object[] OnEndsaveThumbnailEditPropData(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndsaveThumbnailEditPropData(result);
            // The ServiceResult sits at index 0 of Results, the only entry.
            return new object[] { retVal };
        }

        private void OnsaveThumbnailEditPropDataCompleted(object state)
        {
            // Without subscribers, the save outcome and any error are discarded.
            if ((this.saveThumbnailEditPropDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveThumbnailEditPropDataCompleted(this, new saveThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveThumbnailEditPropDataAsync(
            int clientID,
            uint jobId,
            uint inCepId,
            PropDict props)
        {
            // Forwards with null user state.
            this.saveThumbnailEditPropDataAsync(clientID, jobId, inCepId, props, null);
        }

        public void saveThumbnailEditPropDataAsync(
            int clientID,
            uint jobId,
            uint inCepId,
            PropDict props,
            object userState)
        {
            // The delegates for the save are built once, on the first asynchronous save.
            if ((this.onBeginsaveThumbnailEditPropDataDelegate == null))
            {
                this.onBeginsaveThumbnailEditPropDataDelegate = new BeginOperationDelegate(this.OnBeginsaveThumbnailEditPropData);
            }
            if ((this.onEndsaveThumbnailEditPropDataDelegate == null))
            {
                this.onEndsaveThumbnailEditPropDataDelegate = new EndOperationDelegate(this.OnEndsaveThumbnailEditPropData);
            }
            if ((this.onsaveThumbnailEditPropDataCompletedDelegate == null))
            {
                this.onsaveThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveThumbnailEditPropDataCompleted);
            }
            // The order clientID, jobId, inCepId, props must match the indices read in
            // OnBeginsaveThumbnailEditPropData.
            base.InvokeAsync(this.onBeginsaveThumbnailEditPropDataDelegate, new object[] {
                        clientID,
                        jobId,
                        inCepId,
                        props}, this.onEndsaveThumbnailEditPropDataDelegate, this.onsaveThumbnailEditPropDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no inputs; the dictionary comes back through the out parameter and
        /// the status as the return value.
        /// </summary>
        public ServiceResult getBlankSheetInsertAndEditData(out PropDict blankSheetInsertAndEditDict)
        {
            return Channel.getBlankSheetInsertAndEditData(out blankSheetInsertAndEditDict);
        }

        /// <summary>
        /// Begins the parameterless request; the dictionary is only available from
        /// EndgetBlankSheetInsertAndEditData.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBlankSheetInsertAndEditData(
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegingetBlankSheetInsertAndEditData(callback, asyncState);
        }

        /// <summary>
        /// Finishes the blank-sheet request, filling the out dictionary and returning the status;
        /// call failures surface here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetBlankSheetInsertAndEditData(
            out PropDict blankSheetInsertAndEditDict,
            System.IAsyncResult result)
        {
            return Channel.EndgetBlankSheetInsertAndEditData(
                out blankSheetInsertAndEditDict,
                result);
        }

        /// <summary>
        /// inValues is ignored because the operation takes no arguments; the matching ...Async
        /// method passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetBlankSheetInsertAndEditData(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            return this.BegingetBlankSheetInsertAndEditData(callback, asyncState);
        }

        private object[] OnEndgetBlankSheetInsertAndEditData(System.IAsyncResult result)
        {
            // Default placeholder that End replaces with the dictionary from the reply.
            PropDict blankSheetInsertAndEditDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal =
                this.EndgetBlankSheetInsertAndEditData(
                    out blankSheetInsertAndEditDict,
                    result);
            // Same layout as the thumbnail edit data: dictionary at index 0, ServiceResult at
            // index 1.
            return new object[] {
            blankSheetInsertAndEditDict,
            retVal};
        }

        private void OngetBlankSheetInsertAndEditDataCompleted(object state)
        {
            // The event is raised only when a handler is attached.
            if ((this.getBlankSheetInsertAndEditDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBlankSheetInsertAndEditDataCompleted(this, new getBlankSheetInsertAndEditDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getBlankSheetInsertAndEditDataAsync()
        {
            // No user state; UserState on the event will be null.
            this.getBlankSheetInsertAndEditDataAsync(null);
        }

        public void getBlankSheetInsertAndEditDataAsync(object userState)
        {
            if ((this.onBegingetBlankSheetInsertAndEditDataDelegate == null))
            {
                this.onBegingetBlankSheetInsertAndEditDataDelegate = new BeginOperationDelegate(this.OnBegingetBlankSheetInsertAndEditData);
            }
            if ((this.onEndgetBlankSheetInsertAndEditDataDelegate == null))
            {
                this.onEndgetBlankSheetInsertAndEditDataDelegate = new EndOperationDelegate(this.OnEndgetBlankSheetInsertAndEditData);
            }
            if ((this.ongetBlankSheetInsertAndEditDataCompletedDelegate == null))
            {
                this.ongetBlankSheetInsertAndEditDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBlankSheetInsertAndEditDataCompleted);
            }
            // Passes null instead of an argument array, which is safe only because
            // OnBegingetBlankSheetInsertAndEditData never reads inValues.
            base.InvokeAsync(this.onBegingetBlankSheetInsertAndEditDataDelegate, null, this.onEndgetBlankSheetInsertAndEditDataDelegate, this.ongetBlankSheetInsertAndEditDataCompletedDelegate, userState);
        }

        /// <summary>
        /// The dictionary goes both ways: props is sent as the request, and on return it holds the
        /// dictionary from the reply, together with the returned status.
        /// </summary>
        public ServiceResult createThumbnailImage(ref PropDict props)
        {
            return Channel.createThumbnailImage(ref props);
        }

        /// <summary>
        /// props is passed by ref to match the service contract, but the updated dictionary comes
        /// from EndcreateThumbnailImage, not from this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateThumbnailImage(
            ref PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegincreateThumbnailImage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Writes the reply's dictionary into props and returns the status; call failures are
        /// thrown here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndcreateThumbnailImage(
            ref PropDict props,
            System.IAsyncResult result)
        {
            return Channel.EndcreateThumbnailImage(ref props, result);
        }

        private System.IAsyncResult OnBegincreateThumbnailImage(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // A local copy of the caller's dictionary. Any change Begin makes through ref stays in
            // this local and is lost; the event-based path gets the updated dictionary from
            // OnEndcreateThumbnailImage instead.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincreateThumbnailImage(ref props, callback, asyncState);
        }

        private object[] OnEndcreateThumbnailImage(System.IAsyncResult result)
        {
            // A ref argument has to be assigned before the call, so it starts as the default and
            // End overwrites it with the reply's dictionary.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcreateThumbnailImage(ref props, result);
            // The updated dictionary goes at index 0 and the ServiceResult at index 1 of the
            // completion Results.
            return new object[] {
            props,
            retVal};
        }

        private void OncreateThumbnailImageCompleted(object state)
        {
            // Only raised when a handler is attached; otherwise the created result is discarded.
            if ((this.createThumbnailImageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createThumbnailImageCompleted(this, new createThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void createThumbnailImageAsync(PropDict props)
        {
            // No user state; the completion event's UserState will be null.
            this.createThumbnailImageAsync(props, null);
        }

        public void createThumbnailImageAsync(PropDict props, object userState)
        {
            // The three create delegates are built once and reused by later create calls.
            if ((this.onBegincreateThumbnailImageDelegate == null))
            {
                this.onBegincreateThumbnailImageDelegate = new BeginOperationDelegate(this.OnBegincreateThumbnailImage);
            }
            if ((this.onEndcreateThumbnailImageDelegate == null))
            {
                this.onEndcreateThumbnailImageDelegate = new EndOperationDelegate(this.OnEndcreateThumbnailImage);
            }
            if ((this.oncreateThumbnailImageCompletedDelegate == null))
            {
                this.oncreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateThumbnailImageCompleted);
            }
            // The caller's dictionary is the only argument and sits at index 0, the index
            // OnBegincreateThumbnailImage reads.
            base.InvokeAsync(this.onBegincreateThumbnailImageDelegate, new object[] {
                        props}, this.onEndcreateThumbnailImageDelegate, this.oncreateThumbnailImageCompletedDelegate, userState);
        }

        /// <summary>
        /// Same request/reply shape as createThumbnailImage: props is sent and replaced by the
        /// reply's dictionary, and the status is returned.
        /// </summary>
        public ServiceResult cancelCreateThumbnailImage(ref PropDict props)
        {
            return Channel.cancelCreateThumbnailImage(ref props);
        }

        /// <summary>
        /// Begins the cancel request; the reply's dictionary is obtained only through
        /// EndcancelCreateThumbnailImage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateThumbnailImage(
            ref PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegincancelCreateThumbnailImage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Fills props from the cancel reply and returns its status; failures surface here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelCreateThumbnailImage(
            ref PropDict props,
            System.IAsyncResult result)
        {
            return Channel.EndcancelCreateThumbnailImage(ref props, result);
        }

        private System.IAsyncResult OnBegincancelCreateThumbnailImage(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // Index 0 holds the dictionary boxed by cancelCreateThumbnailImageAsync; the ref
            // result of Begin is not kept.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincancelCreateThumbnailImage(ref props, callback, asyncState);
        }

        private object[] OnEndcancelCreateThumbnailImage(System.IAsyncResult result)
        {
            // Starts as default; End writes the dictionary from the cancel reply into it.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelCreateThumbnailImage(ref props, result);
            // Dictionary at index 0, status at index 1, the same order as the create operation.
            return new object[] {
            props,
            retVal};
        }

        private void OncancelCreateThumbnailImageCompleted(object state)
        {
            // Without subscribers, the cancel outcome and any error are dropped.
            if ((this.cancelCreateThumbnailImageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCreateThumbnailImageCompleted(this, new cancelCreateThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void cancelCreateThumbnailImageAsync(PropDict props)
        {
            // No user state is attached to this cancel request.
            this.cancelCreateThumbnailImageAsync(props, null);
        }

        public void cancelCreateThumbnailImageAsync(PropDict props, object userState)
        {
            // The cancel delegates are built only once.
            if ((this.onBegincancelCreateThumbnailImageDelegate == null))
            {
                this.onBegincancelCreateThumbnailImageDelegate = new BeginOperationDelegate(this.OnBegincancelCreateThumbnailImage);
            }
            if ((this.onEndcancelCreateThumbnailImageDelegate == null))
            {
                this.onEndcancelCreateThumbnailImageDelegate = new EndOperationDelegate(this.OnEndcancelCreateThumbnailImage);
            }
            if ((this.oncancelCreateThumbnailImageCompletedDelegate == null))
            {
                this.oncancelCreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateThumbnailImageCompleted);
            }
            // The single dictionary argument is placed at index 0 for
            // OnBegincancelCreateThumbnailImage.
            base.InvokeAsync(this.onBegincancelCreateThumbnailImageDelegate, new object[] {
                        props}, this.onEndcancelCreateThumbnailImageDelegate, this.oncancelCreateThumbnailImageCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends props and receives the settings dictionary back in the same variable, with the
        /// status as the return value.
        /// </summary>
        public ServiceResult getCreateThumbnailImageSettings(ref PropDict props)
        {
            return Channel.getCreateThumbnailImageSettings(ref props);
        }

        /// <summary>
        /// Starts the settings request; the updated dictionary is available only from
        /// EndgetCreateThumbnailImageSettings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreateThumbnailImageSettings(
            ref PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegingetCreateThumbnailImageSettings(ref props, callback, asyncState);
        }

        /// <summary>
        /// Completes the settings request by writing the reply into props; faults and communication
        /// errors are raised here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetCreateThumbnailImageSettings(ref PropDict props, System.IAsyncResult result)
        {
            return Channel.EndgetCreateThumbnailImageSettings(ref props, result);
        }

        private System.IAsyncResult OnBegingetCreateThumbnailImageSettings(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // Reads the request dictionary from index 0. The copy Begin may update is dropped,
            // because the reply is taken in OnEndgetCreateThumbnailImageSettings.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCreateThumbnailImageSettings(ref props, callback, asyncState);
        }

        private object[] OnEndgetCreateThumbnailImageSettings(System.IAsyncResult result)
        {
            // Default placeholder that End replaces with the settings from the reply.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetCreateThumbnailImageSettings(ref props, result);
            // The settings dictionary is at index 0 and the status at index 1.
            return new object[] {
            props,
            retVal};
        }

        private void OngetCreateThumbnailImageSettingsCompleted(object state)
        {
            // The settings result is delivered only if a handler is attached.
            if ((this.getCreateThumbnailImageSettingsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCreateThumbnailImageSettingsCompleted(this, new getCreateThumbnailImageSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCreateThumbnailImageSettingsAsync(PropDict props)
        {
            // Passes null as user state.
            this.getCreateThumbnailImageSettingsAsync(props, null);
        }

        public void getCreateThumbnailImageSettingsAsync(PropDict props, object userState)
        {
            // The settings delegates are created on first use only.
            if ((this.onBegingetCreateThumbnailImageSettingsDelegate == null))
            {
                this.onBegingetCreateThumbnailImageSettingsDelegate = new BeginOperationDelegate(this.OnBegingetCreateThumbnailImageSettings);
            }
            if ((this.onEndgetCreateThumbnailImageSettingsDelegate == null))
            {
                this.onEndgetCreateThumbnailImageSettingsDelegate = new EndOperationDelegate(this.OnEndgetCreateThumbnailImageSettings);
            }
            if ((this.ongetCreateThumbnailImageSettingsCompletedDelegate == null))
            {
                this.ongetCreateThumbnailImageSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreateThumbnailImageSettingsCompleted);
            }
            // The request dictionary is the only element, at index 0.
            base.InvokeAsync(this.onBegingetCreateThumbnailImageSettingsDelegate, new object[] {
                        props}, this.onEndgetCreateThumbnailImageSettingsDelegate, this.ongetCreateThumbnailImageSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends props as the request and receives a dictionary back in the same variable, with the
        /// status as the return value.
        /// </summary>
        public ServiceResult getCreatedThumbnailImagePage(ref PropDict props)
        {
            return Channel.getCreatedThumbnailImagePage(ref props);
        }

        /// <summary>
        /// Begins the page request; the reply dictionary is read through
        /// EndgetCreatedThumbnailImagePage.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreatedThumbnailImagePage(
            ref PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegingetCreatedThumbnailImagePage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Fills props from the page reply and returns the status; call failures surface here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetCreatedThumbnailImagePage(
            ref PropDict props,
            System.IAsyncResult result)
        {
            return Channel.EndgetCreatedThumbnailImagePage(ref props, result);
        }

        private System.IAsyncResult OnBegingetCreatedThumbnailImagePage(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // Unboxes the dictionary from index 0; the ref copy updated by Begin is discarded.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCreatedThumbnailImagePage(ref props, callback, asyncState);
        }

        private object[] OnEndgetCreatedThumbnailImagePage(System.IAsyncResult result)
        {
            // Default placeholder that End overwrites with the page dictionary.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetCreatedThumbnailImagePage(ref props, result);
            // The page dictionary is at index 0 and the status at index 1 of Results.
            return new object[] {
            props,
            retVal};
        }

        private void OngetCreatedThumbnailImagePageCompleted(object state)
        {
            // No event is raised, and nothing is reported, when there are no subscribers.
            if ((this.getCreatedThumbnailImagePageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCreatedThumbnailImagePageCompleted(this, new getCreatedThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCreatedThumbnailImagePageAsync(PropDict props)
        {
            // Null user state.
            this.getCreatedThumbnailImagePageAsync(props, null);
        }

        public void getCreatedThumbnailImagePageAsync(PropDict props, object userState)
        {
            // The page delegates are built once per client instance.
            if ((this.onBegingetCreatedThumbnailImagePageDelegate == null))
            {
                this.onBegingetCreatedThumbnailImagePageDelegate = new BeginOperationDelegate(this.OnBegingetCreatedThumbnailImagePage);
            }
            if ((this.onEndgetCreatedThumbnailImagePageDelegate == null))
            {
                this.onEndgetCreatedThumbnailImagePageDelegate = new EndOperationDelegate(this.OnEndgetCreatedThumbnailImagePage);
            }
            if ((this.ongetCreatedThumbnailImagePageCompletedDelegate == null))
            {
                this.ongetCreatedThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreatedThumbnailImagePageCompleted);
            }
            // The argument array holds only the request dictionary.
            base.InvokeAsync(this.onBegingetCreatedThumbnailImagePageDelegate, new object[] {
                        props}, this.onEndgetCreatedThumbnailImagePageDelegate, this.ongetCreatedThumbnailImagePageCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends props and returns with the dictionary from the reply in props and the status as
        /// the return value.
        /// </summary>
        public ServiceResult getExistThumbnailImagePage(ref PropDict props)
        {
            return Channel.getExistThumbnailImagePage(ref props);
        }

        /// <summary>
        /// Starts the request; the reply dictionary is available only after
        /// EndgetExistThumbnailImagePage.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistThumbnailImagePage(
            ref PropDict props,
            System.AsyncCallback callback,
            object asyncState)
        {
            return Channel.BegingetExistThumbnailImagePage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Completes the request, writing the reply into props; faults surface here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ServiceResult EndgetExistThumbnailImagePage(
            ref PropDict props,
            System.IAsyncResult result)
        {
            return Channel.EndgetExistThumbnailImagePage(ref props, result);
        }

        private System.IAsyncResult OnBegingetExistThumbnailImagePage(
            object[] inValues,
            System.AsyncCallback callback,
            object asyncState)
        {
            // The request dictionary is read from index 0, and the local updated by Begin is not
            // used afterwards.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetExistThumbnailImagePage(ref props, callback, asyncState);
        }

        private object[] OnEndgetExistThumbnailImagePage(System.IAsyncResult result)
        {
            // Replaced by End with the dictionary from the reply.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetExistThumbnailImagePage(ref props, result);
            // The dictionary is at index 0 and the status at index 1 of Results.
            return new object[] {
            props,
            retVal};
        }

        private void OngetExistThumbnailImagePageCompleted(object state)
        {
            // Skipped when nobody is subscribed.
            if ((this.getExistThumbnailImagePageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getExistThumbnailImagePageCompleted(this, new getExistThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getExistThumbnailImagePageAsync(PropDict props)
        {
            // User state is null for this overload.
            this.getExistThumbnailImagePageAsync(props, null);
        }

        public void getExistThumbnailImagePageAsync(PropDict props, object userState)
        {
            // The delegates for this operation are created only the first time.
            if ((this.onBegingetExistThumbnailImagePageDelegate == null))
            {
                this.onBegingetExistThumbnailImagePageDelegate = new BeginOperationDelegate(this.OnBegingetExistThumbnailImagePage);
            }
            if ((this.onEndgetExistThumbnailImagePageDelegate == null))
            {
                this.onEndgetExistThumbnailImagePageDelegate = new EndOperationDelegate(this.OnEndgetExistThumbnailImagePage);
            }
            if ((this.ongetExistThumbnailImagePageCompletedDelegate == null))
            {
                this.ongetExistThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistThumbnailImagePageCompleted);
            }
            // The single dictionary argument sits at index 0.
            base.InvokeAsync(this.onBegingetExistThumbnailImagePageDelegate, new object[] {
                        props}, this.onEndgetExistThumbnailImagePageDelegate, this.ongetExistThumbnailImagePageCompletedDelegate, userState);
        }

        /// <summary>
        /// The roles are reversed compared with the thumbnail calls: the dictionary is the return
        /// value and the ServiceResult comes through the out parameter.
        /// </summary>
        public PropDict getLayoutPropsData(out ServiceResult status, uint jobId)
        {
            return Channel.getLayoutPropsData(out status, jobId);
        }

        /// <summary>
        /// Begins the layout request for one job; the dictionary and status come only from
        /// EndgetLayoutPropsData.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLayoutPropsData(
            uint jobId, 
            System.AsyncCallback callback, 
            object asyncState)
        {
            return Channel.BegingetLayoutPropsData(jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the layout dictionary and sets status from the reply; call failures are raised
        /// here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetLayoutPropsData(out ServiceResult status, System.IAsyncResult result)
        {
            return Channel.EndgetLayoutPropsData(out status, result);
        }

        private System.IAsyncResult OnBegingetLayoutPropsData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The job id was boxed as a uint by getLayoutPropsDataAsync, so this unboxing cast
            // matches.
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetLayoutPropsData(jobId, callback, asyncState);
        }

        private object[] OnEndgetLayoutPropsData(System.IAsyncResult result)
        {
            // The status starts as its default value; End assigns the one from the reply.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetLayoutPropsData(out status, result);
            // Unlike the other operations here, the status comes first (index 0) and the
            // dictionary second (index 1), because the out value comes before the return value.
            return new object[] {
            status,
            retVal};
        }

        private void OngetLayoutPropsDataCompleted(object state)
        {
            // Without subscribers, the layout result and any error are discarded.
            if ((this.getLayoutPropsDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLayoutPropsDataCompleted(this, new getLayoutPropsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getLayoutPropsDataAsync(uint jobId)
        {
            // Null user state for this layout request.
            this.getLayoutPropsDataAsync(jobId, null);
        }

        public void getLayoutPropsDataAsync(uint jobId, object userState)
        {
            // The layout delegates are built on the first call and reused afterwards.
            if ((this.onBegingetLayoutPropsDataDelegate == null))
            {
                this.onBegingetLayoutPropsDataDelegate = new BeginOperationDelegate(this.OnBegingetLayoutPropsData);
            }
            if ((this.onEndgetLayoutPropsDataDelegate == null))
            {
                this.onEndgetLayoutPropsDataDelegate = new EndOperationDelegate(this.OnEndgetLayoutPropsData);
            }
            if ((this.ongetLayoutPropsDataCompletedDelegate == null))
            {
                this.ongetLayoutPropsDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLayoutPropsDataCompleted);
            }
            // The job id is boxed as a uint at index 0, the type and position
            // OnBegingetLayoutPropsData reads.
            base.InvokeAsync(this.onBegingetLayoutPropsDataDelegate, new object[] {
                        jobId}, this.onEndgetLayoutPropsDataDelegate, this.ongetLayoutPropsDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns nothing. props is sent and replaced by the reply's dictionary, and the status
        /// arrives through the out parameter.
        /// </summary>
        public void getImpositionLayout(ref PropDict props, out ServiceResult status)
        {
            Channel.getImpositionLayout(ref props, out status);
        }

        /// <summary>
        /// Starts the imposition request; the layout dictionary and status are only obtained
        /// through EndgetImpositionLayout.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionLayout(
            ref PropDict props, 
            System.AsyncCallback callback, 
            object asyncState)
        {
            return Channel.BegingetImpositionLayout(ref props, callback, asyncState);
        }

        /// <summary>
        /// Writes both the layout dictionary and the status from the reply; failures surface here
        /// rather than through a return value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void EndgetImpositionLayout(
            ref PropDict props, 
            out ServiceResult status, 
            System.IAsyncResult result)
        {
            Channel.EndgetImpositionLayout(ref props, out status, result);
        }

        private System.IAsyncResult OnBegingetImpositionLayout(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The request dictionary is read from index 0, and the ref result of Begin is not
            // kept.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionLayout(ref props, callback, asyncState);
        }

        private object[] OnEndgetImpositionLayout(System.IAsyncResult result)
        {
            // Both outputs start at their defaults, and End overwrites them with the values from
            // the reply.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            // There is no return value, so every result of this operation reaches the caller
            // through these two variables.
            this.EndgetImpositionLayout(ref props, out status, result);
            // The dictionary is at index 0 and the status at index 1 of Results.
            return new object[] {
            props,
            status};
        }

        private void OngetImpositionLayoutCompleted(object state)
        {
            // The imposition result is delivered only when a handler is attached.
            if ((this.getImpositionLayoutCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionLayoutCompleted(this, new getImpositionLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getImpositionLayoutAsync(PropDict props)
        {
            // No user state is supplied.
            this.getImpositionLayoutAsync(props, null);
        }

        public void getImpositionLayoutAsync(PropDict props, object userState)
        {
            // The imposition delegates are created once per client instance.
            if ((this.onBegingetImpositionLayoutDelegate == null))
            {
                this.onBegingetImpositionLayoutDelegate = new BeginOperationDelegate(this.OnBegingetImpositionLayout);
            }
            if ((this.onEndgetImpositionLayoutDelegate == null))
            {
                this.onEndgetImpositionLayoutDelegate = new EndOperationDelegate(this.OnEndgetImpositionLayout);
            }
            if ((this.ongetImpositionLayoutCompletedDelegate == null))
            {
                this.ongetImpositionLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionLayoutCompleted);
            }
            // The request dictionary is the only argument, at index 0 as
            // OnBegingetImpositionLayout expects.
            base.InvokeAsync(this.onBegingetImpositionLayoutDelegate, new object[] {
                        props}, this.onEndgetImpositionLayoutDelegate, this.ongetImpositionLayoutCompletedDelegate, userState);
        }
    }
}
