namespace VELDEVAN.PrintService
{

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
    
        /// <summary>
        /// Advanced hides this Begin/End pair from IntelliSense when advanced members are filtered
        /// out. The Async method and Completed event reach the same operation through the
        /// event-based route.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFuserStatus(getFuserStatus getFuserStatus, System.AsyncCallback callback, object asyncState)
        {
            // The request wrapper is the message contract sent on the wire. The caller's body is
            // placed inside it as given, and no check is made here.
            getFuserStatusRequest inValue = new getFuserStatusRequest();
            inValue.getFuserStatus = getFuserStatus;
            // The cast picks the explicit interface member, the only overload that takes
            // getFuserStatusRequest. Without it the call would not bind, because the public
            // BegingetFuserStatus takes the bare body.
            return ((PrintServicePortType)(this)).BegingetFuserStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFuserStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFuserStatus(System.IAsyncResult result)
        {
            // Faults from the service and transport errors surface when the End method runs, not
            // when Begin does.
            return base.Channel.EndgetFuserStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFuserStatusResponse EndgetFuserStatus(System.IAsyncResult result)
        {
            // Unwraps the body from the message-contract wrapper returned by the explicit member.
            // The IAsyncResult must be the one BegingetFuserStatus returned on this same client.
            return ((PrintServicePortType)(this)).EndgetFuserStatus(result).getFuserStatusResponse;
        }
        
        private System.IAsyncResult OnBegingetFuserStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is the array that getFuserStatusAsync handed to InvokeAsync, and its
            // element 0 is always the caller's body. If that array changes shape, this cast and
            // index must change with it.
            getFuserStatus inValue = ((getFuserStatus)(inValues[0]));
            return this.BegingetFuserStatus(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetFuserStatus(System.IAsyncResult result)
        {
            // EndOperationDelegate must return object[], so the single response is boxed into an
            // array. That array becomes Results on the completed event.
            getFuserStatusResponse retVal = this.EndgetFuserStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase runs this through the AsyncOperation it created when the call started.
        /// Handlers therefore fire on the synchronization context that was current when
        /// getFuserStatusAsync was called, for example a UI thread.
        /// </summary>
        private void OngetFuserStatusCompleted(object state)
        {
            // With no handler attached, the outcome is dropped, including any Error. Nothing is
            // thrown back to the caller of getFuserStatusAsync.
            if ((this.getFuserStatusCompleted != null))
            {
                // ClientBase passes back the InvokeAsyncCompletedEventArgs it built after the end
                // step, so this cast holds for every state given to this callback. Results is null
                // when OnEndgetFuserStatus threw, and Error then holds that exception.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFuserStatusCompleted(this, new getFuserStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFuserStatusAsync(getFuserStatus getFuserStatus)
        {
            // Passes a null userState, so handlers see UserState as null and cannot use it to tell
            // overlapping calls apart.
            this.getFuserStatusAsync(getFuserStatus, null);
        }
        
        public void getFuserStatusAsync(getFuserStatus getFuserStatus, object userState)
        {
            // The three delegates are built on first use and kept in fields, so later calls on
            // this client reuse them instead of allocating new ones each time.
            if ((this.onBegingetFuserStatusDelegate == null))
            {
                this.onBegingetFuserStatusDelegate = new BeginOperationDelegate(this.OnBegingetFuserStatus);
            }
            if ((this.onEndgetFuserStatusDelegate == null))
            {
                this.onEndgetFuserStatusDelegate = new EndOperationDelegate(this.OnEndgetFuserStatus);
            }
            if ((this.ongetFuserStatusCompletedDelegate == null))
            {
                this.ongetFuserStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFuserStatusCompleted);
            }
            // The argument array must stay in step with OnBegingetFuserStatus, which reads the
            // body back from index 0. InvokeAsync returns at once, and the reply arrives only
            // through getFuserStatusCompleted.
            base.InvokeAsync(this.onBegingetFuserStatusDelegate, new object[] {
                        getFuserStatus}, this.onEndgetFuserStatusDelegate, this.ongetFuserStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The interface trades in pausePrinterRequest and pausePrinterResponse1. Implementing it
        /// explicitly keeps this member reachable only through a PrintServicePortType reference,
        /// which leaves the public pausePrinter free to take and return the bare bodies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pausePrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.pausePrinter(pausePrinterRequest request)
        {
            // base.Channel is the proxy that ClientBase builds from this client's endpoint. Once
            // the client has faulted, calls through it throw rather than reconnect, so a new
            // client instance is needed.
            return base.Channel.pausePrinter(request);
        }
        
        /// <summary>
        /// Blocks the calling thread until the reply arrives. Service faults and communication
        /// errors propagate as exceptions from this call.
        /// </summary>
        public pausePrinterResponse pausePrinter(pausePrinter pausePrinter1)
        {
            pausePrinterRequest inValue = new pausePrinterRequest();
            inValue.pausePrinter = pausePrinter1;
            // Here too the cast is what selects the wrapper overload, and .pausePrinterResponse
            // strips the reply back to its body.
            return ((PrintServicePortType)(this)).pausePrinter(inValue).pausePrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginpausePrinter(pausePrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            // callback and asyncState pass through unchanged. The callback may run on a thread
            // other than the caller's, unlike the pausePrinterCompleted event.
            return base.Channel.BeginpausePrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginpausePrinter(pausePrinter pausePrinter, System.AsyncCallback callback, object asyncState)
        {
            pausePrinterRequest inValue = new pausePrinterRequest();
            inValue.pausePrinter = pausePrinter;
            return ((PrintServicePortType)(this)).BeginpausePrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pausePrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndpausePrinter(System.IAsyncResult result)
        {
            return base.Channel.EndpausePrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public pausePrinterResponse EndpausePrinter(System.IAsyncResult result)
        {
            // Only an IAsyncResult from BeginpausePrinter on this client is valid here. Any error
            // from the call is thrown at this point.
            return ((PrintServicePortType)(this)).EndpausePrinter(result).pausePrinterResponse;
        }
        
        private System.IAsyncResult OnBeginpausePrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Element 0 is always the body that pausePrinterAsync packed, so the cast matches
            // while the two stay in step.
            pausePrinter inValue = ((pausePrinter)(inValues[0]));
            return this.BeginpausePrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEndpausePrinter(System.IAsyncResult result)
        {
            // The one-element array is what pausePrinterCompletedEventArgs receives as Results.
            pausePrinterResponse retVal = this.EndpausePrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpausePrinterCompleted(object state)
        {
            // With no subscriber, both the result and any error are discarded.
            if ((this.pausePrinterCompleted != null))
            {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase built, and
                // Results is null when Error is set.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.pausePrinterCompleted(this, new pausePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void pausePrinterAsync(pausePrinter pausePrinter)
        {
            // userState is null, so UserState on the completed event is null as well.
            this.pausePrinterAsync(pausePrinter, null);
        }
        
        public void pausePrinterAsync(pausePrinter pausePrinter, object userState)
        {
            // Lazy creation means the first call allocates the delegates and every later call
            // reuses them.
            if ((this.onBeginpausePrinterDelegate == null))
            {
                this.onBeginpausePrinterDelegate = new BeginOperationDelegate(this.OnBeginpausePrinter);
            }
            if ((this.onEndpausePrinterDelegate == null))
            {
                this.onEndpausePrinterDelegate = new EndOperationDelegate(this.OnEndpausePrinter);
            }
            if ((this.onpausePrinterCompletedDelegate == null))
            {
                this.onpausePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpausePrinterCompleted);
            }
            // The array order must match OnBeginpausePrinter. The method returns before the
            // service replies.
            base.InvokeAsync(this.onBeginpausePrinterDelegate, new object[] {
                        pausePrinter}, this.onEndpausePrinterDelegate, this.onpausePrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resumePrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.resumePrinter(resumePrinterRequest request)
        {
            // Goes straight to the channel with the wrapper, and faults and transport errors come
            // out as exceptions.
            return base.Channel.resumePrinter(request);
        }
        
        public resumePrinterResponse resumePrinter(resumePrinter resumePrinter1)
        {
            resumePrinterRequest inValue = new resumePrinterRequest();
            inValue.resumePrinter = resumePrinter1;
            // Wraps the body, calls the explicit member through the cast, and returns only the
            // inner resumePrinterResponse.
            return ((PrintServicePortType)(this)).resumePrinter(inValue).resumePrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginresumePrinter(resumePrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginresumePrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumePrinter(resumePrinter resumePrinter, System.AsyncCallback callback, object asyncState)
        {
            resumePrinterRequest inValue = new resumePrinterRequest();
            inValue.resumePrinter = resumePrinter;
            // Without the cast this would not bind, since no public overload takes
            // resumePrinterRequest.
            return ((PrintServicePortType)(this)).BeginresumePrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resumePrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndresumePrinter(System.IAsyncResult result)
        {
            return base.Channel.EndresumePrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public resumePrinterResponse EndresumePrinter(System.IAsyncResult result)
        {
            // The IAsyncResult must come from BeginresumePrinter, and errors from the call are
            // raised here.
            return ((PrintServicePortType)(this)).EndresumePrinter(result).resumePrinterResponse;
        }
        
        private System.IAsyncResult OnBeginresumePrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads back the single body placed in the array by resumePrinterAsync.
            resumePrinter inValue = ((resumePrinter)(inValues[0]));
            return this.BeginresumePrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEndresumePrinter(System.IAsyncResult result)
        {
            resumePrinterResponse retVal = this.EndresumePrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresumePrinterCompleted(object state)
        {
            // Nothing is raised, and any Error is lost, when no handler is attached.
            if ((this.resumePrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumePrinterCompleted(this, new resumePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resumePrinterAsync(resumePrinter resumePrinter)
        {
            this.resumePrinterAsync(resumePrinter, null);
        }
        
        public void resumePrinterAsync(resumePrinter resumePrinter, object userState)
        {
            if ((this.onBeginresumePrinterDelegate == null))
            {
                this.onBeginresumePrinterDelegate = new BeginOperationDelegate(this.OnBeginresumePrinter);
            }
            if ((this.onEndresumePrinterDelegate == null))
            {
                this.onEndresumePrinterDelegate = new EndOperationDelegate(this.OnEndresumePrinter);
            }
            if ((this.onresumePrinterCompletedDelegate == null))
            {
                this.onresumePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumePrinterCompleted);
            }
            // Completion is posted to the synchronization context captured when this method was
            // called.
            base.InvokeAsync(this.onBeginresumePrinterDelegate, new object[] {
                        resumePrinter}, this.onEndresumePrinterDelegate, this.onresumePrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.resetPrinter(resetPrinterRequest request)
        {
            // Explicit wrapper-typed member, reachable only through the interface.
            return base.Channel.resetPrinter(request);
        }
        
        public resetPrinterResponse resetPrinter(resetPrinter resetPrinter1)
        {
            resetPrinterRequest inValue = new resetPrinterRequest();
            inValue.resetPrinter = resetPrinter1;
            // Synchronous. It waits for the reply and propagates faults as exceptions.
            return ((PrintServicePortType)(this)).resetPrinter(inValue).resetPrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginresetPrinter(resetPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginresetPrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetPrinter(resetPrinter resetPrinter, System.AsyncCallback callback, object asyncState)
        {
            resetPrinterRequest inValue = new resetPrinterRequest();
            inValue.resetPrinter = resetPrinter;
            return ((PrintServicePortType)(this)).BeginresetPrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndresetPrinter(System.IAsyncResult result)
        {
            return base.Channel.EndresetPrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public resetPrinterResponse EndresetPrinter(System.IAsyncResult result)
        {
            // Unwraps the body. The argument must be the IAsyncResult from BeginresetPrinter on
            // this client.
            return ((PrintServicePortType)(this)).EndresetPrinter(result).resetPrinterResponse;
        }
        
        private System.IAsyncResult OnBeginresetPrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the body because resetPrinterAsync builds a one-element array.
            resetPrinter inValue = ((resetPrinter)(inValues[0]));
            return this.BeginresetPrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEndresetPrinter(System.IAsyncResult result)
        {
            resetPrinterResponse retVal = this.EndresetPrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresetPrinterCompleted(object state)
        {
            // Without subscribers, the outcome of the reset call is not observable.
            if ((this.resetPrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetPrinterCompleted(this, new resetPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resetPrinterAsync(resetPrinter resetPrinter)
        {
            this.resetPrinterAsync(resetPrinter, null);
        }
        
        public void resetPrinterAsync(resetPrinter resetPrinter, object userState)
        {
            if ((this.onBeginresetPrinterDelegate == null))
            {
                this.onBeginresetPrinterDelegate = new BeginOperationDelegate(this.OnBeginresetPrinter);
            }
            if ((this.onEndresetPrinterDelegate == null))
            {
                this.onEndresetPrinterDelegate = new EndOperationDelegate(this.OnEndresetPrinter);
            }
            if ((this.onresetPrinterCompletedDelegate == null))
            {
                this.onresetPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetPrinterCompleted);
            }
            // Returns at once. Results and errors reach only resetPrinterCompleted handlers.
            base.InvokeAsync(this.onBeginresetPrinterDelegate, new object[] {
                        resetPrinter}, this.onEndresetPrinterDelegate, this.onresetPrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelPrinter(cancelPrinterRequest request)
        {
            // Wrapper-typed explicit member that forwards to the channel proxy.
            return base.Channel.cancelPrinter(request);
        }
        
        public cancelPrinterResponse cancelPrinter(cancelPrinter cancelPrinter1)
        {
            cancelPrinterRequest inValue = new cancelPrinterRequest();
            inValue.cancelPrinter = cancelPrinter1;
            // Blocks until the reply arrives and returns only the inner cancelPrinterResponse.
            return ((PrintServicePortType)(this)).cancelPrinter(inValue).cancelPrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelPrinter(cancelPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelPrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrinter(cancelPrinter cancelPrinter, System.AsyncCallback callback, object asyncState)
        {
            cancelPrinterRequest inValue = new cancelPrinterRequest();
            inValue.cancelPrinter = cancelPrinter;
            return ((PrintServicePortType)(this)).BegincancelPrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelPrinter(System.IAsyncResult result)
        {
            return base.Channel.EndcancelPrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelPrinterResponse EndcancelPrinter(System.IAsyncResult result)
        {
            // Errors from the call surface here rather than in BegincancelPrinter.
            return ((PrintServicePortType)(this)).EndcancelPrinter(result).cancelPrinterResponse;
        }
        
        private System.IAsyncResult OnBegincancelPrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Matches the one-element array built in cancelPrinterAsync.
            cancelPrinter inValue = ((cancelPrinter)(inValues[0]));
            return this.BegincancelPrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEndcancelPrinter(System.IAsyncResult result)
        {
            cancelPrinterResponse retVal = this.EndcancelPrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelPrinterCompleted(object state)
        {
            // With no handler attached, a failed cancel goes unreported.
            if ((this.cancelPrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrinterCompleted(this, new cancelPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelPrinterAsync(cancelPrinter cancelPrinter)
        {
            this.cancelPrinterAsync(cancelPrinter, null);
        }
        
        public void cancelPrinterAsync(cancelPrinter cancelPrinter, object userState)
        {
            if ((this.onBegincancelPrinterDelegate == null))
            {
                this.onBegincancelPrinterDelegate = new BeginOperationDelegate(this.OnBegincancelPrinter);
            }
            if ((this.onEndcancelPrinterDelegate == null))
            {
                this.onEndcancelPrinterDelegate = new EndOperationDelegate(this.OnEndcancelPrinter);
            }
            if ((this.oncancelPrinterCompletedDelegate == null))
            {
                this.oncancelPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrinterCompleted);
            }
            // The completed handler runs on the caller's captured synchronization context.
            base.InvokeAsync(this.onBegincancelPrinterDelegate, new object[] {
                        cancelPrinter}, this.onEndcancelPrinterDelegate, this.oncancelPrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ejectPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.ejectPrinter(ejectPrinterRequest request)
        {
            // Explicit member on the wrapper types, used only through the cast in the public
            // methods.
            return base.Channel.ejectPrinter(request);
        }
        
        public ejectPrinterResponse ejectPrinter(ejectPrinter ejectPrinter1)
        {
            ejectPrinterRequest inValue = new ejectPrinterRequest();
            inValue.ejectPrinter = ejectPrinter1;
            // Synchronous. Faults and transport errors propagate as exceptions.
            return ((PrintServicePortType)(this)).ejectPrinter(inValue).ejectPrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginejectPrinter(ejectPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginejectPrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginejectPrinter(ejectPrinter ejectPrinter, System.AsyncCallback callback, object asyncState)
        {
            ejectPrinterRequest inValue = new ejectPrinterRequest();
            inValue.ejectPrinter = ejectPrinter;
            return ((PrintServicePortType)(this)).BeginejectPrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ejectPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndejectPrinter(System.IAsyncResult result)
        {
            return base.Channel.EndejectPrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ejectPrinterResponse EndejectPrinter(System.IAsyncResult result)
        {
            // The IAsyncResult must come from BeginejectPrinter on this same client.
            return ((PrintServicePortType)(this)).EndejectPrinter(result).ejectPrinterResponse;
        }
        
        private System.IAsyncResult OnBeginejectPrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Element 0 is the body passed to ejectPrinterAsync.
            ejectPrinter inValue = ((ejectPrinter)(inValues[0]));
            return this.BeginejectPrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEndejectPrinter(System.IAsyncResult result)
        {
            ejectPrinterResponse retVal = this.EndejectPrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnejectPrinterCompleted(object state)
        {
            // The result and any error are dropped when no handler is subscribed.
            if ((this.ejectPrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ejectPrinterCompleted(this, new ejectPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ejectPrinterAsync(ejectPrinter ejectPrinter)
        {
            this.ejectPrinterAsync(ejectPrinter, null);
        }
        
        public void ejectPrinterAsync(ejectPrinter ejectPrinter, object userState)
        {
            if ((this.onBeginejectPrinterDelegate == null))
            {
                this.onBeginejectPrinterDelegate = new BeginOperationDelegate(this.OnBeginejectPrinter);
            }
            if ((this.onEndejectPrinterDelegate == null))
            {
                this.onEndejectPrinterDelegate = new EndOperationDelegate(this.OnEndejectPrinter);
            }
            if ((this.onejectPrinterCompletedDelegate == null))
            {
                this.onejectPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnejectPrinterCompleted);
            }
            // Returns before the service replies. The outcome arrives through
            // ejectPrinterCompleted.
            base.InvokeAsync(this.onBeginejectPrinterDelegate, new object[] {
                        ejectPrinter}, this.onEndejectPrinterDelegate, this.onejectPrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ejectPrinterPageNoResponse1 VELDEVAN.PrintService.PrintServicePortType.ejectPrinterPageNo(ejectPrinterPageNoRequest request)
        {
            // Explicit wrapper-typed member for ejectPrinterPageNo.
            return base.Channel.ejectPrinterPageNo(request);
        }
        
        public ejectPrinterPageNoResponse ejectPrinterPageNo(ejectPrinterPageNo ejectPrinterPageNo1)
        {
            ejectPrinterPageNoRequest inValue = new ejectPrinterPageNoRequest();
            inValue.ejectPrinterPageNo = ejectPrinterPageNo1;
            // Blocks until the reply arrives and returns only the inner
            // ejectPrinterPageNoResponse.
            return ((PrintServicePortType)(this)).ejectPrinterPageNo(inValue).ejectPrinterPageNoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginejectPrinterPageNo(ejectPrinterPageNoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginejectPrinterPageNo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginejectPrinterPageNo(ejectPrinterPageNo ejectPrinterPageNo, System.AsyncCallback callback, object asyncState)
        {
            ejectPrinterPageNoRequest inValue = new ejectPrinterPageNoRequest();
            inValue.ejectPrinterPageNo = ejectPrinterPageNo;
            return ((PrintServicePortType)(this)).BeginejectPrinterPageNo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ejectPrinterPageNoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndejectPrinterPageNo(System.IAsyncResult result)
        {
            return base.Channel.EndejectPrinterPageNo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ejectPrinterPageNoResponse EndejectPrinterPageNo(System.IAsyncResult result)
        {
            // Any error from the call surfaces here. The argument must be the IAsyncResult from
            // BeginejectPrinterPageNo.
            return ((PrintServicePortType)(this)).EndejectPrinterPageNo(result).ejectPrinterPageNoResponse;
        }
        
        private System.IAsyncResult OnBeginejectPrinterPageNo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Must stay in step with the array built by ejectPrinterPageNoAsync.
            ejectPrinterPageNo inValue = ((ejectPrinterPageNo)(inValues[0]));
            return this.BeginejectPrinterPageNo(inValue, callback, asyncState);
        }
        
        private object[] OnEndejectPrinterPageNo(System.IAsyncResult result)
        {
            ejectPrinterPageNoResponse retVal = this.EndejectPrinterPageNo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnejectPrinterPageNoCompleted(object state)
        {
            // Without a handler, the outcome and any error are discarded.
            if ((this.ejectPrinterPageNoCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ejectPrinterPageNoCompleted(this, new ejectPrinterPageNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ejectPrinterPageNoAsync(ejectPrinterPageNo ejectPrinterPageNo)
        {
            this.ejectPrinterPageNoAsync(ejectPrinterPageNo, null);
        }
        
        public void ejectPrinterPageNoAsync(ejectPrinterPageNo ejectPrinterPageNo, object userState)
        {
            if ((this.onBeginejectPrinterPageNoDelegate == null))
            {
                this.onBeginejectPrinterPageNoDelegate = new BeginOperationDelegate(this.OnBeginejectPrinterPageNo);
            }
            if ((this.onEndejectPrinterPageNoDelegate == null))
            {
                this.onEndejectPrinterPageNoDelegate = new EndOperationDelegate(this.OnEndejectPrinterPageNo);
            }
            if ((this.onejectPrinterPageNoCompletedDelegate == null))
            {
                this.onejectPrinterPageNoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnejectPrinterPageNoCompleted);
            }
            // Completion is posted back to the synchronization context current at this call.
            base.InvokeAsync(this.onBeginejectPrinterPageNoDelegate, new object[] {
                        ejectPrinterPageNo}, this.onEndejectPrinterPageNoDelegate, this.onejectPrinterPageNoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        drainPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.drainPrinter(drainPrinterRequest request)
        {
            // Explicit wrapper-typed member that forwards to the channel.
            return base.Channel.drainPrinter(request);
        }
        
        public drainPrinterResponse drainPrinter(drainPrinter drainPrinter1)
        {
            drainPrinterRequest inValue = new drainPrinterRequest();
            inValue.drainPrinter = drainPrinter1;
            // Synchronous. It waits for the reply and propagates faults.
            return ((PrintServicePortType)(this)).drainPrinter(inValue).drainPrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindrainPrinter(drainPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindrainPrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindrainPrinter(drainPrinter drainPrinter, System.AsyncCallback callback, object asyncState)
        {
            drainPrinterRequest inValue = new drainPrinterRequest();
            inValue.drainPrinter = drainPrinter;
            return ((PrintServicePortType)(this)).BegindrainPrinter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        drainPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddrainPrinter(System.IAsyncResult result)
        {
            return base.Channel.EnddrainPrinter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public drainPrinterResponse EnddrainPrinter(System.IAsyncResult result)
        {
            // The argument must come from BegindrainPrinter, and errors are thrown here.
            return ((PrintServicePortType)(this)).EnddrainPrinter(result).drainPrinterResponse;
        }
        
        private System.IAsyncResult OnBegindrainPrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the body from drainPrinterAsync.
            drainPrinter inValue = ((drainPrinter)(inValues[0]));
            return this.BegindrainPrinter(inValue, callback, asyncState);
        }
        
        private object[] OnEnddrainPrinter(System.IAsyncResult result)
        {
            drainPrinterResponse retVal = this.EnddrainPrinter(result);
            return new object[] {
                    retVal};
        }
        
        private void OndrainPrinterCompleted(object state)
        {
            // No handler means the drain result and any error are not observed.
            if ((this.drainPrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.drainPrinterCompleted(this, new drainPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void drainPrinterAsync(drainPrinter drainPrinter)
        {
            this.drainPrinterAsync(drainPrinter, null);
        }
        
        public void drainPrinterAsync(drainPrinter drainPrinter, object userState)
        {
            if ((this.onBegindrainPrinterDelegate == null))
            {
                this.onBegindrainPrinterDelegate = new BeginOperationDelegate(this.OnBegindrainPrinter);
            }
            if ((this.onEnddrainPrinterDelegate == null))
            {
                this.onEnddrainPrinterDelegate = new EndOperationDelegate(this.OnEnddrainPrinter);
            }
            if ((this.ondrainPrinterCompletedDelegate == null))
            {
                this.ondrainPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndrainPrinterCompleted);
            }
            // Returns at once, and results reach only drainPrinterCompleted handlers.
            base.InvokeAsync(this.onBegindrainPrinterDelegate, new object[] {
                        drainPrinter}, this.onEnddrainPrinterDelegate, this.ondrainPrinterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wakeupPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.wakeupPrinter(wakeupPrinterRequest request)
        {
            // Explicit wrapper-typed member, reachable only through the interface.
            return base.Channel.wakeupPrinter(request);
        }
        
        public wakeupPrinterResponse wakeupPrinter(wakeupPrinter wakeupPrinter1)
        {
            wakeupPrinterRequest inValue = new wakeupPrinterRequest();
            inValue.wakeupPrinter = wakeupPrinter1;
            // Blocks until the reply arrives and returns only the inner wakeupPrinterResponse.
            return ((PrintServicePortType)(this)).wakeupPrinter(inValue).wakeupPrinterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginwakeupPrinter(wakeupPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginwakeupPrinter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwakeupPrinter(wakeupPrinter wakeupPrinter, System.AsyncCallback callback, object asyncState)
        {
            wakeupPrinterRequest inValue = new wakeupPrinterRequest();
            inValue.wakeupPrinter = wakeupPrinter;
            // The cast is needed because only the interface member accepts wakeupPrinterRequest.
            // callback and asyncState pass through unchanged.
            return ((PrintServicePortType)(this)).BeginwakeupPrinter(inValue, callback, asyncState);
        }
    }
}
