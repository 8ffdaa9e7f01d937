/*
 * Exposes device-link-profile and CMYK operations of a remote print service as typed client
 * methods, using the WCF ClientBase plumbing. Each operation is built in layers. An explicit
 * interface member forwards a request object to base.Channel. A public overload packs flat
 * arguments into that request, calls through an interface cast, and unpacks the response fields.
 * Begin/End pairs do the same for the IAsyncResult pattern, and each Begin must be matched by an
 * End on the same IAsyncResult. The ...Async methods drive ClientBase.InvokeAsync through
 * delegates cached in per-operation fields, pass arguments in an object array, and report back
 * through per-operation Completed events.
 */
namespace TalviTec.PPSP.PrintService {


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Starts a copy operation without blocking. It packs iotId, bForce and props into a
        /// copyDeviceLinkProfileRequest, and the returned IAsyncResult must later go to
        /// EndcopyDeviceLinkProfile to collect the outcome or any fault. EditorBrowsable(Advanced)
        /// only hides this member from default IntelliSense listings; it stays public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDeviceLinkProfile(uint iotId, bool bForce, PropDict props, System.AsyncCallback callback, object asyncState) {
            copyDeviceLinkProfileRequest inValue = new copyDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.props = props;
            // The cast reaches the interface's request-taking Begin member rather than this
            // flat-argument overload. callback and asyncState are handed on untouched, so whatever
            // the caller passed reaches the channel's asynchronous call.
            return ((PrintServicePortType)(this)).BegincopyDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit implementation: it only hands the IAsyncResult to the channel and returns the
        /// whole response message, so it is reachable solely through a PrintServicePortType
        /// reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public End for copy: it completes the call begun by BegincopyDeviceLinkProfile and gives
        /// back only the CmsResResult carried in the response. A fault raised by the channel's End
        /// surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            // The cast matters. Explicitly implemented members are not visible through this, so
            // without it the call would bind to this same public method and recurse until the
            // stack overflows.
            return ((PrintServicePortType)(this)).EndcopyDeviceLinkProfile(result).result;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in copyDeviceLinkProfileAsync. Positions are
        /// fixed: 0 is iotId, 1 is bForce, 2 is props. Unboxing index 0 with (uint) only succeeds
        /// if a boxed uint was stored there, which that method guarantees.
        /// </summary>
        private System.IAsyncResult OnBegincopyDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            return this.BegincopyDeviceLinkProfile(iotId, bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the channel completes. The single CmsResResult becomes element 0 of the array
        /// that InvokeAsync later exposes as Results on the completed-event arguments.
        /// </summary>
        private object[] OnEndcopyDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult result1 = this.EndcopyDeviceLinkProfile(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// The SendOrPostCallback that InvokeAsync posts once the operation ends. If nobody has
        /// subscribed to copyDeviceLinkProfileCompleted, the outcome, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OncopyDeviceLinkProfileCompleted(object state) {
            if ((this.copyDeviceLinkProfileCompleted != null)) {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as the state, so this
                // cast holds. Results, Error, Cancelled and UserState are copied into the
                // operation-specific event arguments.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDeviceLinkProfileCompleted(this, new copyDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: passes a null userState, so callers that need to tell overlapping
        /// calls apart must use the four-argument form.
        /// </summary>
        public void copyDeviceLinkProfileAsync(uint iotId, bool bForce, PropDict props) {
            this.copyDeviceLinkProfileAsync(iotId, bForce, props, null);
        }
        
        /// <summary>
        /// Event-based copy. The three delegates are created on the first call and stored in
        /// fields, so later calls reuse the same instances instead of allocating new ones each
        /// time. userState is returned unchanged in the completed event and is the only way to
        /// match a result to a call when several are outstanding.
        /// </summary>
        public void copyDeviceLinkProfileAsync(uint iotId, bool bForce, PropDict props, object userState) {
            if ((this.onBegincopyDeviceLinkProfileDelegate == null)) {
                this.onBegincopyDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyDeviceLinkProfile);
            }
            if ((this.onEndcopyDeviceLinkProfileDelegate == null)) {
                this.onEndcopyDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyDeviceLinkProfile);
            }
            if ((this.oncopyDeviceLinkProfileCompletedDelegate == null)) {
                this.oncopyDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDeviceLinkProfileCompleted);
            }
            // InvokeAsync runs the begin delegate, calls the end delegate when the channel
            // finishes, then posts the completion delegate with the results or the exception. The
            // argument order here must match the indices read in OnBegincopyDeviceLinkProfile.
            base.InvokeAsync(this.onBegincopyDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        props}, this.onEndcopyDeviceLinkProfileDelegate, this.oncopyDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous update passes the request object straight to the channel and blocks until
        /// the response message arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateDeviceLinkProfile(TalviTec.PPSP.PrintService.updateDeviceLinkProfileRequest request) {
            return base.Channel.updateDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking update: packs five arguments into an updateDeviceLinkProfileRequest and returns
        /// only the CmsResResult. A channel exception propagates to the caller unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult updateDeviceLinkProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            updateDeviceLinkProfileRequest inValue = new updateDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // Only the cast can call the request-taking overload, because that overload is
            // implemented explicitly and cannot be reached through this.
            updateDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).updateDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit APM begin for update, forwarding request, callback and asyncState to the
        /// channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateDeviceLinkProfile(TalviTec.PPSP.PrintService.updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-argument begin for update. It fills the same five request fields as the blocking
        /// form, so a request started here carries identical data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDeviceLinkProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, System.AsyncCallback callback, object asyncState) {
            updateDeviceLinkProfileRequest inValue = new updateDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end for update, returning the full response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public end for update: unwraps result from the response; the IAsyncResult must come from
        /// BeginupdateDeviceLinkProfile on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdateDeviceLinkProfile(result).result;
        }
        
        /// <summary>
        /// Unpacks the array from updateDeviceLinkProfileAsync by position: 0 iotId, 1 bForce, 2
        /// updateFlag, 3 rscName, 4 props. Inserting or reordering an argument there without
        /// changing these indices would cause an InvalidCastException or swap the two bools.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            bool updateFlag = ((bool)(inValues[2]));
            // A null rscName casts without error, since a null reference converts to string; it is
            // sent as given.
            string rscName = ((string)(inValues[3]));
            PropDict props = ((PropDict)(inValues[4]));
            return this.BeginupdateDeviceLinkProfile(iotId, bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single CmsResResult as element 0 of the results array for the completed event.
        /// </summary>
        private object[] OnEndupdateDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult result1 = this.EndupdateDeviceLinkProfile(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Raises updateDeviceLinkProfileCompleted on the posted completion. With no subscriber,
        /// nothing happens.
        /// </summary>
        private void OnupdateDeviceLinkProfileCompleted(object state) {
            if ((this.updateDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDeviceLinkProfileCompleted(this, new updateDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void updateDeviceLinkProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            this.updateDeviceLinkProfileAsync(iotId, bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// Event-based update, following the same lazy delegate caching as the copy operation, with
        /// its own three delegate fields.
        /// </summary>
        public void updateDeviceLinkProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, object userState) {
            if ((this.onBeginupdateDeviceLinkProfileDelegate == null)) {
                this.onBeginupdateDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateDeviceLinkProfile);
            }
            if ((this.onEndupdateDeviceLinkProfileDelegate == null)) {
                this.onEndupdateDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateDeviceLinkProfile);
            }
            if ((this.onupdateDeviceLinkProfileCompletedDelegate == null)) {
                this.onupdateDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDeviceLinkProfileCompleted);
            }
            // Five values go in the order that OnBeginupdateDeviceLinkProfile reads them back.
            base.InvokeAsync(this.onBeginupdateDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateDeviceLinkProfileDelegate, this.onupdateDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous attribute read; hands the request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getDeviceLinkProfileAttribute(TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest request) {
            return base.Channel.getDeviceLinkProfileAttribute(request);
        }
        
        /// <summary>
        /// Blocking attribute read. props is sent by value and not written back: the service's
        /// answer comes back as the returned resInfo, and the status part of the response goes into
        /// the out parameter.
        /// </summary>
        public PropDict getDeviceLinkProfileAttribute(uint iotId, PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            getDeviceLinkProfileAttributeRequest inValue = new getDeviceLinkProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            getDeviceLinkProfileAttributeResponse retVal = ((PrintServicePortType)(this)).getDeviceLinkProfileAttribute(inValue);
            // status is assigned from the response before resInfo is returned, so on normal return
            // both reflect the same response message.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit APM begin for the attribute read, passed through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetDeviceLinkProfileAttribute(TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-argument begin for the attribute read: builds the request from iotId and props
        /// only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileAttribute(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileAttributeRequest inValue = new getDeviceLinkProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end for the attribute read, returning the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileAttribute(result);
        }
        
        /// <summary>
        /// Public end for the attribute read: splits the response into the out status and the
        /// returned resInfo, mirroring the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeviceLinkProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            getDeviceLinkProfileAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads index 0 as iotId and index 1 as props, matching the two-element array built in
        /// getDeviceLinkProfileAttributeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegingetDeviceLinkProfileAttribute(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// The results array is ordered status first, then resInfo, so in the completed event
        /// Results[0] is the ServiceResult and Results[1] the PropDict.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            PropDict resInfo = this.EndgetDeviceLinkProfileAttribute(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getDeviceLinkProfileAttributeCompleted with the two-element results, or with
        /// Error set if the call failed.
        /// </summary>
        private void OngetDeviceLinkProfileAttributeCompleted(object state) {
            if ((this.getDeviceLinkProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileAttributeCompleted(this, new getDeviceLinkProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(uint iotId, PropDict props) {
            this.getDeviceLinkProfileAttributeAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based attribute read, with its own cached begin, end and completion delegates
        /// created on first use.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegingetDeviceLinkProfileAttributeDelegate == null)) {
                this.onBegingetDeviceLinkProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileAttribute);
            }
            if ((this.onEndgetDeviceLinkProfileAttributeDelegate == null)) {
                this.onEndgetDeviceLinkProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileAttribute);
            }
            if ((this.ongetDeviceLinkProfileAttributeCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileAttributeCompleted);
            }
            // The array order iotId, props must stay in step with
            // OnBegingetDeviceLinkProfileAttribute.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileAttributeDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetDeviceLinkProfileAttributeDelegate, this.ongetDeviceLinkProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous get; passes the request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.getDeviceLinkProfile(TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest request) {
            return base.Channel.getDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking get. props goes out in the request and is then replaced by the props from the
        /// response, while the CmsResDlpAdjustResult status is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult getDeviceLinkProfile(uint iotId, ref PropDict props) {
            getDeviceLinkProfileRequest inValue = new getDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            getDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).getDeviceLinkProfile(inValue);
            // The caller's props variable now refers to the dictionary from the response, not the
            // one passed in. If the channel call throws, this line never runs and the caller keeps
            // the original reference.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit APM begin for get, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetDeviceLinkProfile(TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Async begin for get. props is taken by value here, since the updated dictionary can only
        /// come back through EndgetDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfile(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileRequest inValue = new getDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end for get, returning the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public end for get. The roles are swapped compared with the blocking form: props is the
        /// return value and status comes out through the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            getDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index 0 is iotId and index 1 is props, matching getDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegingetDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results are packed as status then props, so Results[0] is the CmsResDlpAdjustResult and
        /// Results[1] the returned PropDict.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;
            PropDict props = this.EndgetDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Raises getDeviceLinkProfileCompleted when a handler is attached; otherwise the returned
        /// props and status are discarded.
        /// </summary>
        private void OngetDeviceLinkProfileCompleted(object state) {
            if ((this.getDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileCompleted(this, new getDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getDeviceLinkProfileAsync(uint iotId, PropDict props) {
            this.getDeviceLinkProfileAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based get with its own lazily cached delegate trio.
        /// </summary>
        public void getDeviceLinkProfileAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegingetDeviceLinkProfileDelegate == null)) {
                this.onBegingetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfile);
            }
            if ((this.onEndgetDeviceLinkProfileDelegate == null)) {
                this.onEndgetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfile);
            }
            if ((this.ongetDeviceLinkProfileCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileCompleted);
            }
            // Two-element argument array read back by OnBegingetDeviceLinkProfile.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetDeviceLinkProfileDelegate, this.ongetDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous set, forwarding the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.setDeviceLinkProfile(TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest request) {
            return base.Channel.setDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking set. It has the same shape as the get: props is sent and then overwritten by
        /// the props in the response, and status is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult setDeviceLinkProfile(uint iotId, ref PropDict props) {
            setDeviceLinkProfileRequest inValue = new setDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            setDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).setDeviceLinkProfile(inValue);
            // The caller's props is replaced with the response's dictionary only after a
            // successful call; a thrown exception leaves it unchanged.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit APM begin for set, passed straight through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetDeviceLinkProfile(TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Async begin for set. props goes by value, and the result props is returned later by
        /// EndsetDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfile(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            setDeviceLinkProfileRequest inValue = new setDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsetDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end for set, returning the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public end for set: returns the response props and writes status to the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndsetDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            setDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndsetDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads iotId from index 0 and props from index 1, as placed by setDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginsetDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status, props, the same layout as the get operation.
        /// </summary>
        private object[] OnEndsetDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;
            PropDict props = this.EndsetDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Posts setDeviceLinkProfileCompleted if subscribed.
        /// </summary>
        private void OnsetDeviceLinkProfileCompleted(object state) {
            if ((this.setDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDeviceLinkProfileCompleted(this, new setDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void setDeviceLinkProfileAsync(uint iotId, PropDict props) {
            this.setDeviceLinkProfileAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based set; caches its three delegates on first use.
        /// </summary>
        public void setDeviceLinkProfileAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBeginsetDeviceLinkProfileDelegate == null)) {
                this.onBeginsetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDeviceLinkProfile);
            }
            if ((this.onEndsetDeviceLinkProfileDelegate == null)) {
                this.onEndsetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDeviceLinkProfile);
            }
            if ((this.onsetDeviceLinkProfileCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileCompleted);
            }
            // Argument order iotId, props matches OnBeginsetDeviceLinkProfile.
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndsetDeviceLinkProfileDelegate, this.onsetDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous input/output CMYK calculation, passing the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcInputOutputCMYK(TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest request) {
            return base.Channel.calcInputOutputCMYK(request);
        }
        
        /// <summary>
        /// Blocking CMYK calculation with the same ref pattern as get and set: props carries the
        /// inputs out and is replaced by the response's props.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult calcInputOutputCMYK(uint iotId, ref PropDict props) {
            calcInputOutputCMYKRequest inValue = new calcInputOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            calcInputOutputCMYKResponse retVal = ((PrintServicePortType)(this)).calcInputOutputCMYK(inValue);
            // Because props is overwritten, a caller that needs the original input dictionary must
            // keep its own reference before the call.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit APM begin for the input/output CMYK calculation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcInputOutputCMYK(TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcInputOutputCMYK(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-argument begin; props is sent by value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcInputOutputCMYK(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            calcInputOutputCMYKRequest inValue = new calcInputOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincalcInputOutputCMYK(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end, returning the full calcInputOutputCMYKResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcInputOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcInputOutputCMYK(result);
        }
        
        /// <summary>
        /// Public end: returns the response props and reports status through the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcalcInputOutputCMYK(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            calcInputOutputCMYKResponse retVal = ((PrintServicePortType)(this)).EndcalcInputOutputCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks iotId at index 0 and props at index 1.
        /// </summary>
        private System.IAsyncResult OnBegincalcInputOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegincalcInputOutputCMYK(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results are packed as status then props.
        /// </summary>
        private object[] OnEndcalcInputOutputCMYK(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;
            PropDict props = this.EndcalcInputOutputCMYK(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Raises calcInputOutputCMYKCompleted when a handler exists.
        /// </summary>
        private void OncalcInputOutputCMYKCompleted(object state) {
            if ((this.calcInputOutputCMYKCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcInputOutputCMYKCompleted(this, new calcInputOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void calcInputOutputCMYKAsync(uint iotId, PropDict props) {
            this.calcInputOutputCMYKAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based input/output CMYK calculation with its own cached delegates.
        /// </summary>
        public void calcInputOutputCMYKAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegincalcInputOutputCMYKDelegate == null)) {
                this.onBegincalcInputOutputCMYKDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcInputOutputCMYK);
            }
            if ((this.onEndcalcInputOutputCMYKDelegate == null)) {
                this.onEndcalcInputOutputCMYKDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcInputOutputCMYK);
            }
            if ((this.oncalcInputOutputCMYKCompletedDelegate == null)) {
                this.oncalcInputOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcInputOutputCMYKCompleted);
            }
            // Two arguments in the order OnBegincalcInputOutputCMYK expects.
            base.InvokeAsync(this.onBegincalcInputOutputCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndcalcInputOutputCMYKDelegate, this.oncalcInputOutputCMYKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous output-only CMYK calculation, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcOutputCMYK(TalviTec.PPSP.PrintService.calcOutputCMYKRequest request) {
            return base.Channel.calcOutputCMYK(request);
        }
        
        /// <summary>
        /// Blocking output CMYK calculation: sends props, replaces the caller's props with the
        /// response's props, and returns status.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult calcOutputCMYK(uint iotId, ref PropDict props) {
            calcOutputCMYKRequest inValue = new calcOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            calcOutputCMYKResponse retVal = ((PrintServicePortType)(this)).calcOutputCMYK(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit APM begin for the output CMYK calculation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcOutputCMYK(TalviTec.PPSP.PrintService.calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcOutputCMYK(request, callback, asyncState);
        }
        
        /// <summary>
        /// Async begin; builds a calcOutputCMYKRequest from iotId and props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcOutputCMYK(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            calcOutputCMYKRequest inValue = new calcOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincalcOutputCMYK(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end, returning the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcOutputCMYK(result);
        }
        
        /// <summary>
        /// Public end: returns props and sets status from the same response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcalcOutputCMYK(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            calcOutputCMYKResponse retVal = ((PrintServicePortType)(this)).EndcalcOutputCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index 0 is iotId and index 1 is props, as built by calcOutputCMYKAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalcOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegincalcOutputCMYK(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results are ordered status, props, consistent with the other profile-adjusting
        /// operations.
        /// </summary>
        private object[] OnEndcalcOutputCMYK(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;
            PropDict props = this.EndcalcOutputCMYK(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Raises calcOutputCMYKCompleted if subscribed; otherwise the result is dropped.
        /// </summary>
        private void OncalcOutputCMYKCompleted(object state) {
            if ((this.calcOutputCMYKCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcOutputCMYKCompleted(this, new calcOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void calcOutputCMYKAsync(uint iotId, PropDict props) {
            this.calcOutputCMYKAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based output CMYK calculation; delegates are created once and reused.
        /// </summary>
        public void calcOutputCMYKAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegincalcOutputCMYKDelegate == null)) {
                this.onBegincalcOutputCMYKDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcOutputCMYK);
            }
            if ((this.onEndcalcOutputCMYKDelegate == null)) {
                this.onEndcalcOutputCMYKDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcOutputCMYK);
            }
            if ((this.oncalcOutputCMYKCompletedDelegate == null)) {
                this.oncalcOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcOutputCMYKCompleted);
            }
            // Argument array order must match OnBegincalcOutputCMYK.
            base.InvokeAsync(this.onBegincalcOutputCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndcalcOutputCMYKDelegate, this.oncalcOutputCMYKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Grid adjustment is exposed here only in request/response form: the request object goes
        /// to the channel unchanged and the full response message comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridResponse TalviTec.PPSP.PrintService.PrintServicePortType.adjustDeviceLinkProfileByGrid(TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest request) {
            return base.Channel.adjustDeviceLinkProfileByGrid(request);
        }
    }
}
