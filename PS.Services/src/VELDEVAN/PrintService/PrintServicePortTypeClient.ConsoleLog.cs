/*
 * Proxy methods for a SOAP print service, where each operation can be called in up to three ways:
 * a blocking call, a Begin/End pair, and an event-based Async method. Every public entry point
 * wraps its body object in a request message object and routes it through an explicit
 * PrintServicePortType implementation, which forwards it to the channel that ClientBase exposes;
 * the body is then unwrapped from the returned response message. The event-based methods give
 * ClientBase.InvokeAsync three lazily cached delegates. OnBegin unpacks the argument array and
 * calls Begin, OnEnd calls End and packs the reply into a one-element array, and OnCompleted
 * raises the matching Completed event.
 */
namespace VELDEVAN.PrintService
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Threading;
    using System.ServiceModel.Description;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Explicit interface implementation that works on the full message objects, taking
        /// cancelRestoreRequest and returning the cancelRestoreResponse1 wrapper. The Advanced
        /// browsable state hides it from editor completion, so callers normally use the public
        /// overload below, which takes the bare cancelRestore body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelRestoreResponse1 PrintServicePortType.cancelRestore(cancelRestoreRequest request)
        {
            // Forwards straight to the ClientBase channel. Any communication exception or service
            // fault raised by the channel reaches the caller unchanged, because nothing here
            // catches it.
            return base.Channel.cancelRestore(request);
        }

        /// <summary>
        /// 系统作业：取消某个设备（或者某些设备）的设备重启， PPSP 3.6.5.6.4.2 完全重启设备
        /// </summary>
        public cancelRestoreResponse cancelRestore(cancelRestore cancelRestore)
        {
            // The contract method takes a request message object rather than the body itself, so
            // the body must be wrapped first. A fresh wrapper is built on every call, so no
            // request state is shared between calls.
            cancelRestoreRequest inValue = new cancelRestoreRequest();
            // The body is not checked here; whatever is passed, null included, goes into the
            // wrapper as it is and is serialized by the channel.
            inValue.cancelRestore = cancelRestore;
            // The cast is required because the message-level method is implemented explicitly. It
            // can only be reached through an interface reference, and no public overload accepts a
            // cancelRestoreRequest.
            cancelRestoreResponse1 retVal = ((PrintServicePortType)(this)).cancelRestore(inValue);
            // The caller gets the inner body, not the cancelRestoreResponse1 wrapper; if the
            // wrapper's body member is null, the caller receives null.
            return retVal.cancelRestoreResponse;
        }

        /// <summary>
        /// Starts the operation on the channel using the IAsyncResult pattern. The callback and
        /// asyncState pass through untouched, so the channel invokes that callback itself when the
        /// call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelRestore(cancelRestoreRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelRestore(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form, which builds the same request wrapper as the blocking call and then
        /// starts it through the explicit Begin method. The returned IAsyncResult must later be
        /// passed to EndcancelRestore on this client to get the reply or to see its failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BegincancelRestore(cancelRestore cancelRestore, AsyncCallback callback, object asyncState)
        {
            cancelRestoreRequest inValue = new cancelRestoreRequest();
            inValue.cancelRestore = cancelRestore;
            return ((PrintServicePortType)(this)).BegincancelRestore(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes a call begun with BegincancelRestore; an error that happened while the call
        /// was pending is rethrown here by the channel, not at Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelRestoreResponse1 PrintServicePortType.EndcancelRestore(System.IAsyncResult result)
        {
            return base.Channel.EndcancelRestore(result);
        }

        /// <summary>
        /// Public End form that ends the call through the explicit method and then unwraps the
        /// reply exactly as the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelRestoreResponse EndcancelRestore(IAsyncResult result)
        {
            cancelRestoreResponse1 retVal = ((PrintServicePortType)(this)).EndcancelRestore(result);
            return retVal.cancelRestoreResponse;
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. InvokeAsync passes back the argument array it was given,
        /// and cancelRestoreAsync always builds that array with the single cancelRestore body at
        /// index 0, so the cast below holds.
        /// </summary>
        private System.IAsyncResult OnBegincancelRestore(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            cancelRestore inValue = ((cancelRestore)(inValues[0]));
            return this.BegincancelRestore(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync, which turns the reply body into a one-element array that
        /// InvokeAsync exposes as Results in the completion arguments. If EndcancelRestore throws,
        /// InvokeAsync captures the exception as the completion Error instead of letting it escape.
        /// </summary>
        private object[] OnEndcancelRestore(System.IAsyncResult result) 
        {
            cancelRestoreResponse retVal = this.EndcancelRestore(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started. Event handlers therefore run on that context, such as the UI
        /// thread of a desktop client.
        /// </summary>
        private void OncancelRestoreCompleted(object state) 
        {
            // With no subscriber, the outcome of the call, including any captured error, is
            // dropped without notice.
            if ((this.cancelRestoreCompleted != null)) 
            {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase, carrying the
                // Results array from OnEndcancelRestore, the captured error, the cancelled flag
                // and the caller's userState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelRestoreCompleted(this, new cancelRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; completion handlers then see null as UserState.
        /// </summary>
        public void cancelRestoreAsync(cancelRestore cancelRestore)
        {
            this.cancelRestoreAsync(cancelRestore, null);
        }

        /// <summary>
        /// Event-based form that returns at once and reports the outcome only through
        /// cancelRestoreCompleted. For cancelRestoreAsync(x, s), InvokeAsync calls
        /// OnBegincancelRestore with {x}, which wraps x in a cancelRestoreRequest for the channel.
        /// When the reply arrives, OnEndcancelRestore unwraps the body r and returns {r}, and
        /// OncancelRestoreCompleted then raises the event with Results {r} and UserState s.
        /// </summary>
        public void cancelRestoreAsync(cancelRestore cancelRestore, object userState)
        {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on the same client reuse the same instances.
            if ((this.onBegincancelRestoreDelegate == null)) 
            {
                this.onBegincancelRestoreDelegate = new BeginOperationDelegate(this.OnBegincancelRestore);
            }
            if ((this.onEndcancelRestoreDelegate == null)) 
            {
                this.onEndcancelRestoreDelegate = new EndOperationDelegate(this.OnEndcancelRestore);
            }
            if ((this.oncancelRestoreCompletedDelegate == null)) 
            {
                this.oncancelRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelRestoreCompleted);
            }
            // The argument travels inside an object array because InvokeAsync is shared by all
            // operations; OnBegincancelRestore depends on this array holding exactly the one body
            // at index 0.
            base.InvokeAsync(this.onBegincancelRestoreDelegate,
                             new object[] {
                                 cancelRestore}, this.onEndcancelRestoreDelegate, this.oncancelRestoreCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level skipRestore, reachable only through an interface cast, which forwards the
        /// skipRestoreRequest to the channel and returns the skipRestoreResponse1 wrapper as
        /// received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        skipRestoreResponse1 PrintServicePortType.skipRestore(skipRestoreRequest request)
        {
            return base.Channel.skipRestore(request);
        }

        /// <summary>
        ///系统作业：放弃某个设备（或者某些设备） 上时间未到的预约重启作业. PPSP 3.6.5.6.4.3 跳过后续预约重启
        /// </summary>
        public skipRestoreResponse skipRestore(skipRestore skipRestore)
        {
            // Same sequence as cancelRestore: the body goes into a new skipRestoreRequest, the
            // cast reaches the explicit method, and the inner skipRestoreResponse is returned.
            // Channel exceptions propagate to the caller.
            skipRestoreRequest inValue = new skipRestoreRequest();
            inValue.skipRestore = skipRestore;
            skipRestoreResponse1 retVal = ((PrintServicePortType)(this)).skipRestore(inValue);
            return retVal.skipRestoreResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginskipRestore(skipRestoreRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginskipRestore(request, callback, asyncState);
        }

        /// <summary>
        /// Begins skipRestore with the same request wrapping; each IAsyncResult returned here
        /// should be ended with EndskipRestore on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginskipRestore(skipRestore skipRestore, AsyncCallback callback, object asyncState)
        {
            skipRestoreRequest inValue = new skipRestoreRequest();
            inValue.skipRestore = skipRestore;
            return ((PrintServicePortType)(this)).BeginskipRestore(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        skipRestoreResponse1 PrintServicePortType.EndskipRestore(System.IAsyncResult result)
        {
            return base.Channel.EndskipRestore(result);
        }

        /// <summary>
        /// Ends the pending call through the explicit method and returns the skipRestoreResponse
        /// body. Errors that arose while the call was in flight surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public skipRestoreResponse EndskipRestore(IAsyncResult result)
        {
            skipRestoreResponse1 retVal = ((PrintServicePortType)(this)).EndskipRestore(result);
            return retVal.skipRestoreResponse;
        }

        /// <summary>
        /// Takes the single skipRestore body that skipRestoreAsync placed at index 0 of the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginskipRestore(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            skipRestore inValue = ((skipRestore)(inValues[0]));
            return this.BeginskipRestore(inValue, callback, asyncState);
        }

        /// <summary>
        /// The unwrapped reply becomes element 0 of the Results array that skipRestoreCompleted
        /// handlers receive.
        /// </summary>
        private object[] OnEndskipRestore(System.IAsyncResult result) 
        {
            skipRestoreResponse retVal = this.EndskipRestore(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context; without a skipRestoreCompleted subscriber
        /// the result is discarded.
        /// </summary>
        private void OnskipRestoreCompleted(object state) 
        {
            if ((this.skipRestoreCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.skipRestoreCompleted(this, new skipRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as user state, so handlers cannot tell concurrent calls apart by UserState.
        /// </summary>
        public void skipRestoreAsync(skipRestore skipRestore)
        {
            this.skipRestoreAsync(skipRestore, null);
        }

        /// <summary>
        /// Builds and caches the three InvokeAsync delegates for skipRestore on first use, then
        /// starts the call and returns before any reply. Service errors are not thrown from here;
        /// they arrive as Error in skipRestoreCompleted.
        /// </summary>
        public void skipRestoreAsync(skipRestore skipRestore, object userState)
        {
            if ((this.onBeginskipRestoreDelegate == null)) 
            {
                this.onBeginskipRestoreDelegate = new BeginOperationDelegate(this.OnBeginskipRestore);
            }
            if ((this.onEndskipRestoreDelegate == null)) 
            {
                this.onEndskipRestoreDelegate = new EndOperationDelegate(this.OnEndskipRestore);
            }
            if ((this.onskipRestoreCompletedDelegate == null)) 
            {
                this.onskipRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnskipRestoreCompleted);
            }
            base.InvokeAsync(this.onBeginskipRestoreDelegate,
                             new object[] {
                                 skipRestore}, this.onEndskipRestoreDelegate, this.onskipRestoreCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level echoDict that satisfies PrintServicePortType with the wrapper-typed
        /// signature while keeping that signature off the normal public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        echoDictResponse1 PrintServicePortType.echoDict(echoDictRequest request)
        {
            return base.Channel.echoDict(request);
        }

        /// <summary>
        /// iTerminator test only 测试是否支持dictionary
        /// </summary>
        public echoDictResponse echoDict(echoDict echoDict)
        {
            // Wraps the echoDict body so the channel sends it as the message body. On the client
            // side, no transformation happens in either direction.
            echoDictRequest inValue = new echoDictRequest();
            inValue.echoDict = echoDict;
            echoDictResponse1 retVal = ((PrintServicePortType)(this)).echoDict(inValue);
            // Returns the echoDictResponse body from the reply wrapper as the service produced it.
            return retVal.echoDictResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginechoDict(echoDictRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginechoDict(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form for echoDict; the callback receives the IAsyncResult that must then be passed
        /// to EndechoDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginechoDict(echoDict echoDict, AsyncCallback callback, object asyncState)
        {
            echoDictRequest inValue = new echoDictRequest();
            inValue.echoDict = echoDict;
            return ((PrintServicePortType)(this)).BeginechoDict(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        echoDictResponse1 PrintServicePortType.EndechoDict(System.IAsyncResult result)
        {
            return base.Channel.EndechoDict(result);
        }

        /// <summary>
        /// Unwraps the echoDictResponse body after ending the call through the explicit method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public echoDictResponse EndechoDict(IAsyncResult result)
        {
            echoDictResponse1 retVal = ((PrintServicePortType)(this)).EndechoDict(result);
            return retVal.echoDictResponse;
        }

        /// <summary>
        /// The cast assumes element 0 is an echoDict, which holds because the arrays InvokeAsync
        /// receives for this delegate come from echoDictAsync.
        /// </summary>
        private System.IAsyncResult OnBeginechoDict(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            echoDict inValue = ((echoDict)(inValues[0]));
            return this.BeginechoDict(inValue, callback, asyncState);
        }

        /// <summary>
        /// The reply is packed as a one-element array because InvokeAsync's end delegate must
        /// return object[].
        /// </summary>
        private object[] OnEndechoDict(System.IAsyncResult result) 
        {
            echoDictResponse retVal = this.EndechoDict(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises echoDictCompleted with the event arguments that ClientBase assembled; if nothing
        /// is subscribed, nothing happens.
        /// </summary>
        private void OnechoDictCompleted(object state) 
        {
            if ((this.echoDictCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.echoDictCompleted(this, new echoDictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void echoDictAsync(echoDict echoDict)
        {
            this.echoDictAsync(echoDict, null);
        }

        /// <summary>
        /// For echoDictAsync(d), the one-argument overload passes null for userState. InvokeAsync
        /// then receives {d} and later raises echoDictCompleted with Results holding the single
        /// echoDictResponse and UserState null.
        /// </summary>
        public void echoDictAsync(echoDict echoDict, object userState)
        {
            if ((this.onBeginechoDictDelegate == null)) 
            {
                this.onBeginechoDictDelegate = new BeginOperationDelegate(this.OnBeginechoDict);
            }
            if ((this.onEndechoDictDelegate == null)) 
            {
                this.onEndechoDictDelegate = new EndOperationDelegate(this.OnEndechoDict);
            }
            if ((this.onechoDictCompletedDelegate == null)) 
            {
                this.onechoDictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoDictCompleted);
            }
            base.InvokeAsync(this.onBeginechoDictDelegate,
                             new object[] {
                                 echoDict}, this.onEndechoDictDelegate, this.onechoDictCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level echoArray that forwards the echoArrayRequest to the channel unchanged and
        /// returns the echoArrayResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        echoArrayResponse1 PrintServicePortType.echoArray(echoArrayRequest request)
        {
            return base.Channel.echoArray(request);
        }

        /// <summary>
        /// iTerminator test only 测试是否支持array
        /// </summary>
        public echoArrayResponse echoArray(echoArray echoArray)
        {
            // Wraps, sends and unwraps exactly as the other blocking calls do; the
            // echoArrayResponse returned is whatever body the service placed in the reply.
            echoArrayRequest inValue = new echoArrayRequest();
            inValue.echoArray = echoArray;
            echoArrayResponse1 retVal = ((PrintServicePortType)(this)).echoArray(inValue);
            return retVal.echoArrayResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginechoArray(echoArrayRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginechoArray(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form for echoArray that wraps the body before starting the channel call; the
        /// result must be ended with EndechoArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginechoArray(echoArray echoArray, AsyncCallback callback, object asyncState)
        {
            echoArrayRequest inValue = new echoArrayRequest();
            inValue.echoArray = echoArray;
            return ((PrintServicePortType)(this)).BeginechoArray(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        echoArrayResponse1 PrintServicePortType.EndechoArray(System.IAsyncResult result)
        {
            return base.Channel.EndechoArray(result);
        }

        /// <summary>
        /// Returns the echoArrayResponse body from the wrapper produced by the explicit End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public echoArrayResponse EndechoArray(IAsyncResult result)
        {
            echoArrayResponse1 retVal = ((PrintServicePortType)(this)).EndechoArray(result);
            return retVal.echoArrayResponse;
        }

        /// <summary>
        /// Takes the echoArray body from index 0, where echoArrayAsync always places it.
        /// </summary>
        private System.IAsyncResult OnBeginechoArray(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            echoArray inValue = ((echoArray)(inValues[0]));
            return this.BeginechoArray(inValue, callback, asyncState);
        }

        /// <summary>
        /// Hands InvokeAsync a one-element array containing the unwrapped reply.
        /// </summary>
        private object[] OnEndechoArray(System.IAsyncResult result) 
        {
            echoArrayResponse retVal = this.EndechoArray(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Invoked via the captured synchronization context; raises echoArrayCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnechoArrayCompleted(object state) 
        {
            if ((this.echoArrayCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.echoArrayCompleted(this, new echoArrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void echoArrayAsync(echoArray echoArray)
        {
            this.echoArrayAsync(echoArray, null);
        }

        /// <summary>
        /// Caches the delegates for echoArray, then starts the call. The completion order of
        /// several concurrent echoArrayAsync calls follows reply arrival, so userState is the way
        /// to match results to requests.
        /// </summary>
        public void echoArrayAsync(echoArray echoArray, object userState)
        {
            if ((this.onBeginechoArrayDelegate == null)) 
            {
                this.onBeginechoArrayDelegate = new BeginOperationDelegate(this.OnBeginechoArray);
            }
            if ((this.onEndechoArrayDelegate == null)) 
            {
                this.onEndechoArrayDelegate = new EndOperationDelegate(this.OnEndechoArray);
            }
            if ((this.onechoArrayCompletedDelegate == null)) 
            {
                this.onechoArrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoArrayCompleted);
            }
            base.InvokeAsync(this.onBeginechoArrayDelegate,
                             new object[] {
                                 echoArray}, this.onEndechoArrayDelegate, this.onechoArrayCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level writeClientLog that passes the writeClientLogRequest straight to the
        /// channel and returns its writeClientLogResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeClientLogResponse1 PrintServicePortType.writeClientLog(writeClientLogRequest request)
        {
            return base.Channel.writeClientLog(request);
        }

        /// <summary>
        /// 记录客户端日志
        /// </summary>
        public writeClientLogResponse writeClientLog(writeClientLog writeClientLog)
        {
            // Sends the log body inside a new writeClientLogRequest and blocks until the service
            // replies or a fault arrives.
            writeClientLogRequest inValue = new writeClientLogRequest();
            inValue.writeClientLog = writeClientLog;
            writeClientLogResponse1 retVal = ((PrintServicePortType)(this)).writeClientLog(inValue);
            // The caller receives the writeClientLogResponse body unwrapped from the reply
            // message.
            return retVal.writeClientLogResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginwriteClientLog(writeClientLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginwriteClientLog(request, callback, asyncState);
        }

        /// <summary>
        /// Starts writeClientLog without blocking; the log body is wrapped before the channel sees
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginwriteClientLog(writeClientLog writeClientLog, AsyncCallback callback, object asyncState)
        {
            writeClientLogRequest inValue = new writeClientLogRequest();
            inValue.writeClientLog = writeClientLog;
            return ((PrintServicePortType)(this)).BeginwriteClientLog(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeClientLogResponse1 PrintServicePortType.EndwriteClientLog(System.IAsyncResult result)
        {
            return base.Channel.EndwriteClientLog(result);
        }

        /// <summary>
        /// Ends writeClientLog and unwraps the body; a delivery failure is reported here as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public writeClientLogResponse EndwriteClientLog(IAsyncResult result)
        {
            writeClientLogResponse1 retVal = ((PrintServicePortType)(this)).EndwriteClientLog(result);
            return retVal.writeClientLogResponse;
        }

        /// <summary>
        /// Unpacks the writeClientLog body from index 0 of the array that writeClientLogAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBeginwriteClientLog(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            writeClientLog inValue = ((writeClientLog)(inValues[0]));
            return this.BeginwriteClientLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped reply for InvokeAsync as its single result.
        /// </summary>
        private object[] OnEndwriteClientLog(System.IAsyncResult result) 
        {
            writeClientLogResponse retVal = this.EndwriteClientLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises writeClientLogCompleted on the captured context; with no subscriber, a failed log
        /// delivery goes unnoticed.
        /// </summary>
        private void OnwriteClientLogCompleted(object state) 
        {
            if ((this.writeClientLogCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.writeClientLogCompleted(this, new writeClientLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void writeClientLogAsync(writeClientLog writeClientLog)
        {
            this.writeClientLogAsync(writeClientLog, null);
        }

        /// <summary>
        /// Fire-and-report form for writeClientLog that reuses the cached delegates across calls
        /// and reports every outcome, success or error, through writeClientLogCompleted.
        /// </summary>
        public void writeClientLogAsync(writeClientLog writeClientLog, object userState)
        {
            if ((this.onBeginwriteClientLogDelegate == null)) 
            {
                this.onBeginwriteClientLogDelegate = new BeginOperationDelegate(this.OnBeginwriteClientLog);
            }
            if ((this.onEndwriteClientLogDelegate == null)) 
            {
                this.onEndwriteClientLogDelegate = new EndOperationDelegate(this.OnEndwriteClientLog);
            }
            if ((this.onwriteClientLogCompletedDelegate == null)) 
            {
                this.onwriteClientLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwriteClientLogCompleted);
            }
            base.InvokeAsync(this.onBeginwriteClientLogDelegate,
                             new object[] {
                                 writeClientLog}, this.onEndwriteClientLogDelegate, this.onwriteClientLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level addConsoleLog that forwards the addConsoleLogRequest to the channel and
        /// returns the addConsoleLogResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogResponse1 PrintServicePortType.addConsoleLog(addConsoleLogRequest request)
        {
            return base.Channel.addConsoleLog(request);
        }

        /// <summary>
        /// （非标W3CLogging）添加设备日志，前端active模式，一个连接，单收单发，收发方式由CPS控制；  PPSP 3.3.3.2 PS 收到 CPS 发送的新设备日志
        /// 【注】建议格式为W3CLogging格式： http://www.w3.org/TR/WD-logfile.html
        ///* Version: 1.0
        ///* Start-Date: {yyyy-mm-dd hh:mm:ss}        (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* End-Date: {yyyy-mm-dd hh:mm:ss}          (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* Fields: date time cs-method cs-uri cs(User-Agent) sc-status bytes cs-bytes time-taken psrc-ip
        /// </summary>
        public addConsoleLogResponse addConsoleLog(addConsoleLog addConsoleLog)
        {
            // Wraps the addConsoleLog body, including whatever log content the caller placed in
            // it; the client neither checks nor reformats it.
            addConsoleLogRequest inValue = new addConsoleLogRequest();
            inValue.addConsoleLog = addConsoleLog;
            addConsoleLogResponse1 retVal = ((PrintServicePortType)(this)).addConsoleLog(inValue);
            // Returns the addConsoleLogResponse body taken from the reply wrapper.
            return retVal.addConsoleLogResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddConsoleLog(addConsoleLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddConsoleLog(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form of addConsoleLog with the same wrapping as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginaddConsoleLog(addConsoleLog addConsoleLog, AsyncCallback callback, object asyncState)
        {
            addConsoleLogRequest inValue = new addConsoleLogRequest();
            inValue.addConsoleLog = addConsoleLog;
            return ((PrintServicePortType)(this)).BeginaddConsoleLog(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogResponse1 PrintServicePortType.EndaddConsoleLog(System.IAsyncResult result)
        {
            return base.Channel.EndaddConsoleLog(result);
        }

        /// <summary>
        /// Ends addConsoleLog and returns the unwrapped body; channel errors from the pending call
        /// are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addConsoleLogResponse EndaddConsoleLog(IAsyncResult result)
        {
            addConsoleLogResponse1 retVal = ((PrintServicePortType)(this)).EndaddConsoleLog(result);
            return retVal.addConsoleLogResponse;
        }

        /// <summary>
        /// Reads the single addConsoleLog body at index 0, as placed there by addConsoleLogAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            addConsoleLog inValue = ((addConsoleLog)(inValues[0]));
            return this.BeginaddConsoleLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the reply as the one result InvokeAsync passes to the completion callback.
        /// </summary>
        private object[] OnEndaddConsoleLog(System.IAsyncResult result) 
        {
            addConsoleLogResponse retVal = this.EndaddConsoleLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the outcome to addConsoleLogCompleted handlers on the captured context, or
        /// drops it when there are none.
        /// </summary>
        private void OnaddConsoleLogCompleted(object state) 
        {
            if ((this.addConsoleLogCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addConsoleLogCompleted(this, new addConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void addConsoleLogAsync(addConsoleLog addConsoleLog)
        {
            this.addConsoleLogAsync(addConsoleLog, null);
        }

        /// <summary>
        /// Starts addConsoleLog through InvokeAsync after creating any delegate that is still null;
        /// the three fields are filled once and reused for every later call on this client.
        /// </summary>
        public void addConsoleLogAsync(addConsoleLog addConsoleLog, object userState)
        {
            if ((this.onBeginaddConsoleLogDelegate == null)) 
            {
                this.onBeginaddConsoleLogDelegate = new BeginOperationDelegate(this.OnBeginaddConsoleLog);
            }
            if ((this.onEndaddConsoleLogDelegate == null)) 
            {
                this.onEndaddConsoleLogDelegate = new EndOperationDelegate(this.OnEndaddConsoleLog);
            }
            if ((this.onaddConsoleLogCompletedDelegate == null)) 
            {
                this.onaddConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddConsoleLogCompleted);
            }
            base.InvokeAsync(this.onBeginaddConsoleLogDelegate,
                             new object[] {
                                 addConsoleLog}, this.onEndaddConsoleLogDelegate, this.onaddConsoleLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level addConsoleLogEx that forwards the addConsoleLogExRequest unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogExResponse1 PrintServicePortType.addConsoleLogEx(addConsoleLogExRequest request)
        {
            return base.Channel.addConsoleLogEx(request);
        }

        /// <summary>
        /// 3.6.20.1 （Ex增强版）添加设备日志，前端active模式，可设置连接数，单收单发，收发方式由CPS控制；
        /// 【注】填报的日志数据推荐采用Zip压缩的XML格式，或采用W3C的日志格式，Log文件编码为UTF-8带BOM格式
        /// log中可以带额外自定义作业情况
        /// </summary>
        public addConsoleLogExResponse addConsoleLogEx(addConsoleLogEx addConsoleLogEx)
        {
            // Same wrap, call and unwrap as addConsoleLog but with the Ex message types;
            // compressed or otherwise encoded log content is passed through as is, since the
            // client does no encoding of its own.
            addConsoleLogExRequest inValue = new addConsoleLogExRequest();
            inValue.addConsoleLogEx = addConsoleLogEx;
            addConsoleLogExResponse1 retVal = ((PrintServicePortType)(this)).addConsoleLogEx(inValue);
            // Returns the addConsoleLogExResponse body from the addConsoleLogExResponse1 wrapper.
            return retVal.addConsoleLogExResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddConsoleLogEx(addConsoleLogExRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddConsoleLogEx(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form of addConsoleLogEx; end it with EndaddConsoleLogEx on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginaddConsoleLogEx(addConsoleLogEx addConsoleLogEx, AsyncCallback callback, object asyncState)
        {
            addConsoleLogExRequest inValue = new addConsoleLogExRequest();
            inValue.addConsoleLogEx = addConsoleLogEx;
            return ((PrintServicePortType)(this)).BeginaddConsoleLogEx(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogExResponse1 PrintServicePortType.EndaddConsoleLogEx(System.IAsyncResult result)
        {
            return base.Channel.EndaddConsoleLogEx(result);
        }

        /// <summary>
        /// Unwraps the addConsoleLogExResponse after ending the call; errors from the pending call
        /// surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addConsoleLogExResponse EndaddConsoleLogEx(IAsyncResult result)
        {
            addConsoleLogExResponse1 retVal = ((PrintServicePortType)(this)).EndaddConsoleLogEx(result);
            return retVal.addConsoleLogExResponse;
        }

        /// <summary>
        /// The cast relies on addConsoleLogExAsync having put exactly one addConsoleLogEx at index
        /// 0.
        /// </summary>
        private System.IAsyncResult OnBeginaddConsoleLogEx(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            addConsoleLogEx inValue = ((addConsoleLogEx)(inValues[0]));
            return this.BeginaddConsoleLogEx(inValue, callback, asyncState);
        }

        /// <summary>
        /// Single-element result array for InvokeAsync, read back as Results in
        /// addConsoleLogExCompleted.
        /// </summary>
        private object[] OnEndaddConsoleLogEx(System.IAsyncResult result) 
        {
            addConsoleLogExResponse retVal = this.EndaddConsoleLogEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises addConsoleLogExCompleted on the captured context, and only when a handler is
        /// attached.
        /// </summary>
        private void OnaddConsoleLogExCompleted(object state) 
        {
            if ((this.addConsoleLogExCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addConsoleLogExCompleted(this, new addConsoleLogExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void addConsoleLogExAsync(addConsoleLogEx addConsoleLogEx)
        {
            this.addConsoleLogExAsync(addConsoleLogEx, null);
        }

        /// <summary>
        /// Lazily creates the addConsoleLogEx delegates and starts the call; the outcome is
        /// reported only through the Completed event.
        /// </summary>
        public void addConsoleLogExAsync(addConsoleLogEx addConsoleLogEx, object userState)
        {
            if ((this.onBeginaddConsoleLogExDelegate == null)) 
            {
                this.onBeginaddConsoleLogExDelegate = new BeginOperationDelegate(this.OnBeginaddConsoleLogEx);
            }
            if ((this.onEndaddConsoleLogExDelegate == null)) 
            {
                this.onEndaddConsoleLogExDelegate = new EndOperationDelegate(this.OnEndaddConsoleLogEx);
            }
            if ((this.onaddConsoleLogExCompletedDelegate == null)) 
            {
                this.onaddConsoleLogExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddConsoleLogExCompleted);
            }
            base.InvokeAsync(this.onBeginaddConsoleLogExDelegate,
                             new object[] {
                                 addConsoleLogEx}, this.onEndaddConsoleLogExDelegate, this.onaddConsoleLogExCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level addConsoleLogForDuplex that forwards the addConsoleLogForDuplexRequest to
        /// the channel and returns its wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogForDuplexResponse1 PrintServicePortType.addConsoleLogForDuplex(addConsoleLogForDuplexRequest request)
        {
            return base.Channel.addConsoleLogForDuplex(request);
        }

        /// <summary>
        ///（非标W3CLogging）添加设备日志，前端duplex模式，一个连接，多收多发，收发方式由PS控制；  PPSP 3.3.3.2 PS 收到 CPS 发送的新设备日志
        ///【注】建议格式为W3CLogging格式： http://www.w3.org/TR/WD-logfile.html
        ///* Version: 1.0
        ///* Start-Date: {yyyy-mm-dd hh:mm:ss}        (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* End-Date: {yyyy-mm-dd hh:mm:ss}          (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* Fields: date time cs-method cs-uri cs(User-Agent) sc-status bytes cs-bytes time-taken psrc-ip
        /// </summary>
        public addConsoleLogForDuplexResponse addConsoleLogForDuplex(addConsoleLogForDuplex addConsoleLogForDuplex)
        {
            // On this proxy, the duplex variant is still a single request and reply: the body is
            // wrapped, sent and its reply unwrapped, just as for addConsoleLog.
            addConsoleLogForDuplexRequest inValue = new addConsoleLogForDuplexRequest();
            inValue.addConsoleLogForDuplex = addConsoleLogForDuplex;
            addConsoleLogForDuplexResponse1 retVal = ((PrintServicePortType)(this)).addConsoleLogForDuplex(inValue);
            // Returns the addConsoleLogForDuplexResponse body from the reply wrapper.
            return retVal.addConsoleLogForDuplexResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddConsoleLogForDuplex(addConsoleLogForDuplexRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddConsoleLogForDuplex(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form of addConsoleLogForDuplex using the same request wrapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAsyncResult BeginaddConsoleLogForDuplex(addConsoleLogForDuplex addConsoleLogForDuplex, AsyncCallback callback, object asyncState)
        {
            addConsoleLogForDuplexRequest inValue = new addConsoleLogForDuplexRequest();
            inValue.addConsoleLogForDuplex = addConsoleLogForDuplex;
            return ((PrintServicePortType)(this)).BeginaddConsoleLogForDuplex(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogForDuplexResponse1 PrintServicePortType.EndaddConsoleLogForDuplex(System.IAsyncResult result)
        {
            return base.Channel.EndaddConsoleLogForDuplex(result);
        }

        /// <summary>
        /// Ends the call through the explicit method and unwraps the reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addConsoleLogForDuplexResponse EndaddConsoleLogForDuplex(IAsyncResult result)
        {
            addConsoleLogForDuplexResponse1 retVal = ((PrintServicePortType)(this)).EndaddConsoleLogForDuplex(result);
            return retVal.addConsoleLogForDuplexResponse;
        }

        /// <summary>
        /// Reads the addConsoleLogForDuplex body from index 0 of the argument array built by
        /// addConsoleLogForDuplexAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddConsoleLogForDuplex(object[] inValues, System.AsyncCallback callback, object asyncState) 
        {
            addConsoleLogForDuplex inValue = ((addConsoleLogForDuplex)(inValues[0]));
            return this.BeginaddConsoleLogForDuplex(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply as the one element of the InvokeAsync result array.
        /// </summary>
        private object[] OnEndaddConsoleLogForDuplex(System.IAsyncResult result) 
        {
            addConsoleLogForDuplexResponse retVal = this.EndaddConsoleLogForDuplex(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises addConsoleLogForDuplexCompleted on the captured context, passing through results,
        /// error, cancellation flag and user state.
        /// </summary>
        private void OnaddConsoleLogForDuplexCompleted(object state) 
        {
            if ((this.addConsoleLogForDuplexCompleted != null)) 
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addConsoleLogForDuplexCompleted(this, new addConsoleLogForDuplexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void addConsoleLogForDuplexAsync(addConsoleLogForDuplex addConsoleLogForDuplex)
        {
            this.addConsoleLogForDuplexAsync(addConsoleLogForDuplex, null);
        }

        /// <summary>
        /// Creates the three delegates on first use and starts addConsoleLogForDuplex through
        /// InvokeAsync; errors arrive as Error in the Completed event.
        /// </summary>
        public void addConsoleLogForDuplexAsync(addConsoleLogForDuplex addConsoleLogForDuplex, object userState)
        {
            if ((this.onBeginaddConsoleLogForDuplexDelegate == null)) 
            {
                this.onBeginaddConsoleLogForDuplexDelegate = new BeginOperationDelegate(this.OnBeginaddConsoleLogForDuplex);
            }
            if ((this.onEndaddConsoleLogForDuplexDelegate == null)) 
            {
                this.onEndaddConsoleLogForDuplexDelegate = new EndOperationDelegate(this.OnEndaddConsoleLogForDuplex);
            }
            if ((this.onaddConsoleLogForDuplexCompletedDelegate == null)) 
            {
                this.onaddConsoleLogForDuplexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddConsoleLogForDuplexCompleted);
            }
            base.InvokeAsync(this.onBeginaddConsoleLogForDuplexDelegate,
                             new object[] {
                                 addConsoleLogForDuplex}, this.onEndaddConsoleLogForDuplexDelegate, this.onaddConsoleLogForDuplexCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level saveConsoleLog that forwards the saveConsoleLogRequest straight to the
        /// channel and returns the saveConsoleLogResponse1 wrapper unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveConsoleLogResponse1 PrintServicePortType.saveConsoleLog(saveConsoleLogRequest request)
        {
            return base.Channel.saveConsoleLog(request);
        }

        /// <summary>
        /// （非标W3CLogging）手动强制固化指定设备的日志，一个连接,PS返回应答，CPB将日志写入数据库
        /// 注意CPS收到saveConsoleLogResponse结果后才开始写数据库
        /// 【注】建议格式为W3CLogging格式： http://www.w3.org/TR/WD-logfile.html
        ///* Version: 1.0
        ///* Start-Date: {yyyy-mm-dd hh:mm:ss}        (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* End-Date: {yyyy-mm-dd hh:mm:ss}          (UTC date format is “YYYY-MM-DD hh:mm:ss.ffff”, Case-sensitive)
        ///* Fields: date time cs-method cs-uri cs(User-Agent) sc-status bytes cs-bytes time-taken psrc-ip
        /// </summary>
        public saveConsoleLogResponse saveConsoleLog(saveConsoleLog saveConsoleLog)
        {
            // Wraps the body in a new saveConsoleLogRequest so the channel can send it as the
            // message body.
            saveConsoleLogRequest inValue = new saveConsoleLogRequest();
            inValue.saveConsoleLog = saveConsoleLog;
            // Blocks until the service replies or a fault is thrown; the cast reaches the explicit
            // message-level method.
            saveConsoleLogResponse1 retVal = ((PrintServicePortType)(this)).saveConsoleLog(inValue);
            // Only the saveConsoleLogResponse body is returned, so a caller returning from here
            // holds the service's reply, not the message wrapper.
            return retVal.saveConsoleLogResponse;
        }
    }
}
