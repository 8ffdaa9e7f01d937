/*
 * Wraps each print-service operation in up to three calling styles: a blocking call, a Begin/End
 * pair built on the channel's IAsyncResult methods, and an event-based XxxAsync method that raises
 * an XxxCompleted event. Every style funnels into an explicit PrintServicePortType member that
 * forwards a wrapper request object to base.Channel, the proxy that ClientBase maintains. The
 * public overloads build that wrapper from the bare message body and unwrap the body again from
 * the returned wrapper. The event-based path caches three delegates per operation in fields on the
 * client instance and hands them to ClientBase.InvokeAsync, which drives Begin, End and the
 * completion callback in that order.
 */
namespace VELDEVAN.PrintService {
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        public void CopyPrintResourceProfileAsync(CopyPrintResourceProfile CopyPrintResourceProfile, object userState) {
            // The three delegates are created on first use and kept in instance fields, so later
            // calls on the same client reuse the same objects; each points at a private member of
            // this class that adapts the untyped InvokeAsync arguments to the typed Begin/End
            // methods.
            if ((this.onBeginCopyPrintResourceProfileDelegate == null)) {
                this.onBeginCopyPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginCopyPrintResourceProfile);
            }
            if ((this.onEndCopyPrintResourceProfileDelegate == null)) {
                this.onEndCopyPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndCopyPrintResourceProfile);
            }
            if ((this.onCopyPrintResourceProfileCompletedDelegate == null)) {
                this.onCopyPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPrintResourceProfileCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, calls the end
            // delegate once the channel completes, then posts the completion callback through a
            // SendOrPostCallback; userState travels untouched into the completed event arguments
            // so a caller can tell concurrent calls apart.
            base.InvokeAsync(this.onBeginCopyPrintResourceProfileDelegate, new object[] {
                        CopyPrintResourceProfile}, this.onEndCopyPrintResourceProfileDelegate, this.onCopyPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// An explicit interface implementation, reachable only through a PrintServicePortType
        /// reference; EditorBrowsable(Advanced) keeps it out of the default IntelliSense list so
        /// callers see the unwrapped public overload instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportPrintResourceProfileResponse1 PrintServicePortType.ExportPrintResourceProfile(ExportPrintResourceProfileRequest request) {
            // The request wrapper goes to the channel proxy as is; a service fault or a
            // communication error is thrown from here, and the public overload above it does not
            // catch it.
            return base.Channel.ExportPrintResourceProfile(request);
        }
        
        /// <remarks/>
        public ExportPrintResourceProfileResponse ExportPrintResourceProfile(ExportPrintResourceProfile ExportPrintResourceProfile1) {
            // The bare body is placed in a fresh wrapper because the interface signature takes the
            // wrapper type, not the body itself.
            ExportPrintResourceProfileRequest inValue = new ExportPrintResourceProfileRequest();
            inValue.ExportPrintResourceProfile = ExportPrintResourceProfile1;
            // The cast to the interface is required: an explicitly implemented member cannot be
            // called by name on the class, and calling ExportPrintResourceProfile here without the
            // cast would bind to this same public overload again.
            ExportPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).ExportPrintResourceProfile(inValue);
            // Only the body is handed back; its exportResourceProfile property carries whatever
            // child element the service sent as a raw XmlElement, since it is mapped with
            // XmlAnyElement rather than a typed class.
            return retVal.ExportPrintResourceProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginExportPrintResourceProfile(ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns the channel's IAsyncResult unchanged; callback and asyncState are passed
            // straight through, so the callback fires on whatever thread the channel completes on.
            return base.Channel.BeginExportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportPrintResourceProfile(ExportPrintResourceProfile ExportPrintResourceProfile, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking overload; the caller must later pass the returned
            // IAsyncResult to EndExportPrintResourceProfile to collect the result or the
            // exception.
            ExportPrintResourceProfileRequest inValue = new ExportPrintResourceProfileRequest();
            inValue.ExportPrintResourceProfile = ExportPrintResourceProfile;
            // Goes through the interface cast for the same reason as the blocking call: the
            // explicit Begin member is otherwise unreachable.
            return ((PrintServicePortType)(this)).BeginExportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportPrintResourceProfileResponse1 PrintServicePortType.EndExportPrintResourceProfile(System.IAsyncResult result) {
            // The result passed in must be the one returned by the matching Begin call on this
            // client; the channel rethrows here any fault raised while the call was in flight.
            return base.Channel.EndExportPrintResourceProfile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ExportPrintResourceProfileResponse EndExportPrintResourceProfile(System.IAsyncResult result) {
            // The End side unwraps the body exactly as the blocking overload does, so both paths
            // give the caller the same ExportPrintResourceProfileResponse type.
            ExportPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).EndExportPrintResourceProfile(result);
            return retVal.ExportPrintResourceProfileResponse;
        }
        
        /// <summary>
        /// Adapts the untyped BeginOperationDelegate shape to the typed Begin method; index 0 holds
        /// the body because the array built in ExportPrintResourceProfileAsync has exactly one
        /// element in that position.
        /// </summary>
        private System.IAsyncResult OnBeginExportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ExportPrintResourceProfile ExportPrintResourceProfile1 = ((ExportPrintResourceProfile)(inValues[0]));
            return this.BeginExportPrintResourceProfile(ExportPrintResourceProfile1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single response into an object array; InvokeAsync exposes this array as
        /// Results on InvokeAsyncCompletedEventArgs, so the response ends up at Results[0].
        /// </summary>
        private object[] OnEndExportPrintResourceProfile(System.IAsyncResult result) {
            ExportPrintResourceProfileResponse retVal = this.EndExportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through the SendOrPostCallback that InvokeAsync posts after End finishes or
        /// fails; when no handler is attached, nothing is raised and the outcome, including any
        /// error, is not reported anywhere.
        /// </summary>
        private void OnExportPrintResourceProfileCompleted(object state) {
            if ((this.ExportPrintResourceProfileCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds,
                // holding the Results array from OnEndExportPrintResourceProfile, or the exception
                // caught if End threw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, so a handler sees the same userState that was passed to
                // ExportPrintResourceProfileAsync.
                this.ExportPrintResourceProfileCompleted(this, new ExportPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExportPrintResourceProfileAsync(ExportPrintResourceProfile ExportPrintResourceProfile) {
            // Forwards with a null userState, so handlers for calls started this way see UserState
            // as null.
            this.ExportPrintResourceProfileAsync(ExportPrintResourceProfile, null);
        }
        
        /// <remarks/>
        public void ExportPrintResourceProfileAsync(ExportPrintResourceProfile ExportPrintResourceProfile, object userState) {
            // Example: ExportPrintResourceProfileAsync(p) on a fresh client creates all three
            // delegates; a second call finds them non-null and skips straight to InvokeAsync.
            if ((this.onBeginExportPrintResourceProfileDelegate == null)) {
                this.onBeginExportPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginExportPrintResourceProfile);
            }
            if ((this.onEndExportPrintResourceProfileDelegate == null)) {
                this.onEndExportPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndExportPrintResourceProfile);
            }
            if ((this.onExportPrintResourceProfileCompletedDelegate == null)) {
                this.onExportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportPrintResourceProfileCompleted);
            }
            // Trace for a body p: InvokeAsync calls OnBeginExportPrintResourceProfile with {p},
            // which calls BeginExportPrintResourceProfile(p); on completion
            // OnEndExportPrintResourceProfile returns {response}, and
            // OnExportPrintResourceProfileCompleted raises the event with Results {response}.
            base.InvokeAsync(this.onBeginExportPrintResourceProfileDelegate, new object[] {
                        ExportPrintResourceProfile}, this.onEndExportPrintResourceProfileDelegate, this.onExportPrintResourceProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importPrintResourceProfileResponse1 PrintServicePortType.importPrintResourceProfile(importPrintResourceProfileRequest request) {
            return base.Channel.importPrintResourceProfile(request);
        }
        
        /// <remarks/>
        public importPrintResourceProfileResponse importPrintResourceProfile(importPrintResourceProfile importPrintResourceProfile1) {
            // The body's importResourceProfile property is an XmlElement mapped with
            // XmlAnyElement, so the caller supplies the profile content as a ready-built XML
            // element.
            importPrintResourceProfileRequest inValue = new importPrintResourceProfileRequest();
            inValue.importPrintResourceProfile = importPrintResourceProfile1;
            importPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).importPrintResourceProfile(inValue);
            // The returned body likewise exposes importResourceProfileResponse as a raw XmlElement
            // that the caller must read itself.
            return retVal.importPrintResourceProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportPrintResourceProfile(importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the wrapped request to the channel; the IAsyncResult it returns is the
            // token EndimportPrintResourceProfile expects.
            return base.Channel.BeginimportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportPrintResourceProfile(importPrintResourceProfile importPrintResourceProfile, System.AsyncCallback callback, object asyncState) {
            importPrintResourceProfileRequest inValue = new importPrintResourceProfileRequest();
            inValue.importPrintResourceProfile = importPrintResourceProfile;
            return ((PrintServicePortType)(this)).BeginimportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importPrintResourceProfileResponse1 PrintServicePortType.EndimportPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndimportPrintResourceProfile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public importPrintResourceProfileResponse EndimportPrintResourceProfile(System.IAsyncResult result) {
            // Unwraps the body on the asynchronous side, so Begin/End and blocking callers receive
            // the same importPrintResourceProfileResponse type.
            importPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).EndimportPrintResourceProfile(result);
            return retVal.importPrintResourceProfileResponse;
        }
        
        private System.IAsyncResult OnBeginimportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array built in importPrintResourceProfileAsync
            // below.
            importPrintResourceProfile importPrintResourceProfile1 = ((importPrintResourceProfile)(inValues[0]));
            return this.BeginimportPrintResourceProfile(importPrintResourceProfile1, callback, asyncState);
        }
        
        private object[] OnEndimportPrintResourceProfile(System.IAsyncResult result) {
            importPrintResourceProfileResponse retVal = this.EndimportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when a handler is attached to importPrintResourceProfileCompleted; the
        /// response sits at Results[0] of the copied args.
        /// </summary>
        private void OnimportPrintResourceProfileCompleted(object state) {
            if ((this.importPrintResourceProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importPrintResourceProfileCompleted(this, new importPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void importPrintResourceProfileAsync(importPrintResourceProfile importPrintResourceProfile) {
            this.importPrintResourceProfileAsync(importPrintResourceProfile, null);
        }
        
        /// <remarks/>
        public void importPrintResourceProfileAsync(importPrintResourceProfile importPrintResourceProfile, object userState) {
            // Same lazy delegate caching as the export operation, held in separate fields, so the
            // two operations never share delegates.
            if ((this.onBeginimportPrintResourceProfileDelegate == null)) {
                this.onBeginimportPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginimportPrintResourceProfile);
            }
            if ((this.onEndimportPrintResourceProfileDelegate == null)) {
                this.onEndimportPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndimportPrintResourceProfile);
            }
            if ((this.onimportPrintResourceProfileCompletedDelegate == null)) {
                this.onimportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportPrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportPrintResourceProfileDelegate, new object[] {
                        importPrintResourceProfile}, this.onEndimportPrintResourceProfileDelegate, this.onimportPrintResourceProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterMesTonerInfoResponse1 PrintServicePortType.GetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request) {
            // Forwards the wrapper straight to the channel; errors from the service surface here
            // as exceptions.
            return base.Channel.GetPrinterMesTonerInfo(request);
        }
        
        /// <remarks/>
        public GetPrinterMesTonerInfoResponse GetPrinterMesTonerInfo(GetPrinterMesTonerInfo GetPrinterMesTonerInfo1) {
            // The GetPrinterMesTonerInfo body carries two strings, printerID and pid, both
            // serialized as child elements in the service namespace.
            GetPrinterMesTonerInfoRequest inValue = new GetPrinterMesTonerInfoRequest();
            inValue.GetPrinterMesTonerInfo = GetPrinterMesTonerInfo1;
            GetPrinterMesTonerInfoResponse1 retVal = ((PrintServicePortType)(this)).GetPrinterMesTonerInfo(inValue);
            // GetPrinterMesTonerInfoResponse declares no members, so the returned object carries
            // no data; a normal return only shows that no exception came back from the channel.
            return retVal.GetPrinterMesTonerInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes callback and asyncState through to the channel unchanged.
            return base.Channel.BeginGetPrinterMesTonerInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfo GetPrinterMesTonerInfo, System.AsyncCallback callback, object asyncState) {
            GetPrinterMesTonerInfoRequest inValue = new GetPrinterMesTonerInfoRequest();
            inValue.GetPrinterMesTonerInfo = GetPrinterMesTonerInfo;
            return ((PrintServicePortType)(this)).BeginGetPrinterMesTonerInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterMesTonerInfoResponse1 PrintServicePortType.EndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching BeginGetPrinterMesTonerInfo; a fault
            // raised during the call is rethrown here.
            return base.Channel.EndGetPrinterMesTonerInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPrinterMesTonerInfoResponse EndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            GetPrinterMesTonerInfoResponse1 retVal = ((PrintServicePortType)(this)).EndGetPrinterMesTonerInfo(result);
            return retVal.GetPrinterMesTonerInfoResponse;
        }
        
        private System.IAsyncResult OnBeginGetPrinterMesTonerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts the only element of the array that GetPrinterMesTonerInfoAsync builds back to
            // the body type.
            GetPrinterMesTonerInfo GetPrinterMesTonerInfo1 = ((GetPrinterMesTonerInfo)(inValues[0]));
            return this.BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfo1, callback, asyncState);
        }
        
        private object[] OnEndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            // Results[0] will hold the memberless response object, which handlers can ignore and
            // use only to check Error and Cancelled.
            GetPrinterMesTonerInfoResponse retVal = this.EndGetPrinterMesTonerInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrinterMesTonerInfoCompleted(object state) {
            if ((this.GetPrinterMesTonerInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers mainly learn success or failure through Error, since the response
                // object carries no data.
                this.GetPrinterMesTonerInfoCompleted(this, new GetPrinterMesTonerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrinterMesTonerInfoAsync(GetPrinterMesTonerInfo GetPrinterMesTonerInfo) {
            this.GetPrinterMesTonerInfoAsync(GetPrinterMesTonerInfo, null);
        }
        
        /// <remarks/>
        public void GetPrinterMesTonerInfoAsync(GetPrinterMesTonerInfo GetPrinterMesTonerInfo, object userState) {
            // Caches the three delegates in this operation's own fields on first use.
            if ((this.onBeginGetPrinterMesTonerInfoDelegate == null)) {
                this.onBeginGetPrinterMesTonerInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterMesTonerInfo);
            }
            if ((this.onEndGetPrinterMesTonerInfoDelegate == null)) {
                this.onEndGetPrinterMesTonerInfoDelegate = new EndOperationDelegate(this.OnEndGetPrinterMesTonerInfo);
            }
            if ((this.onGetPrinterMesTonerInfoCompletedDelegate == null)) {
                this.onGetPrinterMesTonerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterMesTonerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterMesTonerInfoDelegate, new object[] {
                        GetPrinterMesTonerInfo}, this.onEndGetPrinterMesTonerInfoDelegate, this.onGetPrinterMesTonerInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterInfoResponse1 PrintServicePortType.GetPrinterInfo(GetPrinterInfoRequest request) {
            // Forwards the GetPrinterInfo wrapper to the channel proxy.
            return base.Channel.GetPrinterInfo(request);
        }
        
        /// <remarks/>
        public GetPrinterInfoResponse GetPrinterInfo(GetPrinterInfo GetPrinterInfo1) {
            // The GetPrinterInfo body has a single printerID string.
            GetPrinterInfoRequest inValue = new GetPrinterInfoRequest();
            inValue.GetPrinterInfo = GetPrinterInfo1;
            GetPrinterInfoResponse1 retVal = ((PrintServicePortType)(this)).GetPrinterInfo(inValue);
            // As with the toner query, GetPrinterInfoResponse declares no members, so the value
            // returned here carries no printer data in its typed properties.
            return retVal.GetPrinterInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterInfo(GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterInfo(GetPrinterInfo GetPrinterInfo, System.AsyncCallback callback, object asyncState) {
            GetPrinterInfoRequest inValue = new GetPrinterInfoRequest();
            inValue.GetPrinterInfo = GetPrinterInfo;
            return ((PrintServicePortType)(this)).BeginGetPrinterInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterInfoResponse1 PrintServicePortType.EndGetPrinterInfo(System.IAsyncResult result) {
            // Rethrows any fault from the call started by BeginGetPrinterInfo.
            return base.Channel.EndGetPrinterInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPrinterInfoResponse EndGetPrinterInfo(System.IAsyncResult result) {
            GetPrinterInfoResponse1 retVal = ((PrintServicePortType)(this)).EndGetPrinterInfo(result);
            return retVal.GetPrinterInfoResponse;
        }
        
        private System.IAsyncResult OnBeginGetPrinterInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the single body placed in the array by GetPrinterInfoAsync.
            GetPrinterInfo GetPrinterInfo1 = ((GetPrinterInfo)(inValues[0]));
            return this.BeginGetPrinterInfo(GetPrinterInfo1, callback, asyncState);
        }
        
        private object[] OnEndGetPrinterInfo(System.IAsyncResult result) {
            GetPrinterInfoResponse retVal = this.EndGetPrinterInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrinterInfoCompleted(object state) {
            if ((this.GetPrinterInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and userState into
                // GetPrinterInfoCompletedEventArgs before raising the event.
                this.GetPrinterInfoCompleted(this, new GetPrinterInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrinterInfoAsync(GetPrinterInfo GetPrinterInfo) {
            this.GetPrinterInfoAsync(GetPrinterInfo, null);
        }
        
        /// <remarks/>
        public void GetPrinterInfoAsync(GetPrinterInfo GetPrinterInfo, object userState) {
            // Lazy creation of the three cached delegates for this operation.
            if ((this.onBeginGetPrinterInfoDelegate == null)) {
                this.onBeginGetPrinterInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterInfo);
            }
            if ((this.onEndGetPrinterInfoDelegate == null)) {
                this.onEndGetPrinterInfoDelegate = new EndOperationDelegate(this.OnEndGetPrinterInfo);
            }
            if ((this.onGetPrinterInfoCompletedDelegate == null)) {
                this.onGetPrinterInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterInfoDelegate, new object[] {
                        GetPrinterInfo}, this.onEndGetPrinterInfoDelegate, this.onGetPrinterInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLargePreviewInfoResponse1 PrintServicePortType.getLargePreviewInfo(getLargePreviewInfoRequest request) {
            // Forwards the getLargePreviewInfo wrapper to the channel.
            return base.Channel.getLargePreviewInfo(request);
        }
        
        /// <remarks/>
        public GetLargePreviewInfoResponse getLargePreviewInfo(getLargePreviewInfo getLargePreviewInfo1) {
            // The request body type is getLargePreviewInfo while the response body type is
            // GetLargePreviewInfoResponse, and the unwrapping property on the next lines uses the
            // capitalized name.
            getLargePreviewInfoRequest inValue = new getLargePreviewInfoRequest();
            inValue.getLargePreviewInfo = getLargePreviewInfo1;
            getLargePreviewInfoResponse1 retVal = ((PrintServicePortType)(this)).getLargePreviewInfo(inValue);
            // GetLargePreviewInfoResponse declares no members, so the unwrapped object holds no
            // typed data.
            return retVal.GetLargePreviewInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLargePreviewInfo(getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLargePreviewInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLargePreviewInfo(getLargePreviewInfo getLargePreviewInfo, System.AsyncCallback callback, object asyncState) {
            getLargePreviewInfoRequest inValue = new getLargePreviewInfoRequest();
            inValue.getLargePreviewInfo = getLargePreviewInfo;
            return ((PrintServicePortType)(this)).BegingetLargePreviewInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLargePreviewInfoResponse1 PrintServicePortType.EndgetLargePreviewInfo(System.IAsyncResult result) {
            // Rethrows faults from the call started by BegingetLargePreviewInfo.
            return base.Channel.EndgetLargePreviewInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetLargePreviewInfoResponse EndgetLargePreviewInfo(System.IAsyncResult result) {
            getLargePreviewInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetLargePreviewInfo(result);
            return retVal.GetLargePreviewInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetLargePreviewInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body from the array built in getLargePreviewInfoAsync.
            getLargePreviewInfo getLargePreviewInfo1 = ((getLargePreviewInfo)(inValues[0]));
            return this.BegingetLargePreviewInfo(getLargePreviewInfo1, callback, asyncState);
        }
        
        private object[] OnEndgetLargePreviewInfo(System.IAsyncResult result) {
            GetLargePreviewInfoResponse retVal = this.EndgetLargePreviewInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetLargePreviewInfoCompleted(object state) {
            if ((this.getLargePreviewInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The event arguments are built from the ClientBase state object as in the other
                // operations.
                this.getLargePreviewInfoCompleted(this, new getLargePreviewInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getLargePreviewInfoAsync(getLargePreviewInfo getLargePreviewInfo) {
            this.getLargePreviewInfoAsync(getLargePreviewInfo, null);
        }
        
        /// <remarks/>
        public void getLargePreviewInfoAsync(getLargePreviewInfo getLargePreviewInfo, object userState) {
            // Same one-time delegate caching, in fields specific to getLargePreviewInfo.
            if ((this.onBegingetLargePreviewInfoDelegate == null)) {
                this.onBegingetLargePreviewInfoDelegate = new BeginOperationDelegate(this.OnBegingetLargePreviewInfo);
            }
            if ((this.onEndgetLargePreviewInfoDelegate == null)) {
                this.onEndgetLargePreviewInfoDelegate = new EndOperationDelegate(this.OnEndgetLargePreviewInfo);
            }
            if ((this.ongetLargePreviewInfoCompletedDelegate == null)) {
                this.ongetLargePreviewInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLargePreviewInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLargePreviewInfoDelegate, new object[] {
                        getLargePreviewInfo}, this.onEndgetLargePreviewInfoDelegate, this.ongetLargePreviewInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        dischargeResponse1 PrintServicePortType.discharge(dischargeRequest request) {
            // Forwards the discharge wrapper to the channel.
            return base.Channel.discharge(request);
        }
        
        /// <remarks/>
        public dischargeResponse discharge(discharge discharge1) {
            // The discharge body is the richest request here: printerID, owner, ipAddress, a bool
            // dischargeText1, text and locate strings, and dischargeColorList, which serializes as
            // repeated "color" items each holding a color and a level string.
            dischargeRequest inValue = new dischargeRequest();
            inValue.discharge = discharge1;
            dischargeResponse1 retVal = ((PrintServicePortType)(this)).discharge(inValue);
            // dischargeResponse declares no members, so the return value only shows that the call
            // completed without an exception.
            return retVal.dischargeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.Begindischarge(dischargeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindischarge(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindischarge(discharge discharge, System.AsyncCallback callback, object asyncState) {
            dischargeRequest inValue = new dischargeRequest();
            inValue.discharge = discharge;
            return ((PrintServicePortType)(this)).Begindischarge(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        dischargeResponse1 PrintServicePortType.Enddischarge(System.IAsyncResult result) {
            // Rethrows any fault from the call started by Begindischarge.
            return base.Channel.Enddischarge(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public dischargeResponse Enddischarge(System.IAsyncResult result) {
            dischargeResponse1 retVal = ((PrintServicePortType)(this)).Enddischarge(result);
            return retVal.dischargeResponse;
        }
        
        private System.IAsyncResult OnBegindischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts the single array element back to the discharge body.
            discharge discharge1 = ((discharge)(inValues[0]));
            return this.Begindischarge(discharge1, callback, asyncState);
        }
        
        private object[] OnEnddischarge(System.IAsyncResult result) {
            dischargeResponse retVal = this.Enddischarge(result);
            return new object[] {
                    retVal};
        }
        
        private void OndischargeCompleted(object state) {
            if ((this.dischargeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The args handed to dischargeCompleted carry the memberless response at
                // Results[0] together with Error, Cancelled and UserState.
                this.dischargeCompleted(this, new dischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void dischargeAsync(discharge discharge) {
            this.dischargeAsync(discharge, null);
        }
        
        /// <remarks/>
        public void dischargeAsync(discharge discharge, object userState) {
            // Creates the cached discharge delegates on first use only.
            if ((this.onBegindischargeDelegate == null)) {
                this.onBegindischargeDelegate = new BeginOperationDelegate(this.OnBegindischarge);
            }
            if ((this.onEnddischargeDelegate == null)) {
                this.onEnddischargeDelegate = new EndOperationDelegate(this.OnEnddischarge);
            }
            if ((this.ondischargeCompletedDelegate == null)) {
                this.ondischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndischargeCompleted);
            }
            base.InvokeAsync(this.onBegindischargeDelegate, new object[] {
                        discharge}, this.onEnddischargeDelegate, this.ondischargeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientListIPDSResponse1 PrintServicePortType.getClientListIPDS(getClientListIPDSRequest request) {
            // Forwards the getClientListIPDS wrapper to the channel.
            return base.Channel.getClientListIPDS(request);
        }
        
        /// <remarks/>
        public getClientListIPDSResponse getClientListIPDS(getClientListIPDS getClientListIPDS1) {
            // The request body carries only printerID.
            getClientListIPDSRequest inValue = new getClientListIPDSRequest();
            inValue.getClientListIPDS = getClientListIPDS1;
            getClientListIPDSResponse1 retVal = ((PrintServicePortType)(this)).getClientListIPDS(inValue);
            // The response body's owner property is an XmlElement mapped with XmlAnyElement, so
            // the client list arrives as raw XML that the caller must parse.
            return retVal.getClientListIPDSResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetClientListIPDS(getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClientListIPDS(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClientListIPDS(getClientListIPDS getClientListIPDS, System.AsyncCallback callback, object asyncState) {
            getClientListIPDSRequest inValue = new getClientListIPDSRequest();
            inValue.getClientListIPDS = getClientListIPDS;
            return ((PrintServicePortType)(this)).BegingetClientListIPDS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientListIPDSResponse1 PrintServicePortType.EndgetClientListIPDS(System.IAsyncResult result) {
            // Rethrows faults from the call started by BegingetClientListIPDS.
            return base.Channel.EndgetClientListIPDS(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getClientListIPDSResponse EndgetClientListIPDS(System.IAsyncResult result) {
            getClientListIPDSResponse1 retVal = ((PrintServicePortType)(this)).EndgetClientListIPDS(result);
            return retVal.getClientListIPDSResponse;
        }
        
        private System.IAsyncResult OnBegingetClientListIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single element packed by getClientListIPDSAsync.
            getClientListIPDS getClientListIPDS1 = ((getClientListIPDS)(inValues[0]));
            return this.BegingetClientListIPDS(getClientListIPDS1, callback, asyncState);
        }
        
        private object[] OnEndgetClientListIPDS(System.IAsyncResult result) {
            getClientListIPDSResponse retVal = this.EndgetClientListIPDS(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetClientListIPDSCompleted(object state) {
            if ((this.getClientListIPDSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the response, with its raw owner element, at Results[0] of the
                // copied args.
                this.getClientListIPDSCompleted(this, new getClientListIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getClientListIPDSAsync(getClientListIPDS getClientListIPDS) {
            this.getClientListIPDSAsync(getClientListIPDS, null);
        }
        
        /// <remarks/>
        public void getClientListIPDSAsync(getClientListIPDS getClientListIPDS, object userState) {
            // One-time creation of the three delegates cached for getClientListIPDS.
            if ((this.onBegingetClientListIPDSDelegate == null)) {
                this.onBegingetClientListIPDSDelegate = new BeginOperationDelegate(this.OnBegingetClientListIPDS);
            }
            if ((this.onEndgetClientListIPDSDelegate == null)) {
                this.onEndgetClientListIPDSDelegate = new EndOperationDelegate(this.OnEndgetClientListIPDS);
            }
            if ((this.ongetClientListIPDSCompletedDelegate == null)) {
                this.ongetClientListIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientListIPDSCompleted);
            }
            base.InvokeAsync(this.onBegingetClientListIPDSDelegate, new object[] {
                        getClientListIPDS}, this.onEndgetClientListIPDSDelegate, this.ongetClientListIPDSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientIPDSResponse1 PrintServicePortType.setClientIPDS(setClientIPDSRequest request) {
            // Forwards the setClientIPDS wrapper to the channel proxy.
            return base.Channel.setClientIPDS(request);
        }
        
        /// <remarks/>
        public setClientIPDSResponse setClientIPDS(setClientIPDS setClientIPDS1) {
            // setClientIPDS declares no members, so the body serializes as an empty setClientIPDS
            // element and the call passes no parameters.
            setClientIPDSRequest inValue = new setClientIPDSRequest();
            inValue.setClientIPDS = setClientIPDS1;
            setClientIPDSResponse1 retVal = ((PrintServicePortType)(this)).setClientIPDS(inValue);
            // setClientIPDSResponse also declares no members; the call is useful only for its
            // effect on the service and for any exception it throws.
            return retVal.setClientIPDSResponse;
        }
    }
}
