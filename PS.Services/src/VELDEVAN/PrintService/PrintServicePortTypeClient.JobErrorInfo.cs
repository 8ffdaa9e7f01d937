/*
 * Exposes print service operations as plain methods. Each call's body object is wrapped in a
 * request envelope and forwarded over the channel that ClientBase holds. Each operation has up to
 * three surfaces: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based Async method that reports its result through a Completed event. The public overloads
 * take and return the inner body types. The explicit PrintServicePortType members take and return
 * the envelope types, and they are the only members here that touch base.Channel. The event-based
 * path runs through ClientBase.InvokeAsync, which calls private OnBegin and OnEnd adapters and
 * then an OnCompleted handler, using delegates cached in instance fields on first use.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHistorySpecialPages(getHistorySpecialPages getHistorySpecialPages, System.AsyncCallback callback, object asyncState) {
            // Puts the caller's body object into a new request envelope, because the channel
            // contract works on envelopes rather than bare bodies.
            getHistorySpecialPagesRequest inValue = new getHistorySpecialPagesRequest();
            inValue.getHistorySpecialPages = getHistorySpecialPages;
            // The cast reaches the explicit interface member, which forwards to the channel. The
            // returned IAsyncResult must later go to EndgetHistorySpecialPages on this same client
            // to collect the reply.
            return ((PrintServicePortType)(this)).BegingetHistorySpecialPages(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getHistorySpecialPagesResponse1 PrintServicePortType.EndgetHistorySpecialPages(System.IAsyncResult result) {
            // Hands the IAsyncResult to the channel's matching End method and returns the response
            // envelope exactly as the channel gives it back.
            return base.Channel.EndgetHistorySpecialPages(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getHistorySpecialPagesResponse EndgetHistorySpecialPages(System.IAsyncResult result) {
            // Without the cast, this call would bind to this same public method, since both take
            // an IAsyncResult, and it would recurse until the stack overflows. The cast reaches
            // the explicit member, and the envelope is then unwrapped to its body.
            return ((PrintServicePortType)(this)).EndgetHistorySpecialPages(result).getHistorySpecialPagesResponse;
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync passes back the argument array it
        /// was given, whose only element, at index 0, is the body object, so anything else there
        /// makes this cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetHistorySpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getHistorySpecialPages in0 = ((getHistorySpecialPages)(inValues[0]));
            // Routes through the public Begin overload so that the envelope wrapping is shared
            // with the Begin/End path.
            return this.BegingetHistorySpecialPages(in0, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. It puts the unwrapped response into a one-element array,
        /// which ClientBase later hands to the completion handler as e.Results.
        /// </summary>
        private object[] OnEndgetHistorySpecialPages(System.IAsyncResult result) {
            getHistorySpecialPagesResponse retVal = this.EndgetHistorySpecialPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the operation finishes; state
        /// carries the InvokeAsyncCompletedEventArgs that ClientBase built.
        /// </summary>
        private void OngetHistorySpecialPagesCompleted(object state) {
            // With no subscribers, the result and any error are dropped without notice.
            if ((this.getHistorySpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repacks the results array, error, cancellation flag and user state into the
                // operation's own event args, and raises the event with this client as sender.
                this.getHistorySpecialPagesCompleted(this, new getHistorySpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getHistorySpecialPagesAsync(getHistorySpecialPages getHistorySpecialPages) {
            // Passes a null user state, so handlers of this call see e.UserState as null.
            this.getHistorySpecialPagesAsync(getHistorySpecialPages, null);
        }
        
        /// <remarks/>
        public void getHistorySpecialPagesAsync(getHistorySpecialPages getHistorySpecialPages, object userState) {
            // Each of the three delegates is created on the first Async call and kept in a field,
            // so later calls reuse the same instances.
            if ((this.onBegingetHistorySpecialPagesDelegate == null)) {
                this.onBegingetHistorySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetHistorySpecialPages);
            }
            if ((this.onEndgetHistorySpecialPagesDelegate == null)) {
                this.onEndgetHistorySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetHistorySpecialPages);
            }
            if ((this.ongetHistorySpecialPagesCompletedDelegate == null)) {
                this.ongetHistorySpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHistorySpecialPagesCompleted);
            }
            // InvokeAsync calls the begin adapter with the one-element array, and calls the end
            // adapter when the channel call completes. It then posts the completion callback
            // through the synchronization context captured at this call, so a call started on a UI
            // thread reports back on it. Exceptions from the begin or end step arrive as e.Error
            // instead of being thrown here.
            base.InvokeAsync(this.onBegingetHistorySpecialPagesDelegate, new object[] {
                    getHistorySpecialPages}, this.onEndgetHistorySpecialPagesDelegate, this.ongetHistorySpecialPagesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSpecialPagesPropsResponse1 PrintServicePortType.setSpecialPagesProps(setSpecialPagesPropsRequest request) {
            // This is the only point where setSpecialPagesProps reaches the channel: it sends the
            // envelope and returns the response envelope unchanged.
            return base.Channel.setSpecialPagesProps(request);
        }
        
        /// <remarks/>
        public setSpecialPagesPropsResponse setSpecialPagesProps(setSpecialPagesProps setSpecialPagesProps1) {
            // Blocking form: wraps the body, waits for the reply, and returns only the body held
            // in setSpecialPagesPropsResponse.
            setSpecialPagesPropsRequest inValue = new setSpecialPagesPropsRequest();
            inValue.setSpecialPagesProps = setSpecialPagesProps1;
            // Inside the class, the explicit member can only be reached through an interface-typed
            // reference, hence the cast of this.
            return ((PrintServicePortType)(this)).setSpecialPagesProps(inValue).setSpecialPagesPropsResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSpecialPagesProps(setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult. The callback, if one is given, runs when the
            // call completes and is where EndsetSpecialPagesProps would be called.
            return base.Channel.BeginsetSpecialPagesProps(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesProps(setSpecialPagesProps setSpecialPagesProps, System.AsyncCallback callback, object asyncState) {
            // Same envelope wrapping as the blocking form, done before the send so the body is in
            // place when the request goes out.
            setSpecialPagesPropsRequest inValue = new setSpecialPagesPropsRequest();
            inValue.setSpecialPagesProps = setSpecialPagesProps;
            // asyncState is not read here; it comes back unchanged as the AsyncState of the
            // returned IAsyncResult.
            return ((PrintServicePortType)(this)).BeginsetSpecialPagesProps(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSpecialPagesPropsResponse1 PrintServicePortType.EndsetSpecialPagesProps(System.IAsyncResult result) {
            // Under the IAsyncResult pattern, this blocks if the call tied to result has not yet
            // finished.
            return base.Channel.EndsetSpecialPagesProps(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public setSpecialPagesPropsResponse EndsetSpecialPagesProps(System.IAsyncResult result) {
            // result must come from BeginsetSpecialPagesProps, because it is handed straight to
            // the channel's matching End method before the envelope is unwrapped.
            return ((PrintServicePortType)(this)).EndsetSpecialPagesProps(result).setSpecialPagesPropsResponse;
        }
        
        /// <summary>
        /// Trace: setSpecialPagesPropsAsync(p, s) gives InvokeAsync the array {p}; this adapter
        /// reads p from index 0 and starts the call through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setSpecialPagesProps in0 = ((setSpecialPagesProps)(inValues[0]));
            return this.BeginsetSpecialPagesProps(in0, callback, asyncState);
        }
        
        /// <summary>
        /// Called by ClientBase once the channel signals completion; an exception thrown by
        /// EndsetSpecialPagesProps here is caught by ClientBase and reported as the event's error.
        /// </summary>
        private object[] OnEndsetSpecialPagesProps(System.IAsyncResult result) {
            setSpecialPagesPropsResponse retVal = this.EndsetSpecialPagesProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the synchronization context that was current when setSpecialPagesPropsAsync
        /// was called, not on the thread that received the reply.
        /// </summary>
        private void OnsetSpecialPagesPropsCompleted(object state) {
            if ((this.setSpecialPagesPropsCompleted != null)) {
                // The cast only holds because ClientBase always posts
                // InvokeAsyncCompletedEventArgs as the callback state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSpecialPagesPropsCompleted(this, new setSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setSpecialPagesPropsAsync(setSpecialPagesProps setSpecialPagesProps) {
            // Convenience overload with no user state. A caller with several overlapping calls
            // needs the other overload to tell their completions apart.
            this.setSpecialPagesPropsAsync(setSpecialPagesProps, null);
        }
        
        /// <remarks/>
        public void setSpecialPagesPropsAsync(setSpecialPagesProps setSpecialPagesProps, object userState) {
            // The three delegates for this operation are created lazily and bound to this
            // instance's private adapters; once set, they are never replaced.
            if ((this.onBeginsetSpecialPagesPropsDelegate == null)) {
                this.onBeginsetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSpecialPagesProps);
            }
            if ((this.onEndsetSpecialPagesPropsDelegate == null)) {
                this.onEndsetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSpecialPagesProps);
            }
            if ((this.onsetSpecialPagesPropsCompletedDelegate == null)) {
                this.onsetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsCompleted);
            }
            // userState is passed untouched to e.UserState in setSpecialPagesPropsCompleted
            // handlers.
            base.InvokeAsync(this.onBeginsetSpecialPagesPropsDelegate, new object[] {
                    setSpecialPagesProps}, this.onEndsetSpecialPagesPropsDelegate, this.onsetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJdfJobInfoResponse1 PrintServicePortType.getJdfJobInfo(getJdfJobInfoRequest request) {
            // Channel hop for getJdfJobInfo: the envelope goes out, and the getJdfJobInfoResponse1
            // envelope comes back as received.
            return base.Channel.getJdfJobInfo(request);
        }
        
        /// <remarks/>
        public getJdfJobInfoResponse getJdfJobInfo(getJdfJobInfo getJdfJobInfo1) {
            // Blocking call that returns only after the service replies, or throws if the call
            // fails.
            getJdfJobInfoRequest inValue = new getJdfJobInfoRequest();
            inValue.getJdfJobInfo = getJdfJobInfo1;
            // Example: getJdfJobInfo(x) sends an envelope whose getJdfJobInfo is x and returns the
            // reply's getJdfJobInfoResponse; if that property is null in the reply, null is
            // returned.
            return ((PrintServicePortType)(this)).getJdfJobInfo(inValue).getJdfJobInfoResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJdfJobInfo(getJdfJobInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the channel call without waiting; callback and asyncState go straight to the
            // channel.
            return base.Channel.BegingetJdfJobInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfJobInfo(getJdfJobInfo getJdfJobInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body the same way as the blocking getJdfJobInfo, so both paths send
            // identical requests.
            getJdfJobInfoRequest inValue = new getJdfJobInfoRequest();
            inValue.getJdfJobInfo = getJdfJobInfo;
            return ((PrintServicePortType)(this)).BegingetJdfJobInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJdfJobInfoResponse1 PrintServicePortType.EndgetJdfJobInfo(System.IAsyncResult result) {
            // Returns the whole response envelope; the public overload strips it down to the body.
            return base.Channel.EndgetJdfJobInfo(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getJdfJobInfoResponse EndgetJdfJobInfo(System.IAsyncResult result) {
            // If the channel's End returns a null envelope, reading its property here throws
            // NullReferenceException.
            return ((PrintServicePortType)(this)).EndgetJdfJobInfo(result).getJdfJobInfoResponse;
        }
        
        /// <summary>
        /// Takes its argument from index 0 of the array that getJdfJobInfoAsync built; no other
        /// index is read.
        /// </summary>
        private System.IAsyncResult OnBegingetJdfJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJdfJobInfo in0 = ((getJdfJobInfo)(inValues[0]));
            return this.BegingetJdfJobInfo(in0, callback, asyncState);
        }
        
        /// <summary>
        /// The single array slot keeps the shape InvokeAsync expects for results, so handlers
        /// receive one result object.
        /// </summary>
        private object[] OnEndgetJdfJobInfo(System.IAsyncResult result) {
            getJdfJobInfoResponse retVal = this.EndgetJdfJobInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires getJdfJobInfoCompleted once per finished getJdfJobInfoAsync call, whether the call
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetJdfJobInfoCompleted(object state) {
            if ((this.getJdfJobInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // A handler should check e.Error before using the result, since a failed call
                // still reaches this line.
                this.getJdfJobInfoCompleted(this, new getJdfJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJdfJobInfoAsync(getJdfJobInfo getJdfJobInfo) {
            // Delegates to the two-argument overload with a null user state.
            this.getJdfJobInfoAsync(getJdfJobInfo, null);
        }
        
        /// <remarks/>
        public void getJdfJobInfoAsync(getJdfJobInfo getJdfJobInfo, object userState) {
            // The null checks mean only the first getJdfJobInfoAsync call on a client allocates
            // these delegates.
            if ((this.onBegingetJdfJobInfoDelegate == null)) {
                this.onBegingetJdfJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJdfJobInfo);
            }
            if ((this.onEndgetJdfJobInfoDelegate == null)) {
                this.onEndgetJdfJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJdfJobInfo);
            }
            if ((this.ongetJdfJobInfoCompletedDelegate == null)) {
                this.ongetJdfJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfJobInfoCompleted);
            }
            // Returns as soon as the call is started; the result is delivered only through
            // getJdfJobInfoCompleted.
            base.InvokeAsync(this.onBegingetJdfJobInfoDelegate, new object[] {
                    getJdfJobInfo}, this.onEndgetJdfJobInfoDelegate, this.ongetJdfJobInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobErrorInfoResponse1 PrintServicePortType.getJobErrorInfo(getJobErrorInfoRequest request) {
            // Sends the getJobErrorInfo envelope over the channel and returns the
            // getJobErrorInfoResponse1 envelope.
            return base.Channel.getJobErrorInfo(request);
        }
        
        /// <remarks/>
        public getJobErrorInfoResponse getJobErrorInfo(getJobErrorInfo getJobErrorInfo1) {
            // The body object is placed in the envelope's getJobErrorInfo property before sending.
            getJobErrorInfoRequest inValue = new getJobErrorInfoRequest();
            inValue.getJobErrorInfo = getJobErrorInfo1;
            // Unwraps the reply's getJobErrorInfoResponse, so callers never see the envelope type.
            return ((PrintServicePortType)(this)).getJobErrorInfo(inValue).getJobErrorInfoResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobErrorInfo(getJobErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Begin half of getJobErrorInfo on the channel; it must be paired with
            // EndgetJobErrorInfo.
            return base.Channel.BegingetJobErrorInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfo(getJobErrorInfo getJobErrorInfo, System.AsyncCallback callback, object asyncState) {
            // Uses the same envelope setup as the blocking getJobErrorInfo, before starting the
            // call.
            getJobErrorInfoRequest inValue = new getJobErrorInfoRequest();
            inValue.getJobErrorInfo = getJobErrorInfo;
            return ((PrintServicePortType)(this)).BegingetJobErrorInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobErrorInfoResponse1 PrintServicePortType.EndgetJobErrorInfo(System.IAsyncResult result) {
            // Ends the channel call for result and hands back the raw envelope.
            return base.Channel.EndgetJobErrorInfo(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getJobErrorInfoResponse EndgetJobErrorInfo(System.IAsyncResult result) {
            // The cast avoids recursing into this same method and selects the envelope-returning
            // member.
            return ((PrintServicePortType)(this)).EndgetJobErrorInfo(result).getJobErrorInfoResponse;
        }
        
        /// <summary>
        /// The getJobErrorInfo body is expected at index 0, as getJobErrorInfoAsync supplies it.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobErrorInfo in0 = ((getJobErrorInfo)(inValues[0]));
            return this.BegingetJobErrorInfo(in0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single response so that ClientBase can deliver it in e.Results.
        /// </summary>
        private object[] OnEndgetJobErrorInfo(System.IAsyncResult result) {
            getJobErrorInfoResponse retVal = this.EndgetJobErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for getJobErrorInfoAsync: it builds getJobErrorInfoCompletedEventArgs
        /// from the state that ClientBase posted.
        /// </summary>
        private void OngetJobErrorInfoCompleted(object state) {
            if ((this.getJobErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The event args carry the results array, not the unwrapped response, so reading
                // the result is left to getJobErrorInfoCompletedEventArgs.
                this.getJobErrorInfoCompleted(this, new getJobErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJobErrorInfoAsync(getJobErrorInfo getJobErrorInfo) {
            // No user state is supplied, so all completions from this overload share a null
            // e.UserState.
            this.getJobErrorInfoAsync(getJobErrorInfo, null);
        }
        
        /// <remarks/>
        public void getJobErrorInfoAsync(getJobErrorInfo getJobErrorInfo, object userState) {
            // Lazy setup of the begin, end and completion delegates for getJobErrorInfo.
            if ((this.onBegingetJobErrorInfoDelegate == null)) {
                this.onBegingetJobErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobErrorInfo);
            }
            if ((this.onEndgetJobErrorInfoDelegate == null)) {
                this.onEndgetJobErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobErrorInfo);
            }
            if ((this.ongetJobErrorInfoCompletedDelegate == null)) {
                this.ongetJobErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoCompleted);
            }
            // Starts getJobErrorInfo through ClientBase, using the delegates cached above and the
            // caller's user state.
            base.InvokeAsync(this.onBegingetJobErrorInfoDelegate, new object[] {
                    getJobErrorInfo}, this.onEndgetJobErrorInfoDelegate, this.ongetJobErrorInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobErrorInfoExResponse1 PrintServicePortType.getJobErrorInfoEx(getJobErrorInfoExRequest request) {
            // Channel call for getJobErrorInfoEx, with its own request and response envelope
            // types, separate from those of getJobErrorInfo.
            return base.Channel.getJobErrorInfoEx(request);
        }
        
        /// <remarks/>
        public getJobErrorInfoExResponse getJobErrorInfoEx(getJobErrorInfoEx getJobErrorInfoEx1) {
            // Builds the getJobErrorInfoExRequest around the caller's body.
            getJobErrorInfoExRequest inValue = new getJobErrorInfoExRequest();
            inValue.getJobErrorInfoEx = getJobErrorInfoEx1;
            // Blocking call that returns the body taken from getJobErrorInfoExResponse.
            return ((PrintServicePortType)(this)).getJobErrorInfoEx(inValue).getJobErrorInfoExResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobErrorInfoEx(getJobErrorInfoExRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts getJobErrorInfoEx on the channel and returns its IAsyncResult.
            return base.Channel.BegingetJobErrorInfoEx(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfoEx(getJobErrorInfoEx getJobErrorInfoEx, System.AsyncCallback callback, object asyncState) {
            // Wraps the body so that the explicit Begin member, which takes an envelope, can be
            // called.
            getJobErrorInfoExRequest inValue = new getJobErrorInfoExRequest();
            inValue.getJobErrorInfoEx = getJobErrorInfoEx;
            return ((PrintServicePortType)(this)).BegingetJobErrorInfoEx(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobErrorInfoExResponse1 PrintServicePortType.EndgetJobErrorInfoEx(System.IAsyncResult result) {
            // Completes the getJobErrorInfoEx channel call started with result.
            return base.Channel.EndgetJobErrorInfoEx(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getJobErrorInfoExResponse EndgetJobErrorInfoEx(System.IAsyncResult result) {
            // Unwraps the envelope that the explicit EndgetJobErrorInfoEx returns.
            return ((PrintServicePortType)(this)).EndgetJobErrorInfoEx(result).getJobErrorInfoExResponse;
        }
        
        /// <summary>
        /// Begin adapter for getJobErrorInfoExAsync: it unpacks index 0 and calls the public Begin
        /// overload.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobErrorInfoEx in0 = ((getJobErrorInfoEx)(inValues[0]));
            return this.BegingetJobErrorInfoEx(in0, callback, asyncState);
        }
        
        /// <summary>
        /// The end adapter turns the body into the one-element results array.
        /// </summary>
        private object[] OnEndgetJobErrorInfoEx(System.IAsyncResult result) {
            getJobErrorInfoExResponse retVal = this.EndgetJobErrorInfoEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobErrorInfoExCompleted only when at least one handler is attached.
        /// </summary>
        private void OngetJobErrorInfoExCompleted(object state) {
            if ((this.getJobErrorInfoExCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes on the cancellation flag and error exactly as ClientBase reported them.
                this.getJobErrorInfoExCompleted(this, new getJobErrorInfoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJobErrorInfoExAsync(getJobErrorInfoEx getJobErrorInfoEx) {
            // Same as the two-argument overload, but with a null user state.
            this.getJobErrorInfoExAsync(getJobErrorInfoEx, null);
        }
        
        /// <remarks/>
        public void getJobErrorInfoExAsync(getJobErrorInfoEx getJobErrorInfoEx, object userState) {
            // Caches the getJobErrorInfoEx delegates on first use and reuses them on later calls.
            if ((this.onBegingetJobErrorInfoExDelegate == null)) {
                this.onBegingetJobErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobErrorInfoEx);
            }
            if ((this.onEndgetJobErrorInfoExDelegate == null)) {
                this.onEndgetJobErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobErrorInfoEx);
            }
            if ((this.ongetJobErrorInfoExCompletedDelegate == null)) {
                this.ongetJobErrorInfoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoExCompleted);
            }
            // The body travels to the begin adapter inside a new one-element array built on each
            // call.
            base.InvokeAsync(this.onBegingetJobErrorInfoExDelegate, new object[] {
                    getJobErrorInfoEx}, this.onEndgetJobErrorInfoExDelegate, this.ongetJobErrorInfoExCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobHistoryErrorInfoResponse1 PrintServicePortType.getJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request) {
            // Sends getJobHistoryErrorInfo through the channel and returns the response envelope.
            return base.Channel.getJobHistoryErrorInfo(request);
        }
        
        /// <remarks/>
        public getJobHistoryErrorInfoResponse getJobHistoryErrorInfo(getJobHistoryErrorInfo getJobHistoryErrorInfo1) {
            // Envelope construction for the blocking getJobHistoryErrorInfo.
            getJobHistoryErrorInfoRequest inValue = new getJobHistoryErrorInfoRequest();
            inValue.getJobHistoryErrorInfo = getJobHistoryErrorInfo1;
            // Returns the getJobHistoryErrorInfoResponse body from the reply envelope.
            return ((PrintServicePortType)(this)).getJobHistoryErrorInfo(inValue).getJobHistoryErrorInfoResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Channel Begin for getJobHistoryErrorInfo; callback and asyncState are forwarded
            // unchanged.
            return base.Channel.BegingetJobHistoryErrorInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistoryErrorInfo(getJobHistoryErrorInfo getJobHistoryErrorInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the caller's body before starting the call without waiting.
            getJobHistoryErrorInfoRequest inValue = new getJobHistoryErrorInfoRequest();
            inValue.getJobHistoryErrorInfo = getJobHistoryErrorInfo;
            return ((PrintServicePortType)(this)).BegingetJobHistoryErrorInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobHistoryErrorInfoResponse1 PrintServicePortType.EndgetJobHistoryErrorInfo(System.IAsyncResult result) {
            // Channel End for getJobHistoryErrorInfo; it returns the envelope.
            return base.Channel.EndgetJobHistoryErrorInfo(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getJobHistoryErrorInfoResponse EndgetJobHistoryErrorInfo(System.IAsyncResult result) {
            // The result must come from BegingetJobHistoryErrorInfo on this client, since it is
            // passed on to the channel as is.
            return ((PrintServicePortType)(this)).EndgetJobHistoryErrorInfo(result).getJobHistoryErrorInfoResponse;
        }
        
        /// <summary>
        /// Pulls the getJobHistoryErrorInfo body from index 0 of the array that
        /// getJobHistoryErrorInfoAsync built.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistoryErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobHistoryErrorInfo in0 = ((getJobHistoryErrorInfo)(inValues[0]));
            return this.BegingetJobHistoryErrorInfo(in0, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call through the public End overload, so results holds the unwrapped body.
        /// </summary>
        private object[] OnEndgetJobHistoryErrorInfo(System.IAsyncResult result) {
            getJobHistoryErrorInfoResponse retVal = this.EndgetJobHistoryErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Translates ClientBase's completion state into getJobHistoryErrorInfoCompletedEventArgs.
        /// </summary>
        private void OngetJobHistoryErrorInfoCompleted(object state) {
            if ((this.getJobHistoryErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives this client as sender, so one handler can serve several
                // clients.
                this.getJobHistoryErrorInfoCompleted(this, new getJobHistoryErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJobHistoryErrorInfoAsync(getJobHistoryErrorInfo getJobHistoryErrorInfo) {
            // Starts getJobHistoryErrorInfo with no user state.
            this.getJobHistoryErrorInfoAsync(getJobHistoryErrorInfo, null);
        }
        
        /// <remarks/>
        public void getJobHistoryErrorInfoAsync(getJobHistoryErrorInfo getJobHistoryErrorInfo, object userState) {
            // The three getJobHistoryErrorInfo delegates are built once per client instance.
            if ((this.onBegingetJobHistoryErrorInfoDelegate == null)) {
                this.onBegingetJobHistoryErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistoryErrorInfo);
            }
            if ((this.onEndgetJobHistoryErrorInfoDelegate == null)) {
                this.onEndgetJobHistoryErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistoryErrorInfo);
            }
            if ((this.ongetJobHistoryErrorInfoCompletedDelegate == null)) {
                this.ongetJobHistoryErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryErrorInfoCompleted);
            }
            // Hands the cached delegates and the argument array to InvokeAsync; the method returns
            // before the reply arrives.
            base.InvokeAsync(this.onBegingetJobHistoryErrorInfoDelegate, new object[] {
                    getJobHistoryErrorInfo}, this.onEndgetJobHistoryErrorInfoDelegate, this.ongetJobHistoryErrorInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobHistoryErrorInfoExResponse1 PrintServicePortType.getJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request) {
            // Channel call for getJobHistoryErrorInfoEx with its own envelope types.
            return base.Channel.getJobHistoryErrorInfoEx(request);
        }
        
        /// <remarks/>
        public getJobHistoryErrorInfoExResponse getJobHistoryErrorInfoEx(getJobHistoryErrorInfoEx getJobHistoryErrorInfoEx1) {
            // Wraps the body for the blocking getJobHistoryErrorInfoEx.
            getJobHistoryErrorInfoExRequest inValue = new getJobHistoryErrorInfoExRequest();
            inValue.getJobHistoryErrorInfoEx = getJobHistoryErrorInfoEx1;
            // Unwraps the getJobHistoryErrorInfoExResponse body from the reply.
            return ((PrintServicePortType)(this)).getJobHistoryErrorInfoEx(inValue).getJobHistoryErrorInfoExResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts getJobHistoryErrorInfoEx on the channel.
            return base.Channel.BegingetJobHistoryErrorInfoEx(request, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistoryErrorInfoEx(getJobHistoryErrorInfoEx getJobHistoryErrorInfoEx, System.AsyncCallback callback, object asyncState) {
            // Same envelope setup as the blocking form, done before the asynchronous send.
            getJobHistoryErrorInfoExRequest inValue = new getJobHistoryErrorInfoExRequest();
            inValue.getJobHistoryErrorInfoEx = getJobHistoryErrorInfoEx;
            return ((PrintServicePortType)(this)).BegingetJobHistoryErrorInfoEx(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getJobHistoryErrorInfoExResponse1 PrintServicePortType.EndgetJobHistoryErrorInfoEx(System.IAsyncResult result) {
            // Finishes getJobHistoryErrorInfoEx on the channel and returns the envelope.
            return base.Channel.EndgetJobHistoryErrorInfoEx(result);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getJobHistoryErrorInfoExResponse EndgetJobHistoryErrorInfoEx(System.IAsyncResult result) {
            // The cast reaches the explicit End member; the body is then read from the envelope.
            return ((PrintServicePortType)(this)).EndgetJobHistoryErrorInfoEx(result).getJobHistoryErrorInfoExResponse;
        }
        
        /// <summary>
        /// Begin adapter for getJobHistoryErrorInfoExAsync: it reads index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistoryErrorInfoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobHistoryErrorInfoEx in0 = ((getJobHistoryErrorInfoEx)(inValues[0]));
            return this.BegingetJobHistoryErrorInfoEx(in0, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped body as the sole element of the results array.
        /// </summary>
        private object[] OnEndgetJobHistoryErrorInfoEx(System.IAsyncResult result) {
            getJobHistoryErrorInfoExResponse retVal = this.EndgetJobHistoryErrorInfoEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobHistoryErrorInfoExCompleted on the captured context, if any handler is
        /// attached.
        /// </summary>
        private void OngetJobHistoryErrorInfoExCompleted(object state) {
            if ((this.getJobHistoryErrorInfoExCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the event args from the ClientBase state, keeping the error and user
                // state.
                this.getJobHistoryErrorInfoExCompleted(this, new getJobHistoryErrorInfoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJobHistoryErrorInfoExAsync(getJobHistoryErrorInfoEx getJobHistoryErrorInfoEx) {
            // Forwards with a null user state.
            this.getJobHistoryErrorInfoExAsync(getJobHistoryErrorInfoEx, null);
        }
        
        /// <remarks/>
        public void getJobHistoryErrorInfoExAsync(getJobHistoryErrorInfoEx getJobHistoryErrorInfoEx, object userState) {
            // Lazy creation of the getJobHistoryErrorInfoEx delegates, kept for reuse.
            if ((this.onBegingetJobHistoryErrorInfoExDelegate == null)) {
                this.onBegingetJobHistoryErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistoryErrorInfoEx);
            }
            if ((this.onEndgetJobHistoryErrorInfoExDelegate == null)) {
                this.onEndgetJobHistoryErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistoryErrorInfoEx);
            }
            if ((this.ongetJobHistoryErrorInfoExCompletedDelegate == null)) {
                this.ongetJobHistoryErrorInfoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryErrorInfoExCompleted);
            }
            // Starts the event-based getJobHistoryErrorInfoEx call; its outcome arrives only
            // through the Completed event.
            base.InvokeAsync(this.onBegingetJobHistoryErrorInfoExDelegate, new object[] {
                    getJobHistoryErrorInfoEx}, this.onEndgetJobHistoryErrorInfoExDelegate, this.ongetJobHistoryErrorInfoExCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getContextHelpAvailableResponse1 PrintServicePortType.getContextHelpAvailable(getContextHelpAvailableRequest request) {
            // Sends getContextHelpAvailable through the channel and returns the response envelope
            // unchanged.
            return base.Channel.getContextHelpAvailable(request);
        }
        
        /// <remarks/>
        public getContextHelpAvailableResponse getContextHelpAvailable(getContextHelpAvailable getContextHelpAvailable1) {
            // Wraps the caller's body in a getContextHelpAvailableRequest.
            getContextHelpAvailableRequest inValue = new getContextHelpAvailableRequest();
            inValue.getContextHelpAvailable = getContextHelpAvailable1;
            // Blocking call that returns the getContextHelpAvailableResponse body from the reply.
            return ((PrintServicePortType)(this)).getContextHelpAvailable(inValue).getContextHelpAvailableResponse;
        }
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetContextHelpAvailable(getContextHelpAvailableRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts getContextHelpAvailable on the channel without waiting; the returned
            // IAsyncResult identifies this call for its End step.
            return base.Channel.BegingetContextHelpAvailable(request, callback, asyncState);
        }
    }
}
