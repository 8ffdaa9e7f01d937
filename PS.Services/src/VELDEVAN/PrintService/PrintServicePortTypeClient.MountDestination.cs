/*
 * Exposes print-service operations over a WCF ClientBase channel: listing, mounting and unmounting
 * destinations, reading a directory, listing and printing fonts, getting and setting a selected
 * category, and reading a feature selection. An operation is offered in up to three forms. A
 * blocking call wraps the caller's payload in a request message and returns only the inner body of
 * the reply. A Begin/End pair forwards to the channel's asynchronous methods. An event-based Async
 * method hands Begin, End and completion adapters to ClientBase.InvokeAsync. Apart from the
 * channel held by ClientBase, the shared state here is the cached adapter delegates and the
 * completion events, one set per event-based operation; an End call needs the IAsyncResult
 * returned by the matching Begin.
 */
namespace VELDEVAN.PrintService
{
    using System.ComponentModel;
    using System;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMountDestList(VELDEVAN.PrintService.getMountDestList getMountDestList, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the bare payload in the request message type, which is the shape the explicit
            // contract members and the channel take; callers of this overload never handle that
            // wrapper themselves.
            VELDEVAN.PrintService.getMountDestListRequest inValue = new VELDEVAN.PrintService.getMountDestListRequest();
            inValue.getMountDestList = getMountDestList;
            // The cast to PrintServicePortType is needed because the explicit interface member
            // taking the request wrapper cannot be reached by name from the class; callback and
            // asyncState pass through unchanged, so the caller's callback fires when the channel
            // call completes.
            return ((PrintServicePortType)(this)).BegingetMountDestList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getMountDestListResponse1 PrintServicePortType.EndgetMountDestList(System.IAsyncResult result)
        {
            // Completes the pending channel call and returns the full reply wrapper; result has to
            // be the IAsyncResult produced by the matching Begin on this client, and errors that
            // occurred while the call was in flight are thrown here rather than from Begin.
            return base.Channel.EndgetMountDestList(result);
        }

        /// <summary>
        /// Public End that returns the unwrapped body. Its parameter list is the same as the
        /// explicit member above, so only the interface cast below reaches that member; calling
        /// EndgetMountDestList(result) on this would bind to this same method and recurse without
        /// end.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getMountDestListResponse EndgetMountDestList(System.IAsyncResult result)
        {
            // Whatever the reply wrapper's getMountDestListResponse member holds, null included,
            // goes straight back to the caller; nothing here checks it.
            return ((PrintServicePortType)(this)).EndgetMountDestList(result).getMountDestListResponse;
        }

        /// <summary>
        /// Begin adapter used by InvokeAsync. It receives the object array built in
        /// getMountDestListAsync and the callback and state that ClientBase supplies, so completion
        /// is routed back through ClientBase rather than to a caller's callback.
        /// </summary>
        private System.IAsyncResult OnBegingetMountDestList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The array holds one element, the payload, as built in getMountDestListAsync; the
            // cast depends on that shape.
            VELDEVAN.PrintService.getMountDestList getMountDestList = ((VELDEVAN.PrintService.getMountDestList)(inValues[0]));
            return this.BegingetMountDestList(getMountDestList, callback, asyncState);
        }

        /// <summary>
        /// End adapter: ClientBase calls it when the operation finishes and keeps the returned
        /// array as the Results of the completion arguments, so the unwrapped response is
        /// Results[0].
        /// </summary>
        private object[] OnEndgetMountDestList(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getMountDestListResponse retVal = this.EndgetMountDestList(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Completion adapter that InvokeAsync posts through the synchronization context captured
        /// when the call started, so under a UI context the event is raised on that context's
        /// thread.
        /// </summary>
        private void OngetMountDestListCompleted(object state)
        {
            // With no subscriber the outcome, including any Error, is discarded without notice;
            // attach a handler before calling getMountDestListAsync to observe it.
            if ((this.getMountDestListCompleted != null))
            {
                // The posted state is the InvokeAsyncCompletedEventArgs that ClientBase builds,
                // holding either the Results array from OnEndgetMountDestList or the exception
                // thrown by End.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages Results, Error, Cancelled and UserState into the operation-specific
                // arguments type so subscribers receive a typed event; UserState is the object
                // passed to the two-argument getMountDestListAsync, or null for the one-argument
                // form.
                this.getMountDestListCompleted(this, new getMountDestListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getMountDestListAsync(VELDEVAN.PrintService.getMountDestList getMountDestList)
        {
            // Passing null as user state means overlapping calls cannot be told apart by UserState
            // in the completed event.
            this.getMountDestListAsync(getMountDestList, null);
        }

        /// <remarks/>
        public void getMountDestListAsync(VELDEVAN.PrintService.getMountDestList getMountDestList, object userState)
        {
            // The three adapter delegates are created on the first call and kept in fields, so
            // later calls on the same client reuse the same instances instead of allocating new
            // ones.
            if ((this.onBegingetMountDestListDelegate == null))
            {
                this.onBegingetMountDestListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMountDestList);
            }
            if ((this.onEndgetMountDestListDelegate == null))
            {
                this.onEndgetMountDestListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMountDestList);
            }
            if ((this.ongetMountDestListCompletedDelegate == null))
            {
                this.ongetMountDestListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMountDestListCompleted);
            }
            // Hands the work to ClientBase: it invokes the Begin adapter with the one-element
            // array, calls the End adapter when the channel finishes, then posts the completion
            // adapter with results or error. Example: getMountDestListAsync(p, 7) builds { p },
            // OnBegingetMountDestList casts inValues[0] back to p, and getMountDestListCompleted
            // later reports UserState 7.
            base.InvokeAsync(this.onBegingetMountDestListDelegate, new object[] {
                        getMountDestList}, this.onEndgetMountDestListDelegate, this.ongetMountDestListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.mountDestinationResponse1 PrintServicePortType.mountDestination(VELDEVAN.PrintService.mountDestinationRequest request)
        {
            // Blocking send of an already wrapped request through base.Channel, the typed proxy
            // ClientBase creates from its endpoint; the calling thread waits for the reply, and
            // faults or communication errors surface as exceptions here.
            return base.Channel.mountDestination(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.mountDestinationResponse mountDestination(VELDEVAN.PrintService.mountDestination mountDestination1)
        {
            // Public blocking entry point: builds the request wrapper around the payload, sends it
            // through the explicit member and hands back only the inner body.
            VELDEVAN.PrintService.mountDestinationRequest inValue = new VELDEVAN.PrintService.mountDestinationRequest();
            inValue.mountDestination = mountDestination1;
            // The interface cast reaches the explicit member above; the response wrapper is
            // dropped once its mountDestinationResponse member is read.
            return ((PrintServicePortType)(this)).mountDestination(inValue).mountDestinationResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmountDestination(VELDEVAN.PrintService.mountDestinationRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the request on the channel without blocking; the caller's callback must call
            // EndmountDestination with the IAsyncResult returned here.
            return base.Channel.BeginmountDestination(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmountDestination(VELDEVAN.PrintService.mountDestination mountDestination, System.AsyncCallback callback, object asyncState)
        {
            // Same wrapping as the blocking mountDestination, but the wrapped request goes to the
            // asynchronous explicit member.
            VELDEVAN.PrintService.mountDestinationRequest inValue = new VELDEVAN.PrintService.mountDestinationRequest();
            inValue.mountDestination = mountDestination;
            return ((PrintServicePortType)(this)).BeginmountDestination(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.mountDestinationResponse1 PrintServicePortType.EndmountDestination(System.IAsyncResult result)
        {
            // Finishes the channel call started by BeginmountDestination; errors from the exchange
            // are thrown here.
            return base.Channel.EndmountDestination(result);
        }

        /// <summary>
        /// Returns the unwrapped body; the explicit End above shares this parameter list, so the
        /// interface cast is the only way to reach it without recursing into this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.mountDestinationResponse EndmountDestination(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndmountDestination(result).mountDestinationResponse;
        }

        /// <summary>
        /// Called only through InvokeAsync from mountDestinationAsync; it unpacks the single
        /// payload and starts the call with ClientBase's own callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginmountDestination(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.mountDestination mountDestination = ((VELDEVAN.PrintService.mountDestination)(inValues[0]));
            return this.BeginmountDestination(mountDestination, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped response in an array because an EndOperationDelegate returns
        /// object[]; it becomes Results[0] of the completion arguments.
        /// </summary>
        private object[] OnEndmountDestination(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.mountDestinationResponse retVal = this.EndmountDestination(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs in the synchronization context captured by InvokeAsync and raises
        /// mountDestinationCompleted with typed arguments.
        /// </summary>
        private void OnmountDestinationCompleted(object state)
        {
            // When no handler is attached the result or error is dropped.
            if ((this.mountDestinationCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mountDestinationCompleted(this, new mountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mountDestinationAsync(VELDEVAN.PrintService.mountDestination mountDestination)
        {
            // Delegates to the two-argument overload with null as the user state.
            this.mountDestinationAsync(mountDestination, null);
        }

        /// <remarks/>
        public void mountDestinationAsync(VELDEVAN.PrintService.mountDestination mountDestination, object userState)
        {
            // The first call on this client creates the three mount adapters; later calls reuse
            // them from the fields.
            if ((this.onBeginmountDestinationDelegate == null))
            {
                this.onBeginmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmountDestination);
            }
            if ((this.onEndmountDestinationDelegate == null))
            {
                this.onEndmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmountDestination);
            }
            if ((this.onmountDestinationCompletedDelegate == null))
            {
                this.onmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmountDestinationCompleted);
            }
            // Starts the event-based call and returns at once; the outcome arrives only through
            // mountDestinationCompleted.
            base.InvokeAsync(this.onBeginmountDestinationDelegate, new object[] {
                        mountDestination}, this.onEndmountDestinationDelegate, this.onmountDestinationCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.unmountDestinationResponse1 PrintServicePortType.unmountDestination(VELDEVAN.PrintService.unmountDestinationRequest request)
        {
            // Blocking unmount on the channel; it takes and returns the message wrappers, not the
            // bare payload and body.
            return base.Channel.unmountDestination(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.unmountDestinationResponse unmountDestination(VELDEVAN.PrintService.unmountDestination unmountDestination1)
        {
            // Builds the request wrapper; a null unmountDestination1 is stored in it as is, and no
            // check here rejects it.
            VELDEVAN.PrintService.unmountDestinationRequest inValue = new VELDEVAN.PrintService.unmountDestinationRequest();
            inValue.unmountDestination = unmountDestination1;
            // The cast selects the explicit blocking member; only the inner
            // unmountDestinationResponse is returned to the caller.
            return ((PrintServicePortType)(this)).unmountDestination(inValue).unmountDestinationResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginunmountDestination(VELDEVAN.PrintService.unmountDestinationRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the channel call and returns its IAsyncResult unchanged to the caller.
            return base.Channel.BeginunmountDestination(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunmountDestination(VELDEVAN.PrintService.unmountDestination unmountDestination, System.AsyncCallback callback, object asyncState)
        {
            // Public Begin overload taking the bare payload; it wraps it and forwards callback and
            // asyncState unchanged.
            VELDEVAN.PrintService.unmountDestinationRequest inValue = new VELDEVAN.PrintService.unmountDestinationRequest();
            inValue.unmountDestination = unmountDestination;
            return ((PrintServicePortType)(this)).BeginunmountDestination(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.unmountDestinationResponse1 PrintServicePortType.EndunmountDestination(System.IAsyncResult result)
        {
            // Ends the channel call and returns the full response wrapper.
            return base.Channel.EndunmountDestination(result);
        }

        /// <summary>
        /// Unwrapping End; pass it the IAsyncResult from BeginunmountDestination, or the one
        /// InvokeAsync supplies to OnEndunmountDestination.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.unmountDestinationResponse EndunmountDestination(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndunmountDestination(result).unmountDestinationResponse;
        }

        /// <summary>
        /// Begin adapter for unmountDestinationAsync; inValues[0] is the payload that method placed
        /// in the array.
        /// </summary>
        private System.IAsyncResult OnBeginunmountDestination(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.unmountDestination unmountDestination = ((VELDEVAN.PrintService.unmountDestination)(inValues[0]));
            return this.BeginunmountDestination(unmountDestination, callback, asyncState);
        }

        /// <summary>
        /// Calls the public End so the adapter works with the unwrapped body; the one-element array
        /// becomes the completion Results.
        /// </summary>
        private object[] OnEndunmountDestination(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.unmountDestinationResponse retVal = this.EndunmountDestination(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises unmountDestinationCompleted from the posted completion state, but only if a
        /// handler is attached.
        /// </summary>
        private void OnunmountDestinationCompleted(object state)
        {
            if ((this.unmountDestinationCompleted != null))
            {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the SendOrPostCallback
                // argument, which is why this cast holds.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unmountDestinationCompleted(this, new unmountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void unmountDestinationAsync(VELDEVAN.PrintService.unmountDestination unmountDestination)
        {
            // Convenience overload with no user state.
            this.unmountDestinationAsync(unmountDestination, null);
        }

        /// <remarks/>
        public void unmountDestinationAsync(VELDEVAN.PrintService.unmountDestination unmountDestination, object userState)
        {
            // Creates the unmount adapter delegates lazily, once per client instance, and caches
            // them in fields.
            if ((this.onBeginunmountDestinationDelegate == null))
            {
                this.onBeginunmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginunmountDestination);
            }
            if ((this.onEndunmountDestinationDelegate == null))
            {
                this.onEndunmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndunmountDestination);
            }
            if ((this.onunmountDestinationCompletedDelegate == null))
            {
                this.onunmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunmountDestinationCompleted);
            }
            // Queues the unmount through InvokeAsync; if End throws, the exception reaches
            // subscribers as e.Error in the completed event rather than being thrown to this
            // caller.
            base.InvokeAsync(this.onBeginunmountDestinationDelegate, new object[] {
                        unmountDestination}, this.onEndunmountDestinationDelegate, this.onunmountDestinationCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDirResponse1 PrintServicePortType.getDir(VELDEVAN.PrintService.getDirRequest request)
        {
            // Blocking directory request through the channel proxy, using the wrapper types.
            return base.Channel.getDir(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.getDirResponse getDir(VELDEVAN.PrintService.getDir getDir1)
        {
            // Wraps getDir1 in the request message that the channel operation takes.
            VELDEVAN.PrintService.getDirRequest inValue = new VELDEVAN.PrintService.getDirRequest();
            inValue.getDir = getDir1;
            // Reads getDirResponse from the reply wrapper; the wrapper itself is not returned.
            return ((PrintServicePortType)(this)).getDir(inValue).getDirResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDir(VELDEVAN.PrintService.getDirRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the directory request asynchronously on the channel.
            return base.Channel.BegingetDir(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDir(VELDEVAN.PrintService.getDir getDir, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the payload and forwards to the explicit Begin member through the interface
            // cast.
            VELDEVAN.PrintService.getDirRequest inValue = new VELDEVAN.PrintService.getDirRequest();
            inValue.getDir = getDir;
            return ((PrintServicePortType)(this)).BegingetDir(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDirResponse1 PrintServicePortType.EndgetDir(System.IAsyncResult result)
        {
            // Completes the directory request and returns the reply wrapper.
            return base.Channel.EndgetDir(result);
        }

        /// <summary>
        /// Unwrapping End for getDir, which reaches the explicit member through the cast below
        /// instead of calling itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDirResponse EndgetDir(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetDir(result).getDirResponse;
        }

        /// <summary>
        /// Begin adapter that InvokeAsync calls for getDirAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDir(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getDir getDir = ((VELDEVAN.PrintService.getDir)(inValues[0]));
            return this.BegingetDir(getDir, callback, asyncState);
        }

        /// <summary>
        /// End adapter that packs the getDirResponse body as the only entry of the completion
        /// Results.
        /// </summary>
        private object[] OnEndgetDir(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getDirResponse retVal = this.EndgetDir(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Forwards the completion state to getDirCompleted subscribers as
        /// getDirCompletedEventArgs.
        /// </summary>
        private void OngetDirCompleted(object state)
        {
            if ((this.getDirCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDirCompleted(this, new getDirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getDirAsync(VELDEVAN.PrintService.getDir getDir)
        {
            // Calls the full overload with null user state.
            this.getDirAsync(getDir, null);
        }

        /// <remarks/>
        public void getDirAsync(VELDEVAN.PrintService.getDir getDir, object userState)
        {
            // Creates and caches the getDir adapter delegates on first use.
            if ((this.onBegingetDirDelegate == null))
            {
                this.onBegingetDirDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDir);
            }
            if ((this.onEndgetDirDelegate == null))
            {
                this.onEndgetDirDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDir);
            }
            if ((this.ongetDirCompletedDelegate == null))
            {
                this.ongetDirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDirCompleted);
            }
            // Example: getDirAsync(d, s) builds { d }, OnBegingetDir reads d back from index 0,
            // OnEndgetDir returns { response }, and getDirCompletedEventArgs is built from that
            // array with UserState s.
            base.InvokeAsync(this.onBegingetDirDelegate, new object[] {
                        getDir}, this.onEndgetDirDelegate, this.ongetDirCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFontListResponse1 PrintServicePortType.getFontList(VELDEVAN.PrintService.getFontListRequest request)
        {
            // Blocking font-list request through the channel, in wrapper form.
            return base.Channel.getFontList(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.getFontListResponse getFontList(VELDEVAN.PrintService.getFontList getFontList1)
        {
            // Builds the request wrapper around the font-list payload.
            VELDEVAN.PrintService.getFontListRequest inValue = new VELDEVAN.PrintService.getFontListRequest();
            inValue.getFontList = getFontList1;
            // The cast to the contract selects the explicit member; getFontListResponse is the
            // body handed back.
            return ((PrintServicePortType)(this)).getFontList(inValue).getFontListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFontList(VELDEVAN.PrintService.getFontListRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Forwards to the channel's asynchronous Begin for the font list.
            return base.Channel.BegingetFontList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontList(VELDEVAN.PrintService.getFontList getFontList, System.AsyncCallback callback, object asyncState)
        {
            // Wraps getFontList and starts the asynchronous call through the explicit member.
            VELDEVAN.PrintService.getFontListRequest inValue = new VELDEVAN.PrintService.getFontListRequest();
            inValue.getFontList = getFontList;
            return ((PrintServicePortType)(this)).BegingetFontList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFontListResponse1 PrintServicePortType.EndgetFontList(System.IAsyncResult result)
        {
            // Finishes the font-list call; it needs the IAsyncResult from BegingetFontList.
            return base.Channel.EndgetFontList(result);
        }

        /// <summary>
        /// Returns only the inner getFontListResponse of the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFontListResponse EndgetFontList(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetFontList(result).getFontListResponse;
        }

        /// <summary>
        /// Begin adapter for getFontListAsync; it unpacks the payload from index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetFontList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getFontList getFontList = ((VELDEVAN.PrintService.getFontList)(inValues[0]));
            return this.BegingetFontList(getFontList, callback, asyncState);
        }

        /// <summary>
        /// Packs the unwrapped reply into the array that becomes InvokeAsync's completion Results.
        /// </summary>
        private object[] OnEndgetFontList(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getFontListResponse retVal = this.EndgetFontList(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises getFontListCompleted in the captured synchronization context when a subscriber
        /// exists.
        /// </summary>
        private void OngetFontListCompleted(object state)
        {
            if ((this.getFontListCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFontListCompleted(this, new getFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getFontListAsync(VELDEVAN.PrintService.getFontList getFontList)
        {
            // One-argument form; the user state is null.
            this.getFontListAsync(getFontList, null);
        }

        /// <remarks/>
        public void getFontListAsync(VELDEVAN.PrintService.getFontList getFontList, object userState)
        {
            // Creates the getFontList adapters lazily; the fields keep them for reuse on later
            // calls.
            if ((this.onBegingetFontListDelegate == null))
            {
                this.onBegingetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFontList);
            }
            if ((this.onEndgetFontListDelegate == null))
            {
                this.onEndgetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFontList);
            }
            if ((this.ongetFontListCompletedDelegate == null))
            {
                this.ongetFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontListCompleted);
            }
            // Starts the font-list request without blocking; the result is delivered only through
            // getFontListCompleted.
            base.InvokeAsync(this.onBegingetFontListDelegate, new object[] {
                        getFontList}, this.onEndgetFontListDelegate, this.ongetFontListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printFontListResponse1 PrintServicePortType.printFontList(VELDEVAN.PrintService.printFontListRequest request)
        {
            // Blocking printFontList request sent through the channel proxy.
            return base.Channel.printFontList(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.printFontListResponse printFontList(VELDEVAN.PrintService.printFontList printFontList1)
        {
            // Wraps printFontList1 in its request message.
            VELDEVAN.PrintService.printFontListRequest inValue = new VELDEVAN.PrintService.printFontListRequest();
            inValue.printFontList = printFontList1;
            // Returns the printFontListResponse body taken from the reply wrapper that the
            // explicit member returns.
            return ((PrintServicePortType)(this)).printFontList(inValue).printFontListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintFontList(VELDEVAN.PrintService.printFontListRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins printFontList on the channel, passing callback and state straight through.
            return base.Channel.BeginprintFontList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintFontList(VELDEVAN.PrintService.printFontList printFontList, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the payload and calls the explicit Begin member through the interface cast.
            VELDEVAN.PrintService.printFontListRequest inValue = new VELDEVAN.PrintService.printFontListRequest();
            inValue.printFontList = printFontList;
            return ((PrintServicePortType)(this)).BeginprintFontList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printFontListResponse1 PrintServicePortType.EndprintFontList(System.IAsyncResult result)
        {
            // Completes printFontList on the channel; errors raised during the exchange appear
            // here.
            return base.Channel.EndprintFontList(result);
        }

        /// <summary>
        /// Unwrapping End; the cast below is needed to reach the explicit End with the same
        /// parameter list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printFontListResponse EndprintFontList(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndprintFontList(result).printFontListResponse;
        }

        /// <summary>
        /// Begin adapter for printFontListAsync, reading the payload from the one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginprintFontList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.printFontList printFontList = ((VELDEVAN.PrintService.printFontList)(inValues[0]));
            return this.BeginprintFontList(printFontList, callback, asyncState);
        }

        /// <summary>
        /// End adapter returning the body in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndprintFontList(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.printFontListResponse retVal = this.EndprintFontList(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises printFontListCompleted if subscribed; otherwise the outcome is discarded.
        /// </summary>
        private void OnprintFontListCompleted(object state)
        {
            if ((this.printFontListCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printFontListCompleted(this, new printFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void printFontListAsync(VELDEVAN.PrintService.printFontList printFontList)
        {
            // Delegates with null user state.
            this.printFontListAsync(printFontList, null);
        }

        /// <remarks/>
        public void printFontListAsync(VELDEVAN.PrintService.printFontList printFontList, object userState)
        {
            // Lazy, cached creation of the printFontList adapter delegates.
            if ((this.onBeginprintFontListDelegate == null))
            {
                this.onBeginprintFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintFontList);
            }
            if ((this.onEndprintFontListDelegate == null))
            {
                this.onEndprintFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintFontList);
            }
            if ((this.onprintFontListCompletedDelegate == null))
            {
                this.onprintFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintFontListCompleted);
            }
            // Queues printFontList through InvokeAsync; completion is posted to the
            // synchronization context current at this call.
            base.InvokeAsync(this.onBeginprintFontListDelegate, new object[] {
                        printFontList}, this.onEndprintFontListDelegate, this.onprintFontListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSelectedCategoryResponse1 PrintServicePortType.getSelectedCategory(VELDEVAN.PrintService.getSelectedCategoryRequest request)
        {
            // Blocking getSelectedCategory request through the channel.
            return base.Channel.getSelectedCategory(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.getSelectedCategoryResponse getSelectedCategory(VELDEVAN.PrintService.getSelectedCategory getSelectedCategory1)
        {
            // Wraps getSelectedCategory1 in the request message.
            VELDEVAN.PrintService.getSelectedCategoryRequest inValue = new VELDEVAN.PrintService.getSelectedCategoryRequest();
            inValue.getSelectedCategory = getSelectedCategory1;
            // The interface cast reaches the explicit member; only getSelectedCategoryResponse is
            // returned.
            return ((PrintServicePortType)(this)).getSelectedCategory(inValue).getSelectedCategoryResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSelectedCategory(VELDEVAN.PrintService.getSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts getSelectedCategory asynchronously on the channel.
            return base.Channel.BegingetSelectedCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectedCategory(VELDEVAN.PrintService.getSelectedCategory getSelectedCategory, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the payload before forwarding to the explicit Begin member.
            VELDEVAN.PrintService.getSelectedCategoryRequest inValue = new VELDEVAN.PrintService.getSelectedCategoryRequest();
            inValue.getSelectedCategory = getSelectedCategory;
            return ((PrintServicePortType)(this)).BegingetSelectedCategory(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSelectedCategoryResponse1 PrintServicePortType.EndgetSelectedCategory(System.IAsyncResult result)
        {
            // Completes getSelectedCategory and returns the reply wrapper.
            return base.Channel.EndgetSelectedCategory(result);
        }

        /// <summary>
        /// Unwrapping End; pair it with the IAsyncResult from BegingetSelectedCategory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSelectedCategoryResponse EndgetSelectedCategory(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetSelectedCategory(result).getSelectedCategoryResponse;
        }

        /// <summary>
        /// Begin adapter used by getSelectedCategoryAsync through InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getSelectedCategory getSelectedCategory = ((VELDEVAN.PrintService.getSelectedCategory)(inValues[0]));
            return this.BegingetSelectedCategory(getSelectedCategory, callback, asyncState);
        }

        /// <summary>
        /// Places the unwrapped response at index 0 of the completion Results.
        /// </summary>
        private object[] OnEndgetSelectedCategory(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getSelectedCategoryResponse retVal = this.EndgetSelectedCategory(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises getSelectedCategoryCompleted with the posted results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OngetSelectedCategoryCompleted(object state)
        {
            if ((this.getSelectedCategoryCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSelectedCategoryCompleted(this, new getSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getSelectedCategoryAsync(VELDEVAN.PrintService.getSelectedCategory getSelectedCategory)
        {
            // One-argument form with null user state.
            this.getSelectedCategoryAsync(getSelectedCategory, null);
        }

        /// <remarks/>
        public void getSelectedCategoryAsync(VELDEVAN.PrintService.getSelectedCategory getSelectedCategory, object userState)
        {
            // The getSelectedCategory adapters are created once and kept in fields.
            if ((this.onBegingetSelectedCategoryDelegate == null))
            {
                this.onBegingetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSelectedCategory);
            }
            if ((this.onEndgetSelectedCategoryDelegate == null))
            {
                this.onEndgetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSelectedCategory);
            }
            if ((this.ongetSelectedCategoryCompletedDelegate == null))
            {
                this.ongetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectedCategoryCompleted);
            }
            // Starts the event-based getSelectedCategory call; this method returns before the
            // reply arrives.
            base.InvokeAsync(this.onBegingetSelectedCategoryDelegate, new object[] {
                        getSelectedCategory}, this.onEndgetSelectedCategoryDelegate, this.ongetSelectedCategoryCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setSelectedCategoryResponse1 PrintServicePortType.setSelectedCategory(VELDEVAN.PrintService.setSelectedCategoryRequest request)
        {
            // Blocking setSelectedCategory request through the channel.
            return base.Channel.setSelectedCategory(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.setSelectedCategoryResponse setSelectedCategory(VELDEVAN.PrintService.setSelectedCategory setSelectedCategory1)
        {
            // Wraps setSelectedCategory1 in its request message.
            VELDEVAN.PrintService.setSelectedCategoryRequest inValue = new VELDEVAN.PrintService.setSelectedCategoryRequest();
            inValue.setSelectedCategory = setSelectedCategory1;
            // Returns only setSelectedCategoryResponse from the reply wrapper of the explicit
            // member.
            return ((PrintServicePortType)(this)).setSelectedCategory(inValue).setSelectedCategoryResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSelectedCategory(VELDEVAN.PrintService.setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins setSelectedCategory on the channel.
            return base.Channel.BeginsetSelectedCategory(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSelectedCategory(VELDEVAN.PrintService.setSelectedCategory setSelectedCategory, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the payload and starts the asynchronous call through the interface cast.
            VELDEVAN.PrintService.setSelectedCategoryRequest inValue = new VELDEVAN.PrintService.setSelectedCategoryRequest();
            inValue.setSelectedCategory = setSelectedCategory;
            return ((PrintServicePortType)(this)).BeginsetSelectedCategory(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setSelectedCategoryResponse1 PrintServicePortType.EndsetSelectedCategory(System.IAsyncResult result)
        {
            // Completes setSelectedCategory; exceptions from the exchange are thrown here.
            return base.Channel.EndsetSelectedCategory(result);
        }

        /// <summary>
        /// Unwrapping End reaching the explicit member by the interface cast, which avoids calling
        /// itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setSelectedCategoryResponse EndsetSelectedCategory(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndsetSelectedCategory(result).setSelectedCategoryResponse;
        }

        /// <summary>
        /// Begin adapter for setSelectedCategoryAsync; it takes the payload from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginsetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.setSelectedCategory setSelectedCategory = ((VELDEVAN.PrintService.setSelectedCategory)(inValues[0]));
            return this.BeginsetSelectedCategory(setSelectedCategory, callback, asyncState);
        }

        /// <summary>
        /// End adapter wrapping the response for the completion Results.
        /// </summary>
        private object[] OnEndsetSelectedCategory(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.setSelectedCategoryResponse retVal = this.EndsetSelectedCategory(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises setSelectedCategoryCompleted if a handler is attached.
        /// </summary>
        private void OnsetSelectedCategoryCompleted(object state)
        {
            if ((this.setSelectedCategoryCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSelectedCategoryCompleted(this, new setSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setSelectedCategoryAsync(VELDEVAN.PrintService.setSelectedCategory setSelectedCategory)
        {
            // Delegates with null user state.
            this.setSelectedCategoryAsync(setSelectedCategory, null);
        }

        /// <remarks/>
        public void setSelectedCategoryAsync(VELDEVAN.PrintService.setSelectedCategory setSelectedCategory, object userState)
        {
            // Lazily creates and caches the setSelectedCategory adapter delegates.
            if ((this.onBeginsetSelectedCategoryDelegate == null))
            {
                this.onBeginsetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSelectedCategory);
            }
            if ((this.onEndsetSelectedCategoryDelegate == null))
            {
                this.onEndsetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSelectedCategory);
            }
            if ((this.onsetSelectedCategoryCompletedDelegate == null))
            {
                this.onsetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSelectedCategoryCompleted);
            }
            // Queues setSelectedCategory through InvokeAsync; the outcome, including any error,
            // arrives through setSelectedCategoryCompleted.
            base.InvokeAsync(this.onBeginsetSelectedCategoryDelegate, new object[] {
                        setSelectedCategory}, this.onEndsetSelectedCategoryDelegate, this.onsetSelectedCategoryCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFeatureSelectionResponse1 PrintServicePortType.getFeatureSelection(VELDEVAN.PrintService.getFeatureSelectionRequest request)
        {
            // Blocking getFeatureSelection request through the channel proxy.
            return base.Channel.getFeatureSelection(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.getFeatureSelectionResponse getFeatureSelection(VELDEVAN.PrintService.getFeatureSelection getFeatureSelection1)
        {
            // Wraps getFeatureSelection1 in its request message.
            VELDEVAN.PrintService.getFeatureSelectionRequest inValue = new VELDEVAN.PrintService.getFeatureSelectionRequest();
            inValue.getFeatureSelection = getFeatureSelection1;
            // The interface cast selects the explicit member; the inner
            // getFeatureSelectionResponse is returned.
            return ((PrintServicePortType)(this)).getFeatureSelection(inValue).getFeatureSelectionResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFeatureSelection(VELDEVAN.PrintService.getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins getFeatureSelection on the channel with the caller's callback and state.
            return base.Channel.BegingetFeatureSelection(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeatureSelection(VELDEVAN.PrintService.getFeatureSelection getFeatureSelection, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the payload and forwards it to the explicit Begin member.
            VELDEVAN.PrintService.getFeatureSelectionRequest inValue = new VELDEVAN.PrintService.getFeatureSelectionRequest();
            inValue.getFeatureSelection = getFeatureSelection;
            return ((PrintServicePortType)(this)).BegingetFeatureSelection(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFeatureSelectionResponse1 PrintServicePortType.EndgetFeatureSelection(System.IAsyncResult result)
        {
            // Completes getFeatureSelection and returns the reply wrapper.
            return base.Channel.EndgetFeatureSelection(result);
        }

        /// <summary>
        /// Unwrapping End; the cast below reaches the explicit End that shares this parameter list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFeatureSelectionResponse EndgetFeatureSelection(System.IAsyncResult result)
        {
            return ((PrintServicePortType)(this)).EndgetFeatureSelection(result).getFeatureSelectionResponse;
        }

        /// <summary>
        /// Begin adapter that unpacks the payload from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetFeatureSelection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getFeatureSelection getFeatureSelection = ((VELDEVAN.PrintService.getFeatureSelection)(inValues[0]));
            return this.BegingetFeatureSelection(getFeatureSelection, callback, asyncState);
        }

        /// <summary>
        /// End adapter that returns the unwrapped getFeatureSelectionResponse as a one-element
        /// array for the completion results.
        /// </summary>
        private object[] OnEndgetFeatureSelection(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getFeatureSelectionResponse retVal = this.EndgetFeatureSelection(result);
            return new object[] {
                        retVal};
        }
    }
}
