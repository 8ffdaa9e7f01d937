/*
 * Exposes each print-service operation to callers in three forms: a blocking call, a Begin/End
 * pair, and an event-based Async call that reports through a Completed event. Every form takes the
 * plain body object, wraps it in the matching Request message, and sends it through the explicit
 * interface member, which is the only code that touches base.Channel; the reply's Response1
 * message is then unwrapped to its body. For the Async form, per-operation delegate fields are
 * filled on first use and handed to ClientBase.InvokeAsync, which calls the OnBegin helper, then
 * the OnEnd helper, and finally the OnCompleted helper that raises the event. The IAsyncResult
 * from a Begin call must be passed to the same operation's End call.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;
using System.Threading;

namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {

        /// <summary>
        /// Completion callback for the event-based restartService call. ClientBase.InvokeAsync
        /// hands it an InvokeAsyncCompletedEventArgs typed as object, which is why state is cast
        /// back before use.
        /// </summary>
        private void OnrestartServiceCompleted(object state)
        {
            // With no subscriber the outcome, including any error, is dropped without being raised
            // or thrown.
            if ((this.restartServiceCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array produced by the end delegate; the typed args receive
                // it unchanged together with Error, Cancelled and the caller's UserState, so
                // handlers must check Error before reading the result.
                this.restartServiceCompleted(this, new restartServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call without a user token, so the Completed handler sees a null UserState.
        /// </summary>
        public void restartServiceAsync(restartService restartService)
        {
            this.restartServiceAsync(restartService, null);
        }

        /// <summary>
        /// Starts restartService without blocking and returns at once; the outcome arrives only
        /// through the restartServiceCompleted event.
        /// </summary>
        public void restartServiceAsync(restartService restartService, object userState)
        {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginrestartServiceDelegate == null))
            {
                this.onBeginrestartServiceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartService);
            }
            if ((this.onEndrestartServiceDelegate == null))
            {
                this.onEndrestartServiceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartService);
            }
            if ((this.onrestartServiceCompletedDelegate == null))
            {
                this.onrestartServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServiceCompleted);
            }
            // The argument travels in a one-element array; the begin delegate reads it back from
            // index 0, so the layout built here and the one read there must match.
            this.InvokeAsync(this.onBeginrestartServiceDelegate, new object[] { restartService }, this.onEndrestartServiceDelegate, this.onrestartServiceCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member and the only place where a restartServer request reaches the
        /// channel; the public overloads reach it by casting this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restartServerResponse1 PrintServicePortType.restartServer(restartServerRequest request)
        {
            // Sends the wrapped request and blocks until the Response1 message comes back or the
            // channel throws.
            return base.Channel.restartServer(request);
        }

        /// <summary>
        /// Blocking call on the bare body object: it wraps the body in a restartServerRequest,
        /// sends it, and returns only the body of the reply.
        /// </summary>
        public restartServerResponse restartServer(restartServer restartServer1)
        {
            restartServerRequest inValue = new restartServerRequest();
            inValue.restartServer = restartServer1;
            // The cast is required because the explicit implementation can only be reached through
            // the interface type, not by name on the class.
            restartServerResponse1 retVal = ((PrintServicePortType)(this)).restartServer(inValue);
            // The Response1 wrapper is discarded here; callers see only its restartServerResponse
            // member, which is null if the reply carried none.
            return retVal.restartServerResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send of an already wrapped request; callback and
        /// asyncState are passed to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestartServer(restartServerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginrestartServer(request, callback, asyncState);
        }

        /// <summary>
        /// Asynchronous counterpart of restartServer: wraps the body the same way as the blocking
        /// call but returns an IAsyncResult that must later be given to EndrestartServer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartServer(restartServer restartServer, System.AsyncCallback callback, object asyncState)
        {
            restartServerRequest inValue = new restartServerRequest();
            inValue.restartServer = restartServer;
            return ((PrintServicePortType)(this)).BeginrestartServer(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes a pending channel call and returns the whole Response1 message; service faults
        /// and transport errors surface here as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restartServerResponse1 PrintServicePortType.EndrestartServer(System.IAsyncResult result)
        {
            return base.Channel.EndrestartServer(result);
        }

        /// <summary>
        /// Finishes a call started by BeginrestartServer and unwraps the body from the reply; under
        /// the Begin/End convention it blocks if the call has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public restartServerResponse EndrestartServer(System.IAsyncResult result)
        {
            restartServerResponse1 retVal = ((PrintServicePortType)(this)).EndrestartServer(result);
            return retVal.restartServerResponse;
        }

        /// <summary>
        /// Begin delegate for the event-based pattern. InvokeAsync passes the array built in
        /// restartServerAsync, whose element 0 is cast back to the body type before the normal
        /// Begin path runs.
        /// </summary>
        private System.IAsyncResult OnBeginrestartServer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            restartServer restartServer = ((restartServer)(inValues[0]));
            return this.BeginrestartServer(restartServer, callback, asyncState);
        }

        /// <summary>
        /// End delegate: its one-element array becomes e.Results in the completion callback, so the
        /// response has to stay at index 0.
        /// </summary>
        private object[] OnEndrestartServer(System.IAsyncResult result)
        {
            // An exception thrown here is caught by InvokeAsync and reported through e.Error of
            // the Completed event instead of reaching the caller of restartServerAsync.
            restartServerResponse retVal = this.EndrestartServer(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it created when the call
        /// started, so under a UI synchronization context the handler runs on that thread.
        /// </summary>
        private void OnrestartServerCompleted(object state)
        {
            if ((this.restartServerCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Example: restartServerAsync(r, 7) ends with e.Results holding the single
                // restartServerResponse and e.UserState equal to 7 when this event fires.
                this.restartServerCompleted(this, new restartServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with a null user token.
        /// </summary>
        public void restartServerAsync(restartServer restartServer)
        {
            this.restartServerAsync(restartServer, null);
        }

        /// <summary>
        /// Returns immediately; the reply, or any error, is delivered only through the
        /// restartServerCompleted event.
        /// </summary>
        public void restartServerAsync(restartServer restartServer, object userState)
        {
            // Lazy creation: each delegate field is assigned once and reused by every later call
            // on this client instance.
            if ((this.onBeginrestartServerDelegate == null))
            {
                this.onBeginrestartServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartServer);
            }
            if ((this.onEndrestartServerDelegate == null))
            {
                this.onEndrestartServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartServer);
            }
            if ((this.onrestartServerCompletedDelegate == null))
            {
                this.onrestartServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServerCompleted);
            }
            // Begin delegate, argument array, end delegate, completion callback and token are
            // handed to ClientBase, which drives the rest of the call.
            this.InvokeAsync(this.onBeginrestartServerDelegate, new object[] { restartServer }, this.onEndrestartServerDelegate, this.onrestartServerCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards the wrapped shutdownServer request to the
        /// channel and blocks for the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shutdownServerResponse1 PrintServicePortType.shutdownServer(shutdownServerRequest request)
        {
            return base.Channel.shutdownServer(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a shutdownServerRequest, sends it through the interface
        /// member above, and returns the reply body.
        /// </summary>
        public shutdownServerResponse shutdownServer(shutdownServer shutdownServer1)
        {
            shutdownServerRequest inValue = new shutdownServerRequest();
            inValue.shutdownServer = shutdownServer1;
            // Casting to the interface routes the call to the explicit implementation; the class
            // exposes no public member with that signature.
            shutdownServerResponse1 retVal = ((PrintServicePortType)(this)).shutdownServer(inValue);
            // Only the body is returned; it is null if the reply message carried no
            // shutdownServerResponse.
            return retVal.shutdownServerResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send; the returned IAsyncResult must go to
        /// EndshutdownServer, not to another operation's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginshutdownServer(shutdownServerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginshutdownServer(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body in a shutdownServerRequest exactly as the blocking call does and starts
        /// the send without waiting for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginshutdownServer(shutdownServer shutdownServer, System.AsyncCallback callback, object asyncState)
        {
            shutdownServerRequest inValue = new shutdownServerRequest();
            inValue.shutdownServer = shutdownServer;
            return ((PrintServicePortType)(this)).BeginshutdownServer(inValue, callback, asyncState);
        }

        /// <summary>
        /// Collects the full reply message for a call started through BeginshutdownServer; a fault
        /// from the service is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shutdownServerResponse1 PrintServicePortType.EndshutdownServer(System.IAsyncResult result)
        {
            return base.Channel.EndshutdownServer(result);
        }

        /// <summary>
        /// Finishes the call and strips the Response1 wrapper so callers receive only the
        /// shutdownServerResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public shutdownServerResponse EndshutdownServer(System.IAsyncResult result)
        {
            shutdownServerResponse1 retVal = ((PrintServicePortType)(this)).EndshutdownServer(result);
            return retVal.shutdownServerResponse;
        }

        /// <summary>
        /// Called by InvokeAsync with the array built in shutdownServerAsync; index 0 holds the
        /// caller's body object.
        /// </summary>
        private System.IAsyncResult OnBeginshutdownServer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            shutdownServer shutdownServer = ((shutdownServer)(inValues[0]));
            return this.BeginshutdownServer(shutdownServer, callback, asyncState);
        }

        /// <summary>
        /// Packs the reply body into a one-element array that InvokeAsync stores as e.Results.
        /// </summary>
        private object[] OnEndshutdownServer(System.IAsyncResult result)
        {
            shutdownServerResponse retVal = this.EndshutdownServer(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Runs after the end delegate has finished or failed; raises shutdownServerCompleted if
        /// anyone subscribed, otherwise does nothing.
        /// </summary>
        private void OnshutdownServerCompleted(object state)
        {
            if ((this.shutdownServerCompleted != null))
            {
                // The state argument is always the InvokeAsyncCompletedEventArgs built by
                // InvokeAsync, so the cast matches what ClientBase passes.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.shutdownServerCompleted(this, new shutdownServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user token.
        /// </summary>
        public void shutdownServerAsync(shutdownServer shutdownServer)
        {
            this.shutdownServerAsync(shutdownServer, null);
        }

        /// <summary>
        /// Event-based form of shutdownServer: returns at once and reports through
        /// shutdownServerCompleted.
        /// </summary>
        public void shutdownServerAsync(shutdownServer shutdownServer, object userState)
        {
            // The delegate fields are created only when still null, so repeated calls share one
            // instance of each.
            if ((this.onBeginshutdownServerDelegate == null))
            {
                this.onBeginshutdownServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginshutdownServer);
            }
            if ((this.onEndshutdownServerDelegate == null))
            {
                this.onEndshutdownServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndshutdownServer);
            }
            if ((this.onshutdownServerCompletedDelegate == null))
            {
                this.onshutdownServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnshutdownServerCompleted);
            }
            // The body is boxed into a one-element object array because the begin delegate
            // signature takes its inputs as object[].
            this.InvokeAsync(this.onBeginshutdownServerDelegate, new object[] { shutdownServer }, this.onEndshutdownServerDelegate, this.onshutdownServerCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapped shutdownPrinter request over the
        /// channel and waits for the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shutdownPrinterResponse1 PrintServicePortType.shutdownPrinter(shutdownPrinterRequest request)
        {
            return base.Channel.shutdownPrinter(request);
        }

        /// <summary>
        /// Blocking call: wraps the body into a shutdownPrinterRequest, sends it, and returns the
        /// body of the reply.
        /// </summary>
        public shutdownPrinterResponse shutdownPrinter(shutdownPrinter shutdownPrinter1)
        {
            shutdownPrinterRequest inValue = new shutdownPrinterRequest();
            inValue.shutdownPrinter = shutdownPrinter1;
            // The interface cast selects the explicit implementation, the only path here that
            // reaches base.Channel.
            shutdownPrinterResponse1 retVal = ((PrintServicePortType)(this)).shutdownPrinter(inValue);
            return retVal.shutdownPrinterResponse;
        }

        /// <summary>
        /// Starts the channel-level asynchronous send of an already wrapped request, passing
        /// callback and state through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginshutdownPrinter(shutdownPrinterRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginshutdownPrinter(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the send; the result must later be completed with
        /// EndshutdownPrinter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginshutdownPrinter(shutdownPrinter shutdownPrinter, System.AsyncCallback callback, object asyncState)
        {
            shutdownPrinterRequest inValue = new shutdownPrinterRequest();
            inValue.shutdownPrinter = shutdownPrinter;
            return ((PrintServicePortType)(this)).BeginshutdownPrinter(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel call and yields the full reply message, throwing if the service
        /// returned a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shutdownPrinterResponse1 PrintServicePortType.EndshutdownPrinter(System.IAsyncResult result)
        {
            return base.Channel.EndshutdownPrinter(result);
        }

        /// <summary>
        /// Completes a BeginshutdownPrinter call and returns only the shutdownPrinterResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public shutdownPrinterResponse EndshutdownPrinter(System.IAsyncResult result)
        {
            shutdownPrinterResponse1 retVal = ((PrintServicePortType)(this)).EndshutdownPrinter(result);
            return retVal.shutdownPrinterResponse;
        }

        /// <summary>
        /// Trace: shutdownPrinterAsync(p, "x") builds { p }; InvokeAsync calls this with that
        /// array, so inValues[0] is p, which BeginshutdownPrinter then wraps into a request.
        /// </summary>
        private System.IAsyncResult OnBeginshutdownPrinter(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            shutdownPrinter shutdownPrinter = ((shutdownPrinter)(inValues[0]));
            return this.BeginshutdownPrinter(shutdownPrinter, callback, asyncState);
        }

        /// <summary>
        /// After the reply arrives this returns { response }, which InvokeAsync stores as e.Results
        /// for the completion callback.
        /// </summary>
        private object[] OnEndshutdownPrinter(System.IAsyncResult result)
        {
            shutdownPrinterResponse retVal = this.EndshutdownPrinter(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Final step of the trace: builds shutdownPrinterCompletedEventArgs from e.Results,
        /// e.Error, e.Cancelled and e.UserState, so the handler sees "x" as UserState.
        /// </summary>
        private void OnshutdownPrinterCompleted(object state)
        {
            if ((this.shutdownPrinterCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.shutdownPrinterCompleted(this, new shutdownPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call without a user token.
        /// </summary>
        public void shutdownPrinterAsync(shutdownPrinter shutdownPrinter)
        {
            this.shutdownPrinterAsync(shutdownPrinter, null);
        }

        /// <summary>
        /// Non-blocking form of shutdownPrinter; the outcome is delivered only through
        /// shutdownPrinterCompleted.
        /// </summary>
        public void shutdownPrinterAsync(shutdownPrinter shutdownPrinter, object userState)
        {
            // Each delegate field is filled on first use and kept for every later call on this
            // client.
            if ((this.onBeginshutdownPrinterDelegate == null))
            {
                this.onBeginshutdownPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginshutdownPrinter);
            }
            if ((this.onEndshutdownPrinterDelegate == null))
            {
                this.onEndshutdownPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndshutdownPrinter);
            }
            if ((this.onshutdownPrinterCompletedDelegate == null))
            {
                this.onshutdownPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnshutdownPrinterCompleted);
            }
            // Hands all pieces to ClientBase.InvokeAsync, which creates the async operation, calls
            // the begin delegate and later posts the completion callback.
            this.InvokeAsync(this.onBeginshutdownPrinterDelegate, new object[] { shutdownPrinter }, this.onEndshutdownPrinterDelegate, this.onshutdownPrinterCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapped collectUnitConfig request over the
        /// channel and blocks for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        collectUnitConfigResponse1 PrintServicePortType.collectUnitConfig(collectUnitConfigRequest request)
        {
            return base.Channel.collectUnitConfig(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a collectUnitConfigRequest, sends it, and unwraps the
        /// reply to its collectUnitConfigResponse body.
        /// </summary>
        public collectUnitConfigResponse collectUnitConfig(collectUnitConfig collectUnitConfig1)
        {
            collectUnitConfigRequest inValue = new collectUnitConfigRequest();
            inValue.collectUnitConfig = collectUnitConfig1;
            collectUnitConfigResponse1 retVal = ((PrintServicePortType)(this)).collectUnitConfig(inValue);
            return retVal.collectUnitConfigResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send of the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincollectUnitConfig(collectUnitConfigRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincollectUnitConfig(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the send without blocking; pair the returned IAsyncResult with
        /// EndcollectUnitConfig.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectUnitConfig(collectUnitConfig collectUnitConfig, System.AsyncCallback callback, object asyncState)
        {
            collectUnitConfigRequest inValue = new collectUnitConfigRequest();
            inValue.collectUnitConfig = collectUnitConfig;
            return ((PrintServicePortType)(this)).BegincollectUnitConfig(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call and returns the whole Response1 message, throwing on a
        /// service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        collectUnitConfigResponse1 PrintServicePortType.EndcollectUnitConfig(System.IAsyncResult result)
        {
            return base.Channel.EndcollectUnitConfig(result);
        }

        /// <summary>
        /// Finishes a BegincollectUnitConfig call and returns just the body of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public collectUnitConfigResponse EndcollectUnitConfig(System.IAsyncResult result)
        {
            collectUnitConfigResponse1 retVal = ((PrintServicePortType)(this)).EndcollectUnitConfig(result);
            return retVal.collectUnitConfigResponse;
        }

        /// <summary>
        /// Begin delegate used by collectUnitConfigAsync; reads the body back from index 0 of the
        /// array that method built.
        /// </summary>
        private System.IAsyncResult OnBegincollectUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            collectUnitConfig collectUnitConfig = ((collectUnitConfig)(inValues[0]));
            return this.BegincollectUnitConfig(collectUnitConfig, callback, asyncState);
        }

        /// <summary>
        /// Returns the body in a one-element array; InvokeAsync passes that array on as e.Results.
        /// </summary>
        private object[] OnEndcollectUnitConfig(System.IAsyncResult result)
        {
            collectUnitConfigResponse retVal = this.EndcollectUnitConfig(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises collectUnitConfigCompleted with typed args built from the completion state;
        /// without subscribers the result is discarded.
        /// </summary>
        private void OncollectUnitConfigCompleted(object state)
        {
            if ((this.collectUnitConfigCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectUnitConfigCompleted(this, new collectUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user token.
        /// </summary>
        public void collectUnitConfigAsync(collectUnitConfig collectUnitConfig)
        {
            this.collectUnitConfigAsync(collectUnitConfig, null);
        }

        /// <summary>
        /// Event-based form of collectUnitConfig: returns at once and reports through
        /// collectUnitConfigCompleted.
        /// </summary>
        public void collectUnitConfigAsync(collectUnitConfig collectUnitConfig, object userState)
        {
            // The delegates are created once and cached, so every call after the first reuses the
            // same instances.
            if ((this.onBegincollectUnitConfigDelegate == null))
            {
                this.onBegincollectUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectUnitConfig);
            }
            if ((this.onEndcollectUnitConfigDelegate == null))
            {
                this.onEndcollectUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectUnitConfig);
            }
            if ((this.oncollectUnitConfigCompletedDelegate == null))
            {
                this.oncollectUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectUnitConfigCompleted);
            }
            // The same begin, end and completion delegates serve every collectUnitConfigAsync
            // call; only the argument array and user token differ per call.
            this.InvokeAsync(this.onBegincollectUnitConfigDelegate, new object[] { collectUnitConfig }, this.onEndcollectUnitConfigDelegate, this.oncollectUnitConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards the wrapped changeUnitConfig request to the
        /// channel and waits for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeUnitConfigResponse1 PrintServicePortType.changeUnitConfig(changeUnitConfigRequest request)
        {
            return base.Channel.changeUnitConfig(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a changeUnitConfigRequest, sends it through the
        /// interface member, and returns the reply body.
        /// </summary>
        public changeUnitConfigResponse changeUnitConfig(changeUnitConfig changeUnitConfig1)
        {
            changeUnitConfigRequest inValue = new changeUnitConfigRequest();
            inValue.changeUnitConfig = changeUnitConfig1;
            changeUnitConfigResponse1 retVal = ((PrintServicePortType)(this)).changeUnitConfig(inValue);
            return retVal.changeUnitConfigResponse;
        }

        /// <summary>
        /// Starts the channel-level asynchronous send for an already wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginchangeUnitConfig(changeUnitConfigRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginchangeUnitConfig(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the send; complete it with EndchangeUnitConfig using the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUnitConfig(changeUnitConfig changeUnitConfig, System.AsyncCallback callback, object asyncState)
        {
            changeUnitConfigRequest inValue = new changeUnitConfigRequest();
            inValue.changeUnitConfig = changeUnitConfig;
            return ((PrintServicePortType)(this)).BeginchangeUnitConfig(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel call and returns the full reply message; errors from the service are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeUnitConfigResponse1 PrintServicePortType.EndchangeUnitConfig(System.IAsyncResult result)
        {
            return base.Channel.EndchangeUnitConfig(result);
        }

        /// <summary>
        /// Completes a BeginchangeUnitConfig call and returns only the changeUnitConfigResponse
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public changeUnitConfigResponse EndchangeUnitConfig(System.IAsyncResult result)
        {
            changeUnitConfigResponse1 retVal = ((PrintServicePortType)(this)).EndchangeUnitConfig(result);
            return retVal.changeUnitConfigResponse;
        }

        /// <summary>
        /// Begin delegate: casts element 0 of the array from changeUnitConfigAsync back to the body
        /// type and starts the normal asynchronous path.
        /// </summary>
        private System.IAsyncResult OnBeginchangeUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            changeUnitConfig changeUnitConfig = ((changeUnitConfig)(inValues[0]));
            return this.BeginchangeUnitConfig(changeUnitConfig, callback, asyncState);
        }

        /// <summary>
        /// End delegate: packs the body into the one-element array that InvokeAsync later exposes
        /// as e.Results.
        /// </summary>
        private object[] OnEndchangeUnitConfig(System.IAsyncResult result)
        {
            changeUnitConfigResponse retVal = this.EndchangeUnitConfig(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Completion callback; raises changeUnitConfigCompleted only when a handler is attached.
        /// </summary>
        private void OnchangeUnitConfigCompleted(object state)
        {
            if ((this.changeUnitConfigCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.changeUnitConfigCompleted(this, new changeUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call without a user token.
        /// </summary>
        public void changeUnitConfigAsync(changeUnitConfig changeUnitConfig)
        {
            this.changeUnitConfigAsync(changeUnitConfig, null);
        }

        /// <summary>
        /// Returns immediately; the outcome is reported through changeUnitConfigCompleted, with
        /// errors in its Error property rather than thrown here.
        /// </summary>
        public void changeUnitConfigAsync(changeUnitConfig changeUnitConfig, object userState)
        {
            // Delegate fields are assigned only while still null, so they are created on the first
            // call alone.
            if ((this.onBeginchangeUnitConfigDelegate == null))
            {
                this.onBeginchangeUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginchangeUnitConfig);
            }
            if ((this.onEndchangeUnitConfigDelegate == null))
            {
                this.onEndchangeUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndchangeUnitConfig);
            }
            if ((this.onchangeUnitConfigCompletedDelegate == null))
            {
                this.onchangeUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUnitConfigCompleted);
            }
            // Passes the cached delegates, the one-element argument array and the caller's token
            // to ClientBase.InvokeAsync.
            this.InvokeAsync(this.onBeginchangeUnitConfigDelegate, new object[] { changeUnitConfig }, this.onEndchangeUnitConfigDelegate, this.onchangeUnitConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapped setUnitSearchHost request through the
        /// channel and blocks for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse1 PrintServicePortType.setUnitSearchHost(setUnitSearchHostRequest request)
        {
            return base.Channel.setUnitSearchHost(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a setUnitSearchHostRequest, sends it, and returns the
        /// body of the reply.
        /// </summary>
        public setUnitSearchHostResponse setUnitSearchHost(setUnitSearchHost setUnitSearchHost1)
        {
            setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.setUnitSearchHost = setUnitSearchHost1;
            setUnitSearchHostResponse1 retVal = ((PrintServicePortType)(this)).setUnitSearchHost(inValue);
            return retVal.setUnitSearchHostResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send of the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetUnitSearchHost(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the send without waiting; the result must go to
        /// EndsetUnitSearchHost.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUnitSearchHost(setUnitSearchHost setUnitSearchHost, System.AsyncCallback callback, object asyncState)
        {
            setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.setUnitSearchHost = setUnitSearchHost;
            return ((PrintServicePortType)(this)).BeginsetUnitSearchHost(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call and returns the full reply message, throwing on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse1 PrintServicePortType.EndsetUnitSearchHost(System.IAsyncResult result)
        {
            return base.Channel.EndsetUnitSearchHost(result);
        }

        /// <summary>
        /// Finishes a BeginsetUnitSearchHost call and unwraps the setUnitSearchHostResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setUnitSearchHostResponse EndsetUnitSearchHost(System.IAsyncResult result)
        {
            setUnitSearchHostResponse1 retVal = ((PrintServicePortType)(this)).EndsetUnitSearchHost(result);
            return retVal.setUnitSearchHostResponse;
        }

        /// <summary>
        /// Begin delegate for setUnitSearchHostAsync; index 0 of inValues holds the body that
        /// method placed there.
        /// </summary>
        private System.IAsyncResult OnBeginsetUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            setUnitSearchHost setUnitSearchHost = ((setUnitSearchHost)(inValues[0]));
            return this.BeginsetUnitSearchHost(setUnitSearchHost, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply body at index 0 of a new array, which becomes e.Results.
        /// </summary>
        private object[] OnEndsetUnitSearchHost(System.IAsyncResult result)
        {
            setUnitSearchHostResponse retVal = this.EndsetUnitSearchHost(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises setUnitSearchHostCompleted with typed args if subscribed; otherwise the
        /// completion passes silently.
        /// </summary>
        private void OnsetUnitSearchHostCompleted(object state)
        {
            if ((this.setUnitSearchHostCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setUnitSearchHostCompleted(this, new setUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user token.
        /// </summary>
        public void setUnitSearchHostAsync(setUnitSearchHost setUnitSearchHost)
        {
            this.setUnitSearchHostAsync(setUnitSearchHost, null);
        }

        /// <summary>
        /// Event-based form of setUnitSearchHost; returns at once and reports through
        /// setUnitSearchHostCompleted.
        /// </summary>
        public void setUnitSearchHostAsync(setUnitSearchHost setUnitSearchHost, object userState)
        {
            // Delegates are created on the first call and cached for reuse.
            if ((this.onBeginsetUnitSearchHostDelegate == null))
            {
                this.onBeginsetUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetUnitSearchHost);
            }
            if ((this.onEndsetUnitSearchHostDelegate == null))
            {
                this.onEndsetUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetUnitSearchHost);
            }
            if ((this.onsetUnitSearchHostCompletedDelegate == null))
            {
                this.onsetUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUnitSearchHostCompleted);
            }
            this.InvokeAsync(this.onBeginsetUnitSearchHostDelegate, new object[] { setUnitSearchHost }, this.onEndsetUnitSearchHostDelegate, this.onsetUnitSearchHostCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards the wrapped removeUnitSearchHost request to the
        /// channel and waits for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse1 PrintServicePortType.removeUnitSearchHost(removeUnitSearchHostRequest request)
        {
            return base.Channel.removeUnitSearchHost(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a removeUnitSearchHostRequest, sends it, and returns
        /// only the reply body.
        /// </summary>
        public removeUnitSearchHostResponse removeUnitSearchHost(removeUnitSearchHost removeUnitSearchHost1)
        {
            removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.removeUnitSearchHost = removeUnitSearchHost1;
            removeUnitSearchHostResponse1 retVal = ((PrintServicePortType)(this)).removeUnitSearchHost(inValue);
            return retVal.removeUnitSearchHostResponse;
        }

        /// <summary>
        /// Starts the channel-level asynchronous send for the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremoveUnitSearchHost(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the send; complete it later with EndremoveUnitSearchHost.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUnitSearchHost(removeUnitSearchHost removeUnitSearchHost, System.AsyncCallback callback, object asyncState)
        {
            removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.removeUnitSearchHost = removeUnitSearchHost;
            return ((PrintServicePortType)(this)).BeginremoveUnitSearchHost(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel call and returns the full Response1 message; service faults are thrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse1 PrintServicePortType.EndremoveUnitSearchHost(System.IAsyncResult result)
        {
            return base.Channel.EndremoveUnitSearchHost(result);
        }

        /// <summary>
        /// Completes a BeginremoveUnitSearchHost call and returns the removeUnitSearchHostResponse
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeUnitSearchHostResponse EndremoveUnitSearchHost(System.IAsyncResult result)
        {
            removeUnitSearchHostResponse1 retVal = ((PrintServicePortType)(this)).EndremoveUnitSearchHost(result);
            return retVal.removeUnitSearchHostResponse;
        }

        /// <summary>
        /// Begin delegate for removeUnitSearchHostAsync: restores the body from index 0 and starts
        /// the normal asynchronous path.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            removeUnitSearchHost removeUnitSearchHost = ((removeUnitSearchHost)(inValues[0]));
            return this.BeginremoveUnitSearchHost(removeUnitSearchHost, callback, asyncState);
        }

        /// <summary>
        /// End delegate: any exception it throws is caught by InvokeAsync and delivered as e.Error.
        /// </summary>
        private object[] OnEndremoveUnitSearchHost(System.IAsyncResult result)
        {
            removeUnitSearchHostResponse retVal = this.EndremoveUnitSearchHost(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Completion callback that raises removeUnitSearchHostCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnremoveUnitSearchHostCompleted(object state)
        {
            if ((this.removeUnitSearchHostCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUnitSearchHostCompleted(this, new removeUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call without a user token.
        /// </summary>
        public void removeUnitSearchHostAsync(removeUnitSearchHost removeUnitSearchHost)
        {
            this.removeUnitSearchHostAsync(removeUnitSearchHost, null);
        }

        /// <summary>
        /// Non-blocking form of removeUnitSearchHost; the reply arrives only through
        /// removeUnitSearchHostCompleted.
        /// </summary>
        public void removeUnitSearchHostAsync(removeUnitSearchHost removeUnitSearchHost, object userState)
        {
            // Each delegate field is filled once, on the first call, and reused afterwards.
            if ((this.onBeginremoveUnitSearchHostDelegate == null))
            {
                this.onBeginremoveUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUnitSearchHost);
            }
            if ((this.onEndremoveUnitSearchHostDelegate == null))
            {
                this.onEndremoveUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUnitSearchHost);
            }
            if ((this.onremoveUnitSearchHostCompletedDelegate == null))
            {
                this.onremoveUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUnitSearchHostCompleted);
            }
            // Hands the cached delegates, the argument array and the token to
            // ClientBase.InvokeAsync, which runs the begin, end and completion steps in that
            // order.
            this.InvokeAsync(this.onBeginremoveUnitSearchHostDelegate, new object[] { removeUnitSearchHost }, this.onEndremoveUnitSearchHostDelegate, this.onremoveUnitSearchHostCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapped getUnitSearchHostList request over the
        /// channel and blocks for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUnitSearchHostListResponse1 PrintServicePortType.getUnitSearchHostList(getUnitSearchHostListRequest request)
        {
            return base.Channel.getUnitSearchHostList(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in a getUnitSearchHostListRequest, sends it, and unwraps
        /// the reply.
        /// </summary>
        public getUnitSearchHostListResponse getUnitSearchHostList(getUnitSearchHostList getUnitSearchHostList1)
        {
            getUnitSearchHostListRequest inValue = new getUnitSearchHostListRequest();
            inValue.getUnitSearchHostList = getUnitSearchHostList1;
            // The interface cast routes to the explicit implementation above, the only member here
            // that calls base.Channel for this operation.
            getUnitSearchHostListResponse1 retVal = ((PrintServicePortType)(this)).getUnitSearchHostList(inValue);
            return retVal.getUnitSearchHostListResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send of the wrapped request, passing callback and
        /// asyncState through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUnitSearchHostList(getUnitSearchHostListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetUnitSearchHostList(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body the same way as the blocking call and returns an IAsyncResult for
        /// EndgetUnitSearchHostList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUnitSearchHostList(getUnitSearchHostList getUnitSearchHostList, System.AsyncCallback callback, object asyncState)
        {
            getUnitSearchHostListRequest inValue = new getUnitSearchHostListRequest();
            inValue.getUnitSearchHostList = getUnitSearchHostList;
            return ((PrintServicePortType)(this)).BegingetUnitSearchHostList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call and returns the full reply message; a service fault is thrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUnitSearchHostListResponse1 PrintServicePortType.EndgetUnitSearchHostList(System.IAsyncResult result)
        {
            return base.Channel.EndgetUnitSearchHostList(result);
        }

        /// <summary>
        /// Finishes a BegingetUnitSearchHostList call; under the Begin/End convention it waits if
        /// the reply has not arrived yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getUnitSearchHostListResponse EndgetUnitSearchHostList(System.IAsyncResult result)
        {
            // Unwraps the reply message so the caller receives only the
            // getUnitSearchHostListResponse body, which is null if the reply held none.
            getUnitSearchHostListResponse1 retVal = ((PrintServicePortType)(this)).EndgetUnitSearchHostList(result);
            return retVal.getUnitSearchHostListResponse;
        }
    }
}
