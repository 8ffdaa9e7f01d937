/*
 * Exposes a print service's paper-size-list operations over a WCF channel: edit, delete,
 * multi-delete, copy, multi-copy, export, import and a file move. Each operation is offered in up
 * to three calling styles: blocking, Begin/End pairs, and event-based Async methods. Most public
 * methods copy their loose parameters into a request object, call the matching explicit interface
 * member that forwards to base.Channel, and unwrap the response to its props or result field.
 * Multi-delete and multi-copy skip those wrappers and pass their arguments to the channel
 * directly. The Async path runs through ClientBase.InvokeAsync: arguments are boxed into an object
 * array, an OnBegin helper unpacks them by position and calls Begin, an OnEnd helper wraps the End
 * result in an array, and an OnCompleted helper raises the public Completed event.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Each operation owns three delegate fields: begin, end and completed. They stay null
        /// until that operation's first Async call creates them, and later calls on the same client
        /// reuse them.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginEditPaperSizeListDelegate;

        /// <summary>
        /// InvokeAsync calls this when the channel call finishes, and it turns the End result into
        /// the object array that the completed event arguments carry.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndEditPaperSizeListDelegate;

        /// <summary>
        /// InvokeAsync posts this through the SynchronizationContext captured when the call
        /// started, so EditPaperSizeListCompleted handlers run on that context, for example a UI
        /// thread, rather than on the I/O thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onEditPaperSizeListCompletedDelegate;

        /// <summary>
        /// Delete trio, filled on first use by PaperSizeListDeleteAsync and bound to the OnBegin,
        /// OnEnd and OnCompleted helpers for delete.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListDeleteDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListDeleteDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListDeleteCompletedDelegate;

        /// <summary>
        /// Multi-delete trio; the begin helper it ends up pointing at calls the channel without any
        /// request wrapper.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListMultiDeleteDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListMultiDeleteDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListMultiDeleteCompletedDelegate;

        /// <summary>
        /// Copy trio, created lazily by PaperSizeListCopyAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListCopyDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListCopyDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListCopyCompletedDelegate;

        /// <summary>
        /// Multi-copy trio; like multi-delete, its begin path goes straight to the channel with
        /// loose arguments.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListMultiCopyDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListMultiCopyDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListMultiCopyCompletedDelegate;

        /// <summary>
        /// Export trio, created lazily by PaperSizeListExportAsync; its argument array carries an
        /// int mode rather than a bool flag in its last slot.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListExportDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListExportDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListExportCompletedDelegate;

        /// <summary>
        /// Import trio; its argument array is the longest in this file, with six positional values.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginPaperSizeListImportDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndPaperSizeListImportDelegate;

        private System.Threading.SendOrPostCallback onPaperSizeListImportCompletedDelegate;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditPaperSizeList(uint type, PropDict listsrc, PropDict listdist, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // The interface Begin member takes a message object rather than loose parameters, so
            // each argument is copied into the field of the same name before sending.
            EditPaperSizeListRequest inValue = new EditPaperSizeListRequest();
            inValue.type = type;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            // Casting this to the service interface dispatches to the interface member that takes
            // the request object, not back to this overload with its different parameter list.
            return ((PrintServicePortType)(this)).BeginEditPaperSizeList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditPaperSizeListResponse PrintServicePortType.EndEditPaperSizeList(System.IAsyncResult result)
        {
            // Returns the whole response wrapper; the public EndEditPaperSizeList below reduces it
            // to props for ordinary callers.
            return base.Channel.EndEditPaperSizeList(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditPaperSizeList(System.IAsyncResult result)
        {
            // As with any Begin/End pair, this blocks if the operation has not finished yet, and a
            // fault from the service surfaces here as an exception.
            EditPaperSizeListResponse retVal = ((PrintServicePortType)(this)).EndEditPaperSizeList(result);
            // Callers receive only the props field, never the response wrapper itself.
            return retVal.props;
        }

        /// <summary>
        /// InvokeAsync calls this with the array built in EditPaperSizeListAsync. Indices 0 to 3
        /// must follow that array's order, because each cast unboxes and throws
        /// InvalidCastException if a slot holds another type, for example a boxed int at index 0
        /// where a uint is expected.
        /// </summary>
        private System.IAsyncResult OnBeginEditPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            PropDict listsrc = ((PropDict)(inValues[1]));
            PropDict listdist = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginEditPaperSizeList(type, listsrc, listdist, bForce, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync expects End results as object[], so the single PropDict goes into a
        /// one-element array; that array reappears as e.Results in OnEditPaperSizeListCompleted.
        /// </summary>
        private object[] OnEndEditPaperSizeList(System.IAsyncResult result)
        {
            PropDict retVal = this.EndEditPaperSizeList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context once the call has ended, whether it succeeded or failed;
        /// state is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
        /// </summary>
        private void OnEditPaperSizeListCompleted(object state)
        {
            // If no handler is subscribed, the outcome, including any Error, is dropped and
            // nothing else reports it.
            if ((this.EditPaperSizeListCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged. When End threw,
                // Error is set and e.Results holds no usable result, so handlers should check
                // Error first.
                this.EditPaperSizeListCompleted(this, new EditPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void EditPaperSizeListAsync(uint type, PropDict listsrc, PropDict listdist, bool bForce)
        {
            // Passes null as userState, so handlers of overlapping calls cannot tell them apart by
            // UserState.
            this.EditPaperSizeListAsync(type, listsrc, listdist, bForce, null);
        }

        /// <remarks/>
        public void EditPaperSizeListAsync(uint type, PropDict listsrc, PropDict listdist, bool bForce, object userState)
        {
            // Each delegate is built once and then reused. It always binds the same private
            // helper, so the cached instance behaves exactly like a new one.
            if ((this.onBeginEditPaperSizeListDelegate == null))
            {
                this.onBeginEditPaperSizeListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditPaperSizeList);
            }
            if ((this.onEndEditPaperSizeListDelegate == null))
            {
                this.onEndEditPaperSizeListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditPaperSizeList);
            }
            if ((this.onEditPaperSizeListCompletedDelegate == null))
            {
                this.onEditPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditPaperSizeListCompleted);
            }
            // Starts the call through the begin delegate and returns without waiting. The order
            // type, listsrc, listdist, bForce is the contract that OnBeginEditPaperSizeList reads
            // by index.
            base.InvokeAsync(this.onBeginEditPaperSizeListDelegate, new object[] {
                        type,
                        listsrc,
                        listdist,
                        bForce}, this.onEndEditPaperSizeListDelegate, this.onEditPaperSizeListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListDeleteResponse PrintServicePortType.PaperSizeListDelete(PaperSizeListDeleteRequest request)
        {
            // Sends the request wrapper over the channel and blocks until the reply or a fault
            // arrives.
            return base.Channel.PaperSizeListDelete(request);
        }

        /// <remarks/>
        public PropDict PaperSizeListDelete(uint type, string select, bool bForce)
        {
            // Blocking delete: the three arguments go into the request wrapper that the interface
            // member expects.
            PaperSizeListDeleteRequest inValue = new PaperSizeListDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            // The interface cast reaches the explicit member above, which is the one that actually
            // calls the channel.
            PaperSizeListDeleteResponse retVal = ((PrintServicePortType)(this)).PaperSizeListDelete(inValue);
            // Unwraps the reply so the caller gets only the props field.
            return retVal.props;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListDelete(PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call and returns at once; the callback and asyncState go to the
            // channel without change.
            return base.Channel.BeginPaperSizeListDelete(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListDelete(uint type, string select, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // Same packing as the blocking delete, but for the asynchronous pair; the IAsyncResult
            // returned must later be passed to EndPaperSizeListDelete.
            PaperSizeListDeleteRequest inValue = new PaperSizeListDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            // Dispatches to the explicit interface Begin that takes the wrapper, not to this
            // overload.
            return ((PrintServicePortType)(this)).BeginPaperSizeListDelete(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListDeleteResponse PrintServicePortType.EndPaperSizeListDelete(System.IAsyncResult result)
        {
            // Yields the full response wrapper, or rethrows the fault if the service call failed.
            return base.Channel.EndPaperSizeListDelete(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListDelete(System.IAsyncResult result)
        {
            // Completes the call begun by BeginPaperSizeListDelete and keeps only props from the
            // wrapper.
            PaperSizeListDeleteResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListDelete(result);
            return retVal.props;
        }

        /// <summary>
        /// Unpacks the array from PaperSizeListDeleteAsync. Slot 1 is a string and slot 2 a bool;
        /// if that array's order changes, these indices must change with it.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginPaperSizeListDelete(type, select, bForce, callback, asyncState);
        }

        /// <summary>
        /// The lone PropDict is boxed into a one-element array for InvokeAsync, which later hands
        /// it to the completed handler as e.Results.
        /// </summary>
        private object[] OnEndPaperSizeListDelete(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListDelete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the base completion arguments into the delete-specific event arguments and
        /// raises PaperSizeListDeleteCompleted, if it has subscribers.
        /// </summary>
        private void OnPaperSizeListDeleteCompleted(object state)
        {
            // Without subscribers the result and any error are discarded.
            if ((this.PaperSizeListDeleteCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Error, Cancelled and UserState through, so a failed delete is reported
                // only through Error.
                this.PaperSizeListDeleteCompleted(this, new PaperSizeListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListDeleteAsync(uint type, string select, bool bForce)
        {
            // Delegates to the overload below with a null userState.
            this.PaperSizeListDeleteAsync(type, select, bForce, null);
        }

        /// <remarks/>
        public void PaperSizeListDeleteAsync(uint type, string select, bool bForce, object userState)
        {
            // Lazy creation of the three delete delegates; only the first Async call on this
            // instance allocates them.
            if ((this.onBeginPaperSizeListDeleteDelegate == null))
            {
                this.onBeginPaperSizeListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListDelete);
            }
            if ((this.onEndPaperSizeListDeleteDelegate == null))
            {
                this.onEndPaperSizeListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListDelete);
            }
            if ((this.onPaperSizeListDeleteCompletedDelegate == null))
            {
                this.onPaperSizeListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListDeleteCompleted);
            }
            // The array order type, select, bForce must match the indices read in
            // OnBeginPaperSizeListDelete.
            base.InvokeAsync(this.onBeginPaperSizeListDeleteDelegate, new object[] {
                        type,
                        select,
                        bForce}, this.onEndPaperSizeListDeleteDelegate, this.onPaperSizeListDeleteCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict PaperSizeListMultiDelete(uint type, PropDict selects, bool bForce)
        {
            // Multi-delete has no request or response wrapper, so the channel already returns the
            // PropDict handed back here and no unwrapping step is needed.
            return base.Channel.PaperSizeListMultiDelete(type, selects, bForce);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiDelete(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // Passes the loose arguments straight to the channel's Begin member, unlike the
            // wrapped operations in this file.
            return base.Channel.BeginPaperSizeListMultiDelete(type, selects, bForce, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListMultiDelete(System.IAsyncResult result)
        {
            // The channel's End already returns PropDict, so there is no props field to extract.
            return base.Channel.EndPaperSizeListMultiDelete(result);
        }

        /// <summary>
        /// Reads the array from PaperSizeListMultiDeleteAsync. Slot 1 is a PropDict here, not a
        /// string as in the single delete, so a mix-up between the two Async methods would fail at
        /// this cast.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            PropDict selects = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginPaperSizeListMultiDelete(type, selects, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the multi-delete result for InvokeAsync as a one-element array.
        /// </summary>
        private object[] OnEndPaperSizeListMultiDelete(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListMultiDelete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeListMultiDeleteCompleted on the captured context, if anyone has
        /// subscribed.
        /// </summary>
        private void OnPaperSizeListMultiDeleteCompleted(object state)
        {
            if ((this.PaperSizeListMultiDeleteCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed arguments from the base ones; a failed call carries its
                // exception in Error.
                this.PaperSizeListMultiDeleteCompleted(this, new PaperSizeListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListMultiDeleteAsync(uint type, PropDict selects, bool bForce)
        {
            // Same call with no userState.
            this.PaperSizeListMultiDeleteAsync(type, selects, bForce, null);
        }

        /// <remarks/>
        public void PaperSizeListMultiDeleteAsync(uint type, PropDict selects, bool bForce, object userState)
        {
            // The three multi-delete delegates are created on first use and kept for later calls.
            if ((this.onBeginPaperSizeListMultiDeleteDelegate == null))
            {
                this.onBeginPaperSizeListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListMultiDelete);
            }
            if ((this.onEndPaperSizeListMultiDeleteDelegate == null))
            {
                this.onEndPaperSizeListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListMultiDelete);
            }
            if ((this.onPaperSizeListMultiDeleteCompletedDelegate == null))
            {
                this.onPaperSizeListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiDeleteCompleted);
            }
            // Positions 0 to 2 here must match the reads in OnBeginPaperSizeListMultiDelete.
            base.InvokeAsync(this.onBeginPaperSizeListMultiDeleteDelegate, new object[] {
                        type,
                        selects,
                        bForce}, this.onEndPaperSizeListMultiDeleteDelegate, this.onPaperSizeListMultiDeleteCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse PrintServicePortType.PaperSizeListCopy(PaperSizeListCopyRequest request)
        {
            // Blocking channel call that takes and returns message wrappers for copy.
            return base.Channel.PaperSizeListCopy(request);
        }

        /// <remarks/>
        public PropDict PaperSizeListCopy(uint type, string strSrcList, string strDistList, bool bForce)
        {
            // Packs the source and destination list names and the force flag into the copy
            // request.
            PaperSizeListCopyRequest inValue = new PaperSizeListCopyRequest();
            inValue.type = type;
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // The interface cast routes through the explicit member above, which talks to the
            // channel.
            PaperSizeListCopyResponse retVal = ((PrintServicePortType)(this)).PaperSizeListCopy(inValue);
            // Only props leaves this method.
            return retVal.props;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the copy on the channel without blocking; completion is signalled through
            // callback.
            return base.Channel.BeginPaperSizeListCopy(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListCopy(uint type, string strSrcList, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous counterpart of the packing above; fields are set one by one, so none
            // may be left out.
            PaperSizeListCopyRequest inValue = new PaperSizeListCopyRequest();
            inValue.type = type;
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // Dispatches to the wrapper-taking interface member.
            return ((PrintServicePortType)(this)).BeginPaperSizeListCopy(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse PrintServicePortType.EndPaperSizeListCopy(System.IAsyncResult result)
        {
            // Returns the copy response wrapper, or throws if the service reported a fault.
            return base.Channel.EndPaperSizeListCopy(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListCopy(System.IAsyncResult result)
        {
            // Completes the copy and returns props from the wrapper.
            PaperSizeListCopyResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListCopy(result);
            return retVal.props;
        }

        /// <summary>
        /// Slots 1 and 2 are both strings, source then destination. Swapping them in
        /// PaperSizeListCopyAsync would not throw and would reverse the copy direction silently.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            string strSrcList = ((string)(inValues[1]));
            string strDistList = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginPaperSizeListCopy(type, strSrcList, strDistList, bForce, callback, asyncState);
        }

        /// <summary>
        /// The copy result goes into a one-element array that later becomes e.Results.
        /// </summary>
        private object[] OnEndPaperSizeListCopy(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListCopy(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeListCopyCompleted if handlers exist; otherwise the result is dropped.
        /// </summary>
        private void OnPaperSizeListCopyCompleted(object state)
        {
            if ((this.PaperSizeListCopyCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments carry Error, so handlers can tell a failed copy from a
                // successful one.
                this.PaperSizeListCopyCompleted(this, new PaperSizeListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListCopyAsync(uint type, string strSrcList, string strDistList, bool bForce)
        {
            // Uses a null userState.
            this.PaperSizeListCopyAsync(type, strSrcList, strDistList, bForce, null);
        }

        /// <remarks/>
        public void PaperSizeListCopyAsync(uint type, string strSrcList, string strDistList, bool bForce, object userState)
        {
            // Creates the copy delegates once; later copies reuse them.
            if ((this.onBeginPaperSizeListCopyDelegate == null))
            {
                this.onBeginPaperSizeListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListCopy);
            }
            if ((this.onEndPaperSizeListCopyDelegate == null))
            {
                this.onEndPaperSizeListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListCopy);
            }
            if ((this.onPaperSizeListCopyCompletedDelegate == null))
            {
                this.onPaperSizeListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListCopyCompleted);
            }
            // The order type, strSrcList, strDistList, bForce is what OnBeginPaperSizeListCopy
            // reads by index.
            base.InvokeAsync(this.onBeginPaperSizeListCopyDelegate, new object[] {
                        type,
                        strSrcList,
                        strDistList,
                        bForce}, this.onEndPaperSizeListCopyDelegate, this.onPaperSizeListCopyCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict PaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce)
        {
            // Like multi-delete, multi-copy goes to the channel with loose arguments and receives
            // PropDict directly.
            return base.Channel.PaperSizeListMultiCopy(type, SrcDict, DistDict, bForce);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // Begins multi-copy on the channel with no request wrapper.
            return base.Channel.BeginPaperSizeListMultiCopy(type, SrcDict, DistDict, bForce, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListMultiCopy(System.IAsyncResult result)
        {
            // Ends multi-copy; the channel already yields the PropDict.
            return base.Channel.EndPaperSizeListMultiCopy(result);
        }

        /// <summary>
        /// Slots 1 and 2 are both PropDict, so swapping source and destination in the array would
        /// pass these casts without any error.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            PropDict SrcDict = ((PropDict)(inValues[1]));
            PropDict DistDict = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginPaperSizeListMultiCopy(type, SrcDict, DistDict, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the multi-copy result for InvokeAsync.
        /// </summary>
        private object[] OnEndPaperSizeListMultiCopy(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListMultiCopy(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeListMultiCopyCompleted when subscribed.
        /// </summary>
        private void OnPaperSizeListMultiCopyCompleted(object state)
        {
            if ((this.PaperSizeListMultiCopyCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The original completion fields pass into the typed arguments unchanged.
                this.PaperSizeListMultiCopyCompleted(this, new PaperSizeListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListMultiCopyAsync(uint type, PropDict SrcDict, PropDict DistDict, bool bForce)
        {
            // Forwards with null userState.
            this.PaperSizeListMultiCopyAsync(type, SrcDict, DistDict, bForce, null);
        }

        /// <remarks/>
        public void PaperSizeListMultiCopyAsync(uint type, PropDict SrcDict, PropDict DistDict, bool bForce, object userState)
        {
            // Builds the multi-copy delegates once per client instance.
            if ((this.onBeginPaperSizeListMultiCopyDelegate == null))
            {
                this.onBeginPaperSizeListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListMultiCopy);
            }
            if ((this.onEndPaperSizeListMultiCopyDelegate == null))
            {
                this.onEndPaperSizeListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListMultiCopy);
            }
            if ((this.onPaperSizeListMultiCopyCompletedDelegate == null))
            {
                this.onPaperSizeListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiCopyCompleted);
            }
            // Array positions must match those read in OnBeginPaperSizeListMultiCopy.
            base.InvokeAsync(this.onBeginPaperSizeListMultiCopyDelegate, new object[] {
                        type,
                        SrcDict,
                        DistDict,
                        bForce}, this.onEndPaperSizeListMultiCopyDelegate, this.onPaperSizeListMultiCopyCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse PrintServicePortType.PaperSizeListExport(PaperSizeListExportRequest request)
        {
            // Blocking export call with message wrappers.
            return base.Channel.PaperSizeListExport(request);
        }

        /// <remarks/>
        public PropDict PaperSizeListExport(uint type, string select, string distselect, int nMode)
        {
            // Export takes an int nMode in place of the bool force flag that the other list
            // operations use.
            PaperSizeListExportRequest inValue = new PaperSizeListExportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.distselect = distselect;
            inValue.nMode = nMode;
            // Reaches the channel through the explicit interface member.
            PaperSizeListExportResponse retVal = ((PrintServicePortType)(this)).PaperSizeListExport(inValue);
            // Returns only props from the export reply.
            return retVal.props;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins export on the channel.
            return base.Channel.BeginPaperSizeListExport(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListExport(uint type, string select, string distselect, int nMode, System.AsyncCallback callback, object asyncState)
        {
            // The same four fields are packed for the asynchronous export.
            PaperSizeListExportRequest inValue = new PaperSizeListExportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.distselect = distselect;
            inValue.nMode = nMode;
            // Dispatches to the wrapper-taking interface Begin.
            return ((PrintServicePortType)(this)).BeginPaperSizeListExport(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse PrintServicePortType.EndPaperSizeListExport(System.IAsyncResult result)
        {
            // Returns the export response wrapper, or throws on a service fault.
            return base.Channel.EndPaperSizeListExport(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListExport(System.IAsyncResult result)
        {
            // Finishes the export and unwraps props.
            PaperSizeListExportResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListExport(result);
            return retVal.props;
        }

        /// <summary>
        /// Slot 3 holds a boxed int; passing a value of another numeric type there would make the
        /// int unboxing throw.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListExport(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            string distselect = ((string)(inValues[2]));
            int nMode = ((int)(inValues[3]));
            return this.BeginPaperSizeListExport(type, select, distselect, nMode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the export result as a one-element array.
        /// </summary>
        private object[] OnEndPaperSizeListExport(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListExport(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeListExportCompleted if subscribed.
        /// </summary>
        private void OnPaperSizeListExportCompleted(object state)
        {
            if ((this.PaperSizeListExportCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Typed export arguments carry the base completion fields over.
                this.PaperSizeListExportCompleted(this, new PaperSizeListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListExportAsync(uint type, string select, string distselect, int nMode)
        {
            // Null userState overload.
            this.PaperSizeListExportAsync(type, select, distselect, nMode, null);
        }

        /// <remarks/>
        public void PaperSizeListExportAsync(uint type, string select, string distselect, int nMode, object userState)
        {
            // Export delegates are created lazily and reused.
            if ((this.onBeginPaperSizeListExportDelegate == null))
            {
                this.onBeginPaperSizeListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListExport);
            }
            if ((this.onEndPaperSizeListExportDelegate == null))
            {
                this.onEndPaperSizeListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListExport);
            }
            if ((this.onPaperSizeListExportCompletedDelegate == null))
            {
                this.onPaperSizeListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListExportCompleted);
            }
            // The order type, select, distselect, nMode must match the reads in
            // OnBeginPaperSizeListExport.
            base.InvokeAsync(this.onBeginPaperSizeListExportDelegate, new object[] {
                        type,
                        select,
                        distselect,
                        nMode}, this.onEndPaperSizeListExportDelegate, this.onPaperSizeListExportCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse PrintServicePortType.PaperSizeListImport(PaperSizeListImportRequest request)
        {
            // Blocking import call with request and response wrappers.
            return base.Channel.PaperSizeListImport(request);
        }

        /// <remarks/>
        public PropDict PaperSizeListImport(uint type, string select, string comment, string recPath, bool bForce, int nMode)
        {
            // Import fills six request fields: type, select, comment, recPath, bForce and nMode.
            PaperSizeListImportRequest inValue = new PaperSizeListImportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            // Goes through the interface member, which calls the channel.
            PaperSizeListImportResponse retVal = ((PrintServicePortType)(this)).PaperSizeListImport(inValue);
            // Hands back only props.
            return retVal.props;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins import on the channel.
            return base.Channel.BeginPaperSizeListImport(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListImport(uint type, string select, string comment, string recPath, bool bForce, int nMode, System.AsyncCallback callback, object asyncState)
        {
            // Packs the same six fields for the asynchronous import.
            PaperSizeListImportRequest inValue = new PaperSizeListImportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            // Dispatches to the wrapper-taking interface Begin.
            return ((PrintServicePortType)(this)).BeginPaperSizeListImport(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse PrintServicePortType.EndPaperSizeListImport(System.IAsyncResult result)
        {
            // Returns the import response wrapper, or throws on a fault.
            return base.Channel.EndPaperSizeListImport(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListImport(System.IAsyncResult result)
        {
            // Completes the import and unwraps props.
            PaperSizeListImportResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListImport(result);
            return retVal.props;
        }

        /// <summary>
        /// Three consecutive string slots (1 to 3) mean a reordering in PaperSizeListImportAsync
        /// would not throw but would swap select, comment and recPath; slots 4 and 5 must stay bool
        /// then int.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListImport(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            string comment = ((string)(inValues[2]));
            string recPath = ((string)(inValues[3]));
            bool bForce = ((bool)(inValues[4]));
            int nMode = ((int)(inValues[5]));
            return this.BeginPaperSizeListImport(type, select, comment, recPath, bForce, nMode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the import result for InvokeAsync.
        /// </summary>
        private object[] OnEndPaperSizeListImport(System.IAsyncResult result)
        {
            PropDict retVal = this.EndPaperSizeListImport(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeListImportCompleted when subscribed.
        /// </summary>
        private void OnPaperSizeListImportCompleted(object state)
        {
            if ((this.PaperSizeListImportCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The import event arguments receive the base completion fields unchanged.
                this.PaperSizeListImportCompleted(this, new PaperSizeListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeListImportAsync(uint type, string select, string comment, string recPath, bool bForce, int nMode)
        {
            // Forwards with null userState.
            this.PaperSizeListImportAsync(type, select, comment, recPath, bForce, nMode, null);
        }

        /// <remarks/>
        public void PaperSizeListImportAsync(uint type, string select, string comment, string recPath, bool bForce, int nMode, object userState)
        {
            // Import delegates are built on the first call only.
            if ((this.onBeginPaperSizeListImportDelegate == null))
            {
                this.onBeginPaperSizeListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListImport);
            }
            if ((this.onEndPaperSizeListImportDelegate == null))
            {
                this.onEndPaperSizeListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListImport);
            }
            if ((this.onPaperSizeListImportCompletedDelegate == null))
            {
                this.onPaperSizeListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListImportCompleted);
            }
            // Six positional values whose order OnBeginPaperSizeListImport relies on.
            base.InvokeAsync(this.onBeginPaperSizeListImportDelegate, new object[] {
                        type,
                        select,
                        comment,
                        recPath,
                        bForce,
                        nMode}, this.onEndPaperSizeListImportDelegate, this.onPaperSizeListImportCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeMoveFileResponse PrintServicePortType.PaperSizeMoveFile(PaperSizeMoveFileRequest request)
        {
            // Blocking move call with wrappers; unlike the list operations, it has no type
            // parameter.
            return base.Channel.PaperSizeMoveFile(request);
        }

        /// <remarks/>
        public ResourceResult PaperSizeMoveFile(string strSrcList, string strDistList, bool bForce)
        {
            // The move request carries only source, destination and the force flag.
            PaperSizeMoveFileRequest inValue = new PaperSizeMoveFileRequest();
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // Reaches the channel through the explicit interface member.
            PaperSizeMoveFileResponse retVal = ((PrintServicePortType)(this)).PaperSizeMoveFile(inValue);
            // The move reply is unwrapped to its result field, a ResourceResult, rather than to
            // props.
            return retVal.result;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeMoveFile(PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the move on the channel.
            return base.Channel.BeginPaperSizeMoveFile(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeMoveFile(string strSrcList, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            // Packs the three move fields for the asynchronous call.
            PaperSizeMoveFileRequest inValue = new PaperSizeMoveFileRequest();
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // Dispatches to the wrapper-taking interface Begin.
            return ((PrintServicePortType)(this)).BeginPaperSizeMoveFile(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeMoveFileResponse PrintServicePortType.EndPaperSizeMoveFile(System.IAsyncResult result)
        {
            // Returns the move response wrapper, or throws on a fault.
            return base.Channel.EndPaperSizeMoveFile(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndPaperSizeMoveFile(System.IAsyncResult result)
        {
            // Completes the move and extracts the ResourceResult.
            PaperSizeMoveFileResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeMoveFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Without a type argument, strSrcList sits at index 0 and bForce at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeMoveFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string strSrcList = ((string)(inValues[0]));
            string strDistList = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginPaperSizeMoveFile(strSrcList, strDistList, bForce, callback, asyncState);
        }

        /// <summary>
        /// The ResourceResult is boxed into a one-element array for the completion event.
        /// </summary>
        private object[] OnEndPaperSizeMoveFile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EndPaperSizeMoveFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PaperSizeMoveFileCompleted if handlers exist.
        /// </summary>
        private void OnPaperSizeMoveFileCompleted(object state)
        {
            if ((this.PaperSizeMoveFileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState flow unchanged into the move event arguments.
                this.PaperSizeMoveFileCompleted(this, new PaperSizeMoveFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void PaperSizeMoveFileAsync(string strSrcList, string strDistList, bool bForce)
        {
            // Passes null as userState to the overload that takes one.
            this.PaperSizeMoveFileAsync(strSrcList, strDistList, bForce, null);
        }
    }
}
