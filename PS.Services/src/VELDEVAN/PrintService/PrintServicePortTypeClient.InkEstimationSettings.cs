/*
 * Client-side operations for a remote print service built on WCF's ClientBase, each offered as a
 * blocking call, a Begin/End pair and an event-based Async method. On every path the caller's body
 * element is put into a request wrapper, sent through an explicit interface member to the
 * ClientBase channel, and the reply wrapper is opened to hand back only its body element. The
 * event-based path caches three delegates per operation; InvokeAsync runs the begin delegate, then
 * the end delegate, then posts the completed callback that raises that operation's Completed
 * event. Each End call needs the IAsyncResult returned by its own operation's Begin.
 */
namespace VELDEVAN.PrintService
{
    using System.ComponentModel;
    using System;
    using System.ServiceModel;


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType
    {

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <param name="setScanSettingsInfo1"> <para>Print settings information that includes layout/duplex potision/margins/paper settings for manual selecting tray/media name </para>
        ///                                        </param>
        /// <returns>
        /// Response
        /// </returns>
        public setScanSettingsInfoResponse setScanSettingsInfo(VELDEVAN.PrintService.setScanSettingsInfo setScanSettingsInfo1)
        {
            // The caller supplies only the body element, but the interface operation exchanges
            // whole message wrappers, so a new setScanSettingsInfoRequest is built for every call
            // and the element is stored in it unchecked; a null argument is stored as-is and goes
            // to the channel as it is.
            setScanSettingsInfoRequest inValue = new setScanSettingsInfoRequest();
            inValue.setScanSettingsInfo = setScanSettingsInfo1;
            // The cast to PrintServicePortType reaches the interface overload that takes the
            // wrapper, which cannot be named on the class type because it is implemented
            // explicitly; the call blocks until the reply is deserialized or the channel throws.
            setScanSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setScanSettingsInfo(inValue);
            // Only the body member of the reply wrapper is returned; setScanSettingsInfoResponse1
            // leaves that field null when built through its parameterless constructor, so if
            // deserialization never sets it the caller receives null rather than an exception.
            return retVal.setScanSettingsInfoResponse;
        }

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetScanSettingsInfo(VELDEVAN.PrintService.setScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the already-wrapped request straight to the channel that ClientBase
            // created; the IAsyncResult it returns is the token that must later be handed to
            // EndsetScanSettingsInfo on this same client.
            return base.Channel.BeginsetScanSettingsInfo(request, callback, asyncState);
        }

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <param name="setScanSettingsInfo"> <para>Print settings information that includes layout/duplex potision/margins/paper settings for manual selecting tray/media name </para>
        ///                                        </param>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetScanSettingsInfo(VELDEVAN.PrintService.setScanSettingsInfo setScanSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the element exactly as the blocking path does; callback and asyncState pass
            // through unchanged, so the caller's callback fires when the channel call finishes and
            // can read asyncState from IAsyncResult.AsyncState.
            setScanSettingsInfoRequest inValue = new setScanSettingsInfoRequest();
            inValue.setScanSettingsInfo = setScanSettingsInfo;
            // Routing through the explicit member keeps one place where the wrapped request
            // reaches the channel for both the APM and event-based paths.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetScanSettingsInfo(inValue, callback, asyncState);
        }

        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setScanSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetScanSettingsInfo(System.IAsyncResult result)
        {
            // Completes the channel call that the explicit Begin member started; errors raised
            // while the call was in flight are thrown from this End call, not from Begin.
            return base.Channel.EndsetScanSettingsInfo(result);
        }

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setScanSettingsInfoResponse EndsetScanSettingsInfo(System.IAsyncResult result)
        {
            // Calls the explicit End member and opens the returned wrapper, so the result has the
            // same shape as the blocking path; result must be the IAsyncResult produced by
            // BeginsetScanSettingsInfo.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetScanSettingsInfo(result).setScanSettingsInfoResponse;
        }

        private System.IAsyncResult OnBeginsetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // InvokeAsync hands back the same one-element array that setScanSettingsInfoAsync
            // built, so index 0 holds the caller's setScanSettingsInfo argument, possibly null.
            setScanSettingsInfo inValue = ((setScanSettingsInfo)(inValues[0]));
            // Goes through the public Begin overload so the element is wrapped in the same way as
            // on the APM path; the callback here is the one ClientBase supplies to drive its end
            // and completion steps, not a user callback.
            return this.BeginsetScanSettingsInfo(inValue, callback, asyncState);
        }

        private object[] OnEndsetScanSettingsInfo(System.IAsyncResult result)
        {
            // ClientBase calls this once the begin operation completes; an exception thrown by
            // EndsetScanSettingsInfo is caught by ClientBase and delivered as the Error of the
            // completion state instead of escaping to the caller.
            setScanSettingsInfoResponse retVal = this.EndsetScanSettingsInfo(result);
            // The one-element array becomes InvokeAsyncCompletedEventArgs.Results, and
            // setScanSettingsInfoCompletedEventArgs.Result reads results[0], so the response must
            // stay at index 0.
            return new object[] {
                    retVal};
        }

        private void OnsetScanSettingsInfoCompleted(object state)
        {
            // With no subscribers the completion is dropped here, so neither the response nor any
            // error reaches anyone.
            if ((this.setScanSettingsInfoCompleted != null))
            {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the SendOrPostCallback
                // state and posts it through the asynchronous operation it created at InvokeAsync
                // time, so under a UI synchronization context this handler runs on the thread that
                // started the call.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args; their
                // Result property calls RaiseExceptionIfNecessary first, which throws when Error
                // is set or Cancelled is true, so a handler should test Error before reading
                // Result.
                this.setScanSettingsInfoCompleted(this, new setScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <param name="setScanSettingsInfo"> <para>Print settings information that includes layout/duplex potision/margins/paper settings for manual selecting tray/media name </para>
        ///                                        </param>
        public void setScanSettingsInfoAsync(setScanSettingsInfo setScanSettingsInfo)
        {
            // Passes a null userState, so every completion started through this overload carries
            // the same null UserState; use the two-argument overload when overlapping calls need
            // to be told apart in the handler.
            this.setScanSettingsInfoAsync(setScanSettingsInfo, null);
        }

        /// <summary>
        ///  <para>Checks the multi-page/duplex print information.  </para>
        ///                                <para>This element is only for backward compatibility.  </para>
        ///                                <para>Please use the methods defined within <code>SetScanSettingsInfoPort</code> PortType instead.</para>                                                            
        ///                            
        /// </summary>
        /// <param name="setScanSettingsInfo"> <para>Print settings information that includes layout/duplex potision/margins/paper settings for manual selecting tray/media name </para>
        ///                                        </param>
        /// <returns>
        /// void
        /// </returns>
        public void setScanSettingsInfoAsync(setScanSettingsInfo setScanSettingsInfo, object userState)
        {
            // The three delegates are built on the first event-based call and kept in instance
            // fields, so later calls on this client reuse them instead of allocating new ones.
            if ((this.onBeginsetScanSettingsInfoDelegate == null))
            {
                // The begin delegate unpacks the argument array and starts the channel call
                // through the public Begin overload.
                this.onBeginsetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetScanSettingsInfo);
            }
            if ((this.onEndsetScanSettingsInfoDelegate == null))
            {
                // The end delegate turns the channel result into the object array that later
                // becomes Results.
                this.onEndsetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetScanSettingsInfo);
            }
            if ((this.onsetScanSettingsInfoCompletedDelegate == null))
            {
                // The completion callback is what ClientBase posts to raise
                // setScanSettingsInfoCompleted.
                this.onsetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScanSettingsInfoCompleted);
            }
            // The argument travels in a one-element array because BeginOperationDelegate takes
            // object[], and its position must match the index read in OnBeginsetScanSettingsInfo;
            // userState returns unchanged as e.UserState in the completed handler.
            this.InvokeAsync(this.onBeginsetScanSettingsInfoDelegate, new object[] {
                        setScanSettingsInfo}, this.onEndsetScanSettingsInfoDelegate, this.onsetScanSettingsInfoCompletedDelegate, userState);
        }

        /// <returns>
        /// getInkEstimationSettingsInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getInkEstimationSettingsInfo(VELDEVAN.PrintService.getInkEstimationSettingsInfoRequest request)
        {
            // Forwards the wrapped request to the ClientBase channel, which serializes it and
            // returns the deserialized getInkEstimationSettingsInfoResponse1; ordinary callers use
            // the public overload that takes and returns the bare elements.
            return base.Channel.getInkEstimationSettingsInfo(request);
        }

        /// <returns>
        /// Response
        /// </returns>
        public getInkEstimationSettingsInfoResponse getInkEstimationSettingsInfo(VELDEVAN.PrintService.getInkEstimationSettingsInfo getInkEstimationSettingsInfo1)
        {
            // Worked trace: getInkEstimationSettingsInfo(x) builds a request whose
            // getInkEstimationSettingsInfo member is x, the channel returns a wrapper w, and the
            // caller receives w.getInkEstimationSettingsInfoResponse.
            getInkEstimationSettingsInfoRequest inValue = new getInkEstimationSettingsInfoRequest();
            inValue.getInkEstimationSettingsInfo = getInkEstimationSettingsInfo1;
            // The interface cast is needed to reach the explicit member above; without it the name
            // binds to this public method, whose parameter type differs.
            getInkEstimationSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getInkEstimationSettingsInfo(inValue);
            // The wrapper object is discarded once its body member has been read.
            return retVal.getInkEstimationSettingsInfoResponse;
        }

        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetInkEstimationSettingsInfo(VELDEVAN.PrintService.getInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call without blocking; the returned IAsyncResult belongs to this
            // operation and is only meaningful to EndgetInkEstimationSettingsInfo.
            return base.Channel.BegingetInkEstimationSettingsInfo(request, callback, asyncState);
        }

        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationSettingsInfo(VELDEVAN.PrintService.getInkEstimationSettingsInfo getInkEstimationSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            // A fresh request wrapper per call means concurrent Begin calls never share a request
            // object.
            getInkEstimationSettingsInfoRequest inValue = new getInkEstimationSettingsInfoRequest();
            inValue.getInkEstimationSettingsInfo = getInkEstimationSettingsInfo;
            // callback and asyncState go to the channel untouched, so completion is signalled by
            // the channel's own IAsyncResult.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Blocks if the operation has not finished yet, then returns the reply wrapper or
            // throws the error raised during the call.
            return base.Channel.EndgetInkEstimationSettingsInfo(result);
        }

        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getInkEstimationSettingsInfoResponse EndgetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Unwraps the same way as the blocking call, so both paths return the bare
            // getInkEstimationSettingsInfoResponse.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetInkEstimationSettingsInfo(result).getInkEstimationSettingsInfoResponse;
        }

        private System.IAsyncResult OnBegingetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast matches the single element that getInkEstimationSettingsInfoAsync placed at
            // index 0 of the array it passed to InvokeAsync.
            getInkEstimationSettingsInfo inValue = ((getInkEstimationSettingsInfo)(inValues[0]));
            // Reuses the public Begin overload, so the event-based path wraps the element the same
            // way the APM path does.
            return this.BegingetInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        private object[] OnEndgetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Runs on ClientBase's completion path; an exception from the End call is captured
            // there and reported as e.Error instead of being thrown to the original caller.
            getInkEstimationSettingsInfoResponse retVal = this.EndgetInkEstimationSettingsInfo(result);
            // Worked trace: getInkEstimationSettingsInfoAsync(x, 7) passes {x} to InvokeAsync,
            // OnBegin reads x from index 0, this method returns {response}, and the completed args
            // carry Results {response} and UserState 7.
            return new object[] {
                    retVal};
        }

        private void OngetInkEstimationSettingsInfoCompleted(object state)
        {
            // Without a subscriber the finished call, including any error, is not reported
            // anywhere.
            if ((this.getInkEstimationSettingsInfoCompleted != null))
            {
                // The state object is always ClientBase's InvokeAsyncCompletedEventArgs because
                // only ClientBase posts this callback.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args keep the raw Results array; a handler reading the result should
                // check Error and Cancelled first.
                this.getInkEstimationSettingsInfoCompleted(this, new getInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.getInkEstimationSettingsInfo getInkEstimationSettingsInfo)
        {
            // Forwards with a null userState, so handlers see UserState as null for calls started
            // here.
            this.getInkEstimationSettingsInfoAsync(getInkEstimationSettingsInfo, null);
        }

        public void getInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.getInkEstimationSettingsInfo getInkEstimationSettingsInfo, object userState)
        {
            // Lazy creation of the three cached delegates, shared by every later
            // getInkEstimationSettingsInfoAsync call on this client.
            if ((this.onBegingetInkEstimationSettingsInfoDelegate == null))
            {
                this.onBegingetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkEstimationSettingsInfo);
            }
            if ((this.onEndgetInkEstimationSettingsInfoDelegate == null))
            {
                // Bound to OnEndgetInkEstimationSettingsInfo, whose one-element result array
                // decides what e.Results holds.
                this.onEndgetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkEstimationSettingsInfo);
            }
            if ((this.ongetInkEstimationSettingsInfoCompletedDelegate == null))
            {
                // Bound to OngetInkEstimationSettingsInfoCompleted, which turns the posted state
                // into the typed event.
                this.ongetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationSettingsInfoCompleted);
            }
            // InvokeAsync returns at once; the outcome arrives only through
            // getInkEstimationSettingsInfoCompleted, so a caller that never subscribes never
            // learns whether the call succeeded.
            this.InvokeAsync(this.onBegingetInkEstimationSettingsInfoDelegate, new object[] {
                        getInkEstimationSettingsInfo}, this.onEndgetInkEstimationSettingsInfoDelegate, this.ongetInkEstimationSettingsInfoCompletedDelegate, userState);
        }

        /// <returns>
        /// getDefaultInkEstimationSettingsInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getDefaultInkEstimationSettingsInfo(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfoRequest request)
        {
            // Passes the wrapped request to the ClientBase channel unchanged and returns the reply
            // wrapper as deserialized.
            return base.Channel.getDefaultInkEstimationSettingsInfo(request);
        }

        /// <returns>
        /// Response
        /// </returns>
        public getDefaultInkEstimationSettingsInfoResponse getDefaultInkEstimationSettingsInfo(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfo getDefaultInkEstimationSettingsInfo1)
        {
            // Same wrapping step as the other blocking calls: the bare element goes into the
            // request wrapper's getDefaultInkEstimationSettingsInfo member.
            getDefaultInkEstimationSettingsInfoRequest inValue = new getDefaultInkEstimationSettingsInfoRequest();
            inValue.getDefaultInkEstimationSettingsInfo = getDefaultInkEstimationSettingsInfo1;
            // The interface cast selects the explicit member that talks to the channel; this call
            // blocks until the service answers or the channel throws.
            getDefaultInkEstimationSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultInkEstimationSettingsInfo(inValue);
            // Returns only the body member of the reply; a wrapper whose body member was never
            // filled gives null here.
            return retVal.getDefaultInkEstimationSettingsInfoResponse;
        }

        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDefaultInkEstimationSettingsInfo(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the non-blocking channel call; the IAsyncResult must be passed to
            // EndgetDefaultInkEstimationSettingsInfo, not to another operation's End method.
            return base.Channel.BegingetDefaultInkEstimationSettingsInfo(request, callback, asyncState);
        }

        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfo getDefaultInkEstimationSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            // A new request wrapper is made for every Begin call, so overlapping calls do not
            // share state.
            getDefaultInkEstimationSettingsInfoRequest inValue = new getDefaultInkEstimationSettingsInfoRequest();
            inValue.getDefaultInkEstimationSettingsInfo = getDefaultInkEstimationSettingsInfo;
            // callback and asyncState are handed to the channel unchanged.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Finishes the channel call, waiting if it is still running, and throws any error
            // raised while it was in flight.
            return base.Channel.EndgetDefaultInkEstimationSettingsInfo(result);
        }

        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultInkEstimationSettingsInfoResponse EndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Opens the reply wrapper from the explicit End member so the APM result matches the
            // blocking result.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultInkEstimationSettingsInfo(result).getDefaultInkEstimationSettingsInfoResponse;
        }

        private System.IAsyncResult OnBegingetDefaultInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the element that getDefaultInkEstimationSettingsInfoAsync put in the
            // one-element array.
            getDefaultInkEstimationSettingsInfo inValue = ((getDefaultInkEstimationSettingsInfo)(inValues[0]));
            // The public Begin overload does the wrapping, keeping one wrapping rule for both
            // asynchronous paths.
            return this.BegingetDefaultInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        private object[] OnEndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // If this End call throws, ClientBase catches the exception and reports it as the
            // completion Error.
            getDefaultInkEstimationSettingsInfoResponse retVal = this.EndgetDefaultInkEstimationSettingsInfo(result);
            // The result stays at index 0 of this array so that it arrives as the first item of
            // e.Results.
            return new object[] {
                    retVal};
        }

        private void OngetDefaultInkEstimationSettingsInfoCompleted(object state)
        {
            // No subscriber means the response and any error are dropped without notice.
            if ((this.getDefaultInkEstimationSettingsInfoCompleted != null))
            {
                // ClientBase posts its InvokeAsyncCompletedEventArgs as the callback state, so
                // this cast matches what it sends.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args take Results, Error, Cancelled and UserState unchanged from
                // ClientBase's state.
                this.getDefaultInkEstimationSettingsInfoCompleted(this, new getDefaultInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDefaultInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfo getDefaultInkEstimationSettingsInfo)
        {
            // Uses null as userState, so completions from this overload cannot be told apart by
            // UserState.
            this.getDefaultInkEstimationSettingsInfoAsync(getDefaultInkEstimationSettingsInfo, null);
        }

        public void getDefaultInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.getDefaultInkEstimationSettingsInfo getDefaultInkEstimationSettingsInfo, object userState)
        {
            // Each delegate is created once per client instance and reused by later
            // getDefaultInkEstimationSettingsInfoAsync calls.
            if ((this.onBegingetDefaultInkEstimationSettingsInfoDelegate == null))
            {
                this.onBegingetDefaultInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultInkEstimationSettingsInfo);
            }
            if ((this.onEndgetDefaultInkEstimationSettingsInfoDelegate == null))
            {
                this.onEndgetDefaultInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultInkEstimationSettingsInfo);
            }
            if ((this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate == null))
            {
                this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInkEstimationSettingsInfoCompleted);
            }
            // The element is packed as the single entry of the argument array read by
            // OnBegingetDefaultInkEstimationSettingsInfo; userState comes back as e.UserState.
            this.InvokeAsync(this.onBegingetDefaultInkEstimationSettingsInfoDelegate, new object[] {
                        getDefaultInkEstimationSettingsInfo}, this.onEndgetDefaultInkEstimationSettingsInfoDelegate, this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// setInkEstimationSettingsInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setInkEstimationSettingsInfo(VELDEVAN.PrintService.setInkEstimationSettingsInfoRequest request)
        {
            // Forwards the wrapped update request to the ClientBase channel and returns the reply
            // wrapper.
            return base.Channel.setInkEstimationSettingsInfo(request);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <param name="setInkEstimationSettingsInfo1"> <para>Ink estimation setting information.</para>
        ///                                        </param>
        /// <returns>
        /// Response
        /// </returns>
        public setInkEstimationSettingsInfoResponse setInkEstimationSettingsInfo(VELDEVAN.PrintService.setInkEstimationSettingsInfo setInkEstimationSettingsInfo1)
        {
            // Worked trace: setInkEstimationSettingsInfo(s) stores s in a new request wrapper, the
            // channel returns wrapper r, and the caller receives
            // r.setInkEstimationSettingsInfoResponse.
            setInkEstimationSettingsInfoRequest inValue = new setInkEstimationSettingsInfoRequest();
            inValue.setInkEstimationSettingsInfo = setInkEstimationSettingsInfo1;
            // The interface cast reaches the explicit member that calls the channel; the call
            // blocks until the reply arrives or an exception is thrown.
            setInkEstimationSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setInkEstimationSettingsInfo(inValue);
            // Returns just the body member, which is null if the reply wrapper never had it set.
            return retVal.setInkEstimationSettingsInfoResponse;
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetInkEstimationSettingsInfo(VELDEVAN.PrintService.setInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the update without blocking; keep the returned IAsyncResult for
            // EndsetInkEstimationSettingsInfo.
            return base.Channel.BeginsetInkEstimationSettingsInfo(request, callback, asyncState);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <param name="setInkEstimationSettingsInfo"> <para>Ink estimation setting information.</para>
        ///                                        </param>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetInkEstimationSettingsInfo(VELDEVAN.PrintService.setInkEstimationSettingsInfo setInkEstimationSettingsInfo, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the element in a fresh request the same way the blocking path does.
            setInkEstimationSettingsInfoRequest inValue = new setInkEstimationSettingsInfoRequest();
            inValue.setInkEstimationSettingsInfo = setInkEstimationSettingsInfo;
            // The caller's callback runs when the channel call completes and can then call
            // EndsetInkEstimationSettingsInfo with the IAsyncResult it receives.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setInkEstimationSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Completes the channel call, waiting if needed, and throws any error from the update.
            return base.Channel.EndsetInkEstimationSettingsInfo(result);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setInkEstimationSettingsInfoResponse EndsetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Unwraps the reply from the explicit End member so the APM and blocking results have
            // the same type.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetInkEstimationSettingsInfo(result).setInkEstimationSettingsInfoResponse;
        }

        private System.IAsyncResult OnBeginsetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The single element at index 0 is the setInkEstimationSettingsInfo argument given to
            // setInkEstimationSettingsInfoAsync.
            setInkEstimationSettingsInfo inValue = ((setInkEstimationSettingsInfo)(inValues[0]));
            // The public Begin overload wraps it, so the event-based path sends the same message
            // as the APM path.
            return this.BeginsetInkEstimationSettingsInfo(inValue, callback, asyncState);
        }

        private object[] OnEndsetInkEstimationSettingsInfo(System.IAsyncResult result)
        {
            // Runs when ClientBase's begin operation completes; an exception here is captured and
            // reported as e.Error.
            setInkEstimationSettingsInfoResponse retVal = this.EndsetInkEstimationSettingsInfo(result);
            // The response sits at index 0 so it is the first element of e.Results.
            return new object[] {
                    retVal};
        }

        private void OnsetInkEstimationSettingsInfoCompleted(object state)
        {
            // With no subscriber the outcome of the update, success or error, is not reported.
            if ((this.setInkEstimationSettingsInfoCompleted != null))
            {
                // The posted state is ClientBase's InvokeAsyncCompletedEventArgs.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are passed on so a handler can tell a failed update from a
                // successful one before touching the results.
                this.setInkEstimationSettingsInfoCompleted(this, new setInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <param name="setInkEstimationSettingsInfo"> <para>Ink estimation setting information.</para>
        ///                                        </param>
        public void setInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.setInkEstimationSettingsInfo setInkEstimationSettingsInfo)
        {
            // Forwards with a null userState.
            this.setInkEstimationSettingsInfoAsync(setInkEstimationSettingsInfo, null);
        }

        /// <summary>
        /// <para>Update for ink estimation setting information.  </para>                                                                                                   
        ///            
        /// </summary>
        /// <param name="setInkEstimationSettingsInfo"> <para>Ink estimation setting information.</para>
        ///                                        </param>
        public void setInkEstimationSettingsInfoAsync(VELDEVAN.PrintService.setInkEstimationSettingsInfo setInkEstimationSettingsInfo, object userState)
        {
            // First-call creation of the cached begin, end and completion delegates for this
            // operation.
            if ((this.onBeginsetInkEstimationSettingsInfoDelegate == null))
            {
                this.onBeginsetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetInkEstimationSettingsInfo);
            }
            if ((this.onEndsetInkEstimationSettingsInfoDelegate == null))
            {
                this.onEndsetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetInkEstimationSettingsInfo);
            }
            if ((this.onsetInkEstimationSettingsInfoCompletedDelegate == null))
            {
                this.onsetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInkEstimationSettingsInfoCompleted);
            }
            // Packs the argument into the single-entry array read by
            // OnBeginsetInkEstimationSettingsInfo; the call returns before the update is sent or
            // answered.
            this.InvokeAsync(this.onBeginsetInkEstimationSettingsInfoDelegate, new object[] {
                        setInkEstimationSettingsInfo}, this.onEndsetInkEstimationSettingsInfoDelegate, this.onsetInkEstimationSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// getDefaultInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDefaultInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getDefaultInfo(VELDEVAN.PrintService.getDefaultInfoRequest request)
        {
            // Sends the wrapped request through the ClientBase channel and returns the reply
            // wrapper unchanged.
            return base.Channel.getDefaultInfo(request);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        public getDefaultInfoResponse getDefaultInfo(VELDEVAN.PrintService.getDefaultInfo getDefaultInfo1)
        {
            // The bare getDefaultInfo element goes into a new request wrapper, as in every
            // blocking call here.
            getDefaultInfoRequest inValue = new getDefaultInfoRequest();
            inValue.getDefaultInfo = getDefaultInfo1;
            // Goes through the interface cast to the explicit member, which blocks on the channel
            // until the reply is deserialized.
            getDefaultInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultInfo(inValue);
            // Only the body member of the reply is returned; the wrapper is discarded.
            return retVal.getDefaultInfoResponse;
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDefaultInfo(VELDEVAN.PrintService.getDefaultInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call and returns at once with an IAsyncResult meant for
            // EndgetDefaultInfo.
            return base.Channel.BegingetDefaultInfo(request, callback, asyncState);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInfo(VELDEVAN.PrintService.getDefaultInfo getDefaultInfo, System.AsyncCallback callback, object asyncState)
        {
            // A fresh request wrapper is created per Begin call.
            getDefaultInfoRequest inValue = new getDefaultInfoRequest();
            inValue.getDefaultInfo = getDefaultInfo;
            // callback and asyncState pass to the channel untouched.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDefaultInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDefaultInfo(System.IAsyncResult result)
        {
            // Waits for the channel call if it is still running, then returns the reply wrapper or
            // throws the error raised during the call.
            return base.Channel.EndgetDefaultInfo(result);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultInfoResponse EndgetDefaultInfo(System.IAsyncResult result)
        {
            // Opens the reply wrapper so the APM path returns the same getDefaultInfoResponse as
            // the blocking path.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultInfo(result).getDefaultInfoResponse;
        }

        private System.IAsyncResult OnBegingetDefaultInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the getDefaultInfo element placed there by getDefaultInfoAsync.
            getDefaultInfo inValue = ((getDefaultInfo)(inValues[0]));
            // Calls the public Begin overload so the event-based path wraps the element in the
            // same way.
            return this.BegingetDefaultInfo(inValue, callback, asyncState);
        }

        private object[] OnEndgetDefaultInfo(System.IAsyncResult result)
        {
            // An exception from this End call is captured by ClientBase and reported as the
            // completion Error.
            getDefaultInfoResponse retVal = this.EndgetDefaultInfo(result);
            // Keeping the response at index 0 makes it the first element of e.Results.
            return new object[] {
                    retVal};
        }

        private void OngetDefaultInfoCompleted(object state)
        {
            // No subscriber means the result and any error go unreported.
            if ((this.getDefaultInfoCompleted != null))
            {
                // The cast matches the InvokeAsyncCompletedEventArgs that ClientBase posts as
                // state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed to the typed args unchanged.
                this.getDefaultInfoCompleted(this, new getDefaultInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        public void getDefaultInfoAsync(VELDEVAN.PrintService.getDefaultInfo getDefaultInfo)
        {
            // Forwards with a null userState.
            this.getDefaultInfoAsync(getDefaultInfo, null);
        }

        /// <summary>
        /// <para>Get default print information.</para>                                                                                                   
        ///            
        /// </summary>
        public void getDefaultInfoAsync(VELDEVAN.PrintService.getDefaultInfo getDefaultInfo, object userState)
        {
            // The three delegates are created once per client and reused for every later
            // getDefaultInfoAsync call.
            if ((this.onBegingetDefaultInfoDelegate == null))
            {
                this.onBegingetDefaultInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultInfo);
            }
            if ((this.onEndgetDefaultInfoDelegate == null))
            {
                this.onEndgetDefaultInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultInfo);
            }
            if ((this.ongetDefaultInfoCompletedDelegate == null))
            {
                this.ongetDefaultInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInfoCompleted);
            }
            // Worked trace: getDefaultInfoAsync(d, "a") sends {d} to InvokeAsync,
            // OnBegingetDefaultInfo reads d, OnEndgetDefaultInfo returns {response}, and
            // getDefaultInfoCompleted sees UserState "a".
            this.InvokeAsync(this.onBegingetDefaultInfoDelegate, new object[] {
                        getDefaultInfo}, this.onEndgetDefaultInfoDelegate, this.ongetDefaultInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// getUserInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getUserInfo(VELDEVAN.PrintService.getUserInfoRequest request)
        {
            // Forwards the wrapped user query to the ClientBase channel and returns the reply
            // wrapper as deserialized.
            return base.Channel.getUserInfo(request);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <param name="getUserInfo1"> <para>Parameter used to specify a preregistered user.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        /// <returns>
        /// Response
        /// </returns>
        public getUserInfoResponse getUserInfo(VELDEVAN.PrintService.getUserInfo getUserInfo1)
        {
            // Worked trace: getUserInfo(u) stores u in a new request wrapper, the channel returns
            // wrapper w, and the caller receives w.getUserInfoResponse.
            getUserInfoRequest inValue = new getUserInfoRequest();
            inValue.getUserInfo = getUserInfo1;
            // The interface cast reaches the explicit member above; the call blocks until the
            // service answers or the channel throws.
            getUserInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getUserInfo(inValue);
            // Returns just the body member, which stays null if the reply wrapper never had it
            // set.
            return retVal.getUserInfoResponse;
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetUserInfo(VELDEVAN.PrintService.getUserInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the query without blocking; the IAsyncResult belongs to this operation and
            // goes to EndgetUserInfo.
            return base.Channel.BegingetUserInfo(request, callback, asyncState);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <param name="getUserInfo"> <para>Parameter used to specify a preregistered user.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserInfo(VELDEVAN.PrintService.getUserInfo getUserInfo, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the element in a new request exactly as the blocking call does.
            getUserInfoRequest inValue = new getUserInfoRequest();
            inValue.getUserInfo = getUserInfo;
            // The caller's callback and asyncState travel with the channel call and come back
            // through the IAsyncResult.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetUserInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetUserInfo(System.IAsyncResult result)
        {
            // Completes the channel call, waiting if needed, and throws any error from the query.
            return base.Channel.EndgetUserInfo(result);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getUserInfoResponse EndgetUserInfo(System.IAsyncResult result)
        {
            // Unwraps the reply from the explicit End member, matching the blocking result type.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetUserInfo(result).getUserInfoResponse;
        }

        private System.IAsyncResult OnBegingetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the getUserInfo element placed there by getUserInfoAsync.
            getUserInfo inValue = ((getUserInfo)(inValues[0]));
            // The public Begin overload does the wrapping, so the request sent matches the APM
            // path.
            return this.BegingetUserInfo(inValue, callback, asyncState);
        }

        private object[] OnEndgetUserInfo(System.IAsyncResult result)
        {
            // If EndgetUserInfo throws, ClientBase captures the exception and hands it on as the
            // completion Error.
            getUserInfoResponse retVal = this.EndgetUserInfo(result);
            // The response sits at index 0 so it arrives as the first element of e.Results.
            return new object[] {
                    retVal};
        }

        private void OngetUserInfoCompleted(object state)
        {
            // With no subscriber the query result and any error are discarded.
            if ((this.getUserInfoCompleted != null))
            {
                // The state posted by ClientBase is its InvokeAsyncCompletedEventArgs, so this
                // cast matches.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args carry the raw Results array together with Error, Cancelled and
                // UserState.
                this.getUserInfoCompleted(this, new getUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <param name="getUserInfo"> <para>Parameter used to specify a preregistered user.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        public void getUserInfoAsync(VELDEVAN.PrintService.getUserInfo getUserInfo)
        {
            // Forwards with a null userState, so overlapping calls from this overload share the
            // same UserState.
            this.getUserInfoAsync(getUserInfo, null);
        }

        /// <summary>
        /// <para>Get information about preregistered user.</para>                                                                                                   
        ///                                <para>Only for OfficePrint</para>                                             
        ///            
        /// </summary>
        /// <param name="getUserInfo"> <para>Parameter used to specify a preregistered user.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        public void getUserInfoAsync(VELDEVAN.PrintService.getUserInfo getUserInfo, object userState)
        {
            // Lazy creation of the cached delegates, shared by every later getUserInfoAsync call
            // on this client.
            if ((this.onBegingetUserInfoDelegate == null))
            {
                this.onBegingetUserInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserInfo);
            }
            if ((this.onEndgetUserInfoDelegate == null))
            {
                this.onEndgetUserInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserInfo);
            }
            if ((this.ongetUserInfoCompletedDelegate == null))
            {
                this.ongetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserInfoCompleted);
            }
            // Packs the element as the single entry read by OnBegingetUserInfo; the method returns
            // before the query completes.
            this.InvokeAsync(this.onBegingetUserInfoDelegate, new object[] {
                        getUserInfo}, this.onEndgetUserInfoDelegate, this.ongetUserInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// setUserInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setUserInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setUserInfo(VELDEVAN.PrintService.setUserInfoRequest request)
        {
            // Sends the wrapped user update through the ClientBase channel and returns the reply
            // wrapper.
            return base.Channel.setUserInfo(request);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <param name="setUserInfo1"> <para>Parameter used for selection user and specifing user output tray.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        /// <returns>
        /// Response
        /// </returns>
        public setUserInfoResponse setUserInfo(VELDEVAN.PrintService.setUserInfo setUserInfo1)
        {
            // The bare setUserInfo element goes into a new request wrapper.
            setUserInfoRequest inValue = new setUserInfoRequest();
            inValue.setUserInfo = setUserInfo1;
            // Through the interface cast this reaches the explicit member, which blocks on the
            // channel until the reply arrives or an exception is thrown.
            setUserInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setUserInfo(inValue);
            // Only the body member of the reply is returned; it is null if the reply wrapper never
            // had it set.
            return retVal.setUserInfoResponse;
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetUserInfo(VELDEVAN.PrintService.setUserInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the update without blocking; keep the returned IAsyncResult for
            // EndsetUserInfo.
            return base.Channel.BeginsetUserInfo(request, callback, asyncState);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <param name="setUserInfo"> <para>Parameter used for selection user and specifing user output tray.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        /// <returns>
        /// The System.IAsyncResult object that represents the asynchronous operation.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUserInfo(VELDEVAN.PrintService.setUserInfo setUserInfo, System.AsyncCallback callback, object asyncState)
        {
            // A fresh request wrapper per call keeps overlapping updates from sharing a request
            // object.
            setUserInfoRequest inValue = new setUserInfoRequest();
            inValue.setUserInfo = setUserInfo;
            // callback and asyncState are passed to the channel unchanged.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetUserInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// The created from the asynchronous request.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setUserInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetUserInfo(System.IAsyncResult result)
        {
            // Waits for the update if it is still running, then returns the reply wrapper or
            // throws the error raised during the call.
            return base.Channel.EndsetUserInfo(result);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <returns>
        /// Response
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setUserInfoResponse EndsetUserInfo(System.IAsyncResult result)
        {
            // Unwraps the reply so the APM path returns the same setUserInfoResponse as the
            // blocking path.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetUserInfo(result).setUserInfoResponse;
        }

        private System.IAsyncResult OnBeginsetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the setUserInfo element that setUserInfoAsync placed in the
            // one-element array.
            setUserInfo inValue = ((setUserInfo)(inValues[0]));
            // Reuses the public Begin overload so the event-based path wraps the element
            // identically.
            return this.BeginsetUserInfo(inValue, callback, asyncState);
        }

        private object[] OnEndsetUserInfo(System.IAsyncResult result)
        {
            // An exception here is caught by ClientBase and reported as e.Error, not thrown to the
            // caller.
            setUserInfoResponse retVal = this.EndsetUserInfo(result);
            // The response must stay at index 0 to be the first element of e.Results.
            return new object[] {
                    retVal};
        }

        private void OnsetUserInfoCompleted(object state)
        {
            // No subscriber means the outcome of the update is not reported.
            if ((this.setUserInfoCompleted != null))
            {
                // The cast matches the InvokeAsyncCompletedEventArgs that ClientBase posts as
                // state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled pass through so a handler can check for failure before
                // reading the result.
                this.setUserInfoCompleted(this, new setUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <param name="setUserInfo"> <para>Parameter used for selection user and specifing user output tray.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        public void setUserInfoAsync(VELDEVAN.PrintService.setUserInfo setUserInfo)
        {
            // Forwards with a null userState.
            this.setUserInfoAsync(setUserInfo, null);
        }

        /// <summary>
        /// <para>Set for just user information.  </para>                                                                                                   
        ///                                 <para>OfficePrint only</para>                                             
        ///            
        /// </summary>
        /// <param name="setUserInfo"> <para>Parameter used for selection user and specifing user output tray.</para>
        ///                                            <para>This is only for OfficePrint.  </para>
        ///                                        </param>
        public void setUserInfoAsync(VELDEVAN.PrintService.setUserInfo setUserInfo, object userState)
        {
            // The begin, end and completion delegates are created on the first call and reused
            // afterwards.
            if ((this.onBeginsetUserInfoDelegate == null))
            {
                this.onBeginsetUserInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetUserInfo);
            }
            if ((this.onEndsetUserInfoDelegate == null))
            {
                this.onEndsetUserInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetUserInfo);
            }
            if ((this.onsetUserInfoCompletedDelegate == null))
            {
                this.onsetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserInfoCompleted);
            }
            // Packs the element into the single-entry array read by OnBeginsetUserInfo; userState
            // comes back as e.UserState in setUserInfoCompleted.
            this.InvokeAsync(this.onBeginsetUserInfoDelegate, new object[] {
                        setUserInfo}, this.onEndsetUserInfoDelegate, this.onsetUserInfoCompletedDelegate, userState);
        }

        /// <returns>
        /// getOutputTrayInfoResponse
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputTrayInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getOutputTrayInfo(VELDEVAN.PrintService.getOutputTrayInfoRequest request)
        {
            // Forwards the wrapped tray query to the ClientBase channel and returns the reply
            // wrapper exactly as the channel deserialized it, with no unwrapping at this level.
            return base.Channel.getOutputTrayInfo(request);
        }
    }
}
