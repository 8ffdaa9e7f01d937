/*
 * Client-side proxy members that forward password, user-list, group-list, user-group, job-error
 * notification, UI-exit and service-restart calls to a WCF channel. An operation is built in
 * layers. An explicit interface member passes a wrapper request straight to base.Channel. A public
 * overload builds that wrapper from the bare body and returns the body taken out of the wrapper
 * response, and Begin/End pairs do the same for the IAsyncResult pattern. The event-based Async
 * methods give private On* adapters to ClientBase.InvokeAsync, which runs the Begin adapter, then
 * the End adapter, then the Completed adapter that raises the typed event. The adapter delegates
 * are stored in fields on the first Async call and reused afterwards.
 */
namespace VELDEVAN.PrintService {



public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    changeUserPasswordResponse1 PrintServicePortType.EndchangeUserPassword(System.IAsyncResult result) {
        // Hands the IAsyncResult from the matching Begin call to the channel and returns its
        // wrapper response. Under the Begin/End pattern, any fault or communication error from the
        // call is thrown here, not at Begin.
        return base.Channel.EndchangeUserPassword(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public changeUserPasswordResponse EndchangeUserPassword(System.IAsyncResult result) {
        // The interface cast selects the explicit member that reads from the channel. A plain
        // this.EndchangeUserPassword(result) would bind to this very method, because the
        // signatures match, and would recurse until the stack overflows.
        changeUserPasswordResponse1 retVal = ((PrintServicePortType)(this)).EndchangeUserPassword(result);
        // Only the inner body reaches the caller; the public overload never exposes the wrapper
        // type.
        return retVal.changeUserPasswordResponse;
    }
    
    private System.IAsyncResult OnBeginchangeUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // InvokeAsync passes back the one-element array built in changeUserPasswordAsync, so index
        // 0 is the request body. Any other element type would make this cast throw
        // InvalidCastException.
        changeUserPassword inValue = ((changeUserPassword)(inValues[0]));
        // callback and asyncState come from ClientBase and must pass through unchanged so that it
        // can detect completion and then call OnEndchangeUserPassword.
        return this.BeginchangeUserPassword(inValue, callback, asyncState);
    }
    
    private object[] OnEndchangeUserPassword(System.IAsyncResult result) {
        // ClientBase calls this after the Begin call completes. An exception thrown by End is
        // caught there and reported as the Error of the completed event instead of a result.
        changeUserPasswordResponse retVal = this.EndchangeUserPassword(result);
        // EndOperationDelegate must return object[], so the single response goes into a
        // one-element array. That array becomes e.Results in the Completed handler, with the
        // response at index 0.
        return new object[] {
                retVal};
    }
    
    private void OnchangeUserPasswordCompleted(object state) {
        // With no subscriber, the outcome of the call, including any error, is discarded without
        // notice.
        if ((this.changeUserPasswordCompleted != null)) {
            // ClientBase supplies its completion arguments as the untyped SendOrPostCallback
            // state, so they are cast back here before use.
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Copies Results, Error, Cancelled and UserState into the operation-specific event
            // args, with this client as sender.
            this.changeUserPasswordCompleted(this, new changeUserPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void changeUserPasswordAsync(changeUserPassword changeUserPassword) {
        // Overload for callers that need no state: it forwards null, which then comes back as
        // e.UserState in the event.
        this.changeUserPasswordAsync(changeUserPassword, null);
    }
    
    /// <remarks/>
    public void changeUserPasswordAsync(changeUserPassword changeUserPassword, object userState) {
        // The three adapter delegates are created on the first call and cached in fields, so later
        // calls reuse the same instances instead of allocating new ones.
        if ((this.onBeginchangeUserPasswordDelegate == null)) {
            this.onBeginchangeUserPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginchangeUserPassword);
        }
        if ((this.onEndchangeUserPasswordDelegate == null)) {
            this.onEndchangeUserPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndchangeUserPassword);
        }
        if ((this.onchangeUserPasswordCompletedDelegate == null)) {
            this.onchangeUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUserPasswordCompleted);
        }
        // Starts the call and returns before any reply. ClientBase runs the Begin adapter with
        // this one-element array and the End adapter on completion. It then posts the Completed
        // adapter through the AsyncOperation it created, so the event is raised on the caller's
        // synchronization context when there is one.
        base.InvokeAsync(this.onBeginchangeUserPasswordDelegate, new object[] {
                    changeUserPassword}, this.onEndchangeUserPasswordDelegate, this.onchangeUserPasswordCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setInitialPasswordResponse1 PrintServicePortType.setInitialPassword(setInitialPasswordRequest request) {
        // Synchronous call: sends the wrapper request through the channel and blocks until the
        // wrapper response or a fault comes back.
        return base.Channel.setInitialPassword(request);
    }
    
    /// <remarks/>
    public setInitialPasswordResponse setInitialPassword(setInitialPassword setInitialPassword1) {
        // The public overload takes the bare body and wraps it, so callers never build
        // setInitialPasswordRequest themselves.
        setInitialPasswordRequest inValue = new setInitialPasswordRequest();
        inValue.setInitialPassword = setInitialPassword1;
        // Explicit interface members can be reached only through an interface reference, hence the
        // cast. The interface call then goes on to the channel.
        setInitialPasswordResponse1 retVal = ((PrintServicePortType)(this)).setInitialPassword(inValue);
        // Returns the body taken out of the wrapper response, null if the wrapper holds none.
        return retVal.setInitialPasswordResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginsetInitialPassword(setInitialPasswordRequest request, System.AsyncCallback callback, object asyncState) {
        // Starts the channel call without blocking. The returned IAsyncResult must later go to
        // EndsetInitialPassword to obtain the result.
        return base.Channel.BeginsetInitialPassword(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetInitialPassword(setInitialPassword setInitialPassword, System.AsyncCallback callback, object asyncState) {
        // Wraps the body the same way as the synchronous overload, so both paths send the same
        // request shape.
        setInitialPasswordRequest inValue = new setInitialPasswordRequest();
        inValue.setInitialPassword = setInitialPassword;
        // callback and asyncState pass through untouched; the callback runs when the reply or
        // error arrives.
        return ((PrintServicePortType)(this)).BeginsetInitialPassword(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setInitialPasswordResponse1 PrintServicePortType.EndsetInitialPassword(System.IAsyncResult result) {
        // As with End methods of the IAsyncResult pattern, this blocks if the call has not
        // finished yet, then returns the wrapper or throws the call's error.
        return base.Channel.EndsetInitialPassword(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public setInitialPasswordResponse EndsetInitialPassword(System.IAsyncResult result) {
        // The interface cast avoids recursing into this method, whose signature matches the
        // explicit member's.
        setInitialPasswordResponse1 retVal = ((PrintServicePortType)(this)).EndsetInitialPassword(result);
        // Unwraps the body, matching what the synchronous setInitialPassword returns.
        return retVal.setInitialPasswordResponse;
    }
    
    private System.IAsyncResult OnBeginsetInitialPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Reads the sole element packed by setInitialPasswordAsync.
        setInitialPassword inValue = ((setInitialPassword)(inValues[0]));
        // Routes through the public Begin overload, which wraps the body before it reaches the
        // channel.
        return this.BeginsetInitialPassword(inValue, callback, asyncState);
    }
    
    private object[] OnEndsetInitialPassword(System.IAsyncResult result) {
        // If the operation failed, this call throws, and ClientBase records the exception instead
        // of a result.
        setInitialPasswordResponse retVal = this.EndsetInitialPassword(result);
        // One-element result array; position 0 is the response.
        return new object[] {
                retVal};
    }
    
    private void OnsetInitialPasswordCompleted(object state) {
        // A null event means there is no listener, and the outcome of the call is dropped.
        if ((this.setInitialPasswordCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // e.Error is set when End threw and e.Cancelled when the call was cancelled. Both
            // travel into the typed args unchanged.
            this.setInitialPasswordCompleted(this, new setInitialPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void setInitialPasswordAsync(setInitialPassword setInitialPassword) {
        // Delegates with a null userState.
        this.setInitialPasswordAsync(setInitialPassword, null);
    }
    
    /// <remarks/>
    public void setInitialPasswordAsync(setInitialPassword setInitialPassword, object userState) {
        // The delegate fields stay null until the first event-based call of this operation on this
        // client.
        if ((this.onBeginsetInitialPasswordDelegate == null)) {
            this.onBeginsetInitialPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetInitialPassword);
        }
        if ((this.onEndsetInitialPasswordDelegate == null)) {
            this.onEndsetInitialPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetInitialPassword);
        }
        if ((this.onsetInitialPasswordCompletedDelegate == null)) {
            this.onsetInitialPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInitialPasswordCompleted);
        }
        // Wraps the single body in an array for OnBeginsetInitialPassword and returns at once. The
        // result arrives only through setInitialPasswordCompleted.
        base.InvokeAsync(this.onBeginsetInitialPasswordDelegate, new object[] {
                    setInitialPassword}, this.onEndsetInitialPasswordDelegate, this.onsetInitialPasswordCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getUserListResponse1 PrintServicePortType.getUserList(getUserListRequest request) {
        // Sends getUserListRequest through the channel and returns the wrapper
        // getUserListResponse1 as the channel gives it.
        return base.Channel.getUserList(request);
    }
    
    /// <remarks/>
    public getUserListResponse getUserList(getUserList getUserList1) {
        // Builds the wrapper request around the caller's body.
        getUserListRequest inValue = new getUserListRequest();
        inValue.getUserList = getUserList1;
        // The cast reaches the explicit member. Without it, a getUserListRequest argument would
        // match no public getUserList overload.
        getUserListResponse1 retVal = ((PrintServicePortType)(this)).getUserList(inValue);
        // The caller gets only the inner getUserListResponse.
        return retVal.getUserListResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetUserList(getUserListRequest request, System.AsyncCallback callback, object asyncState) {
        // Begin half for the wrapper types; it pairs with the explicit EndgetUserList.
        return base.Channel.BegingetUserList(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetUserList(getUserList getUserList, System.AsyncCallback callback, object asyncState) {
        // Packs the body into a fresh wrapper on each call; no request object is reused between
        // calls.
        getUserListRequest inValue = new getUserListRequest();
        inValue.getUserList = getUserList;
        return ((PrintServicePortType)(this)).BegingetUserList(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getUserListResponse1 PrintServicePortType.EndgetUserList(System.IAsyncResult result) {
        // Completes the channel call started by BegingetUserList and returns the wrapper.
        return base.Channel.EndgetUserList(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getUserListResponse EndgetUserList(System.IAsyncResult result) {
        // Goes through the interface so that the explicit End runs rather than this method again.
        getUserListResponse1 retVal = ((PrintServicePortType)(this)).EndgetUserList(result);
        return retVal.getUserListResponse;
    }
    
    private System.IAsyncResult OnBegingetUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The cast expects the getUserList body that getUserListAsync placed at index 0.
        getUserList inValue = ((getUserList)(inValues[0]));
        return this.BegingetUserList(inValue, callback, asyncState);
    }
    
    private object[] OnEndgetUserList(System.IAsyncResult result) {
        // Exceptions from EndgetUserList are left to ClientBase, which turns them into the event's
        // Error.
        getUserListResponse retVal = this.EndgetUserList(result);
        return new object[] {
                retVal};
    }
    
    private void OngetUserListCompleted(object state) {
        // The event is raised only when something has subscribed to getUserListCompleted.
        if ((this.getUserListCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Builds getUserListCompletedEventArgs from the ClientBase arguments and keeps the
            // caller's userState, so handlers can tell overlapping requests apart.
            this.getUserListCompleted(this, new getUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void getUserListAsync(getUserList getUserList) {
        // Forwards with no user state.
        this.getUserListAsync(getUserList, null);
    }
    
    /// <remarks/>
    public void getUserListAsync(getUserList getUserList, object userState) {
        // Each of the three fields is tested on its own, so a field still null is filled while
        // fields already set are kept.
        if ((this.onBegingetUserListDelegate == null)) {
            this.onBegingetUserListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserList);
        }
        if ((this.onEndgetUserListDelegate == null)) {
            this.onEndgetUserListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserList);
        }
        if ((this.ongetUserListCompletedDelegate == null)) {
            this.ongetUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserListCompleted);
        }
        // Queues the getUserList call through ClientBase. The method returns at once, and
        // getUserListCompleted reports the outcome.
        base.InvokeAsync(this.onBegingetUserListDelegate, new object[] {
                    getUserList}, this.onEndgetUserListDelegate, this.ongetUserListCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getGroupListResponse1 PrintServicePortType.getGroupList(getGroupListRequest request) {
        // Explicit member that reaches the remote getGroupList operation through base.Channel.
        return base.Channel.getGroupList(request);
    }
    
    /// <remarks/>
    public getGroupListResponse getGroupList(getGroupList getGroupList1) {
        // Same wrap and unwrap as getUserList: the body goes in and getGroupListResponse comes
        // out.
        getGroupListRequest inValue = new getGroupListRequest();
        inValue.getGroupList = getGroupList1;
        getGroupListResponse1 retVal = ((PrintServicePortType)(this)).getGroupList(inValue);
        return retVal.getGroupListResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetGroupList(getGroupListRequest request, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start with the wrapper request.
        return base.Channel.BegingetGroupList(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetGroupList(getGroupList getGroupList, System.AsyncCallback callback, object asyncState) {
        // Wraps the body before starting the call, as the synchronous overload does.
        getGroupListRequest inValue = new getGroupListRequest();
        inValue.getGroupList = getGroupList;
        return ((PrintServicePortType)(this)).BegingetGroupList(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getGroupListResponse1 PrintServicePortType.EndgetGroupList(System.IAsyncResult result) {
        // Blocks until the call started by BegingetGroupList ends, then returns the wrapper or
        // throws the call's error.
        return base.Channel.EndgetGroupList(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getGroupListResponse EndgetGroupList(System.IAsyncResult result) {
        // The cast prevents endless self-recursion, since this method has the same name and
        // parameter as the explicit member.
        getGroupListResponse1 retVal = ((PrintServicePortType)(this)).EndgetGroupList(result);
        return retVal.getGroupListResponse;
    }
    
    /// <summary>
    /// Adapter from the untyped InvokeAsync argument array to the typed Begin overload.
    /// </summary>
    private System.IAsyncResult OnBegingetGroupList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        getGroupList inValue = ((getGroupList)(inValues[0]));
        return this.BegingetGroupList(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Adapter that turns the typed response into the object array ClientBase expects.
    /// </summary>
    private object[] OnEndgetGroupList(System.IAsyncResult result) {
        getGroupListResponse retVal = this.EndgetGroupList(result);
        return new object[] {
                retVal};
    }
    
    private void OngetGroupListCompleted(object state) {
        // Skips building event args when nothing listens.
        if ((this.getGroupListCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // The typed args carry the one-element Results array produced by OnEndgetGroupList.
            this.getGroupListCompleted(this, new getGroupListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void getGroupListAsync(getGroupList getGroupList) {
        this.getGroupListAsync(getGroupList, null);
    }
    
    /// <remarks/>
    public void getGroupListAsync(getGroupList getGroupList, object userState) {
        // The first call on each client instance creates the Begin, End and Completed adapters.
        if ((this.onBegingetGroupListDelegate == null)) {
            this.onBegingetGroupListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetGroupList);
        }
        if ((this.onEndgetGroupListDelegate == null)) {
            this.onEndgetGroupListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetGroupList);
        }
        if ((this.ongetGroupListCompletedDelegate == null)) {
            this.ongetGroupListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGroupListCompleted);
        }
        // The Begin and End adapters drive the call inside ClientBase, and the Completed adapter
        // is posted back after End has run.
        base.InvokeAsync(this.onBegingetGroupListDelegate, new object[] {
                    getGroupList}, this.onEndgetGroupListDelegate, this.ongetGroupListCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    removeUserGroupResponse1 PrintServicePortType.removeUserGroup(removeUserGroupRequest request) {
        // Forwards removeUserGroupRequest to the channel as it is.
        return base.Channel.removeUserGroup(request);
    }
    
    /// <remarks/>
    public removeUserGroupResponse removeUserGroup(removeUserGroup removeUserGroup1) {
        // Each synchronous call creates its own wrapper request.
        removeUserGroupRequest inValue = new removeUserGroupRequest();
        inValue.removeUserGroup = removeUserGroup1;
        // Blocking round trip through the explicit interface member.
        removeUserGroupResponse1 retVal = ((PrintServicePortType)(this)).removeUserGroup(inValue);
        return retVal.removeUserGroupResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginremoveUserGroup(removeUserGroupRequest request, System.AsyncCallback callback, object asyncState) {
        // Starts the remote removeUserGroup call and returns its IAsyncResult.
        return base.Channel.BeginremoveUserGroup(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginremoveUserGroup(removeUserGroup removeUserGroup, System.AsyncCallback callback, object asyncState) {
        // The wrapper is built here, so the async path sends the same message shape as the
        // synchronous one.
        removeUserGroupRequest inValue = new removeUserGroupRequest();
        inValue.removeUserGroup = removeUserGroup;
        return ((PrintServicePortType)(this)).BeginremoveUserGroup(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    removeUserGroupResponse1 PrintServicePortType.EndremoveUserGroup(System.IAsyncResult result) {
        // Returns the wrapper response of a finished removeUserGroup call.
        return base.Channel.EndremoveUserGroup(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public removeUserGroupResponse EndremoveUserGroup(System.IAsyncResult result) {
        // The interface cast is required because the public and explicit End members share a
        // signature.
        removeUserGroupResponse1 retVal = ((PrintServicePortType)(this)).EndremoveUserGroup(result);
        return retVal.removeUserGroupResponse;
    }
    
    private System.IAsyncResult OnBeginremoveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Element 0 is the removeUserGroup body placed by removeUserGroupAsync.
        removeUserGroup inValue = ((removeUserGroup)(inValues[0]));
        return this.BeginremoveUserGroup(inValue, callback, asyncState);
    }
    
    private object[] OnEndremoveUserGroup(System.IAsyncResult result) {
        // Puts the typed response into a one-element array.
        removeUserGroupResponse retVal = this.EndremoveUserGroup(result);
        return new object[] {
                retVal};
    }
    
    private void OnremoveUserGroupCompleted(object state) {
        // With no subscriber, there is no notification.
        if ((this.removeUserGroupCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Forwards the ClientBase outcome into removeUserGroupCompletedEventArgs.
            this.removeUserGroupCompleted(this, new removeUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void removeUserGroupAsync(removeUserGroup removeUserGroup) {
        // Overload with a null user state.
        this.removeUserGroupAsync(removeUserGroup, null);
    }
    
    /// <remarks/>
    public void removeUserGroupAsync(removeUserGroup removeUserGroup, object userState) {
        // Lazily creates the removeUserGroup adapter delegates.
        if ((this.onBeginremoveUserGroupDelegate == null)) {
            this.onBeginremoveUserGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUserGroup);
        }
        if ((this.onEndremoveUserGroupDelegate == null)) {
            this.onEndremoveUserGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUserGroup);
        }
        if ((this.onremoveUserGroupCompletedDelegate == null)) {
            this.onremoveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserGroupCompleted);
        }
        // Runs removeUserGroup through ClientBase and reports the result through
        // removeUserGroupCompleted.
        base.InvokeAsync(this.onBeginremoveUserGroupDelegate, new object[] {
                    removeUserGroup}, this.onEndremoveUserGroupDelegate, this.onremoveUserGroupCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setUserGroupResponse1 PrintServicePortType.setUserGroup(setUserGroupRequest request) {
        // Channel call with the setUserGroupRequest wrapper.
        return base.Channel.setUserGroup(request);
    }
    
    /// <remarks/>
    public setUserGroupResponse setUserGroup(setUserGroup setUserGroup1) {
        // Wraps the body in setUserGroupRequest.
        setUserGroupRequest inValue = new setUserGroupRequest();
        inValue.setUserGroup = setUserGroup1;
        // Goes through the interface to reach the channel-backed explicit member.
        setUserGroupResponse1 retVal = ((PrintServicePortType)(this)).setUserGroup(inValue);
        return retVal.setUserGroupResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginsetUserGroup(setUserGroupRequest request, System.AsyncCallback callback, object asyncState) {
        // Begin with the wrapper; the IAsyncResult must be handed to EndsetUserGroup.
        return base.Channel.BeginsetUserGroup(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetUserGroup(setUserGroup setUserGroup, System.AsyncCallback callback, object asyncState) {
        // Fresh wrapper per asynchronous start.
        setUserGroupRequest inValue = new setUserGroupRequest();
        inValue.setUserGroup = setUserGroup;
        return ((PrintServicePortType)(this)).BeginsetUserGroup(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setUserGroupResponse1 PrintServicePortType.EndsetUserGroup(System.IAsyncResult result) {
        // Returns the wrapper once the setUserGroup call has finished.
        return base.Channel.EndsetUserGroup(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public setUserGroupResponse EndsetUserGroup(System.IAsyncResult result) {
        // The cast avoids calling this same method again.
        setUserGroupResponse1 retVal = ((PrintServicePortType)(this)).EndsetUserGroup(result);
        return retVal.setUserGroupResponse;
    }
    
    private System.IAsyncResult OnBeginsetUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Takes the one body placed at index 0 by setUserGroupAsync.
        setUserGroup inValue = ((setUserGroup)(inValues[0]));
        return this.BeginsetUserGroup(inValue, callback, asyncState);
    }
    
    private object[] OnEndsetUserGroup(System.IAsyncResult result) {
        // Result array of length one for ClientBase.
        setUserGroupResponse retVal = this.EndsetUserGroup(result);
        return new object[] {
                retVal};
    }
    
    private void OnsetUserGroupCompleted(object state) {
        // Raises setUserGroupCompleted only when it has handlers.
        if ((this.setUserGroupCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Passes Results, Error, Cancelled and UserState on unchanged.
            this.setUserGroupCompleted(this, new setUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void setUserGroupAsync(setUserGroup setUserGroup) {
        // Uses null as the user state.
        this.setUserGroupAsync(setUserGroup, null);
    }
    
    /// <remarks/>
    public void setUserGroupAsync(setUserGroup setUserGroup, object userState) {
        // Fills any adapter field that is still null and leaves set ones alone.
        if ((this.onBeginsetUserGroupDelegate == null)) {
            this.onBeginsetUserGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetUserGroup);
        }
        if ((this.onEndsetUserGroupDelegate == null)) {
            this.onEndsetUserGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetUserGroup);
        }
        if ((this.onsetUserGroupCompletedDelegate == null)) {
            this.onsetUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserGroupCompleted);
        }
        // Event-based start for setUserGroup; it returns before the reply.
        base.InvokeAsync(this.onBeginsetUserGroupDelegate, new object[] {
                    setUserGroup}, this.onEndsetUserGroupDelegate, this.onsetUserGroupCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    notifyJobErrorRequestResponse1 PrintServicePortType.notifyJobErrorRequest(notifyJobErrorRequestRequest request) {
        // The wrapper type notifyJobErrorRequestRequest carries the notifyJobErrorRequest body,
        // and this member sends it through the channel.
        return base.Channel.notifyJobErrorRequest(request);
    }
    
    /// <remarks/>
    public notifyJobErrorRequestResponse notifyJobErrorRequest(notifyJobErrorRequest notifyJobErrorRequest1) {
        // Builds the wrapper; its field has the same name as the body type.
        notifyJobErrorRequestRequest inValue = new notifyJobErrorRequestRequest();
        inValue.notifyJobErrorRequest = notifyJobErrorRequest1;
        // The blocking call goes through the explicit interface member.
        notifyJobErrorRequestResponse1 retVal = ((PrintServicePortType)(this)).notifyJobErrorRequest(inValue);
        // Returns the notifyJobErrorRequestResponse body from the wrapper.
        return retVal.notifyJobErrorRequestResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginnotifyJobErrorRequest(notifyJobErrorRequestRequest request, System.AsyncCallback callback, object asyncState) {
        // Starts the notification call without waiting.
        return base.Channel.BeginnotifyJobErrorRequest(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginnotifyJobErrorRequest(notifyJobErrorRequest notifyJobErrorRequest, System.AsyncCallback callback, object asyncState) {
        // The wrapper is created per call before Begin.
        notifyJobErrorRequestRequest inValue = new notifyJobErrorRequestRequest();
        inValue.notifyJobErrorRequest = notifyJobErrorRequest;
        return ((PrintServicePortType)(this)).BeginnotifyJobErrorRequest(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    notifyJobErrorRequestResponse1 PrintServicePortType.EndnotifyJobErrorRequest(System.IAsyncResult result) {
        // Finishes the call and yields the wrapper, or throws the call's error.
        return base.Channel.EndnotifyJobErrorRequest(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public notifyJobErrorRequestResponse EndnotifyJobErrorRequest(System.IAsyncResult result) {
        // The interface cast avoids self-recursion, since the signatures are the same.
        notifyJobErrorRequestResponse1 retVal = ((PrintServicePortType)(this)).EndnotifyJobErrorRequest(result);
        return retVal.notifyJobErrorRequestResponse;
    }
    
    private System.IAsyncResult OnBeginnotifyJobErrorRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Reads the body from the single-element argument array.
        notifyJobErrorRequest inValue = ((notifyJobErrorRequest)(inValues[0]));
        return this.BeginnotifyJobErrorRequest(inValue, callback, asyncState);
    }
    
    private object[] OnEndnotifyJobErrorRequest(System.IAsyncResult result) {
        // An exception here becomes the event's Error in ClientBase.
        notifyJobErrorRequestResponse retVal = this.EndnotifyJobErrorRequest(result);
        return new object[] {
                retVal};
    }
    
    private void OnnotifyJobErrorRequestCompleted(object state) {
        // Nothing is raised without a listener.
        if ((this.notifyJobErrorRequestCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Builds notifyJobErrorRequestCompletedEventArgs from the ClientBase state.
            this.notifyJobErrorRequestCompleted(this, new notifyJobErrorRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void notifyJobErrorRequestAsync(notifyJobErrorRequest notifyJobErrorRequest) {
        // Overload without user state.
        this.notifyJobErrorRequestAsync(notifyJobErrorRequest, null);
    }
    
    /// <remarks/>
    public void notifyJobErrorRequestAsync(notifyJobErrorRequest notifyJobErrorRequest, object userState) {
        // Adapter delegates are created once per client and reused.
        if ((this.onBeginnotifyJobErrorRequestDelegate == null)) {
            this.onBeginnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginnotifyJobErrorRequest);
        }
        if ((this.onEndnotifyJobErrorRequestDelegate == null)) {
            this.onEndnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndnotifyJobErrorRequest);
        }
        if ((this.onnotifyJobErrorRequestCompletedDelegate == null)) {
            this.onnotifyJobErrorRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnnotifyJobErrorRequestCompleted);
        }
        // Starts the notification through ClientBase; the outcome comes back in
        // notifyJobErrorRequestCompleted.
        base.InvokeAsync(this.onBeginnotifyJobErrorRequestDelegate, new object[] {
                    notifyJobErrorRequest}, this.onEndnotifyJobErrorRequestDelegate, this.onnotifyJobErrorRequestCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    exitUIResponse1 PrintServicePortType.exitUI(exitUIRequest request) {
        // Explicit channel call for exitUI with its wrapper types.
        return base.Channel.exitUI(request);
    }
    
    /// <remarks/>
    public exitUIResponse exitUI(exitUI exitUI1) {
        // Wraps the exitUI body before the blocking call.
        exitUIRequest inValue = new exitUIRequest();
        inValue.exitUI = exitUI1;
        exitUIResponse1 retVal = ((PrintServicePortType)(this)).exitUI(inValue);
        // Returns only the exitUIResponse body.
        return retVal.exitUIResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginexitUI(exitUIRequest request, System.AsyncCallback callback, object asyncState) {
        // Non-blocking channel start for exitUI.
        return base.Channel.BeginexitUI(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginexitUI(exitUI exitUI, System.AsyncCallback callback, object asyncState) {
        // Same wrapping as the synchronous exitUI, so both send the same request shape.
        exitUIRequest inValue = new exitUIRequest();
        inValue.exitUI = exitUI;
        return ((PrintServicePortType)(this)).BeginexitUI(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    exitUIResponse1 PrintServicePortType.EndexitUI(System.IAsyncResult result) {
        // Returns the exitUI wrapper response once the call completes.
        return base.Channel.EndexitUI(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public exitUIResponse EndexitUI(System.IAsyncResult result) {
        // The cast selects the explicit End rather than this method.
        exitUIResponse1 retVal = ((PrintServicePortType)(this)).EndexitUI(result);
        return retVal.exitUIResponse;
    }
    
    private System.IAsyncResult OnBeginexitUI(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The argument array from exitUIAsync holds the exitUI body at index 0.
        exitUI inValue = ((exitUI)(inValues[0]));
        return this.BeginexitUI(inValue, callback, asyncState);
    }
    
    private object[] OnEndexitUI(System.IAsyncResult result) {
        // Converts the typed response into a one-element object array.
        exitUIResponse retVal = this.EndexitUI(result);
        return new object[] {
                retVal};
    }
    
    private void OnexitUICompleted(object state) {
        // The exitUICompleted event is raised only when subscribed.
        if ((this.exitUICompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Wraps the ClientBase completion data in exitUICompletedEventArgs.
            this.exitUICompleted(this, new exitUICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void exitUIAsync(exitUI exitUI) {
        // Forwards null as the user state.
        this.exitUIAsync(exitUI, null);
    }
    
    /// <remarks/>
    public void exitUIAsync(exitUI exitUI, object userState) {
        // First event-based exitUI call creates the adapter delegates.
        if ((this.onBeginexitUIDelegate == null)) {
            this.onBeginexitUIDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexitUI);
        }
        if ((this.onEndexitUIDelegate == null)) {
            this.onEndexitUIDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexitUI);
        }
        if ((this.onexitUICompletedDelegate == null)) {
            this.onexitUICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitUICompleted);
        }
        // Event-based start for exitUI; it returns before the reply.
        base.InvokeAsync(this.onBeginexitUIDelegate, new object[] {
                    exitUI}, this.onEndexitUIDelegate, this.onexitUICompletedDelegate, userState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    restartServiceResponse1 PrintServicePortType.restartService(restartServiceRequest request) {
        // Sends restartServiceRequest through the channel and blocks for the wrapper response.
        return base.Channel.restartService(request);
    }
    
    /// <remarks/>
    public restartServiceResponse restartService(restartService restartService1) {
        // Wraps the caller's restartService body.
        restartServiceRequest inValue = new restartServiceRequest();
        inValue.restartService = restartService1;
        restartServiceResponse1 retVal = ((PrintServicePortType)(this)).restartService(inValue);
        // Returns the inner restartServiceResponse.
        return retVal.restartServiceResponse;
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginrestartService(restartServiceRequest request, System.AsyncCallback callback, object asyncState) {
        // Begins the restartService channel call.
        return base.Channel.BeginrestartService(request, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginrestartService(restartService restartService, System.AsyncCallback callback, object asyncState) {
        // The wrapper is built per call, as in the synchronous path.
        restartServiceRequest inValue = new restartServiceRequest();
        inValue.restartService = restartService;
        return ((PrintServicePortType)(this)).BeginrestartService(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    restartServiceResponse1 PrintServicePortType.EndrestartService(System.IAsyncResult result) {
        // Ends the channel call and returns its wrapper, or throws its error.
        return base.Channel.EndrestartService(result);
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public restartServiceResponse EndrestartService(System.IAsyncResult result) {
        // The interface cast is needed because this method's signature matches the explicit End.
        restartServiceResponse1 retVal = ((PrintServicePortType)(this)).EndrestartService(result);
        return retVal.restartServiceResponse;
    }
    
    private System.IAsyncResult OnBeginrestartService(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Body taken from index 0 of the InvokeAsync argument array.
        restartService inValue = ((restartService)(inValues[0]));
        return this.BeginrestartService(inValue, callback, asyncState);
    }
    
    private object[] OnEndrestartService(System.IAsyncResult result) {
        // Converts the response to the object[] shape an EndOperationDelegate must return.
        restartServiceResponse retVal = this.EndrestartService(result);
        return new object[] {
                retVal};
    }
}
}
