/*
 * Client-side calls for CMYK input profile resources on a print service, where every call goes
 * through ClientBase's Channel to the remote PrintServicePortType contract. Most operations can be
 * called three ways: a blocking method, a Begin/End pair built on IAsyncResult, and an event-based
 * Async method that hands ClientBase.InvokeAsync a begin delegate, an end delegate and a
 * completion callback. Arguments travel to the begin delegate packed in an object[] and results
 * come back in another object[]; the completion callback then raises the operation's Completed
 * event with those results. Wrapped operations also have hidden interface methods taking request
 * and response objects, and public overloads that fill a request from plain parameters and split
 * the response into a return value and an out status. The begin, end and completion delegate
 * fields are instance state, created on the first Async call for an operation and reused on later
 * calls.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Event-based start of the list query: props travels as the only element of the argument
        /// array, and the result arrives later through the completed callback rather than as a
        /// return value.
        /// </summary>
        public void getCMYKInputProfileListAsync(PropDict props, object userState) {
            // Each delegate field starts null and is built on first use, so later Async calls on
            // the same client reuse the same three delegate instances instead of allocating new
            // ones.
            if ((this.onBegingetCMYKInputProfileListDelegate == null)) {
                this.onBegingetCMYKInputProfileListDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfileList);
            }
            if ((this.onEndgetCMYKInputProfileListDelegate == null)) {
                this.onEndgetCMYKInputProfileListDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfileList);
            }
            if ((this.ongetCMYKInputProfileListCompletedDelegate == null)) {
                this.ongetCMYKInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileListCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, calls the end delegate
            // when the channel finishes, and posts the completed callback with an
            // InvokeAsyncCompletedEventArgs that carries the results, any caught error, the cancel
            // flag and userState.
            base.InvokeAsync(this.onBegingetCMYKInputProfileListDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfileListDelegate, this.ongetCMYKInputProfileListCompletedDelegate, userState);
        }
        /// <summary>
        /// Unlike the other operations here, delete is not wrapped in a request object: bForce and
        /// fileList go straight to the channel and the service's ResourceResult is returned as is;
        /// errors from the channel reach the caller as exceptions.
        /// </summary>
        public ResourceResult deleteCMYKInputProfile(bool bForce, PropArray fileList) {
            return base.Channel.deleteCMYKInputProfile(bForce, fileList);
        }

        /// <summary>
        /// Starts the delete without blocking; callback runs when the call finishes, and the
        /// returned IAsyncResult must later be passed to EnddeleteCMYKInputProfile to get the
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCMYKInputProfile(bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteCMYKInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a delete started by BegindeleteCMYKInputProfile; this is where a failure of
        /// the remote call surfaces as an exception, and it waits if the call has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Begin delegate for the event-based path: it reads inValues by position, so index 0 must
        /// be the bool bForce and index 1 the PropArray, which is the order
        /// deleteCMYKInputProfileAsync builds; swapping them would make the bool unboxing throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegindeleteCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            PropArray fileList = ((PropArray)(inValues[1]));
            return this.BegindeleteCMYKInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: wraps the single ResourceResult into a one-element array, which becomes
        /// Results of the completed event, so Results[0] is the delete outcome.
        /// </summary>
        private object[] OnEnddeleteCMYKInputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion; with no handler subscribed the result is simply
        /// dropped, otherwise the untyped completion state is copied into the typed event args,
        /// including Error when the call failed.
        /// </summary>
        private void OndeleteCMYKInputProfileCompleted(object state) {
            if ((this.deleteCMYKInputProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteCMYKInputProfileCompleted(this, new deleteCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the delete with no userState, so handlers see null in
        /// UserState.
        /// </summary>
        public void deleteCMYKInputProfileAsync(bool bForce, PropArray fileList) {
            this.deleteCMYKInputProfileAsync(bForce, fileList, null);
        }
        
        /// <summary>
        /// userState is only carried through to the Completed event's UserState, which lets a
        /// handler tell overlapping delete calls apart.
        /// </summary>
        public void deleteCMYKInputProfileAsync(bool bForce, PropArray fileList, object userState) {
            if ((this.onBegindeleteCMYKInputProfileDelegate == null)) {
                this.onBegindeleteCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteCMYKInputProfile);
            }
            if ((this.onEnddeleteCMYKInputProfileDelegate == null)) {
                this.onEnddeleteCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteCMYKInputProfile);
            }
            if ((this.ondeleteCMYKInputProfileCompletedDelegate == null)) {
                this.ondeleteCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCMYKInputProfileCompleted);
            }
            // Argument order here, bForce then fileList, is the index order
            // OnBegindeleteCMYKInputProfile reads back.
            base.InvokeAsync(this.onBegindeleteCMYKInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEnddeleteCMYKInputProfileDelegate, this.ondeleteCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden interface method that sends the raw request message; callers normally use the
        /// public overload below, which builds the request and unwraps the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileAttributeResponse PrintServicePortType.getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request) {
            return base.Channel.getCMYKInputProfileAttribute(request);
        }
        
        /// <summary>
        /// Wraps props in a request, sends it, then splits the response: its status field goes to
        /// the out parameter and its resInfo is returned, so a caller gets both the attribute data
        /// and the service's ResourceResult from one call.
        /// </summary>
        public PropDict getCMYKInputProfileAttribute(PropDict props, out ResourceResult status) {
            getCMYKInputProfileAttributeRequest inValue = new getCMYKInputProfileAttributeRequest();
            inValue.props = props;
            // The cast to PrintServicePortType is needed because the request-level method is an
            // explicit interface implementation and cannot be called through this directly.
            getCMYKInputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Hidden request-level begin for the attribute query; it goes to the channel unchanged,
        /// and the matching end must be called with the IAsyncResult it returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin that takes plain props: it builds the request exactly as the blocking
        /// overload does and starts it through the hidden interface method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileAttribute(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCMYKInputProfileAttributeRequest inValue = new getCMYKInputProfileAttributeRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end: returns the whole response object, leaving the caller to read
        /// status and resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileAttributeResponse PrintServicePortType.EndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfileAttribute(result);
        }
        
        /// <summary>
        /// Ends a call started by BegingetCMYKInputProfileAttribute, splitting the response the
        /// same way as the blocking form: status to out, resInfo returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputProfileAttribute(System.IAsyncResult result, out ResourceResult status) {
            getCMYKInputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin delegate for the event-based path; inValues holds one element, the PropDict props.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfileAttribute(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs two results in a fixed order, status at index 0 and the returned PropDict at index
        /// 1, so whatever reads the completed event's Results must use that order.
        /// </summary>
        private object[] OnEndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetCMYKInputProfileAttribute(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMYKInputProfileAttributeCompleted only if a handler is attached; the posted
        /// state is cast to InvokeAsyncCompletedEventArgs and its fields are passed on unchanged.
        /// </summary>
        private void OngetCMYKInputProfileAttributeCompleted(object state) {
            if ((this.getCMYKInputProfileAttributeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfileAttributeCompleted(this, new getCMYKInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the attribute query with a null userState.
        /// </summary>
        public void getCMYKInputProfileAttributeAsync(PropDict props) {
            this.getCMYKInputProfileAttributeAsync(props, null);
        }
        
        /// <summary>
        /// Builds the three attribute delegates on first use and reuses them after that.
        /// </summary>
        public void getCMYKInputProfileAttributeAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputProfileAttributeDelegate == null)) {
                this.onBegingetCMYKInputProfileAttributeDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfileAttribute);
            }
            if ((this.onEndgetCMYKInputProfileAttributeDelegate == null)) {
                this.onEndgetCMYKInputProfileAttributeDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfileAttribute);
            }
            if ((this.ongetCMYKInputProfileAttributeCompletedDelegate == null)) {
                this.ongetCMYKInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileAttributeCompleted);
            }
            // props becomes inValues[0] for OnBegingetCMYKInputProfileAttribute.
            base.InvokeAsync(this.onBegingetCMYKInputProfileAttributeDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfileAttributeDelegate, this.ongetCMYKInputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level update call; the public overload below fills the request's four
        /// fields and is the usual entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCMYKInputProfileResponse PrintServicePortType.updateCMYKInputProfile(updateCMYKInputProfileRequest request) {
            return base.Channel.updateCMYKInputProfile(request);
        }
        
        /// <summary>
        /// Copies bForce, updateFlag, rscName and props into one request, sends it, and returns
        /// only the response's result; update has no out status, unlike the get operations.
        /// </summary>
        public ResourceResult updateCMYKInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props) {
            updateCMYKInputProfileRequest inValue = new updateCMYKInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            updateCMYKInputProfileResponse retVal = ((PrintServicePortType)(this)).updateCMYKInputProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Hidden request-level begin for update, passed to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateCMYKInputProfile(updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCMYKInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the update request from the same four parameters as the blocking form, then
        /// starts it; pair it with EndupdateCMYKInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCMYKInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, System.AsyncCallback callback, object asyncState) {
            updateCMYKInputProfileRequest inValue = new updateCMYKInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end for update, returning the full response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCMYKInputProfileResponse PrintServicePortType.EndupdateCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Completes an update and returns the response's result field as the ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateCMYKInputProfile(System.IAsyncResult result) {
            updateCMYKInputProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateCMYKInputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the four update arguments by position: 0 and 1 are bools bForce and updateFlag, 2
        /// is the string rscName, 3 the PropDict; this must match the array built in
        /// updateCMYKInputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginupdateCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            bool updateFlag = ((bool)(inValues[1]));
            string rscName = ((string)(inValues[2]));
            PropDict props = ((PropDict)(inValues[3]));
            return this.BeginupdateCMYKInputProfile(bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-result end delegate: the update's ResourceResult becomes Results[0] of the
        /// completed event.
        /// </summary>
        private object[] OnEndupdateCMYKInputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndupdateCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateCMYKInputProfileCompleted when a handler is attached; if the call failed,
        /// Error is set in the args passed on.
        /// </summary>
        private void OnupdateCMYKInputProfileCompleted(object state) {
            if ((this.updateCMYKInputProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updateCMYKInputProfileCompleted(this, new updateCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an update with no userState.
        /// </summary>
        public void updateCMYKInputProfileAsync(bool bForce, bool updateFlag, string rscName, PropDict props) {
            this.updateCMYKInputProfileAsync(bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// Event-based update: the three update delegates are built on the first call and shared by
        /// every later one on this client.
        /// </summary>
        public void updateCMYKInputProfileAsync(bool bForce, bool updateFlag, string rscName, PropDict props, object userState) {
            if ((this.onBeginupdateCMYKInputProfileDelegate == null)) {
                this.onBeginupdateCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateCMYKInputProfile);
            }
            if ((this.onEndupdateCMYKInputProfileDelegate == null)) {
                this.onEndupdateCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEndupdateCMYKInputProfile);
            }
            if ((this.onupdateCMYKInputProfileCompletedDelegate == null)) {
                this.onupdateCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCMYKInputProfileCompleted);
            }
            // Order bForce, updateFlag, rscName, props matches indices 0 to 3 read by
            // OnBeginupdateCMYKInputProfile.
            base.InvokeAsync(this.onBeginupdateCMYKInputProfileDelegate, new object[] {
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateCMYKInputProfileDelegate, this.onupdateCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level properties query, forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputPropertiesResponse PrintServicePortType.getCMYKInputProperties(getCMYKInputPropertiesRequest request) {
            return base.Channel.getCMYKInputProperties(request);
        }
        
        /// <summary>
        /// Same shape as the attribute query: props goes in a request, status comes back through
        /// the out parameter and resInfo is returned.
        /// </summary>
        public PropDict getCMYKInputProperties(PropDict props, out ResourceResult status) {
            getCMYKInputPropertiesRequest inValue = new getCMYKInputPropertiesRequest();
            inValue.props = props;
            getCMYKInputPropertiesResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProperties(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Hidden request-level begin for the properties query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProperties(getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the properties request from props and starts it through the hidden interface
        /// begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProperties(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCMYKInputPropertiesRequest inValue = new getCMYKInputPropertiesRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProperties(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end for the properties query, returning the whole response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputPropertiesResponse PrintServicePortType.EndgetCMYKInputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProperties(result);
        }
        
        /// <summary>
        /// Completes a properties query and splits the response into the out status and the
        /// returned resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputProperties(System.IAsyncResult result, out ResourceResult status) {
            getCMYKInputPropertiesResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// inValues[0] is the props that getCMYKInputPropertiesAsync packed.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProperties(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status first, then the returned PropDict, as in the attribute query.
        /// </summary>
        private object[] OnEndgetCMYKInputProperties(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetCMYKInputProperties(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion to getCMYKInputPropertiesCompleted only when a handler exists.
        /// </summary>
        private void OngetCMYKInputPropertiesCompleted(object state) {
            if ((this.getCMYKInputPropertiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputPropertiesCompleted(this, new getCMYKInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the properties query with a null userState.
        /// </summary>
        public void getCMYKInputPropertiesAsync(PropDict props) {
            this.getCMYKInputPropertiesAsync(props, null);
        }
        
        /// <summary>
        /// Lazily creates and reuses the three properties-query delegates before calling
        /// InvokeAsync.
        /// </summary>
        public void getCMYKInputPropertiesAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputPropertiesDelegate == null)) {
                this.onBegingetCMYKInputPropertiesDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProperties);
            }
            if ((this.onEndgetCMYKInputPropertiesDelegate == null)) {
                this.onEndgetCMYKInputPropertiesDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProperties);
            }
            if ((this.ongetCMYKInputPropertiesCompletedDelegate == null)) {
                this.ongetCMYKInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputPropertiesCompleted);
            }
            base.InvokeAsync(this.onBegingetCMYKInputPropertiesDelegate, new object[] {
                        props}, this.onEndgetCMYKInputPropertiesDelegate, this.ongetCMYKInputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level call for the measurement pattern list query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputMesPatternListResponse PrintServicePortType.getCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request) {
            return base.Channel.getCMYKInputMesPatternList(request);
        }
        
        /// <summary>
        /// Wraps props, sends the request, then returns resInfo while status goes to the out
        /// parameter, following the same pattern as the other get operations.
        /// </summary>
        public PropDict getCMYKInputMesPatternList(PropDict props, out ResourceResult status) {
            getCMYKInputMesPatternListRequest inValue = new getCMYKInputMesPatternListRequest();
            inValue.props = props;
            getCMYKInputMesPatternListResponse retVal = ((PrintServicePortType)(this)).getCMYKInputMesPatternList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Hidden request-level begin for the pattern list query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputMesPatternList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin that builds the pattern list request from props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputMesPatternList(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCMYKInputMesPatternListRequest inValue = new getCMYKInputMesPatternListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputMesPatternList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end for the pattern list query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputMesPatternListResponse PrintServicePortType.EndgetCMYKInputMesPatternList(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputMesPatternList(result);
        }
        
        /// <summary>
        /// Completes a pattern list query, giving status through out and resInfo as the return
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputMesPatternList(System.IAsyncResult result, out ResourceResult status) {
            getCMYKInputMesPatternListResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputMesPatternList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin delegate unpacking props from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputMesPatternList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputMesPatternList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Two results, status at index 0 and the PropDict at index 1, feed the completed event.
        /// </summary>
        private object[] OnEndgetCMYKInputMesPatternList(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetCMYKInputMesPatternList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMYKInputMesPatternListCompleted with the copied results, error, cancel flag
        /// and userState if anyone is subscribed.
        /// </summary>
        private void OngetCMYKInputMesPatternListCompleted(object state) {
            if ((this.getCMYKInputMesPatternListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputMesPatternListCompleted(this, new getCMYKInputMesPatternListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Pattern list query without userState.
        /// </summary>
        public void getCMYKInputMesPatternListAsync(PropDict props) {
            this.getCMYKInputMesPatternListAsync(props, null);
        }
        
        /// <summary>
        /// Builds the pattern list delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void getCMYKInputMesPatternListAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputMesPatternListDelegate == null)) {
                this.onBegingetCMYKInputMesPatternListDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputMesPatternList);
            }
            if ((this.onEndgetCMYKInputMesPatternListDelegate == null)) {
                this.onEndgetCMYKInputMesPatternListDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputMesPatternList);
            }
            if ((this.ongetCMYKInputMesPatternListCompletedDelegate == null)) {
                this.ongetCMYKInputMesPatternListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputMesPatternListCompleted);
            }
            base.InvokeAsync(this.onBegingetCMYKInputMesPatternListDelegate, new object[] {
                        props}, this.onEndgetCMYKInputMesPatternListDelegate, this.ongetCMYKInputMesPatternListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level ICC profile import call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCMYKInputICCProfileResponse PrintServicePortType.importCMYKInputICCProfile(importCMYKInputICCProfileRequest request) {
            return base.Channel.importCMYKInputICCProfile(request);
        }
        
        /// <summary>
        /// Sends props in an import request and returns only the response's result; the import
        /// gives back no PropDict.
        /// </summary>
        public ResourceResult importCMYKInputICCProfile(PropDict props) {
            importCMYKInputICCProfileRequest inValue = new importCMYKInputICCProfileRequest();
            inValue.props = props;
            importCMYKInputICCProfileResponse retVal = ((PrintServicePortType)(this)).importCMYKInputICCProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Hidden request-level begin for the ICC import.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCMYKInputICCProfile(importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCMYKInputICCProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the ICC import request from props and starts it; complete it with
        /// EndimportCMYKInputICCProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCMYKInputICCProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            importCMYKInputICCProfileRequest inValue = new importCMYKInputICCProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportCMYKInputICCProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end for the ICC import.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCMYKInputICCProfileResponse PrintServicePortType.EndimportCMYKInputICCProfile(System.IAsyncResult result) {
            return base.Channel.EndimportCMYKInputICCProfile(result);
        }
        
        /// <summary>
        /// Completes the ICC import and returns the response's result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportCMYKInputICCProfile(System.IAsyncResult result) {
            importCMYKInputICCProfileResponse retVal = ((PrintServicePortType)(this)).EndimportCMYKInputICCProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate reading props from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginimportCMYKInputICCProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportCMYKInputICCProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// The single ResourceResult becomes Results[0] for the import completed event.
        /// </summary>
        private object[] OnEndimportCMYKInputICCProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportCMYKInputICCProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importCMYKInputICCProfileCompleted only when a handler is attached.
        /// </summary>
        private void OnimportCMYKInputICCProfileCompleted(object state) {
            if ((this.importCMYKInputICCProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importCMYKInputICCProfileCompleted(this, new importCMYKInputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// ICC import with a null userState.
        /// </summary>
        public void importCMYKInputICCProfileAsync(PropDict props) {
            this.importCMYKInputICCProfileAsync(props, null);
        }
        
        /// <summary>
        /// Lazily creates the ICC import delegates, then hands them and props to InvokeAsync.
        /// </summary>
        public void importCMYKInputICCProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportCMYKInputICCProfileDelegate == null)) {
                this.onBeginimportCMYKInputICCProfileDelegate = new BeginOperationDelegate(this.OnBeginimportCMYKInputICCProfile);
            }
            if ((this.onEndimportCMYKInputICCProfileDelegate == null)) {
                this.onEndimportCMYKInputICCProfileDelegate = new EndOperationDelegate(this.OnEndimportCMYKInputICCProfile);
            }
            if ((this.onimportCMYKInputICCProfileCompletedDelegate == null)) {
                this.onimportCMYKInputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputICCProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportCMYKInputICCProfileDelegate, new object[] {
                        props}, this.onEndimportCMYKInputICCProfileDelegate, this.onimportCMYKInputICCProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level call for the measurement profile import.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCMYKInputMesProfileResponse PrintServicePortType.importCMYKInputMesProfile(importCMYKInputMesProfileRequest request) {
            return base.Channel.importCMYKInputMesProfile(request);
        }
        
        /// <summary>
        /// Same flow as the ICC import: props in, only the response's result out.
        /// </summary>
        public ResourceResult importCMYKInputMesProfile(PropDict props) {
            importCMYKInputMesProfileRequest inValue = new importCMYKInputMesProfileRequest();
            inValue.props = props;
            importCMYKInputMesProfileResponse retVal = ((PrintServicePortType)(this)).importCMYKInputMesProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Hidden request-level begin for the measurement profile import.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCMYKInputMesProfile(importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCMYKInputMesProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the measurement import request from props and starts it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCMYKInputMesProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            importCMYKInputMesProfileRequest inValue = new importCMYKInputMesProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportCMYKInputMesProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden request-level end for the measurement profile import.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCMYKInputMesProfileResponse PrintServicePortType.EndimportCMYKInputMesProfile(System.IAsyncResult result) {
            return base.Channel.EndimportCMYKInputMesProfile(result);
        }
        
        /// <summary>
        /// Completes the measurement import and returns its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportCMYKInputMesProfile(System.IAsyncResult result) {
            importCMYKInputMesProfileResponse retVal = ((PrintServicePortType)(this)).EndimportCMYKInputMesProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate: inValues[0] is props.
        /// </summary>
        private System.IAsyncResult OnBeginimportCMYKInputMesProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportCMYKInputMesProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the import result as Results[0].
        /// </summary>
        private object[] OnEndimportCMYKInputMesProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportCMYKInputMesProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importCMYKInputMesProfileCompleted if subscribed; otherwise the completion is
        /// ignored.
        /// </summary>
        private void OnimportCMYKInputMesProfileCompleted(object state) {
            if ((this.importCMYKInputMesProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importCMYKInputMesProfileCompleted(this, new importCMYKInputMesProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Measurement import with no userState.
        /// </summary>
        public void importCMYKInputMesProfileAsync(PropDict props) {
            this.importCMYKInputMesProfileAsync(props, null);
        }
        
        /// <summary>
        /// Creates the measurement import delegates once and reuses them for later calls.
        /// </summary>
        public void importCMYKInputMesProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportCMYKInputMesProfileDelegate == null)) {
                this.onBeginimportCMYKInputMesProfileDelegate = new BeginOperationDelegate(this.OnBeginimportCMYKInputMesProfile);
            }
            if ((this.onEndimportCMYKInputMesProfileDelegate == null)) {
                this.onEndimportCMYKInputMesProfileDelegate = new EndOperationDelegate(this.OnEndimportCMYKInputMesProfile);
            }
            if ((this.onimportCMYKInputMesProfileCompletedDelegate == null)) {
                this.onimportCMYKInputMesProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputMesProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportCMYKInputMesProfileDelegate, new object[] {
                        props}, this.onEndimportCMYKInputMesProfileDelegate, this.onimportCMYKInputMesProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden request-level call for the profile path query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfilePathResponse PrintServicePortType.getCMYKInputProfilePath(getCMYKInputProfilePathRequest request) {
            return base.Channel.getCMYKInputProfilePath(request);
        }

        /// <summary>
        /// Returns the path data as resInfo and the service status through the out parameter, after
        /// wrapping props in a request.
        /// </summary>
        public PropDict getCMYKInputProfilePath(PropDict props, out ResourceResult status) {
            getCMYKInputProfilePathRequest inValue = new getCMYKInputProfilePathRequest();
            inValue.props = props;
            getCMYKInputProfilePathResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfilePath(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Hidden request-level begin for the path query, forwarded to the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfilePath(getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfilePath(request, callback, asyncState);
        }
    }
}
