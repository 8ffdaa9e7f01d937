/*
 * Lets callers of the remote print service run its queue operations and its getFtpSvrConnectStatus
 * and operateFtpSvrConnectStatus operations synchronously, through Begin/End pairs, or through
 * event-based Async methods. For most operations here, a public method takes the plain body object
 * and wraps it in a Request message. It then calls an explicit interface implementation that hands
 * the message to the ClientBase channel, and unwraps the reply message back to its body. The Async
 * methods reuse the Begin/End pair through ClientBase.InvokeAsync, using per-operation delegate
 * fields that are created on first use and then kept. Their outcome returns through an
 * On...Completed method, which raises the operation's Completed event with the results, error,
 * cancellation flag and user state.
 */
namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Start delegate handed to InvokeAsync by getQueuePropsAsync; it stays null until the
        /// first such call on this client instance and is reused by later calls.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetQueuePropsDelegate;
        
        /// <summary>
        /// End delegate for getQueueProps; InvokeAsync runs it once the channel signals completion,
        /// to turn the IAsyncResult into the object[] of results.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetQueuePropsDelegate;
        
        /// <summary>
        /// Completion callback for getQueueProps; InvokeAsync posts it with an
        /// InvokeAsyncCompletedEventArgs as its state argument.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetQueuePropsCompletedDelegate;

        /// <summary>
        /// Bound to OnBeginsetQueuePropsOptions on the first setQueuePropsOptionsAsync call; this
        /// field and the next two are filled together and read together by that method.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsetQueuePropsOptionsDelegate;
        
        /// <summary>
        /// Bound to OnEndsetQueuePropsOptions, which finishes the call and packs the reply body
        /// into a one-element result array.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsetQueuePropsOptionsDelegate;
        
        /// <summary>
        /// Bound to OnsetQueuePropsOptionsCompleted, which converts the raw completion state into
        /// the event arguments for setQueuePropsOptionsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetQueuePropsOptionsCompletedDelegate;
        
        /// <summary>
        /// Begin delegate for queueAcceptJobsAsync, created lazily and then cached for the life of
        /// the client.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginqueueAcceptJobsDelegate;
        
        /// <summary>
        /// End delegate that OnEndqueueAcceptJobs backs; its returned array becomes the Results of
        /// the completion.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndqueueAcceptJobsDelegate;
        
        /// <summary>
        /// Posted callback that raises queueAcceptJobsCompleted when a queueAcceptJobsAsync call
        /// finishes.
        /// </summary>
        private System.Threading.SendOrPostCallback onqueueAcceptJobsCompletedDelegate;

        /// <summary>
        /// Cached begin adapter for queueProcessJobsAsync, null until that method first runs.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginqueueProcessJobsDelegate;
        
        /// <summary>
        /// Cached end adapter for queueProcessJobsAsync, pointing at OnEndqueueProcessJobs.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndqueueProcessJobsDelegate;
        
        /// <summary>
        /// Cached completion callback for queueProcessJobsAsync, pointing at
        /// OnqueueProcessJobsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onqueueProcessJobsCompletedDelegate;

        /// <summary>
        /// Begin adapter used by deleteQueueAsync, set on its first call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegindeleteQueueDelegate;
        
        /// <summary>
        /// End adapter used by deleteQueueAsync to obtain the deleteQueueResponse body.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEnddeleteQueueDelegate;
        
        /// <summary>
        /// Completion callback used by deleteQueueAsync to raise deleteQueueCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback ondeleteQueueCompletedDelegate;
        
        /// <summary>
        /// Begin adapter used by assignTemplateQueuesAsync, created once per client.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginassignTemplateQueuesDelegate;
        
        /// <summary>
        /// End adapter used by assignTemplateQueuesAsync, wrapping the reply body for InvokeAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndassignTemplateQueuesDelegate;
        
        /// <summary>
        /// Completion callback used by assignTemplateQueuesAsync to reach
        /// assignTemplateQueuesCompleted handlers.
        /// </summary>
        private System.Threading.SendOrPostCallback onassignTemplateQueuesCompletedDelegate;
        
        /// <summary>
        /// Begin adapter used by getFtpSvrConnectStatusAsync, created on first use.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetFtpSvrConnectStatusDelegate;
        
        /// <summary>
        /// End adapter used by getFtpSvrConnectStatusAsync to finish the channel call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetFtpSvrConnectStatusDelegate;
        
        /// <summary>
        /// Completion callback used by getFtpSvrConnectStatusAsync to raise
        /// getFtpSvrConnectStatusCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetFtpSvrConnectStatusCompletedDelegate;

        /// <summary>
        /// Implements the asynchronous invocation of the getQueueProps operation.
        /// </summary>
        public void getQueuePropsAsync(getQueueProps getQueueProps)
        {
            // Passes null as user state, so handlers see UserState as null; callers running
            // several getQueueProps calls at once can use the two-argument overload to tag each
            // call.
            this.getQueuePropsAsync(getQueueProps, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the getQueueProps operation.
        /// </summary>
        public void getQueuePropsAsync(getQueueProps getQueueProps, object userState)
        {
            // The three delegates are created only on the first call and cached in fields, so
            // later calls reuse them instead of allocating new ones.
            if ((this.onBegingetQueuePropsDelegate == null))
            {
                this.onBegingetQueuePropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetQueueProps);
            }
            if ((this.onEndgetQueuePropsDelegate == null))
            {
                this.onEndgetQueuePropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetQueueProps);
            }
            if ((this.ongetQueuePropsCompletedDelegate == null))
            {
                this.ongetQueuePropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueuePropsCompleted);
            }
            // InvokeAsync returns without waiting. It calls the begin delegate with this
            // one-element array as its inValues, later runs the end delegate, and then posts the
            // completion callback carrying userState.
            base.InvokeAsync(this.onBegingetQueuePropsDelegate, new object[] {
                        getQueueProps}, this.onEndgetQueuePropsDelegate, this.ongetQueuePropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract implementation that sends the whole Request message unchanged through
        /// the ClientBase channel and returns the Response1 message. It can be reached only through
        /// a PrintServicePortType reference, which is why the public overload casts this.
        /// EditorBrowsable Advanced lets editors keep it out of ordinary completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setQueuePropsOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.setQueuePropsOptions(VELDEVAN.PrintService.setQueuePropsOptionsRequest request)
        {
            return base.Channel.setQueuePropsOptions(request);
        }
        
        /// <summary>
        /// Blocking call that takes the bare body. It wraps the body in a
        /// setQueuePropsOptionsRequest, sends it through the explicit implementation, and returns
        /// only the inner setQueuePropsOptionsResponse. A failure raised by the channel surfaces
        /// here as an exception.
        /// </summary>
        public VELDEVAN.PrintService.setQueuePropsOptionsResponse setQueuePropsOptions(VELDEVAN.PrintService.setQueuePropsOptions setQueuePropsOptions1)
        {
            // The Request message carries the body in its setQueuePropsOptions member, which is
            // the only member set here.
            VELDEVAN.PrintService.setQueuePropsOptionsRequest inValue = new VELDEVAN.PrintService.setQueuePropsOptionsRequest();
            inValue.setQueuePropsOptions = setQueuePropsOptions1;
            // Casting to the interface is what selects the explicit implementation; through this
            // alone, the name resolves to the public overload, whose parameter is the body type
            // and not the Request.
            VELDEVAN.PrintService.setQueuePropsOptionsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setQueuePropsOptions(inValue);
            // Response1 is the message wrapper, and its setQueuePropsOptionsResponse member is the
            // body that callers receive.
            return retVal.setQueuePropsOptionsResponse;
        }
        
        /// <summary>
        /// Message-level Begin that passes request, callback and asyncState unchanged to the
        /// channel. The IAsyncResult it returns must later be handed to the matching End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetQueuePropsOptions(VELDEVAN.PrintService.setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetQueuePropsOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that takes the bare body, wraps it the same way as the blocking call, and
        /// starts the call without waiting. When the call finishes, callback runs, and asyncState
        /// comes back as the AsyncState of the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetQueuePropsOptions(VELDEVAN.PrintService.setQueuePropsOptions setQueuePropsOptions, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.setQueuePropsOptionsRequest inValue = new VELDEVAN.PrintService.setQueuePropsOptionsRequest();
            inValue.setQueuePropsOptions = setQueuePropsOptions;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetQueuePropsOptions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-level End that completes the channel call for the given IAsyncResult and returns
        /// the reply message; a failure of the call is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setQueuePropsOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetQueuePropsOptions(System.IAsyncResult result)
        {
            return base.Channel.EndsetQueuePropsOptions(result);
        }
        
        /// <summary>
        /// Public End that unwraps the reply body. Pass it the IAsyncResult from
        /// BeginsetQueuePropsOptions on this same client, either inside the callback or after it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setQueuePropsOptionsResponse EndsetQueuePropsOptions(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.setQueuePropsOptionsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetQueuePropsOptions(result);
            return retVal.setQueuePropsOptionsResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects. inValues is the array
        /// built in setQueuePropsOptionsAsync, so index 0 holds the body; any other type there
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsetQueuePropsOptions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.setQueuePropsOptions inValue1 = ((VELDEVAN.PrintService.setQueuePropsOptions)(inValues[0]));
            return this.BeginsetQueuePropsOptions(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. For example, a reply body r comes back as new
        /// object[] { r }, which InvokeAsync then delivers to the completion callback as Results.
        /// </summary>
        private object[] OnEndsetQueuePropsOptions(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.setQueuePropsOptionsResponse retVal = this.EndsetQueuePropsOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts. It therefore runs on the
        /// synchronization context that was current when setQueuePropsOptionsAsync was called, such
        /// as a UI thread, if one existed.
        /// </summary>
        private void OnsetQueuePropsOptionsCompleted(object state)
        {
            // With no handler attached, nothing further happens: the results, the error and the
            // user state of the call go nowhere.
            if ((this.setQueuePropsOptionsCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built; its Results,
                // Error, Cancelled and UserState are copied into the operation-specific args type
                // handed to handlers.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setQueuePropsOptionsCompleted(this, new setQueuePropsOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the setQueuePropsOptions operation.
        /// </summary>
        public void setQueuePropsOptionsAsync(VELDEVAN.PrintService.setQueuePropsOptions setQueuePropsOptions)
        {
            // Uses null as user state; handlers of setQueuePropsOptionsCompleted then read
            // UserState as null.
            this.setQueuePropsOptionsAsync(setQueuePropsOptions, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the setQueuePropsOptions operation.
        /// </summary>
        public void setQueuePropsOptionsAsync(VELDEVAN.PrintService.setQueuePropsOptions setQueuePropsOptions, object userState)
        {
            // Lazy creation means the first Async call for this operation allocates the three
            // delegates, and later calls use the stored ones.
            if ((this.onBeginsetQueuePropsOptionsDelegate == null))
            {
                this.onBeginsetQueuePropsOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetQueuePropsOptions);
            }
            if ((this.onEndsetQueuePropsOptionsDelegate == null))
            {
                this.onEndsetQueuePropsOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetQueuePropsOptions);
            }
            if ((this.onsetQueuePropsOptionsCompletedDelegate == null))
            {
                this.onsetQueuePropsOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetQueuePropsOptionsCompleted);
            }
            // Trace: setQueuePropsOptionsAsync(x, "a") builds { x }. OnBeginsetQueuePropsOptions
            // reads x and starts the call. OnEndsetQueuePropsOptions returns { r }, and
            // OnsetQueuePropsOptionsCompleted raises the event with Results { r } and UserState
            // "a". A failure arrives in Error instead of being thrown here.
            base.InvokeAsync(this.onBeginsetQueuePropsOptionsDelegate, new object[] {
                        setQueuePropsOptions}, this.onEndsetQueuePropsOptionsDelegate, this.onsetQueuePropsOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract method for queueAcceptJobs at message level, forwarding the Request straight to
        /// the channel and returning the Response1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.queueAcceptJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.queueAcceptJobs(VELDEVAN.PrintService.queueAcceptJobsRequest request)
        {
            return base.Channel.queueAcceptJobs(request);
        }
        
        /// <summary>
        /// Blocking queueAcceptJobs call. The body goes into a queueAcceptJobsRequest, the reply's
        /// queueAcceptJobsResponse member is returned, and channel failures propagate as
        /// exceptions.
        /// </summary>
        public VELDEVAN.PrintService.queueAcceptJobsResponse queueAcceptJobs(VELDEVAN.PrintService.queueAcceptJobs queueAcceptJobs1)
        {
            VELDEVAN.PrintService.queueAcceptJobsRequest inValue = new VELDEVAN.PrintService.queueAcceptJobsRequest();
            inValue.queueAcceptJobs = queueAcceptJobs1;
            // The interface cast reaches the explicit implementation above, which takes the
            // Request type rather than the body.
            VELDEVAN.PrintService.queueAcceptJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).queueAcceptJobs(inValue);
            return retVal.queueAcceptJobsResponse;
        }
        
        /// <summary>
        /// Forwards the Begin half for queueAcceptJobs to the channel, with callback and asyncState
        /// passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginqueueAcceptJobs(VELDEVAN.PrintService.queueAcceptJobsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginqueueAcceptJobs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of queueAcceptJobs that takes the body. Its IAsyncResult is the token
        /// EndqueueAcceptJobs needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueAcceptJobs(VELDEVAN.PrintService.queueAcceptJobs queueAcceptJobs, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.queueAcceptJobsRequest inValue = new VELDEVAN.PrintService.queueAcceptJobsRequest();
            inValue.queueAcceptJobs = queueAcceptJobs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginqueueAcceptJobs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call at message level; if the call failed, the error is raised
        /// from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.queueAcceptJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndqueueAcceptJobs(System.IAsyncResult result)
        {
            return base.Channel.EndqueueAcceptJobs(result);
        }
        
        /// <summary>
        /// Returns only the inner queueAcceptJobsResponse from the completed call; give it the
        /// IAsyncResult produced by BeginqueueAcceptJobs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.queueAcceptJobsResponse EndqueueAcceptJobs(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.queueAcceptJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndqueueAcceptJobs(result);
            return retVal.queueAcceptJobsResponse;
        }
        
        /// <summary>
        /// Unpacks inValues[0], which holds the body placed there by queueAcceptJobsAsync, and
        /// starts the call with the callback and state that InvokeAsync provides.
        /// </summary>
        private System.IAsyncResult OnBeginqueueAcceptJobs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.queueAcceptJobs inValue1 = ((VELDEVAN.PrintService.queueAcceptJobs)(inValues[0]));
            return this.BeginqueueAcceptJobs(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single reply body in an array, because InvokeAsync carries results as
        /// object[].
        /// </summary>
        private object[] OnEndqueueAcceptJobs(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.queueAcceptJobsResponse retVal = this.EndqueueAcceptJobs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion step for queueAcceptJobsAsync; without a handler attached, the outcome
        /// is not reported anywhere.
        /// </summary>
        private void OnqueueAcceptJobsCompleted(object state)
        {
            if ((this.queueAcceptJobsCompleted != null))
            {
                // The cast holds because InvokeAsync passes its own completed-event args as the
                // posted state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.queueAcceptJobsCompleted(this, new queueAcceptJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the queueAcceptJobs operation.
        /// </summary>
        public void queueAcceptJobsAsync(VELDEVAN.PrintService.queueAcceptJobs queueAcceptJobs)
        {
            // Shortcut overload that passes null for userState.
            this.queueAcceptJobsAsync(queueAcceptJobs, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the queueAcceptJobs operation.
        /// </summary>
        public void queueAcceptJobsAsync(VELDEVAN.PrintService.queueAcceptJobs queueAcceptJobs, object userState)
        {
            // Delegates are built only when their field is still null, so repeated
            // queueAcceptJobsAsync calls reuse one set.
            if ((this.onBeginqueueAcceptJobsDelegate == null))
            {
                this.onBeginqueueAcceptJobsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginqueueAcceptJobs);
            }
            if ((this.onEndqueueAcceptJobsDelegate == null))
            {
                this.onEndqueueAcceptJobsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndqueueAcceptJobs);
            }
            if ((this.onqueueAcceptJobsCompletedDelegate == null))
            {
                this.onqueueAcceptJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueAcceptJobsCompleted);
            }
            // Starts the call without blocking; the reply, error or cancellation reaches
            // queueAcceptJobsCompleted together with this userState.
            base.InvokeAsync(this.onBeginqueueAcceptJobsDelegate, new object[] {
                        queueAcceptJobs}, this.onEndqueueAcceptJobsDelegate, this.onqueueAcceptJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level contract method for queueProcessJobs, passing the Request to the channel
        /// as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.queueProcessJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.queueProcessJobs(VELDEVAN.PrintService.queueProcessJobsRequest request)
        {
            return base.Channel.queueProcessJobs(request);
        }
        
        /// <summary>
        /// Blocking queueProcessJobs call: it wraps the body, invokes through the interface, and
        /// returns the reply's queueProcessJobsResponse member.
        /// </summary>
        public VELDEVAN.PrintService.queueProcessJobsResponse queueProcessJobs(VELDEVAN.PrintService.queueProcessJobs queueProcessJobs1)
        {
            VELDEVAN.PrintService.queueProcessJobsRequest inValue = new VELDEVAN.PrintService.queueProcessJobsRequest();
            inValue.queueProcessJobs = queueProcessJobs1;
            // Calling through the interface is required, because the explicit implementation is
            // not visible through a class-typed reference.
            VELDEVAN.PrintService.queueProcessJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).queueProcessJobs(inValue);
            return retVal.queueProcessJobsResponse;
        }
        
        /// <summary>
        /// Begin half for queueProcessJobs at message level, passing callback and asyncState
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginqueueProcessJobs(VELDEVAN.PrintService.queueProcessJobsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginqueueProcessJobs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts queueProcessJobs with the bare body; hold on to the returned IAsyncResult for
        /// EndqueueProcessJobs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueProcessJobs(VELDEVAN.PrintService.queueProcessJobs queueProcessJobs, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.queueProcessJobsRequest inValue = new VELDEVAN.PrintService.queueProcessJobsRequest();
            inValue.queueProcessJobs = queueProcessJobs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginqueueProcessJobs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End half at message level; it yields the Response1 message or raises the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.queueProcessJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndqueueProcessJobs(System.IAsyncResult result)
        {
            return base.Channel.EndqueueProcessJobs(result);
        }
        
        /// <summary>
        /// Finishes queueProcessJobs and unwraps the body from the Response1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.queueProcessJobsResponse EndqueueProcessJobs(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.queueProcessJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndqueueProcessJobs(result);
            return retVal.queueProcessJobsResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; it expects exactly the body object at inValues[0], as
        /// queueProcessJobsAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginqueueProcessJobs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.queueProcessJobs inValue1 = ((VELDEVAN.PrintService.queueProcessJobs)(inValues[0]));
            return this.BeginqueueProcessJobs(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that turns the reply body into the one-element Results array.
        /// </summary>
        private object[] OnEndqueueProcessJobs(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.queueProcessJobsResponse retVal = this.EndqueueProcessJobs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises queueProcessJobsCompleted from the posted completion state, if any handler is
        /// attached.
        /// </summary>
        private void OnqueueProcessJobsCompleted(object state)
        {
            if ((this.queueProcessJobsCompleted != null))
            {
                // Cast of the posted state back to the args object that ClientBase created for
                // this call.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.queueProcessJobsCompleted(this, new queueProcessJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the queueProcessJobs operation.
        /// </summary>
        public void queueProcessJobsAsync(VELDEVAN.PrintService.queueProcessJobs queueProcessJobs)
        {
            // Forwards with a null userState.
            this.queueProcessJobsAsync(queueProcessJobs, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the queueProcessJobs operation.
        /// </summary>
        public void queueProcessJobsAsync(VELDEVAN.PrintService.queueProcessJobs queueProcessJobs, object userState)
        {
            // Lazily binds the three queueProcessJobs adapters before they are first needed by
            // InvokeAsync.
            if ((this.onBeginqueueProcessJobsDelegate == null))
            {
                this.onBeginqueueProcessJobsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginqueueProcessJobs);
            }
            if ((this.onEndqueueProcessJobsDelegate == null))
            {
                this.onEndqueueProcessJobsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndqueueProcessJobs);
            }
            if ((this.onqueueProcessJobsCompletedDelegate == null))
            {
                this.onqueueProcessJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueProcessJobsCompleted);
            }
            // InvokeAsync ties this userState to the call and returns it in the completed event's
            // UserState.
            base.InvokeAsync(this.onBeginqueueProcessJobsDelegate, new object[] {
                        queueProcessJobs}, this.onEndqueueProcessJobsDelegate, this.onqueueProcessJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level deleteQueue, sent straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteQueueResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteQueue(VELDEVAN.PrintService.deleteQueueRequest request)
        {
            return base.Channel.deleteQueue(request);
        }
        
        /// <summary>
        /// Blocking deleteQueue call: it wraps deleteQueue1 in a deleteQueueRequest and returns the
        /// deleteQueueResponse carried by the reply.
        /// </summary>
        public VELDEVAN.PrintService.deleteQueueResponse deleteQueue(VELDEVAN.PrintService.deleteQueue deleteQueue1)
        {
            VELDEVAN.PrintService.deleteQueueRequest inValue = new VELDEVAN.PrintService.deleteQueueRequest();
            inValue.deleteQueue = deleteQueue1;
            // The cast picks the explicit Request-taking implementation over this public overload.
            VELDEVAN.PrintService.deleteQueueResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteQueue(inValue);
            return retVal.deleteQueueResponse;
        }
        
        /// <summary>
        /// Begin half of deleteQueue at message level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteQueue(VELDEVAN.PrintService.deleteQueueRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteQueue(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts deleteQueue without blocking; callback runs once the call finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteQueue(VELDEVAN.PrintService.deleteQueue deleteQueue, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.deleteQueueRequest inValue = new VELDEVAN.PrintService.deleteQueueRequest();
            inValue.deleteQueue = deleteQueue;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteQueue(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes deleteQueue at message level, raising any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteQueueResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteQueue(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteQueue(result);
        }
        
        /// <summary>
        /// Completes deleteQueue and returns the inner body; it needs the IAsyncResult from
        /// BegindeleteQueue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteQueueResponse EnddeleteQueue(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.deleteQueueResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteQueue(result);
            return retVal.deleteQueueResponse;
        }
        
        /// <summary>
        /// Reads the body placed at index 0 by deleteQueueAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBegindeleteQueue(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.deleteQueue inValue1 = ((VELDEVAN.PrintService.deleteQueue)(inValues[0]));
            return this.BegindeleteQueue(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the deleteQueue reply body into the array that InvokeAsync reports as Results.
        /// </summary>
        private object[] OnEnddeleteQueue(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.deleteQueueResponse retVal = this.EnddeleteQueue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion step for deleteQueueAsync, which reaches handlers only if
        /// deleteQueueCompleted has subscribers.
        /// </summary>
        private void OndeleteQueueCompleted(object state)
        {
            if ((this.deleteQueueCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteQueueCompleted(this, new deleteQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the deleteQueue operation.
        /// </summary>
        public void deleteQueueAsync(VELDEVAN.PrintService.deleteQueue deleteQueue)
        {
            // Uses null as userState for deleteQueue.
            this.deleteQueueAsync(deleteQueue, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the deleteQueue operation.
        /// </summary>
        public void deleteQueueAsync(VELDEVAN.PrintService.deleteQueue deleteQueue, object userState)
        {
            // Creates the deleteQueue adapters on first use and keeps them for later calls.
            if ((this.onBegindeleteQueueDelegate == null))
            {
                this.onBegindeleteQueueDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteQueue);
            }
            if ((this.onEnddeleteQueueDelegate == null))
            {
                this.onEnddeleteQueueDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteQueue);
            }
            if ((this.ondeleteQueueCompletedDelegate == null))
            {
                this.ondeleteQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteQueueCompleted);
            }
            // Non-blocking start of deleteQueue; deleteQueueCompleted reports the result together
            // with this userState.
            base.InvokeAsync(this.onBegindeleteQueueDelegate, new object[] {
                        deleteQueue}, this.onEnddeleteQueueDelegate, this.ondeleteQueueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level assignTemplateQueues, forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.assignTemplateQueuesResponse1 VELDEVAN.PrintService.PrintServicePortType.assignTemplateQueues(VELDEVAN.PrintService.assignTemplateQueuesRequest request)
        {
            return base.Channel.assignTemplateQueues(request);
        }
        
        /// <summary>
        /// Blocking assignTemplateQueues call: it wraps the body, calls through the interface, and
        /// unwraps assignTemplateQueuesResponse.
        /// </summary>
        public VELDEVAN.PrintService.assignTemplateQueuesResponse assignTemplateQueues(VELDEVAN.PrintService.assignTemplateQueues assignTemplateQueues1)
        {
            VELDEVAN.PrintService.assignTemplateQueuesRequest inValue = new VELDEVAN.PrintService.assignTemplateQueuesRequest();
            inValue.assignTemplateQueues = assignTemplateQueues1;
            VELDEVAN.PrintService.assignTemplateQueuesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).assignTemplateQueues(inValue);
            return retVal.assignTemplateQueuesResponse;
        }
        
        /// <summary>
        /// Begin half of assignTemplateQueues, with callback and state passed through to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginassignTemplateQueues(VELDEVAN.PrintService.assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginassignTemplateQueues(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for assignTemplateQueues that takes the body and returns the token for
        /// EndassignTemplateQueues.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignTemplateQueues(VELDEVAN.PrintService.assignTemplateQueues assignTemplateQueues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.assignTemplateQueuesRequest inValue = new VELDEVAN.PrintService.assignTemplateQueuesRequest();
            inValue.assignTemplateQueues = assignTemplateQueues;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginassignTemplateQueues(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End half at message level, which raises the call's failure if there was one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.assignTemplateQueuesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndassignTemplateQueues(System.IAsyncResult result)
        {
            return base.Channel.EndassignTemplateQueues(result);
        }
        
        /// <summary>
        /// Unwraps the assignTemplateQueuesResponse body from the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.assignTemplateQueuesResponse EndassignTemplateQueues(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.assignTemplateQueuesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndassignTemplateQueues(result);
            return retVal.assignTemplateQueuesResponse;
        }
        
        /// <summary>
        /// Begin adapter; inValues comes from assignTemplateQueuesAsync, so index 0 is the body.
        /// </summary>
        private System.IAsyncResult OnBeginassignTemplateQueues(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.assignTemplateQueues inValue1 = ((VELDEVAN.PrintService.assignTemplateQueues)(inValues[0]));
            return this.BeginassignTemplateQueues(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns { body } for InvokeAsync to report.
        /// </summary>
        private object[] OnEndassignTemplateQueues(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.assignTemplateQueuesResponse retVal = this.EndassignTemplateQueues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step that raises assignTemplateQueuesCompleted on the posted context when a
        /// handler exists.
        /// </summary>
        private void OnassignTemplateQueuesCompleted(object state)
        {
            if ((this.assignTemplateQueuesCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.assignTemplateQueuesCompleted(this, new assignTemplateQueuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the assignTemplateQueues operation.
        /// </summary>
        public void assignTemplateQueuesAsync(VELDEVAN.PrintService.assignTemplateQueues assignTemplateQueues)
        {
            // Uses null as userState for assignTemplateQueues.
            this.assignTemplateQueuesAsync(assignTemplateQueues, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the assignTemplateQueues operation.
        /// </summary>
        public void assignTemplateQueuesAsync(VELDEVAN.PrintService.assignTemplateQueues assignTemplateQueues, object userState)
        {
            // Binds the assignTemplateQueues adapters only while their fields are still null.
            if ((this.onBeginassignTemplateQueuesDelegate == null))
            {
                this.onBeginassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginassignTemplateQueues);
            }
            if ((this.onEndassignTemplateQueuesDelegate == null))
            {
                this.onEndassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndassignTemplateQueues);
            }
            if ((this.onassignTemplateQueuesCompletedDelegate == null))
            {
                this.onassignTemplateQueuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignTemplateQueuesCompleted);
            }
            // Starts assignTemplateQueues without blocking; the outcome and this userState reach
            // assignTemplateQueuesCompleted.
            base.InvokeAsync(this.onBeginassignTemplateQueuesDelegate, new object[] {
                        assignTemplateQueues}, this.onEndassignTemplateQueuesDelegate, this.onassignTemplateQueuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level getFtpSvrConnectStatus, sent through the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtpSvrConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.getFtpSvrConnectStatus(VELDEVAN.PrintService.getFtpSvrConnectStatusRequest request)
        {
            return base.Channel.getFtpSvrConnectStatus(request);
        }
        
        /// <summary>
        /// Blocking getFtpSvrConnectStatus call that returns the getFtpSvrConnectStatusResponse
        /// body from the reply message.
        /// </summary>
        public VELDEVAN.PrintService.getFtpSvrConnectStatusResponse getFtpSvrConnectStatus(VELDEVAN.PrintService.getFtpSvrConnectStatus getFtpSvrConnectStatus1)
        {
            VELDEVAN.PrintService.getFtpSvrConnectStatusRequest inValue = new VELDEVAN.PrintService.getFtpSvrConnectStatusRequest();
            inValue.getFtpSvrConnectStatus = getFtpSvrConnectStatus1;
            VELDEVAN.PrintService.getFtpSvrConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFtpSvrConnectStatus(inValue);
            return retVal.getFtpSvrConnectStatusResponse;
        }
        
        /// <summary>
        /// Begin half of getFtpSvrConnectStatus at message level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFtpSvrConnectStatus(VELDEVAN.PrintService.getFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetFtpSvrConnectStatus(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts getFtpSvrConnectStatus with the bare body; pass its IAsyncResult to
        /// EndgetFtpSvrConnectStatus.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpSvrConnectStatus(VELDEVAN.PrintService.getFtpSvrConnectStatus getFtpSvrConnectStatus, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getFtpSvrConnectStatusRequest inValue = new VELDEVAN.PrintService.getFtpSvrConnectStatusRequest();
            inValue.getFtpSvrConnectStatus = getFtpSvrConnectStatus;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFtpSvrConnectStatus(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes getFtpSvrConnectStatus at message level, raising any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtpSvrConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFtpSvrConnectStatus(System.IAsyncResult result)
        {
            return base.Channel.EndgetFtpSvrConnectStatus(result);
        }
        
        /// <summary>
        /// Unwraps the body of the getFtpSvrConnectStatus reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFtpSvrConnectStatusResponse EndgetFtpSvrConnectStatus(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getFtpSvrConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFtpSvrConnectStatus(result);
            return retVal.getFtpSvrConnectStatusResponse;
        }
        
        /// <summary>
        /// Casts inValues[0], the body supplied by getFtpSvrConnectStatusAsync, and starts the
        /// call.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpSvrConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getFtpSvrConnectStatus inValue1 = ((VELDEVAN.PrintService.getFtpSvrConnectStatus)(inValues[0]));
            return this.BegingetFtpSvrConnectStatus(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply body as a one-element array for the completion's Results.
        /// </summary>
        private object[] OnEndgetFtpSvrConnectStatus(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getFtpSvrConnectStatusResponse retVal = this.EndgetFtpSvrConnectStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getFtpSvrConnectStatusCompleted from the posted state when a handler is attached.
        /// </summary>
        private void OngetFtpSvrConnectStatusCompleted(object state)
        {
            if ((this.getFtpSvrConnectStatusCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpSvrConnectStatusCompleted(this, new getFtpSvrConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the getFtpSvrConnectStatus operation.
        /// </summary>
        public void getFtpSvrConnectStatusAsync(VELDEVAN.PrintService.getFtpSvrConnectStatus getFtpSvrConnectStatus)
        {
            // Uses null as userState for getFtpSvrConnectStatus.
            this.getFtpSvrConnectStatusAsync(getFtpSvrConnectStatus, null);
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the getFtpSvrConnectStatus operation.
        /// </summary>
        public void getFtpSvrConnectStatusAsync(VELDEVAN.PrintService.getFtpSvrConnectStatus getFtpSvrConnectStatus, object userState)
        {
            // Creates the getFtpSvrConnectStatus adapters once and then reuses them.
            if ((this.onBegingetFtpSvrConnectStatusDelegate == null))
            {
                this.onBegingetFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpSvrConnectStatus);
            }
            if ((this.onEndgetFtpSvrConnectStatusDelegate == null))
            {
                this.onEndgetFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpSvrConnectStatus);
            }
            if ((this.ongetFtpSvrConnectStatusCompletedDelegate == null))
            {
                this.ongetFtpSvrConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpSvrConnectStatusCompleted);
            }
            // Non-blocking start; getFtpSvrConnectStatusCompleted later reports results, error,
            // cancellation and this userState.
            base.InvokeAsync(this.onBegingetFtpSvrConnectStatusDelegate, new object[] {
                        getFtpSvrConnectStatus}, this.onEndgetFtpSvrConnectStatusDelegate, this.ongetFtpSvrConnectStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level operateFtpSvrConnectStatus, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.operateFtpSvrConnectStatus(VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest request)
        {
            return base.Channel.operateFtpSvrConnectStatus(request);
        }
        
        /// <summary>
        /// Blocking operateFtpSvrConnectStatus call: it wraps the body in a Request, invokes
        /// through the interface, and returns the operateFtpSvrConnectStatusResponse body.
        /// </summary>
        public VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse operateFtpSvrConnectStatus(VELDEVAN.PrintService.operateFtpSvrConnectStatus operateFtpSvrConnectStatus1)
        {
            VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest inValue = new VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest();
            inValue.operateFtpSvrConnectStatus = operateFtpSvrConnectStatus1;
            VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).operateFtpSvrConnectStatus(inValue);
            return retVal.operateFtpSvrConnectStatusResponse;
        }
        
        /// <summary>
        /// Begin half of operateFtpSvrConnectStatus at message level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginoperateFtpSvrConnectStatus(VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginoperateFtpSvrConnectStatus(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts operateFtpSvrConnectStatus with the bare body; the returned IAsyncResult goes to
        /// EndoperateFtpSvrConnectStatus.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpSvrConnectStatus(VELDEVAN.PrintService.operateFtpSvrConnectStatus operateFtpSvrConnectStatus, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest inValue = new VELDEVAN.PrintService.operateFtpSvrConnectStatusRequest();
            inValue.operateFtpSvrConnectStatus = operateFtpSvrConnectStatus;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginoperateFtpSvrConnectStatus(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes operateFtpSvrConnectStatus at message level, raising any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndoperateFtpSvrConnectStatus(System.IAsyncResult result)
        {
            return base.Channel.EndoperateFtpSvrConnectStatus(result);
        }
        
        /// <summary>
        /// Unwraps the operateFtpSvrConnectStatus reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse EndoperateFtpSvrConnectStatus(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndoperateFtpSvrConnectStatus(result);
            return retVal.operateFtpSvrConnectStatusResponse;
        }
        
        /// <summary>
        /// Begin adapter that expects the body at inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpSvrConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.operateFtpSvrConnectStatus inValue1 = ((VELDEVAN.PrintService.operateFtpSvrConnectStatus)(inValues[0]));
            return this.BeginoperateFtpSvrConnectStatus(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that turns the reply body into the Results array.
        /// </summary>
        private object[] OnEndoperateFtpSvrConnectStatus(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.operateFtpSvrConnectStatusResponse retVal = this.EndoperateFtpSvrConnectStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises operateFtpSvrConnectStatusCompleted from the posted completion state if a handler
        /// exists.
        /// </summary>
        private void OnoperateFtpSvrConnectStatusCompleted(object state)
        {
            if ((this.operateFtpSvrConnectStatusCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpSvrConnectStatusCompleted(this, new operateFtpSvrConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous invocation of the operateFtpSvrConnectStatus operation.
        /// </summary>
        public void operateFtpSvrConnectStatusAsync(VELDEVAN.PrintService.operateFtpSvrConnectStatus operateFtpSvrConnectStatus)
        {
            // Forwards to the overload that takes userState, passing null, so handlers see
            // UserState as null.
            this.operateFtpSvrConnectStatusAsync(operateFtpSvrConnectStatus, null);
        }
    }
}
