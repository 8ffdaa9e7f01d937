/*
 * Forwards print-service operations on build-job members, ripped data, build-job conversion, print
 * data and job lists through a WCF ClientBase channel. Most operations come in three forms: a
 * blocking call, a Begin/End pair that passes straight to the channel, and an event-based Async
 * form. The Async form puts its arguments into an object array and hands it, with three cached
 * delegates, to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin method to unpack the array
 * and start the call, the OnEnd method to finish the call and pack the results, and the
 * On...Completed method to raise the matching Completed event. The cached delegate fields and the
 * Completed events are state shared by every call on one client instance, and out parameters
 * travel in the results array ahead of the return value.
 */
namespace TalviTec.PPSP.PrintService
{
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System;
	
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

		/// <summary>
		/// Ends a setJobBasicInfo call and wraps its single ServiceResult in a one-element array.
		/// ClientBase.InvokeAsync passes this array on as e.Results, so the result travels at index
		/// 0.
		/// </summary>
		private object[] OnEndsetJobBasicInfo(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetJobBasicInfo(result);
			return new object[] {
					retVal};
		}

		/// <summary>
		/// ClientBase posts this SendOrPostCallback once the operation finishes, on the
		/// synchronization context captured when the Async call started. If nothing is subscribed
		/// to setJobBasicInfoCompleted, the result and any error are dropped without notice.
		/// </summary>
		private void OnsetJobBasicInfoCompleted(object state) {
			if ((this.setJobBasicInfoCompleted != null)) {
				// The state is the InvokeAsyncCompletedEventArgs that ClientBase builds. Its
				// Results field is the array from the end delegate, and Error holds any exception
				// thrown while ending the call.
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				// Repackages results, error, cancel flag and user state as
				// setJobBasicInfoCompletedEventArgs, so handlers receive the operation-specific
				// type and not the base args.
				this.setJobBasicInfoCompleted(this, new setJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Passes a null user state, so completed handlers cannot tell overlapping setJobBasicInfo
		/// calls apart by UserState.
		/// </summary>
		public void setJobBasicInfoAsync(int clientID, TalviTec.PPSP.PrintService.PropDict props) {
			this.setJobBasicInfoAsync(clientID, props, null);
		}
		
		/// <summary>
		/// Each of the three delegates is created only when its field is still null, and later
		/// calls reuse it. The argument array order, clientID then props, must match the indexes
		/// the begin method unpacks.
		/// </summary>
		public void setJobBasicInfoAsync(int clientID, TalviTec.PPSP.PrintService.PropDict props, object userState) {
			if ((this.onBeginsetJobBasicInfoDelegate == null)) {
				this.onBeginsetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobBasicInfo);
			}
			if ((this.onEndsetJobBasicInfoDelegate == null)) {
				this.onEndsetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobBasicInfo);
			}
			if ((this.onsetJobBasicInfoCompletedDelegate == null)) {
				this.onsetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobBasicInfoCompleted);
			}
			// InvokeAsync returns at once. The begin delegate starts the call, the end delegate
			// runs when the channel completes it, and the completed callback is posted after that.
			// Exceptions from the end step arrive in e.Error and are not thrown here.
			base.InvokeAsync(this.onBeginsetJobBasicInfoDelegate, new object[] {
						clientID,
						props}, this.onEndsetJobBasicInfoDelegate, this.onsetJobBasicInfoCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocking call. The service's status comes back in the out parameter and the PropDict as
		/// the return value. Communication and fault exceptions from the channel reach the caller
		/// unchanged.
		/// </summary>
		public TalviTec.PPSP.PrintService.PropDict canAddBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.canAddBuildJobMember(out status, jobId, jobList);
		}
		
		/// <summary>
		/// Passes straight through to the channel. The caller must later give the returned
		/// IAsyncResult to EndcanAddBuildJobMember to get the status and the PropDict.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincanAddBuildJobMember(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegincanAddBuildJobMember(jobId, jobList, callback, asyncState);
		}
		
		/// <summary>
		/// Needs the IAsyncResult from BegincanAddBuildJobMember on this same client. Service
		/// faults raised by the operation surface here, not in the Begin call.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.PropDict EndcanAddBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
			return base.Channel.EndcanAddBuildJobMember(out status, result);
		}
		
		/// <summary>
		/// inValues is the array built in canAddBuildJobMemberAsync: index 0 is a boxed uint, index
		/// 1 a PropArray. Unboxing needs the exact boxed type, so a boxed int at index 0 throws
		/// InvalidCastException even for a value such as 5.
		/// </summary>
		private System.IAsyncResult OnBegincanAddBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			uint jobId = ((uint)(inValues[0]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
			return this.BegincanAddBuildJobMember(jobId, jobList, callback, asyncState);
		}
		
		private object[] OnEndcanAddBuildJobMember(System.IAsyncResult result) {
			// The status starts at default(ServiceResult). The out argument of the End call then
			// assigns it before it is packed.
			TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
			TalviTec.PPSP.PrintService.PropDict retVal = this.EndcanAddBuildJobMember(out status, result);
			// Results order is status first, PropDict second, so e.Results[0] is the status and
			// e.Results[1] the PropDict. Swapping these lines moves each value to the other index.
			return new object[] {
					status,
					retVal};
		}

		/// <summary>
		/// Raises canAddBuildJobMemberCompleted on the captured context, only when a handler is
		/// attached.
		/// </summary>
		private void OncanAddBuildJobMemberCompleted(object state) {
			if ((this.canAddBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.canAddBuildJobMemberCompleted(this, new canAddBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Overload with a null user state.
		/// </summary>
		public void canAddBuildJobMemberAsync(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.canAddBuildJobMemberAsync(jobId, jobList, null);
		}
		
		/// <summary>
		/// For example, canAddBuildJobMemberAsync(42u, list, token) builds {42u, list}.
		/// OnBegincanAddBuildJobMember reads back 42u and list, OnEndcanAddBuildJobMember yields
		/// {status, dict}, and the event then carries those results with UserState token.
		/// </summary>
		public void canAddBuildJobMemberAsync(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBegincanAddBuildJobMemberDelegate == null)) {
				this.onBegincanAddBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincanAddBuildJobMember);
			}
			if ((this.onEndcanAddBuildJobMemberDelegate == null)) {
				this.onEndcanAddBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcanAddBuildJobMember);
			}
			if ((this.oncanAddBuildJobMemberCompletedDelegate == null)) {
				this.oncanAddBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanAddBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBegincanAddBuildJobMemberDelegate, new object[] {
						jobId,
						jobList}, this.onEndcanAddBuildJobMemberDelegate, this.oncanAddBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Same shape as canAddBuildJobMember: the status is returned through out and a PropDict as
		/// the return value.
		/// </summary>
		public TalviTec.PPSP.PrintService.PropDict canCopyBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.canCopyBuildJobMember(out status, jobId, jobList);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincanCopyBuildJobMember(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegincanCopyBuildJobMember(jobId, jobList, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.PropDict EndcanCopyBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
			return base.Channel.EndcanCopyBuildJobMember(out status, result);
		}
		
		/// <summary>
		/// Unpacks index 0 as uint jobId and index 1 as PropArray, matching the array order in
		/// canCopyBuildJobMemberAsync.
		/// </summary>
		private System.IAsyncResult OnBegincanCopyBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			uint jobId = ((uint)(inValues[0]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
			return this.BegincanCopyBuildJobMember(jobId, jobList, callback, asyncState);
		}
		
		private object[] OnEndcanCopyBuildJobMember(System.IAsyncResult result) {
			// Starts at default and is overwritten through the out argument of
			// EndcanCopyBuildJobMember.
			TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
			TalviTec.PPSP.PrintService.PropDict retVal = this.EndcanCopyBuildJobMember(out status, result);
			// Status is at index 0 and the PropDict at index 1, the same layout as the canAdd
			// results.
			return new object[] {
					status,
					retVal};
		}

		/// <summary>
		/// Without a subscriber to canCopyBuildJobMemberCompleted the outcome is discarded.
		/// </summary>
		private void OncanCopyBuildJobMemberCompleted(object state) {
			if ((this.canCopyBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.canCopyBuildJobMemberCompleted(this, new canCopyBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void canCopyBuildJobMemberAsync(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.canCopyBuildJobMemberAsync(jobId, jobList, null);
		}
		
		/// <summary>
		/// Delegates are created on first use and reused. The argument order is jobId then jobList.
		/// </summary>
		public void canCopyBuildJobMemberAsync(uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBegincanCopyBuildJobMemberDelegate == null)) {
				this.onBegincanCopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincanCopyBuildJobMember);
			}
			if ((this.onEndcanCopyBuildJobMemberDelegate == null)) {
				this.onEndcanCopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcanCopyBuildJobMember);
			}
			if ((this.oncanCopyBuildJobMemberCompletedDelegate == null)) {
				this.oncanCopyBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCopyBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBegincanCopyBuildJobMemberDelegate, new object[] {
						jobId,
						jobList}, this.onEndcanCopyBuildJobMemberDelegate, this.oncanCopyBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// No out parameter here: the ServiceResult is the return value itself, and it takes the
		/// client ID as well as the job ID.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult addBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.addBuildJobMember(clientID, jobId, jobList);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginaddBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginaddBuildJobMember(clientID, jobId, jobList, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EndaddBuildJobMember(System.IAsyncResult result) {
			return base.Channel.EndaddBuildJobMember(result);
		}
		
		/// <summary>
		/// Three values in fixed order: int clientID, uint jobId, PropArray. For {7, 42u, list} the
		/// casts succeed; swapping the first two entries would make both unboxing casts throw,
		/// because int and uint differ.
		/// </summary>
		private System.IAsyncResult OnBeginaddBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int clientID = ((int)(inValues[0]));
			uint jobId = ((uint)(inValues[1]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
			return this.BeginaddBuildJobMember(clientID, jobId, jobList, callback, asyncState);
		}
		
		/// <summary>
		/// Only one value exists, so the results array has the ServiceResult at index 0.
		/// </summary>
		private object[] OnEndaddBuildJobMember(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddBuildJobMember(result);
			return new object[] {
					retVal};
		}

		/// <summary>
		/// Forwards the outcome as addBuildJobMemberCompletedEventArgs when a handler is attached.
		/// </summary>
		private void OnaddBuildJobMemberCompleted(object state) {
			if ((this.addBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.addBuildJobMemberCompleted(this, new addBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void addBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.addBuildJobMemberAsync(clientID, jobId, jobList, null);
		}
		
		/// <summary>
		/// The argument array must list clientID, jobId and jobList in that order to match the
		/// unpacking in OnBeginaddBuildJobMember.
		/// </summary>
		public void addBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBeginaddBuildJobMemberDelegate == null)) {
				this.onBeginaddBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddBuildJobMember);
			}
			if ((this.onEndaddBuildJobMemberDelegate == null)) {
				this.onEndaddBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddBuildJobMember);
			}
			if ((this.onaddBuildJobMemberCompletedDelegate == null)) {
				this.onaddBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBeginaddBuildJobMemberDelegate, new object[] {
						clientID,
						jobId,
						jobList}, this.onEndaddBuildJobMemberDelegate, this.onaddBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Takes only a PropDict. The status comes back through out and a PropDict as the return
		/// value.
		/// </summary>
		public TalviTec.PPSP.PrintService.PropDict canMoveBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict props) {
			return base.Channel.canMoveBuildJobMember(out status, props);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincanMoveBuildJobMember(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegincanMoveBuildJobMember(props, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.PropDict EndcanMoveBuildJobMember(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
			return base.Channel.EndcanMoveBuildJobMember(out status, result);
		}
		
		/// <summary>
		/// A single argument sits at index 0, cast to PropDict.
		/// </summary>
		private System.IAsyncResult OnBegincanMoveBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
			return this.BegincanMoveBuildJobMember(props, callback, asyncState);
		}
		
		/// <summary>
		/// The default status is replaced by the out argument of EndcanMoveBuildJobMember.
		/// </summary>
		private object[] OnEndcanMoveBuildJobMember(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
			TalviTec.PPSP.PrintService.PropDict retVal = this.EndcanMoveBuildJobMember(out status, result);
			// Status at index 0, PropDict at index 1.
			return new object[] {
					status,
					retVal};
		}

		/// <summary>
		/// Raised only when canMoveBuildJobMemberCompleted has a subscriber.
		/// </summary>
		private void OncanMoveBuildJobMemberCompleted(object state) {
			if ((this.canMoveBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.canMoveBuildJobMemberCompleted(this, new canMoveBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void canMoveBuildJobMemberAsync(TalviTec.PPSP.PrintService.PropDict props) {
			this.canMoveBuildJobMemberAsync(props, null);
		}
		
		/// <summary>
		/// A one-element argument array holds props.
		/// </summary>
		public void canMoveBuildJobMemberAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
			if ((this.onBegincanMoveBuildJobMemberDelegate == null)) {
				this.onBegincanMoveBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincanMoveBuildJobMember);
			}
			if ((this.onEndcanMoveBuildJobMemberDelegate == null)) {
				this.onEndcanMoveBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcanMoveBuildJobMember);
			}
			if ((this.oncanMoveBuildJobMemberCompletedDelegate == null)) {
				this.oncanMoveBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanMoveBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBegincanMoveBuildJobMemberDelegate, new object[] {
						props}, this.onEndcanMoveBuildJobMemberDelegate, this.oncanMoveBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Takes the client ID and the job list, with no separate job ID. The ServiceResult is
		/// returned directly.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult moveBuildJobMember(int clientID, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.moveBuildJobMember(clientID, jobList);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginmoveBuildJobMember(int clientID, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginmoveBuildJobMember(clientID, jobList, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EndmoveBuildJobMember(System.IAsyncResult result) {
			return base.Channel.EndmoveBuildJobMember(result);
		}
		
		/// <summary>
		/// Index 0 is the int clientID and index 1 the PropArray.
		/// </summary>
		private System.IAsyncResult OnBeginmoveBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int clientID = ((int)(inValues[0]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
			return this.BeginmoveBuildJobMember(clientID, jobList, callback, asyncState);
		}
		
		/// <summary>
		/// One-element results array with the ServiceResult at index 0.
		/// </summary>
		private object[] OnEndmoveBuildJobMember(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndmoveBuildJobMember(result);
			return new object[] {
					retVal};
		}

		/// <summary>
		/// Delivers the move outcome through moveBuildJobMemberCompleted, if attached.
		/// </summary>
		private void OnmoveBuildJobMemberCompleted(object state) {
			if ((this.moveBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.moveBuildJobMemberCompleted(this, new moveBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void moveBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.moveBuildJobMemberAsync(clientID, jobList, null);
		}
		
		/// <summary>
		/// Argument order is clientID then jobList.
		/// </summary>
		public void moveBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBeginmoveBuildJobMemberDelegate == null)) {
				this.onBeginmoveBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmoveBuildJobMember);
			}
			if ((this.onEndmoveBuildJobMemberDelegate == null)) {
				this.onEndmoveBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmoveBuildJobMember);
			}
			if ((this.onmoveBuildJobMemberCompletedDelegate == null)) {
				this.onmoveBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBeginmoveBuildJobMemberDelegate, new object[] {
						clientID,
						jobList}, this.onEndmoveBuildJobMemberDelegate, this.onmoveBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Same parameter shape as moveBuildJobMember; the ServiceResult is returned directly.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult deleteBuildJobMember(int clientID, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.deleteBuildJobMember(clientID, jobList);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegindeleteBuildJobMember(int clientID, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegindeleteBuildJobMember(clientID, jobList, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EnddeleteBuildJobMember(System.IAsyncResult result) {
			return base.Channel.EnddeleteBuildJobMember(result);
		}
		
		/// <summary>
		/// Index 0 is int clientID and index 1 the PropArray.
		/// </summary>
		private System.IAsyncResult OnBegindeleteBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int clientID = ((int)(inValues[0]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
			return this.BegindeleteBuildJobMember(clientID, jobList, callback, asyncState);
		}
		
		/// <summary>
		/// The single ServiceResult goes to index 0.
		/// </summary>
		private object[] OnEnddeleteBuildJobMember(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteBuildJobMember(result);
			return new object[] {
					retVal};
		}

		/// <summary>
		/// Dropped when deleteBuildJobMemberCompleted has no handler.
		/// </summary>
		private void OndeleteBuildJobMemberCompleted(object state) {
			if ((this.deleteBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.deleteBuildJobMemberCompleted(this, new deleteBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void deleteBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.deleteBuildJobMemberAsync(clientID, jobList, null);
		}
		
		/// <summary>
		/// Argument order is clientID then jobList.
		/// </summary>
		public void deleteBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBegindeleteBuildJobMemberDelegate == null)) {
				this.onBegindeleteBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteBuildJobMember);
			}
			if ((this.onEnddeleteBuildJobMemberDelegate == null)) {
				this.onEnddeleteBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteBuildJobMember);
			}
			if ((this.ondeleteBuildJobMemberCompletedDelegate == null)) {
				this.ondeleteBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBegindeleteBuildJobMemberDelegate, new object[] {
						clientID,
						jobList}, this.onEnddeleteBuildJobMemberDelegate, this.ondeleteBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Same parameters as addBuildJobMember: client ID, job ID and job list, returning a
		/// ServiceResult.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult copyBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			return base.Channel.copyBuildJobMember(clientID, jobId, jobList);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegincopyBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegincopyBuildJobMember(clientID, jobId, jobList, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EndcopyBuildJobMember(System.IAsyncResult result) {
			return base.Channel.EndcopyBuildJobMember(result);
		}
		
		/// <summary>
		/// Unpacks int, uint and PropArray from indexes 0, 1 and 2. The types must match exactly
		/// for the unboxing casts.
		/// </summary>
		private System.IAsyncResult OnBegincopyBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int clientID = ((int)(inValues[0]));
			uint jobId = ((uint)(inValues[1]));
			TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
			return this.BegincopyBuildJobMember(clientID, jobId, jobList, callback, asyncState);
		}
		
		/// <summary>
		/// One-element results array holding the ServiceResult.
		/// </summary>
		private object[] OnEndcopyBuildJobMember(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcopyBuildJobMember(result);
			return new object[] {
					retVal};
		}

		/// <summary>
		/// Raised through copyBuildJobMemberCompleted only when subscribed.
		/// </summary>
		private void OncopyBuildJobMemberCompleted(object state) {
			if ((this.copyBuildJobMemberCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.copyBuildJobMemberCompleted(this, new copyBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void copyBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList) {
			this.copyBuildJobMemberAsync(clientID, jobId, jobList, null);
		}
		
		/// <summary>
		/// Argument order is clientID, jobId, jobList.
		/// </summary>
		public void copyBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, object userState) {
			if ((this.onBegincopyBuildJobMemberDelegate == null)) {
				this.onBegincopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyBuildJobMember);
			}
			if ((this.onEndcopyBuildJobMemberDelegate == null)) {
				this.onEndcopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyBuildJobMember);
			}
			if ((this.oncopyBuildJobMemberCompletedDelegate == null)) {
				this.oncopyBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyBuildJobMemberCompleted);
			}
			base.InvokeAsync(this.onBegincopyBuildJobMemberDelegate, new object[] {
						clientID,
						jobId,
						jobList}, this.onEndcopyBuildJobMemberDelegate, this.oncopyBuildJobMemberCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Returns a bool and reports the service status separately through out, so a false result
		/// and a failing status are two distinct values.
		/// </summary>
		public bool isAvailableRippedData(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
			return base.Channel.isAvailableRippedData(out status, jobId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginisAvailableRippedData(uint jobId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginisAvailableRippedData(jobId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool EndisAvailableRippedData(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
			return base.Channel.EndisAvailableRippedData(out status, result);
		}
		
		/// <summary>
		/// The single uint jobId sits at index 0.
		/// </summary>
		private System.IAsyncResult OnBeginisAvailableRippedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
			uint jobId = ((uint)(inValues[0]));
			return this.BeginisAvailableRippedData(jobId, callback, asyncState);
		}
		
		/// <summary>
		/// The bool is boxed into the results array. For example, a successful check that finds
		/// data yields {status, true}, with the status at index 0 and the flag at index 1.
		/// </summary>
		private object[] OnEndisAvailableRippedData(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
			bool retVal = this.EndisAvailableRippedData(out status, result);
			return new object[] {
					status,
					retVal};
		}

		/// <summary>
		/// Forwards results to isAvailableRippedDataCompleted if a handler exists.
		/// </summary>
		private void OnisAvailableRippedDataCompleted(object state) {
			if ((this.isAvailableRippedDataCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.isAvailableRippedDataCompleted(this, new isAvailableRippedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void isAvailableRippedDataAsync(uint jobId) {
			this.isAvailableRippedDataAsync(jobId, null);
		}
		
		/// <summary>
		/// One-element argument array holding jobId.
		/// </summary>
		public void isAvailableRippedDataAsync(uint jobId, object userState) {
			if ((this.onBeginisAvailableRippedDataDelegate == null)) {
				this.onBeginisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginisAvailableRippedData);
			}
			if ((this.onEndisAvailableRippedDataDelegate == null)) {
				this.onEndisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndisAvailableRippedData);
			}
			if ((this.onisAvailableRippedDataCompletedDelegate == null)) {
				this.onisAvailableRippedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAvailableRippedDataCompleted);
			}
			base.InvokeAsync(this.onBeginisAvailableRippedDataDelegate, new object[] {
						jobId}, this.onEndisAvailableRippedDataDelegate, this.onisAvailableRippedDataCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Takes client and job IDs. The bool return and the out status come back as separate
		/// values.
		/// </summary>
		public bool transformToBuildJob(out TalviTec.PPSP.PrintService.ServiceResult status, int clientID, uint jobId) {
			return base.Channel.transformToBuildJob(out status, clientID, jobId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegintransformToBuildJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegintransformToBuildJob(clientID, jobId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool EndtransformToBuildJob(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
			return base.Channel.EndtransformToBuildJob(out status, result);
		}
		
		/// <summary>
		/// Index 0 is int clientID and index 1 uint jobId; swapping them breaks both casts.
		/// </summary>
		private System.IAsyncResult OnBegintransformToBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int clientID = ((int)(inValues[0]));
			uint jobId = ((uint)(inValues[1]));
			return this.BegintransformToBuildJob(clientID, jobId, callback, asyncState);
		}
		
		/// <summary>
		/// The status starts at default and is assigned by EndtransformToBuildJob through out.
		/// </summary>
		private object[] OnEndtransformToBuildJob(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
			bool retVal = this.EndtransformToBuildJob(out status, result);
			// Layout is status at index 0 and the bool at index 1.
			return new object[] {
					status,
					retVal};
		}

		/// <summary>
		/// Silent when transformToBuildJobCompleted has no subscriber.
		/// </summary>
		private void OntransformToBuildJobCompleted(object state) {
			if ((this.transformToBuildJobCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.transformToBuildJobCompleted(this, new transformToBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void transformToBuildJobAsync(int clientID, uint jobId) {
			this.transformToBuildJobAsync(clientID, jobId, null);
		}
		
		/// <summary>
		/// Argument order is clientID then jobId.
		/// </summary>
		public void transformToBuildJobAsync(int clientID, uint jobId, object userState) {
			if ((this.onBegintransformToBuildJobDelegate == null)) {
				this.onBegintransformToBuildJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegintransformToBuildJob);
			}
			if ((this.onEndtransformToBuildJobDelegate == null)) {
				this.onEndtransformToBuildJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndtransformToBuildJob);
			}
			if ((this.ontransformToBuildJobCompletedDelegate == null)) {
				this.ontransformToBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransformToBuildJobCompleted);
			}
			base.InvokeAsync(this.onBegintransformToBuildJobDelegate, new object[] {
						clientID,
						jobId}, this.onEndtransformToBuildJobDelegate, this.ontransformToBuildJobCompletedDelegate, userState);
		}
		
		/// <summary>
		/// The roles are reversed compared with the canX operations: the PropDict is the out
		/// parameter and the ServiceResult is the return value.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult getBuildJobPrintData(out TalviTec.PPSP.PrintService.PropDict props, uint jobId) {
			return base.Channel.getBuildJobPrintData(out props, jobId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetBuildJobPrintData(uint jobId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetBuildJobPrintData(jobId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EndgetBuildJobPrintData(out TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result) {
			return base.Channel.EndgetBuildJobPrintData(out props, result);
		}
		
		/// <summary>
		/// The uint jobId is read from index 0.
		/// </summary>
		private System.IAsyncResult OnBegingetBuildJobPrintData(object[] inValues, System.AsyncCallback callback, object asyncState) {
			uint jobId = ((uint)(inValues[0]));
			return this.BegingetBuildJobPrintData(jobId, callback, asyncState);
		}
		
		private object[] OnEndgetBuildJobPrintData(System.IAsyncResult result) {
			// The PropDict starts at its default value and is assigned by the out argument of
			// EndgetBuildJobPrintData.
			TalviTec.PPSP.PrintService.PropDict props = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetBuildJobPrintData(out props, result);
			// Order is props then retVal, so e.Results[0] holds the PropDict and e.Results[1] the
			// ServiceResult. This is the reverse of canAdd, where index 0 is the ServiceResult.
			return new object[] {
					props,
					retVal};
		}

		/// <summary>
		/// Raised only when getBuildJobPrintDataCompleted has a handler.
		/// </summary>
		private void OngetBuildJobPrintDataCompleted(object state) {
			if ((this.getBuildJobPrintDataCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
				this.getBuildJobPrintDataCompleted(this, new getBuildJobPrintDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void getBuildJobPrintDataAsync(uint jobId) {
			this.getBuildJobPrintDataAsync(jobId, null);
		}
		
		/// <summary>
		/// One-element argument array holding jobId.
		/// </summary>
		public void getBuildJobPrintDataAsync(uint jobId, object userState) {
			if ((this.onBegingetBuildJobPrintDataDelegate == null)) {
				this.onBegingetBuildJobPrintDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBuildJobPrintData);
			}
			if ((this.onEndgetBuildJobPrintDataDelegate == null)) {
				this.onEndgetBuildJobPrintDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetBuildJobPrintData);
			}
			if ((this.ongetBuildJobPrintDataCompletedDelegate == null)) {
				this.ongetBuildJobPrintDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildJobPrintDataCompleted);
			}
			base.InvokeAsync(this.onBegingetBuildJobPrintDataDelegate, new object[] {
						jobId}, this.onEndgetBuildJobPrintDataDelegate, this.ongetBuildJobPrintDataCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocking call with no arguments. The status comes back through out and the job list as
		/// the PropArray return value.
		/// </summary>
		public TalviTec.PPSP.PrintService.PropArray getJobList(out TalviTec.PPSP.PrintService.ServiceResult status) {
			return base.Channel.getJobList(out status);
		}
	}
}
