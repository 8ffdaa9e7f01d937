/*
 * Client-side proxy calls for a group of calibration and scan-adjust operations on a remote print
 * service, mostly offered in three styles: a blocking call, a Begin/End pair, and an event-based
 * Async method. Typed calls wrap the caller's body object in a request message and pass it to the
 * explicit interface implementation, which talks to the base channel. The body is then unwrapped
 * from the reply message. The event-based path hands a one-element argument array to
 * ClientBase.InvokeAsync. Its begin and end adapters call the public Begin and End methods, and
 * its completion callback raises the operation's Completed event. Each operation's three delegates
 * are created on its first Async call and reused afterwards.
 */
namespace VELDEVAN.PrintService
{
	using System;


	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType
	{
		
		/// <summary>
		/// Starts the event-based form of endCalibPlaten. The three delegates are built once and
		/// cached in fields. ClientBase.InvokeAsync then runs the begin delegate with a one-element
		/// argument array and calls the end delegate when the channel finishes. It posts the
		/// completed callback, carrying userState, through the synchronization context that was
		/// current when InvokeAsync was called.
		/// </summary>
		public void endCalibPlatenAsync(VELDEVAN.PrintService.endCalibPlaten endCalibPlaten, object userState)
		{
			// A delegate is created only while its field is still null, so later calls on the same
			// client reuse the same instances instead of allocating new ones.
			if ((this.onBeginendCalibPlatenDelegate == null))
			{
				this.onBeginendCalibPlatenDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendCalibPlaten);
			}
			if ((this.onEndendCalibPlatenDelegate == null))
			{
				this.onEndendCalibPlatenDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendCalibPlaten);
			}
			if ((this.onendCalibPlatenCompletedDelegate == null))
			{
				this.onendCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibPlatenCompleted);
			}
			// userState is passed through unchanged to the completion callback, which lets a
			// caller with overlapping calls tell their results apart.
			base.InvokeAsync(this.onBeginendCalibPlatenDelegate, new object[] {
						endCalibPlaten}, this.onEndendCalibPlatenDelegate, this.onendCalibPlatenCompletedDelegate, userState);
		}
		/// <summary>
		/// Explicit interface implementation that works on the wrapped request and reply message
		/// types. It can be reached only through a PrintServicePortType reference, and the
		/// attribute keeps it out of ordinary member listings in the editor.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse1 VELDEVAN.PrintService.PrintServicePortType.saveUICalibScanAdjustFile(VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest request)
		{
			return base.Channel.saveUICalibScanAdjustFile(request);
		}
		
		/// <summary>
		/// Blocking call that takes the bare body object. It builds a fresh request message, sets
		/// its single body member, calls the explicit implementation and returns only the body of
		/// the reply. Exceptions from the channel are not caught here and reach the caller
		/// directly.
		/// </summary>
		public VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse saveUICalibScanAdjustFile(VELDEVAN.PrintService.saveUICalibScanAdjustFile saveUICalibScanAdjustFile1)
		{
			VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest inValue = new VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest();
			inValue.saveUICalibScanAdjustFile = saveUICalibScanAdjustFile1;
			// The explicit implementation cannot be named through the class type, and the public
			// overload takes a different parameter type. Casting to the interface is the only way
			// to reach the channel-facing member from here.
			VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveUICalibScanAdjustFile(inValue);
			// The caller never sees the reply wrapper, only its body member.
			return retVal.saveUICalibScanAdjustFileResponse;
		}
		
		/// <summary>
		/// Starts the channel's asynchronous send. The IAsyncResult returned here is what
		/// EndsaveUICalibScanAdjustFile needs later to collect the reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveUICalibScanAdjustFile(VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginsaveUICalibScanAdjustFile(request, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the body exactly as the blocking call does. The callback and asyncState are
		/// forwarded untouched, so the callback sees asyncState on the IAsyncResult it receives.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsaveUICalibScanAdjustFile(VELDEVAN.PrintService.saveUICalibScanAdjustFile saveUICalibScanAdjustFile, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest inValue = new VELDEVAN.PrintService.saveUICalibScanAdjustFileRequest();
			inValue.saveUICalibScanAdjustFile = saveUICalibScanAdjustFile;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveUICalibScanAdjustFile(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Pairs with the explicit Begin above. Following the Begin/End pattern, it waits for the
		/// operation if it has not finished yet, then returns the wrapped reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveUICalibScanAdjustFile(System.IAsyncResult result)
		{
			return base.Channel.EndsaveUICalibScanAdjustFile(result);
		}
		
		/// <summary>
		/// Pairs with the public BeginsaveUICalibScanAdjustFile. It goes through the interface cast
		/// for the same reason as the blocking call and unwraps the body the same way.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse EndsaveUICalibScanAdjustFile(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveUICalibScanAdjustFile(result);
			return retVal.saveUICalibScanAdjustFileResponse;
		}
		
		/// <summary>
		/// Begin adapter handed to InvokeAsync. inValues is the array built in
		/// saveUICalibScanAdjustFileAsync, whose only element is the body, so index 0 is cast back
		/// to the body type and routed through the public Begin method.
		/// </summary>
		private System.IAsyncResult OnBeginsaveUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.saveUICalibScanAdjustFile inValue = ((VELDEVAN.PrintService.saveUICalibScanAdjustFile)(inValues[0]));
			return this.BeginsaveUICalibScanAdjustFile(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter that InvokeAsync calls once the channel signals completion. The reply body
		/// is packed into a one-element array, which later arrives as Results on the completion
		/// arguments. An exception thrown by End is recorded by InvokeAsync as the completion's
		/// Error.
		/// </summary>
		private object[] OnEndsaveUICalibScanAdjustFile(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.saveUICalibScanAdjustFileResponse retVal = this.EndsaveUICalibScanAdjustFile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion callback posted by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
		/// that InvokeAsync built. If nobody has subscribed to saveUICalibScanAdjustFileCompleted,
		/// the outcome, including any error, is dropped without notice.
		/// </summary>
		private void OnsaveUICalibScanAdjustFileCompleted(object state)
		{
			if ((this.saveUICalibScanAdjustFileCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Copies Results, Error, Cancelled and UserState into the operation-specific event
				// args so handlers get a typed view. Results is the array returned by
				// OnEndsaveUICalibScanAdjustFile.
				this.saveUICalibScanAdjustFileCompleted(this, new VELDEVAN.PrintService.saveUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload without user state, so the completion event reports UserState as null.
		/// </summary>
		public void saveUICalibScanAdjustFileAsync(VELDEVAN.PrintService.saveUICalibScanAdjustFile saveUICalibScanAdjustFile)
		{
			this.saveUICalibScanAdjustFileAsync(saveUICalibScanAdjustFile, null);
		}
		
		/// <summary>
		/// Example trace: calling with body b and userState "job1" caches three delegates.
		/// InvokeAsync passes object[]{b} to OnBeginsaveUICalibScanAdjustFile, which wraps b and
		/// begins the channel call. On completion, OnEndsaveUICalibScanAdjustFile returns
		/// object[]{reply}, and saveUICalibScanAdjustFileCompleted fires with that reply and
		/// UserState "job1".
		/// </summary>
		public void saveUICalibScanAdjustFileAsync(VELDEVAN.PrintService.saveUICalibScanAdjustFile saveUICalibScanAdjustFile, object userState)
		{
			// These delegate fields are shared by every call of this operation on the same client
			// instance, so they are filled once and reused from then on.
			if ((this.onBeginsaveUICalibScanAdjustFileDelegate == null))
			{
				this.onBeginsaveUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveUICalibScanAdjustFile);
			}
			if ((this.onEndsaveUICalibScanAdjustFileDelegate == null))
			{
				this.onEndsaveUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveUICalibScanAdjustFile);
			}
			if ((this.onsaveUICalibScanAdjustFileCompletedDelegate == null))
			{
				this.onsaveUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveUICalibScanAdjustFileCompleted);
			}
			// The element order here must match OnBeginsaveUICalibScanAdjustFile, which reads only
			// index 0. A value of another type in that slot would fail the cast there.
			base.InvokeAsync(this.onBeginsaveUICalibScanAdjustFileDelegate, new object[] {
						saveUICalibScanAdjustFile}, this.onEndsaveUICalibScanAdjustFileDelegate, this.onsaveUICalibScanAdjustFileCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing member for calcUIScanAdjust. It hands the complete request message to
		/// base.Channel and returns the complete reply message, leaving all wrapping to the public
		/// overloads.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.calcUIScanAdjustResponse1 VELDEVAN.PrintService.PrintServicePortType.calcUIScanAdjust(VELDEVAN.PrintService.calcUIScanAdjustRequest request)
		{
			return base.Channel.calcUIScanAdjust(request);
		}
		
		/// <summary>
		/// Blocking calcUIScanAdjust. It wraps calcUIScanAdjust1 in a new request message, sends it
		/// through the interface implementation and returns the reply's body member. The call
		/// returns only after the reply or an exception arrives.
		/// </summary>
		public VELDEVAN.PrintService.calcUIScanAdjustResponse calcUIScanAdjust(VELDEVAN.PrintService.calcUIScanAdjust calcUIScanAdjust1)
		{
			VELDEVAN.PrintService.calcUIScanAdjustRequest inValue = new VELDEVAN.PrintService.calcUIScanAdjustRequest();
			inValue.calcUIScanAdjust = calcUIScanAdjust1;
			// The interface cast selects the explicit member above. Without it the argument would
			// not match any accessible overload on the class.
			VELDEVAN.PrintService.calcUIScanAdjustResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).calcUIScanAdjust(inValue);
			return retVal.calcUIScanAdjustResponse;
		}
		
		/// <summary>
		/// Starts calcUIScanAdjust on the channel without waiting. The result handle must be given
		/// to EndcalcUIScanAdjust to obtain the reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincalcUIScanAdjust(VELDEVAN.PrintService.calcUIScanAdjustRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegincalcUIScanAdjust(request, callback, asyncState);
		}
		
		/// <summary>
		/// Public Begin that accepts the bare body. It builds the request message here so callers
		/// never handle the wrapper type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincalcUIScanAdjust(VELDEVAN.PrintService.calcUIScanAdjust calcUIScanAdjust, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.calcUIScanAdjustRequest inValue = new VELDEVAN.PrintService.calcUIScanAdjustRequest();
			inValue.calcUIScanAdjust = calcUIScanAdjust;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincalcUIScanAdjust(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Collects the wrapped reply for a call started by BegincalcUIScanAdjust.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.calcUIScanAdjustResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcalcUIScanAdjust(System.IAsyncResult result)
		{
			return base.Channel.EndcalcUIScanAdjust(result);
		}
		
		/// <summary>
		/// Unwraps the body from the reply produced by the explicit End, mirroring how the blocking
		/// overload returns its result.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.calcUIScanAdjustResponse EndcalcUIScanAdjust(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.calcUIScanAdjustResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcalcUIScanAdjust(result);
			return retVal.calcUIScanAdjustResponse;
		}
		
		/// <summary>
		/// InvokeAsync adapter: index 0 of inValues holds the body placed there by
		/// calcUIScanAdjustAsync. That body is cast back and sent through the public Begin method.
		/// </summary>
		private System.IAsyncResult OnBegincalcUIScanAdjust(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.calcUIScanAdjust inValue = ((VELDEVAN.PrintService.calcUIScanAdjust)(inValues[0]));
			return this.BegincalcUIScanAdjust(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Called by InvokeAsync after completion. The single reply body becomes the only element
		/// of the array that reaches calcUIScanAdjustCompletedEventArgs as Results.
		/// </summary>
		private object[] OnEndcalcUIScanAdjust(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.calcUIScanAdjustResponse retVal = this.EndcalcUIScanAdjust(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Runs on the posted completion path with the InvokeAsyncCompletedEventArgs as state. When
		/// the event has no handlers, it does nothing.
		/// </summary>
		private void OncalcUIScanAdjustCompleted(object state)
		{
			if ((this.calcUIScanAdjustCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Handlers receive the typed event args built from the generic completion data,
				// including the caller's UserState.
				this.calcUIScanAdjustCompleted(this, new VELDEVAN.PrintService.calcUIScanAdjustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void calcUIScanAdjustAsync(VELDEVAN.PrintService.calcUIScanAdjust calcUIScanAdjust)
		{
			this.calcUIScanAdjustAsync(calcUIScanAdjust, null);
		}
		
		/// <summary>
		/// Event-based calcUIScanAdjust. Its three delegates are created on first use and kept for
		/// later calls, and the body travels to the begin adapter as the sole element of an object
		/// array.
		/// </summary>
		public void calcUIScanAdjustAsync(VELDEVAN.PrintService.calcUIScanAdjust calcUIScanAdjust, object userState)
		{
			if ((this.onBegincalcUIScanAdjustDelegate == null))
			{
				this.onBegincalcUIScanAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUIScanAdjust);
			}
			if ((this.onEndcalcUIScanAdjustDelegate == null))
			{
				this.onEndcalcUIScanAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUIScanAdjust);
			}
			if ((this.oncalcUIScanAdjustCompletedDelegate == null))
			{
				this.oncalcUIScanAdjustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScanAdjustCompleted);
			}
			// The one-element array and OnBegincalcUIScanAdjust must stay in step, because the
			// adapter reads index 0 and casts it to calcUIScanAdjust.
			base.InvokeAsync(this.onBegincalcUIScanAdjustDelegate, new object[] {
						calcUIScanAdjust}, this.onEndcalcUIScanAdjustDelegate, this.oncalcUIScanAdjustCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing getCalibScanAttribute that takes and returns the message wrapper types
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getCalibScanAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.getCalibScanAttribute(VELDEVAN.PrintService.getCalibScanAttributeRequest request)
		{
			return base.Channel.getCalibScanAttribute(request);
		}
		
		/// <summary>
		/// Blocking getCalibScanAttribute. It builds the request wrapper around the caller's body,
		/// calls the channel through the interface, and hands back only the reply body.
		/// </summary>
		public VELDEVAN.PrintService.getCalibScanAttributeResponse getCalibScanAttribute(VELDEVAN.PrintService.getCalibScanAttribute getCalibScanAttribute1)
		{
			VELDEVAN.PrintService.getCalibScanAttributeRequest inValue = new VELDEVAN.PrintService.getCalibScanAttributeRequest();
			inValue.getCalibScanAttribute = getCalibScanAttribute1;
			// The cast is what routes this call to the explicit interface member rather than back
			// to a public overload.
			VELDEVAN.PrintService.getCalibScanAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCalibScanAttribute(inValue);
			return retVal.getCalibScanAttributeResponse;
		}
		
		/// <summary>
		/// Begins the channel operation for getCalibScanAttribute and returns the handle that
		/// EndgetCalibScanAttribute consumes.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCalibScanAttribute(VELDEVAN.PrintService.getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetCalibScanAttribute(request, callback, asyncState);
		}
		
		/// <summary>
		/// Builds the request wrapper and starts the call, passing callback and asyncState to the
		/// channel unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetCalibScanAttribute(VELDEVAN.PrintService.getCalibScanAttribute getCalibScanAttribute, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getCalibScanAttributeRequest inValue = new VELDEVAN.PrintService.getCalibScanAttributeRequest();
			inValue.getCalibScanAttribute = getCalibScanAttribute;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCalibScanAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for and returns the wrapped reply of a getCalibScanAttribute call started with the
		/// matching Begin.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getCalibScanAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCalibScanAttribute(System.IAsyncResult result)
		{
			return base.Channel.EndgetCalibScanAttribute(result);
		}
		
		/// <summary>
		/// Strips the reply wrapper so Begin/End callers get the same body type as the blocking
		/// call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getCalibScanAttributeResponse EndgetCalibScanAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getCalibScanAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCalibScanAttribute(result);
			return retVal.getCalibScanAttributeResponse;
		}
		
		/// <summary>
		/// Turns the generic argument array from InvokeAsync back into the typed body at index 0
		/// before beginning the call.
		/// </summary>
		private System.IAsyncResult OnBegingetCalibScanAttribute(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getCalibScanAttribute inValue = ((VELDEVAN.PrintService.getCalibScanAttribute)(inValues[0]));
			return this.BegingetCalibScanAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Packs the finished reply body into a one-element array for InvokeAsync. Any exception
		/// from End is reported by InvokeAsync as Error instead of being thrown here.
		/// </summary>
		private object[] OnEndgetCalibScanAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getCalibScanAttributeResponse retVal = this.EndgetCalibScanAttribute(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raised on the posted completion path. It only fires getCalibScanAttributeCompleted if a
		/// handler is attached.
		/// </summary>
		private void OngetCalibScanAttributeCompleted(object state)
		{
			if ((this.getCalibScanAttributeCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// The typed args carry the Results array from OnEndgetCalibScanAttribute along
				// with error, cancel flag and user state.
				this.getCalibScanAttributeCompleted(this, new VELDEVAN.PrintService.getCalibScanAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Shortcut that passes a null userState to the full overload.
		/// </summary>
		public void getCalibScanAttributeAsync(VELDEVAN.PrintService.getCalibScanAttribute getCalibScanAttribute)
		{
			this.getCalibScanAttributeAsync(getCalibScanAttribute, null);
		}
		
		/// <summary>
		/// Event-based getCalibScanAttribute. It caches the begin, end and completed delegates on
		/// first use and lets InvokeAsync drive the Begin/End pair, so the result arrives through
		/// getCalibScanAttributeCompleted instead of a return value.
		/// </summary>
		public void getCalibScanAttributeAsync(VELDEVAN.PrintService.getCalibScanAttribute getCalibScanAttribute, object userState)
		{
			if ((this.onBegingetCalibScanAttributeDelegate == null))
			{
				this.onBegingetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibScanAttribute);
			}
			if ((this.onEndgetCalibScanAttributeDelegate == null))
			{
				this.onEndgetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibScanAttribute);
			}
			if ((this.ongetCalibScanAttributeCompletedDelegate == null))
			{
				this.ongetCalibScanAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScanAttributeCompleted);
			}
			// The body is the only element of the array, matching the index 0 read in
			// OnBegingetCalibScanAttribute.
			base.InvokeAsync(this.onBegingetCalibScanAttributeDelegate, new object[] {
						getCalibScanAttribute}, this.onEndgetCalibScanAttributeDelegate, this.ongetCalibScanAttributeCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing setCalScanAdjustAttribute working on the request and reply message
		/// wrappers.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setCalScanAdjustAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.setCalScanAdjustAttribute(VELDEVAN.PrintService.setCalScanAdjustAttributeRequest request)
		{
			return base.Channel.setCalScanAdjustAttribute(request);
		}
		
		/// <summary>
		/// Blocking setCalScanAdjustAttribute. It wraps the body, invokes the explicit interface
		/// member and returns the body of the reply.
		/// </summary>
		public VELDEVAN.PrintService.setCalScanAdjustAttributeResponse setCalScanAdjustAttribute(VELDEVAN.PrintService.setCalScanAdjustAttribute setCalScanAdjustAttribute1)
		{
			VELDEVAN.PrintService.setCalScanAdjustAttributeRequest inValue = new VELDEVAN.PrintService.setCalScanAdjustAttributeRequest();
			inValue.setCalScanAdjustAttribute = setCalScanAdjustAttribute1;
			// Casting this to the service interface is required to reach the explicit
			// implementation that owns the channel call.
			VELDEVAN.PrintService.setCalScanAdjustAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setCalScanAdjustAttribute(inValue);
			return retVal.setCalScanAdjustAttributeResponse;
		}
		
		/// <summary>
		/// Starts setCalScanAdjustAttribute on the channel and returns the handle needed by the End
		/// method.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetCalScanAdjustAttribute(VELDEVAN.PrintService.setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginsetCalScanAdjustAttribute(request, callback, asyncState);
		}
		
		/// <summary>
		/// Public Begin taking the bare body. It creates the request wrapper before delegating
		/// through the interface.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsetCalScanAdjustAttribute(VELDEVAN.PrintService.setCalScanAdjustAttribute setCalScanAdjustAttribute, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.setCalScanAdjustAttributeRequest inValue = new VELDEVAN.PrintService.setCalScanAdjustAttributeRequest();
			inValue.setCalScanAdjustAttribute = setCalScanAdjustAttribute;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetCalScanAdjustAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Completes a setCalScanAdjustAttribute call and returns the wrapped reply from the
		/// channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setCalScanAdjustAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetCalScanAdjustAttribute(System.IAsyncResult result)
		{
			return base.Channel.EndsetCalScanAdjustAttribute(result);
		}
		
		/// <summary>
		/// Unwraps the reply body, giving the same result type as the blocking overload.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.setCalScanAdjustAttributeResponse EndsetCalScanAdjustAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.setCalScanAdjustAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetCalScanAdjustAttribute(result);
			return retVal.setCalScanAdjustAttributeResponse;
		}
		
		/// <summary>
		/// Begin adapter for InvokeAsync. It expects the body at index 0 of the array built in
		/// setCalScanAdjustAttributeAsync.
		/// </summary>
		private System.IAsyncResult OnBeginsetCalScanAdjustAttribute(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.setCalScanAdjustAttribute inValue = ((VELDEVAN.PrintService.setCalScanAdjustAttribute)(inValues[0]));
			return this.BeginsetCalScanAdjustAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter that returns the reply body as the single element of the Results array.
		/// </summary>
		private object[] OnEndsetCalScanAdjustAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.setCalScanAdjustAttributeResponse retVal = this.EndsetCalScanAdjustAttribute(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion handler posted by InvokeAsync. It skips the event entirely when no handler is
		/// subscribed.
		/// </summary>
		private void OnsetCalScanAdjustAttributeCompleted(object state)
		{
			if ((this.setCalScanAdjustAttributeCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Converts the generic completion data into
				// setCalScanAdjustAttributeCompletedEventArgs for subscribers.
				this.setCalScanAdjustAttributeCompleted(this, new VELDEVAN.PrintService.setCalScanAdjustAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Delegates to the full overload with userState set to null.
		/// </summary>
		public void setCalScanAdjustAttributeAsync(VELDEVAN.PrintService.setCalScanAdjustAttribute setCalScanAdjustAttribute)
		{
			this.setCalScanAdjustAttributeAsync(setCalScanAdjustAttribute, null);
		}
		
		/// <summary>
		/// Event-based setCalScanAdjustAttribute. The delegate fields are filled on first call and
		/// reused, and InvokeAsync runs the begin adapter, end adapter and completion handler in
		/// that order.
		/// </summary>
		public void setCalScanAdjustAttributeAsync(VELDEVAN.PrintService.setCalScanAdjustAttribute setCalScanAdjustAttribute, object userState)
		{
			if ((this.onBeginsetCalScanAdjustAttributeDelegate == null))
			{
				this.onBeginsetCalScanAdjustAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalScanAdjustAttribute);
			}
			if ((this.onEndsetCalScanAdjustAttributeDelegate == null))
			{
				this.onEndsetCalScanAdjustAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalScanAdjustAttribute);
			}
			if ((this.onsetCalScanAdjustAttributeCompletedDelegate == null))
			{
				this.onsetCalScanAdjustAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScanAdjustAttributeCompleted);
			}
			// A one-element array holding the body is what OnBeginsetCalScanAdjustAttribute reads
			// back from index 0.
			base.InvokeAsync(this.onBeginsetCalScanAdjustAttributeDelegate, new object[] {
						setCalScanAdjustAttribute}, this.onEndsetCalScanAdjustAttributeDelegate, this.onsetCalScanAdjustAttributeCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing getCalTargetAttribute that passes the request message to base.Channel and
		/// returns its reply message.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getCalTargetAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.getCalTargetAttribute(VELDEVAN.PrintService.getCalTargetAttributeRequest request)
		{
			return base.Channel.getCalTargetAttribute(request);
		}
		
		/// <summary>
		/// Blocking getCalTargetAttribute. The caller's body is wrapped, sent through the interface
		/// member, and the reply body is returned.
		/// </summary>
		public VELDEVAN.PrintService.getCalTargetAttributeResponse getCalTargetAttribute(VELDEVAN.PrintService.getCalTargetAttribute getCalTargetAttribute1)
		{
			VELDEVAN.PrintService.getCalTargetAttributeRequest inValue = new VELDEVAN.PrintService.getCalTargetAttributeRequest();
			inValue.getCalTargetAttribute = getCalTargetAttribute1;
			// The interface cast is needed because the member taking the request wrapper is
			// explicitly implemented.
			VELDEVAN.PrintService.getCalTargetAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCalTargetAttribute(inValue);
			return retVal.getCalTargetAttributeResponse;
		}
		
		/// <summary>
		/// Starts getCalTargetAttribute asynchronously on the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCalTargetAttribute(VELDEVAN.PrintService.getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetCalTargetAttribute(request, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the body in a request message and begins the call, with callback and asyncState
		/// forwarded unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetCalTargetAttribute(VELDEVAN.PrintService.getCalTargetAttribute getCalTargetAttribute, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getCalTargetAttributeRequest inValue = new VELDEVAN.PrintService.getCalTargetAttributeRequest();
			inValue.getCalTargetAttribute = getCalTargetAttribute;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCalTargetAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the wrapped reply of a getCalTargetAttribute call started by the matching Begin.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getCalTargetAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCalTargetAttribute(System.IAsyncResult result)
		{
			return base.Channel.EndgetCalTargetAttribute(result);
		}
		
		/// <summary>
		/// Unwraps the reply body for Begin/End callers.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getCalTargetAttributeResponse EndgetCalTargetAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getCalTargetAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCalTargetAttribute(result);
			return retVal.getCalTargetAttributeResponse;
		}
		
		/// <summary>
		/// Reads the body from index 0 of the InvokeAsync argument array and begins the typed call.
		/// </summary>
		private System.IAsyncResult OnBegingetCalTargetAttribute(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getCalTargetAttribute inValue = ((VELDEVAN.PrintService.getCalTargetAttribute)(inValues[0]));
			return this.BegingetCalTargetAttribute(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the reply body in a one-element array that InvokeAsync later exposes as Results.
		/// </summary>
		private object[] OnEndgetCalTargetAttribute(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getCalTargetAttributeResponse retVal = this.EndgetCalTargetAttribute(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Fires getCalTargetAttributeCompleted from the posted completion, but only when a handler
		/// is attached.
		/// </summary>
		private void OngetCalTargetAttributeCompleted(object state)
		{
			if ((this.getCalTargetAttributeCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Subscribers receive the results, any error, the cancel flag and the original
				// user state in typed form.
				this.getCalTargetAttributeCompleted(this, new VELDEVAN.PrintService.getCalTargetAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload that supplies a null userState.
		/// </summary>
		public void getCalTargetAttributeAsync(VELDEVAN.PrintService.getCalTargetAttribute getCalTargetAttribute)
		{
			this.getCalTargetAttributeAsync(getCalTargetAttribute, null);
		}
		
		/// <summary>
		/// Event-based getCalTargetAttribute that builds its three delegates once, then lets
		/// InvokeAsync run the Begin/End pair and raise the Completed event.
		/// </summary>
		public void getCalTargetAttributeAsync(VELDEVAN.PrintService.getCalTargetAttribute getCalTargetAttribute, object userState)
		{
			if ((this.onBegingetCalTargetAttributeDelegate == null))
			{
				this.onBegingetCalTargetAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalTargetAttribute);
			}
			if ((this.onEndgetCalTargetAttributeDelegate == null))
			{
				this.onEndgetCalTargetAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalTargetAttribute);
			}
			if ((this.ongetCalTargetAttributeCompletedDelegate == null))
			{
				this.ongetCalTargetAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetAttributeCompleted);
			}
			// The body must be the sole array element, since OnBegingetCalTargetAttribute casts
			// index 0.
			base.InvokeAsync(this.onBegingetCalTargetAttributeDelegate, new object[] {
						getCalTargetAttribute}, this.onEndgetCalTargetAttributeDelegate, this.ongetCalTargetAttributeCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing getUIChartType operating on the message wrapper types.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getUIChartTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.getUIChartType(VELDEVAN.PrintService.getUIChartTypeRequest request)
		{
			return base.Channel.getUIChartType(request);
		}
		
		/// <summary>
		/// Blocking getUIChartType. It wraps getUIChartType1 in a new request, calls through the
		/// interface and returns the reply's body.
		/// </summary>
		public VELDEVAN.PrintService.getUIChartTypeResponse getUIChartType(VELDEVAN.PrintService.getUIChartType getUIChartType1)
		{
			VELDEVAN.PrintService.getUIChartTypeRequest inValue = new VELDEVAN.PrintService.getUIChartTypeRequest();
			inValue.getUIChartType = getUIChartType1;
			// Without this cast the explicit interface member holding the channel call could not
			// be invoked from the class.
			VELDEVAN.PrintService.getUIChartTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getUIChartType(inValue);
			return retVal.getUIChartTypeResponse;
		}
		
		/// <summary>
		/// Begins getUIChartType on the channel and returns the handle for EndgetUIChartType.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetUIChartType(VELDEVAN.PrintService.getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BegingetUIChartType(request, callback, asyncState);
		}
		
		/// <summary>
		/// Builds the request wrapper and starts the call without blocking.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetUIChartType(VELDEVAN.PrintService.getUIChartType getUIChartType, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getUIChartTypeRequest inValue = new VELDEVAN.PrintService.getUIChartTypeRequest();
			inValue.getUIChartType = getUIChartType;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetUIChartType(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes a getUIChartType call and returns the wrapped reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getUIChartTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetUIChartType(System.IAsyncResult result)
		{
			return base.Channel.EndgetUIChartType(result);
		}
		
		/// <summary>
		/// Returns only the body of the reply, matching the blocking overload.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getUIChartTypeResponse EndgetUIChartType(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getUIChartTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetUIChartType(result);
			return retVal.getUIChartTypeResponse;
		}
		
		/// <summary>
		/// Begin adapter that casts index 0 of the argument array back to the getUIChartType body.
		/// </summary>
		private System.IAsyncResult OnBegingetUIChartType(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.getUIChartType inValue = ((VELDEVAN.PrintService.getUIChartType)(inValues[0]));
			return this.BegingetUIChartType(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter that returns the reply body inside a one-element array for the completion
		/// args.
		/// </summary>
		private object[] OnEndgetUIChartType(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.getUIChartTypeResponse retVal = this.EndgetUIChartType(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Posted completion for getUIChartType. If no handler is subscribed, nothing is raised.
		/// </summary>
		private void OngetUIChartTypeCompleted(object state)
		{
			if ((this.getUIChartTypeCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Typed completion args are built from the generic Results, Error, Cancelled and
				// UserState values.
				this.getUIChartTypeCompleted(this, new VELDEVAN.PrintService.getUIChartTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Passes a null userState to the full overload.
		/// </summary>
		public void getUIChartTypeAsync(VELDEVAN.PrintService.getUIChartType getUIChartType)
		{
			this.getUIChartTypeAsync(getUIChartType, null);
		}
		
		/// <summary>
		/// Event-based getUIChartType that lazily creates and caches its delegates and then hands
		/// control to InvokeAsync.
		/// </summary>
		public void getUIChartTypeAsync(VELDEVAN.PrintService.getUIChartType getUIChartType, object userState)
		{
			if ((this.onBegingetUIChartTypeDelegate == null))
			{
				this.onBegingetUIChartTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUIChartType);
			}
			if ((this.onEndgetUIChartTypeDelegate == null))
			{
				this.onEndgetUIChartTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUIChartType);
			}
			if ((this.ongetUIChartTypeCompletedDelegate == null))
			{
				this.ongetUIChartTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUIChartTypeCompleted);
			}
			// The single-element array is the contract with OnBegingetUIChartType, which reads
			// index 0.
			base.InvokeAsync(this.onBegingetUIChartTypeDelegate, new object[] {
						getUIChartType}, this.onEndgetUIChartTypeDelegate, this.ongetUIChartTypeCompletedDelegate, userState);
		}
		/// <summary>
		/// Channel-facing saveCalibScannerAdjustFile that forwards the full request message to
		/// base.Channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse1 VELDEVAN.PrintService.PrintServicePortType.saveCalibScannerAdjustFile(VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest request)
		{
			return base.Channel.saveCalibScannerAdjustFile(request);
		}
		
		/// <summary>
		/// Blocking saveCalibScannerAdjustFile. It wraps the caller's body, sends it through the
		/// interface implementation and returns the reply's body member.
		/// </summary>
		public VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse saveCalibScannerAdjustFile(VELDEVAN.PrintService.saveCalibScannerAdjustFile saveCalibScannerAdjustFile1)
		{
			VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest inValue = new VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest();
			inValue.saveCalibScannerAdjustFile = saveCalibScannerAdjustFile1;
			// The interface cast reaches the explicit member, since the class-level overload
			// expects the bare body type.
			VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveCalibScannerAdjustFile(inValue);
			return retVal.saveCalibScannerAdjustFileResponse;
		}
		
		/// <summary>
		/// Starts saveCalibScannerAdjustFile on the channel and returns the handle for the End
		/// call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveCalibScannerAdjustFile(VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginsaveCalibScannerAdjustFile(request, callback, asyncState);
		}
		
		/// <summary>
		/// Creates the request wrapper around the body and begins the call, passing callback and
		/// asyncState through.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsaveCalibScannerAdjustFile(VELDEVAN.PrintService.saveCalibScannerAdjustFile saveCalibScannerAdjustFile, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest inValue = new VELDEVAN.PrintService.saveCalibScannerAdjustFileRequest();
			inValue.saveCalibScannerAdjustFile = saveCalibScannerAdjustFile;
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveCalibScannerAdjustFile(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the wrapped reply of a saveCalibScannerAdjustFile call begun with the matching
		/// Begin.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveCalibScannerAdjustFile(System.IAsyncResult result)
		{
			return base.Channel.EndsaveCalibScannerAdjustFile(result);
		}
		
		/// <summary>
		/// Unwraps the reply body so Begin/End callers receive the same type as the blocking call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse EndsaveCalibScannerAdjustFile(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveCalibScannerAdjustFile(result);
			return retVal.saveCalibScannerAdjustFileResponse;
		}
		
		/// <summary>
		/// Begin adapter that expects the body at index 0 of the InvokeAsync argument array.
		/// </summary>
		private System.IAsyncResult OnBeginsaveCalibScannerAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			VELDEVAN.PrintService.saveCalibScannerAdjustFile inValue = ((VELDEVAN.PrintService.saveCalibScannerAdjustFile)(inValues[0]));
			return this.BeginsaveCalibScannerAdjustFile(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter that places the reply body in a one-element array, which later becomes
		/// Results on the completion args.
		/// </summary>
		private object[] OnEndsaveCalibScannerAdjustFile(System.IAsyncResult result)
		{
			VELDEVAN.PrintService.saveCalibScannerAdjustFileResponse retVal = this.EndsaveCalibScannerAdjustFile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion handler for saveCalibScannerAdjustFile. It raises the event only when a
		/// handler is attached.
		/// </summary>
		private void OnsaveCalibScannerAdjustFileCompleted(object state)
		{
			if ((this.saveCalibScannerAdjustFileCompleted != null))
			{
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Builds typed completion args from the generic data, so subscribers see the
				// reply, error, cancel flag and user state.
				this.saveCalibScannerAdjustFileCompleted(this, new VELDEVAN.PrintService.saveCalibScannerAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload without user state. It forwards to the two-argument form with userState null.
		/// </summary>
		public void saveCalibScannerAdjustFileAsync(VELDEVAN.PrintService.saveCalibScannerAdjustFile saveCalibScannerAdjustFile)
		{
			this.saveCalibScannerAdjustFileAsync(saveCalibScannerAdjustFile, null);
		}
	}
}
