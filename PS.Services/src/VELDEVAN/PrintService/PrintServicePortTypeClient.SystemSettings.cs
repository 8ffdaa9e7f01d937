/*
 * Exposes the print service's console-log, working-folder, authentication, maintenance and
 * server-communication-settings operations on a WCF client proxy, in up to three calling styles
 * per operation. An explicit interface member passes a wrapper request straight to
 * ClientBase.Channel. A public member builds that wrapper around the caller's body object and
 * unwraps the body from the response wrapper. An event-based Async member gives lazily created
 * begin, end and completion delegates to ClientBase.InvokeAsync, which drives the public Begin and
 * End members and then raises the matching Completed event. The state shared across calls is one
 * set of cached delegate fields and one Completed event per operation.
 */
namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Explicit interface Begin member: it hands the wrapped request, callback and state
        /// unchanged to the channel, which starts the call and returns the IAsyncResult that must
        /// later be given to EndsaveConsoleLog. Advanced browsability hides it from IntelliSense
        /// unless advanced members are shown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveConsoleLog(saveConsoleLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveConsoleLog(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin overload that takes the bare body. It wraps the body in a new
        /// saveConsoleLogRequest and routes through the explicit member above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveConsoleLog(saveConsoleLog saveConsoleLog, System.AsyncCallback callback, object asyncState)
        {
            saveConsoleLogRequest inValue = new saveConsoleLogRequest();
            inValue.saveConsoleLog = saveConsoleLog;
            // The cast to the interface is required because the request-taking overload exists
            // only as an explicit implementation, so without it the call would not compile.
            // asyncState is passed through untouched and comes back as AsyncState on the returned
            // IAsyncResult and in the callback.
            return ((PrintServicePortType)(this)).BeginsaveConsoleLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by the interface Begin member. Under the Begin/End pattern it
        /// blocks until the reply arrives if the call is still running, and a communication failure
        /// or service fault is thrown here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveConsoleLogResponse1 PrintServicePortType.EndsaveConsoleLog(System.IAsyncResult result)
        {
            return base.Channel.EndsaveConsoleLog(result);
        }

        /// <summary>
        /// Public End counterpart: it returns the inner saveConsoleLogResponse carried in the
        /// saveConsoleLogResponse1 wrapper, so callers never handle the wrapper type. It expects an
        /// IAsyncResult produced by a BeginsaveConsoleLog call on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveConsoleLogResponse EndsaveConsoleLog(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndsaveConsoleLog(result).saveConsoleLogResponse;
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. InvokeAsync hands back the object array built in
        /// saveConsoleLogAsync, so index 0 must hold the saveConsoleLog body. A value of another
        /// type at that index throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsaveConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            saveConsoleLog inValue = ((saveConsoleLog)(inValues[0]));
            return this.BeginsaveConsoleLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync: the one-element array it returns becomes the Results of the
        /// completion args later given to OnsaveConsoleLogCompleted. If EndsaveConsoleLog throws,
        /// InvokeAsync records the exception as the Error instead of results.
        /// </summary>
        private object[] OnEndsaveConsoleLog(System.IAsyncResult result)
        {
            saveConsoleLogResponse retVal = this.EndsaveConsoleLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call began, so under a UI context the handler runs on the UI thread. The state
        /// argument is InvokeAsync's InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnsaveConsoleLogCompleted(object state)
        {
            // With no subscriber the outcome, including any Error, is dropped without notice.
            if ((this.saveConsoleLogCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied one-for-one into the
                // operation-specific args, so handlers read the typed response from there.
                this.saveConsoleLogCompleted(this, new saveConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState, so handlers cannot tell overlapping
        /// calls apart by UserState.
        /// </summary>
        public void saveConsoleLogAsync(saveConsoleLog saveConsoleLog)
        {
            this.saveConsoleLogAsync(saveConsoleLog, null);
        }

        /// <summary>
        /// Event-based entry point: it returns at once, and the result or error arrives only
        /// through the saveConsoleLogCompleted event.
        /// </summary>
        public void saveConsoleLogAsync(saveConsoleLog saveConsoleLog, object userState)
        {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on this client reuse them instead of allocating new ones.
            if ((this.onBeginsaveConsoleLogDelegate == null))
            {
                this.onBeginsaveConsoleLogDelegate = new BeginOperationDelegate(OnBeginsaveConsoleLog);
            }
            if ((this.onEndsaveConsoleLogDelegate == null))
            {
                this.onEndsaveConsoleLogDelegate = new EndOperationDelegate(OnEndsaveConsoleLog);
            }
            if ((this.onsaveConsoleLogCompletedDelegate == null))
            {
                this.onsaveConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(OnsaveConsoleLogCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element argument array, calls the
            // end delegate when the reply is in, then posts the completion delegate with userState
            // attached. The array order must match the index read in OnBeginsaveConsoleLog.
            base.InvokeAsync(this.onBeginsaveConsoleLogDelegate, new object[] {
                        saveConsoleLog}, this.onEndsaveConsoleLogDelegate, this.onsaveConsoleLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member: it sends the wrapped request over the channel and blocks
        /// the calling thread until the wrapped reply or a fault comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWorkingFolderSettingsInfoResponse1 PrintServicePortType.getWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request)
        {
            return base.Channel.getWorkingFolderSettingsInfo(request);
        }

        /// <summary>
        /// Synchronous public call. It wraps the body in a new request, sends it through the
        /// explicit interface member, and returns only the inner
        /// getWorkingFolderSettingsInfoResponse taken from the response wrapper.
        /// </summary>
        public getWorkingFolderSettingsInfoResponse getWorkingFolderSettingsInfo(getWorkingFolderSettingsInfo getWorkingFolderSettingsInfo1)
        {
            getWorkingFolderSettingsInfoRequest inValue = new getWorkingFolderSettingsInfoRequest();
            inValue.getWorkingFolderSettingsInfo = getWorkingFolderSettingsInfo1;
            // The interface cast is what reaches the explicit member; the property read afterwards
            // strips the getWorkingFolderSettingsInfoResponse1 wrapper.
            return ((PrintServicePortType)(this)).getWorkingFolderSettingsInfo(inValue).getWorkingFolderSettingsInfoResponse;
        }

        /// <summary>
        /// Same forwarding shape as the console-log Begin member. The IAsyncResult returned here
        /// must be passed to EndgetWorkingFolderSettingsInfo and not to another operation's End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetWorkingFolderSettingsInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Body-taking Begin overload. Both this overload and OnBegingetWorkingFolderSettingsInfo
        /// funnel into the interface member, so the request is wrapped the same way on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWorkingFolderSettingsInfo(getWorkingFolderSettingsInfo getWorkingFolderSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            getWorkingFolderSettingsInfoRequest inValue = new getWorkingFolderSettingsInfoRequest();
            inValue.getWorkingFolderSettingsInfo = getWorkingFolderSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetWorkingFolderSettingsInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault or transport error of the call started by the matching Begin, and
        /// returns the still-wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWorkingFolderSettingsInfoResponse1 PrintServicePortType.EndgetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            return base.Channel.EndgetWorkingFolderSettingsInfo(result);
        }

        /// <summary>
        /// Unwraps the interface End result. This is also the method InvokeAsync's end delegate
        /// calls, so errors thrown here surface as the Completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWorkingFolderSettingsInfoResponse EndgetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetWorkingFolderSettingsInfo(result).getWorkingFolderSettingsInfoResponse;
        }

        /// <summary>
        /// Restores the typed body from slot 0 of the array built in
        /// getWorkingFolderSettingsInfoAsync before starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getWorkingFolderSettingsInfo inValue = ((getWorkingFolderSettingsInfo)(inValues[0]));
            return this.BegingetWorkingFolderSettingsInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the unwrapped response as the single element of the results array handed to the
        /// completion callback.
        /// </summary>
        private object[] OnEndgetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            getWorkingFolderSettingsInfoResponse retVal = this.EndgetWorkingFolderSettingsInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context once the call ends. Without a handler on
        /// getWorkingFolderSettingsInfoCompleted the result is discarded.
        /// </summary>
        private void OngetWorkingFolderSettingsInfoCompleted(object state)
        {
            if ((this.getWorkingFolderSettingsInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getWorkingFolderSettingsInfoCompleted(this, new getWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the read with no user state; the outcome is delivered only through
        /// getWorkingFolderSettingsInfoCompleted.
        /// </summary>
        public void getWorkingFolderSettingsInfoAsync(getWorkingFolderSettingsInfo getWorkingFolderSettingsInfo)
        {
            this.getWorkingFolderSettingsInfoAsync(getWorkingFolderSettingsInfo, null);
        }

        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then queues the call
        /// through InvokeAsync with the body as the only argument. userState comes back unchanged
        /// on the event args.
        /// </summary>
        public void getWorkingFolderSettingsInfoAsync(getWorkingFolderSettingsInfo getWorkingFolderSettingsInfo, object userState)
        {
            if ((this.onBegingetWorkingFolderSettingsInfoDelegate == null))
            {
                this.onBegingetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(OnBegingetWorkingFolderSettingsInfo);
            }
            if ((this.onEndgetWorkingFolderSettingsInfoDelegate == null))
            {
                this.onEndgetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(OnEndgetWorkingFolderSettingsInfo);
            }
            if ((this.ongetWorkingFolderSettingsInfoCompletedDelegate == null))
            {
                this.ongetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OngetWorkingFolderSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetWorkingFolderSettingsInfoDelegate, new object[] {
                        getWorkingFolderSettingsInfo}, this.onEndgetWorkingFolderSettingsInfoDelegate, this.ongetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for writing working-folder settings: the channel sends the
        /// wrapped request and blocks until the wrapped response or a fault returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWorkingFolderSettingsInfoResponse1 PrintServicePortType.setWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request)
        {
            return base.Channel.setWorkingFolderSettingsInfo(request);
        }

        /// <summary>
        /// Public write call: it wraps the caller's settings body, sends it through the interface,
        /// and unwraps setWorkingFolderSettingsInfoResponse from the returned wrapper.
        /// </summary>
        public setWorkingFolderSettingsInfoResponse setWorkingFolderSettingsInfo(setWorkingFolderSettingsInfo setWorkingFolderSettingsInfo1)
        {
            setWorkingFolderSettingsInfoRequest inValue = new setWorkingFolderSettingsInfoRequest();
            inValue.setWorkingFolderSettingsInfo = setWorkingFolderSettingsInfo1;
            return ((PrintServicePortType)(this)).setWorkingFolderSettingsInfo(inValue).setWorkingFolderSettingsInfoResponse;
        }

        /// <summary>
        /// Starts the write on the channel. The returned IAsyncResult pairs with
        /// EndsetWorkingFolderSettingsInfo only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetWorkingFolderSettingsInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Body-taking Begin overload. It builds a new request wrapper for each call, so the body
        /// object is the only thing shared between caller and request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWorkingFolderSettingsInfo(setWorkingFolderSettingsInfo setWorkingFolderSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            setWorkingFolderSettingsInfoRequest inValue = new setWorkingFolderSettingsInfoRequest();
            inValue.setWorkingFolderSettingsInfo = setWorkingFolderSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetWorkingFolderSettingsInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the asynchronous write and rethrows any error recorded for it, returning the
        /// wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWorkingFolderSettingsInfoResponse1 PrintServicePortType.EndsetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            return base.Channel.EndsetWorkingFolderSettingsInfo(result);
        }

        /// <summary>
        /// Returns the inner response from the wrapper. InvokeAsync's end delegate also relies on
        /// this member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setWorkingFolderSettingsInfoResponse EndsetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndsetWorkingFolderSettingsInfo(result).setWorkingFolderSettingsInfoResponse;
        }

        /// <summary>
        /// Slot 0 of the InvokeAsync argument array must be the setWorkingFolderSettingsInfo body
        /// placed there by setWorkingFolderSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            setWorkingFolderSettingsInfo inValue = ((setWorkingFolderSettingsInfo)(inValues[0]));
            return this.BeginsetWorkingFolderSettingsInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single typed response in an array, because InvokeAsync carries results as an
        /// object array.
        /// </summary>
        private object[] OnEndsetWorkingFolderSettingsInfo(System.IAsyncResult result)
        {
            setWorkingFolderSettingsInfoResponse retVal = this.EndsetWorkingFolderSettingsInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the InvokeAsync outcome into setWorkingFolderSettingsInfoCompletedEventArgs for
        /// subscribers. When the event has no handler, nothing is raised and any error is lost.
        /// </summary>
        private void OnsetWorkingFolderSettingsInfoCompleted(object state)
        {
            if ((this.setWorkingFolderSettingsInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setWorkingFolderSettingsInfoCompleted(this, new setWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; it delegates with null.
        /// </summary>
        public void setWorkingFolderSettingsInfoAsync(setWorkingFolderSettingsInfo setWorkingFolderSettingsInfo)
        {
            this.setWorkingFolderSettingsInfoAsync(setWorkingFolderSettingsInfo, null);
        }

        /// <summary>
        /// Lazily creates the three delegates for the write, then hands them and the one-element
        /// argument array to InvokeAsync, which returns before the service replies.
        /// </summary>
        public void setWorkingFolderSettingsInfoAsync(setWorkingFolderSettingsInfo setWorkingFolderSettingsInfo, object userState)
        {
            if ((this.onBeginsetWorkingFolderSettingsInfoDelegate == null))
            {
                this.onBeginsetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(OnBeginsetWorkingFolderSettingsInfo);
            }
            if ((this.onEndsetWorkingFolderSettingsInfoDelegate == null))
            {
                this.onEndsetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(OnEndsetWorkingFolderSettingsInfo);
            }
            if ((this.onsetWorkingFolderSettingsInfoCompletedDelegate == null))
            {
                this.onsetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OnsetWorkingFolderSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetWorkingFolderSettingsInfoDelegate, new object[] {
                        setWorkingFolderSettingsInfo}, this.onEndsetWorkingFolderSettingsInfoDelegate, this.onsetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for reading authentication info; it blocks on the channel
        /// until the reply or a fault arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAuthenticationInfoResponse1 PrintServicePortType.getAuthenticationInfo(getAuthenticationInfoRequest request)
        {
            return base.Channel.getAuthenticationInfo(request);
        }

        /// <summary>
        /// Wraps the body, calls through the interface because the request-taking overload is
        /// explicit, and returns the inner getAuthenticationInfoResponse.
        /// </summary>
        public getAuthenticationInfoResponse getAuthenticationInfo(getAuthenticationInfo getAuthenticationInfo1)
        {
            getAuthenticationInfoRequest inValue = new getAuthenticationInfoRequest();
            inValue.getAuthenticationInfo = getAuthenticationInfo1;
            return ((PrintServicePortType)(this)).getAuthenticationInfo(inValue).getAuthenticationInfoResponse;
        }

        /// <summary>
        /// Channel-level Begin for the authentication read; the callback and state go through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetAuthenticationInfo(getAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetAuthenticationInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Body-taking Begin overload, reached directly by callers or through
        /// OnBegingetAuthenticationInfo when the call is started with getAuthenticationInfoAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAuthenticationInfo(getAuthenticationInfo getAuthenticationInfo, System.AsyncCallback callback, object asyncState)
        {
            getAuthenticationInfoRequest inValue = new getAuthenticationInfoRequest();
            inValue.getAuthenticationInfo = getAuthenticationInfo;
            return ((PrintServicePortType)(this)).BegingetAuthenticationInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the authentication read and throws any recorded fault or transport error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAuthenticationInfoResponse1 PrintServicePortType.EndgetAuthenticationInfo(System.IAsyncResult result)
        {
            return base.Channel.EndgetAuthenticationInfo(result);
        }

        /// <summary>
        /// Strips the getAuthenticationInfoResponse1 wrapper from the End result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAuthenticationInfoResponse EndgetAuthenticationInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetAuthenticationInfo(result).getAuthenticationInfoResponse;
        }

        /// <summary>
        /// Casts the single argument back to getAuthenticationInfo; the array comes from
        /// getAuthenticationInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getAuthenticationInfo inValue = ((getAuthenticationInfo)(inValues[0]));
            return this.BegingetAuthenticationInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns a one-element results array; if EndgetAuthenticationInfo throws, InvokeAsync
        /// passes the exception on as the Error.
        /// </summary>
        private object[] OnEndgetAuthenticationInfo(System.IAsyncResult result)
        {
            getAuthenticationInfoResponse retVal = this.EndgetAuthenticationInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted completion callback. It raises getAuthenticationInfoCompleted only when a handler
        /// is attached.
        /// </summary>
        private void OngetAuthenticationInfoCompleted(object state)
        {
            if ((this.getAuthenticationInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAuthenticationInfoCompleted(this, new getAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the authentication read with null user state.
        /// </summary>
        public void getAuthenticationInfoAsync(getAuthenticationInfo getAuthenticationInfo)
        {
            this.getAuthenticationInfoAsync(getAuthenticationInfo, null);
        }

        /// <summary>
        /// Reuses cached delegates after the first call and starts the read through InvokeAsync.
        /// The result is delivered on getAuthenticationInfoCompleted.
        /// </summary>
        public void getAuthenticationInfoAsync(getAuthenticationInfo getAuthenticationInfo, object userState)
        {
            if ((this.onBegingetAuthenticationInfoDelegate == null))
            {
                this.onBegingetAuthenticationInfoDelegate = new BeginOperationDelegate(OnBegingetAuthenticationInfo);
            }
            if ((this.onEndgetAuthenticationInfoDelegate == null))
            {
                this.onEndgetAuthenticationInfoDelegate = new EndOperationDelegate(OnEndgetAuthenticationInfo);
            }
            if ((this.ongetAuthenticationInfoCompletedDelegate == null))
            {
                this.ongetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OngetAuthenticationInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAuthenticationInfoDelegate, new object[] {
                        getAuthenticationInfo}, this.onEndgetAuthenticationInfoDelegate, this.ongetAuthenticationInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for writing authentication info, forwarded directly to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAuthenticationInfoResponse1 PrintServicePortType.setAuthenticationInfo(setAuthenticationInfoRequest request)
        {
            return base.Channel.setAuthenticationInfo(request);
        }

        /// <summary>
        /// Builds the request wrapper around the body and returns only
        /// setAuthenticationInfoResponse from the reply wrapper.
        /// </summary>
        public setAuthenticationInfoResponse setAuthenticationInfo(setAuthenticationInfo setAuthenticationInfo1)
        {
            setAuthenticationInfoRequest inValue = new setAuthenticationInfoRequest();
            inValue.setAuthenticationInfo = setAuthenticationInfo1;
            return ((PrintServicePortType)(this)).setAuthenticationInfo(inValue).setAuthenticationInfoResponse;
        }

        /// <summary>
        /// Starts the authentication write on the channel and returns the handle that
        /// EndsetAuthenticationInfo expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetAuthenticationInfo(setAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetAuthenticationInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Body-taking Begin overload; it wraps the body and goes through the explicit interface
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAuthenticationInfo(setAuthenticationInfo setAuthenticationInfo, System.AsyncCallback callback, object asyncState)
        {
            setAuthenticationInfoRequest inValue = new setAuthenticationInfoRequest();
            inValue.setAuthenticationInfo = setAuthenticationInfo;
            return ((PrintServicePortType)(this)).BeginsetAuthenticationInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the authentication write, blocking if it is still in progress, and throws any
        /// recorded error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAuthenticationInfoResponse1 PrintServicePortType.EndsetAuthenticationInfo(System.IAsyncResult result)
        {
            return base.Channel.EndsetAuthenticationInfo(result);
        }

        /// <summary>
        /// Unwraps the inner response for both direct callers and the InvokeAsync end adapter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setAuthenticationInfoResponse EndsetAuthenticationInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndsetAuthenticationInfo(result).setAuthenticationInfoResponse;
        }

        /// <summary>
        /// Reads the body from slot 0, matching the array built in setAuthenticationInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            setAuthenticationInfo inValue = ((setAuthenticationInfo)(inValues[0]));
            return this.BeginsetAuthenticationInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the typed response into the results array used by the completion args.
        /// </summary>
        private object[] OnEndsetAuthenticationInfo(System.IAsyncResult result)
        {
            setAuthenticationInfoResponse retVal = this.EndsetAuthenticationInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards results, error, cancellation flag and user state to
        /// setAuthenticationInfoCompleted subscribers, if there are any.
        /// </summary>
        private void OnsetAuthenticationInfoCompleted(object state)
        {
            if ((this.setAuthenticationInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setAuthenticationInfoCompleted(this, new setAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of the event-based write.
        /// </summary>
        public void setAuthenticationInfoAsync(setAuthenticationInfo setAuthenticationInfo)
        {
            this.setAuthenticationInfoAsync(setAuthenticationInfo, null);
        }

        /// <summary>
        /// Caches the delegates on first use, then starts the write through InvokeAsync and returns
        /// without waiting.
        /// </summary>
        public void setAuthenticationInfoAsync(setAuthenticationInfo setAuthenticationInfo, object userState)
        {
            if ((this.onBeginsetAuthenticationInfoDelegate == null))
            {
                this.onBeginsetAuthenticationInfoDelegate = new BeginOperationDelegate(OnBeginsetAuthenticationInfo);
            }
            if ((this.onEndsetAuthenticationInfoDelegate == null))
            {
                this.onEndsetAuthenticationInfoDelegate = new EndOperationDelegate(OnEndsetAuthenticationInfo);
            }
            if ((this.onsetAuthenticationInfoCompletedDelegate == null))
            {
                this.onsetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OnsetAuthenticationInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetAuthenticationInfoDelegate, new object[] {
                        setAuthenticationInfo}, this.onEndsetAuthenticationInfoDelegate, this.onsetAuthenticationInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for reading maintenance info; it blocks until the wrapped
        /// response or a fault returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMaintenanceInfoResponse1 PrintServicePortType.getMaintenanceInfo(getMaintenanceInfoRequest request)
        {
            return base.Channel.getMaintenanceInfo(request);
        }

        /// <summary>
        /// Wraps the maintenance body, sends it through the interface, and returns only
        /// getMaintenanceInfoResponse.
        /// </summary>
        public getMaintenanceInfoResponse getMaintenanceInfo(getMaintenanceInfo getMaintenanceInfo1)
        {
            getMaintenanceInfoRequest inValue = new getMaintenanceInfoRequest();
            inValue.getMaintenanceInfo = getMaintenanceInfo1;
            return ((PrintServicePortType)(this)).getMaintenanceInfo(inValue).getMaintenanceInfoResponse;
        }

        /// <summary>
        /// Channel-level Begin for the maintenance read. Its IAsyncResult carries asyncState back
        /// to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetMaintenanceInfo(getMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetMaintenanceInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin overload that wraps the body, shared with the InvokeAsync path through
        /// OnBegingetMaintenanceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMaintenanceInfo(getMaintenanceInfo getMaintenanceInfo, System.AsyncCallback callback, object asyncState)
        {
            getMaintenanceInfoRequest inValue = new getMaintenanceInfoRequest();
            inValue.getMaintenanceInfo = getMaintenanceInfo;
            return ((PrintServicePortType)(this)).BegingetMaintenanceInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the maintenance read; faults surface here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMaintenanceInfoResponse1 PrintServicePortType.EndgetMaintenanceInfo(System.IAsyncResult result)
        {
            return base.Channel.EndgetMaintenanceInfo(result);
        }

        /// <summary>
        /// Unwraps the End result for callers and for OnEndgetMaintenanceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMaintenanceInfoResponse EndgetMaintenanceInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetMaintenanceInfo(result).getMaintenanceInfoResponse;
        }

        /// <summary>
        /// Recovers the typed body that getMaintenanceInfoAsync put at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetMaintenanceInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getMaintenanceInfo inValue = ((getMaintenanceInfo)(inValues[0]));
            return this.BegingetMaintenanceInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the unwrapped response as the single element of the results array.
        /// </summary>
        private object[] OnEndgetMaintenanceInfo(System.IAsyncResult result)
        {
            getMaintenanceInfoResponse retVal = this.EndgetMaintenanceInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getMaintenanceInfoCompleted on the captured context when a handler is attached;
        /// otherwise the result and any error are discarded.
        /// </summary>
        private void OngetMaintenanceInfoCompleted(object state)
        {
            if ((this.getMaintenanceInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getMaintenanceInfoCompleted(this, new getMaintenanceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the maintenance read without user state.
        /// </summary>
        public void getMaintenanceInfoAsync(getMaintenanceInfo getMaintenanceInfo)
        {
            this.getMaintenanceInfoAsync(getMaintenanceInfo, null);
        }

        /// <summary>
        /// Lazily creates the begin, end and completion delegates, then starts the read through
        /// InvokeAsync with userState passed through to the event args.
        /// </summary>
        public void getMaintenanceInfoAsync(getMaintenanceInfo getMaintenanceInfo, object userState)
        {
            if ((this.onBegingetMaintenanceInfoDelegate == null))
            {
                this.onBegingetMaintenanceInfoDelegate = new BeginOperationDelegate(OnBegingetMaintenanceInfo);
            }
            if ((this.onEndgetMaintenanceInfoDelegate == null))
            {
                this.onEndgetMaintenanceInfoDelegate = new EndOperationDelegate(OnEndgetMaintenanceInfo);
            }
            if ((this.ongetMaintenanceInfoCompletedDelegate == null))
            {
                this.ongetMaintenanceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OngetMaintenanceInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetMaintenanceInfoDelegate, new object[] {
                        getMaintenanceInfo}, this.onEndgetMaintenanceInfoDelegate, this.ongetMaintenanceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for writing maintenance info, passed straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMaintenanceInfoResponse1 PrintServicePortType.setMaintenanceInfo(setMaintenanceInfoRequest request)
        {
            return base.Channel.setMaintenanceInfo(request);
        }

        /// <summary>
        /// Wraps the body, calls through the interface cast, and unwraps setMaintenanceInfoResponse
        /// from the reply.
        /// </summary>
        public setMaintenanceInfoResponse setMaintenanceInfo(setMaintenanceInfo setMaintenanceInfo1)
        {
            setMaintenanceInfoRequest inValue = new setMaintenanceInfoRequest();
            inValue.setMaintenanceInfo = setMaintenanceInfo1;
            return ((PrintServicePortType)(this)).setMaintenanceInfo(inValue).setMaintenanceInfoResponse;
        }

        /// <summary>
        /// Starts the maintenance write on the channel. The handle must be passed back to
        /// EndsetMaintenanceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetMaintenanceInfo(setMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetMaintenanceInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Body-taking Begin overload; a new request wrapper is built for each call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMaintenanceInfo(setMaintenanceInfo setMaintenanceInfo, System.AsyncCallback callback, object asyncState)
        {
            setMaintenanceInfoRequest inValue = new setMaintenanceInfoRequest();
            inValue.setMaintenanceInfo = setMaintenanceInfo;
            return ((PrintServicePortType)(this)).BeginsetMaintenanceInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the maintenance write and throws any fault or transport error recorded for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMaintenanceInfoResponse1 PrintServicePortType.EndsetMaintenanceInfo(System.IAsyncResult result)
        {
            return base.Channel.EndsetMaintenanceInfo(result);
        }

        /// <summary>
        /// Returns the inner response of the maintenance write; InvokeAsync's end delegate calls
        /// this too.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setMaintenanceInfoResponse EndsetMaintenanceInfo(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndsetMaintenanceInfo(result).setMaintenanceInfoResponse;
        }

        /// <summary>
        /// Index 0 must hold the setMaintenanceInfo body supplied by setMaintenanceInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetMaintenanceInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            setMaintenanceInfo inValue = ((setMaintenanceInfo)(inValues[0]));
            return this.BeginsetMaintenanceInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the response in the one-element array InvokeAsync hands on as Results.
        /// </summary>
        private object[] OnEndsetMaintenanceInfo(System.IAsyncResult result)
        {
            setMaintenanceInfoResponse retVal = this.EndsetMaintenanceInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the InvokeAsync outcome into setMaintenanceInfoCompletedEventArgs and raises the
        /// event only when a handler exists.
        /// </summary>
        private void OnsetMaintenanceInfoCompleted(object state)
        {
            if ((this.setMaintenanceInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setMaintenanceInfoCompleted(this, new setMaintenanceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Event-based maintenance write with null user state.
        /// </summary>
        public void setMaintenanceInfoAsync(setMaintenanceInfo setMaintenanceInfo)
        {
            this.setMaintenanceInfoAsync(setMaintenanceInfo, null);
        }

        /// <summary>
        /// Creates the three delegates on first use and queues the write through InvokeAsync. The
        /// call returns before the service replies.
        /// </summary>
        public void setMaintenanceInfoAsync(setMaintenanceInfo setMaintenanceInfo, object userState)
        {
            if ((this.onBeginsetMaintenanceInfoDelegate == null))
            {
                this.onBeginsetMaintenanceInfoDelegate = new BeginOperationDelegate(OnBeginsetMaintenanceInfo);
            }
            if ((this.onEndsetMaintenanceInfoDelegate == null))
            {
                this.onEndsetMaintenanceInfoDelegate = new EndOperationDelegate(OnEndsetMaintenanceInfo);
            }
            if ((this.onsetMaintenanceInfoCompletedDelegate == null))
            {
                this.onsetMaintenanceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OnsetMaintenanceInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetMaintenanceInfoDelegate, new object[] {
                        setMaintenanceInfo}, this.onEndsetMaintenanceInfoDelegate, this.onsetMaintenanceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous interface member for reading server communication settings: it passes the
        /// wrapped request to the channel and returns the still-wrapped
        /// getServerCommunicationSettingsInfoResponse1, blocking until the reply or a fault
        /// arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerCommunicationSettingsInfoResponse1 PrintServicePortType.getServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request)
        {
            return base.Channel.getServerCommunicationSettingsInfo(request);
        }
    }
}
