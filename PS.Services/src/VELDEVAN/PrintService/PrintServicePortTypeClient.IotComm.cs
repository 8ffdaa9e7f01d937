#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Starts OperateIotComm without blocking. The three delegates are created on first use and
        /// stored in fields. ClientBase.InvokeAsync then runs begin, end and completion in that
        /// order. userState comes back unchanged in the completion event args, so overlapping calls
        /// on one client can be told apart.
        /// </summary>
        public void OperateIotCommAsync(OperateIotComm OperateIotComm, object userState)
        {
            // A null field means no OperateIotCommAsync call has run yet on this client instance.
            // Later calls reuse the stored delegate instead of allocating a new one each time.
            if ((this.onBeginOperateIotCommDelegate == null))
            {
                this.onBeginOperateIotCommDelegate = new BeginOperationDelegate(this.OnBeginOperateIotComm);
            }
            if ((this.onEndOperateIotCommDelegate == null))
            {
                this.onEndOperateIotCommDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndOperateIotComm);
            }
            if ((this.onOperateIotCommCompletedDelegate == null))
            {
                // ClientBase posts this callback through the synchronization context captured when
                // InvokeAsync starts. When the call began on a UI thread, the Completed handler
                // therefore runs back on that thread.
                this.onOperateIotCommCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOperateIotCommCompleted);
            }
            // The body travels as a one-element object array. The begin handler reads it back by
            // position, so the count and order here must match what that handler expects.
            base.InvokeAsync(this.onBeginOperateIotCommDelegate, new object[] {
                        OperateIotComm}, this.onEndOperateIotCommDelegate, this.onOperateIotCommCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides these message-contract members from normal IntelliSense
        /// listings, leaving the body-typed overloads as the visible entry points.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIotCommInfoResponse1 PrintServicePortType.SetIotCommInfo(SetIotCommInfoRequest request)
        {
            // This explicit implementation is where the blocking SetIotCommInfo call reaches the
            // wire. base.Channel is the proxy ClientBase creates and opens on first access.
            // Communication and fault exceptions propagate straight to the caller.
            return base.Channel.SetIotCommInfo(request);
        }

        /// <summary>
        /// Example: SetIotCommInfo(body) builds a SetIotCommInfoRequest whose SetIotCommInfo
        /// property is body. It sends the request and returns the SetIotCommInfoResponse property
        /// of the SetIotCommInfoResponse1 reply.
        /// </summary>
        public SetIotCommInfoResponse SetIotCommInfo(SetIotCommInfo SetIotCommInfo1)
        {
            SetIotCommInfoRequest inValue = new SetIotCommInfoRequest();
            inValue.SetIotCommInfo = SetIotCommInfo1;
            // The cast to PrintServicePortType is needed to reach the explicit implementation.
            // That implementation takes the request wrapper, whereas this public overload takes
            // the body.
            SetIotCommInfoResponse1 retVal = ((PrintServicePortType)(this)).SetIotCommInfo(inValue);
            return retVal.SetIotCommInfoResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginSetIotCommInfo(SetIotCommInfoRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Returns an IAsyncResult at once. The callback fires when the reply arrives, and
            // asyncState is exposed as IAsyncResult.AsyncState.
            return base.Channel.BeginSetIotCommInfo(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginSetIotCommInfo(SetIotCommInfo SetIotCommInfo, global::System.AsyncCallback callback, object asyncState)
        {
            SetIotCommInfoRequest inValue = new SetIotCommInfoRequest();
            inValue.SetIotCommInfo = SetIotCommInfo;
            return ((PrintServicePortType)(this)).BeginSetIotCommInfo(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIotCommInfoResponse1 PrintServicePortType.EndSetIotCommInfo(global::System.IAsyncResult result)
        {
            // If the operation has not finished, this blocks until it does. It rethrows any
            // failure that occurred during the call.
            return base.Channel.EndSetIotCommInfo(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetIotCommInfoResponse EndSetIotCommInfo(global::System.IAsyncResult result)
        {
            // Unwrapping mirrors the blocking overload, so the Begin/End pair and the synchronous
            // call both hand back the same SetIotCommInfoResponse type.
            SetIotCommInfoResponse1 retVal = ((PrintServicePortType)(this)).EndSetIotCommInfo(result);
            return retVal.SetIotCommInfoResponse;
        }

        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature. InvokeAsync passes the arguments
        /// as object[], and index 0 is cast back to the typed body before calling the public Begin
        /// method; any other type there throws InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginSetIotCommInfo(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            SetIotCommInfo SetIotCommInfo = ((SetIotCommInfo)(inValues[0]));
            return this.BeginSetIotCommInfo(SetIotCommInfo, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate. The body result is placed in a one-element array, which
        /// ClientBase stores as the Results of the completion args. An exception thrown by
        /// EndSetIotCommInfo here is caught by InvokeAsync and reported as Error instead of
        /// escaping.
        /// </summary>
        private object[] OnEndSetIotCommInfo(global::System.IAsyncResult result)
        {
            SetIotCommInfoResponse retVal = this.EndSetIotCommInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync. With no SetIotCommInfoCompleted subscriber it
        /// does nothing, so the reply and any error from that call are dropped.
        /// </summary>
        private void OnSetIotCommInfoCompleted(object state)
        {
            if ((this.SetIotCommInfoCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs ClientBase hands to this callback.
                // Its Results, Error, Cancelled and UserState are passed into the
                // operation-specific args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetIotCommInfoCompleted(this, new SetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shortcut with no user state; the completion args report UserState as null.
        /// </summary>
        public void SetIotCommInfoAsync(SetIotCommInfo SetIotCommInfo)
        {
            this.SetIotCommInfoAsync(SetIotCommInfo, null);
        }

        public void SetIotCommInfoAsync(SetIotCommInfo SetIotCommInfo, object userState)
        {
            // Same create-once rule as above. Each operation keeps its own three delegates, so a
            // completion is routed only to that operation's own event.
            if ((this.onBeginSetIotCommInfoDelegate == null))
            {
                this.onBeginSetIotCommInfoDelegate = new BeginOperationDelegate(this.OnBeginSetIotCommInfo);
            }
            if ((this.onEndSetIotCommInfoDelegate == null))
            {
                this.onEndSetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetIotCommInfo);
            }
            if ((this.onSetIotCommInfoCompletedDelegate == null))
            {
                this.onSetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetIotCommInfoCompleted);
            }
            // InvokeAsync returns immediately. The outcome is observable only through
            // SetIotCommInfoCompleted, not through a return value or exception here.
            base.InvokeAsync(this.onBeginSetIotCommInfoDelegate, new object[] {
                        SetIotCommInfo}, this.onEndSetIotCommInfoDelegate, this.onSetIotCommInfoCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        NotifyIotCommASYNCResponse1 PrintServicePortType.NotifyIotCommASYNC(NotifyIotCommASYNCRequest request)
        {
            // Sends NotifyIotCommASYNC over the channel and waits for the reply. The operation
            // name aside, this path blocks the calling thread.
            return base.Channel.NotifyIotCommASYNC(request);
        }

        /// <summary>
        /// Example: NotifyIotCommASYNC(body) wraps body in NotifyIotCommASYNCRequest and calls the
        /// explicit implementation. It then returns the reply's NotifyIotCommASYNCResponse
        /// property.
        /// </summary>
        public NotifyIotCommASYNCResponse NotifyIotCommASYNC(NotifyIotCommASYNC NotifyIotCommASYNC1)
        {
            NotifyIotCommASYNCRequest inValue = new NotifyIotCommASYNCRequest();
            inValue.NotifyIotCommASYNC = NotifyIotCommASYNC1;
            NotifyIotCommASYNCResponse1 retVal = ((PrintServicePortType)(this)).NotifyIotCommASYNC(inValue);
            return retVal.NotifyIotCommASYNCResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Starts the same request without waiting. The reply is collected later by
            // EndNotifyIotCommASYNC using the IAsyncResult returned here.
            return base.Channel.BeginNotifyIotCommASYNC(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginNotifyIotCommASYNC(NotifyIotCommASYNC NotifyIotCommASYNC, global::System.AsyncCallback callback, object asyncState)
        {
            // The body is wrapped before the call so the channel always receives the request
            // message type, whichever overload the caller used.
            NotifyIotCommASYNCRequest inValue = new NotifyIotCommASYNCRequest();
            inValue.NotifyIotCommASYNC = NotifyIotCommASYNC;
            return ((PrintServicePortType)(this)).BeginNotifyIotCommASYNC(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        NotifyIotCommASYNCResponse1 PrintServicePortType.EndNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            // Completes the channel-level call and yields the NotifyIotCommASYNCResponse1 wrapper;
            // failures of the call are raised at this point.
            return base.Channel.EndNotifyIotCommASYNC(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public NotifyIotCommASYNCResponse EndNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            // Strips the wrapper so APM callers see the same body type as synchronous callers.
            NotifyIotCommASYNCResponse1 retVal = ((PrintServicePortType)(this)).EndNotifyIotCommASYNC(result);
            return retVal.NotifyIotCommASYNCResponse;
        }

        /// <summary>
        /// Turns InvokeAsync's untyped argument array back into the typed body for the public Begin
        /// method.
        /// </summary>
        private global::System.IAsyncResult OnBeginNotifyIotCommASYNC(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            NotifyIotCommASYNC NotifyIotCommASYNC = ((NotifyIotCommASYNC)(inValues[0]));
            return this.BeginNotifyIotCommASYNC(NotifyIotCommASYNC, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped body in an array, because ClientBase carries results as object[]
        /// into the completion args.
        /// </summary>
        private object[] OnEndNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            NotifyIotCommASYNCResponse retVal = this.EndNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// No subscriber means the outcome is discarded. Handlers attached after the call finishes
        /// do not see earlier results.
        /// </summary>
        private void OnNotifyIotCommASYNCCompleted(object state)
        {
            if ((this.NotifyIotCommASYNCCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.NotifyIotCommASYNCCompleted(this, new NotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Event-based entry point, ending in ASYNCAsync because the Async suffix is added to the
        /// operation name. It forwards with a null user state.
        /// </summary>
        public void NotifyIotCommASYNCAsync(NotifyIotCommASYNC NotifyIotCommASYNC)
        {
            this.NotifyIotCommASYNCAsync(NotifyIotCommASYNC, null);
        }

        public void NotifyIotCommASYNCAsync(NotifyIotCommASYNC NotifyIotCommASYNC, object userState)
        {
            // Delegates are created once per client and kept, matching the other operations' Async
            // methods.
            if ((this.onBeginNotifyIotCommASYNCDelegate == null))
            {
                this.onBeginNotifyIotCommASYNCDelegate = new BeginOperationDelegate(this.OnBeginNotifyIotCommASYNC);
            }
            if ((this.onEndNotifyIotCommASYNCDelegate == null))
            {
                this.onEndNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndNotifyIotCommASYNC);
            }
            if ((this.onNotifyIotCommASYNCCompletedDelegate == null))
            {
                this.onNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNotifyIotCommASYNCCompleted);
            }
            // Begin, end and completion are handed to InvokeAsync together; the body goes in as
            // the single array element the begin handler reads.
            base.InvokeAsync(this.onBeginNotifyIotCommASYNCDelegate, new object[] {
                        NotifyIotCommASYNC}, this.onEndNotifyIotCommASYNCDelegate, this.onNotifyIotCommASYNCCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseNotifyIotCommASYNCResponse1 PrintServicePortType.releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request)
        {
            // Blocking releaseNotifyIotCommASYNC call forwarded to the channel with the request
            // wrapper unchanged.
            return base.Channel.releaseNotifyIotCommASYNC(request);
        }

        /// <summary>
        /// Example: releaseNotifyIotCommASYNC(body) builds a releaseNotifyIotCommASYNCRequest
        /// holding body, sends it, and returns the reply's releaseNotifyIotCommASYNCResponse
        /// property.
        /// </summary>
        public releaseNotifyIotCommASYNCResponse releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNC releaseNotifyIotCommASYNC1)
        {
            releaseNotifyIotCommASYNCRequest inValue = new releaseNotifyIotCommASYNCRequest();
            inValue.releaseNotifyIotCommASYNC = releaseNotifyIotCommASYNC1;
            releaseNotifyIotCommASYNCResponse1 retVal = ((PrintServicePortType)(this)).releaseNotifyIotCommASYNC(inValue);
            return retVal.releaseNotifyIotCommASYNCResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // APM start for release; the callback and state pass straight through to the channel.
            return base.Channel.BeginreleaseNotifyIotCommASYNC(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNC releaseNotifyIotCommASYNC, global::System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body so the interface method receives the message-contract type it
            // declares.
            releaseNotifyIotCommASYNCRequest inValue = new releaseNotifyIotCommASYNCRequest();
            inValue.releaseNotifyIotCommASYNC = releaseNotifyIotCommASYNC;
            return ((PrintServicePortType)(this)).BeginreleaseNotifyIotCommASYNC(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseNotifyIotCommASYNCResponse1 PrintServicePortType.EndreleaseNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            // Channel-level completion; returns the releaseNotifyIotCommASYNCResponse1 wrapper or
            // throws the call's failure.
            return base.Channel.EndreleaseNotifyIotCommASYNC(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public releaseNotifyIotCommASYNCResponse EndreleaseNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            // Gets the wrapper through the interface cast, since the explicit End is not reachable
            // on the class type.
            releaseNotifyIotCommASYNCResponse1 retVal = ((PrintServicePortType)(this)).EndreleaseNotifyIotCommASYNC(result);
            return retVal.releaseNotifyIotCommASYNCResponse;
        }

        /// <summary>
        /// Index 0 of inValues must be a releaseNotifyIotCommASYNC, as placed there by
        /// releaseNotifyIotCommASYNCAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginreleaseNotifyIotCommASYNC(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            releaseNotifyIotCommASYNC releaseNotifyIotCommASYNC = ((releaseNotifyIotCommASYNC)(inValues[0]));
            return this.BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNC, callback, asyncState);
        }

        /// <summary>
        /// Exceptions from EndreleaseNotifyIotCommASYNC are captured by ClientBase and surface as
        /// the completion args' Error.
        /// </summary>
        private object[] OnEndreleaseNotifyIotCommASYNC(global::System.IAsyncResult result)
        {
            releaseNotifyIotCommASYNCResponse retVal = this.EndreleaseNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises releaseNotifyIotCommASYNCCompleted with the one-element Results array from
        /// OnEndreleaseNotifyIotCommASYNC, or with the Error when the call failed.
        /// </summary>
        private void OnreleaseNotifyIotCommASYNCCompleted(object state)
        {
            if ((this.releaseNotifyIotCommASYNCCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseNotifyIotCommASYNCCompleted(this, new releaseNotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state, so the completion args report UserState as null.
        /// </summary>
        public void releaseNotifyIotCommASYNCAsync(releaseNotifyIotCommASYNC releaseNotifyIotCommASYNC)
        {
            this.releaseNotifyIotCommASYNCAsync(releaseNotifyIotCommASYNC, null);
        }

        /// <summary>
        /// Wires the release operation into InvokeAsync using its own lazily created delegate trio.
        /// </summary>
        public void releaseNotifyIotCommASYNCAsync(releaseNotifyIotCommASYNC releaseNotifyIotCommASYNC, object userState)
        {
            if ((this.onBeginreleaseNotifyIotCommASYNCDelegate == null))
            {
                this.onBeginreleaseNotifyIotCommASYNCDelegate = new BeginOperationDelegate(this.OnBeginreleaseNotifyIotCommASYNC);
            }
            if ((this.onEndreleaseNotifyIotCommASYNCDelegate == null))
            {
                this.onEndreleaseNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseNotifyIotCommASYNC);
            }
            if ((this.onreleaseNotifyIotCommASYNCCompletedDelegate == null))
            {
                this.onreleaseNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseNotifyIotCommASYNCCompleted);
            }
            // Returns before the service replies; results arrive only via
            // releaseNotifyIotCommASYNCCompleted.
            base.InvokeAsync(this.onBeginreleaseNotifyIotCommASYNCDelegate, new object[] {
                        releaseNotifyIotCommASYNC}, this.onEndreleaseNotifyIotCommASYNCDelegate, this.onreleaseNotifyIotCommASYNCCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        StartPrintResponse1 PrintServicePortType.StartPrint(StartPrintRequest request)
        {
            // Blocking StartPrint request sent through the channel; a fault or transport error is
            // thrown to the caller.
            return base.Channel.StartPrint(request);
        }

        /// <summary>
        /// Example: StartPrint(body) wraps body in StartPrintRequest.StartPrint, sends it, and
        /// returns StartPrintResponse1.StartPrintResponse.
        /// </summary>
        public StartPrintResponse StartPrint(StartPrint StartPrint1)
        {
            StartPrintRequest inValue = new StartPrintRequest();
            inValue.StartPrint = StartPrint1;
            StartPrintResponse1 retVal = ((PrintServicePortType)(this)).StartPrint(inValue);
            return retVal.StartPrintResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginStartPrint(StartPrintRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous channel start for StartPrint; pair the returned IAsyncResult with
            // EndStartPrint.
            return base.Channel.BeginStartPrint(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginStartPrint(StartPrint StartPrint, global::System.AsyncCallback callback, object asyncState)
        {
            // Same wrapping as the blocking overload, so both paths send an identical request
            // message.
            StartPrintRequest inValue = new StartPrintRequest();
            inValue.StartPrint = StartPrint;
            return ((PrintServicePortType)(this)).BeginStartPrint(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        StartPrintResponse1 PrintServicePortType.EndStartPrint(global::System.IAsyncResult result)
        {
            // Finishes the channel call and returns the StartPrintResponse1 wrapper; failures of
            // the call are thrown here.
            return base.Channel.EndStartPrint(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public StartPrintResponse EndStartPrint(global::System.IAsyncResult result)
        {
            // Returns only the body, discarding the wrapper.
            StartPrintResponse1 retVal = ((PrintServicePortType)(this)).EndStartPrint(result);
            return retVal.StartPrintResponse;
        }

        /// <summary>
        /// Unpacks the StartPrint body that StartPrintAsync put in the argument array.
        /// </summary>
        private global::System.IAsyncResult OnBeginStartPrint(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            StartPrint StartPrint = ((StartPrint)(inValues[0]));
            return this.BeginStartPrint(StartPrint, callback, asyncState);
        }

        /// <summary>
        /// Packs the body result for ClientBase, which delivers it as Results[0] in the completion
        /// args.
        /// </summary>
        private object[] OnEndStartPrint(global::System.IAsyncResult result)
        {
            StartPrintResponse retVal = this.EndStartPrint(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Fires StartPrintCompleted if anyone has subscribed; otherwise the result of the print
        /// request is not observed.
        /// </summary>
        private void OnStartPrintCompleted(object state)
        {
            if ((this.StartPrintCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.StartPrintCompleted(this, new StartPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void StartPrintAsync(StartPrint StartPrint)
        {
            this.StartPrintAsync(StartPrint, null);
        }

        /// <summary>
        /// Lazily builds the StartPrint delegates and starts the call; the same instance fields are
        /// reused on every later StartPrintAsync.
        /// </summary>
        public void StartPrintAsync(StartPrint StartPrint, object userState)
        {
            if ((this.onBeginStartPrintDelegate == null))
            {
                this.onBeginStartPrintDelegate = new BeginOperationDelegate(this.OnBeginStartPrint);
            }
            if ((this.onEndStartPrintDelegate == null))
            {
                this.onEndStartPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndStartPrint);
            }
            if ((this.onStartPrintCompletedDelegate == null))
            {
                this.onStartPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartPrintCompleted);
            }
            // Any exception from the begin or end steps is reported through StartPrintCompleted,
            // not thrown from this method.
            base.InvokeAsync(this.onBeginStartPrintDelegate, new object[] {
                        StartPrint}, this.onEndStartPrintDelegate, this.onStartPrintCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        stopIotJobMaintenanceResponse1 PrintServicePortType.stopIotJobMaintenance(stopIotJobMaintenanceRequest request)
        {
            // Blocking stopIotJobMaintenance call forwarded to the channel.
            return base.Channel.stopIotJobMaintenance(request);
        }

        /// <summary>
        /// Example: stopIotJobMaintenance(body) wraps body in stopIotJobMaintenanceRequest and
        /// returns the reply's stopIotJobMaintenanceResponse property.
        /// </summary>
        public stopIotJobMaintenanceResponse stopIotJobMaintenance(stopIotJobMaintenance stopIotJobMaintenance1)
        {
            stopIotJobMaintenanceRequest inValue = new stopIotJobMaintenanceRequest();
            inValue.stopIotJobMaintenance = stopIotJobMaintenance1;
            stopIotJobMaintenanceResponse1 retVal = ((PrintServicePortType)(this)).stopIotJobMaintenance(inValue);
            return retVal.stopIotJobMaintenanceResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginstopIotJobMaintenance(stopIotJobMaintenanceRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Begins the stopIotJobMaintenance channel call without blocking.
            return base.Channel.BeginstopIotJobMaintenance(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginstopIotJobMaintenance(stopIotJobMaintenance stopIotJobMaintenance, global::System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body and goes through the interface cast to reach the explicit Begin.
            stopIotJobMaintenanceRequest inValue = new stopIotJobMaintenanceRequest();
            inValue.stopIotJobMaintenance = stopIotJobMaintenance;
            return ((PrintServicePortType)(this)).BeginstopIotJobMaintenance(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        stopIotJobMaintenanceResponse1 PrintServicePortType.EndstopIotJobMaintenance(global::System.IAsyncResult result)
        {
            // Completes the channel call and surfaces any failure to the caller of End.
            return base.Channel.EndstopIotJobMaintenance(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public stopIotJobMaintenanceResponse EndstopIotJobMaintenance(global::System.IAsyncResult result)
        {
            // Unwraps the reply to the body type used by the public API.
            stopIotJobMaintenanceResponse1 retVal = ((PrintServicePortType)(this)).EndstopIotJobMaintenance(result);
            return retVal.stopIotJobMaintenanceResponse;
        }

        /// <summary>
        /// Converts the positional argument back to a typed stopIotJobMaintenance for the public
        /// Begin overload.
        /// </summary>
        private global::System.IAsyncResult OnBeginstopIotJobMaintenance(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            stopIotJobMaintenance stopIotJobMaintenance = ((stopIotJobMaintenance)(inValues[0]));
            return this.BeginstopIotJobMaintenance(stopIotJobMaintenance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the result so ClientBase can carry it in the completion args.
        /// </summary>
        private object[] OnEndstopIotJobMaintenance(global::System.IAsyncResult result)
        {
            stopIotJobMaintenanceResponse retVal = this.EndstopIotJobMaintenance(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Does nothing unless stopIotJobMaintenanceCompleted has a handler.
        /// </summary>
        private void OnstopIotJobMaintenanceCompleted(object state)
        {
            if ((this.stopIotJobMaintenanceCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopIotJobMaintenanceCompleted(this, new stopIotJobMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void stopIotJobMaintenanceAsync(stopIotJobMaintenance stopIotJobMaintenance)
        {
            this.stopIotJobMaintenanceAsync(stopIotJobMaintenance, null);
        }

        /// <summary>
        /// Creates the stopIotJobMaintenance delegate trio once, then hands the body to
        /// InvokeAsync.
        /// </summary>
        public void stopIotJobMaintenanceAsync(stopIotJobMaintenance stopIotJobMaintenance, object userState)
        {
            if ((this.onBeginstopIotJobMaintenanceDelegate == null))
            {
                this.onBeginstopIotJobMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginstopIotJobMaintenance);
            }
            if ((this.onEndstopIotJobMaintenanceDelegate == null))
            {
                this.onEndstopIotJobMaintenanceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopIotJobMaintenance);
            }
            if ((this.onstopIotJobMaintenanceCompletedDelegate == null))
            {
                this.onstopIotJobMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopIotJobMaintenanceCompleted);
            }
            // Non-blocking; completion, error or cancellation is reported only through
            // stopIotJobMaintenanceCompleted.
            base.InvokeAsync(this.onBeginstopIotJobMaintenanceDelegate, new object[] {
                        stopIotJobMaintenance}, this.onEndstopIotJobMaintenanceDelegate, this.onstopIotJobMaintenanceCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        resumeIotJobMaintenanceResponse1 PrintServicePortType.resumeIotJobMaintenance(resumeIotJobMaintenanceRequest request)
        {
            // Blocking resumeIotJobMaintenance call forwarded to the channel.
            return base.Channel.resumeIotJobMaintenance(request);
        }

        /// <summary>
        /// Example: resumeIotJobMaintenance(body) wraps body in resumeIotJobMaintenanceRequest and
        /// returns the reply's resumeIotJobMaintenanceResponse property.
        /// </summary>
        public resumeIotJobMaintenanceResponse resumeIotJobMaintenance(resumeIotJobMaintenance resumeIotJobMaintenance1)
        {
            resumeIotJobMaintenanceRequest inValue = new resumeIotJobMaintenanceRequest();
            inValue.resumeIotJobMaintenance = resumeIotJobMaintenance1;
            resumeIotJobMaintenanceResponse1 retVal = ((PrintServicePortType)(this)).resumeIotJobMaintenance(inValue);
            return retVal.resumeIotJobMaintenanceResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginresumeIotJobMaintenance(resumeIotJobMaintenanceRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Begins resumeIotJobMaintenance asynchronously on the channel.
            return base.Channel.BeginresumeIotJobMaintenance(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginresumeIotJobMaintenance(resumeIotJobMaintenance resumeIotJobMaintenance, global::System.AsyncCallback callback, object asyncState)
        {
            resumeIotJobMaintenanceRequest inValue = new resumeIotJobMaintenanceRequest();
            inValue.resumeIotJobMaintenance = resumeIotJobMaintenance;
            return ((PrintServicePortType)(this)).BeginresumeIotJobMaintenance(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        resumeIotJobMaintenanceResponse1 PrintServicePortType.EndresumeIotJobMaintenance(global::System.IAsyncResult result)
        {
            // Finishes the call; exceptions raised by the call surface from this End.
            return base.Channel.EndresumeIotJobMaintenance(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public resumeIotJobMaintenanceResponse EndresumeIotJobMaintenance(global::System.IAsyncResult result)
        {
            // Returns the unwrapped resumeIotJobMaintenanceResponse body.
            resumeIotJobMaintenanceResponse1 retVal = ((PrintServicePortType)(this)).EndresumeIotJobMaintenance(result);
            return retVal.resumeIotJobMaintenanceResponse;
        }

        private global::System.IAsyncResult OnBeginresumeIotJobMaintenance(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Reads the body from the single argument slot filled by resumeIotJobMaintenanceAsync.
            resumeIotJobMaintenance resumeIotJobMaintenance = ((resumeIotJobMaintenance)(inValues[0]));
            return this.BeginresumeIotJobMaintenance(resumeIotJobMaintenance, callback, asyncState);
        }

        private object[] OnEndresumeIotJobMaintenance(global::System.IAsyncResult result)
        {
            // Errors thrown here are caught by ClientBase and delivered as Error on
            // resumeIotJobMaintenanceCompleted.
            resumeIotJobMaintenanceResponse retVal = this.EndresumeIotJobMaintenance(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises resumeIotJobMaintenanceCompleted when a handler is attached; otherwise the result
        /// is lost.
        /// </summary>
        private void OnresumeIotJobMaintenanceCompleted(object state)
        {
            if ((this.resumeIotJobMaintenanceCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeIotJobMaintenanceCompleted(this, new resumeIotJobMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void resumeIotJobMaintenanceAsync(resumeIotJobMaintenance resumeIotJobMaintenance)
        {
            this.resumeIotJobMaintenanceAsync(resumeIotJobMaintenance, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other Async methods, using the resume-specific fields.
        /// </summary>
        public void resumeIotJobMaintenanceAsync(resumeIotJobMaintenance resumeIotJobMaintenance, object userState)
        {
            if ((this.onBeginresumeIotJobMaintenanceDelegate == null))
            {
                this.onBeginresumeIotJobMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginresumeIotJobMaintenance);
            }
            if ((this.onEndresumeIotJobMaintenanceDelegate == null))
            {
                this.onEndresumeIotJobMaintenanceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumeIotJobMaintenance);
            }
            if ((this.onresumeIotJobMaintenanceCompletedDelegate == null))
            {
                this.onresumeIotJobMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeIotJobMaintenanceCompleted);
            }
            // Returns at once; the reply arrives through resumeIotJobMaintenanceCompleted on the
            // captured context.
            base.InvokeAsync(this.onBeginresumeIotJobMaintenanceDelegate, new object[] {
                        resumeIotJobMaintenance}, this.onEndresumeIotJobMaintenanceDelegate, this.onresumeIotJobMaintenanceCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        stopIotJobProcessingResponse1 PrintServicePortType.stopIotJobProcessing(stopIotJobProcessingRequest request)
        {
            // Blocking stopIotJobProcessing call forwarded to the channel.
            return base.Channel.stopIotJobProcessing(request);
        }

        /// <summary>
        /// Example: stopIotJobProcessing(body) wraps body in stopIotJobProcessingRequest and
        /// returns the reply's stopIotJobProcessingResponse property.
        /// </summary>
        public stopIotJobProcessingResponse stopIotJobProcessing(stopIotJobProcessing stopIotJobProcessing1)
        {
            stopIotJobProcessingRequest inValue = new stopIotJobProcessingRequest();
            inValue.stopIotJobProcessing = stopIotJobProcessing1;
            stopIotJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).stopIotJobProcessing(inValue);
            return retVal.stopIotJobProcessingResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginstopIotJobProcessing(stopIotJobProcessingRequest request, global::System.AsyncCallback callback, object asyncState)
        {
            // Begins stopIotJobProcessing on the channel and returns its IAsyncResult.
            return base.Channel.BeginstopIotJobProcessing(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginstopIotJobProcessing(stopIotJobProcessing stopIotJobProcessing, global::System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body before reaching the explicit Begin through the interface cast.
            stopIotJobProcessingRequest inValue = new stopIotJobProcessingRequest();
            inValue.stopIotJobProcessing = stopIotJobProcessing;
            return ((PrintServicePortType)(this)).BeginstopIotJobProcessing(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        stopIotJobProcessingResponse1 PrintServicePortType.EndstopIotJobProcessing(global::System.IAsyncResult result)
        {
            // Completes the channel call and surfaces any failure.
            return base.Channel.EndstopIotJobProcessing(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public stopIotJobProcessingResponse EndstopIotJobProcessing(global::System.IAsyncResult result)
        {
            // Unwraps to the stopIotJobProcessingResponse body.
            stopIotJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).EndstopIotJobProcessing(result);
            return retVal.stopIotJobProcessingResponse;
        }

        private global::System.IAsyncResult OnBeginstopIotJobProcessing(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            // Casts the positional argument back to stopIotJobProcessing for the public Begin.
            stopIotJobProcessing stopIotJobProcessing = ((stopIotJobProcessing)(inValues[0]));
            return this.BeginstopIotJobProcessing(stopIotJobProcessing, callback, asyncState);
        }

        private object[] OnEndstopIotJobProcessing(global::System.IAsyncResult result)
        {
            // Wraps the result in a one-element array for ClientBase's completion args.
            stopIotJobProcessingResponse retVal = this.EndstopIotJobProcessing(result);
            return new object[] {
                    retVal};
        }

        private void OnstopIotJobProcessingCompleted(object state)
        {
            // Does nothing unless stopIotJobProcessingCompleted has a handler.
            if ((this.stopIotJobProcessingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopIotJobProcessingCompleted(this, new stopIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Event-based entry point for stopIotJobProcessing; forwards with a null user state, so
        /// UserState in the completion args is null.
        /// </summary>
        public void stopIotJobProcessingAsync(stopIotJobProcessing stopIotJobProcessing)
        {
            this.stopIotJobProcessingAsync(stopIotJobProcessing, null);
        }
    }
}
#pragma warning restore 1591
