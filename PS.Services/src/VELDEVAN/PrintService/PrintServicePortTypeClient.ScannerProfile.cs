/*
 * Client-side WCF proxy operations for device-structure and scanner-profile calls, offered in
 * synchronous, Begin/End and event-based asynchronous forms over the ClientBase channel. A public
 * method wraps its argument in a request message object and calls the matching explicit
 * PrintServicePortType implementation through an interface cast. That implementation forwards the
 * message to base.Channel, and the reply message is unwrapped to its single body field. The
 * ...Async methods run through ClientBase.InvokeAsync, using OnBegin/OnEnd adapters that convert
 * between object arrays and typed values, and an On...Completed callback that raises the
 * operation's Completed event. The delegates for that path are created lazily and kept in instance
 * fields, which all later async calls on the same client share.
 */
namespace VELDEVAN.PrintService {
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
		
		/// <summary>
		/// Starts getDeviceStructure without blocking. The three delegates are built on first use;
		/// then InvokeAsync calls the begin adapter with the argument packed as element 0 of an
		/// object array, calls the end adapter when the channel finishes, and calls the completion
		/// delegate with userState carried through so a handler can tell overlapping calls apart.
		/// </summary>
		public void getDeviceStructureAsync(getDeviceStructure getDeviceStructure, object userState) {
			// Each null check builds its delegate only once per client instance; later calls reuse
			// the instance held in the field.
			if ((this.onBegingetDeviceStructureDelegate == null)) {
				this.onBegingetDeviceStructureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceStructure);
			}
			if ((this.onEndgetDeviceStructureDelegate == null)) {
				this.onEndgetDeviceStructureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceStructure);
			}
			if ((this.ongetDeviceStructureCompletedDelegate == null)) {
				this.ongetDeviceStructureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceStructureCompleted);
			}
			// InvokeAsync returns at once, and this method returns nothing, so the reply arrives
			// only through the completion delegate.
			this.InvokeAsync(this.onBegingetDeviceStructureDelegate, new object[] {
						getDeviceStructure}, this.onEndgetDeviceStructureDelegate, this.ongetDeviceStructureCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Explicit interface implementation taking the request message type. It can only be
		/// reached through a PrintServicePortType reference, which is why the public overload below
		/// casts this before calling it. The request is passed unchanged to the channel that
		/// ClientBase opens for the contract.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		setDeviceStructureResponse1 PrintServicePortType.setDeviceStructure(setDeviceStructureRequest request) {
			return base.Channel.setDeviceStructure(request);
		}
		
		/// <summary>
		/// Synchronous call that blocks until the service replies. Example: passing a body object x
		/// builds a request whose setDeviceStructure field is x, sends it, and returns the
		/// setDeviceStructureResponse field of the reply message; faults raised by the channel
		/// propagate to the caller.
		/// </summary>
		public setDeviceStructureResponse setDeviceStructure(setDeviceStructure setDeviceStructure1) {
			setDeviceStructureRequest inValue = new setDeviceStructureRequest();
			inValue.setDeviceStructure = setDeviceStructure1;
			// The cast selects the explicit implementation above. Without it the call would bind
			// to the public overloads, none of which takes a setDeviceStructureRequest, so it
			// would not compile.
			setDeviceStructureResponse1 retVal = ((PrintServicePortType)(this)).setDeviceStructure(inValue);
			return retVal.setDeviceStructureResponse;
		}
		
		/// <summary>
		/// Starts the channel's asynchronous call for the request message; callback runs when it
		/// finishes, and asyncState comes back through the returned IAsyncResult.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginsetDeviceStructure(setDeviceStructureRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginsetDeviceStructure(request, callback, asyncState);
		}
		
		/// <summary>
		/// Public Begin form: wraps the body object exactly as the synchronous call does and
		/// returns the IAsyncResult that must later be passed to EndsetDeviceStructure to obtain
		/// the reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginsetDeviceStructure(setDeviceStructure setDeviceStructure, System.AsyncCallback callback, object asyncState) {
			setDeviceStructureRequest inValue = new setDeviceStructureRequest();
			inValue.setDeviceStructure = setDeviceStructure;
			return ((PrintServicePortType)(this)).BeginsetDeviceStructure(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the channel call; the IAsyncResult has to be the one returned by
		/// BeginsetDeviceStructure on this client.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		setDeviceStructureResponse1 PrintServicePortType.EndsetDeviceStructure(System.IAsyncResult result) {
			return base.Channel.EndsetDeviceStructure(result);
		}
		
		/// <summary>
		/// Unwraps the reply message to its body, mirroring the synchronous overload; a fault
		/// reported by the service surfaces here when End is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public setDeviceStructureResponse EndsetDeviceStructure(System.IAsyncResult result) {
			setDeviceStructureResponse1 retVal = ((PrintServicePortType)(this)).EndsetDeviceStructure(result);
			return retVal.setDeviceStructureResponse;
		}
		
		/// <summary>
		/// Adapter in the shape of ClientBase.BeginOperationDelegate. InvokeAsync hands back the
		/// array built in setDeviceStructureAsync, whose only element, index 0, is the body object,
		/// and the cast restores its type before the public Begin method runs.
		/// </summary>
		private System.IAsyncResult OnBeginsetDeviceStructure(object[] inValues, System.AsyncCallback callback, object asyncState) {
			setDeviceStructure inValue = ((setDeviceStructure)(inValues[0]));
			return this.BeginsetDeviceStructure(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Adapter in the shape of EndOperationDelegate: finishes the call and packs the unwrapped
		/// reply into a one-element array, so the reply sits at index 0 of the Results passed to
		/// the completion callback.
		/// </summary>
		private object[] OnEndsetDeviceStructure(System.IAsyncResult result) {
			setDeviceStructureResponse retVal = this.EndsetDeviceStructure(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Completion callback that ClientBase runs after the end adapter. state is the
		/// InvokeAsyncCompletedEventArgs it built, carrying the result array, any error from ending
		/// the call, the cancel flag and the caller's userState.
		/// </summary>
		private void OnsetDeviceStructureCompleted(object state) {
			// With no subscriber the outcome, including any error, is dropped without notice.
			if ((this.setDeviceStructureCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				// Copies the four parts into the operation-specific event arguments and raises
				// setDeviceStructureCompleted with this client as sender.
				this.setDeviceStructureCompleted(this, new setDeviceStructureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Convenience overload that passes a null userState.
		/// </summary>
		public void setDeviceStructureAsync(setDeviceStructure setDeviceStructure) {
			this.setDeviceStructureAsync(setDeviceStructure, null);
		}
		
		/// <summary>
		/// Event-based async form: returns immediately, and the reply or error is delivered only
		/// through setDeviceStructureCompleted. ClientBase posts that callback through the
		/// SendOrPostCallback to the synchronization context that was current when this method was
		/// called.
		/// </summary>
		public void setDeviceStructureAsync(setDeviceStructure setDeviceStructure, object userState) {
			if ((this.onBeginsetDeviceStructureDelegate == null)) {
				this.onBeginsetDeviceStructureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDeviceStructure);
			}
			if ((this.onEndsetDeviceStructureDelegate == null)) {
				this.onEndsetDeviceStructureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDeviceStructure);
			}
			if ((this.onsetDeviceStructureCompletedDelegate == null)) {
				this.onsetDeviceStructureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceStructureCompleted);
			}
			// The argument goes in at index 0 because OnBeginsetDeviceStructure reads only that
			// slot.
			this.InvokeAsync(this.onBeginsetDeviceStructureDelegate, new object[] {
						setDeviceStructure}, this.onEndsetDeviceStructureDelegate, this.onsetDeviceStructureCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the getScannerProfileList request message unchanged to the channel; only the
		/// public overload and Begin form below call it, through the interface cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getScannerProfileListResponse1 PrintServicePortType.getScannerProfileList(getScannerProfileListRequest request) {
			return base.Channel.getScannerProfileList(request);
		}
		
		/// <summary>
		/// Blocking profile-list call: puts getScannerProfileList1 into a new request message,
		/// sends it, and returns only the getScannerProfileListResponse body of the reply.
		/// </summary>
		public getScannerProfileListResponse getScannerProfileList(getScannerProfileList getScannerProfileList1) {
			getScannerProfileListRequest inValue = new getScannerProfileListRequest();
			inValue.getScannerProfileList = getScannerProfileList1;
			getScannerProfileListResponse1 retVal = ((PrintServicePortType)(this)).getScannerProfileList(inValue);
			return retVal.getScannerProfileListResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetScannerProfileList(getScannerProfileListRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetScannerProfileList(request, callback, asyncState);
		}
		
		/// <summary>
		/// Begin form of the profile-list call; the returned IAsyncResult must be passed to
		/// EndgetScannerProfileList on this client.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetScannerProfileList(getScannerProfileList getScannerProfileList, System.AsyncCallback callback, object asyncState) {
			getScannerProfileListRequest inValue = new getScannerProfileListRequest();
			inValue.getScannerProfileList = getScannerProfileList;
			return ((PrintServicePortType)(this)).BegingetScannerProfileList(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getScannerProfileListResponse1 PrintServicePortType.EndgetScannerProfileList(System.IAsyncResult result) {
			return base.Channel.EndgetScannerProfileList(result);
		}
		
		/// <summary>
		/// Ends the profile-list call and unwraps the reply body, so Begin/End callers and
		/// synchronous callers receive the same type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getScannerProfileListResponse EndgetScannerProfileList(System.IAsyncResult result) {
			getScannerProfileListResponse1 retVal = ((PrintServicePortType)(this)).EndgetScannerProfileList(result);
			return retVal.getScannerProfileListResponse;
		}
		
		/// <summary>
		/// Reads the body object back from index 0 of the array that getScannerProfileListAsync
		/// built, casts it back to its type and starts the call.
		/// </summary>
		private System.IAsyncResult OnBegingetScannerProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getScannerProfileList inValue = ((getScannerProfileList)(inValues[0]));
			return this.BegingetScannerProfileList(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// The one-element array places the unwrapped reply where
		/// getScannerProfileListCompletedEventArgs receives it, as Results[0].
		/// </summary>
		private object[] OnEndgetScannerProfileList(System.IAsyncResult result) {
			getScannerProfileListResponse retVal = this.EndgetScannerProfileList(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises getScannerProfileListCompleted only if a handler is attached; otherwise the reply
		/// or error is discarded.
		/// </summary>
		private void OngetScannerProfileListCompleted(object state) {
			if ((this.getScannerProfileListCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getScannerProfileListCompleted(this, new getScannerProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void getScannerProfileListAsync(getScannerProfileList getScannerProfileList) {
			this.getScannerProfileListAsync(getScannerProfileList, null);
		}
		
		/// <summary>
		/// Non-blocking profile-list call: the three delegates are cached after the first call, and
		/// the reply or error arrives through getScannerProfileListCompleted along with userState.
		/// </summary>
		public void getScannerProfileListAsync(getScannerProfileList getScannerProfileList, object userState) {
			if ((this.onBegingetScannerProfileListDelegate == null)) {
				this.onBegingetScannerProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetScannerProfileList);
			}
			if ((this.onEndgetScannerProfileListDelegate == null)) {
				this.onEndgetScannerProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetScannerProfileList);
			}
			if ((this.ongetScannerProfileListCompletedDelegate == null)) {
				this.ongetScannerProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScannerProfileListCompleted);
			}
			this.InvokeAsync(this.onBegingetScannerProfileListDelegate, new object[] {
						getScannerProfileList}, this.onEndgetScannerProfileListDelegate, this.ongetScannerProfileListCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Passes the deleteScannerProfile request message straight to the channel opened by
		/// ClientBase.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteScannerProfileResponse1 PrintServicePortType.deleteScannerProfile(deleteScannerProfileRequest request) {
			return base.Channel.deleteScannerProfile(request);
		}
		
		/// <summary>
		/// Blocking delete call: wraps deleteScannerProfile1 in a request message, waits for the
		/// reply and returns its deleteScannerProfileResponse body.
		/// </summary>
		public deleteScannerProfileResponse deleteScannerProfile(deleteScannerProfile deleteScannerProfile1) {
			deleteScannerProfileRequest inValue = new deleteScannerProfileRequest();
			inValue.deleteScannerProfile = deleteScannerProfile1;
			deleteScannerProfileResponse1 retVal = ((PrintServicePortType)(this)).deleteScannerProfile(inValue);
			return retVal.deleteScannerProfileResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegindeleteScannerProfile(deleteScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegindeleteScannerProfile(request, callback, asyncState);
		}
		
		/// <summary>
		/// Starts the delete call without waiting; the reply can only be read by passing the
		/// returned IAsyncResult to EnddeleteScannerProfile.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegindeleteScannerProfile(deleteScannerProfile deleteScannerProfile, System.AsyncCallback callback, object asyncState) {
			deleteScannerProfileRequest inValue = new deleteScannerProfileRequest();
			inValue.deleteScannerProfile = deleteScannerProfile;
			return ((PrintServicePortType)(this)).BegindeleteScannerProfile(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		deleteScannerProfileResponse1 PrintServicePortType.EnddeleteScannerProfile(System.IAsyncResult result) {
			return base.Channel.EnddeleteScannerProfile(result);
		}
		
		/// <summary>
		/// Completes the delete call and strips the reply message down to its body field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public deleteScannerProfileResponse EnddeleteScannerProfile(System.IAsyncResult result) {
			deleteScannerProfileResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteScannerProfile(result);
			return retVal.deleteScannerProfileResponse;
		}
		
		/// <summary>
		/// Begin adapter for InvokeAsync; it assumes element 0 holds a deleteScannerProfile, as
		/// deleteScannerProfileAsync places it.
		/// </summary>
		private System.IAsyncResult OnBegindeleteScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
			deleteScannerProfile inValue = ((deleteScannerProfile)(inValues[0]));
			return this.BegindeleteScannerProfile(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// End adapter; the delete reply becomes the single element of the results array.
		/// </summary>
		private object[] OnEnddeleteScannerProfile(System.IAsyncResult result) {
			deleteScannerProfileResponse retVal = this.EnddeleteScannerProfile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises deleteScannerProfileCompleted on the context captured by InvokeAsync, provided at
		/// least one handler is attached.
		/// </summary>
		private void OndeleteScannerProfileCompleted(object state) {
			if ((this.deleteScannerProfileCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.deleteScannerProfileCompleted(this, new deleteScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void deleteScannerProfileAsync(deleteScannerProfile deleteScannerProfile) {
			this.deleteScannerProfileAsync(deleteScannerProfile, null);
		}
		
		/// <summary>
		/// Event-based delete call: the delegates are created on the first call and reused
		/// afterwards, and the outcome is reported only through deleteScannerProfileCompleted.
		/// </summary>
		public void deleteScannerProfileAsync(deleteScannerProfile deleteScannerProfile, object userState) {
			if ((this.onBegindeleteScannerProfileDelegate == null)) {
				this.onBegindeleteScannerProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteScannerProfile);
			}
			if ((this.onEnddeleteScannerProfileDelegate == null)) {
				this.onEnddeleteScannerProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteScannerProfile);
			}
			if ((this.ondeleteScannerProfileCompletedDelegate == null)) {
				this.ondeleteScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteScannerProfileCompleted);
			}
			this.InvokeAsync(this.onBegindeleteScannerProfileDelegate, new object[] {
						deleteScannerProfile}, this.onEnddeleteScannerProfileDelegate, this.ondeleteScannerProfileCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Explicit update implementation that forwards the updateScannerProfile request message to
		/// the channel as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		updateScannerProfileResponse1 PrintServicePortType.updateScannerProfile(updateScannerProfileRequest request) {
			return base.Channel.updateScannerProfile(request);
		}
		
		/// <summary>
		/// Blocking update call; the argument travels as the updateScannerProfile field of a fresh
		/// request message, and only the updateScannerProfileResponse body of the reply is
		/// returned.
		/// </summary>
		public updateScannerProfileResponse updateScannerProfile(updateScannerProfile updateScannerProfile1) {
			updateScannerProfileRequest inValue = new updateScannerProfileRequest();
			inValue.updateScannerProfile = updateScannerProfile1;
			updateScannerProfileResponse1 retVal = ((PrintServicePortType)(this)).updateScannerProfile(inValue);
			return retVal.updateScannerProfileResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginupdateScannerProfile(updateScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginupdateScannerProfile(request, callback, asyncState);
		}
		
		/// <summary>
		/// Begin form of the update call, wrapping the body the same way as the blocking form
		/// before starting the channel operation.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginupdateScannerProfile(updateScannerProfile updateScannerProfile, System.AsyncCallback callback, object asyncState) {
			updateScannerProfileRequest inValue = new updateScannerProfileRequest();
			inValue.updateScannerProfile = updateScannerProfile;
			return ((PrintServicePortType)(this)).BeginupdateScannerProfile(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		updateScannerProfileResponse1 PrintServicePortType.EndupdateScannerProfile(System.IAsyncResult result) {
			return base.Channel.EndupdateScannerProfile(result);
		}
		
		/// <summary>
		/// Ends the update call started by BeginupdateScannerProfile and returns the unwrapped
		/// reply body.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public updateScannerProfileResponse EndupdateScannerProfile(System.IAsyncResult result) {
			updateScannerProfileResponse1 retVal = ((PrintServicePortType)(this)).EndupdateScannerProfile(result);
			return retVal.updateScannerProfileResponse;
		}
		
		/// <summary>
		/// Recovers the update body object from slot 0 of the InvokeAsync argument array and starts
		/// the Begin form with ClientBase's callback and state.
		/// </summary>
		private System.IAsyncResult OnBeginupdateScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
			updateScannerProfile inValue = ((updateScannerProfile)(inValues[0]));
			return this.BeginupdateScannerProfile(inValue, callback, asyncState);
		}
		
		private object[] OnEndupdateScannerProfile(System.IAsyncResult result) {
			updateScannerProfileResponse retVal = this.EndupdateScannerProfile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Converts ClientBase's completion arguments into updateScannerProfileCompletedEventArgs
		/// and raises the event, if anyone subscribed.
		/// </summary>
		private void OnupdateScannerProfileCompleted(object state) {
			if ((this.updateScannerProfileCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.updateScannerProfileCompleted(this, new updateScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void updateScannerProfileAsync(updateScannerProfile updateScannerProfile) {
			this.updateScannerProfileAsync(updateScannerProfile, null);
		}
		
		/// <summary>
		/// Non-blocking update: returns at once, and the result is delivered through
		/// updateScannerProfileCompleted, carrying the given userState.
		/// </summary>
		public void updateScannerProfileAsync(updateScannerProfile updateScannerProfile, object userState) {
			if ((this.onBeginupdateScannerProfileDelegate == null)) {
				this.onBeginupdateScannerProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateScannerProfile);
			}
			if ((this.onEndupdateScannerProfileDelegate == null)) {
				this.onEndupdateScannerProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateScannerProfile);
			}
			if ((this.onupdateScannerProfileCompletedDelegate == null)) {
				this.onupdateScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateScannerProfileCompleted);
			}
			this.InvokeAsync(this.onBeginupdateScannerProfileDelegate, new object[] {
						updateScannerProfile}, this.onEndupdateScannerProfileDelegate, this.onupdateScannerProfileCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the getScannerProperties request message unchanged to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getScannerPropertiesResponse1 PrintServicePortType.getScannerProperties(getScannerPropertiesRequest request) {
			return base.Channel.getScannerProperties(request);
		}
		
		/// <summary>
		/// Blocking scanner-properties call: builds the request message around
		/// getScannerProperties1 and returns the getScannerPropertiesResponse body of the reply.
		/// </summary>
		public getScannerPropertiesResponse getScannerProperties(getScannerProperties getScannerProperties1) {
			getScannerPropertiesRequest inValue = new getScannerPropertiesRequest();
			inValue.getScannerProperties = getScannerProperties1;
			getScannerPropertiesResponse1 retVal = ((PrintServicePortType)(this)).getScannerProperties(inValue);
			return retVal.getScannerPropertiesResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetScannerProperties(getScannerPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetScannerProperties(request, callback, asyncState);
		}
		
		/// <summary>
		/// Starts the scanner-properties call; pair it with EndgetScannerProperties on the same
		/// client to get the body.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetScannerProperties(getScannerProperties getScannerProperties, System.AsyncCallback callback, object asyncState) {
			getScannerPropertiesRequest inValue = new getScannerPropertiesRequest();
			inValue.getScannerProperties = getScannerProperties;
			return ((PrintServicePortType)(this)).BegingetScannerProperties(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getScannerPropertiesResponse1 PrintServicePortType.EndgetScannerProperties(System.IAsyncResult result) {
			return base.Channel.EndgetScannerProperties(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getScannerPropertiesResponse EndgetScannerProperties(System.IAsyncResult result) {
			getScannerPropertiesResponse1 retVal = ((PrintServicePortType)(this)).EndgetScannerProperties(result);
			return retVal.getScannerPropertiesResponse;
		}
		
		/// <summary>
		/// Begin adapter used by getScannerPropertiesAsync; the cast restores the body type from
		/// the untyped array slot 0.
		/// </summary>
		private System.IAsyncResult OnBegingetScannerProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getScannerProperties inValue = ((getScannerProperties)(inValues[0]));
			return this.BegingetScannerProperties(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the scanner-properties reply as the only element of the results array that
		/// ClientBase hands to the completion callback.
		/// </summary>
		private object[] OnEndgetScannerProperties(System.IAsyncResult result) {
			getScannerPropertiesResponse retVal = this.EndgetScannerProperties(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises getScannerPropertiesCompleted with the reply or error when a handler exists;
		/// otherwise nothing happens.
		/// </summary>
		private void OngetScannerPropertiesCompleted(object state) {
			if ((this.getScannerPropertiesCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getScannerPropertiesCompleted(this, new getScannerPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void getScannerPropertiesAsync(getScannerProperties getScannerProperties) {
			this.getScannerPropertiesAsync(getScannerProperties, null);
		}
		
		/// <summary>
		/// Event-based scanner-properties call: the three delegates are cached in fields on first
		/// use, and the outcome arrives only through getScannerPropertiesCompleted.
		/// </summary>
		public void getScannerPropertiesAsync(getScannerProperties getScannerProperties, object userState) {
			if ((this.onBegingetScannerPropertiesDelegate == null)) {
				this.onBegingetScannerPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetScannerProperties);
			}
			if ((this.onEndgetScannerPropertiesDelegate == null)) {
				this.onEndgetScannerPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetScannerProperties);
			}
			if ((this.ongetScannerPropertiesCompletedDelegate == null)) {
				this.ongetScannerPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScannerPropertiesCompleted);
			}
			this.InvokeAsync(this.onBegingetScannerPropertiesDelegate, new object[] {
						getScannerProperties}, this.onEndgetScannerPropertiesDelegate, this.ongetScannerPropertiesCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Passes the scannerProfilePrintChart request message to the channel unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		scannerProfilePrintChartResponse1 PrintServicePortType.scannerProfilePrintChart(scannerProfilePrintChartRequest request) {
			return base.Channel.scannerProfilePrintChart(request);
		}
		
		/// <summary>
		/// Blocking print-chart call: sets scannerProfilePrintChart1 as the request's body field,
		/// waits, and returns the scannerProfilePrintChartResponse body.
		/// </summary>
		public scannerProfilePrintChartResponse scannerProfilePrintChart(scannerProfilePrintChart scannerProfilePrintChart1) {
			scannerProfilePrintChartRequest inValue = new scannerProfilePrintChartRequest();
			inValue.scannerProfilePrintChart = scannerProfilePrintChart1;
			scannerProfilePrintChartResponse1 retVal = ((PrintServicePortType)(this)).scannerProfilePrintChart(inValue);
			return retVal.scannerProfilePrintChartResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginscannerProfilePrintChart(scannerProfilePrintChartRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginscannerProfilePrintChart(request, callback, asyncState);
		}
		
		/// <summary>
		/// Starts the print-chart call without blocking; EndscannerProfilePrintChart later turns
		/// the IAsyncResult into the reply body.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginscannerProfilePrintChart(scannerProfilePrintChart scannerProfilePrintChart, System.AsyncCallback callback, object asyncState) {
			scannerProfilePrintChartRequest inValue = new scannerProfilePrintChartRequest();
			inValue.scannerProfilePrintChart = scannerProfilePrintChart;
			return ((PrintServicePortType)(this)).BeginscannerProfilePrintChart(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		scannerProfilePrintChartResponse1 PrintServicePortType.EndscannerProfilePrintChart(System.IAsyncResult result) {
			return base.Channel.EndscannerProfilePrintChart(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public scannerProfilePrintChartResponse EndscannerProfilePrintChart(System.IAsyncResult result) {
			scannerProfilePrintChartResponse1 retVal = ((PrintServicePortType)(this)).EndscannerProfilePrintChart(result);
			return retVal.scannerProfilePrintChartResponse;
		}
		
		/// <summary>
		/// Begin adapter for the print-chart path, reading the typed argument from index 0 of the
		/// InvokeAsync array.
		/// </summary>
		private System.IAsyncResult OnBeginscannerProfilePrintChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
			scannerProfilePrintChart inValue = ((scannerProfilePrintChart)(inValues[0]));
			return this.BeginscannerProfilePrintChart(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the print-chart reply in a one-element array, so it reaches the event arguments
		/// as Results[0].
		/// </summary>
		private object[] OnEndscannerProfilePrintChart(System.IAsyncResult result) {
			scannerProfilePrintChartResponse retVal = this.EndscannerProfilePrintChart(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises scannerProfilePrintChartCompleted only when a handler is attached; the error,
		/// cancel flag and userState are passed along with the results.
		/// </summary>
		private void OnscannerProfilePrintChartCompleted(object state) {
			if ((this.scannerProfilePrintChartCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.scannerProfilePrintChartCompleted(this, new scannerProfilePrintChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void scannerProfilePrintChartAsync(scannerProfilePrintChart scannerProfilePrintChart) {
			this.scannerProfilePrintChartAsync(scannerProfilePrintChart, null);
		}
		
		/// <summary>
		/// Non-blocking print-chart call; the reply or failure is reported solely through
		/// scannerProfilePrintChartCompleted.
		/// </summary>
		public void scannerProfilePrintChartAsync(scannerProfilePrintChart scannerProfilePrintChart, object userState) {
			if ((this.onBeginscannerProfilePrintChartDelegate == null)) {
				this.onBeginscannerProfilePrintChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginscannerProfilePrintChart);
			}
			if ((this.onEndscannerProfilePrintChartDelegate == null)) {
				this.onEndscannerProfilePrintChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndscannerProfilePrintChart);
			}
			if ((this.onscannerProfilePrintChartCompletedDelegate == null)) {
				this.onscannerProfilePrintChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnscannerProfilePrintChartCompleted);
			}
			this.InvokeAsync(this.onBeginscannerProfilePrintChartDelegate, new object[] {
						scannerProfilePrintChart}, this.onEndscannerProfilePrintChartDelegate, this.onscannerProfilePrintChartCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the scannerProfileScan request message to the channel unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		scannerProfileScanResponse1 PrintServicePortType.scannerProfileScan(scannerProfileScanRequest request) {
			return base.Channel.scannerProfileScan(request);
		}
		
		/// <summary>
		/// Blocking scan call: puts scannerProfileScan1 into the request's body field and returns
		/// the scannerProfileScanResponse body of the reply.
		/// </summary>
		public scannerProfileScanResponse scannerProfileScan(scannerProfileScan scannerProfileScan1) {
			scannerProfileScanRequest inValue = new scannerProfileScanRequest();
			inValue.scannerProfileScan = scannerProfileScan1;
			scannerProfileScanResponse1 retVal = ((PrintServicePortType)(this)).scannerProfileScan(inValue);
			return retVal.scannerProfileScanResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginscannerProfileScan(scannerProfileScanRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginscannerProfileScan(request, callback, asyncState);
		}
		
		/// <summary>
		/// Begin form of the scan call; the returned IAsyncResult is what EndscannerProfileScan
		/// expects.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginscannerProfileScan(scannerProfileScan scannerProfileScan, System.AsyncCallback callback, object asyncState) {
			scannerProfileScanRequest inValue = new scannerProfileScanRequest();
			inValue.scannerProfileScan = scannerProfileScan;
			return ((PrintServicePortType)(this)).BeginscannerProfileScan(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		scannerProfileScanResponse1 PrintServicePortType.EndscannerProfileScan(System.IAsyncResult result) {
			return base.Channel.EndscannerProfileScan(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public scannerProfileScanResponse EndscannerProfileScan(System.IAsyncResult result) {
			scannerProfileScanResponse1 retVal = ((PrintServicePortType)(this)).EndscannerProfileScan(result);
			return retVal.scannerProfileScanResponse;
		}
		
		/// <summary>
		/// Scan begin adapter; relies on scannerProfileScanAsync having placed the body object at
		/// index 0.
		/// </summary>
		private System.IAsyncResult OnBeginscannerProfileScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
			scannerProfileScan inValue = ((scannerProfileScan)(inValues[0]));
			return this.BeginscannerProfileScan(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Packs the unwrapped scan reply into the single-element results array.
		/// </summary>
		private object[] OnEndscannerProfileScan(System.IAsyncResult result) {
			scannerProfileScanResponse retVal = this.EndscannerProfileScan(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises scannerProfileScanCompleted with this client as sender, but only when a handler
		/// is attached.
		/// </summary>
		private void OnscannerProfileScanCompleted(object state) {
			if ((this.scannerProfileScanCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.scannerProfileScanCompleted(this, new scannerProfileScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void scannerProfileScanAsync(scannerProfileScan scannerProfileScan) {
			this.scannerProfileScanAsync(scannerProfileScan, null);
		}
		
		/// <summary>
		/// Event-based scan call: the delegates are created once per client and reused, and the
		/// outcome arrives through scannerProfileScanCompleted along with userState.
		/// </summary>
		public void scannerProfileScanAsync(scannerProfileScan scannerProfileScan, object userState) {
			if ((this.onBeginscannerProfileScanDelegate == null)) {
				this.onBeginscannerProfileScanDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginscannerProfileScan);
			}
			if ((this.onEndscannerProfileScanDelegate == null)) {
				this.onEndscannerProfileScanDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndscannerProfileScan);
			}
			if ((this.onscannerProfileScanCompletedDelegate == null)) {
				this.onscannerProfileScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnscannerProfileScanCompleted);
			}
			this.InvokeAsync(this.onBeginscannerProfileScanDelegate, new object[] {
						scannerProfileScan}, this.onEndscannerProfileScanDelegate, this.onscannerProfileScanCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Sends the cancelScannerProfile request message over the channel unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		cancelScannerProfileResponse1 PrintServicePortType.cancelScannerProfile(cancelScannerProfileRequest request) {
			return base.Channel.cancelScannerProfile(request);
		}
		
		/// <summary>
		/// Blocking cancel call: wraps cancelScannerProfile1 in a request message and returns the
		/// cancelScannerProfileResponse body of the reply.
		/// </summary>
		public cancelScannerProfileResponse cancelScannerProfile(cancelScannerProfile cancelScannerProfile1) {
			cancelScannerProfileRequest inValue = new cancelScannerProfileRequest();
			inValue.cancelScannerProfile = cancelScannerProfile1;
			cancelScannerProfileResponse1 retVal = ((PrintServicePortType)(this)).cancelScannerProfile(inValue);
			return retVal.cancelScannerProfileResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegincancelScannerProfile(cancelScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegincancelScannerProfile(request, callback, asyncState);
		}
		
		/// <summary>
		/// Starts the cancel call asynchronously, wrapping the body object exactly as the blocking
		/// form does; callback and asyncState go straight to the channel.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincancelScannerProfile(cancelScannerProfile cancelScannerProfile, System.AsyncCallback callback, object asyncState) {
			cancelScannerProfileRequest inValue = new cancelScannerProfileRequest();
			inValue.cancelScannerProfile = cancelScannerProfile;
			return ((PrintServicePortType)(this)).BegincancelScannerProfile(inValue, callback, asyncState);
		}
	}
}
