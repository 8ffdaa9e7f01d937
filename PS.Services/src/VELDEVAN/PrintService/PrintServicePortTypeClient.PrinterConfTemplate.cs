/*
 * Adds the printer configuration template operations to the generated WCF client for the print
 * service port: get, set, delete, copy, import and export of a template, and reading the current
 * template name. The operations are built in layers. Explicit PrintServicePortType members pass a
 * request wrapper straight to the ClientBase Channel. Public members with the same names build
 * that wrapper from the caller's body object and return the body taken out of the response
 * wrapper. Begin/End pairs follow the IAsyncResult pattern through the same layers, and the
 * ...Async methods build on them through ClientBase.InvokeAsync, which calls the private OnBegin
 * and OnEnd adapters and then runs the private On...Completed handler to raise the matching
 * Completed event. The only state the file adds is a begin, end and completion delegate for each
 * of six operations, created on the first ...Async call and reused after that.
 */
namespace VELDEVAN.PrintService
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading;
    
    
    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync by getPrinterConfTemplateAsync. It stays null until
        /// the first call to that method assigns it, and later calls reuse the same instance
        /// instead of allocating a new delegate.
        /// </summary>
        private BeginOperationDelegate onBegingetPrinterConfTemplateDelegate;
        
        /// <summary>
        /// End adapter for the get operation. It turns the reply into the one-element result array
        /// that the completion handler later receives as Results.
        /// </summary>
        private EndOperationDelegate onEndgetPrinterConfTemplateDelegate;
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back, through the SynchronizationContext
        /// captured when the call started if there is one, to raise
        /// getPrinterConfTemplateCompleted.
        /// </summary>
        private SendOrPostCallback ongetPrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// The set operation keeps the same triple of begin, end and completion delegates, filled
        /// in lazily by setPrinterConfTemplateAsync.
        /// </summary>
        private BeginOperationDelegate onBeginsetPrinterConfTemplateDelegate;
        
        private EndOperationDelegate onEndsetPrinterConfTemplateDelegate;
        
        private SendOrPostCallback onsetPrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// Delete triple, filled in lazily by deletePrinterConfTemplateAsync.
        /// </summary>
        private BeginOperationDelegate onBegindeletePrinterConfTemplateDelegate;
        
        private EndOperationDelegate onEnddeletePrinterConfTemplateDelegate;
        
        private SendOrPostCallback ondeletePrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// Copy triple, filled in lazily by copyPrinterConfTemplateAsync.
        /// </summary>
        private BeginOperationDelegate onBegincopyPrinterConfTemplateDelegate;
        
        private EndOperationDelegate onEndcopyPrinterConfTemplateDelegate;
        
        private SendOrPostCallback oncopyPrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// Import triple, filled in lazily by importPrinterConfTemplateAsync.
        /// </summary>
        private BeginOperationDelegate onBeginimportPrinterConfTemplateDelegate;
        
        private EndOperationDelegate onEndimportPrinterConfTemplateDelegate;
        
        private SendOrPostCallback onimportPrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// Export triple, filled in lazily by exportPrinterConfTemplateAsync.
        /// </summary>
        private BeginOperationDelegate onBeginexportPrinterConfTemplateDelegate;
        
        private EndOperationDelegate onEndexportPrinterConfTemplateDelegate;
        
        private SendOrPostCallback onexportPrinterConfTemplateCompletedDelegate;
        
        /// <summary>
        /// Starts the get operation without blocking. It wraps the body in a
        /// getPrinterConfTemplateRequest and casts this to PrintServicePortType, so the call binds
        /// to the interface's request-typed Begin member. Pass the returned IAsyncResult to
        /// EndgetPrinterConfTemplate; callback runs when the channel finishes, and asyncState
        /// travels with the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetPrinterConfTemplate(getPrinterConfTemplate getPrinterConfTemplate, AsyncCallback callback, object asyncState) {
            getPrinterConfTemplateRequest request = new getPrinterConfTemplateRequest();
            request.getPrinterConfTemplate = getPrinterConfTemplate;
            return ((PrintServicePortType)this).BegingetPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Interface-side End. It hands the IAsyncResult to the channel, which completes the call
        /// and returns the full response wrapper. A fault or communication error from the call is
        /// thrown from here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getPrinterConfTemplateResponse1 PrintServicePortType.EndgetPrinterConfTemplate(IAsyncResult result) {
            return Channel.EndgetPrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for the get operation. It completes the call through the interface member
        /// above and returns only the body held in the wrapper's getPrinterConfTemplateResponse
        /// field. It must receive the IAsyncResult that came from BegingetPrinterConfTemplate, and
        /// exceptions from the channel pass through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getPrinterConfTemplateResponse EndgetPrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EndgetPrinterConfTemplate(result).getPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects. InvokeAsync passes back
        /// the inValues array built in getPrinterConfTemplateAsync, so index 0 is the single body
        /// object placed there. The cast restores its type before the typed Begin is called.
        /// </summary>
        private IAsyncResult OnBegingetPrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            getPrinterConfTemplate template = (getPrinterConfTemplate)inValues[0];
            return BegingetPrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. It completes the call and packs the body into a
        /// one-element array, which InvokeAsync stores as Results in the completed-event arguments.
        /// An exception thrown by End is caught by InvokeAsync and reported as Error rather than
        /// propagating to the caller.
        /// </summary>
        private object[] OnEndgetPrinterConfTemplate(IAsyncResult result) {
            getPrinterConfTemplateResponse response = EndgetPrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Runs as the posted completion callback. state is the InvokeAsyncCompletedEventArgs built
        /// by InvokeAsync, and its Results, Error, Cancelled and UserState are copied into the
        /// operation-specific event arguments. If no handler is attached to
        /// getPrinterConfTemplateCompleted, nothing is raised and the outcome, including any error,
        /// goes nowhere.
        /// </summary>
        private void OngetPrinterConfTemplateCompleted(object state) {
            if (getPrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                getPrinterConfTemplateCompleted(this, new getPrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null user state, so the
        /// handler sees UserState as null.
        /// </summary>
        public void getPrinterConfTemplateAsync(getPrinterConfTemplate getPrinterConfTemplate) {
            getPrinterConfTemplateAsync(getPrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Event-based entry point. It makes sure the three adapter delegates exist, then lets
        /// InvokeAsync drive OnBegin, OnEnd and the completion callback. It returns at once and
        /// reports the outcome only through getPrinterConfTemplateCompleted.
        /// </summary>
        public void getPrinterConfTemplateAsync(getPrinterConfTemplate getPrinterConfTemplate, object userState) {
            // Each delegate is created only when its field is still null, so only the first call
            // allocates and later calls reuse the stored instance.
            if (onBegingetPrinterConfTemplateDelegate == null) {
                onBegingetPrinterConfTemplateDelegate = new BeginOperationDelegate(OnBegingetPrinterConfTemplate);
            }
            if (onEndgetPrinterConfTemplateDelegate == null) {
                onEndgetPrinterConfTemplateDelegate = new EndOperationDelegate(OnEndgetPrinterConfTemplate);
            }
            if (ongetPrinterConfTemplateCompletedDelegate == null) {
                ongetPrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OngetPrinterConfTemplateCompleted);
            }
            // Example: getPrinterConfTemplateAsync(t, 7) leads OnBegingetPrinterConfTemplate to
            // read inValues[0] as t, and OnEndgetPrinterConfTemplate to return { response }. The
            // handler then gets event arguments built from Results { response } and UserState 7.
            InvokeAsync(onBegingetPrinterConfTemplateDelegate, new object[] { getPrinterConfTemplate }, onEndgetPrinterConfTemplateDelegate, ongetPrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous set. It sends the request wrapper over the channel and blocks
        /// until the response wrapper arrives or the call throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setPrinterConfTemplateResponse1 PrintServicePortType.setPrinterConfTemplate(setPrinterConfTemplateRequest request) {
            return Channel.setPrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Public synchronous set. It wraps the body in a setPrinterConfTemplateRequest and calls
        /// the explicit interface member above through a cast, because explicit members can only be
        /// reached through the interface type. It returns the body from the wrapper's
        /// setPrinterConfTemplateResponse field. No null check is made here, so a null body goes
        /// into the wrapper as it is.
        /// </summary>
        public setPrinterConfTemplateResponse setPrinterConfTemplate(setPrinterConfTemplate setPrinterConfTemplate1) {
            setPrinterConfTemplateRequest request = new setPrinterConfTemplateRequest();
            request.setPrinterConfTemplate = setPrinterConfTemplate1;
            return ((PrintServicePortType)this).setPrinterConfTemplate(request).setPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for set. It forwards the wrapper, callback and state to the channel
        /// and returns the channel's IAsyncResult unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BeginsetPrinterConfTemplate(setPrinterConfTemplateRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BeginsetPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for set. It wraps the body the same way as the synchronous form; pair it
        /// with EndsetPrinterConfTemplate on the returned IAsyncResult.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginsetPrinterConfTemplate(setPrinterConfTemplate setPrinterConfTemplate, AsyncCallback callback, object asyncState) {
            setPrinterConfTemplateRequest request = new setPrinterConfTemplateRequest();
            request.setPrinterConfTemplate = setPrinterConfTemplate;
            return ((PrintServicePortType)this).BeginsetPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call begun by the interface-side Begin and returns the whole
        /// response wrapper, or throws the call's error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setPrinterConfTemplateResponse1 PrintServicePortType.EndsetPrinterConfTemplate(IAsyncResult result) {
            return Channel.EndsetPrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for set. It takes the setPrinterConfTemplateResponse body out of the
        /// interface End's result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public setPrinterConfTemplateResponse EndsetPrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EndsetPrinterConfTemplate(result).setPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter for setPrinterConfTemplateAsync. Index 0 holds the body that method placed
        /// in inValues, and nothing else is read from the array.
        /// </summary>
        private IAsyncResult OnBeginsetPrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            setPrinterConfTemplate template = (setPrinterConfTemplate)inValues[0];
            return BeginsetPrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for set. Its one-element array becomes Results in the completed-event
        /// arguments, and exceptions raised here are turned into Error by InvokeAsync.
        /// </summary>
        private object[] OnEndsetPrinterConfTemplate(IAsyncResult result) {
            setPrinterConfTemplateResponse response = EndsetPrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises setPrinterConfTemplateCompleted from the InvokeAsync state, and only when a
        /// handler is attached.
        /// </summary>
        private void OnsetPrinterConfTemplateCompleted(object state) {
            if (setPrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                setPrinterConfTemplateCompleted(this, new setPrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the set call with a null user state.
        /// </summary>
        public void setPrinterConfTemplateAsync(setPrinterConfTemplate setPrinterConfTemplate) {
            setPrinterConfTemplateAsync(setPrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Lazily creates the set adapters, then hands the body and userState to InvokeAsync the
        /// same way as getPrinterConfTemplateAsync.
        /// </summary>
        public void setPrinterConfTemplateAsync(setPrinterConfTemplate setPrinterConfTemplate, object userState) {
            if (onBeginsetPrinterConfTemplateDelegate == null) {
                onBeginsetPrinterConfTemplateDelegate = new BeginOperationDelegate(OnBeginsetPrinterConfTemplate);
            }
            if (onEndsetPrinterConfTemplateDelegate == null) {
                onEndsetPrinterConfTemplateDelegate = new EndOperationDelegate(OnEndsetPrinterConfTemplate);
            }
            if (onsetPrinterConfTemplateCompletedDelegate == null) {
                onsetPrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OnsetPrinterConfTemplateCompleted);
            }
            InvokeAsync(onBeginsetPrinterConfTemplateDelegate, new object[] { setPrinterConfTemplate }, onEndsetPrinterConfTemplateDelegate, onsetPrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous delete. It blocks on the channel and returns the full
        /// response wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deletePrinterConfTemplateResponse1 PrintServicePortType.deletePrinterConfTemplate(deletePrinterConfTemplateRequest request) {
            return Channel.deletePrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Public synchronous delete. It wraps the body in a deletePrinterConfTemplateRequest,
        /// calls the explicit member through the interface cast, and returns the
        /// deletePrinterConfTemplateResponse body from the reply.
        /// </summary>
        public deletePrinterConfTemplateResponse deletePrinterConfTemplate(deletePrinterConfTemplate deletePrinterConfTemplate1) {
            deletePrinterConfTemplateRequest request = new deletePrinterConfTemplateRequest();
            request.deletePrinterConfTemplate = deletePrinterConfTemplate1;
            return ((PrintServicePortType)this).deletePrinterConfTemplate(request).deletePrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for delete. It passes the wrapper, callback and state to the
        /// channel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BegindeletePrinterConfTemplate(deletePrinterConfTemplateRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BegindeletePrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for delete. It wraps the body, then binds to the request-typed interface
        /// member through the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegindeletePrinterConfTemplate(deletePrinterConfTemplate deletePrinterConfTemplate, AsyncCallback callback, object asyncState) {
            deletePrinterConfTemplateRequest request = new deletePrinterConfTemplateRequest();
            request.deletePrinterConfTemplate = deletePrinterConfTemplate;
            return ((PrintServicePortType)this).BegindeletePrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete call on the channel, returning the wrapper or throwing the call's
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deletePrinterConfTemplateResponse1 PrintServicePortType.EnddeletePrinterConfTemplate(IAsyncResult result) {
            return Channel.EnddeletePrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for delete. It returns the deletePrinterConfTemplateResponse body; use the
        /// IAsyncResult from BegindeletePrinterConfTemplate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public deletePrinterConfTemplateResponse EnddeletePrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EnddeletePrinterConfTemplate(result).deletePrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter for deletePrinterConfTemplateAsync. It casts inValues[0], the only element
        /// that method supplies, back to the body type.
        /// </summary>
        private IAsyncResult OnBegindeletePrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            deletePrinterConfTemplate template = (deletePrinterConfTemplate)inValues[0];
            return BegindeletePrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for delete. The single-element array becomes Results for the completed
        /// event.
        /// </summary>
        private object[] OnEnddeletePrinterConfTemplate(IAsyncResult result) {
            deletePrinterConfTemplateResponse response = EnddeletePrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises deletePrinterConfTemplateCompleted only if a handler is attached; otherwise the
        /// result and any error are not reported.
        /// </summary>
        private void OndeletePrinterConfTemplateCompleted(object state) {
            if (deletePrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                deletePrinterConfTemplateCompleted(this, new deletePrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete call with a null user state.
        /// </summary>
        public void deletePrinterConfTemplateAsync(deletePrinterConfTemplate deletePrinterConfTemplate) {
            deletePrinterConfTemplateAsync(deletePrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Creates the delete adapters on first use, then returns immediately after queuing the
        /// call through InvokeAsync.
        /// </summary>
        public void deletePrinterConfTemplateAsync(deletePrinterConfTemplate deletePrinterConfTemplate, object userState) {
            if (onBegindeletePrinterConfTemplateDelegate == null) {
                onBegindeletePrinterConfTemplateDelegate = new BeginOperationDelegate(OnBegindeletePrinterConfTemplate);
            }
            if (onEnddeletePrinterConfTemplateDelegate == null) {
                onEnddeletePrinterConfTemplateDelegate = new EndOperationDelegate(OnEnddeletePrinterConfTemplate);
            }
            if (ondeletePrinterConfTemplateCompletedDelegate == null) {
                ondeletePrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OndeletePrinterConfTemplateCompleted);
            }
            InvokeAsync(onBegindeletePrinterConfTemplateDelegate, new object[] { deletePrinterConfTemplate }, onEnddeletePrinterConfTemplateDelegate, ondeletePrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous copy. It forwards the request wrapper to the channel and
        /// returns its response wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        copyPrinterConfTemplateResponse1 PrintServicePortType.copyPrinterConfTemplate(copyPrinterConfTemplateRequest request) {
            return Channel.copyPrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Public synchronous copy. It wraps the body in a copyPrinterConfTemplateRequest, goes
        /// through the interface cast, and returns the copyPrinterConfTemplateResponse body.
        /// </summary>
        public copyPrinterConfTemplateResponse copyPrinterConfTemplate(copyPrinterConfTemplate copyPrinterConfTemplate1) {
            copyPrinterConfTemplateRequest request = new copyPrinterConfTemplateRequest();
            request.copyPrinterConfTemplate = copyPrinterConfTemplate1;
            return ((PrintServicePortType)this).copyPrinterConfTemplate(request).copyPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for copy. It hands the wrapper, callback and state straight to the
        /// channel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BegincopyPrinterConfTemplate(copyPrinterConfTemplateRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BegincopyPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for copy. It wraps the body and binds to the interface member through the
        /// cast; finish with EndcopyPrinterConfTemplate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegincopyPrinterConfTemplate(copyPrinterConfTemplate copyPrinterConfTemplate, AsyncCallback callback, object asyncState) {
            copyPrinterConfTemplateRequest request = new copyPrinterConfTemplateRequest();
            request.copyPrinterConfTemplate = copyPrinterConfTemplate;
            return ((PrintServicePortType)this).BegincopyPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the copy call on the channel, returning the wrapper or throwing the call's
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        copyPrinterConfTemplateResponse1 PrintServicePortType.EndcopyPrinterConfTemplate(IAsyncResult result) {
            return Channel.EndcopyPrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for copy. It extracts the copyPrinterConfTemplateResponse body from the
        /// interface End's wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public copyPrinterConfTemplateResponse EndcopyPrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EndcopyPrinterConfTemplate(result).copyPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter for copyPrinterConfTemplateAsync. inValues[0] is the body that method put
        /// in the array.
        /// </summary>
        private IAsyncResult OnBegincopyPrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            copyPrinterConfTemplate template = (copyPrinterConfTemplate)inValues[0];
            return BegincopyPrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for copy. It wraps the body in a one-element array that becomes Results in
        /// the event arguments.
        /// </summary>
        private object[] OnEndcopyPrinterConfTemplate(IAsyncResult result) {
            copyPrinterConfTemplateResponse response = EndcopyPrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises copyPrinterConfTemplateCompleted from the InvokeAsync state when a handler is
        /// attached.
        /// </summary>
        private void OncopyPrinterConfTemplateCompleted(object state) {
            if (copyPrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                copyPrinterConfTemplateCompleted(this, new copyPrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the copy call with a null user state.
        /// </summary>
        public void copyPrinterConfTemplateAsync(copyPrinterConfTemplate copyPrinterConfTemplate) {
            copyPrinterConfTemplateAsync(copyPrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync hand-off as the other ...Async methods, wired
        /// to the copy adapters.
        /// </summary>
        public void copyPrinterConfTemplateAsync(copyPrinterConfTemplate copyPrinterConfTemplate, object userState) {
            if (onBegincopyPrinterConfTemplateDelegate == null) {
                onBegincopyPrinterConfTemplateDelegate = new BeginOperationDelegate(OnBegincopyPrinterConfTemplate);
            }
            if (onEndcopyPrinterConfTemplateDelegate == null) {
                onEndcopyPrinterConfTemplateDelegate = new EndOperationDelegate(OnEndcopyPrinterConfTemplate);
            }
            if (oncopyPrinterConfTemplateCompletedDelegate == null) {
                oncopyPrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OncopyPrinterConfTemplateCompleted);
            }
            InvokeAsync(onBegincopyPrinterConfTemplateDelegate, new object[] { copyPrinterConfTemplate }, onEndcopyPrinterConfTemplateDelegate, oncopyPrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous import. It blocks on the channel until the response wrapper
        /// returns or the call throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        importPrinterConfTemplateResponse1 PrintServicePortType.importPrinterConfTemplate(importPrinterConfTemplateRequest request) {
            return Channel.importPrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Public synchronous import. It wraps the body in an importPrinterConfTemplateRequest,
        /// calls through the interface cast, and returns the importPrinterConfTemplateResponse
        /// body.
        /// </summary>
        public importPrinterConfTemplateResponse importPrinterConfTemplate(importPrinterConfTemplate importPrinterConfTemplate1) {
            importPrinterConfTemplateRequest request = new importPrinterConfTemplateRequest();
            request.importPrinterConfTemplate = importPrinterConfTemplate1;
            return ((PrintServicePortType)this).importPrinterConfTemplate(request).importPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for import. It forwards the wrapper and callback to the channel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BeginimportPrinterConfTemplate(importPrinterConfTemplateRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BeginimportPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for import. It builds the request wrapper and starts the channel call
        /// through the interface cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginimportPrinterConfTemplate(importPrinterConfTemplate importPrinterConfTemplate, AsyncCallback callback, object asyncState) {
            importPrinterConfTemplateRequest request = new importPrinterConfTemplateRequest();
            request.importPrinterConfTemplate = importPrinterConfTemplate;
            return ((PrintServicePortType)this).BeginimportPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the import call on the channel, returning the wrapper or throwing the call's
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        importPrinterConfTemplateResponse1 PrintServicePortType.EndimportPrinterConfTemplate(IAsyncResult result) {
            return Channel.EndimportPrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for import. It returns the body held in the wrapper's
        /// importPrinterConfTemplateResponse field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public importPrinterConfTemplateResponse EndimportPrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EndimportPrinterConfTemplate(result).importPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter for importPrinterConfTemplateAsync. It recovers the body from inValues[0].
        /// </summary>
        private IAsyncResult OnBeginimportPrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            importPrinterConfTemplate template = (importPrinterConfTemplate)inValues[0];
            return BeginimportPrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for import. The response goes into a one-element array, later seen as
        /// Results by the completion handler.
        /// </summary>
        private object[] OnEndimportPrinterConfTemplate(IAsyncResult result) {
            importPrinterConfTemplateResponse response = EndimportPrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises importPrinterConfTemplateCompleted when a handler exists; otherwise the
        /// completion is dropped.
        /// </summary>
        private void OnimportPrinterConfTemplateCompleted(object state) {
            if (importPrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                importPrinterConfTemplateCompleted(this, new importPrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the import call with a null user state.
        /// </summary>
        public void importPrinterConfTemplateAsync(importPrinterConfTemplate importPrinterConfTemplate) {
            importPrinterConfTemplateAsync(importPrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Lazily fills the import delegate fields, then queues the call through InvokeAsync and
        /// returns immediately.
        /// </summary>
        public void importPrinterConfTemplateAsync(importPrinterConfTemplate importPrinterConfTemplate, object userState) {
            if (onBeginimportPrinterConfTemplateDelegate == null) {
                onBeginimportPrinterConfTemplateDelegate = new BeginOperationDelegate(OnBeginimportPrinterConfTemplate);
            }
            if (onEndimportPrinterConfTemplateDelegate == null) {
                onEndimportPrinterConfTemplateDelegate = new EndOperationDelegate(OnEndimportPrinterConfTemplate);
            }
            if (onimportPrinterConfTemplateCompletedDelegate == null) {
                onimportPrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OnimportPrinterConfTemplateCompleted);
            }
            InvokeAsync(onBeginimportPrinterConfTemplateDelegate, new object[] { importPrinterConfTemplate }, onEndimportPrinterConfTemplateDelegate, onimportPrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous export. It forwards the request wrapper to the channel and
        /// returns the response wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        exportPrinterConfTemplateResponse1 PrintServicePortType.exportPrinterConfTemplate(exportPrinterConfTemplateRequest request) {
            return Channel.exportPrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Public synchronous export. It wraps the body in an exportPrinterConfTemplateRequest,
        /// calls through the interface cast, and returns the exportPrinterConfTemplateResponse
        /// body.
        /// </summary>
        public exportPrinterConfTemplateResponse exportPrinterConfTemplate(exportPrinterConfTemplate exportPrinterConfTemplate1) {
            exportPrinterConfTemplateRequest request = new exportPrinterConfTemplateRequest();
            request.exportPrinterConfTemplate = exportPrinterConfTemplate1;
            return ((PrintServicePortType)this).exportPrinterConfTemplate(request).exportPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for export. It passes the wrapper, callback and state to the
        /// channel unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BeginexportPrinterConfTemplate(exportPrinterConfTemplateRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BeginexportPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for export. It wraps the body and starts the call; end it with
        /// EndexportPrinterConfTemplate on the returned result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginexportPrinterConfTemplate(exportPrinterConfTemplate exportPrinterConfTemplate, AsyncCallback callback, object asyncState) {
            exportPrinterConfTemplateRequest request = new exportPrinterConfTemplateRequest();
            request.exportPrinterConfTemplate = exportPrinterConfTemplate;
            return ((PrintServicePortType)this).BeginexportPrinterConfTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the export call on the channel, returning the wrapper or throwing the call's
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        exportPrinterConfTemplateResponse1 PrintServicePortType.EndexportPrinterConfTemplate(IAsyncResult result) {
            return Channel.EndexportPrinterConfTemplate(result);
        }
        
        /// <summary>
        /// Public End for export. It takes the exportPrinterConfTemplateResponse body out of the
        /// interface End's wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public exportPrinterConfTemplateResponse EndexportPrinterConfTemplate(IAsyncResult result) {
            return ((PrintServicePortType)this).EndexportPrinterConfTemplate(result).exportPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter for exportPrinterConfTemplateAsync. It casts the single inValues entry
        /// back to the body type.
        /// </summary>
        private IAsyncResult OnBeginexportPrinterConfTemplate(object[] inValues, AsyncCallback callback, object asyncState) {
            exportPrinterConfTemplate template = (exportPrinterConfTemplate)inValues[0];
            return BeginexportPrinterConfTemplate(template, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for export. Its one-element array becomes Results for the completed event.
        /// </summary>
        private object[] OnEndexportPrinterConfTemplate(IAsyncResult result) {
            exportPrinterConfTemplateResponse response = EndexportPrinterConfTemplate(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises exportPrinterConfTemplateCompleted from the InvokeAsync state when a handler is
        /// attached.
        /// </summary>
        private void OnexportPrinterConfTemplateCompleted(object state) {
            if (exportPrinterConfTemplateCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                exportPrinterConfTemplateCompleted(this, new exportPrinterConfTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the export call with a null user state.
        /// </summary>
        public void exportPrinterConfTemplateAsync(exportPrinterConfTemplate exportPrinterConfTemplate) {
            exportPrinterConfTemplateAsync(exportPrinterConfTemplate, null);
        }
        
        /// <summary>
        /// Creates the export adapters on first use and hands the body and userState to
        /// InvokeAsync.
        /// </summary>
        public void exportPrinterConfTemplateAsync(exportPrinterConfTemplate exportPrinterConfTemplate, object userState) {
            if (onBeginexportPrinterConfTemplateDelegate == null) {
                onBeginexportPrinterConfTemplateDelegate = new BeginOperationDelegate(OnBeginexportPrinterConfTemplate);
            }
            if (onEndexportPrinterConfTemplateDelegate == null) {
                onEndexportPrinterConfTemplateDelegate = new EndOperationDelegate(OnEndexportPrinterConfTemplate);
            }
            if (onexportPrinterConfTemplateCompletedDelegate == null) {
                onexportPrinterConfTemplateCompletedDelegate = new SendOrPostCallback(OnexportPrinterConfTemplateCompleted);
            }
            InvokeAsync(onBeginexportPrinterConfTemplateDelegate, new object[] { exportPrinterConfTemplate }, onEndexportPrinterConfTemplateDelegate, onexportPrinterConfTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-side synchronous query for the current template name. It blocks on the channel
        /// and returns the response wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCurrentPrinterConfTemplateNameResponse1 PrintServicePortType.getCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request) {
            return Channel.getCurrentPrinterConfTemplateName(request);
        }
        
        /// <summary>
        /// Public synchronous name query. It wraps the body in a
        /// getCurrentPrinterConfTemplateNameRequest, calls through the interface cast, and returns
        /// the getCurrentPrinterConfTemplateNameResponse body.
        /// </summary>
        public getCurrentPrinterConfTemplateNameResponse getCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateName getCurrentPrinterConfTemplateName1) {
            getCurrentPrinterConfTemplateNameRequest request = new getCurrentPrinterConfTemplateNameRequest();
            request.getCurrentPrinterConfTemplateName = getCurrentPrinterConfTemplateName1;
            return ((PrintServicePortType)this).getCurrentPrinterConfTemplateName(request).getCurrentPrinterConfTemplateNameResponse;
        }
        
        /// <summary>
        /// Interface-side Begin for the name query. It forwards the wrapper, callback and state to
        /// the channel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult PrintServicePortType.BegingetCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request, AsyncCallback callback, object asyncState) {
            return Channel.BegingetCurrentPrinterConfTemplateName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the name query. It wraps the body and binds to the request-typed
        /// interface member through the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateName getCurrentPrinterConfTemplateName, AsyncCallback callback, object asyncState) {
            getCurrentPrinterConfTemplateNameRequest request = new getCurrentPrinterConfTemplateNameRequest();
            request.getCurrentPrinterConfTemplateName = getCurrentPrinterConfTemplateName;
            return ((PrintServicePortType)this).BegingetCurrentPrinterConfTemplateName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the name query on the channel, returning the wrapper or throwing the call's
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCurrentPrinterConfTemplateNameResponse1 PrintServicePortType.EndgetCurrentPrinterConfTemplateName(IAsyncResult result) {
            return Channel.EndgetCurrentPrinterConfTemplateName(result);
        }
        
        /// <summary>
        /// Public End for the name query. It returns the getCurrentPrinterConfTemplateNameResponse
        /// body from the interface End's result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public getCurrentPrinterConfTemplateNameResponse EndgetCurrentPrinterConfTemplateName(IAsyncResult result) {
            return ((PrintServicePortType)this).EndgetCurrentPrinterConfTemplateName(result).getCurrentPrinterConfTemplateNameResponse;
        }
        
        /// <summary>
        /// Begin adapter for the name query. It reads the body from inValues[0] and starts the
        /// typed Begin.
        /// </summary>
        private IAsyncResult OnBegingetCurrentPrinterConfTemplateName(object[] inValues, AsyncCallback callback, object asyncState) {
            getCurrentPrinterConfTemplateName query = (getCurrentPrinterConfTemplateName)inValues[0];
            return BegingetCurrentPrinterConfTemplateName(query, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the name query. It packs the response into a one-element array for
        /// Results.
        /// </summary>
        private object[] OnEndgetCurrentPrinterConfTemplateName(IAsyncResult result) {
            getCurrentPrinterConfTemplateNameResponse response = EndgetCurrentPrinterConfTemplateName(result);
            return new object[] { response };
        }
        
        /// <summary>
        /// Raises getCurrentPrinterConfTemplateNameCompleted only when a handler is attached,
        /// copying Results, Error, Cancelled and UserState from the InvokeAsync state.
        /// </summary>
        private void OngetCurrentPrinterConfTemplateNameCompleted(object state) {
            if (getCurrentPrinterConfTemplateNameCompleted != null) {
                InvokeAsyncCompletedEventArgs e = (InvokeAsyncCompletedEventArgs)state;
                getCurrentPrinterConfTemplateNameCompleted(this, new getCurrentPrinterConfTemplateNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the name query by forwarding to the two-argument overload with a null user state.
        /// </summary>
        public void getCurrentPrinterConfTemplateNameAsync(getCurrentPrinterConfTemplateName getCurrentPrinterConfTemplateName) {
            getCurrentPrinterConfTemplateNameAsync(getCurrentPrinterConfTemplateName, null);
        }
    }
}
