/*
 * Calls a remote print service's spot colour tint and spot data operations, each in three styles:
 * a blocking call, a Begin/End pair, or an Async method that reports through a Completed event.
 * Public methods put the caller's body object into a request wrapper, reach the explicit interface
 * member through a cast of this, and that member forwards to base.Channel; the reply wrapper is
 * then unwrapped to the inner response. Async methods hand InvokeAsync per-operation delegates
 * cached in instance fields, which call the Begin and End methods here and then raise the event.
 * Every End call needs the IAsyncResult returned by its matching Begin.
 */
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Completes a createSpotColorUserTint call that a Begin call started, and needs that
        /// call's IAsyncResult. The interface cast reaches the explicit member that talks to the
        /// channel, and the property read strips the reply wrapper so the caller gets the bare
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createSpotColorUserTintResponse EndcreateSpotColorUserTint(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcreateSpotColorUserTint(result).createSpotColorUserTintResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate signature that InvokeAsync expects. It relies on inValues
        /// being the one-element array that createSpotColorUserTintAsync builds, so index 0 holds
        /// the typed body.
        /// </summary>
        private System.IAsyncResult OnBegincreateSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // If an array from anywhere else has a first element of another type, this cast throws
            // InvalidCastException.
            createSpotColorUserTint inValue = ((createSpotColorUserTint)(inValues[0]));
            return this.BegincreateSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate signature. InvokeAsync calls it when the operation
        /// finishes, and the one-element array it returns becomes the Results that the completion
        /// callback receives.
        /// </summary>
        private object[] OnEndcreateSpotColorUserTint(System.IAsyncResult result)
        {
            createSpotColorUserTintResponse retVal = this.EndcreateSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes, so
        /// handlers run on the synchronization context captured when the call started. With no
        /// subscriber, the response and any error are simply dropped.
        /// </summary>
        private void OncreateSpotColorUserTintCompleted(object state) {
            if ((this.createSpotColorUserTintCompleted != null)) {
                // The base class supplies this state object. Its Results, Error, Cancelled and
                // UserState go unchanged into the operation-specific event args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives the whole Results array, so it depends on
                // OnEndcreateSpotColorUserTint placing the response as the only element.
                this.createSpotColorUserTintCompleted(this, new createSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers then see a null UserState and cannot tell
        /// overlapping calls apart by it.
        /// </summary>
        public void createSpotColorUserTintAsync(createSpotColorUserTint createSpotColorUserTint) {
            this.createSpotColorUserTintAsync(createSpotColorUserTint, null);
        }

        /// <summary>
        /// Starts the event-based call and returns before the service replies. The outcome,
        /// including any error or cancellation, arrives only through
        /// createSpotColorUserTintCompleted.
        /// </summary>
        public void createSpotColorUserTintAsync(createSpotColorUserTint createSpotColorUserTint, object userState) {
            // Each delegate field starts null and is filled only once. The null checks let later
            // calls reuse the same delegate instead of allocating a new one.
            if ((this.onBegincreateSpotColorUserTintDelegate == null)) {
                this.onBegincreateSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateSpotColorUserTint);
            }
            if ((this.onEndcreateSpotColorUserTintDelegate == null)) {
                this.onEndcreateSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateSpotColorUserTint);
            }
            if ((this.oncreateSpotColorUserTintCompletedDelegate == null)) {
                this.oncreateSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateSpotColorUserTintCompleted);
            }
            // The body is boxed into a one-element array because BeginOperationDelegate takes
            // object[]. The userState given here comes back as UserState on the event args.
            base.InvokeAsync(this.onBegincreateSpotColorUserTintDelegate, new object[] {
                        createSpotColorUserTint}, this.onEndcreateSpotColorUserTintDelegate, this.oncreateSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference. It
        /// is where the blocking delete call goes to the channel, and it works on the wrapper types
        /// rather than the bare body and response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSpotColorUserTintResponse1 PrintServicePortType.deleteSpotColorUserTint(deleteSpotColorUserTintRequest request) {
            return base.Channel.deleteSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking delete. It wraps the body in a fresh request, sends it through the explicit
        /// member above, and returns the inner response taken from the reply wrapper.
        /// </summary>
        public deleteSpotColorUserTintResponse deleteSpotColorUserTint(deleteSpotColorUserTint deleteSpotColorUserTint) {
            deleteSpotColorUserTintRequest inValue = new deleteSpotColorUserTintRequest();
            inValue.deleteSpotColorUserTint = deleteSpotColorUserTint;
            // The class has no public overload that accepts deleteSpotColorUserTintRequest, so
            // without this interface cast the call would not compile.
            deleteSpotColorUserTintResponse1 retVal = ((PrintServicePortType)(this)).deleteSpotColorUserTint(inValue);
            return retVal.deleteSpotColorUserTintResponse;
        }
        
        /// <summary>
        /// Passes callback and asyncState straight to the channel, so they reach the caller
        /// unchanged when the operation completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSpotColorUserTint(deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts a delete without blocking, wrapping the body the same way as the blocking call.
        /// The returned IAsyncResult must later go to EnddeleteSpotColorUserTint to collect the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSpotColorUserTint(deleteSpotColorUserTint deleteSpotColorUserTint, System.AsyncCallback callback, object asyncState) {
            deleteSpotColorUserTintRequest inValue = new deleteSpotColorUserTintRequest();
            inValue.deleteSpotColorUserTint = deleteSpotColorUserTint;
            return ((PrintServicePortType)(this)).BegindeleteSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the IAsyncResult back to the channel to finish the call. It must be the object the
        /// channel returned from BegindeleteSpotColorUserTint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSpotColorUserTintResponse1 PrintServicePortType.EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EnddeleteSpotColorUserTint(result);
        }
        
        /// <summary>
        /// Finishes a delete started by BegindeleteSpotColorUserTint and unwraps
        /// deleteSpotColorUserTintResponse from the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteSpotColorUserTintResponse EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            deleteSpotColorUserTintResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteSpotColorUserTint(result);
            return retVal.deleteSpotColorUserTintResponse;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in deleteSpotColorUserTintAsync, so element
        /// 0 is the typed body.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            deleteSpotColorUserTint inValue = ((deleteSpotColorUserTint)(inValues[0]));
            return this.BegindeleteSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the unwrapped response as the sole element of the Results that
        /// deleteSpotColorUserTintCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEnddeleteSpotColorUserTint(System.IAsyncResult result)
        {
            deleteSpotColorUserTintResponse retVal = this.EnddeleteSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteSpotColorUserTintCompleted on the posting context. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OndeleteSpotColorUserTintCompleted(object state) {
            if ((this.deleteSpotColorUserTintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSpotColorUserTintCompleted(this, new deleteSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void deleteSpotColorUserTintAsync(deleteSpotColorUserTint deleteSpotColorUserTint) {
            this.deleteSpotColorUserTintAsync(deleteSpotColorUserTint, null);
        }

        /// <summary>
        /// Works like createSpotColorUserTintAsync: it caches the delegates on first use, then
        /// calls InvokeAsync, and delivers the result only through
        /// deleteSpotColorUserTintCompleted.
        /// </summary>
        public void deleteSpotColorUserTintAsync(deleteSpotColorUserTint deleteSpotColorUserTint, object userState) {
            if ((this.onBegindeleteSpotColorUserTintDelegate == null)) {
                this.onBegindeleteSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSpotColorUserTint);
            }
            if ((this.onEnddeleteSpotColorUserTintDelegate == null)) {
                this.onEnddeleteSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSpotColorUserTint);
            }
            if ((this.ondeleteSpotColorUserTintCompletedDelegate == null)) {
                this.ondeleteSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSpotColorUserTintCompleted);
            }
            // Overlapping calls all raise the same event. The userState passed here is the value a
            // handler can use to tell them apart.
            base.InvokeAsync(this.onBegindeleteSpotColorUserTintDelegate, new object[] {
                        deleteSpotColorUserTint}, this.onEnddeleteSpotColorUserTintDelegate, this.ondeleteSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the wrapped copy request over the channel and returns the
        /// reply wrapper untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpotColorUserTintResponse1 PrintServicePortType.copySpotColorUserTint(copySpotColorUserTintRequest request) {
            return base.Channel.copySpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking copy. It builds copySpotColorUserTintRequest around the body, calls the
        /// explicit member through the interface cast, and returns copySpotColorUserTintResponse
        /// taken from copySpotColorUserTintResponse1.
        /// </summary>
        public copySpotColorUserTintResponse copySpotColorUserTint(copySpotColorUserTint copySpotColorUserTint) {
            copySpotColorUserTintRequest inValue = new copySpotColorUserTintRequest();
            inValue.copySpotColorUserTint = copySpotColorUserTint;
            copySpotColorUserTintResponse1 retVal = ((PrintServicePortType)(this)).copySpotColorUserTint(inValue);
            return retVal.copySpotColorUserTintResponse;
        }
        
        /// <summary>
        /// Passes the wrapped request, callback and state to the channel's asynchronous begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopySpotColorUserTint(copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking copy. Pair it with EndcopySpotColorUserTint using the IAsyncResult it
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpotColorUserTint(copySpotColorUserTint copySpotColorUserTint, System.AsyncCallback callback, object asyncState) {
            copySpotColorUserTintRequest inValue = new copySpotColorUserTintRequest();
            inValue.copySpotColorUserTint = copySpotColorUserTint;
            return ((PrintServicePortType)(this)).BegincopySpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and yields the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpotColorUserTintResponse1 PrintServicePortType.EndcopySpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EndcopySpotColorUserTint(result);
        }
        
        /// <summary>
        /// Unwraps the copy response. The IAsyncResult must come from BegincopySpotColorUserTint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public copySpotColorUserTintResponse EndcopySpotColorUserTint(System.IAsyncResult result) {
            copySpotColorUserTintResponse1 retVal = ((PrintServicePortType)(this)).EndcopySpotColorUserTint(result);
            return retVal.copySpotColorUserTintResponse;
        }
        
        /// <summary>
        /// Unpacks the single boxed copySpotColorUserTint body that copySpotColorUserTintAsync
        /// placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincopySpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            copySpotColorUserTint inValue = ((copySpotColorUserTint)(inValues[0]));
            return this.BegincopySpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the unwrapped copy response as the only element of Results.
        /// </summary>
        private object[] OnEndcopySpotColorUserTint(System.IAsyncResult result)
        {
            copySpotColorUserTintResponse retVal = this.EndcopySpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion to copySpotColorUserTintCompleted handlers, if any are attached, on
        /// the context where the call started.
        /// </summary>
        private void OncopySpotColorUserTintCompleted(object state) {
            if ((this.copySpotColorUserTintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copySpotColorUserTintCompleted(this, new copySpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the copy with a null user state.
        /// </summary>
        public void copySpotColorUserTintAsync(copySpotColorUserTint copySpotColorUserTint) {
            this.copySpotColorUserTintAsync(copySpotColorUserTint, null);
        }

        /// <summary>
        /// Starts the event-based copy. The three copy-specific delegates are created on the first
        /// call and reused afterwards.
        /// </summary>
        public void copySpotColorUserTintAsync(copySpotColorUserTint copySpotColorUserTint, object userState) {
            if ((this.onBegincopySpotColorUserTintDelegate == null)) {
                this.onBegincopySpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopySpotColorUserTint);
            }
            if ((this.onEndcopySpotColorUserTintDelegate == null)) {
                this.onEndcopySpotColorUserTintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopySpotColorUserTint);
            }
            if ((this.oncopySpotColorUserTintCompletedDelegate == null)) {
                this.oncopySpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpotColorUserTintCompleted);
            }
            // Control returns here at once. The response is available only in the
            // copySpotColorUserTintCompleted handler, from the args built in
            // OncopySpotColorUserTintCompleted.
            base.InvokeAsync(this.onBegincopySpotColorUserTintDelegate, new object[] {
                        copySpotColorUserTint}, this.onEndcopySpotColorUserTintDelegate, this.oncopySpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends spotDataInitRequest through the channel and returns
        /// spotDataInitResponse1 as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataInitResponse1 PrintServicePortType.spotDataInit(spotDataInitRequest request) {
            return base.Channel.spotDataInit(request);
        }
        
        /// <summary>
        /// Blocking spotDataInit. It wraps, sends and unwraps in the same way as the other blocking
        /// methods here, returning the inner spotDataInitResponse.
        /// </summary>
        public spotDataInitResponse spotDataInit(spotDataInit spotDataInit) {
            spotDataInitRequest inValue = new spotDataInitRequest();
            inValue.spotDataInit = spotDataInit;
            spotDataInitResponse1 retVal = ((PrintServicePortType)(this)).spotDataInit(inValue);
            return retVal.spotDataInitResponse;
        }
        
        /// <summary>
        /// Hands the wrapped spotDataInit request, callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotDataInit(spotDataInitRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataInit(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking spotDataInit. The IAsyncResult it returns is the token EndspotDataInit
        /// needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataInit(spotDataInit spotDataInit, System.AsyncCallback callback, object asyncState) {
            spotDataInitRequest inValue = new spotDataInitRequest();
            inValue.spotDataInit = spotDataInit;
            return ((PrintServicePortType)(this)).BeginspotDataInit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for spotDataInit and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataInitResponse1 PrintServicePortType.EndspotDataInit(System.IAsyncResult result) {
            return base.Channel.EndspotDataInit(result);
        }
        
        /// <summary>
        /// Returns the inner spotDataInitResponse for a call started by BeginspotDataInit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public spotDataInitResponse EndspotDataInit(System.IAsyncResult result) {
            spotDataInitResponse1 retVal = ((PrintServicePortType)(this)).EndspotDataInit(result);
            return retVal.spotDataInitResponse;
        }
        
        /// <summary>
        /// Takes the typed body from index 0 of the array that spotDataInitAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataInit(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            spotDataInit inValue = ((spotDataInit)(inValues[0]));
            return this.BeginspotDataInit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response inside a one-element array so the base class can carry it as
        /// Results.
        /// </summary>
        private object[] OnEndspotDataInit(System.IAsyncResult result)
        {
            spotDataInitResponse retVal = this.EndspotDataInit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataInitCompleted with the base class's results, error, cancel flag and user
        /// state. It is skipped when nobody subscribed.
        /// </summary>
        private void OnspotDataInitCompleted(object state) {
            if ((this.spotDataInitCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotDataInitCompleted(this, new spotDataInitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts spotDataInit with a null user state.
        /// </summary>
        public void spotDataInitAsync(spotDataInit spotDataInit) {
            this.spotDataInitAsync(spotDataInit, null);
        }

        /// <summary>
        /// Starts spotDataInit through InvokeAsync after making sure its three delegates exist.
        /// </summary>
        public void spotDataInitAsync(spotDataInit spotDataInit, object userState) {
            if ((this.onBeginspotDataInitDelegate == null)) {
                this.onBeginspotDataInitDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotDataInit);
            }
            if ((this.onEndspotDataInitDelegate == null)) {
                this.onEndspotDataInitDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotDataInit);
            }
            if ((this.onspotDataInitCompletedDelegate == null)) {
                this.onspotDataInitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataInitCompleted);
            }
            // Example trace of spotDataInitAsync(x, s). The array {x} goes to OnBeginspotDataInit,
            // which casts x back and calls BeginspotDataInit. That method wraps x in
            // spotDataInitRequest for the channel. On completion, OnEndspotDataInit returns
            // {response}, and OnspotDataInitCompleted raises the event with Results {response} and
            // UserState s.
            base.InvokeAsync(this.onBeginspotDataInitDelegate, new object[] {
                        spotDataInit}, this.onEndspotDataInitDelegate, this.onspotDataInitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that forwards the wrapped spotDataEnd request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataEndResponse1 PrintServicePortType.spotDataEnd(spotDataEndRequest request) {
            return base.Channel.spotDataEnd(request);
        }
        
        /// <summary>
        /// Blocking spotDataEnd. It wraps the body, calls the explicit member through the interface
        /// cast, and returns spotDataEndResponse taken from spotDataEndResponse1.
        /// </summary>
        public spotDataEndResponse spotDataEnd(spotDataEnd spotDataEnd) {
            spotDataEndRequest inValue = new spotDataEndRequest();
            inValue.spotDataEnd = spotDataEnd;
            spotDataEndResponse1 retVal = ((PrintServicePortType)(this)).spotDataEnd(inValue);
            return retVal.spotDataEndResponse;
        }
        
        /// <summary>
        /// Passes spotDataEndRequest, callback and state to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotDataEnd(spotDataEndRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataEnd(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking spotDataEnd, to be finished with EndspotDataEnd and the IAsyncResult
        /// returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataEnd(spotDataEnd spotDataEnd, System.AsyncCallback callback, object asyncState) {
            spotDataEndRequest inValue = new spotDataEndRequest();
            inValue.spotDataEnd = spotDataEnd;
            return ((PrintServicePortType)(this)).BeginspotDataEnd(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel's spotDataEnd call and yields the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataEndResponse1 PrintServicePortType.EndspotDataEnd(System.IAsyncResult result) {
            return base.Channel.EndspotDataEnd(result);
        }
        
        /// <summary>
        /// Unwraps spotDataEndResponse for a call started by BeginspotDataEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public spotDataEndResponse EndspotDataEnd(System.IAsyncResult result) {
            spotDataEndResponse1 retVal = ((PrintServicePortType)(this)).EndspotDataEnd(result);
            return retVal.spotDataEndResponse;
        }
        
        /// <summary>
        /// Casts the single element supplied by spotDataEndAsync back to spotDataEnd.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataEnd(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            spotDataEnd inValue = ((spotDataEnd)(inValues[0]));
            return this.BeginspotDataEnd(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the spotDataEnd response as the sole Results element.
        /// </summary>
        private object[] OnEndspotDataEnd(System.IAsyncResult result)
        {
            spotDataEndResponse retVal = this.EndspotDataEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataEndCompleted on the captured context, or does nothing without handlers.
        /// </summary>
        private void OnspotDataEndCompleted(object state) {
            if ((this.spotDataEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotDataEndCompleted(this, new spotDataEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts spotDataEnd with a null user state.
        /// </summary>
        public void spotDataEndAsync(spotDataEnd spotDataEnd) {
            this.spotDataEndAsync(spotDataEnd, null);
        }

        /// <summary>
        /// Event-based spotDataEnd. It lazily creates its own delegate trio, separate from the
        /// spotDataInit delegates, then calls InvokeAsync.
        /// </summary>
        public void spotDataEndAsync(spotDataEnd spotDataEnd, object userState) {
            if ((this.onBeginspotDataEndDelegate == null)) {
                this.onBeginspotDataEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotDataEnd);
            }
            if ((this.onEndspotDataEndDelegate == null)) {
                this.onEndspotDataEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotDataEnd);
            }
            if ((this.onspotDataEndCompletedDelegate == null)) {
                this.onspotDataEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataEndCompleted);
            }
            base.InvokeAsync(this.onBeginspotDataEndDelegate, new object[] {
                        spotDataEnd}, this.onEndspotDataEndDelegate, this.onspotDataEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends deleteCmsSpotDataRequest to the channel and returns
        /// deleteCmsSpotDataResponse1 unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCmsSpotDataResponse1 PrintServicePortType.deleteCmsSpotData(deleteCmsSpotDataRequest request) {
            return base.Channel.deleteCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking deleteCmsSpotData. It wraps the body, sends it through the interface cast, and
        /// returns the inner response.
        /// </summary>
        public deleteCmsSpotDataResponse deleteCmsSpotData(deleteCmsSpotData deleteCmsSpotData) {
            deleteCmsSpotDataRequest inValue = new deleteCmsSpotDataRequest();
            inValue.deleteCmsSpotData = deleteCmsSpotData;
            deleteCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).deleteCmsSpotData(inValue);
            return retVal.deleteCmsSpotDataResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped delete request, callback and state to the channel's begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteCmsSpotData(deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking deleteCmsSpotData. Keep the returned IAsyncResult for EnddeleteCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCmsSpotData(deleteCmsSpotData deleteCmsSpotData, System.AsyncCallback callback, object asyncState) {
            deleteCmsSpotDataRequest inValue = new deleteCmsSpotDataRequest();
            inValue.deleteCmsSpotData = deleteCmsSpotData;
            return ((PrintServicePortType)(this)).BegindeleteCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCmsSpotDataResponse1 PrintServicePortType.EnddeleteCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EnddeleteCmsSpotData(result);
        }
        
        /// <summary>
        /// Unwraps deleteCmsSpotDataResponse for a call started by BegindeleteCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteCmsSpotDataResponse EnddeleteCmsSpotData(System.IAsyncResult result) {
            deleteCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteCmsSpotData(result);
            return retVal.deleteCmsSpotDataResponse;
        }
        
        /// <summary>
        /// Reads the typed body from index 0 of the array built by deleteCmsSpotDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            deleteCmsSpotData inValue = ((deleteCmsSpotData)(inValues[0]));
            return this.BegindeleteCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped response as a one-element Results array.
        /// </summary>
        private object[] OnEnddeleteCmsSpotData(System.IAsyncResult result)
        {
            deleteCmsSpotDataResponse retVal = this.EnddeleteCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteCmsSpotDataCompleted with the base class's outcome when a handler is
        /// attached.
        /// </summary>
        private void OndeleteCmsSpotDataCompleted(object state) {
            if ((this.deleteCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteCmsSpotDataCompleted(this, new deleteCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts deleteCmsSpotData with a null user state.
        /// </summary>
        public void deleteCmsSpotDataAsync(deleteCmsSpotData deleteCmsSpotData) {
            this.deleteCmsSpotDataAsync(deleteCmsSpotData, null);
        }

        /// <summary>
        /// Event-based deleteCmsSpotData. It reuses its cached delegates after the first call and
        /// reports only through deleteCmsSpotDataCompleted.
        /// </summary>
        public void deleteCmsSpotDataAsync(deleteCmsSpotData deleteCmsSpotData, object userState) {
            if ((this.onBegindeleteCmsSpotDataDelegate == null)) {
                this.onBegindeleteCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteCmsSpotData);
            }
            if ((this.onEnddeleteCmsSpotDataDelegate == null)) {
                this.onEnddeleteCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteCmsSpotData);
            }
            if ((this.ondeleteCmsSpotDataCompletedDelegate == null)) {
                this.ondeleteCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCmsSpotDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteCmsSpotDataDelegate, new object[] {
                        deleteCmsSpotData}, this.onEnddeleteCmsSpotDataDelegate, this.ondeleteCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that forwards createCmsSpotDataRequest to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCmsSpotDataResponse1 PrintServicePortType.createCmsSpotData(createCmsSpotDataRequest request) {
            return base.Channel.createCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking createCmsSpotData. It wraps, sends and unwraps, returning
        /// createCmsSpotDataResponse from createCmsSpotDataResponse1.
        /// </summary>
        public createCmsSpotDataResponse createCmsSpotData(createCmsSpotData createCmsSpotData) {
            createCmsSpotDataRequest inValue = new createCmsSpotDataRequest();
            inValue.createCmsSpotData = createCmsSpotData;
            createCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).createCmsSpotData(inValue);
            return retVal.createCmsSpotDataResponse;
        }
        
        /// <summary>
        /// Gives the wrapped create request, callback and state to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateCmsSpotData(createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking createCmsSpotData, to be paired with EndcreateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCmsSpotData(createCmsSpotData createCmsSpotData, System.AsyncCallback callback, object asyncState) {
            createCmsSpotDataRequest inValue = new createCmsSpotDataRequest();
            inValue.createCmsSpotData = createCmsSpotData;
            return ((PrintServicePortType)(this)).BegincreateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call for createCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCmsSpotDataResponse1 PrintServicePortType.EndcreateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndcreateCmsSpotData(result);
        }
        
        /// <summary>
        /// Returns the inner createCmsSpotDataResponse for a call started by
        /// BegincreateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createCmsSpotDataResponse EndcreateCmsSpotData(System.IAsyncResult result) {
            createCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).EndcreateCmsSpotData(result);
            return retVal.createCmsSpotDataResponse;
        }
        
        /// <summary>
        /// Casts element 0 of the array from createCmsSpotDataAsync back to createCmsSpotData.
        /// </summary>
        private System.IAsyncResult OnBegincreateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            createCmsSpotData inValue = ((createCmsSpotData)(inValues[0]));
            return this.BegincreateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the response as the only Results element.
        /// </summary>
        private object[] OnEndcreateCmsSpotData(System.IAsyncResult result)
        {
            createCmsSpotDataResponse retVal = this.EndcreateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createCmsSpotDataCompleted on the posting context when subscribed.
        /// </summary>
        private void OncreateCmsSpotDataCompleted(object state) {
            if ((this.createCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCmsSpotDataCompleted(this, new createCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts createCmsSpotData with a null user state.
        /// </summary>
        public void createCmsSpotDataAsync(createCmsSpotData createCmsSpotData) {
            this.createCmsSpotDataAsync(createCmsSpotData, null);
        }

        /// <summary>
        /// Event-based createCmsSpotData. It caches its three delegates, then calls InvokeAsync
        /// with the body in a one-element array.
        /// </summary>
        public void createCmsSpotDataAsync(createCmsSpotData createCmsSpotData, object userState) {
            if ((this.onBegincreateCmsSpotDataDelegate == null)) {
                this.onBegincreateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateCmsSpotData);
            }
            if ((this.onEndcreateCmsSpotDataDelegate == null)) {
                this.onEndcreateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateCmsSpotData);
            }
            if ((this.oncreateCmsSpotDataCompletedDelegate == null)) {
                this.oncreateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCmsSpotDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateCmsSpotDataDelegate, new object[] {
                        createCmsSpotData}, this.onEndcreateCmsSpotDataDelegate, this.oncreateCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends getCmsSpotSingleDataRequest to the channel and returns the
        /// wrapper reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotSingleDataResponse1 PrintServicePortType.getCmsSpotSingleData(getCmsSpotSingleDataRequest request) {
            return base.Channel.getCmsSpotSingleData(request);
        }
        
        /// <summary>
        /// Blocking getCmsSpotSingleData. It wraps the body, calls through the interface cast, and
        /// returns getCmsSpotSingleDataResponse from getCmsSpotSingleDataResponse1.
        /// </summary>
        public getCmsSpotSingleDataResponse getCmsSpotSingleData(getCmsSpotSingleData getCmsSpotSingleData) {
            getCmsSpotSingleDataRequest inValue = new getCmsSpotSingleDataRequest();
            inValue.getCmsSpotSingleData = getCmsSpotSingleData;
            getCmsSpotSingleDataResponse1 retVal = ((PrintServicePortType)(this)).getCmsSpotSingleData(inValue);
            return retVal.getCmsSpotSingleDataResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped request, callback and state to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCmsSpotSingleData(getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCmsSpotSingleData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking getCmsSpotSingleData. The returned IAsyncResult is required by
        /// EndgetCmsSpotSingleData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotSingleData(getCmsSpotSingleData getCmsSpotSingleData, System.AsyncCallback callback, object asyncState) {
            getCmsSpotSingleDataRequest inValue = new getCmsSpotSingleDataRequest();
            inValue.getCmsSpotSingleData = getCmsSpotSingleData;
            return ((PrintServicePortType)(this)).BegingetCmsSpotSingleData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and yields getCmsSpotSingleDataResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotSingleDataResponse1 PrintServicePortType.EndgetCmsSpotSingleData(System.IAsyncResult result) {
            return base.Channel.EndgetCmsSpotSingleData(result);
        }
        
        /// <summary>
        /// Unwraps the inner response for a call started by BegingetCmsSpotSingleData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCmsSpotSingleDataResponse EndgetCmsSpotSingleData(System.IAsyncResult result) {
            getCmsSpotSingleDataResponse1 retVal = ((PrintServicePortType)(this)).EndgetCmsSpotSingleData(result);
            return retVal.getCmsSpotSingleDataResponse;
        }
        
        /// <summary>
        /// Recovers the typed body from index 0 of the one-element input array.
        /// </summary>
        private System.IAsyncResult OnBegingetCmsSpotSingleData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getCmsSpotSingleData inValue = ((getCmsSpotSingleData)(inValues[0]));
            return this.BegingetCmsSpotSingleData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the unwrapped response into a one-element Results array.
        /// </summary>
        private object[] OnEndgetCmsSpotSingleData(System.IAsyncResult result)
        {
            getCmsSpotSingleDataResponse retVal = this.EndgetCmsSpotSingleData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getCmsSpotSingleDataCompleted with the base class's outcome, or does nothing
        /// without handlers.
        /// </summary>
        private void OngetCmsSpotSingleDataCompleted(object state) {
            if ((this.getCmsSpotSingleDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotSingleDataCompleted(this, new getCmsSpotSingleDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument getCmsSpotSingleDataAsync overload.
        /// </summary>
        public void getCmsSpotSingleDataAsync(getCmsSpotSingleData getCmsSpotSingleData) {
            this.getCmsSpotSingleDataAsync(getCmsSpotSingleData, null);
        }

    }
}

#pragma warning restore 1591
