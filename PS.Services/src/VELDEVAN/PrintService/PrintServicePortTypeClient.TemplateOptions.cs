/*
 * Client-side calls to a remote print service, built on WCF's ClientBase, that handle template
 * options, template job properties, assigned queue lists, special page properties and favorite
 * templates. Most operations here come in three forms: a blocking call, a Begin/End pair and an
 * event-based Async method with a Completed event. The public blocking and Begin/End methods put
 * the caller's body object into a request envelope and reach the explicit interface member through
 * a cast to PrintServicePortType. That member hands the envelope to base.Channel, and the public
 * method returns the body unwrapped from the reply envelope. The Async methods store begin, end
 * and completion delegates in instance fields on first use and pass them to
 * ClientBase.InvokeAsync, which starts the Begin call, collects the End result into an object
 * array and posts the completion callback that raises the operation's event. A Begin call has to
 * be paired with the End of the same operation on the same client.
 */
namespace VELDEVAN.PrintService {
	using System.Xml.Serialization;
	using System;
	using System.ServiceModel;
	using System.ComponentModel;
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
		
		#region PrintServicePortType_getTemplateOptionsWithType_Async_Operationen 

		/// <remarks/>
		public void getTemplateOptionsWithTypeAsync(getTemplateOptionsWithType getTemplateOptionsWithType, object userState) {
		   // The three delegates are created on the first call and kept in instance fields, so
		   // later calls on the same client reuse them instead of allocating new ones; the null
		   // checks make this a one-time step per client.
		   if ((this.onBegingetTemplateOptionsWithTypeDelegate == null)) {
			    // The begin delegate adapts the untyped input array that InvokeAsync works with to
			    // the typed Begin method of this operation.
			    this.onBegingetTemplateOptionsWithTypeDelegate = new BeginOperationDelegate(this.OnBegingetTemplateOptionsWithType);
		   }
		   if ((this.onEndgetTemplateOptionsWithTypeDelegate == null)) {
			   // The end delegate turns the finished IAsyncResult into the result array that
			   // ClientBase hands back inside the completion arguments.
			   this.onEndgetTemplateOptionsWithTypeDelegate = new EndOperationDelegate(this.OnEndgetTemplateOptionsWithType);
		   }
		   if ((this.ongetTemplateOptionsWithTypeCompletedDelegate == null)) {
			   // The completion delegate is a SendOrPostCallback because ClientBase posts it
			   // through the synchronization context current when InvokeAsync is called, so
			   // handlers usually run on that context, for example a UI thread.
			   this.ongetTemplateOptionsWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateOptionsWithTypeCompleted);
		   }
		   // The body goes in as the single element of the input array, which the begin delegate
		   // reads back at index 0; userState travels unchanged to the completion arguments so
		   // callers can tell overlapping calls apart.
		   base.InvokeAsync(this.onBegingetTemplateOptionsWithTypeDelegate, new object[] {getTemplateOptionsWithType}, this.onEndgetTemplateOptionsWithTypeDelegate, this.ongetTemplateOptionsWithTypeCompletedDelegate, userState);
		}
		#endregion

		#region PrintServicePortType_getTemplateJobProps_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getTemplateJobPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.getTemplateJobProps(VELDEVAN.PrintService.getTemplateJobPropsRequest request) {
		 // Explicit interface member that takes and returns the envelope types and passes the
		 // request straight to the channel ClientBase opened for the contract; nothing is checked
		 // here, so a null request reaches the channel as is.
		 return base.Channel.getTemplateJobProps(request);
		}
		 
		/// <summary>
		/// Blocking call: the caller supplies only the body, and the method builds the envelope,
		/// runs the explicit member above and returns the inner reply body, waiting until the
		/// service answers or the channel throws.
		/// </summary>
		public VELDEVAN.PrintService.getTemplateJobPropsResponse getTemplateJobProps(VELDEVAN.PrintService.getTemplateJobProps getTemplateJobProps1) {
		  // A new envelope is created for every call, so concurrent calls share no request object.
		  VELDEVAN.PrintService.getTemplateJobPropsRequest inValue = new VELDEVAN.PrintService.getTemplateJobPropsRequest();
		  inValue.getTemplateJobProps = getTemplateJobProps1;
		  // The cast is required because an explicitly implemented member cannot be called through
		  // the class type; reading getTemplateJobPropsResponse unwraps the reply, so a null inner
		  // body reaches the caller as null.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTemplateJobProps(inValue).getTemplateJobPropsResponse;
		} 
		#endregion

		#region PrintServicePortType_BegingetTemplateJobProps_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTemplateJobProps(VELDEVAN.PrintService.getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
			// Starts the exchange on the channel; the returned IAsyncResult has to be given to the
			// matching End member on this client to obtain the reply or the error.
			return base.Channel.BegingetTemplateJobProps(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetTemplateJobProps(VELDEVAN.PrintService.getTemplateJobProps getTemplateJobProps, System.AsyncCallback callback, object asyncState) {
			// The envelope is built exactly as in the blocking call, so both paths send the same
			// request message.
			VELDEVAN.PrintService.getTemplateJobPropsRequest inValue = new VELDEVAN.PrintService.getTemplateJobPropsRequest();
			inValue.getTemplateJobProps = getTemplateJobProps;
			// callback and asyncState pass through untouched, so the callback fires when the
			// channel finishes and can read asyncState from the IAsyncResult.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTemplateJobProps(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndgetTemplateJobProps_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getTemplateJobPropsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTemplateJobProps(System.IAsyncResult result) {
			// Completes the call started by Begin; service faults and communication errors surface
			// here rather than in Begin.
			return base.Channel.EndgetTemplateJobProps(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getTemplateJobPropsResponse EndgetTemplateJobProps(System.IAsyncResult result) {
			// Unwrapping here lets the public Begin/End pair work with the same body types as the
			// blocking method.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTemplateJobProps(result).getTemplateJobPropsResponse;
		}
		#endregion

		#region PrintServicePortType_getTemplateJobPropsAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Adapter with the BeginOperationDelegate shape; InvokeAsync passes in the array built by
		/// getTemplateJobPropsAsync together with its own callback, which later runs the end
		/// delegate.
		/// </summary>
		private System.IAsyncResult OnBegingetTemplateJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
			// The cast matches what getTemplateJobPropsAsync stores at index 0; a null body passes
			// the cast and is sent as null.
			VELDEVAN.PrintService.getTemplateJobProps item = ((VELDEVAN.PrintService.getTemplateJobProps)(inValues[0]));
			return this.BegingetTemplateJobProps(item, callback, asyncState);
		}
		
		/// <summary>
		/// Called by ClientBase once the channel has finished; if End throws, ClientBase records
		/// the exception as the Error of the completion arguments instead of letting it escape.
		/// </summary>
		private object[] OnEndgetTemplateJobProps(System.IAsyncResult result) {
			VELDEVAN.PrintService.getTemplateJobPropsResponse retVal = this.EndgetTemplateJobProps(result);
			// The reply is placed in a one-element array, which becomes Results of the
			// InvokeAsyncCompletedEventArgs passed to the completion callback.
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Runs as the posted completion callback, with state being the
		/// InvokeAsyncCompletedEventArgs that ClientBase built for this call.
		/// </summary>
		private void OngetTemplateJobPropsCompleted(object state) {
			// With no subscriber the reply, and any error, is dropped without notice, since
			// nothing else reads it.
			if ((this.getTemplateJobPropsCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Results, Error, Cancelled and UserState are carried over into arguments typed
				// for this operation, handing the caller's userState back to the handler.
				this.getTemplateJobPropsCompleted(this, new getTemplateJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void getTemplateJobPropsAsync(VELDEVAN.PrintService.getTemplateJobProps getTemplateJobProps) {
			// Convenience overload that passes null as userState, so handlers cannot tell
			// overlapping calls of this operation apart by state.
			this.getTemplateJobPropsAsync(getTemplateJobProps, null);
		}
		
		/// <remarks/>
		public void getTemplateJobPropsAsync(VELDEVAN.PrintService.getTemplateJobProps getTemplateJobProps, object userState) {
		   // Same one-time delegate setup as the other Async methods, bound to this instance's
		   // OnBegin, OnEnd and Completed methods for getTemplateJobProps.
		   if ((this.onBegingetTemplateJobPropsDelegate == null)) {
			    this.onBegingetTemplateJobPropsDelegate = new BeginOperationDelegate(this.OnBegingetTemplateJobProps);
		   }
		   if ((this.onEndgetTemplateJobPropsDelegate == null)) {
			   this.onEndgetTemplateJobPropsDelegate = new EndOperationDelegate(this.OnEndgetTemplateJobProps);
		   }
		   if ((this.ongetTemplateJobPropsCompletedDelegate == null)) {
			   this.ongetTemplateJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateJobPropsCompleted);
		   }
		   // InvokeAsync returns as soon as the call is started; the outcome arrives only through
		   // the getTemplateJobPropsCompleted event.
		   base.InvokeAsync(this.onBegingetTemplateJobPropsDelegate, new object[] {getTemplateJobProps}, this.onEndgetTemplateJobPropsDelegate, this.ongetTemplateJobPropsCompletedDelegate, userState);
		}
		#endregion

		#region PrintServicePortType_getAssignedQueueList_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getAssignedQueueListResponse1 VELDEVAN.PrintService.PrintServicePortType.getAssignedQueueList(VELDEVAN.PrintService.getAssignedQueueListRequest request) {
		 // Forwards the queue list envelope to the channel and returns the reply envelope
		 // unchanged.
		 return base.Channel.getAssignedQueueList(request);
		}
		 
		/// <summary>
		/// Blocking wrapper: builds getAssignedQueueListRequest around the body, runs the explicit
		/// member and unwraps getAssignedQueueListResponse; channel exceptions propagate to the
		/// caller.
		/// </summary>
		public VELDEVAN.PrintService.getAssignedQueueListResponse getAssignedQueueList(VELDEVAN.PrintService.getAssignedQueueList getAssignedQueueList1) {
		  VELDEVAN.PrintService.getAssignedQueueListRequest inValue = new VELDEVAN.PrintService.getAssignedQueueListRequest();
		  inValue.getAssignedQueueList = getAssignedQueueList1;
		  // Without the interface cast this line could not reach the explicit member, which the
		  // class's own member lookup does not see.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAssignedQueueList(inValue).getAssignedQueueListResponse;
		} 
		#endregion

		#region PrintServicePortType_BegingetAssignedQueueList_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAssignedQueueList(VELDEVAN.PrintService.getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState) {
			// Returns the channel's IAsyncResult directly, so the callback and asyncState given by
			// the caller are the ones the channel reports back.
			return base.Channel.BegingetAssignedQueueList(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetAssignedQueueList(VELDEVAN.PrintService.getAssignedQueueList getAssignedQueueList, System.AsyncCallback callback, object asyncState) {
			// Built the same way as in getAssignedQueueList, keeping the blocking and asynchronous
			// requests identical.
			VELDEVAN.PrintService.getAssignedQueueListRequest inValue = new VELDEVAN.PrintService.getAssignedQueueListRequest();
			inValue.getAssignedQueueList = getAssignedQueueList;
			// The IAsyncResult returned here is what EndgetAssignedQueueList expects; it belongs
			// to this operation on this client.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAssignedQueueList(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndgetAssignedQueueList_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getAssignedQueueListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAssignedQueueList(System.IAsyncResult result) {
			// Waits if the operation has not finished yet and rethrows any fault raised while the
			// call ran.
			return base.Channel.EndgetAssignedQueueList(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getAssignedQueueListResponse EndgetAssignedQueueList(System.IAsyncResult result) {
			// Strips the envelope; a reply whose inner body is null yields null.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAssignedQueueList(result).getAssignedQueueListResponse;
		}
		#endregion

		#region PrintServicePortType_getAssignedQueueListAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Typed bridge from the untyped input array to BegingetAssignedQueueList; the callback
		/// comes from InvokeAsync so it can run the end delegate when the channel finishes.
		/// </summary>
		private System.IAsyncResult OnBegingetAssignedQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.getAssignedQueueList item = ((VELDEVAN.PrintService.getAssignedQueueList)(inValues[0]));
			return this.BegingetAssignedQueueList(item, callback, asyncState);
		}
		
		/// <summary>
		/// EndOperationDelegate returns object[], so the single reply is placed in a one-element
		/// array for ClientBase to carry as Results.
		/// </summary>
		private object[] OnEndgetAssignedQueueList(System.IAsyncResult result) {
			VELDEVAN.PrintService.getAssignedQueueListResponse retVal = this.EndgetAssignedQueueList(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion callback posted by ClientBase; it turns the general arguments into
		/// getAssignedQueueListCompletedEventArgs.
		/// </summary>
		private void OngetAssignedQueueListCompleted(object state) {
			// Checked before the cast so nothing is allocated when no one listens.
			if ((this.getAssignedQueueListCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.getAssignedQueueListCompleted(this, new getAssignedQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void getAssignedQueueListAsync(VELDEVAN.PrintService.getAssignedQueueList getAssignedQueueList) {
			// Starts the call without userState; a handler must be attached to
			// getAssignedQueueListCompleted by the time the completion is posted, or the reply is
			// lost.
			this.getAssignedQueueListAsync(getAssignedQueueList, null);
		}
		
		/// <remarks/>
		public void getAssignedQueueListAsync(VELDEVAN.PrintService.getAssignedQueueList getAssignedQueueList, object userState) {
		   // Creates the three delegates for this operation the first time any caller uses its
		   // event-based path.
		   if ((this.onBegingetAssignedQueueListDelegate == null)) {
			    this.onBegingetAssignedQueueListDelegate = new BeginOperationDelegate(this.OnBegingetAssignedQueueList);
		   }
		   if ((this.onEndgetAssignedQueueListDelegate == null)) {
			   this.onEndgetAssignedQueueListDelegate = new EndOperationDelegate(this.OnEndgetAssignedQueueList);
		   }
		   if ((this.ongetAssignedQueueListCompletedDelegate == null)) {
			   this.ongetAssignedQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAssignedQueueListCompleted);
		   }
		   // Sends the body as the only input value; the result flows through
		   // OnEndgetAssignedQueueList and then OngetAssignedQueueListCompleted.
		   base.InvokeAsync(this.onBegingetAssignedQueueListDelegate, new object[] {getAssignedQueueList}, this.onEndgetAssignedQueueListDelegate, this.ongetAssignedQueueListCompletedDelegate, userState);
		}
		#endregion



		#region PrintServicePortType_getAssignedQueueListWithType_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getAssignedQueueListWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.getAssignedQueueListWithType(VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest request) {
		 // Pass-through for the WithType queue list envelope; the request object reaches the
		 // channel unchanged.
		 return base.Channel.getAssignedQueueListWithType(request);
		}
		 
		/// <summary>
		/// Blocking form of the WithType queue list call: wrap the body, call through the
		/// interface, unwrap the reply.
		/// </summary>
		public VELDEVAN.PrintService.getAssignedQueueListWithTypeResponse getAssignedQueueListWithType(VELDEVAN.PrintService.getAssignedQueueListWithType getAssignedQueueListWithType1) {
		  VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest inValue = new VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest();
		  inValue.getAssignedQueueListWithType = getAssignedQueueListWithType1;
		  // The reply envelope is not kept; only its getAssignedQueueListWithTypeResponse body is
		  // returned.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAssignedQueueListWithType(inValue).getAssignedQueueListWithTypeResponse;
		} 
		#endregion

		#region PrintServicePortType_BegingetAssignedQueueListWithType_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAssignedQueueListWithType(VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
			// Hands the caller's callback to the channel, which invokes it when the WithType
			// request completes.
			return base.Channel.BegingetAssignedQueueListWithType(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetAssignedQueueListWithType(VELDEVAN.PrintService.getAssignedQueueListWithType getAssignedQueueListWithType, System.AsyncCallback callback, object asyncState) {
			// Uses a new getAssignedQueueListWithTypeRequest per call, matching the blocking form.
			VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest inValue = new VELDEVAN.PrintService.getAssignedQueueListWithTypeRequest();
			inValue.getAssignedQueueListWithType = getAssignedQueueListWithType;
			// Goes through the interface cast to reach the explicit Begin member declared above.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAssignedQueueListWithType(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndgetAssignedQueueListWithType_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getAssignedQueueListWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAssignedQueueListWithType(System.IAsyncResult result) {
			// Returns the reply envelope of the WithType call, or throws the error recorded for
			// it.
			return base.Channel.EndgetAssignedQueueListWithType(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getAssignedQueueListWithTypeResponse EndgetAssignedQueueListWithType(System.IAsyncResult result) {
			// Unwraps the reply for callers of the public Begin/End pair.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAssignedQueueListWithType(result).getAssignedQueueListWithTypeResponse;
		}
		#endregion

		#region PrintServicePortType_getAssignedQueueListWithTypeAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Called by InvokeAsync with the array built in getAssignedQueueListWithTypeAsync, whose
		/// index 0 holds the body.
		/// </summary>
		private System.IAsyncResult OnBegingetAssignedQueueListWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.getAssignedQueueListWithType item = ((VELDEVAN.PrintService.getAssignedQueueListWithType)(inValues[0]));
			return this.BegingetAssignedQueueListWithType(item, callback, asyncState);
		}
		
		/// <summary>
		/// Any exception from EndgetAssignedQueueListWithType leaves this method and is caught by
		/// ClientBase, which reports it through the Error of the completion arguments.
		/// </summary>
		private object[] OnEndgetAssignedQueueListWithType(System.IAsyncResult result) {
			VELDEVAN.PrintService.getAssignedQueueListWithTypeResponse retVal = this.EndgetAssignedQueueListWithType(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises getAssignedQueueListWithTypeCompleted with the result, error, cancellation flag
		/// and userState of the finished call.
		/// </summary>
		private void OngetAssignedQueueListWithTypeCompleted(object state) {
			// No subscriber means the completion is ignored.
			if ((this.getAssignedQueueListWithTypeCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.getAssignedQueueListWithTypeCompleted(this, new getAssignedQueueListWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void getAssignedQueueListWithTypeAsync(VELDEVAN.PrintService.getAssignedQueueListWithType getAssignedQueueListWithType) {
			// Overload that passes null as userState.
			this.getAssignedQueueListWithTypeAsync(getAssignedQueueListWithType, null);
		}
		
		/// <remarks/>
		public void getAssignedQueueListWithTypeAsync(VELDEVAN.PrintService.getAssignedQueueListWithType getAssignedQueueListWithType, object userState) {
		   // Delegate fields for the WithType queue list are filled on first use and shared by
		   // later calls on this client.
		   if ((this.onBegingetAssignedQueueListWithTypeDelegate == null)) {
			    this.onBegingetAssignedQueueListWithTypeDelegate = new BeginOperationDelegate(this.OnBegingetAssignedQueueListWithType);
		   }
		   if ((this.onEndgetAssignedQueueListWithTypeDelegate == null)) {
			   this.onEndgetAssignedQueueListWithTypeDelegate = new EndOperationDelegate(this.OnEndgetAssignedQueueListWithType);
		   }
		   if ((this.ongetAssignedQueueListWithTypeCompletedDelegate == null)) {
			   this.ongetAssignedQueueListWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAssignedQueueListWithTypeCompleted);
		   }
		   // Starts the WithType call; control returns before the service replies.
		   base.InvokeAsync(this.onBegingetAssignedQueueListWithTypeDelegate, new object[] {getAssignedQueueListWithType}, this.onEndgetAssignedQueueListWithTypeDelegate, this.ongetAssignedQueueListWithTypeCompletedDelegate, userState);
		}
		#endregion

		#region PrintServicePortType_setTemplateOptions_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.setTemplateOptions(VELDEVAN.PrintService.setTemplateOptionsRequest request) {
		 // Sends the setTemplateOptions envelope through the channel and returns its reply
		 // envelope.
		 return base.Channel.setTemplateOptions(request);
		}
		 
		/// <summary>
		/// Blocking call to set template options; it returns the unwrapped
		/// setTemplateOptionsResponse body and waits for the service to answer.
		/// </summary>
		public VELDEVAN.PrintService.setTemplateOptionsResponse setTemplateOptions(VELDEVAN.PrintService.setTemplateOptions setTemplateOptions1) {
		  VELDEVAN.PrintService.setTemplateOptionsRequest inValue = new VELDEVAN.PrintService.setTemplateOptionsRequest();
		  inValue.setTemplateOptions = setTemplateOptions1;
		  // The interface cast selects the explicit envelope-based member rather than this
		  // body-based overload.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setTemplateOptions(inValue).setTemplateOptionsResponse;
		} 
		#endregion

		#region PrintServicePortType_BeginsetTemplateOptions_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetTemplateOptions(VELDEVAN.PrintService.setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState) {
			// Starts setTemplateOptions on the channel; pair the result with
			// EndsetTemplateOptions.
			return base.Channel.BeginsetTemplateOptions(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsetTemplateOptions(VELDEVAN.PrintService.setTemplateOptions setTemplateOptions, System.AsyncCallback callback, object asyncState) {
			// The envelope wraps the same body object the caller passed in.
			VELDEVAN.PrintService.setTemplateOptionsRequest inValue = new VELDEVAN.PrintService.setTemplateOptionsRequest();
			inValue.setTemplateOptions = setTemplateOptions;
			// callback and asyncState are forwarded as given, with no wrapping.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetTemplateOptions(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndsetTemplateOptions_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetTemplateOptions(System.IAsyncResult result) {
			// Finishes the setTemplateOptions exchange and rethrows any error from it.
			return base.Channel.EndsetTemplateOptions(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.setTemplateOptionsResponse EndsetTemplateOptions(System.IAsyncResult result) {
			// Returns only the inner body of the reply envelope.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetTemplateOptions(result).setTemplateOptionsResponse;
		}
		#endregion

		#region PrintServicePortType_setTemplateOptionsAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Adapter that reads the body at index 0 of the input array and starts
		/// BeginsetTemplateOptions.
		/// </summary>
		private System.IAsyncResult OnBeginsetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.setTemplateOptions item = ((VELDEVAN.PrintService.setTemplateOptions)(inValues[0]));
			return this.BeginsetTemplateOptions(item, callback, asyncState);
		}
		
		/// <summary>
		/// Ends the call and returns the reply as a one-element array for the completion arguments.
		/// </summary>
		private object[] OnEndsetTemplateOptions(System.IAsyncResult result) {
			VELDEVAN.PrintService.setTemplateOptionsResponse retVal = this.EndsetTemplateOptions(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Posted completion callback for setTemplateOptions; it wraps the general arguments in
		/// setTemplateOptionsCompletedEventArgs.
		/// </summary>
		private void OnsetTemplateOptionsCompleted(object state) {
			if ((this.setTemplateOptionsCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// The handler receives this client as sender together with the typed arguments.
				this.setTemplateOptionsCompleted(this, new setTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void setTemplateOptionsAsync(VELDEVAN.PrintService.setTemplateOptions setTemplateOptions) {
			// Overload without userState; it forwards null.
			this.setTemplateOptionsAsync(setTemplateOptions, null);
		}
		
		/// <remarks/>
		public void setTemplateOptionsAsync(VELDEVAN.PrintService.setTemplateOptions setTemplateOptions, object userState) {
		   // First use fills the three setTemplateOptions delegate fields; later calls skip all
		   // three branches.
		   if ((this.onBeginsetTemplateOptionsDelegate == null)) {
			    this.onBeginsetTemplateOptionsDelegate = new BeginOperationDelegate(this.OnBeginsetTemplateOptions);
		   }
		   if ((this.onEndsetTemplateOptionsDelegate == null)) {
			   this.onEndsetTemplateOptionsDelegate = new EndOperationDelegate(this.OnEndsetTemplateOptions);
		   }
		   if ((this.onsetTemplateOptionsCompletedDelegate == null)) {
			   this.onsetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTemplateOptionsCompleted);
		   }
		   // The body, delegates and userState go to InvokeAsync, which runs begin now and end
		   // plus completion once the channel finishes.
		   base.InvokeAsync(this.onBeginsetTemplateOptionsDelegate, new object[] {setTemplateOptions}, this.onEndsetTemplateOptionsDelegate, this.onsetTemplateOptionsCompletedDelegate, userState);
		}
		#endregion


		#region PrintServicePortType_setTemplateOptionsWithType_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateOptionsWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.setTemplateOptionsWithType(VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest request) {
		 // Passes the setTemplateOptionsWithType envelope to the channel and returns its reply
		 // envelope.
		 return base.Channel.setTemplateOptionsWithType(request);
		}
		 
		/// <summary>
		/// Blocking call for the WithType variant; it follows the wrap, call, unwrap sequence of
		/// the other blocking members.
		/// </summary>
		public VELDEVAN.PrintService.setTemplateOptionsWithTypeResponse setTemplateOptionsWithType(VELDEVAN.PrintService.setTemplateOptionsWithType setTemplateOptionsWithType1) {
		  VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest inValue = new VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest();
		  inValue.setTemplateOptionsWithType = setTemplateOptionsWithType1;
		  // Unwraps setTemplateOptionsWithTypeResponse from the reply envelope.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setTemplateOptionsWithType(inValue).setTemplateOptionsWithTypeResponse;
		} 
		#endregion

		#region PrintServicePortType_BeginsetTemplateOptionsWithType_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetTemplateOptionsWithType(VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
			// The IAsyncResult from the channel is returned as is and must later reach
			// EndsetTemplateOptionsWithType.
			return base.Channel.BeginsetTemplateOptionsWithType(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsetTemplateOptionsWithType(VELDEVAN.PrintService.setTemplateOptionsWithType setTemplateOptionsWithType, System.AsyncCallback callback, object asyncState) {
			// New envelope per call around the caller's body.
			VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest inValue = new VELDEVAN.PrintService.setTemplateOptionsWithTypeRequest();
			inValue.setTemplateOptionsWithType = setTemplateOptionsWithType;
			// Reaches the explicit Begin member through the interface cast.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetTemplateOptionsWithType(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndsetTemplateOptionsWithType_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateOptionsWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetTemplateOptionsWithType(System.IAsyncResult result) {
			// Completes the WithType exchange, returning the envelope or throwing the recorded
			// error.
			return base.Channel.EndsetTemplateOptionsWithType(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.setTemplateOptionsWithTypeResponse EndsetTemplateOptionsWithType(System.IAsyncResult result) {
			// Gives Begin/End callers the inner body, matching what the blocking form returns.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetTemplateOptionsWithType(result).setTemplateOptionsWithTypeResponse;
		}
		#endregion

		#region PrintServicePortType_setTemplateOptionsWithTypeAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Reads the single body from the input array supplied by setTemplateOptionsWithTypeAsync.
		/// </summary>
		private System.IAsyncResult OnBeginsetTemplateOptionsWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.setTemplateOptionsWithType item = ((VELDEVAN.PrintService.setTemplateOptionsWithType)(inValues[0]));
			return this.BeginsetTemplateOptionsWithType(item, callback, asyncState);
		}
		
		/// <summary>
		/// Ends the WithType call and hands the reply to ClientBase as a one-element result array.
		/// </summary>
		private object[] OnEndsetTemplateOptionsWithType(System.IAsyncResult result) {
			VELDEVAN.PrintService.setTemplateOptionsWithTypeResponse retVal = this.EndsetTemplateOptionsWithType(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises setTemplateOptionsWithTypeCompleted when someone subscribed, otherwise does
		/// nothing.
		/// </summary>
		private void OnsetTemplateOptionsWithTypeCompleted(object state) {
			if ((this.setTemplateOptionsWithTypeCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.setTemplateOptionsWithTypeCompleted(this, new setTemplateOptionsWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void setTemplateOptionsWithTypeAsync(VELDEVAN.PrintService.setTemplateOptionsWithType setTemplateOptionsWithType) {
			// Overload that forwards null as userState.
			this.setTemplateOptionsWithTypeAsync(setTemplateOptionsWithType, null);
		}
		
		/// <remarks/>
		public void setTemplateOptionsWithTypeAsync(VELDEVAN.PrintService.setTemplateOptionsWithType setTemplateOptionsWithType, object userState) {
		   // The WithType delegates are created once per client and reused.
		   if ((this.onBeginsetTemplateOptionsWithTypeDelegate == null)) {
			    this.onBeginsetTemplateOptionsWithTypeDelegate = new BeginOperationDelegate(this.OnBeginsetTemplateOptionsWithType);
		   }
		   if ((this.onEndsetTemplateOptionsWithTypeDelegate == null)) {
			   this.onEndsetTemplateOptionsWithTypeDelegate = new EndOperationDelegate(this.OnEndsetTemplateOptionsWithType);
		   }
		   if ((this.onsetTemplateOptionsWithTypeCompletedDelegate == null)) {
			   this.onsetTemplateOptionsWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTemplateOptionsWithTypeCompleted);
		   }
		   // Starts the WithType call; its outcome is reported only through the Completed event.
		   base.InvokeAsync(this.onBeginsetTemplateOptionsWithTypeDelegate, new object[] {setTemplateOptionsWithType}, this.onEndsetTemplateOptionsWithTypeDelegate, this.onsetTemplateOptionsWithTypeCompletedDelegate, userState);
		}
		#endregion

		#region PrintServicePortType_getSpecialPagesPropsForTemplate_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getSpecialPagesPropsForTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.getSpecialPagesPropsForTemplate(VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest request) {
		 // Forwards the special pages envelope to the channel unchanged.
		 return base.Channel.getSpecialPagesPropsForTemplate(request);
		}
		 
		/// <summary>
		/// Blocking call for special page properties of a template; it wraps the body, calls
		/// through the interface and returns the unwrapped reply.
		/// </summary>
		public VELDEVAN.PrintService.getSpecialPagesPropsForTemplateResponse getSpecialPagesPropsForTemplate(VELDEVAN.PrintService.getSpecialPagesPropsForTemplate getSpecialPagesPropsForTemplate1) {
		  VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest inValue = new VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest();
		  inValue.getSpecialPagesPropsForTemplate = getSpecialPagesPropsForTemplate1;
		  // A null inner body in the reply is returned as null.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSpecialPagesPropsForTemplate(inValue).getSpecialPagesPropsForTemplateResponse;
		} 
		#endregion

		#region PrintServicePortType_BegingetSpecialPagesPropsForTemplate_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSpecialPagesPropsForTemplate(VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState) {
			// Starts the special pages request; keep the IAsyncResult for
			// EndgetSpecialPagesPropsForTemplate.
			return base.Channel.BegingetSpecialPagesPropsForTemplate(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetSpecialPagesPropsForTemplate(VELDEVAN.PrintService.getSpecialPagesPropsForTemplate getSpecialPagesPropsForTemplate, System.AsyncCallback callback, object asyncState) {
			// The envelope is built the same way as in the blocking call.
			VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest inValue = new VELDEVAN.PrintService.getSpecialPagesPropsForTemplateRequest();
			inValue.getSpecialPagesPropsForTemplate = getSpecialPagesPropsForTemplate;
			// callback fires on completion of the channel call, with asyncState available on the
			// IAsyncResult.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndgetSpecialPagesPropsForTemplate_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.getSpecialPagesPropsForTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
			// Waits for the special pages reply and rethrows any error from the call.
			return base.Channel.EndgetSpecialPagesPropsForTemplate(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.getSpecialPagesPropsForTemplateResponse EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
			// Unwraps getSpecialPagesPropsForTemplateResponse for Begin/End callers.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSpecialPagesPropsForTemplate(result).getSpecialPagesPropsForTemplateResponse;
		}
		#endregion

		#region PrintServicePortType_getSpecialPagesPropsForTemplateAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Begin adapter for InvokeAsync; index 0 of the input array holds the body.
		/// </summary>
		private System.IAsyncResult OnBegingetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.getSpecialPagesPropsForTemplate item = ((VELDEVAN.PrintService.getSpecialPagesPropsForTemplate)(inValues[0]));
			return this.BegingetSpecialPagesPropsForTemplate(item, callback, asyncState);
		}
		
		/// <summary>
		/// Result array with one entry, the unwrapped reply, as EndOperationDelegate requires.
		/// </summary>
		private object[] OnEndgetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
			VELDEVAN.PrintService.getSpecialPagesPropsForTemplateResponse retVal = this.EndgetSpecialPagesPropsForTemplate(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion callback that raises getSpecialPagesPropsForTemplateCompleted with typed
		/// arguments.
		/// </summary>
		private void OngetSpecialPagesPropsForTemplateCompleted(object state) {
			if ((this.getSpecialPagesPropsForTemplateCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				// Error, Cancelled and UserState come from the general arguments unchanged.
				this.getSpecialPagesPropsForTemplateCompleted(this, new getSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <remarks/>
		public void getSpecialPagesPropsForTemplateAsync(VELDEVAN.PrintService.getSpecialPagesPropsForTemplate getSpecialPagesPropsForTemplate) {
			// Overload that passes null as userState.
			this.getSpecialPagesPropsForTemplateAsync(getSpecialPagesPropsForTemplate, null);
		}
		
		/// <remarks/>
		public void getSpecialPagesPropsForTemplateAsync(VELDEVAN.PrintService.getSpecialPagesPropsForTemplate getSpecialPagesPropsForTemplate, object userState) {
		   // Creates the special pages delegates on first use and keeps them for later calls.
		   if ((this.onBegingetSpecialPagesPropsForTemplateDelegate == null)) {
			    this.onBegingetSpecialPagesPropsForTemplateDelegate = new BeginOperationDelegate(this.OnBegingetSpecialPagesPropsForTemplate);
		   }
		   if ((this.onEndgetSpecialPagesPropsForTemplateDelegate == null)) {
			   this.onEndgetSpecialPagesPropsForTemplateDelegate = new EndOperationDelegate(this.OnEndgetSpecialPagesPropsForTemplate);
		   }
		   if ((this.ongetSpecialPagesPropsForTemplateCompletedDelegate == null)) {
			   this.ongetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsForTemplateCompleted);
		   }
		   // Starts the special pages call through InvokeAsync and returns at once.
		   base.InvokeAsync(this.onBegingetSpecialPagesPropsForTemplateDelegate, new object[] {getSpecialPagesPropsForTemplate}, this.onEndgetSpecialPagesPropsForTemplateDelegate, this.ongetSpecialPagesPropsForTemplateCompletedDelegate, userState);
		}
		#endregion

		#region PrintServicePortType_setTemplateForFavorite_Sync_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateForFavoriteResponse1 VELDEVAN.PrintService.PrintServicePortType.setTemplateForFavorite(VELDEVAN.PrintService.setTemplateForFavoriteRequest request) {
		 // Sends the setTemplateForFavorite envelope to the channel and returns the reply
		 // envelope.
		 return base.Channel.setTemplateForFavorite(request);
		}
		 
		/// <summary>
		/// Blocking call that sets a template for a favorite and returns the unwrapped reply body.
		/// </summary>
		public VELDEVAN.PrintService.setTemplateForFavoriteResponse setTemplateForFavorite(VELDEVAN.PrintService.setTemplateForFavorite setTemplateForFavorite1) {
		  VELDEVAN.PrintService.setTemplateForFavoriteRequest inValue = new VELDEVAN.PrintService.setTemplateForFavoriteRequest();
		  inValue.setTemplateForFavorite = setTemplateForFavorite1;
		  // The interface cast reaches the explicit member; the reply body is taken from its
		  // envelope.
		  return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setTemplateForFavorite(inValue).setTemplateForFavoriteResponse;
		} 
		#endregion

		#region PrintServicePortType_BeginsetTemplateForFavorite_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetTemplateForFavorite(VELDEVAN.PrintService.setTemplateForFavoriteRequest request, System.AsyncCallback callback, object asyncState) {
			// Starts setTemplateForFavorite on the channel; the result must be passed to
			// EndsetTemplateForFavorite.
			return base.Channel.BeginsetTemplateForFavorite(request, callback, asyncState);
		 }
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsetTemplateForFavorite(VELDEVAN.PrintService.setTemplateForFavorite setTemplateForFavorite, System.AsyncCallback callback, object asyncState) {
			// Wraps the body the same way as the blocking call.
			VELDEVAN.PrintService.setTemplateForFavoriteRequest inValue = new VELDEVAN.PrintService.setTemplateForFavoriteRequest();
			inValue.setTemplateForFavorite = setTemplateForFavorite;
			// Forwards callback and asyncState unchanged through the explicit Begin member.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetTemplateForFavorite(inValue, callback, asyncState);
		}
		#endregion

		#region PrintServicePortType_EndsetTemplateForFavorite_Async_Operationen 

		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		VELDEVAN.PrintService.setTemplateForFavoriteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetTemplateForFavorite(System.IAsyncResult result) {
			// Completes the favorite call and rethrows any error it produced.
			return base.Channel.EndsetTemplateForFavorite(result);
		}
		
		/// <remarks/>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public VELDEVAN.PrintService.setTemplateForFavoriteResponse EndsetTemplateForFavorite(System.IAsyncResult result) {
			// Returns the inner setTemplateForFavoriteResponse body.
			return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetTemplateForFavorite(result).setTemplateForFavoriteResponse;
		}
		#endregion

		#region PrintServicePortType_setTemplateForFavoriteAsync_Eventbasierte_Operationen 

		/// <summary>
		/// Begin adapter with the BeginOperationDelegate shape; it reads the body from index 0 of
		/// the input array.
		/// </summary>
		private System.IAsyncResult OnBeginsetTemplateForFavorite(object[] inValues, System.AsyncCallback callback, object asyncState) {
			VELDEVAN.PrintService.setTemplateForFavorite item = ((VELDEVAN.PrintService.setTemplateForFavorite)(inValues[0]));
			return this.BeginsetTemplateForFavorite(item, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter that returns the unwrapped reply as a one-element array, the shape
		/// EndOperationDelegate requires.
		/// </summary>
		private object[] OnEndsetTemplateForFavorite(System.IAsyncResult result) {
			VELDEVAN.PrintService.setTemplateForFavoriteResponse retVal = this.EndsetTemplateForFavorite(result);
			return new object[] {
					retVal};
		}
		#endregion
	}
}
