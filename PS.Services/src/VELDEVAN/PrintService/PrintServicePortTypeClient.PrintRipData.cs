/*
 * Exposes the print service operations lowerJobPriority, proofPrint, rushPrint, rushPrintMulti,
 * forcePrint, createRipData, createRivRipData, validateRipData and deleteRipData through a
 * ClientBase channel proxy, in blocking, Begin/End and event-based Async call styles. Public
 * methods take a bare body object and wrap it in the matching request message. They route it
 * through the explicitly implemented contract member to base.Channel, then unwrap the body from
 * the returned response message. The Async methods hand the argument to ClientBase.InvokeAsync as
 * a one-element object array, which drives the private OnBegin and OnEnd adapters and then the
 * OnCompleted handler that raises the operation's Completed event. The delegates for that path are
 * created on first use and stored in fields so later calls reuse them.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;

namespace VELDEVAN.PrintService
{
	public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType
	{

		/// <summary>
		/// Starts the lowerJobPriority call without blocking; the returned IAsyncResult must later
		/// be passed to EndlowerJobPriority on this same client to obtain the reply or the
		/// exception.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginlowerJobPriority(global::VELDEVAN.PrintService.lowerJobPriority lowerJobPriority, AsyncCallback callback, object asyncState)
		{
			// The contract's Begin member expects the request message type, not the bare body, so
			// the body is placed into a fresh wrapper here for every call.
			lowerJobPriorityRequest inValue = new lowerJobPriorityRequest();
			inValue.lowerJobPriority = lowerJobPriority;
			// Casting to the contract interface is the only way to reach the explicitly
			// implemented member, since a plain this call would bind to the public overload with
			// the bare-body parameter.
			return ((PrintServicePortType)(this)).BeginlowerJobPriority(inValue, callback, asyncState);
		}

		/// <summary>
		/// Explicit contract member: hands the IAsyncResult straight to the channel, which
		/// completes the call and returns the full response message.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		lowerJobPriorityResponse1 PrintServicePortType.EndlowerJobPriority(IAsyncResult result)
		{
			return base.Channel.EndlowerJobPriority(result);
		}

		/// <summary>
		/// Public counterpart that callers use; it completes the call through the contract member
		/// and returns only the body carried inside the response message.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.lowerJobPriorityResponse EndlowerJobPriority(IAsyncResult result)
		{
			// Any fault or communication error raised by the channel's End call surfaces here,
			// because no handling sits between the channel and the caller.
			return ((PrintServicePortType)(this)).EndlowerJobPriority(result).lowerJobPriorityResponse;
		}

		/// <summary>
		/// Adapter for ClientBase.InvokeAsync, which passes arguments as an object array;
		/// lowerJobPriorityAsync always builds that array with exactly one element, the body.
		/// </summary>
		private IAsyncResult OnBeginlowerJobPriority(object[] inValues, AsyncCallback callback, object asyncState)
		{
			// The cast relies on that one-element layout; an array of another shape or type would
			// throw here instead of starting the call.
			global::VELDEVAN.PrintService.lowerJobPriority lowerJobPriority = ((global::VELDEVAN.PrintService.lowerJobPriority)(inValues[0]));
			return this.BeginlowerJobPriority(lowerJobPriority, callback, asyncState);
		}

		/// <summary>
		/// Adapter that finishes the call for InvokeAsync and packs the body into an object array;
		/// the completed event args later read the response from this array.
		/// </summary>
		private object[] OnEndlowerJobPriority(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.lowerJobPriorityResponse retVal = this.EndlowerJobPriority(result);
			// A one-element array, so Results[0] in the completed event args is the
			// lowerJobPriorityResponse.
			return new object[] {
                    retVal};
		}

		/// <summary>
		/// Runs once the event-based call has finished, receiving the InvokeAsyncCompletedEventArgs
		/// that ClientBase built from the OnEnd result or from the error it caught.
		/// </summary>
		private void OnlowerJobPriorityCompleted(object state)
		{
			// With no subscriber the outcome is dropped silently, including any error, because
			// nothing else records it.
			if ((this.lowerJobPriorityCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Copies the result array, error, cancellation flag and caller's user state into
				// the operation-specific event args, which expose the typed response.
				this.lowerJobPriorityCompleted(this, new lowerJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void lowerJobPriorityAsync(global::VELDEVAN.PrintService.lowerJobPriority lowerJobPriority)
		{
			// Passes a null user state, so handlers of the completed event see UserState as null
			// for calls made through this overload.
			this.lowerJobPriorityAsync(lowerJobPriority, null);
		}

		/// <remarks/>
		public void lowerJobPriorityAsync(global::VELDEVAN.PrintService.lowerJobPriority lowerJobPriority, object userState)
		{
			// The three delegates are built once and cached in fields; later calls find them
			// non-null and reuse the same instances.
			if ((this.onBeginlowerJobPriorityDelegate == null))
			{
				this.onBeginlowerJobPriorityDelegate = new BeginOperationDelegate(this.OnBeginlowerJobPriority);
			}
			if ((this.onEndlowerJobPriorityDelegate == null))
			{
				this.onEndlowerJobPriorityDelegate = new EndOperationDelegate(this.OnEndlowerJobPriority);
			}
			if ((this.onlowerJobPriorityCompletedDelegate == null))
			{
				this.onlowerJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlowerJobPriorityCompleted);
			}
			// InvokeAsync calls the begin delegate with the one-element argument array, then the
			// end delegate when the channel completes, then posts the completed callback with the
			// results or error.
			base.InvokeAsync(this.onBeginlowerJobPriorityDelegate, new object[] {
                        lowerJobPriority}, this.onEndlowerJobPriorityDelegate, this.onlowerJobPriorityCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: proofPrint
		/// Params    : proofPrint
		/// Returns   : proofPrintResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		proofPrintResponse1 PrintServicePortType.proofPrint(proofPrintRequest request)
		{
			// Explicit contract member for the blocking proofPrint call; it sends the whole
			// request message over the channel and waits for the response message.
			return base.Channel.proofPrint(request);
		}

		
		/// <summary>
		/// Blocking entry point: wraps the body, calls the contract member, and unwraps the reply,
		/// so the caller never handles the message wrapper types.
		/// </summary>
		public global::VELDEVAN.PrintService.proofPrintResponse proofPrint(global::VELDEVAN.PrintService.proofPrint proofPrint1)
		{
			proofPrintRequest inValue = new proofPrintRequest();
			inValue.proofPrint = proofPrint1;
			// The body is read straight off the returned message; faults from the service surface
			// here as exceptions, since nothing catches them.
			return ((PrintServicePortType)(this)).proofPrint(inValue).proofPrintResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BeginproofPrint(proofPrintRequest request, AsyncCallback callback, object asyncState)
		{
			// Passes the request message, callback and state to the channel unchanged, so callback
			// receives the same asyncState the caller supplied.
			return base.Channel.BeginproofPrint(request, callback, asyncState);
		}

		/// <summary>
		/// Public Begin overload taking the bare body; pair it with EndproofPrint on the same
		/// client to finish the call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginproofPrint(global::VELDEVAN.PrintService.proofPrint proofPrint, AsyncCallback callback, object asyncState)
		{
			proofPrintRequest inValue = new proofPrintRequest();
			inValue.proofPrint = proofPrint;
			// Goes through the interface cast to reach the explicit Begin member, which is the one
			// that talks to the channel.
			return ((PrintServicePortType)(this)).BeginproofPrint(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		proofPrintResponse1 PrintServicePortType.EndproofPrint(IAsyncResult result)
		{
			return base.Channel.EndproofPrint(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.proofPrintResponse EndproofPrint(IAsyncResult result)
		{
			// Unwraps the body after the explicit End member returns the full proofPrintResponse1
			// message.
			return ((PrintServicePortType)(this)).EndproofPrint(result).proofPrintResponse;
		}

		/// <summary>
		/// Invoked by InvokeAsync with the array built in proofPrintAsync; element 0 is the
		/// proofPrint body.
		/// </summary>
		private IAsyncResult OnBeginproofPrint(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.proofPrint proofPrint = ((global::VELDEVAN.PrintService.proofPrint)(inValues[0]));
			return this.BeginproofPrint(proofPrint, callback, asyncState);
		}

		private object[] OnEndproofPrint(IAsyncResult result)
		{
			// Completing here instead of in the completed handler means a failure is caught by
			// InvokeAsync and reported as the event's Error, not thrown to the caller.
			global::VELDEVAN.PrintService.proofPrintResponse retVal = this.EndproofPrint(result);
			return new object[] {
                    retVal};
		}

		private void OnproofPrintCompleted(object state)
		{
			// Only subscribed handlers are notified; without one the completed result is
			// discarded.
			if ((this.proofPrintCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.proofPrintCompleted(this, new proofPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void proofPrintAsync(global::VELDEVAN.PrintService.proofPrint proofPrint)
		{
			// Convenience overload that supplies a null user state to the two-argument form.
			this.proofPrintAsync(proofPrint, null);
		}

		/// <remarks/>
		public void proofPrintAsync(global::VELDEVAN.PrintService.proofPrint proofPrint, object userState)
		{
			// Lazily creates and caches the begin adapter, so repeated Async calls don't allocate
			// a new delegate each time.
			if ((this.onBeginproofPrintDelegate == null))
			{
				this.onBeginproofPrintDelegate = new BeginOperationDelegate(this.OnBeginproofPrint);
			}
			if ((this.onEndproofPrintDelegate == null))
			{
				this.onEndproofPrintDelegate = new EndOperationDelegate(this.OnEndproofPrint);
			}
			if ((this.onproofPrintCompletedDelegate == null))
			{
				// The completion callback is a SendOrPostCallback so InvokeAsync can post it back
				// through the synchronization context captured when the call started.
				this.onproofPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnproofPrintCompleted);
			}
			// Argument array layout here must match the index read in OnBeginproofPrint: one
			// element, the body.
			base.InvokeAsync(this.onBeginproofPrintDelegate, new object[] {
                        proofPrint}, this.onEndproofPrintDelegate, this.onproofPrintCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: rushPrint
		/// Params    : rushPrint
		/// Returns   : rushPrintResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		rushPrintResponse1 PrintServicePortType.rushPrint(rushPrintRequest request)
		{
			// Explicit contract member for the blocking rushPrint call; the channel serializes the
			// request message and returns the deserialized response message.
			return base.Channel.rushPrint(request);
		}

		
		/// <summary>
		/// Accepts the bare rushPrint body; the trailing 1 on the parameter name only keeps it
		/// distinct from the type name.
		/// </summary>
		public global::VELDEVAN.PrintService.rushPrintResponse rushPrint(global::VELDEVAN.PrintService.rushPrint rushPrint1)
		{
			rushPrintRequest inValue = new rushPrintRequest();
			inValue.rushPrint = rushPrint1;
			// Example path: rushPrint(body) builds rushPrintRequest{rushPrint = body}, the channel
			// returns rushPrintResponse1, and its rushPrintResponse property is what the caller
			// receives.
			return ((PrintServicePortType)(this)).rushPrint(inValue).rushPrintResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BeginrushPrint(rushPrintRequest request, AsyncCallback callback, object asyncState)
		{
			// Hands off to the channel without touching the request, so asyncState flows back
			// unchanged in the IAsyncResult.
			return base.Channel.BeginrushPrint(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginrushPrint(global::VELDEVAN.PrintService.rushPrint rushPrint, AsyncCallback callback, object asyncState)
		{
			rushPrintRequest inValue = new rushPrintRequest();
			inValue.rushPrint = rushPrint;
			// Same wrapping as the blocking call, but the result is the pending IAsyncResult
			// rather than the reply.
			return ((PrintServicePortType)(this)).BeginrushPrint(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		rushPrintResponse1 PrintServicePortType.EndrushPrint(IAsyncResult result)
		{
			return base.Channel.EndrushPrint(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.rushPrintResponse EndrushPrint(IAsyncResult result)
		{
			// Must receive an IAsyncResult produced by BeginrushPrint on this client; the channel
			// completes it and the body is unwrapped from the message.
			return ((PrintServicePortType)(this)).EndrushPrint(result).rushPrintResponse;
		}

		private IAsyncResult OnBeginrushPrint(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.rushPrint rushPrint = ((global::VELDEVAN.PrintService.rushPrint)(inValues[0]));
			// Casts element 0 of the argument array built in rushPrintAsync and starts the call
			// through the public Begin overload.
			return this.BeginrushPrint(rushPrint, callback, asyncState);
		}

		private object[] OnEndrushPrint(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.rushPrintResponse retVal = this.EndrushPrint(result);
			// Wraps the single response in an array because InvokeAsync carries results as
			// object[].
			return new object[] {
                    retVal};
		}

		private void OnrushPrintCompleted(object state)
		{
			// Skips raising the event when nobody has subscribed; the result array is then simply
			// unused.
			if ((this.rushPrintCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.rushPrintCompleted(this, new rushPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void rushPrintAsync(global::VELDEVAN.PrintService.rushPrint rushPrint)
		{
			// Forwards with a null user state to the overload that does the work.
			this.rushPrintAsync(rushPrint, null);
		}

		/// <remarks/>
		public void rushPrintAsync(global::VELDEVAN.PrintService.rushPrint rushPrint, object userState)
		{
			// The begin, end and completed delegates are each null only before the first
			// rushPrintAsync call on this client; after that they are reused.
			if ((this.onBeginrushPrintDelegate == null))
			{
				this.onBeginrushPrintDelegate = new BeginOperationDelegate(this.OnBeginrushPrint);
			}
			if ((this.onEndrushPrintDelegate == null))
			{
				this.onEndrushPrintDelegate = new EndOperationDelegate(this.OnEndrushPrint);
			}
			if ((this.onrushPrintCompletedDelegate == null))
			{
				this.onrushPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrushPrintCompleted);
			}
			// Starts the event-based call; its outcome arrives only through the rushPrintCompleted
			// event, never as a return value.
			base.InvokeAsync(this.onBeginrushPrintDelegate, new object[] {
                        rushPrint}, this.onEndrushPrintDelegate, this.onrushPrintCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: rushPrintMulti
		/// Params    : rushPrintMulti
		/// Returns   : rushPrintMultiResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		rushPrintMultiResponse1 PrintServicePortType.rushPrintMulti(rushPrintMultiRequest request)
		{
			// Explicit contract member for rushPrintMulti; sends the request message through the
			// channel and returns the full response message.
			return base.Channel.rushPrintMulti(request);
		}

		
		public global::VELDEVAN.PrintService.rushPrintMultiResponse rushPrintMulti(global::VELDEVAN.PrintService.rushPrintMulti rushPrintMulti1)
		{
			rushPrintMultiRequest inValue = new rushPrintMultiRequest();
			inValue.rushPrintMulti = rushPrintMulti1;
			// Wraps the caller's rushPrintMulti body, sends it through the contract member, and
			// returns the inner rushPrintMultiResponse.
			return ((PrintServicePortType)(this)).rushPrintMulti(inValue).rushPrintMultiResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BeginrushPrintMulti(rushPrintMultiRequest request, AsyncCallback callback, object asyncState)
		{
			// Straight pass-through to the channel's Begin call with the wrapped request.
			return base.Channel.BeginrushPrintMulti(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginrushPrintMulti(global::VELDEVAN.PrintService.rushPrintMulti rushPrintMulti, AsyncCallback callback, object asyncState)
		{
			rushPrintMultiRequest inValue = new rushPrintMultiRequest();
			inValue.rushPrintMulti = rushPrintMulti;
			// The interface cast selects the explicit member taking rushPrintMultiRequest rather
			// than this overload, which takes the bare body.
			return ((PrintServicePortType)(this)).BeginrushPrintMulti(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		rushPrintMultiResponse1 PrintServicePortType.EndrushPrintMulti(IAsyncResult result)
		{
			return base.Channel.EndrushPrintMulti(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.rushPrintMultiResponse EndrushPrintMulti(IAsyncResult result)
		{
			// Completes a call begun with BeginrushPrintMulti and strips the message wrapper from
			// the reply.
			return ((PrintServicePortType)(this)).EndrushPrintMulti(result).rushPrintMultiResponse;
		}

		private IAsyncResult OnBeginrushPrintMulti(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.rushPrintMulti rushPrintMulti = ((global::VELDEVAN.PrintService.rushPrintMulti)(inValues[0]));
			// Bridges InvokeAsync's untyped argument array to the typed Begin overload.
			return this.BeginrushPrintMulti(rushPrintMulti, callback, asyncState);
		}

		private object[] OnEndrushPrintMulti(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.rushPrintMultiResponse retVal = this.EndrushPrintMulti(result);
			// A one-element result array; rushPrintMultiCompletedEventArgs later reads the
			// response from position 0.
			return new object[] {
                    retVal};
		}

		private void OnrushPrintMultiCompleted(object state)
		{
			if ((this.rushPrintMultiCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Builds typed event args from the untyped InvokeAsync outcome, keeping the error
				// and cancellation flag so handlers can check them before reading the result.
				this.rushPrintMultiCompleted(this, new rushPrintMultiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void rushPrintMultiAsync(global::VELDEVAN.PrintService.rushPrintMulti rushPrintMulti)
		{
			// One-argument form; the completed event will report a null UserState.
			this.rushPrintMultiAsync(rushPrintMulti, null);
		}

		/// <remarks/>
		public void rushPrintMultiAsync(global::VELDEVAN.PrintService.rushPrintMulti rushPrintMulti, object userState)
		{
			// Creating the delegates on first use ties each one to this client instance for its
			// lifetime.
			if ((this.onBeginrushPrintMultiDelegate == null))
			{
				this.onBeginrushPrintMultiDelegate = new BeginOperationDelegate(this.OnBeginrushPrintMulti);
			}
			if ((this.onEndrushPrintMultiDelegate == null))
			{
				this.onEndrushPrintMultiDelegate = new EndOperationDelegate(this.OnEndrushPrintMulti);
			}
			if ((this.onrushPrintMultiCompletedDelegate == null))
			{
				this.onrushPrintMultiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrushPrintMultiCompleted);
			}
			// The body is passed as the only array element, which OnBeginrushPrintMulti expects at
			// index 0.
			base.InvokeAsync(this.onBeginrushPrintMultiDelegate, new object[] {
                        rushPrintMulti}, this.onEndrushPrintMultiDelegate, this.onrushPrintMultiCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: forcePrint
		/// Params    : forcePrint
		/// Returns   : forcePrintResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		forcePrintResponse1 PrintServicePortType.forcePrint(forcePrintRequest request)
		{
			// Explicit contract member for the blocking forcePrint call; it returns the whole
			// forcePrintResponse1 message from the channel.
			return base.Channel.forcePrint(request);
		}

		
		public global::VELDEVAN.PrintService.forcePrintResponse forcePrint(global::VELDEVAN.PrintService.forcePrint forcePrint1)
		{
			forcePrintRequest inValue = new forcePrintRequest();
			inValue.forcePrint = forcePrint1;
			// Unwraps the forcePrintResponse body; if the service faults, the exception propagates
			// from the channel call before this read happens.
			return ((PrintServicePortType)(this)).forcePrint(inValue).forcePrintResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BeginforcePrint(forcePrintRequest request, AsyncCallback callback, object asyncState)
		{
			// Starts the channel call with the wrapped request, leaving callback and state
			// untouched.
			return base.Channel.BeginforcePrint(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginforcePrint(global::VELDEVAN.PrintService.forcePrint forcePrint, AsyncCallback callback, object asyncState)
		{
			forcePrintRequest inValue = new forcePrintRequest();
			inValue.forcePrint = forcePrint;
			// Wraps the body and starts the call through the explicit Begin member; finish it with
			// EndforcePrint.
			return ((PrintServicePortType)(this)).BeginforcePrint(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		forcePrintResponse1 PrintServicePortType.EndforcePrint(IAsyncResult result)
		{
			return base.Channel.EndforcePrint(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.forcePrintResponse EndforcePrint(IAsyncResult result)
		{
			// Returns only the body carried by the response message, so callers never see
			// forcePrintResponse1.
			return ((PrintServicePortType)(this)).EndforcePrint(result).forcePrintResponse;
		}

		private IAsyncResult OnBeginforcePrint(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.forcePrint forcePrint = ((global::VELDEVAN.PrintService.forcePrint)(inValues[0]));
			// Trace: forcePrintAsync(x) creates new object[] { x }; this adapter casts element 0
			// back to forcePrint and calls BeginforcePrint.
			return this.BeginforcePrint(forcePrint, callback, asyncState);
		}

		private object[] OnEndforcePrint(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.forcePrintResponse retVal = this.EndforcePrint(result);
			// Wraps the typed response in a one-element array; that array is the Results of the
			// InvokeAsyncCompletedEventArgs passed to the completed handler.
			return new object[] {
                    retVal};
		}

		private void OnforcePrintCompleted(object state)
		{
			// With no handler attached the completion is ignored, so an error from the call would
			// go unseen.
			if ((this.forcePrintCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.forcePrintCompleted(this, new forcePrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void forcePrintAsync(global::VELDEVAN.PrintService.forcePrint forcePrint)
		{
			// Delegates to the two-argument overload, supplying a null user state.
			this.forcePrintAsync(forcePrint, null);
		}

		/// <remarks/>
		public void forcePrintAsync(global::VELDEVAN.PrintService.forcePrint forcePrint, object userState)
		{
			// Each delegate field is checked separately, so each one is created on its own first
			// use.
			if ((this.onBeginforcePrintDelegate == null))
			{
				this.onBeginforcePrintDelegate = new BeginOperationDelegate(this.OnBeginforcePrint);
			}
			if ((this.onEndforcePrintDelegate == null))
			{
				this.onEndforcePrintDelegate = new EndOperationDelegate(this.OnEndforcePrint);
			}
			if ((this.onforcePrintCompletedDelegate == null))
			{
				this.onforcePrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnforcePrintCompleted);
			}
			// Routes the call through InvokeAsync's begin, end and completed steps, in that order.
			base.InvokeAsync(this.onBeginforcePrintDelegate, new object[] {
                        forcePrint}, this.onEndforcePrintDelegate, this.onforcePrintCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: createRipData
		/// Params    : createRipData
		/// Returns   : createRipDataResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		createRipDataResponse1 PrintServicePortType.createRipData(createRipDataRequest request)
		{
			// Explicit contract member for createRipData; forwards the request message to the
			// channel and returns the response message.
			return base.Channel.createRipData(request);
		}

		
		public global::VELDEVAN.PrintService.createRipDataResponse createRipData(global::VELDEVAN.PrintService.createRipData createRipData1)
		{
			createRipDataRequest inValue = new createRipDataRequest();
			inValue.createRipData = createRipData1;
			// Blocking call: wraps the createRipData body, waits for the reply message, and
			// returns the createRipDataResponse inside it.
			return ((PrintServicePortType)(this)).createRipData(inValue).createRipDataResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BegincreateRipData(createRipDataRequest request, AsyncCallback callback, object asyncState)
		{
			// Pass-through to the channel's asynchronous createRipData start.
			return base.Channel.BegincreateRipData(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BegincreateRipData(global::VELDEVAN.PrintService.createRipData createRipData, AsyncCallback callback, object asyncState)
		{
			createRipDataRequest inValue = new createRipDataRequest();
			inValue.createRipData = createRipData;
			// Wraps the body exactly as the blocking call does before starting the call through
			// the explicit Begin member.
			return ((PrintServicePortType)(this)).BegincreateRipData(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		createRipDataResponse1 PrintServicePortType.EndcreateRipData(IAsyncResult result)
		{
			return base.Channel.EndcreateRipData(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.createRipDataResponse EndcreateRipData(IAsyncResult result)
		{
			// Extracts createRipDataResponse from the message returned by the explicit End member.
			return ((PrintServicePortType)(this)).EndcreateRipData(result).createRipDataResponse;
		}

		private IAsyncResult OnBegincreateRipData(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.createRipData createRipData = ((global::VELDEVAN.PrintService.createRipData)(inValues[0]));
			// Reads the body from index 0 of the array that createRipDataAsync builds.
			return this.BegincreateRipData(createRipData, callback, asyncState);
		}

		private object[] OnEndcreateRipData(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.createRipDataResponse retVal = this.EndcreateRipData(result);
			// Result array of length one holding the typed response, consumed by
			// createRipDataCompletedEventArgs.
			return new object[] {
                    retVal};
		}

		private void OncreateRipDataCompleted(object state)
		{
			if ((this.createRipDataCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Raises createRipDataCompleted with the InvokeAsync results, error, cancellation
				// flag and user state repackaged in typed args.
				this.createRipDataCompleted(this, new createRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void createRipDataAsync(global::VELDEVAN.PrintService.createRipData createRipData)
		{
			// Overload without user state; handlers receive a null UserState.
			this.createRipDataAsync(createRipData, null);
		}

		/// <remarks/>
		public void createRipDataAsync(global::VELDEVAN.PrintService.createRipData createRipData, object userState)
		{
			if ((this.onBegincreateRipDataDelegate == null))
			{
				// Cached after the first call so every later createRipDataAsync reuses this
				// delegate.
				this.onBegincreateRipDataDelegate = new BeginOperationDelegate(this.OnBegincreateRipData);
			}
			if ((this.onEndcreateRipDataDelegate == null))
			{
				this.onEndcreateRipDataDelegate = new EndOperationDelegate(this.OnEndcreateRipData);
			}
			if ((this.oncreateRipDataCompletedDelegate == null))
			{
				this.oncreateRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRipDataCompleted);
			}
			// Hands the single-element argument array and cached delegates to InvokeAsync; the
			// outcome arrives through createRipDataCompleted.
			base.InvokeAsync(this.onBegincreateRipDataDelegate, new object[] {
                        createRipData}, this.onEndcreateRipDataDelegate, this.oncreateRipDataCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: createRivRipData
		/// Params    : createRivRipData
		/// Returns   : createRivRipDataResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		createRivRipDataResponse1 PrintServicePortType.createRivRipData(createRivRipDataRequest request)
		{
			// Explicit contract member for createRivRipData, passing the request message straight
			// to the channel.
			return base.Channel.createRivRipData(request);
		}

		
		public global::VELDEVAN.PrintService.createRivRipDataResponse createRivRipData(global::VELDEVAN.PrintService.createRivRipData createRivRipData1)
		{
			createRivRipDataRequest inValue = new createRivRipDataRequest();
			inValue.createRivRipData = createRivRipData1;
			// Wraps createRivRipData1, calls the contract member, and returns the
			// createRivRipDataResponse body from the reply message.
			return ((PrintServicePortType)(this)).createRivRipData(inValue).createRivRipDataResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BegincreateRivRipData(createRivRipDataRequest request, AsyncCallback callback, object asyncState)
		{
			// Starts the channel call with the wrapped request; callback and asyncState pass
			// through untouched.
			return base.Channel.BegincreateRivRipData(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BegincreateRivRipData(global::VELDEVAN.PrintService.createRivRipData createRivRipData, AsyncCallback callback, object asyncState)
		{
			createRivRipDataRequest inValue = new createRivRipDataRequest();
			inValue.createRivRipData = createRivRipData;
			// Cast needed to reach the explicit Begin member that takes createRivRipDataRequest.
			return ((PrintServicePortType)(this)).BegincreateRivRipData(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		createRivRipDataResponse1 PrintServicePortType.EndcreateRivRipData(IAsyncResult result)
		{
			return base.Channel.EndcreateRivRipData(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.createRivRipDataResponse EndcreateRivRipData(IAsyncResult result)
		{
			// Finishes a call begun with BegincreateRivRipData and returns the body, not the
			// message wrapper.
			return ((PrintServicePortType)(this)).EndcreateRivRipData(result).createRivRipDataResponse;
		}

		private IAsyncResult OnBegincreateRivRipData(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.createRivRipData createRivRipData = ((global::VELDEVAN.PrintService.createRivRipData)(inValues[0]));
			// Typed bridge from InvokeAsync's argument array to BegincreateRivRipData; element 0
			// must be the createRivRipData body.
			return this.BegincreateRivRipData(createRivRipData, callback, asyncState);
		}

		private object[] OnEndcreateRivRipData(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.createRivRipDataResponse retVal = this.EndcreateRivRipData(result);
			// Packs the response into a one-element array for InvokeAsync to carry to the
			// completed handler.
			return new object[] {
                    retVal};
		}

		private void OncreateRivRipDataCompleted(object state)
		{
			if ((this.createRivRipDataCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Builds createRivRipDataCompletedEventArgs from the untyped completion data and
				// raises the event for all handlers attached.
				this.createRivRipDataCompleted(this, new createRivRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void createRivRipDataAsync(global::VELDEVAN.PrintService.createRivRipData createRivRipData)
		{
			// Supplies a null user state and defers to the full overload.
			this.createRivRipDataAsync(createRivRipData, null);
		}

		/// <remarks/>
		public void createRivRipDataAsync(global::VELDEVAN.PrintService.createRivRipData createRivRipData, object userState)
		{
			if ((this.onBegincreateRivRipDataDelegate == null))
			{
				// Begin adapter created once per client and reused on every later call.
				this.onBegincreateRivRipDataDelegate = new BeginOperationDelegate(this.OnBegincreateRivRipData);
			}
			if ((this.onEndcreateRivRipDataDelegate == null))
			{
				this.onEndcreateRivRipDataDelegate = new EndOperationDelegate(this.OnEndcreateRivRipData);
			}
			if ((this.oncreateRivRipDataCompletedDelegate == null))
			{
				this.oncreateRivRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRivRipDataCompleted);
			}
			// Passes the body as the sole array element, matching what OnBegincreateRivRipData
			// reads.
			base.InvokeAsync(this.onBegincreateRivRipDataDelegate, new object[] {
                        createRivRipData}, this.onEndcreateRivRipDataDelegate, this.oncreateRivRipDataCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: validateRipData
		/// Params    : validateRipData
		/// Returns   : validateRipDataResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		validateRipDataResponse1 PrintServicePortType.validateRipData(validateRipDataRequest request)
		{
			// Explicit contract member for validateRipData; returns the full response message from
			// the channel.
			return base.Channel.validateRipData(request);
		}

		
		public global::VELDEVAN.PrintService.validateRipDataResponse validateRipData(global::VELDEVAN.PrintService.validateRipData validateRipData1)
		{
			validateRipDataRequest inValue = new validateRipDataRequest();
			inValue.validateRipData = validateRipData1;
			// Wraps the validateRipData body, waits for the reply, and returns only its
			// validateRipDataResponse.
			return ((PrintServicePortType)(this)).validateRipData(inValue).validateRipDataResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BeginvalidateRipData(validateRipDataRequest request, AsyncCallback callback, object asyncState)
		{
			// Forwards the wrapped request to the channel's Begin call unchanged.
			return base.Channel.BeginvalidateRipData(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginvalidateRipData(global::VELDEVAN.PrintService.validateRipData validateRipData, AsyncCallback callback, object asyncState)
		{
			validateRipDataRequest inValue = new validateRipDataRequest();
			inValue.validateRipData = validateRipData;
			// Wraps the body and starts the call; finish it with EndvalidateRipData on this
			// client.
			return ((PrintServicePortType)(this)).BeginvalidateRipData(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		validateRipDataResponse1 PrintServicePortType.EndvalidateRipData(IAsyncResult result)
		{
			return base.Channel.EndvalidateRipData(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.validateRipDataResponse EndvalidateRipData(IAsyncResult result)
		{
			// Unwraps validateRipDataResponse from the message; channel errors are thrown here.
			return ((PrintServicePortType)(this)).EndvalidateRipData(result).validateRipDataResponse;
		}

		private IAsyncResult OnBeginvalidateRipData(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.validateRipData validateRipData = ((global::VELDEVAN.PrintService.validateRipData)(inValues[0]));
			// Casts index 0 of the InvokeAsync argument array back to validateRipData before
			// starting the call.
			return this.BeginvalidateRipData(validateRipData, callback, asyncState);
		}

		private object[] OnEndvalidateRipData(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.validateRipDataResponse retVal = this.EndvalidateRipData(result);
			// A length-one result array whose element 0 is the response the completed event args
			// expose.
			return new object[] {
                    retVal};
		}

		private void OnvalidateRipDataCompleted(object state)
		{
			if ((this.validateRipDataCompleted != null))
			{
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Raised only when handlers are attached; the args carry the error so handlers can
				// check it before reading the result.
				this.validateRipDataCompleted(this, new validateRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void validateRipDataAsync(global::VELDEVAN.PrintService.validateRipData validateRipData)
		{
			// Convenience form: calls the two-argument overload with a null user state.
			this.validateRipDataAsync(validateRipData, null);
		}

		/// <remarks/>
		public void validateRipDataAsync(global::VELDEVAN.PrintService.validateRipData validateRipData, object userState)
		{
			if ((this.onBeginvalidateRipDataDelegate == null))
			{
				// Created on first use; a null field means validateRipDataAsync has not yet run on
				// this client.
				this.onBeginvalidateRipDataDelegate = new BeginOperationDelegate(this.OnBeginvalidateRipData);
			}
			if ((this.onEndvalidateRipDataDelegate == null))
			{
				this.onEndvalidateRipDataDelegate = new EndOperationDelegate(this.OnEndvalidateRipData);
			}
			if ((this.onvalidateRipDataCompletedDelegate == null))
			{
				this.onvalidateRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnvalidateRipDataCompleted);
			}
			// Starts the event-based validateRipData call; the result is delivered through
			// validateRipDataCompleted.
			base.InvokeAsync(this.onBeginvalidateRipDataDelegate, new object[] {
                        validateRipData}, this.onEndvalidateRipDataDelegate, this.onvalidateRipDataCompletedDelegate, userState);
		}

		/// <summary>
		/// MethodName: deleteRipData
		/// Params    : deleteRipData
		/// Returns   : deleteRipDataResponse
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		deleteRipDataResponse1 PrintServicePortType.deleteRipData(deleteRipDataRequest request)
		{
			// Explicit contract member for deleteRipData; sends the request message over the
			// channel and waits for the response message.
			return base.Channel.deleteRipData(request);
		}

		
		public global::VELDEVAN.PrintService.deleteRipDataResponse deleteRipData(global::VELDEVAN.PrintService.deleteRipData deleteRipData1)
		{
			deleteRipDataRequest inValue = new deleteRipDataRequest();
			inValue.deleteRipData = deleteRipData1;
			// Wraps deleteRipData1 into a new request and returns the deleteRipDataResponse body
			// carried in the reply.
			return ((PrintServicePortType)(this)).deleteRipData(inValue).deleteRipDataResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		IAsyncResult PrintServicePortType.BegindeleteRipData(deleteRipDataRequest request, AsyncCallback callback, object asyncState)
		{
			// Starts the channel call asynchronously with the request message as given.
			return base.Channel.BegindeleteRipData(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BegindeleteRipData(global::VELDEVAN.PrintService.deleteRipData deleteRipData, AsyncCallback callback, object asyncState)
		{
			deleteRipDataRequest inValue = new deleteRipDataRequest();
			inValue.deleteRipData = deleteRipData;
			// Through the interface cast, reaches the explicit Begin member that accepts the
			// wrapped request.
			return ((PrintServicePortType)(this)).BegindeleteRipData(inValue, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		deleteRipDataResponse1 PrintServicePortType.EnddeleteRipData(IAsyncResult result)
		{
			return base.Channel.EnddeleteRipData(result);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public global::VELDEVAN.PrintService.deleteRipDataResponse EnddeleteRipData(IAsyncResult result)
		{
			// Completes a BegindeleteRipData call and returns only the response body.
			return ((PrintServicePortType)(this)).EnddeleteRipData(result).deleteRipDataResponse;
		}

		private IAsyncResult OnBegindeleteRipData(object[] inValues, AsyncCallback callback, object asyncState)
		{
			global::VELDEVAN.PrintService.deleteRipData deleteRipData = ((global::VELDEVAN.PrintService.deleteRipData)(inValues[0]));
			// Casts element 0 of the argument array to deleteRipData and starts the call.
			return this.BegindeleteRipData(deleteRipData, callback, asyncState);
		}

		private object[] OnEnddeleteRipData(IAsyncResult result)
		{
			global::VELDEVAN.PrintService.deleteRipDataResponse retVal = this.EnddeleteRipData(result);
			// Wraps the response in a single-element array, the shape the other OnEnd adapters in
			// this class produce.
			return new object[] {
                    retVal};
		}

	}
}
