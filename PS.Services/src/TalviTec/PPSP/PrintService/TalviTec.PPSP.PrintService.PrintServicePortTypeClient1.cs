/*
 * Exposes each operation of a remote print-service endpoint in three call styles: a blocking call,
 * a Begin/End pair built on IAsyncResult, and an Async method that raises a Completed event. The
 * blocking and Begin/End members end at base.Channel, the contract proxy that ClientBase supplies.
 * A few operations first pack loose arguments into a request object and later unpack the
 * response's result field. The Async methods create three delegates per operation on first use,
 * cache them in instance fields and hand them to ClientBase.InvokeAsync. InvokeAsync then runs
 * OnBegin*, then OnEnd*, which turns the reply into an object array, and posts On*Completed to
 * raise the event. In that array, out values come before the return value, and each operation's
 * event-args type receives it in that order.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType
    {
        /// <summary>
        /// Completion callback for removeUserExAsync. InvokeAsync posts it through the
        /// SynchronizationContext that was current when the Async call was made, so handlers run on
        /// that context (for example a UI thread) rather than on the I/O thread. The state object
        /// is the InvokeAsyncCompletedEventArgs that ClientBase built after the end delegate ran or
        /// failed.
        /// </summary>
        private void OnremoveUserExCompleted(object state)
        {
            // With no subscriber the outcome, including any Error, is dropped. The request itself
            // has already gone to the service regardless.
            if ((this.removeUserExCompleted != null))
            {
                // The cast is valid because ClientBase passes its own
                // InvokeAsyncCompletedEventArgs to the SendOrPostCallback that was registered in
                // InvokeAsync.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args
                // type, so handlers get a typed result. UserState is passed through unchanged, so
                // a caller can match this event to the object it supplied when starting the call.
                this.removeUserExCompleted(this, new removeUserExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Handlers then cannot tell overlapping
        /// removeUserEx calls apart through e.UserState.
        /// </summary>
        public void removeUserExAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.removeUserExAsync(props, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once and reports later through
        /// removeUserExCompleted. The begin, end and completion delegates are built only when their
        /// field is still null and are then reused by every later call on this client instance.
        /// </summary>
        public void removeUserExAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            // There is no lock around these checks. Each field only ever changes from null to a
            // delegate bound to this same instance and method.
            if ((this.onBeginremoveUserExDelegate == null))
            {
                this.onBeginremoveUserExDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUserEx);
            }
            if ((this.onEndremoveUserExDelegate == null))
            {
                this.onEndremoveUserExDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUserEx);
            }
            if ((this.onremoveUserExCompletedDelegate == null))
            {
                this.onremoveUserExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserExCompleted);
            }
            // The one-element array becomes the inValues that ClientBase hands to the begin
            // delegate. Its order is the contract between this call and OnBeginremoveUserEx.
            base.InvokeAsync(this.onBeginremoveUserExDelegate, new object[] {
                        props}, this.onEndremoveUserExDelegate, this.onremoveUserExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that takes the wrapped request message. It is not
        /// visible as a member of the class itself and is reached only through a
        /// PrintServicePortType reference, which is how the public overload below calls it.
        /// EditorBrowsableState.Advanced keeps it out of default IntelliSense listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeUserPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.changeUserPassword(TalviTec.PPSP.PrintService.changeUserPasswordRequest request)
        {
            // Sends the request through the ClientBase channel proxy. It blocks until the response
            // message arrives or the call throws.
            return base.Channel.changeUserPassword(request);
        }
        
        /// <summary>
        /// Flattened form of the operation. It copies the four strings into a new
        /// changeUserPasswordRequest, sends it, and returns only the response's result field. Null
        /// or empty strings are copied as given; nothing here validates them.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult changeUserPassword(string username, string oldPassword, string newPassword, string comment)
        {
            TalviTec.PPSP.PrintService.changeUserPasswordRequest inValue = new TalviTec.PPSP.PrintService.changeUserPasswordRequest();
            inValue.username = username;
            inValue.oldPassword = oldPassword;
            inValue.newPassword = newPassword;
            inValue.comment = comment;
            // The cast to the interface is what selects the explicit implementation above. Without
            // it, that member would not be visible here and no overload of changeUserPassword on
            // the class accepts a request object, so the call would not compile.
            TalviTec.PPSP.PrintService.changeUserPasswordResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).changeUserPassword(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin half of the wrapped operation. It forwards the request, callback and
        /// asyncState to the channel unchanged, and the channel invokes the callback when the reply
        /// is ready.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginchangeUserPassword(TalviTec.PPSP.PrintService.changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Callback and asyncState reach the channel untouched. The IAsyncResult it returns
            // carries asyncState back to the caller.
            return base.Channel.BeginchangeUserPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with loose arguments. It builds the same request object as the blocking
        /// overload and returns the channel's IAsyncResult. That IAsyncResult must later be passed
        /// to EndchangeUserPassword on this client to collect the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUserPassword(string username, string oldPassword, string newPassword, string comment, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.changeUserPasswordRequest inValue = new TalviTec.PPSP.PrintService.changeUserPasswordRequest();
            inValue.username = username;
            inValue.oldPassword = oldPassword;
            inValue.newPassword = newPassword;
            inValue.comment = comment;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginchangeUserPassword(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End half. It returns the whole response message. A failure of the remote call
        /// surfaces when this End is called, not when Begin is called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeUserPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndchangeUserPassword(System.IAsyncResult result)
        {
            return base.Channel.EndchangeUserPassword(result);
        }
        
        /// <summary>
        /// Public End: takes the IAsyncResult from BeginchangeUserPassword and returns only the
        /// result field of the response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndchangeUserPassword(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndchangeUserPassword(result).result;
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync. It reads inValues by position: 0 username, 1
        /// oldPassword, 2 newPassword, 3 comment, matching the array built in
        /// changeUserPasswordAsync. Swapping two entries would still compile and run, but would
        /// send the passwords in the wrong fields.
        /// </summary>
        private System.IAsyncResult OnBeginchangeUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string username = ((string)(inValues[0]));
            string oldPassword = ((string)(inValues[1]));
            string newPassword = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            return this.BeginchangeUserPassword(username, oldPassword, newPassword, comment, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It wraps the single ServiceResult in a one-element array, which becomes
        /// e.Results in OnchangeUserPasswordCompleted. If EndchangeUserPassword throws, ClientBase
        /// reports the exception as the event's Error instead.
        /// </summary>
        private object[] OnEndchangeUserPassword(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndchangeUserPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises changeUserPasswordCompleted on the context captured by the Async call, converting
        /// ClientBase's generic args into changeUserPasswordCompletedEventArgs. If nobody has
        /// subscribed, nothing happens.
        /// </summary>
        private void OnchangeUserPasswordCompleted(object state)
        {
            if ((this.changeUserPasswordCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.changeUserPasswordCompleted(this, new changeUserPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so the completion event cannot be told apart from
        /// other overlapping changeUserPassword calls.
        /// </summary>
        public void changeUserPasswordAsync(string username, string oldPassword, string newPassword, string comment)
        {
            this.changeUserPasswordAsync(username, oldPassword, newPassword, comment, null);
        }
        
        /// <summary>
        /// Same lazy, cached delegate setup as the other Async methods. The four strings are boxed
        /// into inValues and come back out in OnBeginchangeUserPassword.
        /// </summary>
        public void changeUserPasswordAsync(string username, string oldPassword, string newPassword, string comment, object userState)
        {
            if ((this.onBeginchangeUserPasswordDelegate == null))
            {
                this.onBeginchangeUserPasswordDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginchangeUserPassword);
            }
            if ((this.onEndchangeUserPasswordDelegate == null))
            {
                this.onEndchangeUserPasswordDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndchangeUserPassword);
            }
            if ((this.onchangeUserPasswordCompletedDelegate == null))
            {
                this.onchangeUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUserPasswordCompleted);
            }
            // Array order must stay username, oldPassword, newPassword, comment, because
            // OnBeginchangeUserPassword reads indexes 0 to 3 in exactly that order.
            base.InvokeAsync(this.onBeginchangeUserPasswordDelegate, new object[] {
                        username,
                        oldPassword,
                        newPassword,
                        comment}, this.onEndchangeUserPasswordDelegate, this.onchangeUserPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Here the channel method itself has an out parameter and no request or response wrapper.
        /// The status comes back through status, and the list comes back as the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getUserList(out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            return base.Channel.getUserList(out status);
        }
        
        /// <summary>
        /// Starts the call with no arguments. Pair the returned IAsyncResult with EndgetUserList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserList(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetUserList(callback, asyncState);
        }
        
        /// <summary>
        /// The out status comes before the IAsyncResult parameter. Both status and the PropArray
        /// are produced only when this End runs, after the reply has arrived.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetUserList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndgetUserList(out status, result);
        }
        
        /// <summary>
        /// getUserListAsync passes null as inValues, so this delegate ignores the array and
        /// forwards only callback and asyncState.
        /// </summary>
        private System.IAsyncResult OnBegingetUserList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetUserList(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that collects both outputs. status starts at default(ServiceResult) via
        /// GetDefaultValueForInitialization and is then overwritten by whatever EndgetUserList
        /// assigns to the out parameter.
        /// </summary>
        private object[] OnEndgetUserList(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal1 = this.EndgetUserList(out status, result);
            // Out value first, return value second. e.Results[0] is the status and e.Results[1]
            // the PropArray, and that array is what getUserListCompletedEventArgs receives.
            return new object[] {
                    status,
                    retVal1};
        }
        
        /// <summary>
        /// Posted completion for getUserListAsync. It forwards the two-element Results array and
        /// any Error to getUserListCompletedEventArgs.
        /// </summary>
        private void OngetUserListCompleted(object state)
        {
            if ((this.getUserListCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserListCompleted(this, new getUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of getUserListAsync.
        /// </summary>
        public void getUserListAsync()
        {
            this.getUserListAsync(null);
        }
        
        /// <summary>
        /// Caches the three getUserList delegates on first use, then starts the call without
        /// blocking the caller.
        /// </summary>
        public void getUserListAsync(object userState)
        {
            if ((this.onBegingetUserListDelegate == null))
            {
                this.onBegingetUserListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserList);
            }
            if ((this.onEndgetUserListDelegate == null))
            {
                this.onEndgetUserListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserList);
            }
            if ((this.ongetUserListCompletedDelegate == null))
            {
                this.ongetUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserListCompleted);
            }
            // inValues is null because the operation takes no arguments.
            base.InvokeAsync(this.onBegingetUserListDelegate, null, this.onEndgetUserListDelegate, this.ongetUserListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking group-list call. Like getUserList, it returns the PropArray and delivers the
        /// status through an out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getGroupList(out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            return base.Channel.getGroupList(out status);
        }
        
        /// <summary>
        /// Begin half of the group-list call, forwarded directly to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGroupList(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetGroupList(callback, asyncState);
        }
        
        /// <summary>
        /// End half. It fills status and returns the list, and must receive the IAsyncResult from
        /// BegingetGroupList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetGroupList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndgetGroupList(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for this operation.
        /// </summary>
        private System.IAsyncResult OnBegingetGroupList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetGroupList(callback, asyncState);
        }
        
        /// <summary>
        /// status is initialised to default(ServiceResult) and then replaced by the out value from
        /// EndgetGroupList.
        /// </summary>
        private object[] OnEndgetGroupList(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal1 = this.EndgetGroupList(out status, result);
            // Order is status then list, so e.Results[0] holds the ServiceResult and e.Results[1]
            // the PropArray.
            return new object[] {
                    status,
                    retVal1};
        }
        
        /// <summary>
        /// Raises getGroupListCompleted on the captured context when the event has a subscriber.
        /// </summary>
        private void OngetGroupListCompleted(object state)
        {
            if ((this.getGroupListCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getGroupListCompleted(this, new getGroupListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the group-list call with no user state.
        /// </summary>
        public void getGroupListAsync()
        {
            this.getGroupListAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and caches the group-list delegates, then hands them to InvokeAsync.
        /// </summary>
        public void getGroupListAsync(object userState)
        {
            if ((this.onBegingetGroupListDelegate == null))
            {
                this.onBegingetGroupListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetGroupList);
            }
            if ((this.onEndgetGroupListDelegate == null))
            {
                this.onEndgetGroupListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetGroupList);
            }
            if ((this.ongetGroupListCompletedDelegate == null))
            {
                this.ongetGroupListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGroupListCompleted);
            }
            // null inValues: this operation sends no arguments.
            base.InvokeAsync(this.onBegingetGroupListDelegate, null, this.onEndgetGroupListDelegate, this.ongetGroupListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit, wrapped form of removeUserGroup. It takes the request message and returns the
        /// response message from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserGroupResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeUserGroup(TalviTec.PPSP.PrintService.removeUserGroupRequest request)
        {
            return base.Channel.removeUserGroup(request);
        }
        
        /// <summary>
        /// Public form: puts name into a new removeUserGroupRequest and returns just the response's
        /// result field. A null name is sent as is.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeUserGroup(string name)
        {
            TalviTec.PPSP.PrintService.removeUserGroupRequest inValue = new TalviTec.PPSP.PrintService.removeUserGroupRequest();
            inValue.name = name;
            // The interface cast reaches the explicit implementation, which is otherwise invisible
            // on the class.
            TalviTec.PPSP.PrintService.removeUserGroupResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeUserGroup(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the wrapped request, forwarded unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveUserGroup(TalviTec.PPSP.PrintService.removeUserGroupRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremoveUserGroup(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from name and starts the call. Collect the result with
        /// EndremoveUserGroup using the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUserGroup(string name, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.removeUserGroupRequest inValue = new TalviTec.PPSP.PrintService.removeUserGroupRequest();
            inValue.name = name;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveUserGroup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the whole response message. A failure of the remote call surfaces
        /// when this End is called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserGroupResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveUserGroup(System.IAsyncResult result)
        {
            return base.Channel.EndremoveUserGroup(result);
        }
        
        /// <summary>
        /// Public End that unwraps result from the response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveUserGroup(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveUserGroup(result).result;
        }
        
        /// <summary>
        /// Begin delegate for removeUserGroupAsync. It reads the group name from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginremoveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast assumes index 0 holds a string or null, as removeUserGroupAsync puts it
            // there.
            string name = ((string)(inValues[0]));
            return this.BeginremoveUserGroup(name, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult as e.Results[0] for the completed event. An exception
        /// from EndremoveUserGroup becomes the event's Error.
        /// </summary>
        private object[] OnEndremoveUserGroup(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion args into removeUserGroupCompletedEventArgs and raises
        /// the event, if anyone has subscribed.
        /// </summary>
        private void OnremoveUserGroupCompleted(object state)
        {
            if ((this.removeUserGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserGroupCompleted(this, new removeUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void removeUserGroupAsync(string name)
        {
            this.removeUserGroupAsync(name, null);
        }
        
        /// <summary>
        /// Caches the removeUserGroup delegates in fields on first use and reuses them on every
        /// later call from this client.
        /// </summary>
        public void removeUserGroupAsync(string name, object userState)
        {
            if ((this.onBeginremoveUserGroupDelegate == null))
            {
                this.onBeginremoveUserGroupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUserGroup);
            }
            if ((this.onEndremoveUserGroupDelegate == null))
            {
                this.onEndremoveUserGroupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUserGroup);
            }
            if ((this.onremoveUserGroupCompletedDelegate == null))
            {
                this.onremoveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserGroupCompleted);
            }
            // Single-element inValues, read back at index 0 by OnBeginremoveUserGroup.
            base.InvokeAsync(this.onBeginremoveUserGroupDelegate, new object[] {
                        name}, this.onEndremoveUserGroupDelegate, this.onremoveUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the wrapped operations, the channel takes the PropDict directly and returns the
        /// ServiceResult without any request or response object.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setUserGroup(TalviTec.PPSP.PrintService.PropDict props)
        {
            return base.Channel.setUserGroup(props);
        }
        
        /// <summary>
        /// Begin half of setUserGroup. props, callback and asyncState go straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUserGroup(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetUserGroup(props, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns the ServiceResult from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetUserGroup(System.IAsyncResult result)
        {
            return base.Channel.EndsetUserGroup(result);
        }
        
        /// <summary>
        /// Recovers the PropDict from inValues[0]. The cast fails with InvalidCastException if that
        /// slot holds anything other than a PropDict or null.
        /// </summary>
        private System.IAsyncResult OnBeginsetUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetUserGroup(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, so e.Results[0] is the ServiceResult.
        /// </summary>
        private object[] OnEndsetUserGroup(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setUserGroupCompleted through the captured context, and only when a handler is
        /// attached.
        /// </summary>
        private void OnsetUserGroupCompleted(object state)
        {
            if ((this.setUserGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setUserGroupCompleted(this, new setUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// setUserGroupAsync without user state.
        /// </summary>
        public void setUserGroupAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.setUserGroupAsync(props, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching pattern. props is carried to the begin delegate inside
        /// inValues.
        /// </summary>
        public void setUserGroupAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginsetUserGroupDelegate == null))
            {
                this.onBeginsetUserGroupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetUserGroup);
            }
            if ((this.onEndsetUserGroupDelegate == null))
            {
                this.onEndsetUserGroupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetUserGroup);
            }
            if ((this.onsetUserGroupCompletedDelegate == null))
            {
                this.onsetUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserGroupCompleted);
            }
            // props must be the only element, at index 0, as OnBeginsetUserGroup reads it there.
            base.InvokeAsync(this.onBeginsetUserGroupDelegate, new object[] {
                        props}, this.onEndsetUserGroupDelegate, this.onsetUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call that returns the service's ServiceResult directly from the
        /// channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult notifyJobErrorRequest()
        {
            return base.Channel.notifyJobErrorRequest();
        }
        
        /// <summary>
        /// Begin half with only callback and state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginnotifyJobErrorRequest(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginnotifyJobErrorRequest(callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns the ServiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndnotifyJobErrorRequest(System.IAsyncResult result)
        {
            return base.Channel.EndnotifyJobErrorRequest(result);
        }
        
        /// <summary>
        /// inValues is null for this operation and is not read.
        /// </summary>
        private System.IAsyncResult OnBeginnotifyJobErrorRequest(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginnotifyJobErrorRequest(callback, asyncState);
        }
        
        /// <summary>
        /// Puts the ServiceResult at e.Results[0].
        /// </summary>
        private object[] OnEndnotifyJobErrorRequest(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndnotifyJobErrorRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises notifyJobErrorRequestCompleted on the context captured when the call started.
        /// </summary>
        private void OnnotifyJobErrorRequestCompleted(object state)
        {
            if ((this.notifyJobErrorRequestCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.notifyJobErrorRequestCompleted(this, new notifyJobErrorRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call without user state.
        /// </summary>
        public void notifyJobErrorRequestAsync()
        {
            this.notifyJobErrorRequestAsync(null);
        }
        
        /// <summary>
        /// Builds and caches the three notifyJobErrorRequest delegates on first use, then starts
        /// the call.
        /// </summary>
        public void notifyJobErrorRequestAsync(object userState)
        {
            if ((this.onBeginnotifyJobErrorRequestDelegate == null))
            {
                this.onBeginnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginnotifyJobErrorRequest);
            }
            if ((this.onEndnotifyJobErrorRequestDelegate == null))
            {
                this.onEndnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndnotifyJobErrorRequest);
            }
            if ((this.onnotifyJobErrorRequestCompletedDelegate == null))
            {
                this.onnotifyJobErrorRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnnotifyJobErrorRequestCompleted);
            }
            // null inValues because nothing is sent.
            base.InvokeAsync(this.onBeginnotifyJobErrorRequestDelegate, null, this.onEndnotifyJobErrorRequestDelegate, this.onnotifyJobErrorRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends clientUniqueId directly through the channel, with no wrapper, and returns the
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult exitUI(int clientUniqueId)
        {
            return base.Channel.exitUI(clientUniqueId);
        }
        
        /// <summary>
        /// Begin half of exitUI. The int and the callback go straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexitUI(int clientUniqueId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginexitUI(clientUniqueId, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns the ServiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndexitUI(System.IAsyncResult result)
        {
            return base.Channel.EndexitUI(result);
        }
        
        /// <summary>
        /// Begin delegate for exitUIAsync. It takes the id from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginexitUI(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes the int that exitUIAsync boxed into the array. A null or non-int value at
            // index 0 would throw here, inside the begin step.
            int clientUniqueId = ((int)(inValues[0]));
            return this.BeginexitUI(clientUniqueId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as e.Results[0].
        /// </summary>
        private object[] OnEndexitUI(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndexitUI(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exitUICompleted through the captured context when subscribed.
        /// </summary>
        private void OnexitUICompleted(object state)
        {
            if ((this.exitUICompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exitUICompleted(this, new exitUICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// exitUIAsync with a null userState.
        /// </summary>
        public void exitUIAsync(int clientUniqueId)
        {
            this.exitUIAsync(clientUniqueId, null);
        }
        
        /// <summary>
        /// Lazy delegate caching as elsewhere. clientUniqueId is boxed into inValues for the begin
        /// delegate.
        /// </summary>
        public void exitUIAsync(int clientUniqueId, object userState)
        {
            if ((this.onBeginexitUIDelegate == null))
            {
                this.onBeginexitUIDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginexitUI);
            }
            if ((this.onEndexitUIDelegate == null))
            {
                this.onEndexitUIDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndexitUI);
            }
            if ((this.onexitUICompletedDelegate == null))
            {
                this.onexitUICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitUICompleted);
            }
            // The id must be the single element, at index 0.
            base.InvokeAsync(this.onBeginexitUIDelegate, new object[] {
                        clientUniqueId}, this.onEndexitUIDelegate, this.onexitUICompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call that returns the channel's ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult restartService()
        {
            return base.Channel.restartService();
        }
        
        /// <summary>
        /// Begin half of restartService.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartService(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginrestartService(callback, asyncState);
        }
        
        /// <summary>
        /// End half of restartService.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndrestartService(System.IAsyncResult result)
        {
            return base.Channel.EndrestartService(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null here.
        /// </summary>
        private System.IAsyncResult OnBeginrestartService(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginrestartService(callback, asyncState);
        }
        
        /// <summary>
        /// Single ServiceResult at e.Results[0].
        /// </summary>
        private object[] OnEndrestartService(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndrestartService(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises restartServiceCompleted if any handler is attached.
        /// </summary>
        private void OnrestartServiceCompleted(object state)
        {
            if ((this.restartServiceCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartServiceCompleted(this, new restartServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// restartServiceAsync without user state.
        /// </summary>
        public void restartServiceAsync()
        {
            this.restartServiceAsync(null);
        }
        
        /// <summary>
        /// Caches the restartService delegates on first use and starts the call.
        /// </summary>
        public void restartServiceAsync(object userState)
        {
            if ((this.onBeginrestartServiceDelegate == null))
            {
                this.onBeginrestartServiceDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartService);
            }
            if ((this.onEndrestartServiceDelegate == null))
            {
                this.onEndrestartServiceDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrestartService);
            }
            if ((this.onrestartServiceCompletedDelegate == null))
            {
                this.onrestartServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServiceCompleted);
            }
            // null inValues: no arguments.
            base.InvokeAsync(this.onBeginrestartServiceDelegate, null, this.onEndrestartServiceDelegate, this.onrestartServiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call, distinct from restartService, that returns the channel's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult restartServer()
        {
            return base.Channel.restartServer();
        }
        
        /// <summary>
        /// Begin half of restartServer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartServer(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginrestartServer(callback, asyncState);
        }
        
        /// <summary>
        /// End half of restartServer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndrestartServer(System.IAsyncResult result)
        {
            return base.Channel.EndrestartServer(result);
        }
        
        /// <summary>
        /// inValues is unused and null.
        /// </summary>
        private System.IAsyncResult OnBeginrestartServer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginrestartServer(callback, asyncState);
        }
        
        /// <summary>
        /// ServiceResult placed at e.Results[0].
        /// </summary>
        private object[] OnEndrestartServer(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndrestartServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises restartServerCompleted on the captured context.
        /// </summary>
        private void OnrestartServerCompleted(object state)
        {
            if ((this.restartServerCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartServerCompleted(this, new restartServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// restartServerAsync with a null userState.
        /// </summary>
        public void restartServerAsync()
        {
            this.restartServerAsync(null);
        }
        
        /// <summary>
        /// Lazy delegate caching, then InvokeAsync.
        /// </summary>
        public void restartServerAsync(object userState)
        {
            if ((this.onBeginrestartServerDelegate == null))
            {
                this.onBeginrestartServerDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartServer);
            }
            if ((this.onEndrestartServerDelegate == null))
            {
                this.onEndrestartServerDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrestartServer);
            }
            if ((this.onrestartServerCompletedDelegate == null))
            {
                this.onrestartServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServerCompleted);
            }
            // No arguments, so inValues is null.
            base.InvokeAsync(this.onBeginrestartServerDelegate, null, this.onEndrestartServerDelegate, this.onrestartServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call that returns the channel's ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult shutdownServer()
        {
            return base.Channel.shutdownServer();
        }
        
        /// <summary>
        /// Begin half of shutdownServer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginshutdownServer(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginshutdownServer(callback, asyncState);
        }
        
        /// <summary>
        /// End half of shutdownServer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndshutdownServer(System.IAsyncResult result)
        {
            return base.Channel.EndshutdownServer(result);
        }
        
        /// <summary>
        /// inValues is null and not read.
        /// </summary>
        private System.IAsyncResult OnBeginshutdownServer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginshutdownServer(callback, asyncState);
        }
        
        /// <summary>
        /// ServiceResult placed at e.Results[0].
        /// </summary>
        private object[] OnEndshutdownServer(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndshutdownServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises shutdownServerCompleted when a handler is attached.
        /// </summary>
        private void OnshutdownServerCompleted(object state)
        {
            if ((this.shutdownServerCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.shutdownServerCompleted(this, new shutdownServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// shutdownServerAsync without user state.
        /// </summary>
        public void shutdownServerAsync()
        {
            this.shutdownServerAsync(null);
        }
        
        /// <summary>
        /// Caches the shutdownServer delegates on first use and starts the call.
        /// </summary>
        public void shutdownServerAsync(object userState)
        {
            if ((this.onBeginshutdownServerDelegate == null))
            {
                this.onBeginshutdownServerDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginshutdownServer);
            }
            if ((this.onEndshutdownServerDelegate == null))
            {
                this.onEndshutdownServerDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndshutdownServer);
            }
            if ((this.onshutdownServerCompletedDelegate == null))
            {
                this.onshutdownServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnshutdownServerCompleted);
            }
            // null inValues because the operation takes nothing.
            base.InvokeAsync(this.onBeginshutdownServerDelegate, null, this.onEndshutdownServerDelegate, this.onshutdownServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns three values from one call: a ulong as the return value, plus unitList and
        /// status as out parameters, all filled by the channel.
        /// </summary>
        public ulong collectUnitConfig(out TalviTec.PPSP.PrintService.PropArray unitList, out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            return base.Channel.collectUnitConfig(out unitList, out status);
        }
        
        /// <summary>
        /// Begin half with no arguments. Both out values are produced only by EndcollectUnitConfig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectUnitConfig(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincollectUnitConfig(callback, asyncState);
        }
        
        /// <summary>
        /// End half. It assigns unitList and status and returns the ulong, and must receive the
        /// IAsyncResult from BegincollectUnitConfig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ulong EndcollectUnitConfig(out TalviTec.PPSP.PrintService.PropArray unitList, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndcollectUnitConfig(out unitList, out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which collectUnitConfigAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBegincollectUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegincollectUnitConfig(callback, asyncState);
        }
        
        /// <summary>
        /// Both out locals start at default(T) from GetDefaultValueForInitialization and are
        /// overwritten by EndcollectUnitConfig.
        /// </summary>
        private object[] OnEndcollectUnitConfig(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.PropArray unitList = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            ulong retVal1 = this.EndcollectUnitConfig(out unitList, out status, result);
            // Three-element Results array in the order unitList, status, return value:
            // e.Results[0] is the PropArray, [1] the ServiceResult and [2] the boxed ulong.
            // collectUnitConfigCompletedEventArgs receives them in this order.
            return new object[] {
                    unitList,
                    status,
                    retVal1};
        }
        
        /// <summary>
        /// Raises collectUnitConfigCompleted through the captured context, passing along the
        /// three-element Results or the Error.
        /// </summary>
        private void OncollectUnitConfigCompleted(object state)
        {
            if ((this.collectUnitConfigCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectUnitConfigCompleted(this, new collectUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// collectUnitConfigAsync with a null userState.
        /// </summary>
        public void collectUnitConfigAsync()
        {
            this.collectUnitConfigAsync(null);
        }
        
        /// <summary>
        /// Lazy delegate caching for collectUnitConfig, then a non-blocking InvokeAsync.
        /// </summary>
        public void collectUnitConfigAsync(object userState)
        {
            if ((this.onBegincollectUnitConfigDelegate == null))
            {
                this.onBegincollectUnitConfigDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectUnitConfig);
            }
            if ((this.onEndcollectUnitConfigDelegate == null))
            {
                this.onEndcollectUnitConfigDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcollectUnitConfig);
            }
            if ((this.oncollectUnitConfigCompletedDelegate == null))
            {
                this.oncollectUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectUnitConfigCompleted);
            }
            // null inValues: the operation sends no arguments.
            base.InvokeAsync(this.onBegincollectUnitConfigDelegate, null, this.onEndcollectUnitConfigDelegate, this.oncollectUnitConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a ulong and a PropArray directly through the channel. These are the same two types
        /// that collectUnitConfig returns. The result is the ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult changeUnitConfig(ulong infoVersion, TalviTec.PPSP.PrintService.PropArray unitList)
        {
            return base.Channel.changeUnitConfig(infoVersion, unitList);
        }
        
        /// <summary>
        /// Begin half of changeUnitConfig. Both arguments, callback and asyncState are forwarded
        /// unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUnitConfig(ulong infoVersion, TalviTec.PPSP.PrintService.PropArray unitList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginchangeUnitConfig(infoVersion, unitList, callback, asyncState);
        }
    }
}
