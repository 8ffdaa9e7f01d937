/*
 * Client proxy operations for a print service contract, covering printer resource lists, the Stk
 * and StkCf resource lists, and tray info get, set and release. Each of these operations comes as
 * a layered set. An explicit interface member hands a wrapped request message to the WCF channel.
 * A public method wraps the bare argument in that request, calls the explicit member through an
 * interface cast, and unwraps the response. A Begin/End pair does the same for the IAsyncResult
 * pattern. An event-based Async method gives ClientBase.InvokeAsync three delegate fields (begin,
 * end and completion), which are created on first use and reused by later calls on the same
 * client.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType
    {
        
        /// <summary>
        /// Event-based start of the job-list drag-and-drop setting call. Like the other Async
        /// methods here, it lazily creates its begin, end and completion delegates, packs its one
        /// argument into an object array and hands everything to InvokeAsync, which returns at
        /// once.
        /// </summary>
        public void getJobListDragDropSettingAsync(getJobListDragDropSetting getJobListDragDropSetting, object userState) {
            // Each delegate is built only while its field is still null, so repeated calls on one
            // client instance reuse the same three delegate objects.
            if ((this.onBegingetJobListDragDropSettingDelegate == null)) {
                this.onBegingetJobListDragDropSettingDelegate = new BeginOperationDelegate(this.OnBegingetJobListDragDropSetting);
            }
            if ((this.onEndgetJobListDragDropSettingDelegate == null)) {
                this.onEndgetJobListDragDropSettingDelegate = new EndOperationDelegate(this.OnEndgetJobListDragDropSetting);
            }
            if ((this.ongetJobListDragDropSettingCompletedDelegate == null)) {
                this.ongetJobListDragDropSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListDragDropSettingCompleted);
            }
            // The position of the argument in this array must match the index the begin delegate
            // reads it back from; userState travels alongside and is handed back in the completion
            // event args.
            base.InvokeAsync(this.onBegingetJobListDragDropSettingDelegate, new object[] {
                        getJobListDragDropSetting}, this.onEndgetJobListDragDropSettingDelegate, this.ongetJobListDragDropSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract member that takes the message wrapper. It does
        /// no work itself and passes the request straight to the channel that ClientBase created
        /// for the endpoint. Advanced browsability hides it from default IntelliSense listings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDefaultPrinterResourceListResponse1 PrintServicePortType.GetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request) {
            return base.Channel.GetDefaultPrinterResourceList(request);
        }
        
        /// <summary>
        /// Synchronous call using the bare body type. For an argument x, a new request is created
        /// with its GetDefaultPrinterResourceList member set to x and sent through the explicit
        /// member. The caller gets back only the inner GetDefaultPrinterResourceListResponse taken
        /// from the Response1 wrapper, and channel faults propagate to the caller.
        /// </summary>
        public GetDefaultPrinterResourceListResponse GetDefaultPrinterResourceList(GetDefaultPrinterResourceList GetDefaultPrinterResourceList1) {
            GetDefaultPrinterResourceListRequest inValue = new GetDefaultPrinterResourceListRequest();
            inValue.GetDefaultPrinterResourceList = GetDefaultPrinterResourceList1;
            // Explicitly implemented members cannot be reached through the class type, so this
            // cast is what routes the call to the member that forwards it to the channel.
            GetDefaultPrinterResourceListResponse1 retVal = ((PrintServicePortType)(this)).GetDefaultPrinterResourceList(inValue);
            // The wrapper is discarded once its body member is read, and a null body member is
            // returned as null.
            return retVal.GetDefaultPrinterResourceListResponse;
        }

        /// <summary>
        /// Wrapper-level begin: the channel starts the exchange and later calls callback. The
        /// IAsyncResult it returns must be given to the matching end member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultPrinterResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin taking the bare body. It wraps the body in a new request exactly as the
        /// synchronous method does and returns the channel's IAsyncResult unchanged, so callback
        /// and asyncState reach the channel untouched.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultPrinterResourceList(GetDefaultPrinterResourceList GetDefaultPrinterResourceList, System.AsyncCallback callback, object asyncState) {
            GetDefaultPrinterResourceListRequest inValue = new GetDefaultPrinterResourceListRequest();
            inValue.GetDefaultPrinterResourceList = GetDefaultPrinterResourceList;
            return ((PrintServicePortType)(this)).BeginGetDefaultPrinterResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end member: hands the IAsyncResult back to the channel, which completes the
        /// exchange and surfaces any fault raised during it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDefaultPrinterResourceListResponse1 PrintServicePortType.EndGetDefaultPrinterResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultPrinterResourceList(result);
        }
        
        /// <summary>
        /// The result passed in must come from BeginGetDefaultPrinterResourceList on this client.
        /// The response is unwrapped the same way as in the synchronous path.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetDefaultPrinterResourceListResponse EndGetDefaultPrinterResourceList(System.IAsyncResult result) {
            GetDefaultPrinterResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndGetDefaultPrinterResourceList(result);
            return retVal.GetDefaultPrinterResourceListResponse;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. ClientBase passes back the object array built in
        /// GetDefaultPrinterResourceListAsync, so index 0 holds the single argument. The cast fails
        /// if that array holds any other type there.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetDefaultPrinterResourceList GetDefaultPrinterResourceList = ((GetDefaultPrinterResourceList)(inValues[0]));
            return this.BeginGetDefaultPrinterResourceList(GetDefaultPrinterResourceList, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync: it finishes the call and packs the unwrapped response into
        /// a one-element array, which ClientBase passes on as Results of the completion args. A
        /// fault thrown here is captured by ClientBase and reported through Error instead of being
        /// thrown to the Async caller.
        /// </summary>
        private object[] OnEndGetDefaultPrinterResourceList(System.IAsyncResult result) {
            GetDefaultPrinterResourceListResponse retVal = this.EndGetDefaultPrinterResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started. In a UI application it therefore runs on the thread that called
        /// the Async method.
        /// </summary>
        private void OnGetDefaultPrinterResourceListCompleted(object state) {
            // With no subscriber attached, the outcome (including any error) is not delivered
            // anywhere.
            if ((this.GetDefaultPrinterResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied from the generic args into
                // the operation-specific args type that subscribers receive.
                this.GetDefaultPrinterResourceListCompleted(this, new GetDefaultPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState, so its completions
        /// cannot be told apart by state.
        /// </summary>
        public void GetDefaultPrinterResourceListAsync(GetDefaultPrinterResourceList GetDefaultPrinterResourceList) {
            this.GetDefaultPrinterResourceListAsync(GetDefaultPrinterResourceList, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns at once; the outcome arrives later through
        /// GetDefaultPrinterResourceListCompleted. userState comes back unchanged in the event
        /// args, which lets a caller with several calls in flight match each completion to its
        /// request.
        /// </summary>
        public void GetDefaultPrinterResourceListAsync(GetDefaultPrinterResourceList GetDefaultPrinterResourceList, object userState) {
            // All three delegate fields are created once per client instance and then reused by
            // every later call to this method.
            if ((this.onBeginGetDefaultPrinterResourceListDelegate == null)) {
                this.onBeginGetDefaultPrinterResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetDefaultPrinterResourceList);
            }
            if ((this.onEndGetDefaultPrinterResourceListDelegate == null)) {
                this.onEndGetDefaultPrinterResourceListDelegate = new EndOperationDelegate(this.OnEndGetDefaultPrinterResourceList);
            }
            if ((this.onGetDefaultPrinterResourceListCompletedDelegate == null)) {
                this.onGetDefaultPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultPrinterResourceListCompleted);
            }
            // InvokeAsync first runs the begin delegate with the packed array and the end delegate
            // when the channel finishes. It then posts the completion callback, with the end
            // delegate's array as its results.
            base.InvokeAsync(this.onBeginGetDefaultPrinterResourceListDelegate, new object[] {
                        GetDefaultPrinterResourceList}, this.onEndGetDefaultPrinterResourceListDelegate, this.onGetDefaultPrinterResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding member for the printer resource list request wrapper; it is reached
        /// only through an interface-typed reference.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse1 PrintServicePortType.GetPrinterResourceList(GetPrinterResourceListRequest request) {
            return base.Channel.GetPrinterResourceList(request);
        }
        
        /// <summary>
        /// Synchronous printer resource list call. It wraps GetPrinterResourceList1 in a fresh
        /// request, sends it, and returns the GetPrinterResourceListResponse body rather than the
        /// Response1 wrapper.
        /// </summary>
        public GetPrinterResourceListResponse GetPrinterResourceList(GetPrinterResourceList GetPrinterResourceList1) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.GetPrinterResourceList = GetPrinterResourceList1;
            // The interface cast selects the explicit member that talks to the channel; the public
            // overload here takes a different parameter type.
            GetPrinterResourceListResponse1 retVal = ((PrintServicePortType)(this)).GetPrinterResourceList(inValue);
            return retVal.GetPrinterResourceListResponse;
        }

        /// <summary>
        /// Wrapper-level begin that forwards callback and asyncState unchanged to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping step as the synchronous method, but it returns the channel's IAsyncResult
        /// without waiting for the reply.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterResourceList(GetPrinterResourceList GetPrinterResourceList, System.AsyncCallback callback, object asyncState) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.GetPrinterResourceList = GetPrinterResourceList;
            return ((PrintServicePortType)(this)).BeginGetPrinterResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel exchange started by the wrapper-level begin and returns the
        /// still-wrapped Response1.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse1 PrintServicePortType.EndGetPrinterResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterResourceList(result);
        }
        
        /// <summary>
        /// The IAsyncResult must be the one returned by BeginGetPrinterResourceList; the Response1
        /// wrapper is stripped to its body before returning.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetPrinterResourceListResponse EndGetPrinterResourceList(System.IAsyncResult result) {
            GetPrinterResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndGetPrinterResourceList(result);
            return retVal.GetPrinterResourceListResponse;
        }
        
        /// <summary>
        /// Reads the argument back from index 0 of the array that GetPrinterResourceListAsync
        /// packed.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPrinterResourceList GetPrinterResourceList = ((GetPrinterResourceList)(inValues[0]));
            return this.BeginGetPrinterResourceList(GetPrinterResourceList, callback, asyncState);
        }
        
        /// <summary>
        /// Runs on completion of the channel call; the one-element array it returns becomes
        /// e.Results in OnGetPrinterResourceListCompleted.
        /// </summary>
        private object[] OnEndGetPrinterResourceList(System.IAsyncResult result) {
            GetPrinterResourceListResponse retVal = this.EndGetPrinterResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context once InvokeAsync has the end
        /// delegate's results or error.
        /// </summary>
        private void OnGetPrinterResourceListCompleted(object state) {
            // The null check means the call still runs to completion when no handler is attached,
            // but nothing is raised.
            if ((this.GetPrinterResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterResourceListCompleted(this, new GetPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call without user state; the completion args will carry a null UserState.
        /// </summary>
        public void GetPrinterResourceListAsync(GetPrinterResourceList GetPrinterResourceList) {
            this.GetPrinterResourceListAsync(GetPrinterResourceList, null);
        }
        
        /// <summary>
        /// Returns immediately; the result or error arrives through
        /// GetPrinterResourceListCompleted.
        /// </summary>
        public void GetPrinterResourceListAsync(GetPrinterResourceList GetPrinterResourceList, object userState) {
            if ((this.onBeginGetPrinterResourceListDelegate == null)) {
                this.onBeginGetPrinterResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterResourceList);
            }
            if ((this.onEndGetPrinterResourceListDelegate == null)) {
                this.onEndGetPrinterResourceListDelegate = new EndOperationDelegate(this.OnEndGetPrinterResourceList);
            }
            if ((this.onGetPrinterResourceListCompletedDelegate == null)) {
                this.onGetPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterResourceListCompleted);
            }
            // Begin, end and completion delegates are passed in that order, and the single
            // argument is boxed into the inValues array.
            base.InvokeAsync(this.onBeginGetPrinterResourceListDelegate, new object[] {
                        GetPrinterResourceList}, this.onEndGetPrinterResourceListDelegate, this.onGetPrinterResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the Stk resource list request wrapper to the channel without any processing.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStkResourceListResponse1 PrintServicePortType.GetStkResourceList(GetStkResourceListRequest request) {
            return base.Channel.GetStkResourceList(request);
        }
        
        /// <summary>
        /// Synchronous Stk resource list call: the body goes into
        /// GetStkResourceListRequest.GetStkResourceList, and the caller receives
        /// retVal.GetStkResourceListResponse.
        /// </summary>
        public GetStkResourceListResponse GetStkResourceList(GetStkResourceList GetStkResourceList1) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.GetStkResourceList = GetStkResourceList1;
            // Calls the explicit member via the interface, since that member is not visible on the
            // class type itself.
            GetStkResourceListResponse1 retVal = ((PrintServicePortType)(this)).GetStkResourceList(inValue);
            return retVal.GetStkResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin variant that builds the same request wrapper and returns the channel's pending
        /// IAsyncResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkResourceList(GetStkResourceList GetStkResourceList, System.AsyncCallback callback, object asyncState) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.GetStkResourceList = GetStkResourceList;
            return ((PrintServicePortType)(this)).BeginGetStkResourceList(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStkResourceListResponse1 PrintServicePortType.EndGetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkResourceList(result);
        }
        
        /// <summary>
        /// Unwraps the Response1 produced by the explicit end member; it must be paired with
        /// BeginGetStkResourceList on the same client.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetStkResourceListResponse EndGetStkResourceList(System.IAsyncResult result) {
            GetStkResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndGetStkResourceList(result);
            return retVal.GetStkResourceListResponse;
        }
        
        /// <summary>
        /// The index-0 cast matches the single-element array built in GetStkResourceListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetStkResourceList GetStkResourceList = ((GetStkResourceList)(inValues[0]));
            return this.BeginGetStkResourceList(GetStkResourceList, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the end call is captured by ClientBase and surfaces as Error in
        /// GetStkResourceListCompleted.
        /// </summary>
        private object[] OnEndGetStkResourceList(System.IAsyncResult result) {
            GetStkResourceListResponse retVal = this.EndGetStkResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into GetStkResourceListCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetStkResourceListCompleted(object state) {
            if ((this.GetStkResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStkResourceListCompleted(this, new GetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload that delegates to the two-argument form.
        /// </summary>
        public void GetStkResourceListAsync(GetStkResourceList GetStkResourceList) {
            this.GetStkResourceListAsync(GetStkResourceList, null);
        }
        
        /// <summary>
        /// The lazy delegate setup means only the first call on a client allocates the three
        /// delegates for this operation.
        /// </summary>
        public void GetStkResourceListAsync(GetStkResourceList GetStkResourceList, object userState) {
            if ((this.onBeginGetStkResourceListDelegate == null)) {
                this.onBeginGetStkResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetStkResourceList);
            }
            if ((this.onEndGetStkResourceListDelegate == null)) {
                this.onEndGetStkResourceListDelegate = new EndOperationDelegate(this.OnEndGetStkResourceList);
            }
            if ((this.onGetStkResourceListCompletedDelegate == null)) {
                this.onGetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkResourceListCompleted);
            }
            // Hands off to ClientBase, which later invokes OnGetStkResourceListCompleted with the
            // outcome.
            base.InvokeAsync(this.onBeginGetStkResourceListDelegate, new object[] {
                        GetStkResourceList}, this.onEndGetStkResourceListDelegate, this.onGetStkResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the StkCf resource list request wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse1 PrintServicePortType.GetStkCfResourceList(GetStkCfResourceListRequest request) {
            return base.Channel.GetStkCfResourceList(request);
        }
        
        /// <summary>
        /// Synchronous StkCf call following the same wrap, send and unwrap steps as the other list
        /// operations in this class.
        /// </summary>
        public GetStkCfResourceListResponse GetStkCfResourceList(GetStkCfResourceList GetStkCfResourceList1) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.GetStkCfResourceList = GetStkCfResourceList1;
            // The Response1 wrapper comes from the channel through the explicitly implemented
            // member.
            GetStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).GetStkCfResourceList(inValue);
            return retVal.GetStkCfResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the exchange; callback fires when the channel completes.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkCfResourceList(GetStkCfResourceList GetStkCfResourceList, System.AsyncCallback callback, object asyncState) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.GetStkCfResourceList = GetStkCfResourceList;
            return ((PrintServicePortType)(this)).BeginGetStkCfResourceList(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse1 PrintServicePortType.EndGetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkCfResourceList(result);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetStkCfResourceList and returns only the response
        /// body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetStkCfResourceListResponse EndGetStkCfResourceList(System.IAsyncResult result) {
            GetStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndGetStkCfResourceList(result);
            return retVal.GetStkCfResourceListResponse;
        }
        
        /// <summary>
        /// Recovers the argument packed at index 0 by GetStkCfResourceListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetStkCfResourceList GetStkCfResourceList = ((GetStkCfResourceList)(inValues[0]));
            return this.BeginGetStkCfResourceList(GetStkCfResourceList, callback, asyncState);
        }
        
        private object[] OnEndGetStkCfResourceList(System.IAsyncResult result) {
            GetStkCfResourceListResponse retVal = this.EndGetStkCfResourceList(result);
            // The single-element array becomes the Results passed into
            // GetStkCfResourceListCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the synchronization context captured at call start, not on the channel's
        /// I/O thread.
        /// </summary>
        private void OnGetStkCfResourceListCompleted(object state) {
            if ((this.GetStkCfResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStkCfResourceListCompleted(this, new GetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the two-argument Async call with no user state.
        /// </summary>
        public void GetStkCfResourceListAsync(GetStkCfResourceList GetStkCfResourceList) {
            this.GetStkCfResourceListAsync(GetStkCfResourceList, null);
        }
        
        /// <summary>
        /// Event-based StkCf call: it returns immediately, and the outcome is reported through
        /// GetStkCfResourceListCompleted with userState echoed back.
        /// </summary>
        public void GetStkCfResourceListAsync(GetStkCfResourceList GetStkCfResourceList, object userState) {
            if ((this.onBeginGetStkCfResourceListDelegate == null)) {
                this.onBeginGetStkCfResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetStkCfResourceList);
            }
            if ((this.onEndGetStkCfResourceListDelegate == null)) {
                this.onEndGetStkCfResourceListDelegate = new EndOperationDelegate(this.OnEndGetStkCfResourceList);
            }
            if ((this.onGetStkCfResourceListCompletedDelegate == null)) {
                this.onGetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkCfResourceListCompleted);
            }
            // The packed array, end delegate and completion delegate must all belong to this same
            // operation; mixing them would cast or report the wrong types.
            base.InvokeAsync(this.onBeginGetStkCfResourceListDelegate, new object[] {
                        GetStkCfResourceList}, this.onEndGetStkCfResourceListDelegate, this.onGetStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the tray info list request wrapper directly over the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetTrayInfoListResponse1 PrintServicePortType.GetTrayInfoList(GetTrayInfoListRequest request) {
            return base.Channel.GetTrayInfoList(request);
        }
        
        /// <summary>
        /// Synchronous tray info list call: wraps GetTrayInfoList1, sends it, and returns the body
        /// of the Response1 reply.
        /// </summary>
        public GetTrayInfoListResponse GetTrayInfoList(GetTrayInfoList GetTrayInfoList1) {
            GetTrayInfoListRequest inValue = new GetTrayInfoListRequest();
            inValue.GetTrayInfoList = GetTrayInfoList1;
            // The interface cast is needed because the channel-facing member is an explicit
            // implementation.
            GetTrayInfoListResponse1 retVal = ((PrintServicePortType)(this)).GetTrayInfoList(inValue);
            return retVal.GetTrayInfoListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetTrayInfoList(GetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrayInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form that wraps the body and returns the channel's IAsyncResult for later use with
        /// EndGetTrayInfoList.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTrayInfoList(GetTrayInfoList GetTrayInfoList, System.AsyncCallback callback, object asyncState) {
            GetTrayInfoListRequest inValue = new GetTrayInfoListRequest();
            inValue.GetTrayInfoList = GetTrayInfoList;
            return ((PrintServicePortType)(this)).BeginGetTrayInfoList(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetTrayInfoListResponse1 PrintServicePortType.EndGetTrayInfoList(System.IAsyncResult result) {
            return base.Channel.EndGetTrayInfoList(result);
        }
        
        /// <summary>
        /// Finishes the asynchronous tray info list call and strips the reply wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetTrayInfoListResponse EndGetTrayInfoList(System.IAsyncResult result) {
            GetTrayInfoListResponse1 retVal = ((PrintServicePortType)(this)).EndGetTrayInfoList(result);
            return retVal.GetTrayInfoListResponse;
        }
        
        /// <summary>
        /// Unpacks the single argument that GetTrayInfoListAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetTrayInfoList GetTrayInfoList = ((GetTrayInfoList)(inValues[0]));
            return this.BeginGetTrayInfoList(GetTrayInfoList, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped tray info response into the array that ClientBase reports as
        /// Results.
        /// </summary>
        private object[] OnEndGetTrayInfoList(System.IAsyncResult result) {
            GetTrayInfoListResponse retVal = this.EndGetTrayInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTrayInfoListCompleted only if at least one handler is attached.
        /// </summary>
        private void OnGetTrayInfoListCompleted(object state) {
            if ((this.GetTrayInfoListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrayInfoListCompleted(this, new GetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the tray info list call with a null userState.
        /// </summary>
        public void GetTrayInfoListAsync(GetTrayInfoList GetTrayInfoList) {
            this.GetTrayInfoListAsync(GetTrayInfoList, null);
        }
        
        /// <summary>
        /// Returns before the service replies; the result arrives through GetTrayInfoListCompleted.
        /// </summary>
        public void GetTrayInfoListAsync(GetTrayInfoList GetTrayInfoList, object userState) {
            if ((this.onBeginGetTrayInfoListDelegate == null)) {
                this.onBeginGetTrayInfoListDelegate = new BeginOperationDelegate(this.OnBeginGetTrayInfoList);
            }
            if ((this.onEndGetTrayInfoListDelegate == null)) {
                this.onEndGetTrayInfoListDelegate = new EndOperationDelegate(this.OnEndGetTrayInfoList);
            }
            if ((this.onGetTrayInfoListCompletedDelegate == null)) {
                this.onGetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrayInfoListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrayInfoListDelegate, new object[] {
                        GetTrayInfoList}, this.onEndGetTrayInfoListDelegate, this.onGetTrayInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the set-tray request wrapper to the channel unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetTrayInfoListResponse1 PrintServicePortType.SetTrayInfoList(SetTrayInfoListRequest request) {
            return base.Channel.SetTrayInfoList(request);
        }
        
        /// <summary>
        /// Synchronous set-tray call. SetTrayInfoList1 is wrapped in SetTrayInfoListRequest, and
        /// only the SetTrayInfoListResponse body is returned.
        /// </summary>
        public SetTrayInfoListResponse SetTrayInfoList(SetTrayInfoList SetTrayInfoList1) {
            SetTrayInfoListRequest inValue = new SetTrayInfoListRequest();
            inValue.SetTrayInfoList = SetTrayInfoList1;
            // The explicit member reached through this cast is the only path from these wrappers
            // to the channel.
            SetTrayInfoListResponse1 retVal = ((PrintServicePortType)(this)).SetTrayInfoList(inValue);
            return retVal.SetTrayInfoListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetTrayInfoList(SetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTrayInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begins the set-tray exchange after building the same request wrapper as the synchronous
        /// form.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrayInfoList(SetTrayInfoList SetTrayInfoList, System.AsyncCallback callback, object asyncState) {
            SetTrayInfoListRequest inValue = new SetTrayInfoListRequest();
            inValue.SetTrayInfoList = SetTrayInfoList;
            return ((PrintServicePortType)(this)).BeginSetTrayInfoList(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetTrayInfoListResponse1 PrintServicePortType.EndSetTrayInfoList(System.IAsyncResult result) {
            return base.Channel.EndSetTrayInfoList(result);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginSetTrayInfoList; it returns the unwrapped
        /// response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public SetTrayInfoListResponse EndSetTrayInfoList(System.IAsyncResult result) {
            SetTrayInfoListResponse1 retVal = ((PrintServicePortType)(this)).EndSetTrayInfoList(result);
            return retVal.SetTrayInfoListResponse;
        }
        
        /// <summary>
        /// Takes the argument from index 0 of the array built by SetTrayInfoListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetTrayInfoList SetTrayInfoList = ((SetTrayInfoList)(inValues[0]));
            return this.BeginSetTrayInfoList(SetTrayInfoList, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase catches exceptions thrown here and passes them as Error to
        /// SetTrayInfoListCompleted.
        /// </summary>
        private object[] OnEndSetTrayInfoList(System.IAsyncResult result) {
            SetTrayInfoListResponse retVal = this.EndSetTrayInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the four fields of the generic completion args into
        /// SetTrayInfoListCompletedEventArgs.
        /// </summary>
        private void OnSetTrayInfoListCompleted(object state) {
            if ((this.SetTrayInfoListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetTrayInfoListCompleted(this, new SetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the set-tray call without user state.
        /// </summary>
        public void SetTrayInfoListAsync(SetTrayInfoList SetTrayInfoList) {
            this.SetTrayInfoListAsync(SetTrayInfoList, null);
        }
        
        /// <summary>
        /// Event-based set-tray call that returns at once; userState lets a caller tell overlapping
        /// requests apart when SetTrayInfoListCompleted fires.
        /// </summary>
        public void SetTrayInfoListAsync(SetTrayInfoList SetTrayInfoList, object userState) {
            if ((this.onBeginSetTrayInfoListDelegate == null)) {
                this.onBeginSetTrayInfoListDelegate = new BeginOperationDelegate(this.OnBeginSetTrayInfoList);
            }
            if ((this.onEndSetTrayInfoListDelegate == null)) {
                this.onEndSetTrayInfoListDelegate = new EndOperationDelegate(this.OnEndSetTrayInfoList);
            }
            if ((this.onSetTrayInfoListCompletedDelegate == null)) {
                this.onSetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrayInfoListCompleted);
            }
            // The argument is boxed into a one-element array in the position
            // OnBeginSetTrayInfoList reads it from.
            base.InvokeAsync(this.onBeginSetTrayInfoListDelegate, new object[] {
                        SetTrayInfoList}, this.onEndSetTrayInfoListDelegate, this.onSetTrayInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the release-tray request wrapper straight to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseTrayInfoResponse1 PrintServicePortType.ReleaseTrayInfo(ReleaseTrayInfoRequest request) {
            return base.Channel.ReleaseTrayInfo(request);
        }
        
        /// <summary>
        /// Synchronous release-tray call: ReleaseTrayInfo1 goes into the request wrapper, and the
        /// ReleaseTrayInfoResponse body is returned from the Response1 reply.
        /// </summary>
        public ReleaseTrayInfoResponse ReleaseTrayInfo(ReleaseTrayInfo ReleaseTrayInfo1) {
            ReleaseTrayInfoRequest inValue = new ReleaseTrayInfoRequest();
            inValue.ReleaseTrayInfo = ReleaseTrayInfo1;
            // Goes through the interface cast to reach the channel-forwarding explicit member.
            ReleaseTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).ReleaseTrayInfo(inValue);
            return retVal.ReleaseTrayInfoResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginReleaseTrayInfo(ReleaseTrayInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReleaseTrayInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for release-tray; it wraps the body and leaves completion to the channel and
        /// callback.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReleaseTrayInfo(ReleaseTrayInfo ReleaseTrayInfo, System.AsyncCallback callback, object asyncState) {
            ReleaseTrayInfoRequest inValue = new ReleaseTrayInfoRequest();
            inValue.ReleaseTrayInfo = ReleaseTrayInfo;
            return ((PrintServicePortType)(this)).BeginReleaseTrayInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseTrayInfoResponse1 PrintServicePortType.EndReleaseTrayInfo(System.IAsyncResult result) {
            return base.Channel.EndReleaseTrayInfo(result);
        }
        
        /// <summary>
        /// Ends a release-tray call begun on this client and returns only the response body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ReleaseTrayInfoResponse EndReleaseTrayInfo(System.IAsyncResult result) {
            ReleaseTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).EndReleaseTrayInfo(result);
            return retVal.ReleaseTrayInfoResponse;
        }
        
        /// <summary>
        /// Reads back the argument that ReleaseTrayInfoAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginReleaseTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReleaseTrayInfo ReleaseTrayInfo = ((ReleaseTrayInfo)(inValues[0]));
            return this.BeginReleaseTrayInfo(ReleaseTrayInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The unwrapped response, packed alone in an array, becomes Results for
        /// ReleaseTrayInfoCompleted.
        /// </summary>
        private object[] OnEndReleaseTrayInfo(System.IAsyncResult result) {
            ReleaseTrayInfoResponse retVal = this.EndReleaseTrayInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by ClientBase after the end delegate returns or throws.
        /// </summary>
        private void OnReleaseTrayInfoCompleted(object state) {
            if ((this.ReleaseTrayInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReleaseTrayInfoCompleted(this, new ReleaseTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the release-tray call with a null userState.
        /// </summary>
        public void ReleaseTrayInfoAsync(ReleaseTrayInfo ReleaseTrayInfo) {
            this.ReleaseTrayInfoAsync(ReleaseTrayInfo, null);
        }
        
        /// <summary>
        /// Event-based release-tray call: the three delegates are created on first use, and the
        /// outcome arrives through ReleaseTrayInfoCompleted.
        /// </summary>
        public void ReleaseTrayInfoAsync(ReleaseTrayInfo ReleaseTrayInfo, object userState) {
            if ((this.onBeginReleaseTrayInfoDelegate == null)) {
                this.onBeginReleaseTrayInfoDelegate = new BeginOperationDelegate(this.OnBeginReleaseTrayInfo);
            }
            if ((this.onEndReleaseTrayInfoDelegate == null)) {
                this.onEndReleaseTrayInfoDelegate = new EndOperationDelegate(this.OnEndReleaseTrayInfo);
            }
            if ((this.onReleaseTrayInfoCompletedDelegate == null)) {
                this.onReleaseTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseTrayInfoCompleted);
            }
            // InvokeAsync returns immediately, and the completion delegate receives the end
            // delegate's results together with the supplied userState.
            base.InvokeAsync(this.onBeginReleaseTrayInfoDelegate, new object[] {
                        ReleaseTrayInfo}, this.onEndReleaseTrayInfoDelegate, this.onReleaseTrayInfoCompletedDelegate, userState);
        }
    }
}
