using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization.Advanced;
namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Each operation in this client comes in three shapes: a blocking call, a Begin/End pair,
        /// and an event-based Async method with a Completed event. The public members take and
        /// return bare body types. The explicit interface members work on the Request and Response1
        /// wrapper types that the channel actually sends. EditorBrowsable Advanced only hides these
        /// members from IntelliSense; they can still be called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDetectingDischarge(setDetectingDischarge setDetectingDischarge, System.AsyncCallback callback, object asyncState) {
            // The channel accepts only the wrapper, so the body goes into a fresh request first. A
            // null body is wrapped as it is and is not checked here.
            setDetectingDischargeRequest inValue = new setDetectingDischargeRequest();
            inValue.setDetectingDischarge = setDetectingDischarge;
            // The cast is what reaches the explicit interface member. Callback and asyncState pass
            // through unchanged, so the caller gets its own state back on the IAsyncResult.
            return ((PrintServicePortType)(this)).BeginsetDetectingDischarge(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDetectingDischargeResponse1 PrintServicePortType.EndsetDetectingDischarge(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call on this client.
            // Faults and communication errors from the call are thrown here, not at Begin.
            return base.Channel.EndsetDetectingDischarge(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setDetectingDischargeResponse EndsetDetectingDischarge(System.IAsyncResult result) {
            // Without the cast, this call would bind to this same public method, which has an
            // identical signature, and recurse until the stack overflows. The cast routes to the
            // explicit member, and the body is then taken out of the Response1 wrapper.
            return ((PrintServicePortType)(this)).EndsetDetectingDischarge(result).setDetectingDischargeResponse;
        }
        
        private System.IAsyncResult OnBeginsetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InvokeAsync passes back the array built in setDetectingDischargeAsync, so index 0 is
            // always the single request body. Adding a parameter means changing both places in the
            // same order.
            VELDEVAN.PrintService.setDetectingDischarge setDetectingDischarge = ((VELDEVAN.PrintService.setDetectingDischarge)(inValues[0]));
            return this.BeginsetDetectingDischarge(setDetectingDischarge, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the call has finished. ClientBase catches an exception thrown by End here and
        /// reports it as e.Error instead of throwing it to the code that started the call.
        /// </summary>
        private object[] OnEndsetDetectingDischarge(System.IAsyncResult result) {
            VELDEVAN.PrintService.setDetectingDischargeResponse retVal = this.EndsetDetectingDischarge(result);
            // This one-element array becomes e.Results, and its layout must match what the
            // completed event args read from it.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through the synchronization context captured when the
        /// Async call started, so handlers normally run on the starting thread, for example a UI
        /// thread.
        /// </summary>
        private void OnsetDetectingDischargeCompleted(object state) {
            // With no subscriber, the outcome is discarded, including any error, and nothing is
            // thrown.
            if ((this.setDetectingDischargeCompleted != null)) {
                // ClientBase always posts its own InvokeAsyncCompletedEventArgs as the state for
                // this callback, so the cast holds.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are passed on together with Results. Handlers should check
                // Error before using the result.
                this.setDetectingDischargeCompleted(this, new setDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setDetectingDischargeAsync(VELDEVAN.PrintService.setDetectingDischarge setDetectingDischarge) {
            // With a null userState, the Completed handler has nothing to tell this call apart
            // from other pending calls of the same operation.
            this.setDetectingDischargeAsync(setDetectingDischarge, null);
        }
        
        /// <remarks/>
        public void setDetectingDischargeAsync(VELDEVAN.PrintService.setDetectingDischarge setDetectingDischarge, object userState) {
            // The three delegates are created on the first Async call and cached in fields, so
            // later calls on the same client instance reuse them.
            if ((this.onBeginsetDetectingDischargeDelegate == null)) {
                this.onBeginsetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDetectingDischarge);
            }
            if ((this.onEndsetDetectingDischargeDelegate == null)) {
                this.onEndsetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetDetectingDischarge);
            }
            if ((this.onsetDetectingDischargeCompletedDelegate == null)) {
                this.onsetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDetectingDischargeCompleted);
            }
            // The request body travels as element 0 of this array, and
            // OnBeginsetDetectingDischarge reads it back from there. userState comes back on the
            // event args.
            this.InvokeAsync(this.onBeginsetDetectingDischargeDelegate, new object[] {
                        setDetectingDischarge}, this.onEndsetDetectingDischargeDelegate, this.onsetDetectingDischargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the wrapped request over the channel and returns the Response1
        /// wrapper, not the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDBCSLeadByteExResponse1 PrintServicePortType.CheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request) {
            return base.Channel.CheckDBCSLeadByteEx(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.CheckDBCSLeadByteExResponse CheckDBCSLeadByteEx(VELDEVAN.PrintService.CheckDBCSLeadByteEx CheckDBCSLeadByteEx1) {
            // The wrapper is built for each call and never reused, so concurrent calls do not
            // share request objects.
            VELDEVAN.PrintService.CheckDBCSLeadByteExRequest inValue = new VELDEVAN.PrintService.CheckDBCSLeadByteExRequest();
            inValue.CheckDBCSLeadByteEx = CheckDBCSLeadByteEx1;
            // The cast selects the explicit member that takes the wrapper type. The result is then
            // unwrapped to CheckDBCSLeadByteExResponse.
            return ((PrintServicePortType)(this)).CheckDBCSLeadByteEx(inValue).CheckDBCSLeadByteExResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel unchanged and must be paired with EndCheckDBCSLeadByteEx on
            // the returned IAsyncResult.
            return base.Channel.BeginCheckDBCSLeadByteEx(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckDBCSLeadByteEx(VELDEVAN.PrintService.CheckDBCSLeadByteEx CheckDBCSLeadByteEx, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.CheckDBCSLeadByteExRequest inValue = new VELDEVAN.PrintService.CheckDBCSLeadByteExRequest();
            inValue.CheckDBCSLeadByteEx = CheckDBCSLeadByteEx;
            // Reaches the explicit Begin through the interface, since that member is not visible
            // on the class itself.
            return ((PrintServicePortType)(this)).BeginCheckDBCSLeadByteEx(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDBCSLeadByteExResponse1 PrintServicePortType.EndCheckDBCSLeadByteEx(System.IAsyncResult result) {
            // Errors raised by the call surface here when End is called.
            return base.Channel.EndCheckDBCSLeadByteEx(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.CheckDBCSLeadByteExResponse EndCheckDBCSLeadByteEx(System.IAsyncResult result) {
            // The cast prevents recursion into this method, which has the same signature as the
            // explicit End.
            return ((PrintServicePortType)(this)).EndCheckDBCSLeadByteEx(result).CheckDBCSLeadByteExResponse;
        }
        
        private System.IAsyncResult OnBeginCheckDBCSLeadByteEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in CheckDBCSLeadByteExAsync.
            VELDEVAN.PrintService.CheckDBCSLeadByteEx CheckDBCSLeadByteEx = ((VELDEVAN.PrintService.CheckDBCSLeadByteEx)(inValues[0]));
            return this.BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteEx, callback, asyncState);
        }
        
        private object[] OnEndCheckDBCSLeadByteEx(System.IAsyncResult result) {
            VELDEVAN.PrintService.CheckDBCSLeadByteExResponse retVal = this.EndCheckDBCSLeadByteEx(result);
            // Wrapped as a single-element array for e.Results, as for the other operations.
            return new object[] {
                    retVal};
        }
        
        private void OnCheckDBCSLeadByteExCompleted(object state) {
            // The result and any error are dropped when nobody has subscribed.
            if ((this.CheckDBCSLeadByteExCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckDBCSLeadByteExCompleted(this, new VELDEVAN.PrintService.CheckDBCSLeadByteExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckDBCSLeadByteExAsync(VELDEVAN.PrintService.CheckDBCSLeadByteEx CheckDBCSLeadByteEx) {
            // Starts the call without a userState.
            this.CheckDBCSLeadByteExAsync(CheckDBCSLeadByteEx, null);
        }
        
        /// <remarks/>
        public void CheckDBCSLeadByteExAsync(VELDEVAN.PrintService.CheckDBCSLeadByteEx CheckDBCSLeadByteEx, object userState) {
            // The delegates are created lazily and stay cached for the life of this client.
            if ((this.onBeginCheckDBCSLeadByteExDelegate == null)) {
                this.onBeginCheckDBCSLeadByteExDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginCheckDBCSLeadByteEx);
            }
            if ((this.onEndCheckDBCSLeadByteExDelegate == null)) {
                this.onEndCheckDBCSLeadByteExDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndCheckDBCSLeadByteEx);
            }
            if ((this.onCheckDBCSLeadByteExCompletedDelegate == null)) {
                this.onCheckDBCSLeadByteExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckDBCSLeadByteExCompleted);
            }
            // The body is element 0, and OnBeginCheckDBCSLeadByteEx expects it there.
            this.InvokeAsync(this.onBeginCheckDBCSLeadByteExDelegate, new object[] {
                        CheckDBCSLeadByteEx}, this.onEndCheckDBCSLeadByteExDelegate, this.onCheckDBCSLeadByteExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAddressBookItemListResponse1 PrintServicePortType.getAddressBookItemList(getAddressBookItemListRequest request) {
            return base.Channel.getAddressBookItemList(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getAddressBookItemListResponse getAddressBookItemList(VELDEVAN.PrintService.getAddressBookItemList getAddressBookItemList1) {
            // The body is wrapped for each call before it is sent.
            VELDEVAN.PrintService.getAddressBookItemListRequest inValue = new VELDEVAN.PrintService.getAddressBookItemListRequest();
            inValue.getAddressBookItemList = getAddressBookItemList1;
            // The cast reaches the explicit member, and the reply is unwrapped to
            // getAddressBookItemListResponse.
            return ((PrintServicePortType)(this)).getAddressBookItemList(inValue).getAddressBookItemListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetAddressBookItemList(getAddressBookItemListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndgetAddressBookItemList, which must be given this IAsyncResult.
            return base.Channel.BegingetAddressBookItemList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAddressBookItemList(VELDEVAN.PrintService.getAddressBookItemList getAddressBookItemList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAddressBookItemListRequest inValue = new VELDEVAN.PrintService.getAddressBookItemListRequest();
            inValue.getAddressBookItemList = getAddressBookItemList;
            // The explicit Begin can only be reached through the interface cast.
            return ((PrintServicePortType)(this)).BegingetAddressBookItemList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAddressBookItemListResponse1 PrintServicePortType.EndgetAddressBookItemList(System.IAsyncResult result) {
            // Faults from the list call are thrown here.
            return base.Channel.EndgetAddressBookItemList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getAddressBookItemListResponse EndgetAddressBookItemList(System.IAsyncResult result) {
            // Without the cast, this would call itself, because the explicit End has the same
            // signature.
            return ((PrintServicePortType)(this)).EndgetAddressBookItemList(result).getAddressBookItemListResponse;
        }
        
        private System.IAsyncResult OnBegingetAddressBookItemList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the body from index 0 of the array built in getAddressBookItemListAsync.
            VELDEVAN.PrintService.getAddressBookItemList getAddressBookItemList = ((VELDEVAN.PrintService.getAddressBookItemList)(inValues[0]));
            return this.BegingetAddressBookItemList(getAddressBookItemList, callback, asyncState);
        }
        
        private object[] OnEndgetAddressBookItemList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAddressBookItemListResponse retVal = this.EndgetAddressBookItemList(result);
            // The one-element layout is what the completed event args receive as Results.
            return new object[] {
                    retVal};
        }
        
        private void OngetAddressBookItemListCompleted(object state) {
            // Without a handler, the fetched list and any error are discarded.
            if ((this.getAddressBookItemListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAddressBookItemListCompleted(this, new VELDEVAN.PrintService.getAddressBookItemListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getAddressBookItemListAsync(VELDEVAN.PrintService.getAddressBookItemList getAddressBookItemList) {
            // Passes a null userState.
            this.getAddressBookItemListAsync(getAddressBookItemList, null);
        }
        
        /// <remarks/>
        public void getAddressBookItemListAsync(VELDEVAN.PrintService.getAddressBookItemList getAddressBookItemList, object userState) {
            // The delegates are built once per client and reused on later calls.
            if ((this.onBegingetAddressBookItemListDelegate == null)) {
                this.onBegingetAddressBookItemListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAddressBookItemList);
            }
            if ((this.onEndgetAddressBookItemListDelegate == null)) {
                this.onEndgetAddressBookItemListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAddressBookItemList);
            }
            if ((this.ongetAddressBookItemListCompletedDelegate == null)) {
                this.ongetAddressBookItemListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAddressBookItemListCompleted);
            }
            // The array order must match OnBegingetAddressBookItemList, which reads index 0.
            this.InvokeAsync(this.onBegingetAddressBookItemListDelegate, new object[] {
                        getAddressBookItemList}, this.onEndgetAddressBookItemListDelegate, this.ongetAddressBookItemListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call that returns the addMailAddressResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailAddressResponse1 PrintServicePortType.addMailAddress(addMailAddressRequest request) {
            return base.Channel.addMailAddress(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.addMailAddressResponse addMailAddress(VELDEVAN.PrintService.addMailAddress addMailAddress1) {
            // A new wrapper is made for each call; a null body is wrapped without checking.
            VELDEVAN.PrintService.addMailAddressRequest inValue = new VELDEVAN.PrintService.addMailAddressRequest();
            inValue.addMailAddress = addMailAddress1;
            // The cast selects the explicit member, and the body is taken from the reply.
            return ((PrintServicePortType)(this)).addMailAddress(inValue).addMailAddressResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EndaddMailAddress on the same client.
            return base.Channel.BeginaddMailAddress(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailAddress(VELDEVAN.PrintService.addMailAddress addMailAddress, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addMailAddressRequest inValue = new VELDEVAN.PrintService.addMailAddressRequest();
            inValue.addMailAddress = addMailAddress;
            // Reaches the explicit Begin through the interface.
            return ((PrintServicePortType)(this)).BeginaddMailAddress(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailAddressResponse1 PrintServicePortType.EndaddMailAddress(System.IAsyncResult result) {
            // Errors from adding the address surface here, not at Begin.
            return base.Channel.EndaddMailAddress(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addMailAddressResponse EndaddMailAddress(System.IAsyncResult result) {
            // The cast avoids recursing into this method, which shares the explicit End's
            // signature.
            return ((PrintServicePortType)(this)).EndaddMailAddress(result).addMailAddressResponse;
        }
        
        private System.IAsyncResult OnBeginaddMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body placed by addMailAddressAsync.
            VELDEVAN.PrintService.addMailAddress addMailAddress = ((VELDEVAN.PrintService.addMailAddress)(inValues[0]));
            return this.BeginaddMailAddress(addMailAddress, callback, asyncState);
        }
        
        private object[] OnEndaddMailAddress(System.IAsyncResult result) {
            VELDEVAN.PrintService.addMailAddressResponse retVal = this.EndaddMailAddress(result);
            // Becomes e.Results for addMailAddressCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        private void OnaddMailAddressCompleted(object state) {
            // With no subscriber, a failure to add the address goes unnoticed.
            if ((this.addMailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addMailAddressCompleted(this, new VELDEVAN.PrintService.addMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void addMailAddressAsync(VELDEVAN.PrintService.addMailAddress addMailAddress) {
            // Starts the call with no userState.
            this.addMailAddressAsync(addMailAddress, null);
        }
        
        /// <remarks/>
        public void addMailAddressAsync(VELDEVAN.PrintService.addMailAddress addMailAddress, object userState) {
            // The delegates are cached after the first call.
            if ((this.onBeginaddMailAddressDelegate == null)) {
                this.onBeginaddMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddMailAddress);
            }
            if ((this.onEndaddMailAddressDelegate == null)) {
                this.onEndaddMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndaddMailAddress);
            }
            if ((this.onaddMailAddressCompletedDelegate == null)) {
                this.onaddMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailAddressCompleted);
            }
            // The body must stay at element 0 for OnBeginaddMailAddress.
            this.InvokeAsync(this.onBeginaddMailAddressDelegate, new object[] {
                        addMailAddress}, this.onEndaddMailAddressDelegate, this.onaddMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call on the editMailAddress wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailAddressResponse1 PrintServicePortType.editMailAddress(editMailAddressRequest request) {
            return base.Channel.editMailAddress(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.editMailAddressResponse editMailAddress(VELDEVAN.PrintService.editMailAddress editMailAddress1) {
            VELDEVAN.PrintService.editMailAddressRequest inValue = new VELDEVAN.PrintService.editMailAddressRequest();
            inValue.editMailAddress = editMailAddress1;
            // The cast selects the explicit member, and the reply is unwrapped to
            // editMailAddressResponse.
            return ((PrintServicePortType)(this)).editMailAddress(inValue).editMailAddressResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndeditMailAddress.
            return base.Channel.BegineditMailAddress(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailAddress(VELDEVAN.PrintService.editMailAddress editMailAddress, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editMailAddressRequest inValue = new VELDEVAN.PrintService.editMailAddressRequest();
            inValue.editMailAddress = editMailAddress;
            return ((PrintServicePortType)(this)).BegineditMailAddress(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailAddressResponse1 PrintServicePortType.EndeditMailAddress(System.IAsyncResult result) {
            return base.Channel.EndeditMailAddress(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editMailAddressResponse EndeditMailAddress(System.IAsyncResult result) {
            // The cast is needed to avoid recursion, because the public and explicit End have the
            // same signature.
            return ((PrintServicePortType)(this)).EndeditMailAddress(result).editMailAddressResponse;
        }
        
        private System.IAsyncResult OnBegineditMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads element 0 from the array built in editMailAddressAsync.
            VELDEVAN.PrintService.editMailAddress editMailAddress = ((VELDEVAN.PrintService.editMailAddress)(inValues[0]));
            return this.BegineditMailAddress(editMailAddress, callback, asyncState);
        }
        
        private object[] OnEndeditMailAddress(System.IAsyncResult result) {
            VELDEVAN.PrintService.editMailAddressResponse retVal = this.EndeditMailAddress(result);
            // The single element is handed on as e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OneditMailAddressCompleted(object state) {
            // With no handler, the outcome and any error are dropped.
            if ((this.editMailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editMailAddressCompleted(this, new VELDEVAN.PrintService.editMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void editMailAddressAsync(VELDEVAN.PrintService.editMailAddress editMailAddress) {
            this.editMailAddressAsync(editMailAddress, null);
        }
        
        /// <remarks/>
        public void editMailAddressAsync(VELDEVAN.PrintService.editMailAddress editMailAddress, object userState) {
            // The delegates are created once and reused for later calls on this client.
            if ((this.onBegineditMailAddressDelegate == null)) {
                this.onBegineditMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditMailAddress);
            }
            if ((this.onEndeditMailAddressDelegate == null)) {
                this.onEndeditMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditMailAddress);
            }
            if ((this.oneditMailAddressCompletedDelegate == null)) {
                this.oneditMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailAddressCompleted);
            }
            // Element 0 carries the body read by OnBegineditMailAddress.
            this.InvokeAsync(this.onBegineditMailAddressDelegate, new object[] {
                        editMailAddress}, this.onEndeditMailAddressDelegate, this.oneditMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call on the deleteMailAddress wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailAddressResponse1 PrintServicePortType.deleteMailAddress(deleteMailAddressRequest request) {
            return base.Channel.deleteMailAddress(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.deleteMailAddressResponse deleteMailAddress(VELDEVAN.PrintService.deleteMailAddress deleteMailAddress1) {
            VELDEVAN.PrintService.deleteMailAddressRequest inValue = new VELDEVAN.PrintService.deleteMailAddressRequest();
            inValue.deleteMailAddress = deleteMailAddress1;
            // The cast reaches the explicit member, and the body is unwrapped from the reply.
            return ((PrintServicePortType)(this)).deleteMailAddress(inValue).deleteMailAddressResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EnddeleteMailAddress on the returned IAsyncResult.
            return base.Channel.BegindeleteMailAddress(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailAddress(VELDEVAN.PrintService.deleteMailAddress deleteMailAddress, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteMailAddressRequest inValue = new VELDEVAN.PrintService.deleteMailAddressRequest();
            inValue.deleteMailAddress = deleteMailAddress;
            return ((PrintServicePortType)(this)).BegindeleteMailAddress(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailAddressResponse1 PrintServicePortType.EnddeleteMailAddress(System.IAsyncResult result) {
            return base.Channel.EnddeleteMailAddress(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteMailAddressResponse EnddeleteMailAddress(System.IAsyncResult result) {
            // The cast prevents this method from calling itself.
            return ((PrintServicePortType)(this)).EnddeleteMailAddress(result).deleteMailAddressResponse;
        }
        
        private System.IAsyncResult OnBegindeleteMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in deleteMailAddressAsync.
            VELDEVAN.PrintService.deleteMailAddress deleteMailAddress = ((VELDEVAN.PrintService.deleteMailAddress)(inValues[0]));
            return this.BegindeleteMailAddress(deleteMailAddress, callback, asyncState);
        }
        
        private object[] OnEnddeleteMailAddress(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteMailAddressResponse retVal = this.EnddeleteMailAddress(result);
            // Wrapped as one element for e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OndeleteMailAddressCompleted(object state) {
            // Without a subscriber, a failed delete raises nothing.
            if ((this.deleteMailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteMailAddressCompleted(this, new VELDEVAN.PrintService.deleteMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteMailAddressAsync(VELDEVAN.PrintService.deleteMailAddress deleteMailAddress) {
            this.deleteMailAddressAsync(deleteMailAddress, null);
        }
        
        /// <remarks/>
        public void deleteMailAddressAsync(VELDEVAN.PrintService.deleteMailAddress deleteMailAddress, object userState) {
            // The delegates are lazily created and cached.
            if ((this.onBegindeleteMailAddressDelegate == null)) {
                this.onBegindeleteMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteMailAddress);
            }
            if ((this.onEnddeleteMailAddressDelegate == null)) {
                this.onEnddeleteMailAddressDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteMailAddress);
            }
            if ((this.ondeleteMailAddressCompletedDelegate == null)) {
                this.ondeleteMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailAddressCompleted);
            }
            // Element 0 carries the body read by OnBegindeleteMailAddress.
            this.InvokeAsync(this.onBegindeleteMailAddressDelegate, new object[] {
                        deleteMailAddress}, this.onEnddeleteMailAddressDelegate, this.ondeleteMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call on the addMailGroup wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailGroupResponse1 PrintServicePortType.addMailGroup(addMailGroupRequest request) {
            return base.Channel.addMailGroup(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.addMailGroupResponse addMailGroup(VELDEVAN.PrintService.addMailGroup addMailGroup1) {
            VELDEVAN.PrintService.addMailGroupRequest inValue = new VELDEVAN.PrintService.addMailGroupRequest();
            inValue.addMailGroup = addMailGroup1;
            // The cast selects the explicit member, and the body is unwrapped to
            // addMailGroupResponse.
            return ((PrintServicePortType)(this)).addMailGroup(inValue).addMailGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndaddMailGroup.
            return base.Channel.BeginaddMailGroup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailGroup(VELDEVAN.PrintService.addMailGroup addMailGroup, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addMailGroupRequest inValue = new VELDEVAN.PrintService.addMailGroupRequest();
            inValue.addMailGroup = addMailGroup;
            return ((PrintServicePortType)(this)).BeginaddMailGroup(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailGroupResponse1 PrintServicePortType.EndaddMailGroup(System.IAsyncResult result) {
            return base.Channel.EndaddMailGroup(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addMailGroupResponse EndaddMailGroup(System.IAsyncResult result) {
            // The cast is needed, because without it this call would recurse into itself.
            return ((PrintServicePortType)(this)).EndaddMailGroup(result).addMailGroupResponse;
        }
        
        private System.IAsyncResult OnBeginaddMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the body placed at index 0 by addMailGroupAsync.
            VELDEVAN.PrintService.addMailGroup addMailGroup = ((VELDEVAN.PrintService.addMailGroup)(inValues[0]));
            return this.BeginaddMailGroup(addMailGroup, callback, asyncState);
        }
        
        private object[] OnEndaddMailGroup(System.IAsyncResult result) {
            VELDEVAN.PrintService.addMailGroupResponse retVal = this.EndaddMailGroup(result);
            // The single element becomes e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnaddMailGroupCompleted(object state) {
            // With no handler, the result and any error are discarded.
            if ((this.addMailGroupCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addMailGroupCompleted(this, new VELDEVAN.PrintService.addMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void addMailGroupAsync(VELDEVAN.PrintService.addMailGroup addMailGroup) {
            this.addMailGroupAsync(addMailGroup, null);
        }
        
        /// <remarks/>
        public void addMailGroupAsync(VELDEVAN.PrintService.addMailGroup addMailGroup, object userState) {
            // The delegates are built on the first call only.
            if ((this.onBeginaddMailGroupDelegate == null)) {
                this.onBeginaddMailGroupDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddMailGroup);
            }
            if ((this.onEndaddMailGroupDelegate == null)) {
                this.onEndaddMailGroupDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndaddMailGroup);
            }
            if ((this.onaddMailGroupCompletedDelegate == null)) {
                this.onaddMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailGroupCompleted);
            }
            // The body must stay at element 0 for OnBeginaddMailGroup.
            this.InvokeAsync(this.onBeginaddMailGroupDelegate, new object[] {
                        addMailGroup}, this.onEndaddMailGroupDelegate, this.onaddMailGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call on the editMailGroup wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailGroupResponse1 PrintServicePortType.editMailGroup(editMailGroupRequest request) {
            return base.Channel.editMailGroup(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.editMailGroupResponse editMailGroup(VELDEVAN.PrintService.editMailGroup editMailGroup1) {
            VELDEVAN.PrintService.editMailGroupRequest inValue = new VELDEVAN.PrintService.editMailGroupRequest();
            inValue.editMailGroup = editMailGroup1;
            // The cast reaches the explicit member, and the reply is unwrapped to
            // editMailGroupResponse.
            return ((PrintServicePortType)(this)).editMailGroup(inValue).editMailGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EndeditMailGroup on this client.
            return base.Channel.BegineditMailGroup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailGroup(VELDEVAN.PrintService.editMailGroup editMailGroup, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editMailGroupRequest inValue = new VELDEVAN.PrintService.editMailGroupRequest();
            inValue.editMailGroup = editMailGroup;
            return ((PrintServicePortType)(this)).BegineditMailGroup(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailGroupResponse1 PrintServicePortType.EndeditMailGroup(System.IAsyncResult result) {
            return base.Channel.EndeditMailGroup(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editMailGroupResponse EndeditMailGroup(System.IAsyncResult result) {
            // The cast avoids recursing into this method, which has the same signature as the
            // explicit End.
            return ((PrintServicePortType)(this)).EndeditMailGroup(result).editMailGroupResponse;
        }
        
        private System.IAsyncResult OnBegineditMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in editMailGroupAsync.
            VELDEVAN.PrintService.editMailGroup editMailGroup = ((VELDEVAN.PrintService.editMailGroup)(inValues[0]));
            return this.BegineditMailGroup(editMailGroup, callback, asyncState);
        }
        
        private object[] OnEndeditMailGroup(System.IAsyncResult result) {
            VELDEVAN.PrintService.editMailGroupResponse retVal = this.EndeditMailGroup(result);
            // Handed on as e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OneditMailGroupCompleted(object state) {
            // Without a subscriber, the outcome, including any error, is dropped.
            if ((this.editMailGroupCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editMailGroupCompleted(this, new VELDEVAN.PrintService.editMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void editMailGroupAsync(VELDEVAN.PrintService.editMailGroup editMailGroup) {
            this.editMailGroupAsync(editMailGroup, null);
        }
        
        /// <remarks/>
        public void editMailGroupAsync(VELDEVAN.PrintService.editMailGroup editMailGroup, object userState) {
            // The delegates are created once per client and reused.
            if ((this.onBegineditMailGroupDelegate == null)) {
                this.onBegineditMailGroupDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditMailGroup);
            }
            if ((this.onEndeditMailGroupDelegate == null)) {
                this.onEndeditMailGroupDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditMailGroup);
            }
            if ((this.oneditMailGroupCompletedDelegate == null)) {
                this.oneditMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailGroupCompleted);
            }
            // Element 0 carries the body read by OnBegineditMailGroup, and userState is returned
            // on the event args.
            this.InvokeAsync(this.onBegineditMailGroupDelegate, new object[] {
                        editMailGroup}, this.onEndeditMailGroupDelegate, this.oneditMailGroupCompletedDelegate, userState);
        }
    }
}
