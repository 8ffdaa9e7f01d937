/*
 * Gives callers three ways to run each of the print service's settings operations through the WCF
 * ClientBase channel: a blocking call, an IAsyncResult Begin/End pair, and an event-based XAsync
 * method that reports through a matching Completed event. The blocking and Begin/End members
 * forward straight to base.Channel. On the event-based path, XAsync lazily caches three delegates
 * in fields and hands them to ClientBase.InvokeAsync along with the inputs packed into an object
 * array. InvokeAsync calls OnBeginX, which unpacks that array by position, then OnEndX, which
 * packs the out parameters and then the return value into a result array, and finally posts
 * OnXCompleted, which raises the event. The packing order on one side must match the unpacking
 * order on the other.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>,
            TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// End-operation target for getDfeSettingsInfoAsync. InvokeAsync calls it once the channel
        /// has finished, and the array it returns becomes Results of the completed event args. The
        /// out status sits at index 0 and the PropDict return value at index 1, so moving either
        /// one changes what any reader of Results by position receives.
        /// </summary>
        private object[] OnEndgetDfeSettingsInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives status the ServiceResult default.
            // EndgetDfeSettingsInfo then assigns it through out before the array is built, so when
            // the end call returns normally that default never reaches Results.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDfeSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback target that InvokeAsync posts through the synchronization context
        /// captured when the call started, so a caller on a UI thread sees the event on that
        /// thread. The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built
        /// after the end step.
        /// </summary>
        private void OngetDfeSettingsInfoCompleted(object state) {
            // With no subscriber the completion is simply dropped: the results and any Error are
            // discarded and nothing is thrown.
            if ((this.getDfeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a
                // failure in the end step reaches the handler as Error instead of being thrown to
                // whoever called getDfeSettingsInfoAsync.
                this.getDfeSettingsInfoCompleted(this, new getDfeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so the event args carry a null UserState. Handlers that run
        /// several overlapping calls on one client cannot tell those calls apart by state.
        /// </summary>
        public void getDfeSettingsInfoAsync() {
            this.getDfeSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Returns as soon as InvokeAsync has queued the work. The PropDict and status arrive later
        /// only through getDfeSettingsInfoCompleted, packed as the two-element Results array built
        /// in OnEndgetDfeSettingsInfo.
        /// </summary>
        public void getDfeSettingsInfoAsync(object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same instances instead of allocating new ones.
            if ((this.onBegingetDfeSettingsInfoDelegate == null)) {
                this.onBegingetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDfeSettingsInfo);
            }
            if ((this.onEndgetDfeSettingsInfoDelegate == null)) {
                this.onEndgetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDfeSettingsInfo);
            }
            if ((this.ongetDfeSettingsInfoCompletedDelegate == null)) {
                this.ongetDfeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDfeSettingsInfoCompleted);
            }
            // The in-values array is null because this get operation sends no input, unlike the
            // set operations, which pack their arguments at this point.
            base.InvokeAsync(this.onBegingetDfeSettingsInfoDelegate, null, this.onEndgetDfeSettingsInfoDelegate, this.ongetDfeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the calling thread waits on base.Channel until the service replies, and
        /// channel or service faults surface as exceptions from this call.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setDfeSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setDfeSettingsInfo(props);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides the Begin/End pair from default IntelliSense listings.
        /// The members stay public, and OnBeginsetDfeSettingsInfo and OnEndsetDfeSettingsInfo call
        /// them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDfeSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState go to the channel as given. The returned IAsyncResult
            // has to be passed to EndsetDfeSettingsInfo to obtain the ServiceResult.
            return base.Channel.BeginsetDfeSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetDfeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetDfeSettingsInfo(result);
        }
        
        /// <summary>
        /// Begin-operation target for setDfeSettingsInfoAsync: props is read from element 0 because
        /// setDfeSettingsInfoAsync packs it there as the only element.
        /// </summary>
        private System.IAsyncResult OnBeginsetDfeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetDfeSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Set operations return only a ServiceResult, so the result array has a single element and
        /// Results[0] holds the status.
        /// </summary>
        private object[] OnEndsetDfeSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetDfeSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for setDfeSettingsInfoAsync. The event args receive the one-element
        /// array from OnEndsetDfeSettingsInfo as Results, along with any Error captured by
        /// InvokeAsync.
        /// </summary>
        private void OnsetDfeSettingsInfoCompleted(object state) {
            if ((this.setDfeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDfeSettingsInfoCompleted(this, new setDfeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the same operation with a null UserState.
        /// </summary>
        public void setDfeSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setDfeSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of setDfeSettingsInfo: the call returns at once, and the ServiceResult
        /// arrives through setDfeSettingsInfoCompleted.
        /// </summary>
        public void setDfeSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetDfeSettingsInfoDelegate == null)) {
                this.onBeginsetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDfeSettingsInfo);
            }
            if ((this.onEndsetDfeSettingsInfoDelegate == null)) {
                this.onEndsetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDfeSettingsInfo);
            }
            if ((this.onsetDfeSettingsInfoCompletedDelegate == null)) {
                this.onsetDfeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDfeSettingsInfoCompleted);
            }
            // props becomes element 0 of the in-values array, which is the index
            // OnBeginsetDfeSettingsInfo casts back to PropDict.
            base.InvokeAsync(this.onBeginsetDfeSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetDfeSettingsInfoDelegate, this.onsetDfeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read: the settings come back as a PropArray return value, with the
        /// ServiceResult delivered through the out parameter in the same reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getDfeNetworkSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDfeNetworkSettingsInfo(out status);
        }
        
        /// <summary>
        /// Starts the read with no input, so only the callback and state travel to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDfeNetworkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDfeNetworkSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetDfeNetworkSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDfeNetworkSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, since getDfeNetworkSettingsInfoAsync passes null for this
        /// input-less operation.
        /// </summary>
        private System.IAsyncResult OnBegingetDfeNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDfeNetworkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Builds [status, retVal]: two elements, with the out status at index 0 and the PropArray
        /// return value at index 1.
        /// </summary>
        private object[] OnEndgetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            // The status local starts at the ServiceResult default and is overwritten through out
            // by EndgetDfeNetworkSettingsInfo before it is packed.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetDfeNetworkSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getDfeNetworkSettingsInfoCompleted on the captured context, but only when a
        /// handler is attached; otherwise the outcome is lost.
        /// </summary>
        private void OngetDfeNetworkSettingsInfoCompleted(object state) {
            if ((this.getDfeNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDfeNetworkSettingsInfoCompleted(this, new getDfeNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDfeNetworkSettingsInfoAsync() {
            this.getDfeNetworkSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Queues the read and returns immediately; the PropArray and status come back through the
        /// completed event.
        /// </summary>
        public void getDfeNetworkSettingsInfoAsync(object userState) {
            // Same lazy caching as the other Async methods: each field is filled once, and later
            // calls share the cached delegates.
            if ((this.onBegingetDfeNetworkSettingsInfoDelegate == null)) {
                this.onBegingetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDfeNetworkSettingsInfo);
            }
            if ((this.onEndgetDfeNetworkSettingsInfoDelegate == null)) {
                this.onEndgetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDfeNetworkSettingsInfo);
            }
            if ((this.ongetDfeNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetDfeNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDfeNetworkSettingsInfoCompleted);
            }
            // null in-values, because this operation sends nothing to the service.
            base.InvokeAsync(this.onBegingetDfeNetworkSettingsInfoDelegate, null, this.onEndgetDfeNetworkSettingsInfoDelegate, this.ongetDfeNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Writes the network settings in a single blocking request and returns the service's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setDfeNetworkSettingsInfo(TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setDfeNetworkSettingsInfo(pArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDfeNetworkSettingsInfo(TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDfeNetworkSettingsInfo(pArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetDfeNetworkSettingsInfo(result);
        }
        
        /// <summary>
        /// pArray is element 0, matching the single-element array packed by
        /// setDfeNetworkSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetDfeNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            return this.BeginsetDfeNetworkSettingsInfo(pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lone ServiceResult as Results[0] for
        /// setDfeNetworkSettingsInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetDfeNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays the InvokeAsync outcome for the network-settings write to any subscribed handler,
        /// with no other effect.
        /// </summary>
        private void OnsetDfeNetworkSettingsInfoCompleted(object state) {
            if ((this.setDfeNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDfeNetworkSettingsInfoCompleted(this, new setDfeNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setDfeNetworkSettingsInfoAsync(TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setDfeNetworkSettingsInfoAsync(pArray, null);
        }
        
        /// <summary>
        /// Starts the write without blocking; completion, including any fault, comes back only
        /// through setDfeNetworkSettingsInfoCompleted.
        /// </summary>
        public void setDfeNetworkSettingsInfoAsync(TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetDfeNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDfeNetworkSettingsInfo);
            }
            if ((this.onEndsetDfeNetworkSettingsInfoDelegate == null)) {
                this.onEndsetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDfeNetworkSettingsInfo);
            }
            if ((this.onsetDfeNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetDfeNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDfeNetworkSettingsInfoCompleted);
            }
            // pArray is packed as the only in-value, which is the position
            // OnBeginsetDfeNetworkSettingsInfo unpacks.
            base.InvokeAsync(this.onBeginsetDfeNetworkSettingsInfoDelegate, new object[] {
                        pArray}, this.onEndsetDfeNetworkSettingsInfoDelegate, this.onsetDfeNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a PropDict and fills two out values, pArray and then status, so one call reads
        /// both shapes of the settings.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJdfNetworkSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getJdfNetworkSettingsInfo(out pArray, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfNetworkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJdfNetworkSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJdfNetworkSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            // The out parameters come back in declaration order, pArray then status, followed by
            // the PropDict return value.
            return base.Channel.EndgetJdfNetworkSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// Ignores inValues; getJdfNetworkSettingsInfoAsync supplies null because there is nothing
        /// to send.
        /// </summary>
        private System.IAsyncResult OnBegingetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJdfNetworkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Builds [pArray, status, retVal]. The out parameters keep their declaration order and the
        /// PropDict return value sits last, at index 2.
        /// </summary>
        private object[] OnEndgetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            // Both out locals start at their type defaults, and EndgetJdfNetworkSettingsInfo
            // assigns them before the array is built.
            TalviTec.PPSP.PrintService.PropArray pArray = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJdfNetworkSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Hands the three-element Results array to getJdfNetworkSettingsInfoCompletedEventArgs
        /// without changing it.
        /// </summary>
        private void OngetJdfNetworkSettingsInfoCompleted(object state) {
            if ((this.getJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJdfNetworkSettingsInfoCompleted(this, new getJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJdfNetworkSettingsInfoAsync() {
            this.getJdfNetworkSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based read of the JDF network settings; the caller gets the PropDict, PropArray
        /// and status only through the completed event.
        /// </summary>
        public void getJdfNetworkSettingsInfoAsync(object userState) {
            if ((this.onBegingetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBegingetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJdfNetworkSettingsInfo);
            }
            if ((this.onEndgetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndgetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJdfNetworkSettingsInfo);
            }
            if ((this.ongetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfNetworkSettingsInfoCompleted);
            }
            // No in-values, because the get operation takes no parameters.
            base.InvokeAsync(this.onBegingetJdfNetworkSettingsInfoDelegate, null, this.onEndgetJdfNetworkSettingsInfoDelegate, this.ongetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends both the dictionary and the array in one blocking request and returns the single
        /// ServiceResult for the pair.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setJdfNetworkSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setJdfNetworkSettingsInfo(props, pArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJdfNetworkSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJdfNetworkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJdfNetworkSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks in the same order setJdfNetworkSettingsInfoAsync packs: props from index 0 and
        /// pArray from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginsetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginsetJdfNetworkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Even with two inputs, the reply is just a ServiceResult, so the result array holds one
        /// element.
        /// </summary>
        private object[] OnEndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetJdfNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJdfNetworkSettingsInfoCompleted with the status at Results[0], or with Error
        /// set if the end step failed.
        /// </summary>
        private void OnsetJdfNetworkSettingsInfoCompleted(object state) {
            if ((this.setJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJdfNetworkSettingsInfoCompleted(this, new setJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJdfNetworkSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setJdfNetworkSettingsInfoAsync(props, pArray, null);
        }
        
        /// <summary>
        /// Non-blocking write of both JDF settings parts. The three cached delegates are created on
        /// the first call only.
        /// </summary>
        public void setJdfNetworkSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJdfNetworkSettingsInfo);
            }
            if ((this.onEndsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJdfNetworkSettingsInfo);
            }
            if ((this.onsetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJdfNetworkSettingsInfoCompleted);
            }
            // The order props then pArray is the order OnBeginsetJdfNetworkSettingsInfo relies on
            // when it reads indexes 0 and 1.
            base.InvokeAsync(this.onBeginsetJdfNetworkSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetJdfNetworkSettingsInfoDelegate, this.onsetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a PropDict and fills three out values in order: uArray, cArray and status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getFtpSettingsInfo(out TalviTec.PPSP.PrintService.PropArray uArray, out TalviTec.PPSP.PrintService.PropArray cArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getFtpSettingsInfo(out uArray, out cArray, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetFtpSettingsInfo(out TalviTec.PPSP.PrintService.PropArray uArray, out TalviTec.PPSP.PrintService.PropArray cArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFtpSettingsInfo(out uArray, out cArray, out status, result);
        }
        
        /// <summary>
        /// inValues stays unused because getFtpSettingsInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFtpSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Builds a four-element array. If the service replies with dictionary D, arrays U and C
        /// and status S, Results becomes [U, C, S, D], so the return value sits at index 3.
        /// </summary>
        private object[] OnEndgetFtpSettingsInfo(System.IAsyncResult result) {
            // Each out local begins at its type default and is assigned by EndgetFtpSettingsInfo
            // before packing.
            TalviTec.PPSP.PrintService.PropArray uArray = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.PropArray cArray = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetFtpSettingsInfo(out uArray, out cArray, out status, result);
            return new object[] {
                    uArray,
                    cArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the four-element Results, together with Error, Cancelled and UserState, to
        /// getFtpSettingsInfoCompleted subscribers.
        /// </summary>
        private void OngetFtpSettingsInfoCompleted(object state) {
            if ((this.getFtpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpSettingsInfoCompleted(this, new getFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFtpSettingsInfoAsync() {
            this.getFtpSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Queues the FTP settings read; the dictionary, the two arrays and the status arrive only
        /// through the completed event.
        /// </summary>
        public void getFtpSettingsInfoAsync(object userState) {
            if ((this.onBegingetFtpSettingsInfoDelegate == null)) {
                this.onBegingetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpSettingsInfo);
            }
            if ((this.onEndgetFtpSettingsInfoDelegate == null)) {
                this.onEndgetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpSettingsInfo);
            }
            if ((this.ongetFtpSettingsInfoCompletedDelegate == null)) {
                this.ongetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpSettingsInfoCompleted);
            }
            // null in-values, since the FTP read has no inputs.
            base.InvokeAsync(this.onBegingetFtpSettingsInfoDelegate, null, this.onEndgetFtpSettingsInfoDelegate, this.ongetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking write of the dictionary and both arrays in one request; the single
        /// ServiceResult covers all three.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setFtpSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray uArray, TalviTec.PPSP.PrintService.PropArray cArray) {
            return base.Channel.setFtpSettingsInfo(props, uArray, cArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFtpSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray uArray, TalviTec.PPSP.PrintService.PropArray cArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFtpSettingsInfo(props, uArray, cArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetFtpSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetFtpSettingsInfo(result);
        }
        
        /// <summary>
        /// Three positional casts: props at 0, uArray at 1 and cArray at 2. setFtpSettingsInfoAsync
        /// has to keep packing in exactly this order, because uArray and cArray share a type and a
        /// swap would go unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginsetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray uArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray cArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BeginsetFtpSettingsInfo(props, uArray, cArray, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ServiceResult of the FTP write.
        /// </summary>
        private object[] OnEndsetFtpSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetFtpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setFtpSettingsInfoCompleted only if a handler is attached; otherwise the outcome
        /// is discarded.
        /// </summary>
        private void OnsetFtpSettingsInfoCompleted(object state) {
            if ((this.setFtpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFtpSettingsInfoCompleted(this, new setFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setFtpSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray uArray, TalviTec.PPSP.PrintService.PropArray cArray) {
            this.setFtpSettingsInfoAsync(props, uArray, cArray, null);
        }
        
        /// <summary>
        /// Event-based FTP write: the call returns at once, and the status or fault comes back
        /// through setFtpSettingsInfoCompleted.
        /// </summary>
        public void setFtpSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray uArray, TalviTec.PPSP.PrintService.PropArray cArray, object userState) {
            if ((this.onBeginsetFtpSettingsInfoDelegate == null)) {
                this.onBeginsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFtpSettingsInfo);
            }
            if ((this.onEndsetFtpSettingsInfoDelegate == null)) {
                this.onEndsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetFtpSettingsInfo);
            }
            if ((this.onsetFtpSettingsInfoCompletedDelegate == null)) {
                this.onsetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFtpSettingsInfoCompleted);
            }
            // Packs props, uArray and cArray in that order, which is the order
            // OnBeginsetFtpSettingsInfo unpacks by index.
            base.InvokeAsync(this.onBeginsetFtpSettingsInfoDelegate, new object[] {
                        props,
                        uArray,
                        cArray}, this.onEndsetFtpSettingsInfoDelegate, this.onsetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a PropDict and fills pArray and status through out parameters.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getFtpClientSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getFtpClientSettingsInfo(out pArray, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpClientSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpClientSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetFtpClientSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFtpClientSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// The get operation has no inputs, so inValues is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpClientSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFtpClientSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Builds [pArray, status, retVal], with the PropDict return value at index 2.
        /// </summary>
        private object[] OnEndgetFtpClientSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropArray pArray = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetFtpClientSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Hands the three-element Results array to getFtpClientSettingsInfoCompletedEventArgs.
        /// </summary>
        private void OngetFtpClientSettingsInfoCompleted(object state) {
            if ((this.getFtpClientSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpClientSettingsInfoCompleted(this, new getFtpClientSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFtpClientSettingsInfoAsync() {
            this.getFtpClientSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Starts the FTP client settings read without blocking, caching its delegates on first
        /// use.
        /// </summary>
        public void getFtpClientSettingsInfoAsync(object userState) {
            if ((this.onBegingetFtpClientSettingsInfoDelegate == null)) {
                this.onBegingetFtpClientSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpClientSettingsInfo);
            }
            if ((this.onEndgetFtpClientSettingsInfoDelegate == null)) {
                this.onEndgetFtpClientSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpClientSettingsInfo);
            }
            if ((this.ongetFtpClientSettingsInfoCompletedDelegate == null)) {
                this.ongetFtpClientSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpClientSettingsInfoCompleted);
            }
            // No in-values are sent for this read.
            base.InvokeAsync(this.onBegingetFtpClientSettingsInfoDelegate, null, this.onEndgetFtpClientSettingsInfoDelegate, this.ongetFtpClientSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking write of the FTP client dictionary and array, returning the service's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setFtpClientSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setFtpClientSettingsInfo(props, pArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFtpClientSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFtpClientSettingsInfo(props, pArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetFtpClientSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetFtpClientSettingsInfo(result);
        }
        
        /// <summary>
        /// props from index 0 and pArray from index 1, matching the packing in
        /// setFtpClientSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetFtpClientSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginsetFtpClientSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] for
        /// setFtpClientSettingsInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetFtpClientSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetFtpClientSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetFtpClientSettingsInfoCompleted(object state) {
            if ((this.setFtpClientSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFtpClientSettingsInfoCompleted(this, new setFtpClientSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setFtpClientSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setFtpClientSettingsInfoAsync(props, pArray, null);
        }
        
        /// <summary>
        /// Non-blocking FTP client write; the result comes back through
        /// setFtpClientSettingsInfoCompleted.
        /// </summary>
        public void setFtpClientSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetFtpClientSettingsInfoDelegate == null)) {
                this.onBeginsetFtpClientSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFtpClientSettingsInfo);
            }
            if ((this.onEndsetFtpClientSettingsInfoDelegate == null)) {
                this.onEndsetFtpClientSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetFtpClientSettingsInfo);
            }
            if ((this.onsetFtpClientSettingsInfoCompletedDelegate == null)) {
                this.onsetFtpClientSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFtpClientSettingsInfoCompleted);
            }
            // props first, then pArray, which is the order OnBeginsetFtpClientSettingsInfo reads
            // them back.
            base.InvokeAsync(this.onBeginsetFtpClientSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetFtpClientSettingsInfoDelegate, this.onsetFtpClientSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read that returns a PropDict and fills pArray and status through out
        /// parameters, in the same shape as the FTP client read.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getLprSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getLprSettingsInfo(out pArray, out status);
        }
        
        /// <summary>
        /// Begins the LPR settings read with no inputs; the IAsyncResult must go to
        /// EndgetLprSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLprSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLprSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetLprSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLprSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is not read, because the LPR read sends nothing.
        /// </summary>
        private System.IAsyncResult OnBegingetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLprSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the LPR read outcome as [pArray, status, retVal], so the PropDict return value
        /// lands at index 2.
        /// </summary>
        private object[] OnEndgetLprSettingsInfo(System.IAsyncResult result) {
            // Both locals start at their type defaults and are overwritten through out by
            // EndgetLprSettingsInfo.
            TalviTec.PPSP.PrintService.PropArray pArray = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetLprSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
    }
}
