/*
 * Forwards print-service settings operations to the WCF channel that ClientBase holds: IPDS
 * settings, AppleTalk settings, the LCDS header list with add, edit and delete, and logon mode
 * settings. Most operations come in three shapes: a blocking call, a Begin/End pair for the
 * IAsyncResult pattern, and an XxxAsync method paired with an XxxCompleted event. The IPDS delete
 * and the three LCDS header changes use wrapped messages. For these, explicit interface members
 * pass a Request object to the channel, and public overloads build that Request from plain
 * arguments and return only the response's result field. On the event path, XxxAsync gives
 * ClientBase.InvokeAsync an object[] of arguments and three cached delegates. OnBeginXxx unpacks
 * that array into the Begin call, OnEndXxx packs the End outputs back into an object[], and
 * OnXxxCompleted wraps the completion state in the operation's own event args and raises the
 * event.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Finishes an edit started with BegineditIpdsSettingsInfo. The argument must be the
        /// IAsyncResult that the Begin call returned on this client, because the channel uses it to
        /// find the pending reply. The Advanced attribute keeps this member out of default
        /// IntelliSense lists, so the Async and event form shows first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndeditIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. inValues is the array built in editIpdsSettingsInfoAsync,
        /// so slot 0 holds the caller's PropDict. The cast throws if a value of another type is
        /// placed there.
        /// </summary>
        private System.IAsyncResult OnBegineditIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegineditIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. It wraps the single ServiceResult in a one-element array,
        /// which becomes e.Results at completion, so Results[0] is the service result.
        /// </summary>
        private object[] OnEndeditIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this to the synchronization context it captured when the call began,
        /// for example the UI thread of a WinForms or WPF caller. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built. With no subscriber the outcome,
        /// including any Error, is dropped.
        /// </summary>
        private void OneditIpdsSettingsInfoCompleted(object state) {
            if ((this.editIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged. When the call
                // failed, Error carries the exception and Results holds no reply.
                this.editIpdsSettingsInfoCompleted(this, new editIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state. Passing null means completions of calls running at the same
        /// time cannot be told apart by UserState.
        /// </summary>
        public void editIpdsSettingsInfoAsync(PropDict props) {
            this.editIpdsSettingsInfoAsync(props, null);
        }
        
        public void editIpdsSettingsInfoAsync(PropDict props, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBegineditIpdsSettingsInfoDelegate == null)) {
                this.onBegineditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditIpdsSettingsInfo);
            }
            if ((this.onEndeditIpdsSettingsInfoDelegate == null)) {
                this.onEndeditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditIpdsSettingsInfo);
            }
            if ((this.oneditIpdsSettingsInfoCompletedDelegate == null)) {
                this.oneditIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditIpdsSettingsInfoCompleted);
            }
            // props travels in a one-element array that OnBegineditIpdsSettingsInfo reads back as
            // inValues[0]. userState comes back unchanged in the completed event's UserState.
            base.InvokeAsync(this.onBegineditIpdsSettingsInfoDelegate, new object[] {
                        props}, this.onEndeditIpdsSettingsInfoDelegate, this.oneditIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped delete request as-is. It can be reached
        /// only through a PrintServicePortType reference, which is why the public overloads below
        /// cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteIpdsSettingsInfoResponse PrintServicePortType.deleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request) {
            return base.Channel.deleteIpdsSettingsInfo(request);
        }
        
        /// <summary>
        /// Convenience overload: puts name into a new request, sends it through the explicit
        /// interface member, and returns only the response's result field, so callers never handle
        /// the message types.
        /// </summary>
        public ServiceResult deleteIpdsSettingsInfo(string name) {
            deleteIpdsSettingsInfoRequest inValue = new deleteIpdsSettingsInfoRequest();
            inValue.name = name;
            // The cast is needed to reach the explicit implementation. The class's own public
            // deleteIpdsSettingsInfo takes a string, not a request, so calling it without the cast
            // would not compile.
            deleteIpdsSettingsInfoResponse retVal = ((PrintServicePortType)(this)).deleteIpdsSettingsInfo(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the wrapped delete on the channel. The returned IAsyncResult must later go to
        /// EnddeleteIpdsSettingsInfo to get the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from name the same way the blocking overload does, then starts it
        /// through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteIpdsSettingsInfo(string name, System.AsyncCallback callback, object asyncState) {
            deleteIpdsSettingsInfoRequest inValue = new deleteIpdsSettingsInfoRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegindeleteIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. The public EnddeleteIpdsSettingsInfo below unwraps
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteIpdsSettingsInfoResponse PrintServicePortType.EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EnddeleteIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Completes the delete and returns just the result field, the same value the blocking
        /// deleteIpdsSettingsInfo(string) returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            deleteIpdsSettingsInfoResponse retVal = ((PrintServicePortType)(this)).EnddeleteIpdsSettingsInfo(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues[0] is the name that deleteIpdsSettingsInfoAsync placed there. A null name is
        /// passed on as it is.
        /// </summary>
        private System.IAsyncResult OnBegindeleteIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BegindeleteIpdsSettingsInfo(name, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array, so the completed event's Results[0] is the ServiceResult.
        /// </summary>
        private object[] OnEnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context. Nothing happens when no handler is attached to
        /// deleteIpdsSettingsInfoCompleted.
        /// </summary>
        private void OndeleteIpdsSettingsInfoCompleted(object state) {
            if ((this.deleteIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteIpdsSettingsInfoCompleted(this, new deleteIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteIpdsSettingsInfoAsync(string name) {
            this.deleteIpdsSettingsInfoAsync(name, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as editIpdsSettingsInfoAsync, with
        /// name as the only argument.
        /// </summary>
        public void deleteIpdsSettingsInfoAsync(string name, object userState) {
            if ((this.onBegindeleteIpdsSettingsInfoDelegate == null)) {
                this.onBegindeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteIpdsSettingsInfo);
            }
            if ((this.onEnddeleteIpdsSettingsInfoDelegate == null)) {
                this.onEnddeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteIpdsSettingsInfo);
            }
            if ((this.ondeleteIpdsSettingsInfoCompletedDelegate == null)) {
                this.ondeleteIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteIpdsSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegindeleteIpdsSettingsInfoDelegate, new object[] {
                        name}, this.onEnddeleteIpdsSettingsInfoDelegate, this.ondeleteIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped operation: the channel fills three out parameters and returns a PropDict, so
        /// one call brings back four values.
        /// </summary>
        public PropDict getAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status) {
            return base.Channel.getAppleTalkSettingsInfo(out folderArray, out networkArray, out status);
        }
        
        /// <summary>
        /// Sends no request data; only the callback and state are forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAppleTalkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAppleTalkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The out parameters come before the IAsyncResult. All three are assigned from the reply
        /// when End returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAppleTalkSettingsInfo(out folderArray, out networkArray, out status, result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because getAppleTalkSettingsInfoAsync passes null,
        /// so it is never read.
        /// </summary>
        private System.IAsyncResult OnBegingetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAppleTalkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs in a fixed order: folderArray at 0, networkArray at 1, status at 2,
        /// and the returned PropDict last at 3. Code that reads e.Results must use these indexes.
        /// </summary>
        private object[] OnEndgetAppleTalkSettingsInfo(System.IAsyncResult result) {
            PropArray folderArray;
            PropArray networkArray;
            ServiceResult status;
            PropDict retVal = this.EndgetAppleTalkSettingsInfo(out folderArray, out networkArray, out status, result);
            return new object[] {
                    folderArray,
                    networkArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Hands the four-element Results array unchanged to
        /// getAppleTalkSettingsInfoCompletedEventArgs.
        /// </summary>
        private void OngetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.getAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAppleTalkSettingsInfoCompleted(this, new getAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAppleTalkSettingsInfoAsync() {
            this.getAppleTalkSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Delegates are cached on the first call, as in the other Async methods.
        /// </summary>
        public void getAppleTalkSettingsInfoAsync(object userState) {
            if ((this.onBegingetAppleTalkSettingsInfoDelegate == null)) {
                this.onBegingetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAppleTalkSettingsInfo);
            }
            if ((this.onEndgetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndgetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAppleTalkSettingsInfo);
            }
            if ((this.ongetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.ongetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAppleTalkSettingsInfoCompleted);
            }
            // null stands in for the input array. OnBegingetAppleTalkSettingsInfo never reads it,
            // so no argument array is allocated.
            base.InvokeAsync(this.onBegingetAppleTalkSettingsInfoDelegate, null, this.onEndgetAppleTalkSettingsInfoDelegate, this.ongetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the settings dictionary and the array together in one call and returns the
        /// service's status.
        /// </summary>
        public ServiceResult setAppleTalkSettingsInfo(PropDict props, PropArray pArray) {
            return base.Channel.setAppleTalkSettingsInfo(props, pArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAppleTalkSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAppleTalkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAppleTalkSettingsInfo(result);
        }
        
        /// <summary>
        /// Reads arguments by position: slot 0 is props and slot 1 is pArray, the order
        /// setAppleTalkSettingsInfoAsync builds. If that order were swapped, these casts would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetAppleTalkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// A single ServiceResult goes in slot 0 of the completion Results.
        /// </summary>
        private object[] OnEndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetAppleTalkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the event on the captured context with the one-element Results array.
        /// </summary>
        private void OnsetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.setAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAppleTalkSettingsInfoCompleted(this, new setAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setAppleTalkSettingsInfoAsync(PropDict props, PropArray pArray) {
            this.setAppleTalkSettingsInfoAsync(props, pArray, null);
        }
        
        public void setAppleTalkSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            if ((this.onBeginsetAppleTalkSettingsInfoDelegate == null)) {
                this.onBeginsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAppleTalkSettingsInfo);
            }
            if ((this.onEndsetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetAppleTalkSettingsInfo);
            }
            if ((this.onsetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.onsetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAppleTalkSettingsInfoCompleted);
            }
            // The element order here must match the indexes read in
            // OnBeginsetAppleTalkSettingsInfo: props first, pArray second.
            base.InvokeAsync(this.onBeginsetAppleTalkSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetAppleTalkSettingsInfoDelegate, this.onsetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the header list as a PropArray and the status through the out parameter result.
        /// </summary>
        public PropArray getLcdsHeaderList(out ServiceResult result) {
            return base.Channel.getLcdsHeaderList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsHeaderList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsHeaderList(callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter is named result1 because result already names the IAsyncResult. It
        /// carries the same status as getLcdsHeaderList's out result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetLcdsHeaderList(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetLcdsHeaderList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetLcdsHeaderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLcdsHeaderList(callback, asyncState);
        }
        
        /// <summary>
        /// Status goes in slot 0 and the PropArray in slot 1, so in the completed event's Results
        /// the list comes after the status.
        /// </summary>
        private object[] OnEndgetLcdsHeaderList(System.IAsyncResult result) {
            ServiceResult result1;
            PropArray retVal = this.EndgetLcdsHeaderList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Hands the two-element Results array to getLcdsHeaderListCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OngetLcdsHeaderListCompleted(object state) {
            if ((this.getLcdsHeaderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsHeaderListCompleted(this, new getLcdsHeaderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLcdsHeaderListAsync() {
            this.getLcdsHeaderListAsync(null);
        }
        
        /// <summary>
        /// Takes no arguments, so InvokeAsync receives null for its input array and
        /// OnBegingetLcdsHeaderList ignores it.
        /// </summary>
        public void getLcdsHeaderListAsync(object userState) {
            if ((this.onBegingetLcdsHeaderListDelegate == null)) {
                this.onBegingetLcdsHeaderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLcdsHeaderList);
            }
            if ((this.onEndgetLcdsHeaderListDelegate == null)) {
                this.onEndgetLcdsHeaderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLcdsHeaderList);
            }
            if ((this.ongetLcdsHeaderListCompletedDelegate == null)) {
                this.ongetLcdsHeaderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsHeaderListCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsHeaderListDelegate, null, this.onEndgetLcdsHeaderListDelegate, this.ongetLcdsHeaderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped add message. The public addLcdsHeader overload reaches
        /// it by casting this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addLcdsHeaderResponse PrintServicePortType.addLcdsHeader(addLcdsHeaderRequest request) {
            return base.Channel.addLcdsHeader(request);
        }
        
        /// <summary>
        /// Wraps setting in an addLcdsHeaderRequest and returns only the ServiceResult from the
        /// response.
        /// </summary>
        public ServiceResult addLcdsHeader(PropDict setting) {
            addLcdsHeaderRequest inValue = new addLcdsHeaderRequest();
            inValue.setting = setting;
            addLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).addLcdsHeader(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddLcdsHeader(addLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous form of addLcdsHeader(PropDict): builds the request the same way, then
        /// starts the call. Finish it with EndaddLcdsHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddLcdsHeader(PropDict setting, System.AsyncCallback callback, object asyncState) {
            addLcdsHeaderRequest inValue = new addLcdsHeaderRequest();
            inValue.setting = setting;
            return ((PrintServicePortType)(this)).BeginaddLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addLcdsHeaderResponse PrintServicePortType.EndaddLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EndaddLcdsHeader(result);
        }
        
        /// <summary>
        /// Unwraps the response, so callers get the same ServiceResult the blocking call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddLcdsHeader(System.IAsyncResult result) {
            addLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).EndaddLcdsHeader(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Slot 0 holds the setting dictionary from addLcdsHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict setting = ((PropDict)(inValues[0]));
            return this.BeginaddLcdsHeader(setting, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array, so Results[0] in addLcdsHeaderCompleted is the status.
        /// </summary>
        private object[] OnEndaddLcdsHeader(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call time. The outcome is dropped when nothing
        /// subscribes.
        /// </summary>
        private void OnaddLcdsHeaderCompleted(object state) {
            if ((this.addLcdsHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addLcdsHeaderCompleted(this, new addLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addLcdsHeaderAsync(PropDict setting) {
            this.addLcdsHeaderAsync(setting, null);
        }
        
        /// <summary>
        /// setting goes into a one-element array, and userState comes back in the completed event.
        /// </summary>
        public void addLcdsHeaderAsync(PropDict setting, object userState) {
            if ((this.onBeginaddLcdsHeaderDelegate == null)) {
                this.onBeginaddLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddLcdsHeader);
            }
            if ((this.onEndaddLcdsHeaderDelegate == null)) {
                this.onEndaddLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddLcdsHeader);
            }
            if ((this.onaddLcdsHeaderCompletedDelegate == null)) {
                this.onaddLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddLcdsHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginaddLcdsHeaderDelegate, new object[] {
                        setting}, this.onEndaddLcdsHeaderDelegate, this.onaddLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapped edit message. It is built the same way as addLcdsHeader; the two differ only in
        /// the request type and the channel operation they use.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editLcdsHeaderResponse PrintServicePortType.editLcdsHeader(editLcdsHeaderRequest request) {
            return base.Channel.editLcdsHeader(request);
        }
        
        /// <summary>
        /// Wraps setting in an editLcdsHeaderRequest, sends it through the explicit member, and
        /// returns the response's result field.
        /// </summary>
        public ServiceResult editLcdsHeader(PropDict setting) {
            editLcdsHeaderRequest inValue = new editLcdsHeaderRequest();
            inValue.setting = setting;
            editLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).editLcdsHeader(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditLcdsHeader(editLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking edit and starts it. The IAsyncResult must be
        /// passed to EndeditLcdsHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditLcdsHeader(PropDict setting, System.AsyncCallback callback, object asyncState) {
            editLcdsHeaderRequest inValue = new editLcdsHeaderRequest();
            inValue.setting = setting;
            return ((PrintServicePortType)(this)).BegineditLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editLcdsHeaderResponse PrintServicePortType.EndeditLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EndeditLcdsHeader(result);
        }
        
        /// <summary>
        /// Returns only the result field, matching the blocking editLcdsHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditLcdsHeader(System.IAsyncResult result) {
            editLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).EndeditLcdsHeader(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the PropDict that editLcdsHeaderAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBegineditLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict setting = ((PropDict)(inValues[0]));
            return this.BegineditLcdsHeader(setting, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single status so the completed event's Results[0] holds it.
        /// </summary>
        private object[] OnEndeditLcdsHeader(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into editLcdsHeaderCompletedEventArgs. Nothing runs
        /// without a subscriber.
        /// </summary>
        private void OneditLcdsHeaderCompleted(object state) {
            if ((this.editLcdsHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editLcdsHeaderCompleted(this, new editLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editLcdsHeaderAsync(PropDict setting) {
            this.editLcdsHeaderAsync(setting, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the edit with setting as the only
        /// argument.
        /// </summary>
        public void editLcdsHeaderAsync(PropDict setting, object userState) {
            if ((this.onBegineditLcdsHeaderDelegate == null)) {
                this.onBegineditLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditLcdsHeader);
            }
            if ((this.onEndeditLcdsHeaderDelegate == null)) {
                this.onEndeditLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditLcdsHeader);
            }
            if ((this.oneditLcdsHeaderCompletedDelegate == null)) {
                this.oneditLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditLcdsHeaderCompleted);
            }
            base.InvokeAsync(this.onBegineditLcdsHeaderDelegate, new object[] {
                        setting}, this.onEndeditLcdsHeaderDelegate, this.oneditLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped delete. This operation names the header by headerString
        /// instead of sending a PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteLcdsHeaderResponse PrintServicePortType.deleteLcdsHeader(deleteLcdsHeaderRequest request) {
            return base.Channel.deleteLcdsHeader(request);
        }
        
        /// <summary>
        /// Puts headerString into the request and returns only the ServiceResult from the response.
        /// </summary>
        public ServiceResult deleteLcdsHeader(string headerString) {
            deleteLcdsHeaderRequest inValue = new deleteLcdsHeaderRequest();
            inValue.headerString = headerString;
            deleteLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).deleteLcdsHeader(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteLcdsHeader(deleteLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous form of deleteLcdsHeader(string). Pair it with EnddeleteLcdsHeader.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteLcdsHeader(string headerString, System.AsyncCallback callback, object asyncState) {
            deleteLcdsHeaderRequest inValue = new deleteLcdsHeaderRequest();
            inValue.headerString = headerString;
            return ((PrintServicePortType)(this)).BegindeleteLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteLcdsHeaderResponse PrintServicePortType.EnddeleteLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EnddeleteLcdsHeader(result);
        }
        
        /// <summary>
        /// Unwraps the response message into its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteLcdsHeader(System.IAsyncResult result) {
            deleteLcdsHeaderResponse retVal = ((PrintServicePortType)(this)).EnddeleteLcdsHeader(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues[0] is the headerString passed to deleteLcdsHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string headerString = ((string)(inValues[0]));
            return this.BegindeleteLcdsHeader(headerString, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array with the status at index 0.
        /// </summary>
        private object[] OnEnddeleteLcdsHeader(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteLcdsHeaderCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OndeleteLcdsHeaderCompleted(object state) {
            if ((this.deleteLcdsHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteLcdsHeaderCompleted(this, new deleteLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteLcdsHeaderAsync(string headerString) {
            this.deleteLcdsHeaderAsync(headerString, null);
        }
        
        /// <summary>
        /// Same caching and hand-off as the other Async methods, with headerString as the only
        /// argument.
        /// </summary>
        public void deleteLcdsHeaderAsync(string headerString, object userState) {
            if ((this.onBegindeleteLcdsHeaderDelegate == null)) {
                this.onBegindeleteLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteLcdsHeader);
            }
            if ((this.onEnddeleteLcdsHeaderDelegate == null)) {
                this.onEnddeleteLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteLcdsHeader);
            }
            if ((this.ondeleteLcdsHeaderCompletedDelegate == null)) {
                this.ondeleteLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteLcdsHeaderCompleted);
            }
            base.InvokeAsync(this.onBegindeleteLcdsHeaderDelegate, new object[] {
                        headerString}, this.onEnddeleteLcdsHeaderDelegate, this.ondeleteLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the logon mode settings as a PropDict and the status through the out parameter.
        /// </summary>
        public PropDict getLogonModeSettingsInfo(out ServiceResult status) {
            return base.Channel.getLogonModeSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLogonModeSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLogonModeSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status is assigned from the reply when End returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetLogonModeSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLogonModeSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLogonModeSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status goes in slot 0 and the PropDict in slot 1, the same layout as getLcdsHeaderList.
        /// </summary>
        private object[] OnEndgetLogonModeSettingsInfo(System.IAsyncResult result) {
            ServiceResult status;
            PropDict retVal = this.EndgetLogonModeSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Hands the two-element Results array to getLogonModeSettingsInfoCompletedEventArgs.
        /// </summary>
        private void OngetLogonModeSettingsInfoCompleted(object state) {
            if ((this.getLogonModeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLogonModeSettingsInfoCompleted(this, new getLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLogonModeSettingsInfoAsync() {
            this.getLogonModeSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Takes no arguments, so null is passed to InvokeAsync as the input array.
        /// </summary>
        public void getLogonModeSettingsInfoAsync(object userState) {
            if ((this.onBegingetLogonModeSettingsInfoDelegate == null)) {
                this.onBegingetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLogonModeSettingsInfo);
            }
            if ((this.onEndgetLogonModeSettingsInfoDelegate == null)) {
                this.onEndgetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLogonModeSettingsInfo);
            }
            if ((this.ongetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.ongetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogonModeSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLogonModeSettingsInfoDelegate, null, this.onEndgetLogonModeSettingsInfoDelegate, this.ongetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the logon mode dictionary and returns the service's status.
        /// </summary>
        public ServiceResult setLogonModeSettingsInfo(PropDict props) {
            return base.Channel.setLogonModeSettingsInfo(props);
        }
        
        /// <summary>
        /// Starts the logon mode update. The IAsyncResult goes to EndsetLogonModeSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLogonModeSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetLogonModeSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and returns the same ServiceResult as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetLogonModeSettingsInfo(result);
        }
    }
}
