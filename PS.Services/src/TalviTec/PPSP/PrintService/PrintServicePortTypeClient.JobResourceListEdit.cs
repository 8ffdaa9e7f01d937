/*
 * Wraps the print service's job-resource-list operations on a WCF ClientBase client in three
 * calling styles: blocking methods, Begin/End pairs and event-based XxxAsync methods. The blocking
 * and flat-parameter Begin methods here copy their arguments into a request message and pass it
 * through a cast of this to the explicitly implemented PrintServicePortType member, which forwards
 * it to base.Channel. The End methods and blocking methods give back only the props of the
 * response. The event path hands ClientBase.InvokeAsync three cached delegates: an OnBegin that
 * unpacks a positional object[] back into typed arguments, an OnEnd that wraps the PropDict result
 * in a one-element array, and an OnCompleted that raises the operation's Completed event. The
 * argument order in the array each XxxAsync builds must match the indices its OnBegin reads.
 */
namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// InvokeAsync posts this callback after the end delegate has run. state carries the end
        /// delegate's object[] as Results, any caught exception as Error, the cancel flag and the
        /// caller's userState. If no handler is attached to GetSelectJobResourceListCompleted, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnGetSelectJobResourceListCompleted(object state)
        {
            if (this.GetSelectJobResourceListCompleted != null)
            {
                // The cast holds because InvokeAsync posts its own completed-event args as the
                // callback state.
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is passed on as the raw array from the end delegate, so the shape of
                // that array has to suit the operation-specific args type built from it. The
                // sender is this client.
                this.GetSelectJobResourceListCompleted(this, new GetSelectJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null as userState, so handlers see a null UserState and cannot tell
        /// overlapping calls apart by it.
        /// </summary>
        public void GetSelectJobResourceListAsync(int type, string recSet, string select)
        {
            // Sends the call through the full overload so the delegate setup lives in one place.
            this.GetSelectJobResourceListAsync(type, recSet, select, null);
        }

        /// <summary>
        /// Starts the call without waiting for the reply; the result arrives only through
        /// GetSelectJobResourceListCompleted. Each of the three delegates is built on first use and
        /// kept in its field, so later calls reuse the same instances instead of allocating new
        /// ones.
        /// </summary>
        public void GetSelectJobResourceListAsync(int type, string recSet, string select, object userState)
        {
            if ((this.onBeginGetSelectJobResourceListDelegate == null))
            {
                this.onBeginGetSelectJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetSelectJobResourceList);
            }
            if ((this.onEndGetSelectJobResourceListDelegate == null))
            {
                this.onEndGetSelectJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetSelectJobResourceList);
            }
            if ((this.onGetSelectJobResourceListCompletedDelegate == null))
            {
                this.onGetSelectJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceListCompleted);
            }
            // The array order type, recSet, select is the contract with
            // OnBeginGetSelectJobResourceList, which reads the values back by index. userState
            // travels beside the array, not inside it.
            base.InvokeAsync(this.onBeginGetSelectJobResourceListDelegate, new object[] {
                        type,
                        recSet,
                        select}, this.onEndGetSelectJobResourceListDelegate, this.onGetSelectJobResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit interface member can only be reached through a PrintServicePortType
        /// reference. It sends the finished request message to the channel and blocks until a reply
        /// or a fault returns. The EditorBrowsable attribute hides it from code completion so
        /// callers see the flat-parameter overload instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetJobResourceListResponse PrintServicePortType.SetJobResourceList(SetJobResourceListRequest request)
        {
            // A service fault or transport error is raised here as an exception from the channel
            // call, not as a null response.
            return base.Channel.SetJobResourceList(request);
        }

        /// <summary>
        /// Blocking convenience form: it builds a SetJobResourceListRequest from the five
        /// arguments, sends it and hands back only the props of the response.
        /// </summary>
        public PropDict SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID)
        {
            SetJobResourceListRequest inValue = new SetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            // The cast is needed because the request-taking overload is an explicit interface
            // implementation. Without the cast, lookup finds only the public five-argument method
            // and this call would not compile.
            SetJobResourceListResponse retVal = ((PrintServicePortType)(this)).SetJobResourceList(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the request on the channel without blocking. The returned IAsyncResult must later
        /// be passed to EndSetJobResourceList, and callback fires once the reply is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetJobResourceList(SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetJobResourceList(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin form: it fills the same five request fields as the blocking form
        /// and passes the message to the explicit Begin member. OnBeginSetJobResourceList calls
        /// this method for the event-based path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, System.AsyncCallback callback, object asyncState)
        {
            SetJobResourceListRequest inValue = new SetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            // Going through the interface cast keeps every route, whether blocking, Begin/End or
            // event-based, reaching the channel through the same explicit member.
            return ((PrintServicePortType)(this)).BeginSetJobResourceList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginSetJobResourceList. It blocks if the reply has not yet
        /// arrived and rethrows any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetJobResourceListResponse PrintServicePortType.EndSetJobResourceList(System.IAsyncResult result)
        {
            return base.Channel.EndSetJobResourceList(result);
        }

        /// <summary>
        /// Unwraps the response to its props, so the Begin/End pair yields the same value as the
        /// blocking SetJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetJobResourceList(System.IAsyncResult result)
        {
            SetJobResourceListResponse retVal = ((PrintServicePortType)(this)).EndSetJobResourceList(result);
            return retVal.props;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync: it rebuilds typed arguments from the array built by
        /// SetJobResourceListAsync, with fixed indices 0 type, 1 select, 2 list, 3 bForce and 4
        /// clientID. If the array put clientID first and type last, both would unbox as int without
        /// error and the service would receive the two values swapped. Moving bForce to index 0
        /// would instead throw InvalidCastException on the int unbox.
        /// </summary>
        private System.IAsyncResult OnBeginSetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict list = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            int clientID = ((int)(inValues[4]));
            // callback and asyncState come from InvokeAsync and must be passed on unchanged so it
            // can find its own context when the call ends.
            return this.BeginSetJobResourceList(type, select, list, bForce, clientID, callback, asyncState);
        }

        /// <summary>
        /// End delegate: it finishes the call and packs the single PropDict into a one-element
        /// array, which InvokeAsync exposes as Results. An exception thrown while ending the call
        /// is caught by InvokeAsync and delivered as Error in the completion args instead of
        /// escaping.
        /// </summary>
        private object[] OnEndSetJobResourceList(System.IAsyncResult result)
        {
            PropDict retVal = this.EndSetJobResourceList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted completion callback. It raises SetJobResourceListCompleted only if a handler is
        /// attached, so with no subscriber both the result and any error are discarded.
        /// </summary>
        private void OnSetJobResourceListCompleted(object state)
        {
            if ((this.SetJobResourceListCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetJobResourceListCompleted(this, new SetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand overload that passes null as userState.
        /// </summary>
        public void SetJobResourceListAsync(int type, string select, PropDict list, bool bForce, int clientID)
        {
            this.SetJobResourceListAsync(type, select, list, bForce, clientID, null);
        }

        /// <summary>
        /// Event-based start: it caches the begin, end and completion delegates on first use and
        /// lets InvokeAsync run them. The completion callback is posted through the synchronization
        /// context that was current when the call began, so a call started on a UI thread raises
        /// its event on that thread.
        /// </summary>
        public void SetJobResourceListAsync(int type, string select, PropDict list, bool bForce, int clientID, object userState)
        {
            if ((this.onBeginSetJobResourceListDelegate == null))
            {
                this.onBeginSetJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginSetJobResourceList);
            }
            if ((this.onEndSetJobResourceListDelegate == null))
            {
                this.onEndSetJobResourceListDelegate = new EndOperationDelegate(this.OnEndSetJobResourceList);
            }
            if ((this.onSetJobResourceListCompletedDelegate == null))
            {
                this.onSetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceListCompleted);
            }
            // The five values are boxed in the order OnBeginSetJobResourceList reads them. Adding,
            // removing or reordering a parameter means changing both places together.
            base.InvokeAsync(this.onBeginSetJobResourceListDelegate, new object[] {
                        type,
                        select,
                        list,
                        bForce,
                        clientID}, this.onEndSetJobResourceListDelegate, this.onSetJobResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the finished EditJobResourceListRequest to the channel and blocks until the typed
        /// response returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobResourceListResponse PrintServicePortType.EditJobResourceList(EditJobResourceListRequest request)
        {
            return base.Channel.EditJobResourceList(request);
        }

        /// <summary>
        /// Blocking edit call: unlike SetJobResourceList, it sends two PropDict values, listsrc and
        /// listdist, along with select, bForce and clientID. It returns the props of the response.
        /// </summary>
        public PropDict EditJobResourceList(int type, string select, PropDict listsrc, PropDict listdist, bool bForce, int clientID)
        {
            EditJobResourceListRequest inValue = new EditJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            // Routing through the explicit member means the channel is reached in one place for
            // the blocking, Begin and event-based edit paths.
            EditJobResourceListResponse retVal = ((PrintServicePortType)(this)).EditJobResourceList(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the edit on the channel without blocking. The returned IAsyncResult must be
        /// paired with EndEditJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditJobResourceList(EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEditJobResourceList(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request as the blocking edit call and then starts it. Begin/End callers
        /// use it directly, and OnBeginEditJobResourceList calls it for the event path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditJobResourceList(int type, string select, PropDict listsrc, PropDict listdist, bool bForce, int clientID, System.AsyncCallback callback, object asyncState)
        {
            EditJobResourceListRequest inValue = new EditJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            return ((PrintServicePortType)(this)).BeginEditJobResourceList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Waits for and returns the typed edit response. Faults raised by the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobResourceListResponse PrintServicePortType.EndEditJobResourceList(System.IAsyncResult result)
        {
            return base.Channel.EndEditJobResourceList(result);
        }

        /// <summary>
        /// Returns only props, matching the value the blocking edit call gives back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditJobResourceList(System.IAsyncResult result)
        {
            EditJobResourceListResponse retVal = ((PrintServicePortType)(this)).EndEditJobResourceList(result);
            return retVal.props;
        }

        /// <summary>
        /// Unpacks six positional values. listsrc and listdist are both PropDict, at indices 2 and
        /// 3, so swapping them in EditJobResourceListAsync would pass every cast and the service
        /// would silently receive source and destination reversed.
        /// </summary>
        private System.IAsyncResult OnBeginEditJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict listsrc = ((PropDict)(inValues[2]));
            PropDict listdist = ((PropDict)(inValues[3]));
            bool bForce = ((bool)(inValues[4]));
            int clientID = ((int)(inValues[5]));
            return this.BeginEditJobResourceList(type, select, listsrc, listdist, bForce, clientID, callback, asyncState);
        }

        /// <summary>
        /// Wraps the edit result as the single element of Results for the completed-event args.
        /// </summary>
        private object[] OnEndEditJobResourceList(System.IAsyncResult result)
        {
            PropDict retVal = this.EndEditJobResourceList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises EditJobResourceListCompleted only when a handler is attached. Results, Error,
        /// Cancelled and UserState are copied unchanged from the InvokeAsync args.
        /// </summary>
        private void OnEditJobResourceListCompleted(object state)
        {
            if ((this.EditJobResourceListCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditJobResourceListCompleted(this, new EditJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void EditJobResourceListAsync(int type, string select, PropDict listsrc, PropDict listdist, bool bForce, int clientID)
        {
            this.EditJobResourceListAsync(type, select, listsrc, listdist, bForce, clientID, null);
        }

        /// <summary>
        /// Caches the three edit delegates on first use and starts the call through InvokeAsync. It
        /// returns without waiting for the reply.
        /// </summary>
        public void EditJobResourceListAsync(int type, string select, PropDict listsrc, PropDict listdist, bool bForce, int clientID, object userState)
        {
            if ((this.onBeginEditJobResourceListDelegate == null))
            {
                this.onBeginEditJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginEditJobResourceList);
            }
            if ((this.onEndEditJobResourceListDelegate == null))
            {
                this.onEndEditJobResourceListDelegate = new EndOperationDelegate(this.OnEndEditJobResourceList);
            }
            if ((this.onEditJobResourceListCompletedDelegate == null))
            {
                this.onEditJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceListCompleted);
            }
            // The order type, select, listsrc, listdist, bForce, clientID must match indices 0 to
            // 5 in OnBeginEditJobResourceList.
            base.InvokeAsync(this.onBeginEditJobResourceListDelegate, new object[] {
                        type,
                        select,
                        listsrc,
                        listdist,
                        bForce,
                        clientID}, this.onEndEditJobResourceListDelegate, this.onEditJobResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the delete request message to the channel and blocks until its response returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListDeleteResponse PrintServicePortType.JobResourceListDelete(JobResourceListDeleteRequest request)
        {
            return base.Channel.JobResourceListDelete(request);
        }

        /// <summary>
        /// Blocking delete for one selection: it takes recSet and select as strings plus type and
        /// bForce, with no clientID, and returns the props of the response.
        /// </summary>
        public PropDict JobResourceListDelete(int type, string recSet, string select, bool bForce)
        {
            JobResourceListDeleteRequest inValue = new JobResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            // The call is made through the cast to reach the explicit request-taking member, as
            // the other blocking wrappers do.
            JobResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).JobResourceListDelete(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the single delete on the channel. The IAsyncResult must be passed to
        /// EndJobResourceListDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListDelete(JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceListDelete(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin for the single delete. OnBeginJobResourceListDelete also calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListDelete(int type, string recSet, string select, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceListDeleteRequest inValue = new JobResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceListDelete(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the delete begun on the channel and returns its typed response, or throws the
        /// call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListDeleteResponse PrintServicePortType.EndJobResourceListDelete(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceListDelete(result);
        }

        /// <summary>
        /// Reduces the delete response to props, the same value the blocking delete returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListDelete(System.IAsyncResult result)
        {
            JobResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListDelete(result);
            return retVal.props;
        }

        /// <summary>
        /// Indices are 0 type, 1 recSet, 2 select and 3 bForce. recSet and select are both strings,
        /// so exchanging their positions in JobResourceListDeleteAsync compiles and runs but sends
        /// each value in the other's field.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceListDelete(type, recSet, select, bForce, callback, asyncState);
        }

        /// <summary>
        /// Packs the delete result as the only element of Results.
        /// </summary>
        private object[] OnEndJobResourceListDelete(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceListDelete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceListDeleteCompleted only if subscribed; otherwise the result and any
        /// error are dropped.
        /// </summary>
        private void OnJobResourceListDeleteCompleted(object state)
        {
            if ((this.JobResourceListDeleteCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListDeleteCompleted(this, new JobResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceListDeleteAsync(int type, string recSet, string select, bool bForce)
        {
            this.JobResourceListDeleteAsync(type, recSet, select, bForce, null);
        }

        /// <summary>
        /// Caches the delete delegates on first use and starts the call through InvokeAsync without
        /// blocking.
        /// </summary>
        public void JobResourceListDeleteAsync(int type, string recSet, string select, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceListDeleteDelegate == null))
            {
                this.onBeginJobResourceListDeleteDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListDelete);
            }
            if ((this.onEndJobResourceListDeleteDelegate == null))
            {
                this.onEndJobResourceListDeleteDelegate = new EndOperationDelegate(this.OnEndJobResourceListDelete);
            }
            if ((this.onJobResourceListDeleteCompletedDelegate == null))
            {
                this.onJobResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListDeleteCompleted);
            }
            // Four values in the order OnBeginJobResourceListDelete reads them: type, recSet,
            // select, bForce.
            base.InvokeAsync(this.onBeginJobResourceListDeleteDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        bForce}, this.onEndJobResourceListDeleteDelegate, this.onJobResourceListDeleteCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the multi-delete request message to the channel and blocks until the response
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiDeleteResponse PrintServicePortType.JobResourceListMultiDelete(JobResourceListMultiDeleteRequest request)
        {
            return base.Channel.JobResourceListMultiDelete(request);
        }

        /// <summary>
        /// Bulk form of JobResourceListDelete: the single select string is replaced by a PropDict
        /// of selects, sent in one request message. It returns the props of the response.
        /// </summary>
        public PropDict JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce)
        {
            JobResourceListMultiDeleteRequest inValue = new JobResourceListMultiDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.selects = selects;
            inValue.bForce = bForce;
            JobResourceListMultiDeleteResponse retVal = ((PrintServicePortType)(this)).JobResourceListMultiDelete(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the multi-delete on the channel. The IAsyncResult must be passed to
        /// EndJobResourceListMultiDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListMultiDelete(JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceListMultiDelete(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin for the multi-delete, also called by
        /// OnBeginJobResourceListMultiDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceListMultiDeleteRequest inValue = new JobResourceListMultiDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.selects = selects;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceListMultiDelete(inValue, callback, asyncState);
        }

        /// <summary>
        /// Waits for and returns the typed multi-delete response. Faults from the call surface
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiDeleteResponse PrintServicePortType.EndJobResourceListMultiDelete(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceListMultiDelete(result);
        }

        /// <summary>
        /// Returns only props, matching the blocking multi-delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListMultiDelete(System.IAsyncResult result)
        {
            JobResourceListMultiDeleteResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListMultiDelete(result);
            return retVal.props;
        }

        /// <summary>
        /// Same layout as the single delete, except that index 2 unboxes a PropDict. If a string
        /// arrived there instead, the cast would throw inside InvokeAsync and appear as Error in
        /// the completed event rather than as an exception from the Async call.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            PropDict selects = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceListMultiDelete(type, recSet, selects, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the multi-delete result as the single element of Results.
        /// </summary>
        private object[] OnEndJobResourceListMultiDelete(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceListMultiDelete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceListMultiDeleteCompleted only when a handler is attached.
        /// </summary>
        private void OnJobResourceListMultiDeleteCompleted(object state)
        {
            if ((this.JobResourceListMultiDeleteCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListMultiDeleteCompleted(this, new JobResourceListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceListMultiDeleteAsync(int type, string recSet, PropDict selects, bool bForce)
        {
            this.JobResourceListMultiDeleteAsync(type, recSet, selects, bForce, null);
        }

        /// <summary>
        /// Caches the multi-delete delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void JobResourceListMultiDeleteAsync(int type, string recSet, PropDict selects, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceListMultiDeleteDelegate == null))
            {
                this.onBeginJobResourceListMultiDeleteDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListMultiDelete);
            }
            if ((this.onEndJobResourceListMultiDeleteDelegate == null))
            {
                this.onEndJobResourceListMultiDeleteDelegate = new EndOperationDelegate(this.OnEndJobResourceListMultiDelete);
            }
            if ((this.onJobResourceListMultiDeleteCompletedDelegate == null))
            {
                this.onJobResourceListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiDeleteCompleted);
            }
            // The order type, recSet, selects, bForce must match indices 0 to 3 in
            // OnBeginJobResourceListMultiDelete.
            base.InvokeAsync(this.onBeginJobResourceListMultiDeleteDelegate, new object[] {
                        type,
                        recSet,
                        selects,
                        bForce}, this.onEndJobResourceListMultiDeleteDelegate, this.onJobResourceListMultiDeleteCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the copy request message to the channel and blocks until the response returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListCopyResponse PrintServicePortType.JobResourceListCopy(JobResourceListCopyRequest request)
        {
            return base.Channel.JobResourceListCopy(request);
        }

        /// <summary>
        /// Blocking copy: it sends the source set and list names and the destination set and list
        /// names as four strings, plus type and bForce, and returns the props of the response.
        /// </summary>
        public PropDict JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce)
        {
            JobResourceListCopyRequest inValue = new JobResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            JobResourceListCopyResponse retVal = ((PrintServicePortType)(this)).JobResourceListCopy(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the copy on the channel. The IAsyncResult must be passed to
        /// EndJobResourceListCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListCopy(JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceListCopy(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin for the copy, also called by OnBeginJobResourceListCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceListCopyRequest inValue = new JobResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceListCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the copy and returns its typed response, or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListCopyResponse PrintServicePortType.EndJobResourceListCopy(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceListCopy(result);
        }

        /// <summary>
        /// Reduces the copy response to props, as the blocking copy does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListCopy(System.IAsyncResult result)
        {
            JobResourceListCopyResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListCopy(result);
            return retVal.props;
        }

        /// <summary>
        /// Four strings sit in a row at indices 1 to 4: strSrcSet, strSrcList, strDistSet,
        /// strDistList. Any mismatch in their order against JobResourceListCopyAsync passes every
        /// cast and exchanges source and destination names in the request, so these four need the
        /// closest check when either method is edited.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strSrcList = ((string)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            string strDistList = ((string)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginJobResourceListCopy(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the copy result as the single element of Results.
        /// </summary>
        private object[] OnEndJobResourceListCopy(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceListCopy(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceListCopyCompleted only if subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnJobResourceListCopyCompleted(object state)
        {
            if ((this.JobResourceListCopyCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListCopyCompleted(this, new JobResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceListCopyAsync(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce)
        {
            this.JobResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, null);
        }

        /// <summary>
        /// Caches the copy delegates on first use and starts the call through InvokeAsync without
        /// blocking.
        /// </summary>
        public void JobResourceListCopyAsync(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceListCopyDelegate == null))
            {
                this.onBeginJobResourceListCopyDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListCopy);
            }
            if ((this.onEndJobResourceListCopyDelegate == null))
            {
                this.onEndJobResourceListCopyDelegate = new EndOperationDelegate(this.OnEndJobResourceListCopy);
            }
            if ((this.onJobResourceListCopyCompletedDelegate == null))
            {
                this.onJobResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListCopyCompleted);
            }
            // Six values in the order OnBeginJobResourceListCopy unpacks them, with the four name
            // strings kept source first, then destination.
            base.InvokeAsync(this.onBeginJobResourceListCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strSrcList,
                        strDistSet,
                        strDistList,
                        bForce}, this.onEndJobResourceListCopyDelegate, this.onJobResourceListCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the multi-copy request message to the channel and blocks until the response
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiCopyResponse PrintServicePortType.JobResourceListMultiCopy(JobResourceListMultiCopyRequest request)
        {
            return base.Channel.JobResourceListMultiCopy(request);
        }

        /// <summary>
        /// Copy variant in which the list names are passed as PropDict values, SrcDict and
        /// DistDict, while the set names stay single strings, strSrcSet and strDistSet. It returns
        /// the props of the response.
        /// </summary>
        public PropDict JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce)
        {
            JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.SrcDict = SrcDict;
            inValue.strDistSet = strDistSet;
            inValue.DistDict = DistDict;
            inValue.bForce = bForce;
            JobResourceListMultiCopyResponse retVal = ((PrintServicePortType)(this)).JobResourceListMultiCopy(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the multi-copy on the channel. The IAsyncResult must be passed to
        /// EndJobResourceListMultiCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceListMultiCopy(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin for the multi-copy, also called by OnBeginJobResourceListMultiCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.SrcDict = SrcDict;
            inValue.strDistSet = strDistSet;
            inValue.DistDict = DistDict;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceListMultiCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Waits for and returns the typed multi-copy response. Faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiCopyResponse PrintServicePortType.EndJobResourceListMultiCopy(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceListMultiCopy(result);
        }

        /// <summary>
        /// Returns only props, matching the blocking multi-copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListMultiCopy(System.IAsyncResult result)
        {
            JobResourceListMultiCopyResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListMultiCopy(result);
            return retVal.props;
        }

        /// <summary>
        /// Strings and PropDicts alternate at indices 1 to 4. Swapping a set name with its
        /// dictionary would throw InvalidCastException, but swapping strSrcSet with strDistSet, or
        /// SrcDict with DistDict, would pass unnoticed and reverse the copy's direction in the
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            PropDict SrcDict = ((PropDict)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            PropDict DistDict = ((PropDict)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginJobResourceListMultiCopy(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the multi-copy result as the single element of Results.
        /// </summary>
        private object[] OnEndJobResourceListMultiCopy(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceListMultiCopy(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceListMultiCopyCompleted only when a handler is attached.
        /// </summary>
        private void OnJobResourceListMultiCopyCompleted(object state)
        {
            if ((this.JobResourceListMultiCopyCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListMultiCopyCompleted(this, new JobResourceListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceListMultiCopyAsync(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce)
        {
            this.JobResourceListMultiCopyAsync(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce, null);
        }

        /// <summary>
        /// Caches the multi-copy delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void JobResourceListMultiCopyAsync(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceListMultiCopyDelegate == null))
            {
                this.onBeginJobResourceListMultiCopyDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListMultiCopy);
            }
            if ((this.onEndJobResourceListMultiCopyDelegate == null))
            {
                this.onEndJobResourceListMultiCopyDelegate = new EndOperationDelegate(this.OnEndJobResourceListMultiCopy);
            }
            if ((this.onJobResourceListMultiCopyCompletedDelegate == null))
            {
                this.onJobResourceListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiCopyCompleted);
            }
            // The order type, strSrcSet, SrcDict, strDistSet, DistDict, bForce must match indices
            // 0 to 5 in OnBeginJobResourceListMultiCopy.
            base.InvokeAsync(this.onBeginJobResourceListMultiCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        SrcDict,
                        strDistSet,
                        DistDict,
                        bForce}, this.onEndJobResourceListMultiCopyDelegate, this.onJobResourceListMultiCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the export request message to the channel and blocks until the response returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListExportResponse PrintServicePortType.JobResourceListExport(JobResourceListExportRequest request)
        {
            return base.Channel.JobResourceListExport(request);
        }

        /// <summary>
        /// Blocking export: seven arguments, including recPath and isLocal, are copied into the
        /// request, and the props of the response are returned.
        /// </summary>
        public PropDict JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce)
        {
            JobResourceListExportRequest inValue = new JobResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recPath = recPath;
            inValue.isLocal = isLocal;
            inValue.clientID = clientID;
            inValue.bForce = bForce;
            JobResourceListExportResponse retVal = ((PrintServicePortType)(this)).JobResourceListExport(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Starts the export on the channel. The IAsyncResult must be passed to
        /// EndJobResourceListExport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceListExport(request, callback, asyncState);
        }

        /// <summary>
        /// Flat-parameter Begin for the export. It fills the same seven fields as the blocking form
        /// before handing the message to the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceListExportRequest inValue = new JobResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recPath = recPath;
            inValue.isLocal = isLocal;
            inValue.clientID = clientID;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceListExport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the export and returns its typed response, or throws the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListExportResponse PrintServicePortType.EndJobResourceListExport(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceListExport(result);
        }

        /// <summary>
        /// Unwraps the export response to props, the same value the blocking export returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListExport(System.IAsyncResult result)
        {
            JobResourceListExportResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListExport(result);
            return retVal.props;
        }
    }
}
