namespace VELDEVAN.PrintService
{
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType
    {
        /// <summary>
        /// Explicit interface member working on the cancelJobSaveResponse1 message wrapper. It is
        /// visible only through a PrintServicePortType reference, which keeps the wrapper types off
        /// the class surface.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelJobSaveResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelJobSave(System.IAsyncResult result)
        {
            // result must be the IAsyncResult returned by the matching BegincancelJobSave on this
            // same channel. End is called once per Begin.
            return base.Channel.EndcancelJobSave(result);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced only hides this member from IntelliSense when advanced
        /// members are filtered. It remains fully callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelJobSaveResponse EndcancelJobSave(System.IAsyncResult result)
        {
            // The cast to PrintServicePortType is required. Through a class reference this call
            // would bind to this same public method, since both take an IAsyncResult, and it would
            // recurse until the stack overflows.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelJobSave(result).cancelJobSaveResponse;
        }

        /// <summary>
        /// Begin step handed to InvokeAsync. It unpacks the argument array and starts the call
        /// through the public Begin overload, which wraps the body in the request message.
        /// </summary>
        private System.IAsyncResult OnBegincancelJobSave(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is the one-element array built in cancelJobSaveAsync, so index 0 holds the
            // cancelJobSave body. Changing the shape or order of that array breaks this cast at
            // run time, not at compile time.
            VELDEVAN.PrintService.cancelJobSave request = ((VELDEVAN.PrintService.cancelJobSave)(inValues[0]));
            return this.BegincancelJobSave(request, callback, asyncState);
        }

        /// <summary>
        /// Runs as the end step of InvokeAsync. An exception thrown here reaches the Completed
        /// handler as e.Error, not the caller of cancelJobSaveAsync.
        /// </summary>
        private object[] OnEndcancelJobSave(System.IAsyncResult result)
        {
            // Unwraps the body from the reply; an exception from the channel propagates out of
            // this step.
            VELDEVAN.PrintService.cancelJobSaveResponse retVal = this.EndcancelJobSave(result);
            // InvokeAsync hands this array to the completion callback as e.Results. Its length and
            // order must stay in step with what cancelJobSaveCompletedEventArgs reads from
            // Results.
            return new object[] {
                    retVal};
        }

        private void OncancelJobSaveCompleted(object state)
        {
            // When nobody is subscribed the remote call still runs. Its result and any e.Error are
            // then dropped without trace.
            if ((this.cancelJobSaveCompleted != null))
            {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase.InvokeAsync
                // supplies to the SendOrPostCallback. The cast holds only because this method is
                // registered solely through that path.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // e.Error carries any exception thrown by the begin or end step. Handlers must
                // check it, and e.Cancelled, before reading the result.
                this.cancelJobSaveCompleted(this, new VELDEVAN.PrintService.cancelJobSaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState. Handlers then cannot tell concurrent calls
        /// apart by e.UserState.
        /// </summary>
        public void cancelJobSaveAsync(VELDEVAN.PrintService.cancelJobSave cancelJobSave)
        {
            this.cancelJobSaveAsync(cancelJobSave, null);
        }

        /// <summary>
        /// userState is passed through untouched and comes back as e.UserState in the Completed
        /// event.
        /// </summary>
        public void cancelJobSaveAsync(VELDEVAN.PrintService.cancelJobSave cancelJobSave, object userState)
        {
            // The three delegates are created lazily on first use and then reused by every later
            // call on this client instance. Each one is bound to this instance's handler methods.
            if ((this.onBegincancelJobSaveDelegate == null))
            {
                this.onBegincancelJobSaveDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJobSave);
            }
            if ((this.onEndcancelJobSaveDelegate == null))
            {
                this.onEndcancelJobSaveDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJobSave);
            }
            if ((this.oncancelJobSaveCompletedDelegate == null))
            {
                this.oncancelJobSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobSaveCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // AsyncOperation created for this call, so the Completed event is raised on the
            // synchronization context that was current when cancelJobSaveAsync was called, for
            // example a UI thread.
            base.InvokeAsync(this.onBegincancelJobSaveDelegate, new object[] {
                        cancelJobSave}, this.onEndcancelJobSaveDelegate, this.oncancelJobSaveCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member exchanging message-contract wrappers with the channel. Callers normally
        /// use the body-typed overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobAnalysisDataResponse1 VELDEVAN.PrintService.PrintServicePortType.saveJobAnalysisData(VELDEVAN.PrintService.saveJobAnalysisDataRequest request)
        {
            return base.Channel.saveJobAnalysisData(request);
        }

        /// <summary>
        /// Wraps the body in saveJobAnalysisDataRequest and returns only the body member of the
        /// reply. A null argument is placed in the wrapper as is.
        /// </summary>
        public VELDEVAN.PrintService.saveJobAnalysisDataResponse saveJobAnalysisData(VELDEVAN.PrintService.saveJobAnalysisData saveJobAnalysisData1)
        {
            VELDEVAN.PrintService.saveJobAnalysisDataRequest inValue = new VELDEVAN.PrintService.saveJobAnalysisDataRequest();
            inValue.saveJobAnalysisData = saveJobAnalysisData1;
            // The cast is needed to reach the explicit member. The Request-typed argument matches
            // no public overload.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveJobAnalysisData(inValue).saveJobAnalysisDataResponse;
        }

        /// <summary>
        /// Explicit asynchronous start on the message wrapper. The channel owns the returned
        /// IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveJobAnalysisData(VELDEVAN.PrintService.saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveJobAnalysisData(request, callback, asyncState);
        }

        /// <summary>
        /// Body-typed Begin. It wraps the argument in a new request wrapper on each call, so no
        /// wrapper is shared between calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobAnalysisData(VELDEVAN.PrintService.saveJobAnalysisData saveJobAnalysisData, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.saveJobAnalysisDataRequest inValue = new VELDEVAN.PrintService.saveJobAnalysisDataRequest();
            inValue.saveJobAnalysisData = saveJobAnalysisData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveJobAnalysisData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Pairs with BeginsaveJobAnalysisData. result must come from that Begin on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobAnalysisDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveJobAnalysisData(System.IAsyncResult result)
        {
            return base.Channel.EndsaveJobAnalysisData(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveJobAnalysisDataResponse EndsaveJobAnalysisData(System.IAsyncResult result)
        {
            // As in EndcancelJobSave, the interface cast routes to the explicit wrapper-returning
            // member. Without it this line calls itself forever.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveJobAnalysisData(result).saveJobAnalysisDataResponse;
        }

        private System.IAsyncResult OnBeginsaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 of the array built in saveJobAnalysisDataAsync. The cast fails if that array
            // changes.
            VELDEVAN.PrintService.saveJobAnalysisData request = ((VELDEVAN.PrintService.saveJobAnalysisData)(inValues[0]));
            return this.BeginsaveJobAnalysisData(request, callback, asyncState);
        }

        private object[] OnEndsaveJobAnalysisData(System.IAsyncResult result)
        {
            // The single result element becomes e.Results for
            // saveJobAnalysisDataCompletedEventArgs.
            VELDEVAN.PrintService.saveJobAnalysisDataResponse retVal = this.EndsaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }

        private void OnsaveJobAnalysisDataCompleted(object state)
        {
            // With no subscriber, the outcome and any error of the call are discarded.
            if ((this.saveJobAnalysisDataCompleted != null))
            {
                // state is the completion args object supplied by InvokeAsync.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobAnalysisDataCompleted(this, new VELDEVAN.PrintService.saveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveJobAnalysisDataAsync(VELDEVAN.PrintService.saveJobAnalysisData saveJobAnalysisData)
        {
            // Overload with a null userState.
            this.saveJobAnalysisDataAsync(saveJobAnalysisData, null);
        }

        public void saveJobAnalysisDataAsync(VELDEVAN.PrintService.saveJobAnalysisData saveJobAnalysisData, object userState)
        {
            // Delegates are cached on first use and reused by later calls on this instance.
            if ((this.onBeginsaveJobAnalysisDataDelegate == null))
            {
                this.onBeginsaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobAnalysisData);
            }
            if ((this.onEndsaveJobAnalysisDataDelegate == null))
            {
                this.onEndsaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobAnalysisData);
            }
            if ((this.onsaveJobAnalysisDataCompletedDelegate == null))
            {
                this.onsaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobAnalysisDataCompleted);
            }
            // Returns immediately. The Completed event is raised later on the caller's
            // synchronization context.
            base.InvokeAsync(this.onBeginsaveJobAnalysisDataDelegate, new object[] {
                        saveJobAnalysisData}, this.onEndsaveJobAnalysisDataDelegate, this.onsaveJobAnalysisDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member on message wrappers, passed straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSaveJobAnalysisDataResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelSaveJobAnalysisData(VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest request)
        {
            return base.Channel.cancelSaveJobAnalysisData(request);
        }

        /// <summary>
        /// Wraps the body into the request contract and unwraps the body of the reply.
        /// </summary>
        public VELDEVAN.PrintService.cancelSaveJobAnalysisDataResponse cancelSaveJobAnalysisData(VELDEVAN.PrintService.cancelSaveJobAnalysisData cancelSaveJobAnalysisData1)
        {
            VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest inValue = new VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest();
            inValue.cancelSaveJobAnalysisData = cancelSaveJobAnalysisData1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelSaveJobAnalysisData(inValue).cancelSaveJobAnalysisDataResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelSaveJobAnalysisData(VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelSaveJobAnalysisData(request, callback, asyncState);
        }

        /// <summary>
        /// Builds a fresh request wrapper per call before starting the channel operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveJobAnalysisData(VELDEVAN.PrintService.cancelSaveJobAnalysisData cancelSaveJobAnalysisData, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest inValue = new VELDEVAN.PrintService.cancelSaveJobAnalysisDataRequest();
            inValue.cancelSaveJobAnalysisData = cancelSaveJobAnalysisData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelSaveJobAnalysisData(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must come from BegincancelSaveJobAnalysisData on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSaveJobAnalysisDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelSaveJobAnalysisData(System.IAsyncResult result)
        {
            return base.Channel.EndcancelSaveJobAnalysisData(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelSaveJobAnalysisDataResponse EndcancelSaveJobAnalysisData(System.IAsyncResult result)
        {
            // The interface cast is required here. Without it the call resolves back to this
            // public method and recurses without end.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelSaveJobAnalysisData(result).cancelSaveJobAnalysisDataResponse;
        }

        private System.IAsyncResult OnBegincancelSaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Relies on the one-element array built in cancelSaveJobAnalysisDataAsync.
            VELDEVAN.PrintService.cancelSaveJobAnalysisData request = ((VELDEVAN.PrintService.cancelSaveJobAnalysisData)(inValues[0]));
            return this.BegincancelSaveJobAnalysisData(request, callback, asyncState);
        }

        private object[] OnEndcancelSaveJobAnalysisData(System.IAsyncResult result)
        {
            // The returned array becomes e.Results for the completed event args.
            VELDEVAN.PrintService.cancelSaveJobAnalysisDataResponse retVal = this.EndcancelSaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }

        private void OncancelSaveJobAnalysisDataCompleted(object state)
        {
            // The result and any error are dropped when no handler is attached.
            if ((this.cancelSaveJobAnalysisDataCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelSaveJobAnalysisDataCompleted(this, new VELDEVAN.PrintService.cancelSaveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void cancelSaveJobAnalysisDataAsync(VELDEVAN.PrintService.cancelSaveJobAnalysisData cancelSaveJobAnalysisData)
        {
            this.cancelSaveJobAnalysisDataAsync(cancelSaveJobAnalysisData, null);
        }

        public void cancelSaveJobAnalysisDataAsync(VELDEVAN.PrintService.cancelSaveJobAnalysisData cancelSaveJobAnalysisData, object userState)
        {
            // Delegates are created once and reused for later calls on this instance.
            if ((this.onBegincancelSaveJobAnalysisDataDelegate == null))
            {
                this.onBegincancelSaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelSaveJobAnalysisData);
            }
            if ((this.onEndcancelSaveJobAnalysisDataDelegate == null))
            {
                this.onEndcancelSaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelSaveJobAnalysisData);
            }
            if ((this.oncancelSaveJobAnalysisDataCompletedDelegate == null))
            {
                this.oncancelSaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSaveJobAnalysisDataCompleted);
            }
            // Completion is posted back to the synchronization context captured by InvokeAsync.
            base.InvokeAsync(this.onBegincancelSaveJobAnalysisDataDelegate, new object[] {
                        cancelSaveJobAnalysisData}, this.onEndcancelSaveJobAnalysisDataDelegate, this.oncancelSaveJobAnalysisDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-level member that forwards to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendToServerJobResponse1 VELDEVAN.PrintService.PrintServicePortType.sendToServerJob(VELDEVAN.PrintService.sendToServerJobRequest request)
        {
            return base.Channel.sendToServerJob(request);
        }

        /// <summary>
        /// Wraps sendToServerJob1 in the request message and returns the reply's body member.
        /// </summary>
        public VELDEVAN.PrintService.sendToServerJobResponse sendToServerJob(VELDEVAN.PrintService.sendToServerJob sendToServerJob1)
        {
            VELDEVAN.PrintService.sendToServerJobRequest inValue = new VELDEVAN.PrintService.sendToServerJobRequest();
            inValue.sendToServerJob = sendToServerJob1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).sendToServerJob(inValue).sendToServerJobResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsendToServerJob(VELDEVAN.PrintService.sendToServerJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsendToServerJob(request, callback, asyncState);
        }

        /// <summary>
        /// Creates a new request wrapper for each asynchronous start.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendToServerJob(VELDEVAN.PrintService.sendToServerJob sendToServerJob, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.sendToServerJobRequest inValue = new VELDEVAN.PrintService.sendToServerJobRequest();
            inValue.sendToServerJob = sendToServerJob;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsendToServerJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must be the IAsyncResult from BeginsendToServerJob on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendToServerJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsendToServerJob(System.IAsyncResult result)
        {
            return base.Channel.EndsendToServerJob(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.sendToServerJobResponse EndsendToServerJob(System.IAsyncResult result)
        {
            // The interface cast routes to the explicit member. Dropping it turns this into
            // unbounded self-recursion.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsendToServerJob(result).sendToServerJobResponse;
        }

        private System.IAsyncResult OnBeginsendToServerJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the body placed in the array by sendToServerJobAsync.
            VELDEVAN.PrintService.sendToServerJob request = ((VELDEVAN.PrintService.sendToServerJob)(inValues[0]));
            return this.BeginsendToServerJob(request, callback, asyncState);
        }

        private object[] OnEndsendToServerJob(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.sendToServerJobResponse retVal = this.EndsendToServerJob(result);
            return new object[] {
                    retVal};
        }

        private void OnsendToServerJobCompleted(object state)
        {
            // Without subscribers the result and any error are lost.
            if ((this.sendToServerJobCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendToServerJobCompleted(this, new VELDEVAN.PrintService.sendToServerJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void sendToServerJobAsync(VELDEVAN.PrintService.sendToServerJob sendToServerJob)
        {
            this.sendToServerJobAsync(sendToServerJob, null);
        }

        public void sendToServerJobAsync(VELDEVAN.PrintService.sendToServerJob sendToServerJob, object userState)
        {
            // Lazily cached delegates, shared by all later sendToServerJobAsync calls on this
            // client.
            if ((this.onBeginsendToServerJobDelegate == null))
            {
                this.onBeginsendToServerJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendToServerJob);
            }
            if ((this.onEndsendToServerJobDelegate == null))
            {
                this.onEndsendToServerJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsendToServerJob);
            }
            if ((this.onsendToServerJobCompletedDelegate == null))
            {
                this.onsendToServerJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendToServerJobCompleted);
            }
            // Returns at once. Completion arrives through sendToServerJobCompleted on the captured
            // context.
            base.InvokeAsync(this.onBeginsendToServerJobDelegate, new object[] {
                        sendToServerJob}, this.onEndsendToServerJobDelegate, this.onsendToServerJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-level member that forwards to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.transferJobResponse1 VELDEVAN.PrintService.PrintServicePortType.transferJob(VELDEVAN.PrintService.transferJobRequest request)
        {
            return base.Channel.transferJob(request);
        }

        /// <summary>
        /// Wraps the body in transferJobRequest and unwraps transferJobResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.transferJobResponse transferJob(VELDEVAN.PrintService.transferJob transferJob1)
        {
            VELDEVAN.PrintService.transferJobRequest inValue = new VELDEVAN.PrintService.transferJobRequest();
            inValue.transferJob = transferJob1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).transferJob(inValue).transferJobResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegintransferJob(VELDEVAN.PrintService.transferJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegintransferJob(request, callback, asyncState);
        }

        /// <summary>
        /// Creates a new request wrapper for each asynchronous start.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintransferJob(VELDEVAN.PrintService.transferJob transferJob, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.transferJobRequest inValue = new VELDEVAN.PrintService.transferJobRequest();
            inValue.transferJob = transferJob;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegintransferJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must come from BegintransferJob on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.transferJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EndtransferJob(System.IAsyncResult result)
        {
            return base.Channel.EndtransferJob(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.transferJobResponse EndtransferJob(System.IAsyncResult result)
        {
            // The interface cast is required. The public overload shares the IAsyncResult
            // parameter, so an uncast call would re-enter this method.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndtransferJob(result).transferJobResponse;
        }

        private System.IAsyncResult OnBegintransferJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Relies on the one-element array built in transferJobAsync.
            VELDEVAN.PrintService.transferJob request = ((VELDEVAN.PrintService.transferJob)(inValues[0]));
            return this.BegintransferJob(request, callback, asyncState);
        }

        private object[] OnEndtransferJob(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.transferJobResponse retVal = this.EndtransferJob(result);
            return new object[] {
                    retVal};
        }

        private void OntransferJobCompleted(object state)
        {
            // With no handler attached, the outcome and any error are discarded.
            if ((this.transferJobCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.transferJobCompleted(this, new VELDEVAN.PrintService.transferJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void transferJobAsync(VELDEVAN.PrintService.transferJob transferJob)
        {
            this.transferJobAsync(transferJob, null);
        }

        public void transferJobAsync(VELDEVAN.PrintService.transferJob transferJob, object userState)
        {
            // Delegates are cached on first use for this client instance.
            if ((this.onBegintransferJobDelegate == null))
            {
                this.onBegintransferJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegintransferJob);
            }
            if ((this.onEndtransferJobDelegate == null))
            {
                this.onEndtransferJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndtransferJob);
            }
            if ((this.ontransferJobCompletedDelegate == null))
            {
                this.ontransferJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransferJobCompleted);
            }
            // Completion is raised through transferJobCompleted on the caller's synchronization
            // context.
            base.InvokeAsync(this.onBegintransferJobDelegate, new object[] {
                        transferJob}, this.onEndtransferJobDelegate, this.ontransferJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-level member that forwards to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendMailJobResponse1 VELDEVAN.PrintService.PrintServicePortType.sendMailJob(VELDEVAN.PrintService.sendMailJobRequest request)
        {
            return base.Channel.sendMailJob(request);
        }

        /// <summary>
        /// Wraps the body in sendMailJobRequest and returns only the body member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.sendMailJobResponse sendMailJob(VELDEVAN.PrintService.sendMailJob sendMailJob1)
        {
            VELDEVAN.PrintService.sendMailJobRequest inValue = new VELDEVAN.PrintService.sendMailJobRequest();
            inValue.sendMailJob = sendMailJob1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).sendMailJob(inValue).sendMailJobResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsendMailJob(VELDEVAN.PrintService.sendMailJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsendMailJob(request, callback, asyncState);
        }

        /// <summary>
        /// Creates a fresh request wrapper per asynchronous call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendMailJob(VELDEVAN.PrintService.sendMailJob sendMailJob, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.sendMailJobRequest inValue = new VELDEVAN.PrintService.sendMailJobRequest();
            inValue.sendMailJob = sendMailJob;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsendMailJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must come from BeginsendMailJob on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendMailJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsendMailJob(System.IAsyncResult result)
        {
            return base.Channel.EndsendMailJob(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.sendMailJobResponse EndsendMailJob(System.IAsyncResult result)
        {
            // The interface cast is required. An uncast call would bind to this method again and
            // never return.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsendMailJob(result).sendMailJobResponse;
        }

        private System.IAsyncResult OnBeginsendMailJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the body placed in the array by sendMailJobAsync.
            VELDEVAN.PrintService.sendMailJob request = ((VELDEVAN.PrintService.sendMailJob)(inValues[0]));
            return this.BeginsendMailJob(request, callback, asyncState);
        }

        private object[] OnEndsendMailJob(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.sendMailJobResponse retVal = this.EndsendMailJob(result);
            return new object[] {
                    retVal};
        }

        private void OnsendMailJobCompleted(object state)
        {
            // The result and any error are dropped when no handler is attached.
            if ((this.sendMailJobCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendMailJobCompleted(this, new VELDEVAN.PrintService.sendMailJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void sendMailJobAsync(VELDEVAN.PrintService.sendMailJob sendMailJob)
        {
            this.sendMailJobAsync(sendMailJob, null);
        }

        public void sendMailJobAsync(VELDEVAN.PrintService.sendMailJob sendMailJob, object userState)
        {
            // Delegates are created once and reused by later calls.
            if ((this.onBeginsendMailJobDelegate == null))
            {
                this.onBeginsendMailJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendMailJob);
            }
            if ((this.onEndsendMailJobDelegate == null))
            {
                this.onEndsendMailJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsendMailJob);
            }
            if ((this.onsendMailJobCompletedDelegate == null))
            {
                this.onsendMailJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendMailJobCompleted);
            }
            // Returns immediately. sendMailJobCompleted is raised later on the captured context.
            base.InvokeAsync(this.onBeginsendMailJobDelegate, new object[] {
                        sendMailJob}, this.onEndsendMailJobDelegate, this.onsendMailJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-level member that forwards to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printJobHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.printJobHistory(VELDEVAN.PrintService.printJobHistoryRequest request)
        {
            return base.Channel.printJobHistory(request);
        }

        /// <summary>
        /// Wraps the body in printJobHistoryRequest and unwraps printJobHistoryResponse.
        /// </summary>
        public VELDEVAN.PrintService.printJobHistoryResponse printJobHistory(VELDEVAN.PrintService.printJobHistory printJobHistory1)
        {
            VELDEVAN.PrintService.printJobHistoryRequest inValue = new VELDEVAN.PrintService.printJobHistoryRequest();
            inValue.printJobHistory = printJobHistory1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).printJobHistory(inValue).printJobHistoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginprintJobHistory(VELDEVAN.PrintService.printJobHistoryRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginprintJobHistory(request, callback, asyncState);
        }

        /// <summary>
        /// Creates a new request wrapper for each asynchronous start.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJobHistory(VELDEVAN.PrintService.printJobHistory printJobHistory, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.printJobHistoryRequest inValue = new VELDEVAN.PrintService.printJobHistoryRequest();
            inValue.printJobHistory = printJobHistory;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginprintJobHistory(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must come from BeginprintJobHistory on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printJobHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.EndprintJobHistory(System.IAsyncResult result)
        {
            return base.Channel.EndprintJobHistory(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printJobHistoryResponse EndprintJobHistory(System.IAsyncResult result)
        {
            // The interface cast is required. Without it this public End overload would call
            // itself recursively.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndprintJobHistory(result).printJobHistoryResponse;
        }

        private System.IAsyncResult OnBeginprintJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Relies on the one-element array built in printJobHistoryAsync.
            VELDEVAN.PrintService.printJobHistory request = ((VELDEVAN.PrintService.printJobHistory)(inValues[0]));
            return this.BeginprintJobHistory(request, callback, asyncState);
        }

        private object[] OnEndprintJobHistory(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.printJobHistoryResponse retVal = this.EndprintJobHistory(result);
            return new object[] {
                    retVal};
        }

        private void OnprintJobHistoryCompleted(object state)
        {
            // Without subscribers the result and any error are lost.
            if ((this.printJobHistoryCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printJobHistoryCompleted(this, new VELDEVAN.PrintService.printJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void printJobHistoryAsync(VELDEVAN.PrintService.printJobHistory printJobHistory)
        {
            this.printJobHistoryAsync(printJobHistory, null);
        }

        public void printJobHistoryAsync(VELDEVAN.PrintService.printJobHistory printJobHistory, object userState)
        {
            // Lazily cached delegates, reused by later calls on this instance.
            if ((this.onBeginprintJobHistoryDelegate == null))
            {
                this.onBeginprintJobHistoryDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintJobHistory);
            }
            if ((this.onEndprintJobHistoryDelegate == null))
            {
                this.onEndprintJobHistoryDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintJobHistory);
            }
            if ((this.onprintJobHistoryCompletedDelegate == null))
            {
                this.onprintJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobHistoryCompleted);
            }
            // Completion is raised through printJobHistoryCompleted on the caller's
            // synchronization context.
            base.InvokeAsync(this.onBeginprintJobHistoryDelegate, new object[] {
                        printJobHistory}, this.onEndprintJobHistoryDelegate, this.onprintJobHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-level member that forwards to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.saveJobHistory(VELDEVAN.PrintService.saveJobHistoryRequest request)
        {
            return base.Channel.saveJobHistory(request);
        }

        /// <summary>
        /// Wraps the body in saveJobHistoryRequest and returns the body member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.saveJobHistoryResponse saveJobHistory(VELDEVAN.PrintService.saveJobHistory saveJobHistory1)
        {
            VELDEVAN.PrintService.saveJobHistoryRequest inValue = new VELDEVAN.PrintService.saveJobHistoryRequest();
            inValue.saveJobHistory = saveJobHistory1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveJobHistory(inValue).saveJobHistoryResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveJobHistory(VELDEVAN.PrintService.saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveJobHistory(request, callback, asyncState);
        }

        /// <summary>
        /// Creates a fresh request wrapper per asynchronous call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistory(VELDEVAN.PrintService.saveJobHistory saveJobHistory, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.saveJobHistoryRequest inValue = new VELDEVAN.PrintService.saveJobHistoryRequest();
            inValue.saveJobHistory = saveJobHistory;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveJobHistory(inValue, callback, asyncState);
        }

        /// <summary>
        /// result must come from BeginsaveJobHistory on this channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveJobHistory(System.IAsyncResult result)
        {
            return base.Channel.EndsaveJobHistory(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveJobHistoryResponse EndsaveJobHistory(System.IAsyncResult result)
        {
            // The interface cast is required. Otherwise the call resolves to this same method and
            // recurses.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveJobHistory(result).saveJobHistoryResponse;
        }

        private System.IAsyncResult OnBeginsaveJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the body placed in the array by saveJobHistoryAsync.
            VELDEVAN.PrintService.saveJobHistory request = ((VELDEVAN.PrintService.saveJobHistory)(inValues[0]));
            return this.BeginsaveJobHistory(request, callback, asyncState);
        }

        private object[] OnEndsaveJobHistory(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.saveJobHistoryResponse retVal = this.EndsaveJobHistory(result);
            return new object[] {
                    retVal};
        }

        private void OnsaveJobHistoryCompleted(object state)
        {
            // The result and any error are discarded when no handler is attached.
            if ((this.saveJobHistoryCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistoryCompleted(this, new VELDEVAN.PrintService.saveJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveJobHistoryAsync(VELDEVAN.PrintService.saveJobHistory saveJobHistory)
        {
            this.saveJobHistoryAsync(saveJobHistory, null);
        }

        public void saveJobHistoryAsync(VELDEVAN.PrintService.saveJobHistory saveJobHistory, object userState)
        {
            // Delegates are created once and reused by later calls on this client.
            if ((this.onBeginsaveJobHistoryDelegate == null))
            {
                this.onBeginsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobHistory);
            }
            if ((this.onEndsaveJobHistoryDelegate == null))
            {
                this.onEndsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobHistory);
            }
            if ((this.onsaveJobHistoryCompletedDelegate == null))
            {
                this.onsaveJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistoryCompleted);
            }
            // Returns at once. saveJobHistoryCompleted is raised later on the captured context.
            base.InvokeAsync(this.onBeginsaveJobHistoryDelegate, new object[] {
                        saveJobHistory}, this.onEndsaveJobHistoryDelegate, this.onsaveJobHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member on the message wrappers. The request goes to the channel as given, and
        /// the full response wrapper is returned without unwrapping.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobHistoryWithDelimiterResponse1 VELDEVAN.PrintService.PrintServicePortType.saveJobHistoryWithDelimiter(VELDEVAN.PrintService.saveJobHistoryWithDelimiterRequest request)
        {
            return base.Channel.saveJobHistoryWithDelimiter(request);
        }
    }
}
