namespace TalviTec.PPSP.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Finishes a delete by passing the IAsyncResult straight to the channel. This operation
        /// returns its ResourceResult directly rather than inside a response wrapper, so there is
        /// nothing to unpack. The IAsyncResult must be the one produced when the delete was
        /// started.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteOutputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteOutputProfile(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter to start the delete. It reads the arguments back out of
        /// the object[] in the order deleteOutputProfileAsync packed them: 0 is iotId, 1 is bForce,
        /// 2 is fileList. Indexes 0 and 1 are unboxed, so a reordered or shorter array throws
        /// InvalidCastException or IndexOutOfRangeException here instead of sending a wrong
        /// request.
        /// </summary>
        private System.IAsyncResult OnBegindeleteOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BegindeleteOutputProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter once the delete finishes. It wraps the single
        /// ResourceResult in a one-element array, which becomes Results on the completed-event
        /// args, so Results[0] is the delete result.
        /// </summary>
        private object[] OnEnddeleteOutputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts, so handlers execute on the
        /// synchronization context captured when deleteOutputProfileAsync was called, such as a UI
        /// thread. With no subscriber the outcome, including any Error, is dropped without notice.
        /// </summary>
        private void OndeleteOutputProfileCompleted(object state) {
            if ((this.deleteOutputProfileCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs built by ClientBase. Its
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteOutputProfileCompleted(this, new deleteOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell concurrent delete calls apart by
        /// UserState.
        /// </summary>
        public void deleteOutputProfileAsync(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            this.deleteOutputProfileAsync(iotId, bForce, fileList, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking and reports through deleteOutputProfileCompleted.
        /// userState comes back unchanged as UserState, which is the only link from a completion to
        /// its call. For example, deleteOutputProfileAsync(3, true, list, "d3") packs {3u, true,
        /// list}, and the handler later sees UserState "d3".
        /// </summary>
        public void deleteOutputProfileAsync(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            // The three delegates are created on the first call and cached in fields, so later
            // calls reuse the same instances.
            if ((this.onBegindeleteOutputProfileDelegate == null)) {
                this.onBegindeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteOutputProfile);
            }
            if ((this.onEnddeleteOutputProfileDelegate == null)) {
                this.onEnddeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteOutputProfile);
            }
            if ((this.ondeleteOutputProfileCompletedDelegate == null)) {
                this.ondeleteOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteOutputProfileCompleted);
            }
            // InvokeAsync runs the Begin adapter with this array, later runs the End adapter, and
            // then posts the completed callback. An exception thrown in the End step comes back as
            // Error in the event args rather than being thrown to this caller. The element order
            // here must match the indexes read in OnBegindeleteOutputProfile.
            base.InvokeAsync(this.onBegindeleteOutputProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEnddeleteOutputProfileDelegate, this.ondeleteOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message over the channel.
        /// Because it is explicit, it can only be reached through a PrintServicePortType reference,
        /// which is why the public overloads cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileAttributeResponse PrintServicePortType.getOutputProfileAttribute(getOutputProfileAttributeRequest request) {
            return base.Channel.getOutputProfileAttribute(request);
        }
        
        /// <summary>
        /// Blocking attribute query. It copies iotId and props into a new request, waits for the
        /// channel call, then splits the response: the ResourceResult goes to status and the
        /// PropDict in resInfo is returned. Exceptions from the channel propagate to the caller.
        /// </summary>
        public PropDict getOutputProfileAttribute(uint iotId, PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfileAttributeRequest inValue = new getOutputProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The cast selects the explicit interface member. Without it, no member taking a
            // request message is visible on this.
            getOutputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).getOutputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Forwards the request, callback and state to the channel and returns the channel's
        /// IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfileAttribute(getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking method and starts it through the explicit
        /// interface member. The returned IAsyncResult must later be passed to
        /// EndgetOutputProfileAttribute.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileAttribute(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            getOutputProfileAttributeRequest inValue = new getOutputProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; the public End overload below unpacks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileAttributeResponse PrintServicePortType.EndgetOutputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfileAttribute(result);
        }
        
        /// <summary>
        /// Completes the call and unpacks the response the same way as the blocking method: status
        /// comes from the response's status field and the return value from resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Index 0 is unboxed to uint and index 1 is cast to PropDict, matching the order in which
        /// getOutputProfileAttributeAsync packs them. A null props passes through as null.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegingetOutputProfileAttribute(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status first and the PropDict second. The completed-event args therefore see
        /// Results[0] as the ResourceResult and Results[1] as resInfo; swapping the two would hand
        /// each reader the wrong type. For example, a status s and dictionary d become {s, d}.
        /// </summary>
        private object[] OnEndgetOutputProfileAttribute(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields the type's default value; the out call below
            // overwrites it.
            TalviTec.PPSP.PrintService.ResourceResult status_ = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetOutputProfileAttribute(result, out status_);
            return new object[] {
                    status_,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputProfileAttributeCompleted on the captured synchronization context, or
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetOutputProfileAttributeCompleted(object state) {
            if ((this.getOutputProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfileAttributeCompleted(this, new getOutputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the attribute query with a null userState.
        /// </summary>
        public void getOutputProfileAttributeAsync(uint iotId, PropDict props) {
            this.getOutputProfileAttributeAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based entry point for the attribute query. The argument array passed to
        /// InvokeAsync must keep iotId at index 0 and props at index 1, because
        /// OnBegingetOutputProfileAttribute reads them by position.
        /// </summary>
        public void getOutputProfileAttributeAsync(uint iotId, PropDict props, object userState) {
            // Created once and then reused by every later call on this client.
            if ((this.onBegingetOutputProfileAttributeDelegate == null)) {
                this.onBegingetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfileAttribute);
            }
            if ((this.onEndgetOutputProfileAttributeDelegate == null)) {
                this.onEndgetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfileAttribute);
            }
            if ((this.ongetOutputProfileAttributeCompletedDelegate == null)) {
                this.ongetOutputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfileAttributeDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetOutputProfileAttributeDelegate, this.ongetOutputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the update request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateOutputProfileResponse PrintServicePortType.updateOutputProfile(updateOutputProfileRequest request) {
            return base.Channel.updateOutputProfile(request);
        }
        
        /// <summary>
        /// Blocking update. It copies all five arguments into the request, waits for the reply, and
        /// returns only its result field. bForce and updateFlag are sent exactly as given; nothing
        /// here interprets them.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult updateOutputProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            updateOutputProfileRequest inValue = new updateOutputProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // Goes through the interface cast so the explicit member, not this overload, sends the
            // message.
            updateOutputProfileResponse retVal = ((PrintServicePortType)(this)).updateOutputProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateOutputProfile(updateOutputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the request exactly as the blocking update does, so both paths send identical
        /// messages for the same arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateOutputProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, System.AsyncCallback callback, object asyncState) {
            updateOutputProfileRequest inValue = new updateOutputProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateOutputProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateOutputProfileResponse PrintServicePortType.EndupdateOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateOutputProfile(result);
        }
        
        /// <summary>
        /// Completes an update and returns the response's result field. The IAsyncResult must come
        /// from BeginupdateOutputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndupdateOutputProfile(System.IAsyncResult result) {
            updateOutputProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateOutputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the five arguments by position: 0 iotId, 1 bForce, 2 updateFlag, 3 rscName, 4
        /// props. Indexes 0 to 2 are unboxed, so they must hold a uint followed by two bools.
        /// rscName and props may be null and are passed on as null.
        /// </summary>
        private System.IAsyncResult OnBeginupdateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            bool updateFlag = ((bool)(inValues[2]));
            string rscName = ((string)(inValues[3]));
            PropDict props = ((PropDict)(inValues[4]));
            return this.BeginupdateOutputProfile(iotId, bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result so that Results[0] on the completed-event args is the
        /// ResourceResult.
        /// </summary>
        private object[] OnEndupdateOutputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndupdateOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateOutputProfileCompleted with ClientBase's result data, or does nothing if no
        /// handler is subscribed.
        /// </summary>
        private void OnupdateOutputProfileCompleted(object state) {
            if ((this.updateOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateOutputProfileCompleted(this, new updateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void updateOutputProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            this.updateOutputProfileAsync(iotId, bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// Event-based update. For example, updateOutputProfileAsync(7, true, false, "A", p,
        /// "job7") packs {7u, true, false, "A", p}, and the handler receives UserState "job7"
        /// alongside Results[0].
        /// </summary>
        public void updateOutputProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, object userState) {
            if ((this.onBeginupdateOutputProfileDelegate == null)) {
                this.onBeginupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateOutputProfile);
            }
            if ((this.onEndupdateOutputProfileDelegate == null)) {
                this.onEndupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateOutputProfile);
            }
            if ((this.onupdateOutputProfileCompletedDelegate == null)) {
                this.onupdateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateOutputProfileCompleted);
            }
            // The order of the five values below is what OnBeginupdateOutputProfile reads; adding
            // or moving an argument means changing both places together.
            base.InvokeAsync(this.onBeginupdateOutputProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateOutputProfileDelegate, this.onupdateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the output-properties request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputPropertiesResponse PrintServicePortType.getOutputProperties(getOutputPropertiesRequest request) {
            return base.Channel.getOutputProperties(request);
        }
        
        /// <summary>
        /// Blocking query that takes only a PropDict and no identifier. It returns resInfo and sets
        /// status from the same response.
        /// </summary>
        public PropDict getOutputProperties(PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputPropertiesRequest inValue = new getOutputPropertiesRequest();
            inValue.props = props;
            getOutputPropertiesResponse retVal = ((PrintServicePortType)(this)).getOutputProperties(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProperties(getOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps a plain PropDict in a request and starts the query through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProperties(PropDict props, System.AsyncCallback callback, object asyncState) {
            getOutputPropertiesRequest inValue = new getOutputPropertiesRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProperties(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputPropertiesResponse PrintServicePortType.EndgetOutputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProperties(result);
        }
        
        /// <summary>
        /// Ends the properties query and unpacks status and resInfo from the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProperties(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputPropertiesResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// The argument array has a single element, the PropDict at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProperties(props, callback, asyncState);
        }
        
        /// <summary>
        /// Orders the results as status then PropDict, the same layout as the other query
        /// operations in this class, so Results[0] is the status and Results[1] is resInfo.
        /// </summary>
        private object[] OnEndgetOutputProperties(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status_ = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetOutputProperties(result, out status_);
            return new object[] {
                    status_,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputPropertiesCompleted through the captured context when a handler exists.
        /// </summary>
        private void OngetOutputPropertiesCompleted(object state) {
            if ((this.getOutputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputPropertiesCompleted(this, new getOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputPropertiesAsync(PropDict props) {
            this.getOutputPropertiesAsync(props, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use, then queues the call through
        /// InvokeAsync with props as the only argument.
        /// </summary>
        public void getOutputPropertiesAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputPropertiesDelegate == null)) {
                this.onBegingetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProperties);
            }
            if ((this.onEndgetOutputPropertiesDelegate == null)) {
                this.onEndgetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProperties);
            }
            if ((this.ongetOutputPropertiesCompletedDelegate == null)) {
                this.ongetOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputPropertiesCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputPropertiesDelegate, new object[] {
                        props}, this.onEndgetOutputPropertiesDelegate, this.ongetOutputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the ICC import request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOutputICCProfileResponse PrintServicePortType.importOutputICCProfile(importOutputICCProfileRequest request) {
            return base.Channel.importOutputICCProfile(request);
        }
        
        /// <summary>
        /// Blocking import. The only input is a PropDict, and the return value is the response's
        /// result field; no property dictionary comes back.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importOutputICCProfile(PropDict props) {
            importOutputICCProfileRequest inValue = new importOutputICCProfileRequest();
            inValue.props = props;
            importOutputICCProfileResponse retVal = ((PrintServicePortType)(this)).importOutputICCProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportOutputICCProfile(importOutputICCProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportOutputICCProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in an import request and starts it through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportOutputICCProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            importOutputICCProfileRequest inValue = new importOutputICCProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportOutputICCProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOutputICCProfileResponse PrintServicePortType.EndimportOutputICCProfile(System.IAsyncResult result) {
            return base.Channel.EndimportOutputICCProfile(result);
        }
        
        /// <summary>
        /// Ends the import and returns result from the response. The IAsyncResult must come from
        /// BeginimportOutputICCProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportOutputICCProfile(System.IAsyncResult result) {
            importOutputICCProfileResponse retVal = ((PrintServicePortType)(this)).EndimportOutputICCProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the single PropDict at index 0 of the array built by importOutputICCProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportOutputICCProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportOutputICCProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, so Results[0] is the ResourceResult.
        /// </summary>
        private object[] OnEndimportOutputICCProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportOutputICCProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importOutputICCProfileCompleted if a handler is subscribed; otherwise the result
        /// is discarded.
        /// </summary>
        private void OnimportOutputICCProfileCompleted(object state) {
            if ((this.importOutputICCProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importOutputICCProfileCompleted(this, new importOutputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importOutputICCProfileAsync(PropDict props) {
            this.importOutputICCProfileAsync(props, null);
        }
        
        /// <summary>
        /// Event-based import. The delegates are cached after the first call, and userState comes
        /// back as UserState in the completed event.
        /// </summary>
        public void importOutputICCProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportOutputICCProfileDelegate == null)) {
                this.onBeginimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportOutputICCProfile);
            }
            if ((this.onEndimportOutputICCProfileDelegate == null)) {
                this.onEndimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportOutputICCProfile);
            }
            if ((this.onimportOutputICCProfileCompletedDelegate == null)) {
                this.onimportOutputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportOutputICCProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportOutputICCProfileDelegate, new object[] {
                        props}, this.onEndimportOutputICCProfileDelegate, this.onimportOutputICCProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the creation-parameter request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfCreationParamResponse PrintServicePortType.getOutputProfCreationParam(getOutputProfCreationParamRequest request) {
            return base.Channel.getOutputProfCreationParam(request);
        }
        
        /// <summary>
        /// Blocking creation-parameter query with the same shape as getOutputProperties: a PropDict
        /// goes in, a PropDict comes back, and the status is returned through out.
        /// </summary>
        public PropDict getOutputProfCreationParam(PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfCreationParamRequest inValue = new getOutputProfCreationParamRequest();
            inValue.props = props;
            getOutputProfCreationParamResponse retVal = ((PrintServicePortType)(this)).getOutputProfCreationParam(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfCreationParam(getOutputProfCreationParamRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfCreationParam(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a creation-parameter request and starts it through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfCreationParam(PropDict props, System.AsyncCallback callback, object asyncState) {
            getOutputProfCreationParamRequest inValue = new getOutputProfCreationParamRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfCreationParam(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfCreationParamResponse PrintServicePortType.EndgetOutputProfCreationParam(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfCreationParam(result);
        }
        
        /// <summary>
        /// Ends the query, assigns status from the response, and returns resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfCreationParam(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfCreationParamResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfCreationParam(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the single PropDict at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfCreationParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProfCreationParam(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1 for the completed-event args.
        /// </summary>
        private object[] OnEndgetOutputProfCreationParam(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status_ = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetOutputProfCreationParam(result, out status_);
            return new object[] {
                    status_,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputProfCreationParamCompleted when subscribed; with no handler nothing
        /// happens.
        /// </summary>
        private void OngetOutputProfCreationParamCompleted(object state) {
            if ((this.getOutputProfCreationParamCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfCreationParamCompleted(this, new getOutputProfCreationParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputProfCreationParamAsync(PropDict props) {
            this.getOutputProfCreationParamAsync(props, null);
        }
        
        /// <summary>
        /// Delegates are built once per client; the call is then queued with props as the only
        /// packed argument.
        /// </summary>
        public void getOutputProfCreationParamAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputProfCreationParamDelegate == null)) {
                this.onBegingetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfCreationParam);
            }
            if ((this.onEndgetOutputProfCreationParamDelegate == null)) {
                this.onEndgetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfCreationParam);
            }
            if ((this.ongetOutputProfCreationParamCompletedDelegate == null)) {
                this.ongetOutputProfCreationParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfCreationParamCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfCreationParamDelegate, new object[] {
                        props}, this.onEndgetOutputProfCreationParamDelegate, this.ongetOutputProfCreationParamCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the creation-setting request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCreationSettingInfoResponse PrintServicePortType.getCreationSettingInfo(getCreationSettingInfoRequest request) {
            return base.Channel.getCreationSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking creation-setting query. It returns resInfo and reports the ResourceResult
        /// through status.
        /// </summary>
        public PropDict getCreationSettingInfo(PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getCreationSettingInfoRequest inValue = new getCreationSettingInfoRequest();
            inValue.props = props;
            getCreationSettingInfoResponse retVal = ((PrintServicePortType)(this)).getCreationSettingInfo(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCreationSettingInfo(getCreationSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCreationSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a creation-setting request and starts it through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreationSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCreationSettingInfoRequest inValue = new getCreationSettingInfoRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCreationSettingInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCreationSettingInfoResponse PrintServicePortType.EndgetCreationSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetCreationSettingInfo(result);
        }
        
        /// <summary>
        /// Completes the query and splits the response into status and the returned PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCreationSettingInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getCreationSettingInfoResponse retVal = ((PrintServicePortType)(this)).EndgetCreationSettingInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the single PropDict at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetCreationSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCreationSettingInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status before the PropDict, matching the index layout of the other query
        /// operations.
        /// </summary>
        private object[] OnEndgetCreationSettingInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status_ = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetCreationSettingInfo(result, out status_);
            return new object[] {
                    status_,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCreationSettingInfoCompleted on the captured context, or does nothing without
        /// a handler.
        /// </summary>
        private void OngetCreationSettingInfoCompleted(object state) {
            if ((this.getCreationSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCreationSettingInfoCompleted(this, new getCreationSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCreationSettingInfoAsync(PropDict props) {
            this.getCreationSettingInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based creation-setting query; the cached delegates are reused after the first
        /// call.
        /// </summary>
        public void getCreationSettingInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetCreationSettingInfoDelegate == null)) {
                this.onBegingetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCreationSettingInfo);
            }
            if ((this.onEndgetCreationSettingInfoDelegate == null)) {
                this.onEndgetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCreationSettingInfo);
            }
            if ((this.ongetCreationSettingInfoCompletedDelegate == null)) {
                this.ongetCreationSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreationSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetCreationSettingInfoDelegate, new object[] {
                        props}, this.onEndgetCreationSettingInfoDelegate, this.ongetCreationSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the profile-path request message and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePathResponse PrintServicePortType.getOutputProfilePath(getOutputProfilePathRequest request) {
            return base.Channel.getOutputProfilePath(request);
        }
        
        /// <summary>
        /// Blocking profile-path query. A PropDict goes in, resInfo is returned, and status is set
        /// from the same response.
        /// </summary>
        public PropDict getOutputProfilePath(PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfilePathRequest inValue = new getOutputProfilePathRequest();
            inValue.props = props;
            getOutputProfilePathResponse retVal = ((PrintServicePortType)(this)).getOutputProfilePath(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfilePath(getOutputProfilePathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a profile-path request and starts it through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfilePath(PropDict props, System.AsyncCallback callback, object asyncState) {
            getOutputProfilePathRequest inValue = new getOutputProfilePathRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfilePath(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePathResponse PrintServicePortType.EndgetOutputProfilePath(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePath(result);
        }
        
        /// <summary>
        /// Ends the query and unpacks status and resInfo from the response. The IAsyncResult must
        /// come from BegingetOutputProfilePath.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfilePath(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getOutputProfilePathResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfilePath(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the single PropDict at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfilePath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProfilePath(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results layout: index 0 is the status and index 1 is the PropDict.
        /// </summary>
        private object[] OnEndgetOutputProfilePath(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status_ = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetOutputProfilePath(result, out status_);
            return new object[] {
                    status_,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputProfilePathCompleted when a handler is attached.
        /// </summary>
        private void OngetOutputProfilePathCompleted(object state) {
            if ((this.getOutputProfilePathCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePathCompleted(this, new getOutputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState, so completions from this
        /// form carry no UserState.
        /// </summary>
        public void getOutputProfilePathAsync(PropDict props) {
            this.getOutputProfilePathAsync(props, null);
        }
    }
}
