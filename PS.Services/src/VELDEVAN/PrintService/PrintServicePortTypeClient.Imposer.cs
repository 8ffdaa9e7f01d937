/*
 * Exposes several imposition operations of the print service client in three calling styles that
 * all end in the same channel call: a blocking method, a Begin/End pair, and an event-based Async
 * method with a Completed event. Each operation wraps the caller's body object in its Request
 * message and sends it through an explicit interface member to this.Channel. The Response1 reply
 * is unwrapped to its inner response before the caller sees it. The event-based path hands cached
 * Begin, End and completion delegates to ClientBase.InvokeAsync, and those delegate fields are
 * shared by every call on the client instance and created on first use.
 */
namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType
    {
        /// <summary>
        /// Starts the sheet-layout call without blocking. The three delegates are built on the
        /// first call and reused afterwards. InvokeAsync receives the body as element 0 of the
        /// argument array, which OnBegingetImpositionSheetLayout reads back. userState is carried
        /// through untouched and returned to the completion handler, so overlapping calls can be
        /// told apart.
        /// </summary>
        public void getImpositionSheetLayoutAsync(VELDEVAN.PrintService.getImpositionSheetLayout getImpositionSheetLayout, object userState)
        {
            // Each null check creates its delegate only once per client instance, so repeated
            // Async calls pass the same delegate objects to InvokeAsync.
            if ((this.onBegingetImpositionSheetLayoutDelegate == null))
            {
                this.onBegingetImpositionSheetLayoutDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionSheetLayout);
            }
            if ((this.onEndgetImpositionSheetLayoutDelegate == null))
            {
                this.onEndgetImpositionSheetLayoutDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionSheetLayout);
            }
            if ((this.ongetImpositionSheetLayoutCompletedDelegate == null))
            {
                this.ongetImpositionSheetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSheetLayoutCompleted);
            }
            // InvokeAsync returns at once. The Begin delegate runs first, and the End delegate
            // runs when the channel finishes. The completion callback then receives the results,
            // any error, the cancelled flag and userState.
            base.InvokeAsync(this.onBegingetImpositionSheetLayoutDelegate, new object[] {
                        getImpositionSheetLayout}, this.onEndgetImpositionSheetLayoutDelegate, this.ongetImpositionSheetLayoutCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member that sends the full request message straight to the channel.
        /// EditorBrowsable Advanced keeps it out of default IntelliSense listings, so code normally
        /// uses the public overload below, which takes only the body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exitImposerResponse1 VELDEVAN.PrintService.PrintServicePortType.exitImposer(VELDEVAN.PrintService.exitImposerRequest request)
        {
            // Channel is the proxy ClientBase creates for the contract. This call blocks until the
            // reply arrives, and any exception it throws reaches the caller unchanged because
            // nothing here catches it.
            return this.Channel.exitImposer(request);
        }

        /// <summary>
        /// Blocking exit call for callers that hold only the body. The body goes into a new
        /// exitImposerRequest and is sent through the explicit member. Only the inner
        /// exitImposerResponse is returned, so callers never handle the wrapper message types.
        /// </summary>
        public VELDEVAN.PrintService.exitImposerResponse exitImposer(VELDEVAN.PrintService.exitImposer exitImposer1)
        {
            VELDEVAN.PrintService.exitImposerRequest inValue = new VELDEVAN.PrintService.exitImposerRequest();
            inValue.exitImposer = exitImposer1;
            // The cast to the contract interface is what reaches the explicit member above. C#
            // exposes explicitly implemented members only through an interface-typed reference,
            // and no public overload accepts exitImposerRequest.
            VELDEVAN.PrintService.exitImposerResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).exitImposer(inValue);
            // Only the inner body of the exitImposerResponse1 reply is handed back; the wrapper
            // object is dropped here.
            return retVal.exitImposerResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous exit call. callback and asyncState are passed through
        /// unchanged, so the returned IAsyncResult must later go to EndexitImposer on this same
        /// client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexitImposer(VELDEVAN.PrintService.exitImposerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginexitImposer(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half of the public Begin/End pair. It wraps the body exactly as the blocking
        /// method does, so both styles send the same request shape to the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexitImposer(VELDEVAN.PrintService.exitImposer exitImposer, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.exitImposerRequest inValue = new VELDEVAN.PrintService.exitImposerRequest();
            inValue.exitImposer = exitImposer;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexitImposer(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginexitImposer and returns the wrapper reply. An exception
        /// from the service call can surface here rather than at Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exitImposerResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexitImposer(System.IAsyncResult result)
        {
            return this.Channel.EndexitImposer(result);
        }

        /// <summary>
        /// Unwraps the reply so the End half returns the same type as the blocking method.
        /// OnEndexitImposer relies on this to put a plain exitImposerResponse into the results
        /// array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exitImposerResponse EndexitImposer(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.exitImposerResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexitImposer(result);
            return retVal.exitImposerResponse;
        }

        /// <summary>
        /// Adapter with the shape of ClientBase's BeginOperationDelegate. InvokeAsync passes in the
        /// array built by exitImposerAsync, whose only element is the body, and element 0 is cast
        /// back to its type. For exitImposerAsync(x, s) the array is [x], so BeginexitImposer
        /// receives x along with the callback and state that ClientBase supplies.
        /// </summary>
        private System.IAsyncResult OnBeginexitImposer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.exitImposer inValue = ((VELDEVAN.PrintService.exitImposer)(inValues[0]));
            return this.BeginexitImposer(inValue, callback, asyncState);
        }

        /// <summary>
        /// Adapter with the shape of EndOperationDelegate. The single reply becomes a one-element
        /// array, which ClientBase stores as Results in the completion arguments. If EndexitImposer
        /// throws, ClientBase reports that exception as Error instead.
        /// </summary>
        private object[] OnEndexitImposer(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.exitImposerResponse retVal = this.EndexitImposer(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when ClientBase delivers the completion; state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built. Its results, error, cancelled flag and userState are copied into
        /// exitImposerCompletedEventArgs. With no subscriber nothing is raised and the outcome is
        /// dropped, so handlers must be attached before exitImposerAsync is called.
        /// </summary>
        private void OnexitImposerCompleted(object state)
        {
            if ((this.exitImposerCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exitImposerCompleted(this, new exitImposerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the exit call with a null userState, so the completion it produces reports
        /// UserState as null.
        /// </summary>
        public void exitImposerAsync(VELDEVAN.PrintService.exitImposer exitImposer)
        {
            this.exitImposerAsync(exitImposer, null);
        }

        /// <summary>
        /// Event-based entry point for exitImposer. It caches the three adapter delegates and hands
        /// them to InvokeAsync together with the body and userState. The outcome arrives only
        /// through exitImposerCompleted, never as a return value.
        /// </summary>
        public void exitImposerAsync(VELDEVAN.PrintService.exitImposer exitImposer, object userState)
        {
            if ((this.onBeginexitImposerDelegate == null))
            {
                this.onBeginexitImposerDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginexitImposer);
            }
            if ((this.onEndexitImposerDelegate == null))
            {
                this.onEndexitImposerDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndexitImposer);
            }
            if ((this.onexitImposerCompletedDelegate == null))
            {
                this.onexitImposerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitImposerCompleted);
            }
            // The body goes in as the only element of the argument array, which matches the
            // inValues[0] read in OnBeginexitImposer. Passing more values would also need that
            // adapter changed.
            base.InvokeAsync(this.onBeginexitImposerDelegate, new object[] {
                        exitImposer}, this.onEndexitImposerDelegate, this.onexitImposerCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the isReadyGetLayout request message straight to the channel and returns the
        /// wrapper reply. It is hidden from default IntelliSense because the body-taking overload
        /// is the usual entry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.isReadyGetLayoutResponse1 VELDEVAN.PrintService.PrintServicePortType.isReadyGetLayout(VELDEVAN.PrintService.isReadyGetLayoutRequest request)
        {
            return this.Channel.isReadyGetLayout(request);
        }

        /// <summary>
        /// Blocking readiness query. The body is wrapped in an isReadyGetLayoutRequest and sent
        /// through the interface-typed cast of this. The inner isReadyGetLayoutResponse is then
        /// taken out of the isReadyGetLayoutResponse1 reply.
        /// </summary>
        public VELDEVAN.PrintService.isReadyGetLayoutResponse isReadyGetLayout(VELDEVAN.PrintService.isReadyGetLayout isReadyGetLayout1)
        {
            VELDEVAN.PrintService.isReadyGetLayoutRequest inValue = new VELDEVAN.PrintService.isReadyGetLayoutRequest();
            inValue.isReadyGetLayout = isReadyGetLayout1;
            VELDEVAN.PrintService.isReadyGetLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).isReadyGetLayout(inValue);
            return retVal.isReadyGetLayoutResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginisReadyGetLayout(VELDEVAN.PrintService.isReadyGetLayoutRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginisReadyGetLayout(request, callback, asyncState);
        }

        /// <summary>
        /// Starts the readiness query without blocking. The returned IAsyncResult comes from the
        /// channel and must be given to EndisReadyGetLayout on this client to obtain the reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisReadyGetLayout(VELDEVAN.PrintService.isReadyGetLayout isReadyGetLayout, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.isReadyGetLayoutRequest inValue = new VELDEVAN.PrintService.isReadyGetLayoutRequest();
            inValue.isReadyGetLayout = isReadyGetLayout;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginisReadyGetLayout(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.isReadyGetLayoutResponse1 VELDEVAN.PrintService.PrintServicePortType.EndisReadyGetLayout(System.IAsyncResult result)
        {
            return this.Channel.EndisReadyGetLayout(result);
        }

        /// <summary>
        /// Finishes the readiness query and returns the unwrapped body, the same type the blocking
        /// call returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.isReadyGetLayoutResponse EndisReadyGetLayout(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.isReadyGetLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndisReadyGetLayout(result);
            return retVal.isReadyGetLayoutResponse;
        }

        /// <summary>
        /// Reads the body back from element 0 of the array that isReadyGetLayoutAsync packed, then
        /// starts the call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginisReadyGetLayout(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.isReadyGetLayout inValue = ((VELDEVAN.PrintService.isReadyGetLayout)(inValues[0]));
            return this.BeginisReadyGetLayout(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the unwrapped reply as the single result that isReadyGetLayoutCompleted
        /// subscribers later receive through their event arguments.
        /// </summary>
        private object[] OnEndisReadyGetLayout(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.isReadyGetLayoutResponse retVal = this.EndisReadyGetLayout(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts ClientBase's completion arguments into isReadyGetLayoutCompletedEventArgs while
        /// keeping Error and Cancelled. A failed query therefore still raises the event, with Error
        /// set.
        /// </summary>
        private void OnisReadyGetLayoutCompleted(object state)
        {
            if ((this.isReadyGetLayoutCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.isReadyGetLayoutCompleted(this, new isReadyGetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the readiness query with no userState.
        /// </summary>
        public void isReadyGetLayoutAsync(VELDEVAN.PrintService.isReadyGetLayout isReadyGetLayout)
        {
            this.isReadyGetLayoutAsync(isReadyGetLayout, null);
        }

        /// <summary>
        /// Non-blocking readiness query. The delegates are created on the first call and kept in
        /// fields that later calls reuse. The outcome arrives only through
        /// isReadyGetLayoutCompleted.
        /// </summary>
        public void isReadyGetLayoutAsync(VELDEVAN.PrintService.isReadyGetLayout isReadyGetLayout, object userState)
        {
            if ((this.onBeginisReadyGetLayoutDelegate == null))
            {
                this.onBeginisReadyGetLayoutDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginisReadyGetLayout);
            }
            if ((this.onEndisReadyGetLayoutDelegate == null))
            {
                this.onEndisReadyGetLayoutDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndisReadyGetLayout);
            }
            if ((this.onisReadyGetLayoutCompletedDelegate == null))
            {
                this.onisReadyGetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisReadyGetLayoutCompleted);
            }
            base.InvokeAsync(this.onBeginisReadyGetLayoutDelegate, new object[] {
                        isReadyGetLayout}, this.onEndisReadyGetLayoutDelegate, this.onisReadyGetLayoutCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level call for the template job id; it takes and returns the wrapper messages
        /// rather than the bare body types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionTemplateJobIdResponse1 VELDEVAN.PrintService.PrintServicePortType.getImpositionTemplateJobId(VELDEVAN.PrintService.getImpositionTemplateJobIdRequest request)
        {
            return this.Channel.getImpositionTemplateJobId(request);
        }

        /// <summary>
        /// Blocking call that returns the template job id reply body. The request and response
        /// wrapper types are handled only between this method and its explicit counterpart.
        /// </summary>
        public VELDEVAN.PrintService.getImpositionTemplateJobIdResponse getImpositionTemplateJobId(VELDEVAN.PrintService.getImpositionTemplateJobId getImpositionTemplateJobId1)
        {
            VELDEVAN.PrintService.getImpositionTemplateJobIdRequest inValue = new VELDEVAN.PrintService.getImpositionTemplateJobIdRequest();
            inValue.getImpositionTemplateJobId = getImpositionTemplateJobId1;
            VELDEVAN.PrintService.getImpositionTemplateJobIdResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImpositionTemplateJobId(inValue);
            return retVal.getImpositionTemplateJobIdResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetImpositionTemplateJobId(VELDEVAN.PrintService.getImpositionTemplateJobIdRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BegingetImpositionTemplateJobId(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body in getImpositionTemplateJobIdRequest and starts the channel call.
        /// callback and asyncState reach the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionTemplateJobId(VELDEVAN.PrintService.getImpositionTemplateJobId getImpositionTemplateJobId, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getImpositionTemplateJobIdRequest inValue = new VELDEVAN.PrintService.getImpositionTemplateJobIdRequest();
            inValue.getImpositionTemplateJobId = getImpositionTemplateJobId;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImpositionTemplateJobId(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionTemplateJobIdResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetImpositionTemplateJobId(System.IAsyncResult result)
        {
            return this.Channel.EndgetImpositionTemplateJobId(result);
        }

        /// <summary>
        /// Returns the inner getImpositionTemplateJobIdResponse from the finished call. The result
        /// must come from BegingetImpositionTemplateJobId on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getImpositionTemplateJobIdResponse EndgetImpositionTemplateJobId(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getImpositionTemplateJobIdResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImpositionTemplateJobId(result);
            return retVal.getImpositionTemplateJobIdResponse;
        }

        /// <summary>
        /// If inValues[0] is not a getImpositionTemplateJobId, the cast throws
        /// InvalidCastException. getImpositionTemplateJobIdAsync always packs that type as the only
        /// element.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionTemplateJobId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getImpositionTemplateJobId inValue = ((VELDEVAN.PrintService.getImpositionTemplateJobId)(inValues[0]));
            return this.BegingetImpositionTemplateJobId(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply in a one-element array; ClientBase reports that array as Results.
        /// </summary>
        private object[] OnEndgetImpositionTemplateJobId(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getImpositionTemplateJobIdResponse retVal = this.EndgetImpositionTemplateJobId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getImpositionTemplateJobIdCompleted with the copied results, error, cancel flag
        /// and userState. It does nothing when no handler is attached.
        /// </summary>
        private void OngetImpositionTemplateJobIdCompleted(object state)
        {
            if ((this.getImpositionTemplateJobIdCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionTemplateJobIdCompleted(this, new getImpositionTemplateJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the template job id call with a null userState.
        /// </summary>
        public void getImpositionTemplateJobIdAsync(VELDEVAN.PrintService.getImpositionTemplateJobId getImpositionTemplateJobId)
        {
            this.getImpositionTemplateJobIdAsync(getImpositionTemplateJobId, null);
        }

        /// <summary>
        /// Caches the adapter delegates on first use and starts the template job id call through
        /// InvokeAsync. The body becomes element 0 of the argument array.
        /// </summary>
        public void getImpositionTemplateJobIdAsync(VELDEVAN.PrintService.getImpositionTemplateJobId getImpositionTemplateJobId, object userState)
        {
            if ((this.onBegingetImpositionTemplateJobIdDelegate == null))
            {
                this.onBegingetImpositionTemplateJobIdDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionTemplateJobId);
            }
            if ((this.onEndgetImpositionTemplateJobIdDelegate == null))
            {
                this.onEndgetImpositionTemplateJobIdDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionTemplateJobId);
            }
            if ((this.ongetImpositionTemplateJobIdCompletedDelegate == null))
            {
                this.ongetImpositionTemplateJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionTemplateJobIdCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionTemplateJobIdDelegate, new object[] {
                        getImpositionTemplateJobId}, this.onEndgetImpositionTemplateJobIdDelegate, this.ongetImpositionTemplateJobIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member that sends the special-pages query message to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.getImpositionSpecialPages(VELDEVAN.PrintService.getImpositionSpecialPagesRequest request)
        {
            return this.Channel.getImpositionSpecialPages(request);
        }

        /// <summary>
        /// Blocking special-pages query. The body travels inside getImpositionSpecialPagesRequest,
        /// and the caller receives getImpositionSpecialPagesResponse taken from the Response1
        /// wrapper.
        /// </summary>
        public VELDEVAN.PrintService.getImpositionSpecialPagesResponse getImpositionSpecialPages(VELDEVAN.PrintService.getImpositionSpecialPages getImpositionSpecialPages1)
        {
            VELDEVAN.PrintService.getImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.getImpositionSpecialPagesRequest();
            inValue.getImpositionSpecialPages = getImpositionSpecialPages1;
            VELDEVAN.PrintService.getImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImpositionSpecialPages(inValue);
            return retVal.getImpositionSpecialPagesResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetImpositionSpecialPages(VELDEVAN.PrintService.getImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BegingetImpositionSpecialPages(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half for the special-pages query. It builds the same request wrapper as the
        /// blocking call, so the service sees no difference between the two styles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPages(VELDEVAN.PrintService.getImpositionSpecialPages getImpositionSpecialPages, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.getImpositionSpecialPagesRequest();
            inValue.getImpositionSpecialPages = getImpositionSpecialPages;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImpositionSpecialPages(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetImpositionSpecialPages(System.IAsyncResult result)
        {
            return this.Channel.EndgetImpositionSpecialPages(result);
        }

        /// <summary>
        /// End half for the special-pages query. It unwraps the reply, and any failure of the call
        /// can be thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getImpositionSpecialPagesResponse EndgetImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImpositionSpecialPages(result);
            return retVal.getImpositionSpecialPagesResponse;
        }

        /// <summary>
        /// Casts the first argument back to getImpositionSpecialPages, as packed by
        /// getImpositionSpecialPagesAsync, and starts the Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getImpositionSpecialPages inValue = ((VELDEVAN.PrintService.getImpositionSpecialPages)(inValues[0]));
            return this.BegingetImpositionSpecialPages(inValue, callback, asyncState);
        }

        /// <summary>
        /// Converts the unwrapped reply into the one-element results array expected by ClientBase's
        /// EndOperationDelegate.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getImpositionSpecialPagesResponse retVal = this.EndgetImpositionSpecialPages(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for the special-pages query. It copies ClientBase's results and
        /// status into getImpositionSpecialPagesCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetImpositionSpecialPagesCompleted(object state)
        {
            if ((this.getImpositionSpecialPagesCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPagesCompleted(this, new getImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the special-pages query with a null userState.
        /// </summary>
        public void getImpositionSpecialPagesAsync(VELDEVAN.PrintService.getImpositionSpecialPages getImpositionSpecialPages)
        {
            this.getImpositionSpecialPagesAsync(getImpositionSpecialPages, null);
        }

        /// <summary>
        /// Event-based special-pages query. It shares the same lazy delegate caching as the other
        /// Async methods and returns before the service replies.
        /// </summary>
        public void getImpositionSpecialPagesAsync(VELDEVAN.PrintService.getImpositionSpecialPages getImpositionSpecialPages, object userState)
        {
            if ((this.onBegingetImpositionSpecialPagesDelegate == null))
            {
                this.onBegingetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionSpecialPages);
            }
            if ((this.onEndgetImpositionSpecialPagesDelegate == null))
            {
                this.onEndgetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionSpecialPages);
            }
            if ((this.ongetImpositionSpecialPagesCompletedDelegate == null))
            {
                this.ongetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionSpecialPagesDelegate, new object[] {
                        getImpositionSpecialPages}, this.onEndgetImpositionSpecialPagesDelegate, this.ongetImpositionSpecialPagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the user-definition-size request message to the channel and returns its wrapper
        /// reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserDefinitionSizeResponse1 VELDEVAN.PrintService.PrintServicePortType.getUserDefinitionSize(VELDEVAN.PrintService.getUserDefinitionSizeRequest request)
        {
            return this.Channel.getUserDefinitionSize(request);
        }

        /// <summary>
        /// Blocking size query. It wraps the body, calls the explicit member through the interface
        /// cast, and returns only getUserDefinitionSizeResponse.
        /// </summary>
        public VELDEVAN.PrintService.getUserDefinitionSizeResponse getUserDefinitionSize(VELDEVAN.PrintService.getUserDefinitionSize getUserDefinitionSize1)
        {
            VELDEVAN.PrintService.getUserDefinitionSizeRequest inValue = new VELDEVAN.PrintService.getUserDefinitionSizeRequest();
            inValue.getUserDefinitionSize = getUserDefinitionSize1;
            VELDEVAN.PrintService.getUserDefinitionSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getUserDefinitionSize(inValue);
            return retVal.getUserDefinitionSizeResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetUserDefinitionSize(VELDEVAN.PrintService.getUserDefinitionSizeRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BegingetUserDefinitionSize(request, callback, asyncState);
        }

        /// <summary>
        /// Starts the size query asynchronously with the body wrapped in
        /// getUserDefinitionSizeRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserDefinitionSize(VELDEVAN.PrintService.getUserDefinitionSize getUserDefinitionSize, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getUserDefinitionSizeRequest inValue = new VELDEVAN.PrintService.getUserDefinitionSizeRequest();
            inValue.getUserDefinitionSize = getUserDefinitionSize;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetUserDefinitionSize(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserDefinitionSizeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetUserDefinitionSize(System.IAsyncResult result)
        {
            return this.Channel.EndgetUserDefinitionSize(result);
        }

        /// <summary>
        /// Completes the size query and unwraps getUserDefinitionSizeResponse from the Response1
        /// reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getUserDefinitionSizeResponse EndgetUserDefinitionSize(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getUserDefinitionSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetUserDefinitionSize(result);
            return retVal.getUserDefinitionSizeResponse;
        }

        /// <summary>
        /// Recovers the size-query body from element 0 of the InvokeAsync arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetUserDefinitionSize(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.getUserDefinitionSize inValue = ((VELDEVAN.PrintService.getUserDefinitionSize)(inValues[0]));
            return this.BegingetUserDefinitionSize(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the size reply as a single-element array for the completion arguments.
        /// </summary>
        private object[] OnEndgetUserDefinitionSize(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.getUserDefinitionSizeResponse retVal = this.EndgetUserDefinitionSize(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getUserDefinitionSizeCompleted only when a handler is attached; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OngetUserDefinitionSizeCompleted(object state)
        {
            if ((this.getUserDefinitionSizeCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserDefinitionSizeCompleted(this, new getUserDefinitionSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the size query with a null userState.
        /// </summary>
        public void getUserDefinitionSizeAsync(VELDEVAN.PrintService.getUserDefinitionSize getUserDefinitionSize)
        {
            this.getUserDefinitionSizeAsync(getUserDefinitionSize, null);
        }

        /// <summary>
        /// Event-based size query. It creates the adapter delegates once and lets InvokeAsync drive
        /// Begin, End and completion in that order.
        /// </summary>
        public void getUserDefinitionSizeAsync(VELDEVAN.PrintService.getUserDefinitionSize getUserDefinitionSize, object userState)
        {
            if ((this.onBegingetUserDefinitionSizeDelegate == null))
            {
                this.onBegingetUserDefinitionSizeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserDefinitionSize);
            }
            if ((this.onEndgetUserDefinitionSizeDelegate == null))
            {
                this.onEndgetUserDefinitionSizeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserDefinitionSize);
            }
            if ((this.ongetUserDefinitionSizeCompletedDelegate == null))
            {
                this.ongetUserDefinitionSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserDefinitionSizeCompleted);
            }
            base.InvokeAsync(this.onBegingetUserDefinitionSizeDelegate, new object[] {
                        getUserDefinitionSize}, this.onEndgetUserDefinitionSizeDelegate, this.ongetUserDefinitionSizeCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the set-special-pages request message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.setImpositionSpecialPages(VELDEVAN.PrintService.setImpositionSpecialPagesRequest request)
        {
            return this.Channel.setImpositionSpecialPages(request);
        }

        /// <summary>
        /// Blocking update of special pages. It wraps the body in setImpositionSpecialPagesRequest
        /// and returns the inner setImpositionSpecialPagesResponse.
        /// </summary>
        public VELDEVAN.PrintService.setImpositionSpecialPagesResponse setImpositionSpecialPages(VELDEVAN.PrintService.setImpositionSpecialPages setImpositionSpecialPages1)
        {
            VELDEVAN.PrintService.setImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.setImpositionSpecialPagesRequest();
            inValue.setImpositionSpecialPages = setImpositionSpecialPages1;
            VELDEVAN.PrintService.setImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setImpositionSpecialPages(inValue);
            return retVal.setImpositionSpecialPagesResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetImpositionSpecialPages(VELDEVAN.PrintService.setImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginsetImpositionSpecialPages(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half of the update. The returned IAsyncResult must be passed to
        /// EndsetImpositionSpecialPages on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPages(VELDEVAN.PrintService.setImpositionSpecialPages setImpositionSpecialPages, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.setImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.setImpositionSpecialPagesRequest();
            inValue.setImpositionSpecialPages = setImpositionSpecialPages;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetImpositionSpecialPages(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetImpositionSpecialPages(System.IAsyncResult result)
        {
            return this.Channel.EndsetImpositionSpecialPages(result);
        }

        /// <summary>
        /// End half of the update. It unwraps the inner response body so the result type matches
        /// the blocking call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setImpositionSpecialPagesResponse EndsetImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.setImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetImpositionSpecialPages(result);
            return retVal.setImpositionSpecialPagesResponse;
        }

        /// <summary>
        /// Casts the packed body back to setImpositionSpecialPages and starts the update.
        /// </summary>
        private System.IAsyncResult OnBeginsetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.setImpositionSpecialPages inValue = ((VELDEVAN.PrintService.setImpositionSpecialPages)(inValues[0]));
            return this.BeginsetImpositionSpecialPages(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the update reply as the single result reported to completion subscribers.
        /// </summary>
        private object[] OnEndsetImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.setImpositionSpecialPagesResponse retVal = this.EndsetImpositionSpecialPages(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies ClientBase's completion status into setImpositionSpecialPagesCompletedEventArgs
        /// and raises the event for attached handlers.
        /// </summary>
        private void OnsetImpositionSpecialPagesCompleted(object state)
        {
            if ((this.setImpositionSpecialPagesCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPagesCompleted(this, new setImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the update with a null userState.
        /// </summary>
        public void setImpositionSpecialPagesAsync(VELDEVAN.PrintService.setImpositionSpecialPages setImpositionSpecialPages)
        {
            this.setImpositionSpecialPagesAsync(setImpositionSpecialPages, null);
        }

        /// <summary>
        /// Event-based update entry point. The body is element 0 of the InvokeAsync arguments, and
        /// the result is delivered only through setImpositionSpecialPagesCompleted.
        /// </summary>
        public void setImpositionSpecialPagesAsync(VELDEVAN.PrintService.setImpositionSpecialPages setImpositionSpecialPages, object userState)
        {
            if ((this.onBeginsetImpositionSpecialPagesDelegate == null))
            {
                this.onBeginsetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetImpositionSpecialPages);
            }
            if ((this.onEndsetImpositionSpecialPagesDelegate == null))
            {
                this.onEndsetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetImpositionSpecialPages);
            }
            if ((this.onsetImpositionSpecialPagesCompletedDelegate == null))
            {
                this.onsetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsetImpositionSpecialPagesDelegate, new object[] {
                        setImpositionSpecialPages}, this.onEndsetImpositionSpecialPagesDelegate, this.onsetImpositionSpecialPagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete-special-pages request message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteImpositionSpecialPages(VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest request)
        {
            return this.Channel.deleteImpositionSpecialPages(request);
        }

        /// <summary>
        /// Blocking delete of special pages. The body is wrapped in
        /// deleteImpositionSpecialPagesRequest, and the inner deleteImpositionSpecialPagesResponse
        /// is returned.
        /// </summary>
        public VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse deleteImpositionSpecialPages(VELDEVAN.PrintService.deleteImpositionSpecialPages deleteImpositionSpecialPages1)
        {
            VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest();
            inValue.deleteImpositionSpecialPages = deleteImpositionSpecialPages1;
            VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteImpositionSpecialPages(inValue);
            return retVal.deleteImpositionSpecialPagesResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteImpositionSpecialPages(VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BegindeleteImpositionSpecialPages(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half of the delete. It wraps the body as the blocking call does and forwards
        /// callback and asyncState unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteImpositionSpecialPages(VELDEVAN.PrintService.deleteImpositionSpecialPages deleteImpositionSpecialPages, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest inValue = new VELDEVAN.PrintService.deleteImpositionSpecialPagesRequest();
            inValue.deleteImpositionSpecialPages = deleteImpositionSpecialPages;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteImpositionSpecialPages(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteImpositionSpecialPages(System.IAsyncResult result)
        {
            return this.Channel.EnddeleteImpositionSpecialPages(result);
        }

        /// <summary>
        /// End half of the delete. It unwraps the reply body, and an exception from the call can
        /// surface here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse EnddeleteImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteImpositionSpecialPages(result);
            return retVal.deleteImpositionSpecialPagesResponse;
        }

        /// <summary>
        /// Casts element 0 of the InvokeAsync arguments back to deleteImpositionSpecialPages and
        /// starts the delete.
        /// </summary>
        private System.IAsyncResult OnBegindeleteImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.deleteImpositionSpecialPages inValue = ((VELDEVAN.PrintService.deleteImpositionSpecialPages)(inValues[0]));
            return this.BegindeleteImpositionSpecialPages(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the delete reply into a one-element results array.
        /// </summary>
        private object[] OnEnddeleteImpositionSpecialPages(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.deleteImpositionSpecialPagesResponse retVal = this.EnddeleteImpositionSpecialPages(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deleteImpositionSpecialPagesCompleted with the copied results, error, cancel flag
        /// and userState. It does nothing when no handler is attached.
        /// </summary>
        private void OndeleteImpositionSpecialPagesCompleted(object state)
        {
            if ((this.deleteImpositionSpecialPagesCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteImpositionSpecialPagesCompleted(this, new deleteImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the delete with a null userState by forwarding to the two-argument overload, so
        /// the completion reports UserState as null.
        /// </summary>
        public void deleteImpositionSpecialPagesAsync(VELDEVAN.PrintService.deleteImpositionSpecialPages deleteImpositionSpecialPages)
        {
            this.deleteImpositionSpecialPagesAsync(deleteImpositionSpecialPages, null);
        }
    }
}
