namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Each asynchronous operation keeps three delegates: a Begin adapter, an End adapter and
        /// the completion callback for InvokeAsync. They stay null until that operation's first
        /// ...Async call and are then reused for the life of this client instance.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCMYKInputPropertiesDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCMYKInputPropertiesDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputPropertiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCMYKInputMesPatternListDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCMYKInputMesPatternListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputMesPatternListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginimportCMYKInputICCProfileDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndimportCMYKInputICCProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportCMYKInputICCProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginimportCMYKInputMesProfileDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndimportCMYKInputMesProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportCMYKInputMesProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCMYKInputProfilePathDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCMYKInputProfilePathDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfilePathCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetRGBInputProfileListDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetRGBInputProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputProfileListCompletedDelegate;

		public getCMYKInputPropertiesResponse getCMYKInputProperties(getCMYKInputProperties getCMYKInputProperties1) {
			// The contract uses wrapped messages. The body object goes into a ...Request, and the
			// ...Response1 reply is unwrapped on return, so callers of this overload handle only
			// the inner types.
			getCMYKInputPropertiesRequest inValue = new getCMYKInputPropertiesRequest();
			inValue.getCMYKInputProperties = getCMYKInputProperties1;
			// The cast is needed to reach the explicitly implemented interface member that takes
			// the wrapped request message. Without it, the call would look for a public overload
			// taking getCMYKInputPropertiesRequest, and none exists.
			getCMYKInputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).getCMYKInputProperties(inValue);
			return retVal.getCMYKInputPropertiesResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetCMYKInputProperties(getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
			// Forwards to the channel unchanged. Callback and asyncState reach the caller's
			// completion callback as given, and the returned IAsyncResult must later be handed to
			// EndgetCMYKInputProperties.
			return base.Channel.BegingetCMYKInputProperties(request, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the body the same way as the synchronous overload, then routes through the
		/// interface cast to the channel-backed explicit member.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetCMYKInputProperties(getCMYKInputProperties getCMYKInputProperties, System.AsyncCallback callback, object asyncState) {
			getCMYKInputPropertiesRequest inValue = new getCMYKInputPropertiesRequest();
			inValue.getCMYKInputProperties = getCMYKInputProperties;
			return ((PrintServicePortType)(this)).BegingetCMYKInputProperties(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getCMYKInputPropertiesResponse1 PrintServicePortType.EndgetCMYKInputProperties(System.IAsyncResult result) {
			// With the Begin/End pattern, errors from the remote call surface when End is called,
			// not at Begin. The result passed in must be the one returned by the matching
			// BegingetCMYKInputProperties.
			return base.Channel.EndgetCMYKInputProperties(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getCMYKInputPropertiesResponse EndgetCMYKInputProperties(System.IAsyncResult result) {
			getCMYKInputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProperties(result);
			return retVal.getCMYKInputPropertiesResponse;
		}
		
		/// <summary>
		/// Matches ClientBase.BeginOperationDelegate. InvokeAsync passes through the array given to
		/// it, so index 0 holds the request placed there by getCMYKInputPropertiesAsync. An element
		/// of another type throws InvalidCastException at the cast.
		/// </summary>
		private System.IAsyncResult OnBegingetCMYKInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getCMYKInputProperties inValue = ((getCMYKInputProperties)(inValues[0]));
			return this.BegingetCMYKInputProperties(inValue, callback, asyncState);
		}
		
		/// <summary>
		/// Matches ClientBase.EndOperationDelegate. The response is boxed into a one-element array,
		/// and that array reaches the completed callback as e.Results.
		/// </summary>
		private object[] OnEndgetCMYKInputProperties(System.IAsyncResult result) {
			getCMYKInputPropertiesResponse retVal = this.EndgetCMYKInputProperties(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Runs through the SendOrPostCallback that InvokeAsync posts when the call finishes, so
		/// handlers execute on the synchronization context captured when
		/// getCMYKInputPropertiesAsync was called, such as a UI thread. If nothing is subscribed,
		/// both the result and any e.Error are dropped and no exception reaches the caller.
		/// </summary>
		private void OngetCMYKInputPropertiesCompleted(object state) {
			if ((this.getCMYKInputPropertiesCompleted != null)) {
				// The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results
				// is the array returned by OnEndgetCMYKInputProperties, so the unwrapped response
				// is its single element. On failure Error is set instead.
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getCMYKInputPropertiesCompleted(this, new getCMYKInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void getCMYKInputPropertiesAsync(getCMYKInputProperties getCMYKInputProperties) {
			// Delegates with a null userState, so the completed event's UserState is null and
			// cannot tell overlapping calls apart. Pass a distinct userState when several calls
			// may be in flight.
			this.getCMYKInputPropertiesAsync(getCMYKInputProperties, null);
		}
		
		/// <remarks/>
		public void getCMYKInputPropertiesAsync(getCMYKInputProperties getCMYKInputProperties, object userState) {
			// Builds the three delegates on first use only. Later calls reuse them, so each call
			// passes the same adapter instances to InvokeAsync.
			if ((this.onBegingetCMYKInputPropertiesDelegate == null)) {
				this.onBegingetCMYKInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputProperties);
			}
			if ((this.onEndgetCMYKInputPropertiesDelegate == null)) {
				this.onEndgetCMYKInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputProperties);
			}
			if ((this.ongetCMYKInputPropertiesCompletedDelegate == null)) {
				this.ongetCMYKInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputPropertiesCompleted);
			}
			// This argument array is what OnBegingetCMYKInputProperties receives as inValues. It
			// reads only index 0, so the request must stay the first element. Faults and
			// communication errors from Begin or End are not thrown here; they arrive in the
			// completed event's Error.
			base.InvokeAsync(this.onBegingetCMYKInputPropertiesDelegate, new object[] {
						getCMYKInputProperties}, this.onEndgetCMYKInputPropertiesDelegate, this.ongetCMYKInputPropertiesCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Explicit member behind getCMYKInputMesPatternList. It hands the wrapped request straight
		/// to the channel, and the public overload below is the one callers normally use.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getCMYKInputMesPatternListResponse1 PrintServicePortType.getCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request) {
			return base.Channel.getCMYKInputMesPatternList(request);
		}

		/// <summary>
		/// Same wrapping as getCMYKInputProperties. The interface cast reaches the explicit member
		/// above, and only the inner response is returned.
		/// </summary>
		public getCMYKInputMesPatternListResponse getCMYKInputMesPatternList(getCMYKInputMesPatternList getCMYKInputMesPatternList1) {
			getCMYKInputMesPatternListRequest inValue = new getCMYKInputMesPatternListRequest();
			inValue.getCMYKInputMesPatternList = getCMYKInputMesPatternList1;
			getCMYKInputMesPatternListResponse1 retVal = ((PrintServicePortType)(this)).getCMYKInputMesPatternList(inValue);
			return retVal.getCMYKInputMesPatternListResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetCMYKInputMesPatternList(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetCMYKInputMesPatternList(getCMYKInputMesPatternList getCMYKInputMesPatternList, System.AsyncCallback callback, object asyncState) {
			getCMYKInputMesPatternListRequest inValue = new getCMYKInputMesPatternListRequest();
			inValue.getCMYKInputMesPatternList = getCMYKInputMesPatternList;
			return ((PrintServicePortType)(this)).BegingetCMYKInputMesPatternList(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getCMYKInputMesPatternListResponse1 PrintServicePortType.EndgetCMYKInputMesPatternList(System.IAsyncResult result) {
			return base.Channel.EndgetCMYKInputMesPatternList(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getCMYKInputMesPatternListResponse EndgetCMYKInputMesPatternList(System.IAsyncResult result) {
			getCMYKInputMesPatternListResponse1 retVal = ((PrintServicePortType)(this)).EndgetCMYKInputMesPatternList(result);
			return retVal.getCMYKInputMesPatternListResponse;
		}
		
		/// <summary>
		/// Reads only inValues[0], which must be the getCMYKInputMesPatternList body placed there
		/// by getCMYKInputMesPatternListAsync.
		/// </summary>
		private System.IAsyncResult OnBegingetCMYKInputMesPatternList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getCMYKInputMesPatternList inValue = ((getCMYKInputMesPatternList)(inValues[0]));
			return this.BegingetCMYKInputMesPatternList(inValue, callback, asyncState);
		}
		
		private object[] OnEndgetCMYKInputMesPatternList(System.IAsyncResult result) {
			getCMYKInputMesPatternListResponse retVal = this.EndgetCMYKInputMesPatternList(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Handlers run on the context captured at the Async call. With no subscriber, the result
		/// and any error are discarded.
		/// </summary>
		private void OngetCMYKInputMesPatternListCompleted(object state) {
			if ((this.getCMYKInputMesPatternListCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getCMYKInputMesPatternListCompleted(this, new getCMYKInputMesPatternListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void getCMYKInputMesPatternListAsync(getCMYKInputMesPatternList getCMYKInputMesPatternList) {
			this.getCMYKInputMesPatternListAsync(getCMYKInputMesPatternList, null);
		}
		
		/// <remarks/>
		public void getCMYKInputMesPatternListAsync(getCMYKInputMesPatternList getCMYKInputMesPatternList, object userState) {
			// The delegates are created once and reused, the same as for getCMYKInputProperties.
			if ((this.onBegingetCMYKInputMesPatternListDelegate == null)) {
				this.onBegingetCMYKInputMesPatternListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputMesPatternList);
			}
			if ((this.onEndgetCMYKInputMesPatternListDelegate == null)) {
				this.onEndgetCMYKInputMesPatternListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputMesPatternList);
			}
			if ((this.ongetCMYKInputMesPatternListCompletedDelegate == null)) {
				this.ongetCMYKInputMesPatternListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputMesPatternListCompleted);
			}
			// The single-element array must line up with OnBegingetCMYKInputMesPatternList's index
			// 0. Errors are reported through the completed event rather than thrown here.
			base.InvokeAsync(this.onBegingetCMYKInputMesPatternListDelegate, new object[] {
						getCMYKInputMesPatternList}, this.onEndgetCMYKInputMesPatternListDelegate, this.ongetCMYKInputMesPatternListCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the wrapped import request to the channel. Errors from the call propagate to
		/// the caller of importCMYKInputICCProfile.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importCMYKInputICCProfileResponse1 PrintServicePortType.importCMYKInputICCProfile(importCMYKInputICCProfileRequest request) {
			return base.Channel.importCMYKInputICCProfile(request);
		}

		/// <summary>
		/// Wraps the body into importCMYKInputICCProfileRequest. The cast selects the explicit
		/// interface member, because this public overload takes the inner type.
		/// </summary>
		public importCMYKInputICCProfileResponse importCMYKInputICCProfile(importCMYKInputICCProfile importCMYKInputICCProfile1) {
			importCMYKInputICCProfileRequest inValue = new importCMYKInputICCProfileRequest();
			inValue.importCMYKInputICCProfile = importCMYKInputICCProfile1;
			importCMYKInputICCProfileResponse1 retVal = ((PrintServicePortType)(this)).importCMYKInputICCProfile(inValue);
			return retVal.importCMYKInputICCProfileResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginimportCMYKInputICCProfile(importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginimportCMYKInputICCProfile(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginimportCMYKInputICCProfile(importCMYKInputICCProfile importCMYKInputICCProfile, System.AsyncCallback callback, object asyncState) {
			importCMYKInputICCProfileRequest inValue = new importCMYKInputICCProfileRequest();
			inValue.importCMYKInputICCProfile = importCMYKInputICCProfile;
			return ((PrintServicePortType)(this)).BeginimportCMYKInputICCProfile(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importCMYKInputICCProfileResponse1 PrintServicePortType.EndimportCMYKInputICCProfile(System.IAsyncResult result) {
			return base.Channel.EndimportCMYKInputICCProfile(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public importCMYKInputICCProfileResponse EndimportCMYKInputICCProfile(System.IAsyncResult result) {
			importCMYKInputICCProfileResponse1 retVal = ((PrintServicePortType)(this)).EndimportCMYKInputICCProfile(result);
			return retVal.importCMYKInputICCProfileResponse;
		}
		
		/// <summary>
		/// Index 0 must hold the importCMYKInputICCProfile body. A value of another type fails at
		/// the cast.
		/// </summary>
		private System.IAsyncResult OnBeginimportCMYKInputICCProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
			importCMYKInputICCProfile inValue = ((importCMYKInputICCProfile)(inValues[0]));
			return this.BeginimportCMYKInputICCProfile(inValue, callback, asyncState);
		}
		
		private object[] OnEndimportCMYKInputICCProfile(System.IAsyncResult result) {
			importCMYKInputICCProfileResponse retVal = this.EndimportCMYKInputICCProfile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// If nothing is subscribed, import failures reported in e.Error go unnoticed.
		/// </summary>
		private void OnimportCMYKInputICCProfileCompleted(object state) {
			if ((this.importCMYKInputICCProfileCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.importCMYKInputICCProfileCompleted(this, new importCMYKInputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void importCMYKInputICCProfileAsync(importCMYKInputICCProfile importCMYKInputICCProfile) {
			this.importCMYKInputICCProfileAsync(importCMYKInputICCProfile, null);
		}
		
		/// <remarks/>
		public void importCMYKInputICCProfileAsync(importCMYKInputICCProfile importCMYKInputICCProfile, object userState) {
			if ((this.onBeginimportCMYKInputICCProfileDelegate == null)) {
				this.onBeginimportCMYKInputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCMYKInputICCProfile);
			}
			if ((this.onEndimportCMYKInputICCProfileDelegate == null)) {
				this.onEndimportCMYKInputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCMYKInputICCProfile);
			}
			if ((this.onimportCMYKInputICCProfileCompletedDelegate == null)) {
				this.onimportCMYKInputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputICCProfileCompleted);
			}
			// The request stays the only element of the array so the Begin adapter's index 0 finds
			// it.
			base.InvokeAsync(this.onBeginimportCMYKInputICCProfileDelegate, new object[] {
						importCMYKInputICCProfile}, this.onEndimportCMYKInputICCProfileDelegate, this.onimportCMYKInputICCProfileCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the wrapped request to the channel without changing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importCMYKInputMesProfileResponse1 PrintServicePortType.importCMYKInputMesProfile(importCMYKInputMesProfileRequest request) {
			return base.Channel.importCMYKInputMesProfile(request);
		}

		/// <summary>
		/// Wraps the body into importCMYKInputMesProfileRequest and returns only the inner
		/// response. The cast is required to reach the explicit member.
		/// </summary>
		public importCMYKInputMesProfileResponse importCMYKInputMesProfile(importCMYKInputMesProfile importCMYKInputMesProfile1) {
			importCMYKInputMesProfileRequest inValue = new importCMYKInputMesProfileRequest();
			inValue.importCMYKInputMesProfile = importCMYKInputMesProfile1;
			importCMYKInputMesProfileResponse1 retVal = ((PrintServicePortType)(this)).importCMYKInputMesProfile(inValue);
			return retVal.importCMYKInputMesProfileResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginimportCMYKInputMesProfile(importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginimportCMYKInputMesProfile(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginimportCMYKInputMesProfile(importCMYKInputMesProfile importCMYKInputMesProfile, System.AsyncCallback callback, object asyncState) {
			importCMYKInputMesProfileRequest inValue = new importCMYKInputMesProfileRequest();
			inValue.importCMYKInputMesProfile = importCMYKInputMesProfile;
			return ((PrintServicePortType)(this)).BeginimportCMYKInputMesProfile(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importCMYKInputMesProfileResponse1 PrintServicePortType.EndimportCMYKInputMesProfile(System.IAsyncResult result) {
			return base.Channel.EndimportCMYKInputMesProfile(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public importCMYKInputMesProfileResponse EndimportCMYKInputMesProfile(System.IAsyncResult result) {
			importCMYKInputMesProfileResponse1 retVal = ((PrintServicePortType)(this)).EndimportCMYKInputMesProfile(result);
			return retVal.importCMYKInputMesProfileResponse;
		}
		
		/// <summary>
		/// Index 0 must hold the importCMYKInputMesProfile body placed there by
		/// importCMYKInputMesProfileAsync.
		/// </summary>
		private System.IAsyncResult OnBeginimportCMYKInputMesProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
			importCMYKInputMesProfile inValue = ((importCMYKInputMesProfile)(inValues[0]));
			return this.BeginimportCMYKInputMesProfile(inValue, callback, asyncState);
		}
		
		private object[] OnEndimportCMYKInputMesProfile(System.IAsyncResult result) {
			importCMYKInputMesProfileResponse retVal = this.EndimportCMYKInputMesProfile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// If nothing is subscribed, the result and any e.Error are dropped.
		/// </summary>
		private void OnimportCMYKInputMesProfileCompleted(object state) {
			if ((this.importCMYKInputMesProfileCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.importCMYKInputMesProfileCompleted(this, new importCMYKInputMesProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void importCMYKInputMesProfileAsync(importCMYKInputMesProfile importCMYKInputMesProfile) {
			this.importCMYKInputMesProfileAsync(importCMYKInputMesProfile, null);
		}
		
		/// <remarks/>
		public void importCMYKInputMesProfileAsync(importCMYKInputMesProfile importCMYKInputMesProfile, object userState) {
			if ((this.onBeginimportCMYKInputMesProfileDelegate == null)) {
				this.onBeginimportCMYKInputMesProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCMYKInputMesProfile);
			}
			if ((this.onEndimportCMYKInputMesProfileDelegate == null)) {
				this.onEndimportCMYKInputMesProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCMYKInputMesProfile);
			}
			if ((this.onimportCMYKInputMesProfileCompletedDelegate == null)) {
				this.onimportCMYKInputMesProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputMesProfileCompleted);
			}
			// The array layout must match OnBeginimportCMYKInputMesProfile, which reads index 0
			// only.
			base.InvokeAsync(this.onBeginimportCMYKInputMesProfileDelegate, new object[] {
						importCMYKInputMesProfile}, this.onEndimportCMYKInputMesProfileDelegate, this.onimportCMYKInputMesProfileCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the wrapped request to the channel without changing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getCMYKInputProfilePathResponse1 PrintServicePortType.getCMYKInputProfilePath(getCMYKInputProfilePathRequest request) {
			return base.Channel.getCMYKInputProfilePath(request);
		}

		/// <summary>
		/// Wraps the body into getCMYKInputProfilePathRequest. The interface cast routes to the
		/// explicit member above, which takes the message type.
		/// </summary>
		public getCMYKInputProfilePathResponse getCMYKInputProfilePath(getCMYKInputProfilePath getCMYKInputProfilePath1) {
			getCMYKInputProfilePathRequest inValue = new getCMYKInputProfilePathRequest();
			inValue.getCMYKInputProfilePath = getCMYKInputProfilePath1;
			getCMYKInputProfilePathResponse1 retVal = ((PrintServicePortType)(this)).getCMYKInputProfilePath(inValue);
			return retVal.getCMYKInputProfilePathResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfilePath(getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetCMYKInputProfilePath(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetCMYKInputProfilePath(getCMYKInputProfilePath getCMYKInputProfilePath, System.AsyncCallback callback, object asyncState) {
			getCMYKInputProfilePathRequest inValue = new getCMYKInputProfilePathRequest();
			inValue.getCMYKInputProfilePath = getCMYKInputProfilePath;
			return ((PrintServicePortType)(this)).BegingetCMYKInputProfilePath(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getCMYKInputProfilePathResponse1 PrintServicePortType.EndgetCMYKInputProfilePath(System.IAsyncResult result) {
			return base.Channel.EndgetCMYKInputProfilePath(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getCMYKInputProfilePathResponse EndgetCMYKInputProfilePath(System.IAsyncResult result) {
			getCMYKInputProfilePathResponse1 retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfilePath(result);
			return retVal.getCMYKInputProfilePathResponse;
		}
		
		/// <summary>
		/// Index 0 must hold the getCMYKInputProfilePath body. A mismatched type throws at the
		/// cast.
		/// </summary>
		private System.IAsyncResult OnBegingetCMYKInputProfilePath(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getCMYKInputProfilePath inValue = ((getCMYKInputProfilePath)(inValues[0]));
			return this.BegingetCMYKInputProfilePath(inValue, callback, asyncState);
		}
		
		private object[] OnEndgetCMYKInputProfilePath(System.IAsyncResult result) {
			getCMYKInputProfilePathResponse retVal = this.EndgetCMYKInputProfilePath(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Handlers run on the captured context. With no subscriber, the outcome is dropped.
		/// </summary>
		private void OngetCMYKInputProfilePathCompleted(object state) {
			if ((this.getCMYKInputProfilePathCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getCMYKInputProfilePathCompleted(this, new getCMYKInputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void getCMYKInputProfilePathAsync(getCMYKInputProfilePath getCMYKInputProfilePath) {
			this.getCMYKInputProfilePathAsync(getCMYKInputProfilePath, null);
		}
		
		/// <remarks/>
		public void getCMYKInputProfilePathAsync(getCMYKInputProfilePath getCMYKInputProfilePath, object userState) {
			if ((this.onBegingetCMYKInputProfilePathDelegate == null)) {
				this.onBegingetCMYKInputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputProfilePath);
			}
			if ((this.onEndgetCMYKInputProfilePathDelegate == null)) {
				this.onEndgetCMYKInputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputProfilePath);
			}
			if ((this.ongetCMYKInputProfilePathCompletedDelegate == null)) {
				this.ongetCMYKInputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfilePathCompleted);
			}
			// The request must remain the first array element for OnBegingetCMYKInputProfilePath.
			base.InvokeAsync(this.onBegingetCMYKInputProfilePathDelegate, new object[] {
						getCMYKInputProfilePath}, this.onEndgetCMYKInputProfilePathDelegate, this.ongetCMYKInputProfilePathCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the wrapped request to the channel without changing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getRGBInputProfileListResponse1 PrintServicePortType.getRGBInputProfileList(getRGBInputProfileListRequest request) {
			return base.Channel.getRGBInputProfileList(request);
		}

		/// <summary>
		/// Wraps the body into getRGBInputProfileListRequest and returns only the inner response,
		/// reached through the explicit interface member.
		/// </summary>
		public getRGBInputProfileListResponse getRGBInputProfileList(getRGBInputProfileList getRGBInputProfileList1) {
			getRGBInputProfileListRequest inValue = new getRGBInputProfileListRequest();
			inValue.getRGBInputProfileList = getRGBInputProfileList1;
			getRGBInputProfileListResponse1 retVal = ((PrintServicePortType)(this)).getRGBInputProfileList(inValue);
			return retVal.getRGBInputProfileListResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BegingetRGBInputProfileList(getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetRGBInputProfileList(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetRGBInputProfileList(getRGBInputProfileList getRGBInputProfileList, System.AsyncCallback callback, object asyncState) {
			getRGBInputProfileListRequest inValue = new getRGBInputProfileListRequest();
			inValue.getRGBInputProfileList = getRGBInputProfileList;
			return ((PrintServicePortType)(this)).BegingetRGBInputProfileList(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		getRGBInputProfileListResponse1 PrintServicePortType.EndgetRGBInputProfileList(System.IAsyncResult result) {
			return base.Channel.EndgetRGBInputProfileList(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public getRGBInputProfileListResponse EndgetRGBInputProfileList(System.IAsyncResult result) {
			getRGBInputProfileListResponse1 retVal = ((PrintServicePortType)(this)).EndgetRGBInputProfileList(result);
			return retVal.getRGBInputProfileListResponse;
		}
		
		/// <summary>
		/// Index 0 must hold the getRGBInputProfileList body placed by getRGBInputProfileListAsync.
		/// </summary>
		private System.IAsyncResult OnBegingetRGBInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			getRGBInputProfileList inValue = ((getRGBInputProfileList)(inValues[0]));
			return this.BegingetRGBInputProfileList(inValue, callback, asyncState);
		}
		
		private object[] OnEndgetRGBInputProfileList(System.IAsyncResult result) {
			getRGBInputProfileListResponse retVal = this.EndgetRGBInputProfileList(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// If nothing is subscribed, the result and any e.Error are dropped.
		/// </summary>
		private void OngetRGBInputProfileListCompleted(object state) {
			if ((this.getRGBInputProfileListCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getRGBInputProfileListCompleted(this, new getRGBInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void getRGBInputProfileListAsync(getRGBInputProfileList getRGBInputProfileList) {
			this.getRGBInputProfileListAsync(getRGBInputProfileList, null);
		}
		
		/// <remarks/>
		public void getRGBInputProfileListAsync(getRGBInputProfileList getRGBInputProfileList, object userState) {
			if ((this.onBegingetRGBInputProfileListDelegate == null)) {
				this.onBegingetRGBInputProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProfileList);
			}
			if ((this.onEndgetRGBInputProfileListDelegate == null)) {
				this.onEndgetRGBInputProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProfileList);
			}
			if ((this.ongetRGBInputProfileListCompletedDelegate == null)) {
				this.ongetRGBInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileListCompleted);
			}
			// The single-element array must match OnBegingetRGBInputProfileList's index 0. Errors
			// come back through the completed event.
			base.InvokeAsync(this.onBegingetRGBInputProfileListDelegate, new object[] {
						getRGBInputProfileList}, this.onEndgetRGBInputProfileListDelegate, this.ongetRGBInputProfileListCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Forwards the wrapped request to the channel without changing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importRGBInputProfileResponse1 PrintServicePortType.importRGBInputProfile(importRGBInputProfileRequest request) {
			return base.Channel.importRGBInputProfile(request);
		}

		/// <summary>
		/// Wraps the body into importRGBInputProfileRequest. The cast selects the explicit
		/// interface member, because this overload takes the inner type.
		/// </summary>
		public importRGBInputProfileResponse importRGBInputProfile(importRGBInputProfile importRGBInputProfile1) {
			importRGBInputProfileRequest inValue = new importRGBInputProfileRequest();
			inValue.importRGBInputProfile = importRGBInputProfile1;
			importRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).importRGBInputProfile(inValue);
			return retVal.importRGBInputProfileResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult PrintServicePortType.BeginimportRGBInputProfile(importRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginimportRGBInputProfile(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginimportRGBInputProfile(importRGBInputProfile importRGBInputProfile, System.AsyncCallback callback, object asyncState) {
			importRGBInputProfileRequest inValue = new importRGBInputProfileRequest();
			inValue.importRGBInputProfile = importRGBInputProfile;
			return ((PrintServicePortType)(this)).BeginimportRGBInputProfile(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		importRGBInputProfileResponse1 PrintServicePortType.EndimportRGBInputProfile(System.IAsyncResult result) {
			return base.Channel.EndimportRGBInputProfile(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public importRGBInputProfileResponse EndimportRGBInputProfile(System.IAsyncResult result) {
			importRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).EndimportRGBInputProfile(result);
			return retVal.importRGBInputProfileResponse;
		}
		
		/// <summary>
		/// Index 0 must hold the importRGBInputProfile body. Another type fails at the cast.
		/// </summary>
		private System.IAsyncResult OnBeginimportRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
			importRGBInputProfile inValue = ((importRGBInputProfile)(inValues[0]));
			return this.BeginimportRGBInputProfile(inValue, callback, asyncState);
		}
		
		private object[] OnEndimportRGBInputProfile(System.IAsyncResult result) {
			importRGBInputProfileResponse retVal = this.EndimportRGBInputProfile(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// If nothing is subscribed, the import's result and any e.Error are discarded.
		/// </summary>
		private void OnimportRGBInputProfileCompleted(object state) {
			if ((this.importRGBInputProfileCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.importRGBInputProfileCompleted(this, new importRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <remarks/>
		public void importRGBInputProfileAsync(importRGBInputProfile importRGBInputProfile) {
			// Passes a null userState, so completions of overlapping calls carry no value to tell
			// them apart.
			this.importRGBInputProfileAsync(importRGBInputProfile, null);
		}
    }
}
