/*
 * A WCF client proxy that calls printer operations on a remote PrintServicePortType service:
 * output trays, alignment adjustment, device info, printer and fuser status, and pause, resume,
 * reset and cancel. Most operations come in three styles. The synchronous style forwards straight
 * to base.Channel. The Begin/End style follows the IAsyncResult pattern. The event style passes a
 * cached trio of private delegates (OnBegin…, OnEnd…, On…Completed) to ClientBase.InvokeAsync. In
 * that style, OnBegin unpacks the boxed arguments, OnEnd packs the outputs into an object array,
 * and the Completed handler wraps that array in a typed event-args object and raises the
 * operation's event.
 */
namespace TalviTec.PPSP.PrintService {
    using System;

public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    
    /// <summary>
    /// Hidden from IntelliSense by default through EditorBrowsableState.Advanced. It starts the
    /// call on the channel and returns the IAsyncResult, which the caller must later pass to
    /// EndgetOutputTrayInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetOutputTrayInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetOutputTrayInfo(ref props, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the call started by BegingetOutputTrayInfo. The updated property dictionary comes
    /// back through the ref parameter and the service outcome through the out status.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void EndgetOutputTrayInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
        base.Channel.EndgetOutputTrayInfo(ref props, out status, result);
    }
    
    /// <summary>
    /// Begin delegate for InvokeAsync. inValues is the one-element array built in
    /// getOutputTrayInfoAsync, so index 0 holds the PropDict.
    /// </summary>
    private System.IAsyncResult OnBegingetOutputTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // A local is needed because a ref argument must be a variable. Anything the Begin call
        // writes back into it is discarded once this method returns.
        PropDict props = ((PropDict)(inValues[0]));
        return this.BegingetOutputTrayInfo(ref props, callback, asyncState);
    }
    
    /// <summary>
    /// End delegate for InvokeAsync. The locals start at their type defaults, as
    /// GetDefaultValueForInitialization supplies, and are then overwritten by the End call.
    /// </summary>
    private object[] OnEndgetOutputTrayInfo(System.IAsyncResult result) {
        PropDict props = this.GetDefaultValueForInitialization<PropDict>();
        ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
        this.EndgetOutputTrayInfo(ref props, out status, result);
        // The order is fixed: props sits at index 0 and status at index 1. This array becomes
        // e.Results, which the getOutputTrayInfoCompletedEventArgs constructor receives unchanged.
        return new object[] {
                props,
                status};
    }
    
    /// <summary>
    /// InvokeAsync posts this callback through the captured synchronization context. If nobody has
    /// subscribed to getOutputTrayInfoCompleted, the result, including any error, is silently
    /// dropped.
    /// </summary>
    private void OngetOutputTrayInfoCompleted(object state) {
        if ((this.getOutputTrayInfoCompleted != null)) {
            // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the state object, so
            // this cast holds for every call routed through getOutputTrayInfoAsync.
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getOutputTrayInfoCompleted(this, new getOutputTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void getOutputTrayInfoAsync(PropDict props) {
        // Passes a null userState, so the completed event's UserState is null and the caller
        // cannot tell concurrent calls apart by it.
        this.getOutputTrayInfoAsync(props, null);
    }
    
    /// <remarks/>
    public void getOutputTrayInfoAsync(PropDict props, object userState) {
        // Each of the three delegates is created on the first asynchronous call and reused by
        // every later call on this client instance, which avoids allocating new delegates per
        // call.
        if ((this.onBegingetOutputTrayInfoDelegate == null)) {
            this.onBegingetOutputTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputTrayInfo);
        }
        if ((this.onEndgetOutputTrayInfoDelegate == null)) {
            this.onEndgetOutputTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputTrayInfo);
        }
        if ((this.ongetOutputTrayInfoCompletedDelegate == null)) {
            this.ongetOutputTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputTrayInfoCompleted);
        }
        // Props is boxed into a one-element array. OnBegingetOutputTrayInfo reads it back at index
        // 0, so the array's position order must match that method.
        base.InvokeAsync(this.onBegingetOutputTrayInfoDelegate, new object[] {
                    props}, this.onEndgetOutputTrayInfoDelegate, this.ongetOutputTrayInfoCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public void setOutputTrayInfo(ref PropDict props, out ServiceResult status) {
        // Blocking call through the channel proxy. Props is sent and may be replaced by the
        // service's copy on return, and status reports the service outcome.
        base.Channel.setOutputTrayInfo(ref props, out status);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetOutputTrayInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginsetOutputTrayInfo(ref props, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public void EndsetOutputTrayInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
        base.Channel.EndsetOutputTrayInfo(ref props, out status, result);
    }
    
    /// <summary>
    /// Begin delegate for setOutputTrayInfoAsync. Index 0 is the PropDict boxed by that method, and
    /// the local exists only to satisfy the ref parameter.
    /// </summary>
    private System.IAsyncResult OnBeginsetOutputTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict props = ((PropDict)(inValues[0]));
        return this.BeginsetOutputTrayInfo(ref props, callback, asyncState);
    }
    
    /// <summary>
    /// Packs the outputs as props at index 0 and status at index 1.
    /// setOutputTrayInfoCompletedEventArgs receives them in that order through e.Results.
    /// </summary>
    private object[] OnEndsetOutputTrayInfo(System.IAsyncResult result) {
        PropDict props = this.GetDefaultValueForInitialization<PropDict>();
        ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
        this.EndsetOutputTrayInfo(ref props, out status, result);
        return new object[] {
                props,
                status};
    }
    
    /// <summary>
    /// Raises setOutputTrayInfoCompleted with the packed results, any error, the cancelled flag and
    /// the caller's userState. It does nothing when no handler is attached.
    /// </summary>
    private void OnsetOutputTrayInfoCompleted(object state) {
        if ((this.setOutputTrayInfoCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.setOutputTrayInfoCompleted(this, new setOutputTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void setOutputTrayInfoAsync(PropDict props) {
        this.setOutputTrayInfoAsync(props, null);
    }
    
    /// <remarks/>
    public void setOutputTrayInfoAsync(PropDict props, object userState) {
        // Follows the same lazy delegate caching as getOutputTrayInfoAsync, but with its own three
        // fields, so the get and set operations never share callbacks.
        if ((this.onBeginsetOutputTrayInfoDelegate == null)) {
            this.onBeginsetOutputTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetOutputTrayInfo);
        }
        if ((this.onEndsetOutputTrayInfoDelegate == null)) {
            this.onEndsetOutputTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetOutputTrayInfo);
        }
        if ((this.onsetOutputTrayInfoCompletedDelegate == null)) {
            this.onsetOutputTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetOutputTrayInfoCompleted);
        }
        // The single-element array must match OnBeginsetOutputTrayInfo, which casts inValues[0] to
        // PropDict.
        base.InvokeAsync(this.onBeginsetOutputTrayInfoDelegate, new object[] {
                    props}, this.onEndsetOutputTrayInfoDelegate, this.onsetOutputTrayInfoCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public PropDict getAlignmentAdjustment(out ServiceResult status, uint iotId) {
        // The out status comes before iotId in the parameter list, mirroring the
        // PrintServicePortType signature. The returned PropDict holds the adjustment values for
        // the given iotId.
        return base.Channel.getAlignmentAdjustment(out status, iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetAlignmentAdjustment(uint iotId, System.AsyncCallback callback, object asyncState) {
        // Asynchronous start. It returns at once, and the PropDict and status are only available
        // from EndgetAlignmentAdjustment.
        return base.Channel.BegingetAlignmentAdjustment(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndgetAlignmentAdjustment(out ServiceResult status, System.IAsyncResult result) {
        return base.Channel.EndgetAlignmentAdjustment(out status, result);
    }
    
    private System.IAsyncResult OnBegingetAlignmentAdjustment(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The boxed value was produced from a uint in getAlignmentAdjustmentAsync. Unboxing needs
        // the exact type, and here it matches.
        uint iotId = ((uint)(inValues[0]));
        return this.BegingetAlignmentAdjustment(iotId, callback, asyncState);
    }
    
    /// <summary>
    /// The End call returns the PropDict and sets status through out. The packing puts status first
    /// and the return value second.
    /// </summary>
    private object[] OnEndgetAlignmentAdjustment(System.IAsyncResult result) {
        ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
        PropDict retVal = this.EndgetAlignmentAdjustment(out status, result);
        // Example: a successful call yields Results = { status, dict }, so index 0 is the
        // ServiceResult and index 1 is the PropDict, the reverse of the method's return/out order.
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Wraps the two-element result array in getAlignmentAdjustmentCompletedEventArgs. The handler
    /// runs only when a subscriber exists.
    /// </summary>
    private void OngetAlignmentAdjustmentCompleted(object state) {
        if ((this.getAlignmentAdjustmentCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getAlignmentAdjustmentCompleted(this, new getAlignmentAdjustmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void getAlignmentAdjustmentAsync(uint iotId) {
        this.getAlignmentAdjustmentAsync(iotId, null);
    }
    
    /// <remarks/>
    public void getAlignmentAdjustmentAsync(uint iotId, object userState) {
        // The delegates are cached on first use, as for the other operations, and bound to this
        // operation's private OnBegin, OnEnd and Completed methods.
        if ((this.onBegingetAlignmentAdjustmentDelegate == null)) {
            this.onBegingetAlignmentAdjustmentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAlignmentAdjustment);
        }
        if ((this.onEndgetAlignmentAdjustmentDelegate == null)) {
            this.onEndgetAlignmentAdjustmentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAlignmentAdjustment);
        }
        if ((this.ongetAlignmentAdjustmentCompletedDelegate == null)) {
            this.ongetAlignmentAdjustmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAlignmentAdjustmentCompleted);
        }
        // iotId is boxed into inValues[0], and OnBegingetAlignmentAdjustment unboxes it back to
        // uint.
        base.InvokeAsync(this.onBegingetAlignmentAdjustmentDelegate, new object[] {
                    iotId}, this.onEndgetAlignmentAdjustmentDelegate, this.ongetAlignmentAdjustmentCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public ServiceResult setAlignmentAdjustment(uint iotId, PropDict dict) {
        // Sends the PropDict for the given iotId and returns the service outcome directly, with no
        // out parameters.
        return base.Channel.setAlignmentAdjustment(iotId, dict);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetAlignmentAdjustment(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginsetAlignmentAdjustment(iotId, dict, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndsetAlignmentAdjustment(System.IAsyncResult result) {
        return base.Channel.EndsetAlignmentAdjustment(result);
    }
    
    /// <summary>
    /// Two inputs travel through inValues: index 0 is the uint iotId and index 1 is the PropDict.
    /// Both positions are set by setAlignmentAdjustmentAsync.
    /// </summary>
    private System.IAsyncResult OnBeginsetAlignmentAdjustment(object[] inValues, System.AsyncCallback callback, object asyncState) {
        uint iotId = ((uint)(inValues[0]));
        PropDict dict = ((PropDict)(inValues[1]));
        return this.BeginsetAlignmentAdjustment(iotId, dict, callback, asyncState);
    }
    
    /// <summary>
    /// The operation has only a return value, so Results is a one-element array holding the
    /// ServiceResult at index 0.
    /// </summary>
    private object[] OnEndsetAlignmentAdjustment(System.IAsyncResult result) {
        ServiceResult retVal = this.EndsetAlignmentAdjustment(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises setAlignmentAdjustmentCompleted. e.Results carries the single ServiceResult, and
    /// e.Error carries any failure reported by InvokeAsync.
    /// </summary>
    private void OnsetAlignmentAdjustmentCompleted(object state) {
        if ((this.setAlignmentAdjustmentCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.setAlignmentAdjustmentCompleted(this, new setAlignmentAdjustmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void setAlignmentAdjustmentAsync(uint iotId, PropDict dict) {
        this.setAlignmentAdjustmentAsync(iotId, dict, null);
    }
    
    /// <remarks/>
    public void setAlignmentAdjustmentAsync(uint iotId, PropDict dict, object userState) {
        // Each delegate is created at most once per client instance and reused for every later
        // setAlignmentAdjustmentAsync call.
        if ((this.onBeginsetAlignmentAdjustmentDelegate == null)) {
            this.onBeginsetAlignmentAdjustmentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAlignmentAdjustment);
        }
        if ((this.onEndsetAlignmentAdjustmentDelegate == null)) {
            this.onEndsetAlignmentAdjustmentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetAlignmentAdjustment);
        }
        if ((this.onsetAlignmentAdjustmentCompletedDelegate == null)) {
            this.onsetAlignmentAdjustmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAlignmentAdjustmentCompleted);
        }
        // The element order iotId then dict must stay in step with the indices 0 and 1 read in
        // OnBeginsetAlignmentAdjustment.
        base.InvokeAsync(this.onBeginsetAlignmentAdjustmentDelegate, new object[] {
                    iotId,
                    dict}, this.onEndsetAlignmentAdjustmentDelegate, this.onsetAlignmentAdjustmentCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public PropArray getDeviceInfo(out ServiceResult status) {
        // Takes no input. It returns a PropArray of device properties, and status reports the
        // service outcome.
        return base.Channel.getDeviceInfo(out status);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetDeviceInfo(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetDeviceInfo(callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropArray EndgetDeviceInfo(out ServiceResult status, System.IAsyncResult result) {
        return base.Channel.EndgetDeviceInfo(out status, result);
    }
    
    /// <summary>
    /// The operation has no inputs, so inValues is ignored. getDeviceInfoAsync passes null for it,
    /// which is harmless here.
    /// </summary>
    private System.IAsyncResult OnBegingetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BegingetDeviceInfo(callback, asyncState);
    }
    
    /// <summary>
    /// Results order is status at index 0, then the PropArray at index 1.
    /// </summary>
    private object[] OnEndgetDeviceInfo(System.IAsyncResult result) {
        ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
        PropArray retVal = this.EndgetDeviceInfo(out status, result);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Raises getDeviceInfoCompleted with the packed results. Without a subscriber, the completed
    /// call's outputs are discarded.
    /// </summary>
    private void OngetDeviceInfoCompleted(object state) {
        if ((this.getDeviceInfoCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getDeviceInfoCompleted(this, new getDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void getDeviceInfoAsync() {
        this.getDeviceInfoAsync(null);
    }
    
    /// <remarks/>
    public void getDeviceInfoAsync(object userState) {
        // Same once-per-instance delegate caching as the other operations.
        if ((this.onBegingetDeviceInfoDelegate == null)) {
            this.onBegingetDeviceInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceInfo);
        }
        if ((this.onEndgetDeviceInfoDelegate == null)) {
            this.onEndgetDeviceInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceInfo);
        }
        if ((this.ongetDeviceInfoCompletedDelegate == null)) {
            this.ongetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceInfoCompleted);
        }
        // null is passed as inValues because OnBegingetDeviceInfo never reads it.
        base.InvokeAsync(this.onBegingetDeviceInfoDelegate, null, this.onEndgetDeviceInfoDelegate, this.ongetDeviceInfoCompletedDelegate, userState);
    }
    
    /// <summary>
    /// This is an explicit interface implementation, reachable only through a PrintServicePortType
    /// reference. It sends the wrapped request message and returns the wrapped response unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    TalviTec.PPSP.PrintService.getPrinterStatusResponse TalviTec.PPSP.PrintService.PrintServicePortType.getPrinterStatus(TalviTec.PPSP.PrintService.getPrinterStatusRequest request) {
        return base.Channel.getPrinterStatus(request);
    }
    
    /// <remarks/>
    public TalviTec.PPSP.PrintService.PrinterStatus getPrinterStatus(uint iotId, out TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX, out TalviTec.PPSP.PrintService.SystemStatus systemStatus, out bool jobProcessStop, out bool fontDownload, out bool backupRestore, out bool emergency, out TalviTec.PPSP.PrintService.ServiceResult status, out uint printerStatusMode) {
        // The public overload builds the request wrapper from iotId and then unpacks the response
        // into separate out values.
        TalviTec.PPSP.PrintService.getPrinterStatusRequest inValue = new TalviTec.PPSP.PrintService.getPrinterStatusRequest();
        inValue.iotId = iotId;
        // The cast to the interface is needed to reach the explicit implementation above. Calling
        // this.getPrinterStatus would bind to this public overload instead.
        TalviTec.PPSP.PrintService.getPrinterStatusResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getPrinterStatus(inValue);
        // Every response field is copied to an out parameter, including printerStatusHOUX, which
        // is a second PrinterStatus distinct from the returned one.
        printerStatusHOUX = retVal.printerStatusHOUX;
        systemStatus = retVal.systemStatus;
        jobProcessStop = retVal.jobProcessStop;
        fontDownload = retVal.fontDownload;
        backupRestore = retVal.backupRestore;
        emergency = retVal.emergency;
        status = retVal.status;
        printerStatusMode = retVal.printerStatusMode;
        // The response's printerStatus field becomes the method's return value, while the other
        // eight fields leave through out parameters.
        return retVal.printerStatus;
    }
    
    /// <summary>
    /// Explicit interface Begin. It forwards the wrapped request to the channel and is reached from
    /// the public BegingetPrinterStatus through an interface cast.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetPrinterStatus(TalviTec.PPSP.PrintService.getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetPrinterStatus(request, callback, asyncState);
    }
    
    /// <summary>
    /// Builds the request wrapper from iotId, the only input, so callers of the asynchronous API do
    /// not construct getPrinterStatusRequest themselves.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetPrinterStatus(uint iotId, System.AsyncCallback callback, object asyncState) {
        TalviTec.PPSP.PrintService.getPrinterStatusRequest inValue = new TalviTec.PPSP.PrintService.getPrinterStatusRequest();
        inValue.iotId = iotId;
        return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetPrinterStatus(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Explicit interface End. It returns the whole getPrinterStatusResponse for the public End
    /// overload to unpack.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    TalviTec.PPSP.PrintService.getPrinterStatusResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetPrinterStatus(System.IAsyncResult result) {
        return base.Channel.EndgetPrinterStatus(result);
    }
    
    /// <summary>
    /// Unpacks the response exactly as the synchronous getPrinterStatus does: eight out values plus
    /// printerStatus as the return value.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TalviTec.PPSP.PrintService.PrinterStatus EndgetPrinterStatus(System.IAsyncResult result, out TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX, out TalviTec.PPSP.PrintService.SystemStatus systemStatus, out bool jobProcessStop, out bool fontDownload, out bool backupRestore, out bool emergency, out TalviTec.PPSP.PrintService.ServiceResult status, out uint printerStatusMode) {
        // The result must be the IAsyncResult returned by BegingetPrinterStatus for this client.
        TalviTec.PPSP.PrintService.getPrinterStatusResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetPrinterStatus(result);
        printerStatusHOUX = retVal.printerStatusHOUX;
        systemStatus = retVal.systemStatus;
        jobProcessStop = retVal.jobProcessStop;
        fontDownload = retVal.fontDownload;
        backupRestore = retVal.backupRestore;
        emergency = retVal.emergency;
        status = retVal.status;
        printerStatusMode = retVal.printerStatusMode;
        return retVal.printerStatus;
    }
    
    /// <summary>
    /// inValues[0] is the uint boxed by getPrinterStatusAsync. It is unboxed and handed to the
    /// public Begin overload, which wraps it in a request.
    /// </summary>
    private System.IAsyncResult OnBegingetPrinterStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
        uint iotId = ((uint)(inValues[0]));
        return this.BegingetPrinterStatus(iotId, callback, asyncState);
    }
    
    /// <summary>
    /// The eight out targets are seeded with type defaults (false for the bools, 0 for
    /// printerStatusMode). The End call overwrites all of them.
    /// </summary>
    private object[] OnEndgetPrinterStatus(System.IAsyncResult result) {
        TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PrinterStatus>();
        TalviTec.PPSP.PrintService.SystemStatus systemStatus = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.SystemStatus>();
        bool jobProcessStop = this.GetDefaultValueForInitialization<bool>();
        bool fontDownload = this.GetDefaultValueForInitialization<bool>();
        bool backupRestore = this.GetDefaultValueForInitialization<bool>();
        bool emergency = this.GetDefaultValueForInitialization<bool>();
        TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
        uint printerStatusMode = this.GetDefaultValueForInitialization<uint>();
        // Completes the call and fills all out locals. The returned printerStatus is held
        // separately so it can go last in the array.
        TalviTec.PPSP.PrintService.PrinterStatus retVal = this.EndgetPrinterStatus(result, out printerStatusHOUX, out systemStatus, out jobProcessStop, out fontDownload, out backupRestore, out emergency, out status, out printerStatusMode);
        // The nine-element order is the out parameters in declaration order followed by retVal, so
        // printerStatusMode is at index 7 and the returned printerStatus at index 8.
        // getPrinterStatusCompletedEventArgs receives this array as e.Results.
        return new object[] {
                printerStatusHOUX,
                systemStatus,
                jobProcessStop,
                fontDownload,
                backupRestore,
                emergency,
                status,
                printerStatusMode,
                retVal};
    }
    
    /// <summary>
    /// Raises getPrinterStatusCompleted with the nine packed results, or with e.Error set when the
    /// call failed.
    /// </summary>
    private void OngetPrinterStatusCompleted(object state) {
        if ((this.getPrinterStatusCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getPrinterStatusCompleted(this, new getPrinterStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void getPrinterStatusAsync(uint iotId) {
        this.getPrinterStatusAsync(iotId, null);
    }
    
    /// <remarks/>
    public void getPrinterStatusAsync(uint iotId, object userState) {
        // The delegates are created lazily once per client instance and reused for every later
        // getPrinterStatusAsync call.
        if ((this.onBegingetPrinterStatusDelegate == null)) {
            this.onBegingetPrinterStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrinterStatus);
        }
        if ((this.onEndgetPrinterStatusDelegate == null)) {
            this.onEndgetPrinterStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrinterStatus);
        }
        if ((this.ongetPrinterStatusCompletedDelegate == null)) {
            this.ongetPrinterStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterStatusCompleted);
        }
        // Only iotId is sent. The request wrapper is built later, inside
        // BegingetPrinterStatus(uint, …), when InvokeAsync calls the Begin delegate.
        base.InvokeAsync(this.onBegingetPrinterStatusDelegate, new object[] {
                    iotId}, this.onEndgetPrinterStatusDelegate, this.ongetPrinterStatusCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public PropDict getFuserStatus(out ServiceResult status, uint iotId) {
        // Returns the fuser properties for iotId as a PropDict, with status carried through the
        // out parameter that precedes iotId.
        return base.Channel.getFuserStatus(out status, iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetFuserStatus(uint iotId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetFuserStatus(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndgetFuserStatus(out ServiceResult status, System.IAsyncResult result) {
        return base.Channel.EndgetFuserStatus(out status, result);
    }
    
    /// <summary>
    /// Unboxes the uint iotId placed at index 0 by getFuserStatusAsync.
    /// </summary>
    private System.IAsyncResult OnBegingetFuserStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
        uint iotId = ((uint)(inValues[0]));
        return this.BegingetFuserStatus(iotId, callback, asyncState);
    }
    
    /// <summary>
    /// Results order is status at index 0, then the PropDict at index 1, the same layout used by
    /// getAlignmentAdjustment.
    /// </summary>
    private object[] OnEndgetFuserStatus(System.IAsyncResult result) {
        ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
        PropDict retVal = this.EndgetFuserStatus(out status, result);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Raises getFuserStatusCompleted when a handler is attached, and otherwise drops the result.
    /// </summary>
    private void OngetFuserStatusCompleted(object state) {
        if ((this.getFuserStatusCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getFuserStatusCompleted(this, new getFuserStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void getFuserStatusAsync(uint iotId) {
        this.getFuserStatusAsync(iotId, null);
    }
    
    /// <remarks/>
    public void getFuserStatusAsync(uint iotId, object userState) {
        // Same lazy, per-instance delegate caching as the other operations.
        if ((this.onBegingetFuserStatusDelegate == null)) {
            this.onBegingetFuserStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFuserStatus);
        }
        if ((this.onEndgetFuserStatusDelegate == null)) {
            this.onEndgetFuserStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFuserStatus);
        }
        if ((this.ongetFuserStatusCompletedDelegate == null)) {
            this.ongetFuserStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFuserStatusCompleted);
        }
        base.InvokeAsync(this.onBegingetFuserStatusDelegate, new object[] {
                    iotId}, this.onEndgetFuserStatusDelegate, this.ongetFuserStatusCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public ServiceResult pausePrinter(uint iotId) {
        // Sends a pause for iotId and returns the ServiceResult directly.
        return base.Channel.pausePrinter(iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginpausePrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginpausePrinter(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndpausePrinter(System.IAsyncResult result) {
        return base.Channel.EndpausePrinter(result);
    }
    
    private System.IAsyncResult OnBeginpausePrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // index 0 holds the boxed uint iotId from pausePrinterAsync.
        uint iotId = ((uint)(inValues[0]));
        return this.BeginpausePrinter(iotId, callback, asyncState);
    }
    
    /// <summary>
    /// A single return value yields a one-element Results array.
    /// </summary>
    private object[] OnEndpausePrinter(System.IAsyncResult result) {
        ServiceResult retVal = this.EndpausePrinter(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises pausePrinterCompleted with the ServiceResult in e.Results, or with e.Error set when
    /// the call failed.
    /// </summary>
    private void OnpausePrinterCompleted(object state) {
        if ((this.pausePrinterCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.pausePrinterCompleted(this, new pausePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void pausePrinterAsync(uint iotId) {
        this.pausePrinterAsync(iotId, null);
    }
    
    /// <remarks/>
    public void pausePrinterAsync(uint iotId, object userState) {
        // Delegates are cached on first use, and the pause operation keeps its own three fields.
        if ((this.onBeginpausePrinterDelegate == null)) {
            this.onBeginpausePrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginpausePrinter);
        }
        if ((this.onEndpausePrinterDelegate == null)) {
            this.onEndpausePrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndpausePrinter);
        }
        if ((this.onpausePrinterCompletedDelegate == null)) {
            this.onpausePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpausePrinterCompleted);
        }
        base.InvokeAsync(this.onBeginpausePrinterDelegate, new object[] {
                    iotId}, this.onEndpausePrinterDelegate, this.onpausePrinterCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public ServiceResult resumePrinter(uint iotId) {
        // Sends a resume for iotId and returns the service outcome directly.
        return base.Channel.resumePrinter(iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginresumePrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginresumePrinter(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndresumePrinter(System.IAsyncResult result) {
        return base.Channel.EndresumePrinter(result);
    }
    
    private System.IAsyncResult OnBeginresumePrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes the iotId stored at index 0 by resumePrinterAsync.
        uint iotId = ((uint)(inValues[0]));
        return this.BeginresumePrinter(iotId, callback, asyncState);
    }
    
    private object[] OnEndresumePrinter(System.IAsyncResult result) {
        ServiceResult retVal = this.EndresumePrinter(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises resumePrinterCompleted. Without a subscriber, the outcome and any error are
    /// discarded.
    /// </summary>
    private void OnresumePrinterCompleted(object state) {
        if ((this.resumePrinterCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.resumePrinterCompleted(this, new resumePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void resumePrinterAsync(uint iotId) {
        this.resumePrinterAsync(iotId, null);
    }
    
    /// <remarks/>
    public void resumePrinterAsync(uint iotId, object userState) {
        // Same once-per-instance delegate caching as pausePrinterAsync.
        if ((this.onBeginresumePrinterDelegate == null)) {
            this.onBeginresumePrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresumePrinter);
        }
        if ((this.onEndresumePrinterDelegate == null)) {
            this.onEndresumePrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumePrinter);
        }
        if ((this.onresumePrinterCompletedDelegate == null)) {
            this.onresumePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumePrinterCompleted);
        }
        base.InvokeAsync(this.onBeginresumePrinterDelegate, new object[] {
                    iotId}, this.onEndresumePrinterDelegate, this.onresumePrinterCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public ServiceResult resetPrinter(uint iotId) {
        // Sends a reset for iotId and returns the service outcome directly.
        return base.Channel.resetPrinter(iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginresetPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginresetPrinter(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndresetPrinter(System.IAsyncResult result) {
        return base.Channel.EndresetPrinter(result);
    }
    
    private System.IAsyncResult OnBeginresetPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes the iotId stored at index 0 by resetPrinterAsync.
        uint iotId = ((uint)(inValues[0]));
        return this.BeginresetPrinter(iotId, callback, asyncState);
    }
    
    private object[] OnEndresetPrinter(System.IAsyncResult result) {
        ServiceResult retVal = this.EndresetPrinter(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises resetPrinterCompleted with the one-element result array when a handler is attached.
    /// </summary>
    private void OnresetPrinterCompleted(object state) {
        if ((this.resetPrinterCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.resetPrinterCompleted(this, new resetPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void resetPrinterAsync(uint iotId) {
        this.resetPrinterAsync(iotId, null);
    }
    
    /// <remarks/>
    public void resetPrinterAsync(uint iotId, object userState) {
        // Same lazy, per-instance delegate caching as the other single-argument operations.
        if ((this.onBeginresetPrinterDelegate == null)) {
            this.onBeginresetPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetPrinter);
        }
        if ((this.onEndresetPrinterDelegate == null)) {
            this.onEndresetPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresetPrinter);
        }
        if ((this.onresetPrinterCompletedDelegate == null)) {
            this.onresetPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetPrinterCompleted);
        }
        base.InvokeAsync(this.onBeginresetPrinterDelegate, new object[] {
                    iotId}, this.onEndresetPrinterDelegate, this.onresetPrinterCompletedDelegate, userState);
    }
    
    /// <remarks/>
    public ServiceResult cancelPrinter(uint iotId) {
        // Sends a cancel for iotId and returns the service outcome directly.
        return base.Channel.cancelPrinter(iotId);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincancelPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegincancelPrinter(iotId, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndcancelPrinter(System.IAsyncResult result) {
        return base.Channel.EndcancelPrinter(result);
    }
    
    private System.IAsyncResult OnBegincancelPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes the iotId at index 0 and starts the channel's cancel call.
        uint iotId = ((uint)(inValues[0]));
        return this.BegincancelPrinter(iotId, callback, asyncState);
    }
    
    private object[] OnEndcancelPrinter(System.IAsyncResult result) {
        ServiceResult retVal = this.EndcancelPrinter(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises cancelPrinterCompleted with the ServiceResult at index 0 of e.Results.
    /// </summary>
    private void OncancelPrinterCompleted(object state) {
        if ((this.cancelPrinterCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.cancelPrinterCompleted(this, new cancelPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void cancelPrinterAsync(uint iotId) {
        // Forwards with a null userState, so the completed event reports UserState as null.
        this.cancelPrinterAsync(iotId, null);
    }    
}
}
