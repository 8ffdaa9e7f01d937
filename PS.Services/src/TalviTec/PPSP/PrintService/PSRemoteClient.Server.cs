/*
 * Exposes typed client calls to a remote print service for device-link profiles, CMYK target
 * adjustment, file-type checks and profile deletion, using the WCF ClientBase channel. Each
 * operation comes in three styles: blocking, Begin/End, and event-based Async. In the first group,
 * the public overloads wrap the PropDict in a request message and call an explicit interface
 * member, which forwards to base.Channel; the public overloads then split the response into a
 * result and a status. The Async methods reuse cached delegate fields on the instance, and
 * ClientBase.InvokeAsync drives them in the order OnBegin, OnEnd, then the Completed callback,
 * which raises the matching event.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ComponentModel;


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    #region SPECIFIC CODE
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through a
        /// PrintServicePortType reference. It passes the whole request message to the channel proxy
        /// unchanged. EditorBrowsable Advanced only affects how IntelliSense lists the member; it
        /// does not change its accessibility.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse PrintServicePortType.makeCMYKDeviceLinkProfileFB
            ( makeCMYKDeviceLinkProfileFBRequest request)
        {
            return base.Channel.makeCMYKDeviceLinkProfileFB(request);
        }
        
        /// <remarks/>
        public PropDict makeCMYKDeviceLinkProfileFB(PropDict paramDict, out ResourceResult status) {
            // Wraps the caller's dictionary in the request message the interface expects. The
            // paramDict reference is stored as given and is not checked for null here.
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.paramDict = paramDict;
            // The cast is needed because the message-based overload is an explicit implementation,
            // so it cannot be called through this directly. Without the cast, overload resolution
            // would not find it.
            makeCMYKDeviceLinkProfileFBResponse retVal = ((PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFB(inValue);
            // The out parameter is assigned only after the call returns. If the channel throws,
            // for example on a fault or timeout, the exception propagates and the caller never
            // sees a status or a result.
            status = retVal.status;
            return retVal.result;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFB
            ( makeCMYKDeviceLinkProfileFBRequest request,
            System.AsyncCallback callback, object asyncState)
        {
            // callback and asyncState pass through untouched. The callback later receives the
            // IAsyncResult returned here, which must then be passed to the matching End method.
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFB(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking overload. The returned IAsyncResult is the channel's
            // own, so it can be passed to EndmakeCMYKDeviceLinkProfileFB or waited on.
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFB(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse PrintServicePortType.EndmakeCMYKDeviceLinkProfileFB
            ( System.IAsyncResult result)
        {
            // Accepts only an IAsyncResult produced by BeginmakeCMYKDeviceLinkProfileFB on this
            // channel. Faults raised by the remote call surface here, not in Begin.
            return base.Channel.EndmakeCMYKDeviceLinkProfileFB(result);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result, out ResourceResult status) {
            // Completes the call and then unpacks the response the same way as the blocking
            // overload: status goes to the out parameter and result is returned.
            makeCMYKDeviceLinkProfileFBResponse retVal = ((PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFB(result);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature used by InvokeAsync. inValues is the
        /// array built in makeCMYKDeviceLinkProfileFBAsync, so index 0 holds the PropDict. A
        /// different array shape would make the cast or the index fail.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFB(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. Its object array becomes e.Results for
        /// the Completed event. The order status then result is positional, so the event-args type
        /// must read the elements in that same order.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result) {
            // Gives the local a definite value before it is passed as an out argument.
            // EndmakeCMYKDeviceLinkProfileFB overwrites it on success.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndmakeCMYKDeviceLinkProfileFB(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the operation finishes.
        /// state is the InvokeAsyncCompletedEventArgs carrying the OnEnd array, any exception, the
        /// cancel flag and the caller's userState.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBCompleted(object state) {
            // With no subscribers, the finished call's results and any error are discarded without
            // notice.
            if ((this.makeCMYKDeviceLinkProfileFBCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive e.Results as built by OnEndmakeCMYKDeviceLinkProfileFB.
                // The sender is this client instance, not the channel.
                this.makeCMYKDeviceLinkProfileFBCompleted(this, new makeCMYKDeviceLinkProfileFBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void makeCMYKDeviceLinkProfileFBAsync(PropDict paramDict) {
            // Same as the two-argument overload with a null userState. The caller then has no
            // token of its own to tell this call's Completed event apart from another's.
            this.makeCMYKDeviceLinkProfileFBAsync(paramDict, null);
        }
        
        /// <remarks/>
        public void makeCMYKDeviceLinkProfileFBAsync(PropDict paramDict, object userState) {
            // The three delegates are created on the first Async call and kept in instance fields,
            // so later calls reuse the same delegate objects instead of allocating new ones. The
            // check and the assignment are not locked.
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFB);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFB);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBCompleted);
            }
            // Hands InvokeAsync the begin adapter, a one-element argument array matching
            // OnBeginmakeCMYKDeviceLinkProfileFB's index 0, the end adapter, the completion
            // callback and userState. The method returns at once, and the result arrives later
            // only through the makeCMYKDeviceLinkProfileFBCompleted event.
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDelegate, new object[] {
                        paramDict}, this.onEndmakeCMYKDeviceLinkProfileFBDelegate, this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse PrintServicePortType.makeCMYKDeviceLinkProfileFBEnd
            ( makeCMYKDeviceLinkProfileFBEndRequest request)
        {
            // Forwards the FBEnd request message to the channel unchanged. This is the explicit
            // member that the public PropDict overload reaches by casting.
            return base.Channel.makeCMYKDeviceLinkProfileFBEnd(request);
        }
        
        /// <remarks/>
        public PropDict makeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, out ResourceResult status) {
            // Same request-then-unpack flow as makeCMYKDeviceLinkProfileFB, but it uses the FBEnd
            // request and response message types.
            makeCMYKDeviceLinkProfileFBEndRequest inValue = new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.paramDict = paramDict;
            // Blocks until the service replies. status is assigned only when this line returns
            // normally.
            makeCMYKDeviceLinkProfileFBEndResponse retVal = ((PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFBEnd(inValue);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFBEnd
            ( makeCMYKDeviceLinkProfileFBEndRequest request,
            System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the FBEnd call. callback and asyncState flow through to the channel as
            // given.
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFBEnd(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Wraps paramDict the same way as the blocking FBEnd overload before starting the
            // asynchronous call.
            makeCMYKDeviceLinkProfileFBEndRequest inValue = new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFBEnd(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse PrintServicePortType.EndmakeCMYKDeviceLinkProfileFBEnd
            ( System.IAsyncResult result)
        {
            // Must receive the IAsyncResult from BeginmakeCMYKDeviceLinkProfileFBEnd. A remote
            // fault is thrown here.
            return base.Channel.EndmakeCMYKDeviceLinkProfileFBEnd(result);

        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result,
            out ResourceResult status) {
            // Splits the FBEnd response into the out status and the returned PropDict.
            makeCMYKDeviceLinkProfileFBEndResponse retVal = ((PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFBEnd(result);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the PropDict from slot 0 of the array that makeCMYKDeviceLinkProfileFBEndAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBEnd(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the two-element Results array, status first and result second, that
        /// makeCMYKDeviceLinkProfileFBEndCompletedEventArgs receives through e.Results.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result) {
            // Definite assignment for the out argument. The value is replaced by the End call.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndmakeCMYKDeviceLinkProfileFBEnd(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised on the posted callback after the FBEnd operation finishes. It does nothing when
        /// no handler is attached.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBEndCompleted(object state) {
            if ((this.makeCMYKDeviceLinkProfileFBEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBEndCompleted(this, new makeCMYKDeviceLinkProfileFBEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void makeCMYKDeviceLinkProfileFBEndAsync(PropDict paramDict) {
            // Starts FBEnd with a null userState.
            this.makeCMYKDeviceLinkProfileFBEndAsync(paramDict, null);
        }
        
        /// <remarks/>
        public void makeCMYKDeviceLinkProfileFBEndAsync(PropDict paramDict, object userState) {
            // Lazily creates and caches the FBEnd begin, end and completion delegates. These
            // fields are separate from the FB ones, so each operation keeps its own set.
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBEndCompleted);
            }
            // Starts FBEnd through InvokeAsync with paramDict as the only element of inValues,
            // matching OnBeginmakeCMYKDeviceLinkProfileFBEnd.
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate, new object[] {
                        paramDict}, this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate, this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse PrintServicePortType.cancelMakeCMYKDeviceLinkProfile
            ( cancelMakeCMYKDeviceLinkProfileRequest request)
        {
            // Forwards the cancel request message to the channel.
            return base.Channel.cancelMakeCMYKDeviceLinkProfile(request);
        }
        
        /// <remarks/>
        public ResourceResult cancelMakeCMYKDeviceLinkProfile(PropDict paramDict) {
            // Unlike the FB calls, the cancel response carries only a status, so the method
            // returns it directly and has no out parameter.
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            // Blocks until the service answers. A fault propagates as an exception instead of as a
            // status value.
            cancelMakeCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).cancelMakeCMYKDeviceLinkProfile(inValue);
            return retVal.status;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelMakeCMYKDeviceLinkProfile
            ( cancelMakeCMYKDeviceLinkProfileRequest request,
            System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the device-link cancel. The arguments pass straight through to the
            // channel.
            return base.Channel.BegincancelMakeCMYKDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Wraps paramDict in the cancel request before starting.
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincancelMakeCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse PrintServicePortType.EndcancelMakeCMYKDeviceLinkProfile
            ( System.IAsyncResult result)
        {
            // Takes the IAsyncResult from BegincancelMakeCMYKDeviceLinkProfile and returns the raw
            // response message.
            return base.Channel.EndcancelMakeCMYKDeviceLinkProfile(result);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result) {
            // Returns only the status field of the cancel response.
            cancelMakeCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndcancelMakeCMYKDeviceLinkProfile(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Unpacks the single PropDict argument from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegincancelMakeCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelMakeCMYKDeviceLinkProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// The Results array has just one element, the status, so the cancel event args must read
        /// index 0 as the status. This differs from the two-element arrays used by the FB
        /// operations.
        /// </summary>
        private object[] OnEndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcancelMakeCMYKDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelMakeCMYKDeviceLinkProfileCompleted with the one-element Results array, or
        /// drops the outcome when there are no subscribers.
        /// </summary>
        private void OncancelMakeCMYKDeviceLinkProfileCompleted(object state) {
            if ((this.cancelMakeCMYKDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelMakeCMYKDeviceLinkProfileCompleted(this, new cancelMakeCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelMakeCMYKDeviceLinkProfileAsync(PropDict paramDict) {
            // Starts the cancel with a null userState.
            this.cancelMakeCMYKDeviceLinkProfileAsync(paramDict, null);
        }
        
        /// <remarks/>
        public void cancelMakeCMYKDeviceLinkProfileAsync(PropDict paramDict, object userState) {
            // Creates the three cancel delegates on first use and reuses them on later calls.
            if ((this.onBegincancelMakeCMYKDeviceLinkProfileDelegate == null)) {
                this.onBegincancelMakeCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.onEndcancelMakeCMYKDeviceLinkProfileDelegate == null)) {
                this.onEndcancelMakeCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate == null)) {
                this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeCMYKDeviceLinkProfileCompleted);
            }
            // Runs the cancel through InvokeAsync. The outcome arrives only through
            // cancelMakeCMYKDeviceLinkProfileCompleted.
            base.InvokeAsync(this.onBegincancelMakeCMYKDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEndcancelMakeCMYKDeviceLinkProfileDelegate, this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse PrintServicePortType.createAdjustCMYKTarget
            ( createAdjustCMYKTargetRequest request)
        {
            // Forwards the create-target request message to the channel.
            return base.Channel.createAdjustCMYKTarget(request);
        }
        
        /// <remarks/>
        public PropDict createAdjustCMYKTarget(PropDict paramDict, out ResourceResult status) {
            // Same pattern as the FB calls: it wraps paramDict, calls the explicit member, then
            // returns result and sets status.
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            // Blocking call. status and the returned PropDict come from the same response object.
            createAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).createAdjustCMYKTarget(inValue);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateAdjustCMYKTarget
            ( createAdjustCMYKTargetRequest request,
            System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the create-target call, passed through to the channel.
            return base.Channel.BegincreateAdjustCMYKTarget(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateAdjustCMYKTarget(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Wraps paramDict for the asynchronous create-target call.
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincreateAdjustCMYKTarget(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse PrintServicePortType.EndcreateAdjustCMYKTarget
            ( System.IAsyncResult result)
        {
            // Needs the IAsyncResult from BegincreateAdjustCMYKTarget. Remote faults are thrown
            // here.
            return base.Channel.EndcreateAdjustCMYKTarget(result);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcreateAdjustCMYKTarget(System.IAsyncResult result, out ResourceResult status) {
            // Unpacks the create-target response into the out status and the returned PropDict.
            createAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).EndcreateAdjustCMYKTarget(result);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the create-target argument from slot 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBegincreateAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateAdjustCMYKTarget(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the two-element Results array, status then result, that
        /// createAdjustCMYKTargetCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndcreateAdjustCMYKTarget(System.IAsyncResult result) {
            // Initial value only, so the out argument is definitely assigned. The End call
            // overwrites it.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcreateAdjustCMYKTarget(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises createAdjustCMYKTargetCompleted on the posted callback when handlers exist.
        /// </summary>
        private void OncreateAdjustCMYKTargetCompleted(object state) {
            if ((this.createAdjustCMYKTargetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createAdjustCMYKTargetCompleted(this, new createAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void createAdjustCMYKTargetAsync(PropDict paramDict) {
            // Starts create-target with a null userState.
            this.createAdjustCMYKTargetAsync(paramDict, null);
        }
        
        /// <remarks/>
        public void createAdjustCMYKTargetAsync(PropDict paramDict, object userState) {
            // Caches the create-target begin, end and completion delegates on first use.
            if ((this.onBegincreateAdjustCMYKTargetDelegate == null)) {
                this.onBegincreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateAdjustCMYKTarget);
            }
            if ((this.onEndcreateAdjustCMYKTargetDelegate == null)) {
                this.onEndcreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateAdjustCMYKTarget);
            }
            if ((this.oncreateAdjustCMYKTargetCompletedDelegate == null)) {
                this.oncreateAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateAdjustCMYKTargetCompleted);
            }
            // Starts create-target through InvokeAsync with a one-element argument array.
            base.InvokeAsync(this.onBegincreateAdjustCMYKTargetDelegate, new object[] {
                        paramDict}, this.onEndcreateAdjustCMYKTargetDelegate, this.oncreateAdjustCMYKTargetCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse PrintServicePortType.cancelAdjustCMYKTarget
            ( cancelAdjustCMYKTargetRequest request)
        {
            // Forwards the adjust-target cancel request message to the channel.
            return base.Channel.cancelAdjustCMYKTarget(request);
        }
        
        /// <remarks/>
        public ResourceResult cancelAdjustCMYKTarget(PropDict paramDict) {
            // Returns only the status, like cancelMakeCMYKDeviceLinkProfile, because the response
            // carries no result dictionary.
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            cancelAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).cancelAdjustCMYKTarget(inValue);
            return retVal.status;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelAdjustCMYKTarget
            ( cancelAdjustCMYKTargetRequest request,
            System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the adjust-target cancel, passed through unchanged.
            return base.Channel.BegincancelAdjustCMYKTarget(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelAdjustCMYKTarget(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Wraps paramDict in the adjust-target cancel request.
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincancelAdjustCMYKTarget(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse PrintServicePortType.EndcancelAdjustCMYKTarget
            ( System.IAsyncResult result)
        {
            // Takes the IAsyncResult from BegincancelAdjustCMYKTarget.
            return base.Channel.EndcancelAdjustCMYKTarget(result);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelAdjustCMYKTarget(System.IAsyncResult result) {
            // Returns the status field only.
            cancelAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).EndcancelAdjustCMYKTarget(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Unpacks the PropDict from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegincancelAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelAdjustCMYKTarget(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element Results array holding only the status.
        /// cancelAdjustCMYKTargetCompletedEventArgs receives this array through e.Results.
        /// </summary>
        private object[] OnEndcancelAdjustCMYKTarget(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcancelAdjustCMYKTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelAdjustCMYKTargetCompleted with the single-status Results, or does nothing
        /// without subscribers.
        /// </summary>
        private void OncancelAdjustCMYKTargetCompleted(object state) {
            if ((this.cancelAdjustCMYKTargetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelAdjustCMYKTargetCompleted(this, new cancelAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelAdjustCMYKTargetAsync(PropDict paramDict) {
            // Starts the adjust-target cancel with a null userState.
            this.cancelAdjustCMYKTargetAsync(paramDict, null);
        }
        
        /// <remarks/>
        public void cancelAdjustCMYKTargetAsync(PropDict paramDict, object userState) {
            // Creates the adjust-target cancel delegates once per client instance and reuses them
            // afterwards.
            if ((this.onBegincancelAdjustCMYKTargetDelegate == null)) {
                this.onBegincancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelAdjustCMYKTarget);
            }
            if ((this.onEndcancelAdjustCMYKTargetDelegate == null)) {
                this.onEndcancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelAdjustCMYKTarget);
            }
            if ((this.oncancelAdjustCMYKTargetCompletedDelegate == null)) {
                this.oncancelAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelAdjustCMYKTargetCompleted);
            }
            // Starts the adjust-target cancel through InvokeAsync. The outcome arrives through
            // cancelAdjustCMYKTargetCompleted.
            base.InvokeAsync(this.onBegincancelAdjustCMYKTargetDelegate, new object[] {
                        paramDict}, this.onEndcancelAdjustCMYKTargetDelegate, this.oncancelAdjustCMYKTargetCompletedDelegate, userState);
        }
        #endregion SPECIFIC CODE

        #region UNCHANGED CODE
        ///<remarks/>
        public PropDict checkSelectedFileType(out ResourceResult status, 
            PropDict paramDict) {
            // Here the interface method takes the out status and the PropDict directly, so no
            // request or response wrapping is needed. The status parameter comes before paramDict
            // in this signature.
            return base.Channel.checkSelectedFileType(out status, paramDict);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckSelectedFileType(PropDict paramDict,
            System.AsyncCallback callback, object asyncState) {
            // Passes paramDict straight to the channel's Begin method without wrapping it.
            return base.Channel.BegincheckSelectedFileType(paramDict, callback, asyncState);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcheckSelectedFileType(out ResourceResult status, System.IAsyncResult result) {
            // The out status comes first, before the IAsyncResult, matching the channel method's
            // signature.
            return base.Channel.EndcheckSelectedFileType(out status, result);
        }

        /// <summary>
        /// Reads the PropDict from inValues[0], which checkSelectedFileTypeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBegincheckSelectedFileType(object[] inValues, 
            System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincheckSelectedFileType(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Builds Results in the order status then result, the same order as the wrapped
        /// operations, even though the End signature puts the out parameter first.
        /// </summary>
        private object[] OnEndcheckSelectedFileType(System.IAsyncResult result) {
            // Definite assignment before the out argument is passed. EndcheckSelectedFileType
            // overwrites it.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcheckSelectedFileType(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises checkSelectedFileTypeCompleted with the two-element Results when handlers are
        /// attached.
        /// </summary>
        private void OncheckSelectedFileTypeCompleted(object state) {
            if ((this.checkSelectedFileTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.checkSelectedFileTypeCompleted(this, new checkSelectedFileTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        ///<remarks/>
        public void checkSelectedFileTypeAsync(PropDict paramDict) {
            // Starts the file-type check with a null userState.
            this.checkSelectedFileTypeAsync(paramDict, null);
        }

        ///<remarks/>
        public void checkSelectedFileTypeAsync(PropDict paramDict, object userState) {
            // Caches the file-type check delegates on the first Async call.
            if ((this.onBegincheckSelectedFileTypeDelegate == null)) {
                this.onBegincheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincheckSelectedFileType);
            }
            if ((this.onEndcheckSelectedFileTypeDelegate == null)) {
                this.onEndcheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcheckSelectedFileType);
            }
            if ((this.oncheckSelectedFileTypeCompletedDelegate == null)) {
                this.oncheckSelectedFileTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckSelectedFileTypeCompleted);
            }
            // Starts the file-type check through InvokeAsync with paramDict as the only argument.
            base.InvokeAsync(this.onBegincheckSelectedFileTypeDelegate, new object[] {
                        paramDict}, this.onEndcheckSelectedFileTypeDelegate, this.oncheckSelectedFileTypeCompletedDelegate, userState);
        }

        ///<remarks/>
        public ResourceResult deleteSingleDeviceLinkProfile(PropDict paramDict) {
            // Calls the channel directly and returns its status. The remote call blocks until the
            // service answers or throws.
            return base.Channel.deleteSingleDeviceLinkProfile(paramDict);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleDeviceLinkProfile(PropDict paramDict,
            System.AsyncCallback callback, object asyncState) {
            // Begin half of deleting a device-link profile, passed straight to the channel.
            return base.Channel.BegindeleteSingleDeviceLinkProfile(paramDict, callback, asyncState);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result) {
            // Returns the status from the channel's End call. It needs the IAsyncResult from
            // BegindeleteSingleDeviceLinkProfile.
            return base.Channel.EnddeleteSingleDeviceLinkProfile(result);
        }

        /// <summary>
        /// Reads the PropDict from inValues[0] as built by deleteSingleDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleDeviceLinkProfile(object[] inValues, 
            System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleDeviceLinkProfile(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Returns a one-element Results array holding only the status.
        /// </summary>
        private object[] OnEnddeleteSingleDeviceLinkProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deleteSingleDeviceLinkProfileCompleted with the single-status Results, or drops
        /// them without subscribers.
        /// </summary>
        private void OndeleteSingleDeviceLinkProfileCompleted(object state) {
            if ((this.deleteSingleDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleDeviceLinkProfileCompleted(this, new deleteSingleDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        ///<remarks/>
        public void deleteSingleDeviceLinkProfileAsync(PropDict paramDict) {
            // Starts the profile deletion with a null userState.
            this.deleteSingleDeviceLinkProfileAsync(paramDict, null);
        }

        ///<remarks/>
        public void deleteSingleDeviceLinkProfileAsync(PropDict paramDict, object userState) {
            // Creates and caches the deletion delegates on first use.
            if ((this.onBegindeleteSingleDeviceLinkProfileDelegate == null)) {
                this.onBegindeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleDeviceLinkProfile);
            }
            if ((this.onEnddeleteSingleDeviceLinkProfileDelegate == null)) {
                this.onEnddeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleDeviceLinkProfile);
            }
            if ((this.ondeleteSingleDeviceLinkProfileCompletedDelegate == null)) {
                this.ondeleteSingleDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleDeviceLinkProfileCompleted);
            }
            // Starts the deletion through InvokeAsync. Completion is reported only through
            // deleteSingleDeviceLinkProfileCompleted.
            base.InvokeAsync(this.onBegindeleteSingleDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleDeviceLinkProfileDelegate, this.ondeleteSingleDeviceLinkProfileCompletedDelegate, userState);
        }

        ///<remarks/>
        public ResourceResult deleteSingleRgbInputProfile(PropDict paramDict) {
            // Blocking call that passes paramDict straight to the channel and returns its status.
            return base.Channel.deleteSingleRgbInputProfile(paramDict);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleRgbInputProfile(PropDict paramDict,
            System.AsyncCallback callback, object asyncState) {
            // Begin half of the RGB input profile deletion. callback and asyncState go to the
            // channel unchanged.
            return base.Channel.BegindeleteSingleRgbInputProfile(paramDict, callback, asyncState);
        }

        ///<remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleRgbInputProfile(System.IAsyncResult result) {
            // Completes the call started by BegindeleteSingleRgbInputProfile and returns the
            // channel's status.
            return base.Channel.EnddeleteSingleRgbInputProfile(result);
        }
        #endregion UNCHANGED CODE
    }
}
