/*
 * Client-side proxy methods for a SOAP print service, covering output-profile deletion, creation,
 * cancellation and property edits, a page-number query, text conversion and two IotComm calls.
 * Each operation follows one pattern: a public method wraps the caller's body object into a
 * request message, then calls the explicit interface implementation through a cast of this. That
 * implementation forwards the message to the WCF channel, and the reply message is unwrapped back
 * to its body. Begin/End pairs do the same in the IAsyncResult style. The ...Async methods drive
 * the event-based style by handing cached OnBegin, OnEnd and OnCompleted delegates to
 * ClientBase.InvokeAsync, which calls them in that order and then raises the matching Completed
 * event.
 */
namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {

        /// <summary>
        /// Begin step of the event-based deleteSingleOutputProfile call. ClientBase.InvokeAsync
        /// calls it with the one-element array built by deleteSingleOutputProfileAsync, so index 0
        /// is the only slot and holds the caller's body.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A value of another type throws InvalidCastException here, while a null body passes
            // the cast and is forwarded as null.
            deleteSingleOutputProfile value = ((deleteSingleOutputProfile)(inValues[0]));
            return this.BegindeleteSingleOutputProfile(value, callback, asyncState);
        }

        /// <summary>
        /// End step. InvokeAsync calls it once the channel signals completion and keeps the
        /// returned array as the completed event's Results. An exception thrown by
        /// EnddeleteSingleOutputProfile, such as a SOAP fault, is caught by InvokeAsync and
        /// reported through the event's Error instead.
        /// </summary>
        private object[] OnEnddeleteSingleOutputProfile(System.IAsyncResult result)
        {
            deleteSingleOutputProfileResponse retVal = this.EnddeleteSingleOutputProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call started, so on a UI thread the subscribers run back on
        /// that thread. With no subscribers, the result and any error are dropped without notice.
        /// </summary>
        private void OndeleteSingleOutputProfileCompleted(object state)
        {
            if ((this.deleteSingleOutputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four fields into the operation-specific args type so handlers get a
                // typed result. For example, a call started with userState "job7" that failed
                // arrives with Error set, Cancelled false and UserState "job7".
                this.deleteSingleOutputProfileCompleted(this, new deleteSingleOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteSingleOutputProfileAsync(deleteSingleOutputProfile deleteSingleOutputProfile)
        {
            // Starts the call with a null userState. Handlers then cannot tell concurrent
            // deleteSingleOutputProfile calls apart by UserState.
            this.deleteSingleOutputProfileAsync(deleteSingleOutputProfile, null);
        }

        /// <remarks/>
        public void deleteSingleOutputProfileAsync(deleteSingleOutputProfile deleteSingleOutputProfile, object userState)
        {
            // The three delegates are built on first use and kept in fields, so later calls reuse
            // the same instances instead of allocating new ones.
            if ((this.onBegindeleteSingleOutputProfileDelegate == null))
            {
                this.onBegindeleteSingleOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleOutputProfile);
            }
            if ((this.onEnddeleteSingleOutputProfileDelegate == null))
            {
                this.onEnddeleteSingleOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleOutputProfile);
            }
            if ((this.ondeleteSingleOutputProfileCompletedDelegate == null))
            {
                this.ondeleteSingleOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleOutputProfileCompleted);
            }
            // InvokeAsync returns at once, and the body travels as element 0 of a fresh array that
            // OnBegindeleteSingleOutputProfile reads back. The outcome surfaces only through
            // deleteSingleOutputProfileCompleted, so a caller with no handler never sees the
            // response or any error.
            base.InvokeAsync(this.onBegindeleteSingleOutputProfileDelegate, new object[] {
                        deleteSingleOutputProfile}, this.onEnddeleteSingleOutputProfileDelegate, this.ondeleteSingleOutputProfileCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createOutputProfileResponse1 PrintServicePortType.createOutputProfile(createOutputProfileRequest request)
        {
            // Explicit interface implementation, reachable only through a PrintServicePortType
            // reference. It hands the wrapped request to the channel, which sends it and blocks
            // until the reply arrives or the call fails.
            return base.Channel.createOutputProfile(request);
        }

        /// <summary>
        /// Synchronous form taking the bare body. It wraps createOutputProfile1 into a
        /// createOutputProfileRequest, sends it through the interface method above and returns the
        /// body held inside the reply. Faults and communication errors from the channel propagate
        /// to the caller as exceptions.
        /// </summary>
        public VELDEVAN.PrintService.createOutputProfileResponse createOutputProfile(VELDEVAN.PrintService.createOutputProfile createOutputProfile1)
        {
            createOutputProfileRequest inValue = new createOutputProfileRequest();
            inValue.createOutputProfile = createOutputProfile1;
            // The cast to PrintServicePortType is what selects the explicit implementation. This
            // class has no public createOutputProfile overload that takes the request type, so the
            // call needs the interface reference.
            createOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).createOutputProfile(inValue);
            // Callers get only the body member of the reply; the reply wrapper itself is not
            // passed on.
            return retVal.createOutputProfileResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateOutputProfile(createOutputProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel's asynchronous send and returns its IAsyncResult. The callback
            // runs when the reply is ready, and asyncState comes back as IAsyncResult.AsyncState.
            return base.Channel.BegincreateOutputProfile(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateOutputProfile(VELDEVAN.PrintService.createOutputProfile createOutputProfile, System.AsyncCallback callback, object asyncState)
        {
            // IAsyncResult-style entry, marked EditorBrowsable Advanced so editors hide it by
            // default; it wraps the body the same way the synchronous form does. The returned
            // IAsyncResult must later be passed to EndcreateOutputProfile on this client to
            // collect the response.
            createOutputProfileRequest inValue = new createOutputProfileRequest();
            inValue.createOutputProfile = createOutputProfile;
            return ((PrintServicePortType)(this)).BegincreateOutputProfile(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createOutputProfileResponse1 PrintServicePortType.EndcreateOutputProfile(System.IAsyncResult result)
        {
            // Completes the channel call started by the interface Begin method. A fault raised by
            // the service surfaces here as an exception rather than at Begin time.
            return base.Channel.EndcreateOutputProfile(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.createOutputProfileResponse EndcreateOutputProfile(System.IAsyncResult result)
        {
            // Unwraps the reply the same way the synchronous form does, so both styles yield the
            // same createOutputProfileResponse body.
            createOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).EndcreateOutputProfile(result);
            return retVal.createOutputProfileResponse;
        }

        /// <summary>
        /// Begin step for createOutputProfileAsync, with the same contract as the delete
        /// operation's: the body is cast back out of slot 0 of the array built at the InvokeAsync
        /// call.
        /// </summary>
        private System.IAsyncResult OnBegincreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            createOutputProfile value = ((createOutputProfile)(inValues[0]));
            return this.BegincreateOutputProfile(value, callback, asyncState);
        }

        /// <summary>
        /// Worked through: createOutputProfileAsync(p, "a") ends with Results equal to a
        /// one-element array, so Results[0] is the response body and UserState is "a".
        /// </summary>
        private object[] OnEndcreateOutputProfile(System.IAsyncResult result)
        {
            createOutputProfileResponse retVal = this.EndcreateOutputProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Checking for subscribers first avoids a NullReferenceException when nobody listens to
        /// createOutputProfileCompleted.
        /// </summary>
        private void OncreateOutputProfileCompleted(object state)
        {
            if ((this.createOutputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled come from ClientBase. When Error is set, Results is null, so
                // handlers should check Error before using the result.
                this.createOutputProfileCompleted(this, new createOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void createOutputProfileAsync(createOutputProfile createOutputProfile)
        {
            // Same as the two-argument overload, with a null userState.
            this.createOutputProfileAsync(createOutputProfile, null);
        }

        /// <remarks/>
        public void createOutputProfileAsync(createOutputProfile createOutputProfile, object userState)
        {
            // Lazily created delegate trio for createOutputProfile, cached in fields and reused on
            // every later call from this client.
            if ((this.onBegincreateOutputProfileDelegate == null))
            {
                this.onBegincreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateOutputProfile);
            }
            if ((this.onEndcreateOutputProfileDelegate == null))
            {
                this.onEndcreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateOutputProfile);
            }
            if ((this.oncreateOutputProfileCompletedDelegate == null))
            {
                this.oncreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateOutputProfileCompleted);
            }
            // Only the body goes into the array; userState travels separately through InvokeAsync
            // to the completed event's UserState.
            base.InvokeAsync(this.onBegincreateOutputProfileDelegate, new object[] {
                        createOutputProfile}, this.onEndcreateOutputProfileDelegate, this.oncreateOutputProfileCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCreateOutputProfileResponse1 PrintServicePortType.cancelCreateOutputProfile(cancelCreateOutputProfileRequest request)
        {
            // Forwards the wrapped cancelCreateOutputProfile request to the channel and blocks for
            // the reply.
            return base.Channel.cancelCreateOutputProfile(request);
        }

        /// <summary>
        /// Wraps, sends and unwraps the same way createOutputProfile does. Each operation has its
        /// own request and reply wrapper types, so the wrapping code cannot be shared between
        /// operations.
        /// </summary>
        public VELDEVAN.PrintService.cancelCreateOutputProfileResponse cancelCreateOutputProfile(VELDEVAN.PrintService.cancelCreateOutputProfile cancelCreateOutputProfile1)
        {
            cancelCreateOutputProfileRequest inValue = new cancelCreateOutputProfileRequest();
            inValue.cancelCreateOutputProfile = cancelCreateOutputProfile1;
            // The interface cast routes the call to the explicit implementation above, which talks
            // to the channel.
            cancelCreateOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).cancelCreateOutputProfile(inValue);
            return retVal.cancelCreateOutputProfileResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCreateOutputProfile(cancelCreateOutputProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous channel send for cancelCreateOutputProfile. The callback and asyncState
            // pass through unchanged.
            return base.Channel.BegincancelCreateOutputProfile(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateOutputProfile(VELDEVAN.PrintService.cancelCreateOutputProfile cancelCreateOutputProfile, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body before starting the send. Pair the returned IAsyncResult with
            // EndcancelCreateOutputProfile.
            cancelCreateOutputProfileRequest inValue = new cancelCreateOutputProfileRequest();
            inValue.cancelCreateOutputProfile = cancelCreateOutputProfile;
            return ((PrintServicePortType)(this)).BegincancelCreateOutputProfile(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCreateOutputProfileResponse1 PrintServicePortType.EndcancelCreateOutputProfile(System.IAsyncResult result)
        {
            // Blocks if the operation has not finished yet and rethrows any fault from the
            // service.
            return base.Channel.EndcancelCreateOutputProfile(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelCreateOutputProfileResponse EndcancelCreateOutputProfile(System.IAsyncResult result)
        {
            // Returns only the body member of the reply wrapper.
            cancelCreateOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).EndcancelCreateOutputProfile(result);
            return retVal.cancelCreateOutputProfileResponse;
        }

        /// <summary>
        /// Begin step used by InvokeAsync; slot 0 holds the body passed to
        /// cancelCreateOutputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelCreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            cancelCreateOutputProfile value = ((cancelCreateOutputProfile)(inValues[0]));
            return this.BegincancelCreateOutputProfile(value, callback, asyncState);
        }

        /// <summary>
        /// The one-element array becomes Results on the completed event when the End call succeeds.
        /// </summary>
        private object[] OnEndcancelCreateOutputProfile(System.IAsyncResult result)
        {
            cancelCreateOutputProfileResponse retVal = this.EndcancelCreateOutputProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the synchronization context captured at the start of the call; with no
        /// subscribers the outcome is discarded.
        /// </summary>
        private void OncancelCreateOutputProfileCompleted(object state)
        {
            if ((this.cancelCreateOutputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args carry Results, Error, Cancelled and UserState unchanged from
                // ClientBase.
                this.cancelCreateOutputProfileCompleted(this, new cancelCreateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void cancelCreateOutputProfileAsync(cancelCreateOutputProfile cancelCreateOutputProfile)
        {
            // Passes a null userState to the full overload.
            this.cancelCreateOutputProfileAsync(cancelCreateOutputProfile, null);
        }

        /// <remarks/>
        public void cancelCreateOutputProfileAsync(cancelCreateOutputProfile cancelCreateOutputProfile, object userState)
        {
            // Each delegate is created once per client instance and reused afterwards.
            if ((this.onBegincancelCreateOutputProfileDelegate == null))
            {
                this.onBegincancelCreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCreateOutputProfile);
            }
            if ((this.onEndcancelCreateOutputProfileDelegate == null))
            {
                this.onEndcancelCreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCreateOutputProfile);
            }
            if ((this.oncancelCreateOutputProfileCompletedDelegate == null))
            {
                this.oncancelCreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateOutputProfileCompleted);
            }
            // The call returns at once; the outcome arrives only through
            // cancelCreateOutputProfileCompleted.
            base.InvokeAsync(this.onBegincancelCreateOutputProfileDelegate, new object[] {
                        cancelCreateOutputProfile}, this.onEndcancelCreateOutputProfileDelegate, this.oncancelCreateOutputProfileCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editOutputPropertiesResponse1 PrintServicePortType.editOutputProperties(editOutputPropertiesRequest request)
        {
            // Sends the wrapped editOutputProperties request synchronously over the channel.
            return base.Channel.editOutputProperties(request);
        }

        /// <summary>
        /// Synchronous editOutputProperties: wraps the body, sends it and returns the body of the
        /// reply. Exceptions from the channel reach the caller unchanged.
        /// </summary>
        public VELDEVAN.PrintService.editOutputPropertiesResponse editOutputProperties(VELDEVAN.PrintService.editOutputProperties editOutputProperties1)
        {
            editOutputPropertiesRequest inValue = new editOutputPropertiesRequest();
            inValue.editOutputProperties = editOutputProperties1;
            // The cast is required to reach the request-typed method, which exists only as an
            // explicit interface member.
            editOutputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).editOutputProperties(inValue);
            return retVal.editOutputPropertiesResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditOutputProperties(editOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel send and returns at once with an IAsyncResult.
            return base.Channel.BegineditOutputProperties(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditOutputProperties(VELDEVAN.PrintService.editOutputProperties editOutputProperties, System.AsyncCallback callback, object asyncState)
        {
            // Public Begin form; the body is wrapped here so that callers never build the request
            // type themselves.
            editOutputPropertiesRequest inValue = new editOutputPropertiesRequest();
            inValue.editOutputProperties = editOutputProperties;
            return ((PrintServicePortType)(this)).BegineditOutputProperties(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editOutputPropertiesResponse1 PrintServicePortType.EndeditOutputProperties(System.IAsyncResult result)
        {
            // Completes the pending channel call for editOutputProperties, rethrowing faults.
            return base.Channel.EndeditOutputProperties(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editOutputPropertiesResponse EndeditOutputProperties(System.IAsyncResult result)
        {
            // Unwraps the reply to the editOutputPropertiesResponse body.
            editOutputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).EndeditOutputProperties(result);
            return retVal.editOutputPropertiesResponse;
        }

        /// <summary>
        /// Recovers the body from slot 0 of the array passed to InvokeAsync by
        /// editOutputPropertiesAsync.
        /// </summary>
        private System.IAsyncResult OnBegineditOutputProperties(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            editOutputProperties value = ((editOutputProperties)(inValues[0]));
            return this.BegineditOutputProperties(value, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body in an array because ClientBase carries results as object arrays.
        /// </summary>
        private object[] OnEndeditOutputProperties(System.IAsyncResult result)
        {
            editOutputPropertiesResponse retVal = this.EndeditOutputProperties(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised once per call on the captured context, and only when a handler is attached.
        /// </summary>
        private void OneditOutputPropertiesCompleted(object state)
        {
            if ((this.editOutputPropertiesCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // A handler attached after the call finished does not see this result, since the
                // subscriber check happens at completion time.
                this.editOutputPropertiesCompleted(this, new editOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void editOutputPropertiesAsync(editOutputProperties editOutputProperties)
        {
            // Shorthand for the full overload with a null userState.
            this.editOutputPropertiesAsync(editOutputProperties, null);
        }

        /// <remarks/>
        public void editOutputPropertiesAsync(editOutputProperties editOutputProperties, object userState)
        {
            // Delegates are built only on the first editOutputPropertiesAsync call from this
            // client.
            if ((this.onBegineditOutputPropertiesDelegate == null))
            {
                this.onBegineditOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditOutputProperties);
            }
            if ((this.onEndeditOutputPropertiesDelegate == null))
            {
                this.onEndeditOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditOutputProperties);
            }
            if ((this.oneditOutputPropertiesCompletedDelegate == null))
            {
                this.oneditOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditOutputPropertiesCompleted);
            }
            // Hands the cached delegates and userState to ClientBase, which runs begin, end and
            // completion in that order.
            base.InvokeAsync(this.onBegineditOutputPropertiesDelegate, new object[] {
                        editOutputProperties}, this.onEndeditOutputPropertiesDelegate, this.oneditOutputPropertiesCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRivOutputPageNumberResponse1 PrintServicePortType.getRivOutputPageNumber(getRivOutputPageNumberRequest request)
        {
            // Sends the wrapped getRivOutputPageNumber request and blocks for its reply.
            return base.Channel.getRivOutputPageNumber(request);
        }

        /// <summary>
        /// Synchronous getRivOutputPageNumber: wraps the body, calls the interface method and
        /// unwraps the reply.
        /// </summary>
        public VELDEVAN.PrintService.getRivOutputPageNumberResponse getRivOutputPageNumber(VELDEVAN.PrintService.getRivOutputPageNumber getRivOutputPageNumber1)
        {
            getRivOutputPageNumberRequest inValue = new getRivOutputPageNumberRequest();
            inValue.getRivOutputPageNumber = getRivOutputPageNumber1;
            getRivOutputPageNumberResponse1 retVal = ((PrintServicePortType)(this)).getRivOutputPageNumber(inValue);
            // Returns the body member; any value it holds comes from the service reply as
            // received.
            return retVal.getRivOutputPageNumberResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetRivOutputPageNumber(getRivOutputPageNumberRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous channel send; asyncState is returned in the IAsyncResult.
            return base.Channel.BegingetRivOutputPageNumber(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRivOutputPageNumber(VELDEVAN.PrintService.getRivOutputPageNumber getRivOutputPageNumber, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body; the matching End call is EndgetRivOutputPageNumber.
            getRivOutputPageNumberRequest inValue = new getRivOutputPageNumberRequest();
            inValue.getRivOutputPageNumber = getRivOutputPageNumber;
            return ((PrintServicePortType)(this)).BegingetRivOutputPageNumber(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRivOutputPageNumberResponse1 PrintServicePortType.EndgetRivOutputPageNumber(System.IAsyncResult result)
        {
            // Completes the channel call and surfaces faults as exceptions.
            return base.Channel.EndgetRivOutputPageNumber(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getRivOutputPageNumberResponse EndgetRivOutputPageNumber(System.IAsyncResult result)
        {
            // Same unwrapping as the synchronous getRivOutputPageNumber.
            getRivOutputPageNumberResponse1 retVal = ((PrintServicePortType)(this)).EndgetRivOutputPageNumber(result);
            return retVal.getRivOutputPageNumberResponse;
        }

        /// <summary>
        /// Begin step for getRivOutputPageNumberAsync; the body is cast back from slot 0.
        /// </summary>
        private System.IAsyncResult OnBegingetRivOutputPageNumber(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getRivOutputPageNumber value = ((getRivOutputPageNumber)(inValues[0]));
            return this.BegingetRivOutputPageNumber(value, callback, asyncState);
        }

        /// <summary>
        /// Places the response at index 0 of Results for the completed event.
        /// </summary>
        private object[] OnEndgetRivOutputPageNumber(System.IAsyncResult result)
        {
            getRivOutputPageNumberResponse retVal = this.EndgetRivOutputPageNumber(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Invoked by ClientBase with its completion args as state, on the captured synchronization
        /// context.
        /// </summary>
        private void OngetRivOutputPageNumberCompleted(object state)
        {
            if ((this.getRivOutputPageNumberCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the typed args, and UserState matches what was passed to
                // getRivOutputPageNumberAsync.
                this.getRivOutputPageNumberCompleted(this, new getRivOutputPageNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getRivOutputPageNumberAsync(getRivOutputPageNumber getRivOutputPageNumber)
        {
            // Starts the call with no userState.
            this.getRivOutputPageNumberAsync(getRivOutputPageNumber, null);
        }

        /// <remarks/>
        public void getRivOutputPageNumberAsync(getRivOutputPageNumber getRivOutputPageNumber, object userState)
        {
            // Lazily creates and caches the three delegates for this operation.
            if ((this.onBegingetRivOutputPageNumberDelegate == null))
            {
                this.onBegingetRivOutputPageNumberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRivOutputPageNumber);
            }
            if ((this.onEndgetRivOutputPageNumberDelegate == null))
            {
                this.onEndgetRivOutputPageNumberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRivOutputPageNumber);
            }
            if ((this.ongetRivOutputPageNumberCompletedDelegate == null))
            {
                this.ongetRivOutputPageNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRivOutputPageNumberCompleted);
            }
            // Returns immediately; read the result in getRivOutputPageNumberCompleted.
            base.InvokeAsync(this.onBegingetRivOutputPageNumberDelegate, new object[] {
                        getRivOutputPageNumber}, this.onEndgetRivOutputPageNumberDelegate, this.ongetRivOutputPageNumberCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        convertTextIntoUtfResponse1 PrintServicePortType.convertTextIntoUtf(convertTextIntoUtfRequest request)
        {
            // Sends the wrapped convertTextIntoUtf request synchronously over the channel.
            return base.Channel.convertTextIntoUtf(request);
        }

        /// <summary>
        /// Synchronous convertTextIntoUtf: wraps the body, sends it and returns the body of the
        /// reply.
        /// </summary>
        public VELDEVAN.PrintService.convertTextIntoUtfResponse convertTextIntoUtf(VELDEVAN.PrintService.convertTextIntoUtf convertTextIntoUtf1)
        {
            convertTextIntoUtfRequest inValue = new convertTextIntoUtfRequest();
            inValue.convertTextIntoUtf = convertTextIntoUtf1;
            // The interface cast reaches the explicit member that forwards to the channel.
            convertTextIntoUtfResponse1 retVal = ((PrintServicePortType)(this)).convertTextIntoUtf(inValue);
            return retVal.convertTextIntoUtfResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconvertTextIntoUtf(convertTextIntoUtfRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the channel send and returns its IAsyncResult.
            return base.Channel.BeginconvertTextIntoUtf(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconvertTextIntoUtf(VELDEVAN.PrintService.convertTextIntoUtf convertTextIntoUtf, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body before the asynchronous send; pair it with EndconvertTextIntoUtf.
            convertTextIntoUtfRequest inValue = new convertTextIntoUtfRequest();
            inValue.convertTextIntoUtf = convertTextIntoUtf;
            return ((PrintServicePortType)(this)).BeginconvertTextIntoUtf(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        convertTextIntoUtfResponse1 PrintServicePortType.EndconvertTextIntoUtf(System.IAsyncResult result)
        {
            // Collects the channel result, blocking if the call is still pending.
            return base.Channel.EndconvertTextIntoUtf(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.convertTextIntoUtfResponse EndconvertTextIntoUtf(System.IAsyncResult result)
        {
            // Extracts the convertTextIntoUtfResponse body from the reply wrapper.
            convertTextIntoUtfResponse1 retVal = ((PrintServicePortType)(this)).EndconvertTextIntoUtf(result);
            return retVal.convertTextIntoUtfResponse;
        }

        private System.IAsyncResult OnBeginconvertTextIntoUtf(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 holds the body given to convertTextIntoUtfAsync; a wrong type fails the cast.
            convertTextIntoUtf value = ((convertTextIntoUtf)(inValues[0]));
            return this.BeginconvertTextIntoUtf(value, callback, asyncState);
        }

        private object[] OnEndconvertTextIntoUtf(System.IAsyncResult result)
        {
            // The returned array becomes the completed event's Results.
            convertTextIntoUtfResponse retVal = this.EndconvertTextIntoUtf(result);
            return new object[] {
                    retVal};
        }

        private void OnconvertTextIntoUtfCompleted(object state)
        {
            // Fires only with subscribers, on the context captured when the call began.
            if ((this.convertTextIntoUtfCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.convertTextIntoUtfCompleted(this, new convertTextIntoUtfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void convertTextIntoUtfAsync(convertTextIntoUtf convertTextIntoUtf)
        {
            // Delegates to the full overload with a null userState.
            this.convertTextIntoUtfAsync(convertTextIntoUtf, null);
        }

        /// <remarks/>
        public void convertTextIntoUtfAsync(convertTextIntoUtf convertTextIntoUtf, object userState)
        {
            // Builds each delegate only once, on first use.
            if ((this.onBeginconvertTextIntoUtfDelegate == null))
            {
                this.onBeginconvertTextIntoUtfDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginconvertTextIntoUtf);
            }
            if ((this.onEndconvertTextIntoUtfDelegate == null))
            {
                this.onEndconvertTextIntoUtfDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndconvertTextIntoUtf);
            }
            if ((this.onconvertTextIntoUtfCompletedDelegate == null))
            {
                this.onconvertTextIntoUtfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconvertTextIntoUtfCompleted);
            }
            // Starts the event-based call; errors are reported through convertTextIntoUtfCompleted
            // rather than thrown here.
            base.InvokeAsync(this.onBeginconvertTextIntoUtfDelegate, new object[] {
                        convertTextIntoUtf}, this.onEndconvertTextIntoUtfDelegate, this.onconvertTextIntoUtfCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse1 PrintServicePortType.GetIotCommInfo(GetIotCommInfoRequest request)
        {
            // Sends the wrapped GetIotCommInfo request over the channel and blocks for the reply.
            return base.Channel.GetIotCommInfo(request);
        }

        /// <summary>
        /// Synchronous GetIotCommInfo: wraps the body, sends it through the interface and unwraps
        /// the reply.
        /// </summary>
        public VELDEVAN.PrintService.GetIotCommInfoResponse GetIotCommInfo(VELDEVAN.PrintService.GetIotCommInfo GetIotCommInfo1)
        {
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.GetIotCommInfo = GetIotCommInfo1;
            GetIotCommInfoResponse1 retVal = ((PrintServicePortType)(this)).GetIotCommInfo(inValue);
            // Only the body member of the reply reaches the caller.
            return retVal.GetIotCommInfoResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the asynchronous channel send for GetIotCommInfo.
            return base.Channel.BeginGetIotCommInfo(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIotCommInfo(VELDEVAN.PrintService.GetIotCommInfo GetIotCommInfo, System.AsyncCallback callback, object asyncState)
        {
            // Public Begin form that wraps the body; finish it with EndGetIotCommInfo.
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.GetIotCommInfo = GetIotCommInfo;
            return ((PrintServicePortType)(this)).BeginGetIotCommInfo(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse1 PrintServicePortType.EndGetIotCommInfo(System.IAsyncResult result)
        {
            // Ends the channel call and rethrows any fault from the service.
            return base.Channel.EndGetIotCommInfo(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.GetIotCommInfoResponse EndGetIotCommInfo(System.IAsyncResult result)
        {
            // Unwraps the reply to the GetIotCommInfoResponse body.
            GetIotCommInfoResponse1 retVal = ((PrintServicePortType)(this)).EndGetIotCommInfo(result);
            return retVal.GetIotCommInfoResponse;
        }

        private System.IAsyncResult OnBeginGetIotCommInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Recovers the body from slot 0 of the InvokeAsync argument array.
            GetIotCommInfo value = ((GetIotCommInfo)(inValues[0]));
            return this.BeginGetIotCommInfo(value, callback, asyncState);
        }

        private object[] OnEndGetIotCommInfo(System.IAsyncResult result)
        {
            // Returns the response as the single element of Results.
            GetIotCommInfoResponse retVal = this.EndGetIotCommInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetIotCommInfoCompleted(object state)
        {
            // Raised on the captured context and skipped when there are no handlers.
            if ((this.GetIotCommInfoCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIotCommInfoCompleted(this, new GetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetIotCommInfoAsync(GetIotCommInfo GetIotCommInfo)
        {
            // Full overload with a null userState.
            this.GetIotCommInfoAsync(GetIotCommInfo, null);
        }

        /// <remarks/>
        public void GetIotCommInfoAsync(GetIotCommInfo GetIotCommInfo, object userState)
        {
            // Caches the begin, end and completion delegates after the first call.
            if ((this.onBeginGetIotCommInfoDelegate == null))
            {
                this.onBeginGetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetIotCommInfo);
            }
            if ((this.onEndGetIotCommInfoDelegate == null))
            {
                this.onEndGetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetIotCommInfo);
            }
            if ((this.onGetIotCommInfoCompletedDelegate == null))
            {
                this.onGetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIotCommInfoCompleted);
            }
            // Hands control to ClientBase.InvokeAsync; the result arrives through
            // GetIotCommInfoCompleted.
            base.InvokeAsync(this.onBeginGetIotCommInfoDelegate, new object[] {
                        GetIotCommInfo}, this.onEndGetIotCommInfoDelegate, this.onGetIotCommInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse1 PrintServicePortType.OperateIotComm(OperateIotCommRequest request)
        {
            // Sends the wrapped OperateIotComm request synchronously over the channel.
            return base.Channel.OperateIotComm(request);
        }

        /// <summary>
        /// Synchronous OperateIotComm: wraps the body, sends it and returns the reply body, with
        /// channel errors thrown to the caller.
        /// </summary>
        public VELDEVAN.PrintService.OperateIotCommResponse OperateIotComm(VELDEVAN.PrintService.OperateIotComm OperateIotComm1)
        {
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.OperateIotComm = OperateIotComm1;
            // The cast selects the explicit interface member, which is the one that uses the
            // channel.
            OperateIotCommResponse1 retVal = ((PrintServicePortType)(this)).OperateIotComm(inValue);
            return retVal.OperateIotCommResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the asynchronous channel send and returns its IAsyncResult.
            return base.Channel.BeginOperateIotComm(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOperateIotComm(VELDEVAN.PrintService.OperateIotComm OperateIotComm, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body; the returned IAsyncResult must go to EndOperateIotComm.
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.OperateIotComm = OperateIotComm;
            return ((PrintServicePortType)(this)).BeginOperateIotComm(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse1 PrintServicePortType.EndOperateIotComm(System.IAsyncResult result)
        {
            // Completes the pending call and surfaces any service fault.
            return base.Channel.EndOperateIotComm(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.OperateIotCommResponse EndOperateIotComm(System.IAsyncResult result)
        {
            // Returns only the OperateIotCommResponse body from the reply.
            OperateIotCommResponse1 retVal = ((PrintServicePortType)(this)).EndOperateIotComm(result);
            return retVal.OperateIotCommResponse;
        }

        private System.IAsyncResult OnBeginOperateIotComm(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Begin step for the event-based OperateIotComm call; slot 0 holds the caller's body.
            OperateIotComm value = ((OperateIotComm)(inValues[0]));
            return this.BeginOperateIotComm(value, callback, asyncState);
        }

        private object[] OnEndOperateIotComm(System.IAsyncResult result)
        {
            // Packs the response into the array that ClientBase exposes as Results.
            OperateIotCommResponse retVal = this.EndOperateIotComm(result);
            return new object[] {
                    retVal};
        }

        private void OnOperateIotCommCompleted(object state)
        {
            // Only raised when a handler is attached, and on the context captured at the start of
            // the call.
            if ((this.OperateIotCommCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the ClientBase outcome to handlers in the typed OperateIotComm args.
                this.OperateIotCommCompleted(this, new OperateIotCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void OperateIotCommAsync(OperateIotComm OperateIotComm)
        {
            // Forwards with a null userState, so handlers of this call see UserState as null.
            this.OperateIotCommAsync(OperateIotComm, null);
        }
    }
}
#pragma warning restore 1591
