/*
 * Gives callers of the print service client three ways to run each job-folder, ignore-setting,
 * job-confirm and job-lock operation: a blocking call, a Begin/End pair built on IAsyncResult, and
 * an ...Async method that reports through a ...Completed event. The blocking and Begin methods
 * wrap their one argument in a request message object, then call the matching explicit
 * PrintServicePortType member through a cast of this, and that member passes the message to
 * base.Channel, the proxy ClientBase builds for the contract. On the way back the response message
 * is unwrapped to the single body object it carries. The event path threads the Begin/End wrappers
 * through ClientBase.InvokeAsync using three delegates per operation, created on first use and
 * kept in fields of this partial class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Starts getJobFolderList in the event-based style and returns at once; the outcome
        /// arrives later through the completion callback, and userState comes back with it so a
        /// caller running several calls can tell their completions apart.
        /// </summary>
        public void getJobFolderListAsync(getJobFolderList getJobFolderList, object userState)
        {
            // InvokeAsync needs a begin adapter, an end adapter and a completion callback; each is
            // built only on the first call, when its field is still null, and reused on later
            // calls.
            if ((this.onBegingetJobFolderListDelegate == null))
            {
                this.onBegingetJobFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobFolderList);
            }
            if ((this.onEndgetJobFolderListDelegate == null))
            {
                this.onEndgetJobFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobFolderList);
            }
            if ((this.ongetJobFolderListCompletedDelegate == null))
            {
                this.ongetJobFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobFolderListCompleted);
            }
            // The argument travels as element 0 of a one-element object array, and the begin
            // adapter reads it back from that same position, so the array shape must match on both
            // sides.
            base.InvokeAsync(this.onBegingetJobFolderListDelegate, new object[] {
                        getJobFolderList}
    , this.onEndgetJobFolderListDelegate, this.ongetJobFolderListCompletedDelegate, userState);
        }

        #region auto-generated codes
        //addJobFolder

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobFolderResponse1 PrintServicePortType.addJobFolder(addJobFolderRequest request)
        {
            // Lowest layer of the synchronous path: the wrapped request goes to the channel proxy,
            // which sends it and waits for the reply; communication errors and service faults
            // surface here as exceptions to the caller.
            return base.Channel.addJobFolder(request);
        }

        /// <summary>
        /// Public blocking form, which returns only once the service has replied.
        /// </summary>
        public addJobFolderResponse addJobFolder(addJobFolder addJobFolder1)
        {
            // The contract member takes a request wrapper rather than the bare body, so the body
            // is placed in the wrapper's addJobFolder field before sending.
            addJobFolderRequest inValue = new addJobFolderRequest();
            inValue.addJobFolder = addJobFolder1;
            // The cast is required because the wrapper-taking member is an explicit interface
            // implementation and can only be reached through the PrintServicePortType type, not
            // through the class.
            addJobFolderResponse1 retVal = ((PrintServicePortType)(this)).addJobFolder(inValue);
            // Only the body inside the response wrapper is returned; the outer
            // addJobFolderResponse1 object is dropped.
            return retVal.addJobFolderResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddJobFolder(addJobFolderRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the call on the channel without blocking; callback runs when the reply or a
            // failure arrives, and asyncState is exposed on the returned IAsyncResult.
            return base.Channel.BeginaddJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJobFolder(addJobFolder addJobFolder, System.AsyncCallback callback, object asyncState)
        {
            addJobFolderRequest inValue = new addJobFolderRequest();
            inValue.addJobFolder = addJobFolder;
            // The channel's IAsyncResult is returned unchanged, and that same object must later be
            // passed to EndaddJobFolder to collect the reply.
            return ((PrintServicePortType)(this)).BeginaddJobFolder(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobFolderResponse1 PrintServicePortType.EndaddJobFolder(System.IAsyncResult result)
        {
            // Blocks if the call has not finished yet and rethrows any error the call met, so
            // callers of the Begin/End pair see failures here rather than at Begin.
            return base.Channel.EndaddJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addJobFolderResponse EndaddJobFolder(System.IAsyncResult result)
        {
            // Unwraps the response message exactly as the blocking form does, so both paths return
            // the same addJobFolderResponse shape.
            addJobFolderResponse1 retVal = ((PrintServicePortType)(this)).EndaddJobFolder(result);
            return retVal.addJobFolderResponse;
        }

        /// <summary>
        /// Begin adapter handed to InvokeAsync: ClientBase passes back the array built in
        /// addJobFolderAsync, and its element 0 is cast back to addJobFolder before the typed Begin
        /// method runs.
        /// </summary>
        private System.IAsyncResult OnBeginaddJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            addJobFolder addJobFolder1 = ((addJobFolder)(inValues[0]));
            return this.BeginaddJobFolder(addJobFolder1, callback, asyncState);
        }

        /// <summary>
        /// End adapter: the single response body is packed into a one-element array, which
        /// ClientBase stores as the Results of the completion arguments.
        /// </summary>
        private object[] OnEndaddJobFolder(System.IAsyncResult result)
        {
            addJobFolderResponse retVal = this.EndaddJobFolder(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback; InvokeAsync posts it through the synchronization context that was
        /// current when the call started, so in a UI application handlers run on the starting
        /// thread.
        /// </summary>
        private void OnaddJobFolderCompleted(object state)
        {
            // With no subscribers attached, the result and any error are discarded without notice.
            if ((this.addJobFolderCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase, carrying the
                // Results array from OnEndaddJobFolder, the exception if the call failed, the
                // cancel flag and the caller's userState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, so handlers should check Error first, because a failed call has no
                // response body from OnEndaddJobFolder in Results.
                this.addJobFolderCompleted(this, new addJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState; overlapping calls made this way cannot be told apart by
        /// their state in the completed handler.
        /// </summary>
        public void addJobFolderAsync(addJobFolder addJobFolder)
        {
            this.addJobFolderAsync(addJobFolder, null);
        }

        /// <summary>
        /// Control path: InvokeAsync calls OnBeginaddJobFolder, which reaches BeginaddJobFolder and
        /// the channel; when the reply lands OnEndaddJobFolder runs EndaddJobFolder, and
        /// OnaddJobFolderCompleted then raises addJobFolderCompleted.
        /// </summary>
        public void addJobFolderAsync(addJobFolder addJobFolder, object userState)
        {
            // Each of the three delegates is created lazily, only while its field is null, so
            // repeated calls on one client allocate them once.
            if ((this.onBeginaddJobFolderDelegate == null))
            {
                this.onBeginaddJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddJobFolder);
            }
            if ((this.onEndaddJobFolderDelegate == null))
            {
                this.onEndaddJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddJobFolder);
            }
            if ((this.onaddJobFolderCompletedDelegate == null))
            {
                this.onaddJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJobFolderCompleted);
            }
            // The body is boxed into a one-element array; OnBeginaddJobFolder reads it back from
            // index 0.
            base.InvokeAsync(this.onBeginaddJobFolderDelegate, new object[] {
                        addJobFolder}
            , this.onEndaddJobFolderDelegate, this.onaddJobFolderCompletedDelegate, userState);
        }

        //deleteJobFolder


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobFolderResponse1 PrintServicePortType.deleteJobFolder(deleteJobFolderRequest request)
        {
            // Hands the deleteJobFolderRequest wrapper straight to the channel proxy and returns
            // its wrapper reply untouched.
            return base.Channel.deleteJobFolder(request);
        }

        /// <summary>
        /// Blocking delete: wraps the body, sends it through the explicit member and returns the
        /// unwrapped reply.
        /// </summary>
        public deleteJobFolderResponse deleteJobFolder(deleteJobFolder deleteJobFolder1)
        {
            deleteJobFolderRequest inValue = new deleteJobFolderRequest();
            inValue.deleteJobFolder = deleteJobFolder1;
            // The interface cast selects the explicit wrapper-taking member; the public overload
            // accepts only the bare deleteJobFolder body.
            deleteJobFolderResponse1 retVal = ((PrintServicePortType)(this)).deleteJobFolder(inValue);
            return retVal.deleteJobFolderResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteJobFolder(deleteJobFolderRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start on the channel; callback and asyncState pass through without
            // change.
            return base.Channel.BegindeleteJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobFolder(deleteJobFolder deleteJobFolder, System.AsyncCallback callback, object asyncState)
        {
            deleteJobFolderRequest inValue = new deleteJobFolderRequest();
            inValue.deleteJobFolder = deleteJobFolder;
            // The IAsyncResult returned here identifies this call and must be handed to
            // EnddeleteJobFolder.
            return ((PrintServicePortType)(this)).BegindeleteJobFolder(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobFolderResponse1 PrintServicePortType.EnddeleteJobFolder(System.IAsyncResult result)
        {
            // Waits for and returns the reply wrapper, rethrowing any error raised while the call
            // ran.
            return base.Channel.EnddeleteJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteJobFolderResponse EnddeleteJobFolder(System.IAsyncResult result)
        {
            deleteJobFolderResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteJobFolder(result);
            // Unwraps to the same body type the blocking deleteJobFolder returns.
            return retVal.deleteJobFolderResponse;
        }

        private System.IAsyncResult OnBegindeleteJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is the one-element array built in deleteJobFolderAsync, so index 0 always
            // holds a deleteJobFolder there.
            deleteJobFolder deleteJobFolder1 = ((deleteJobFolder)(inValues[0]));
            return this.BegindeleteJobFolder(deleteJobFolder1, callback, asyncState);
        }

        private object[] OnEnddeleteJobFolder(System.IAsyncResult result)
        {
            // An exception thrown by EnddeleteJobFolder is caught by InvokeAsync and reported
            // through the Error of the completion arguments rather than thrown to the code that
            // called deleteJobFolderAsync.
            deleteJobFolderResponse retVal = this.EnddeleteJobFolder(result);
            return new object[] {
                    retVal};
        }

        private void OndeleteJobFolderCompleted(object state)
        {
            // Raises deleteJobFolderCompleted only when a handler is attached.
            if ((this.deleteJobFolderCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array from OnEnddeleteJobFolder, holding one element, is passed to
                // the args alongside the error, cancel flag and userState.
                this.deleteJobFolderCompleted(this, new deleteJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void deleteJobFolderAsync(deleteJobFolder deleteJobFolder)
        {
            // Forwards with a null userState.
            this.deleteJobFolderAsync(deleteJobFolder, null);
        }

        public void deleteJobFolderAsync(deleteJobFolder deleteJobFolder, object userState)
        {
            // Same lazy caching as the other operations; the three fields are per client instance,
            // not shared across clients.
            if ((this.onBegindeleteJobFolderDelegate == null))
            {
                this.onBegindeleteJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJobFolder);
            }
            if ((this.onEnddeleteJobFolderDelegate == null))
            {
                this.onEnddeleteJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJobFolder);
            }
            if ((this.ondeleteJobFolderCompletedDelegate == null))
            {
                this.ondeleteJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobFolderCompleted);
            }
            // InvokeAsync returns once the Begin adapter has started the call; the caller's thread
            // is not held for the reply.
            base.InvokeAsync(this.onBegindeleteJobFolderDelegate, new object[] {
                        deleteJobFolder}
            , this.onEnddeleteJobFolderDelegate, this.ondeleteJobFolderCompletedDelegate, userState);
        }

        //renameJobFolder
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobFolderResponse1 PrintServicePortType.renameJobFolder(renameJobFolderRequest request)
        {
            // Rename request goes straight to the channel proxy in wrapper form.
            return base.Channel.renameJobFolder(request);
        }

        public renameJobFolderResponse renameJobFolder(renameJobFolder renameJobFolder1)
        {
            // Wraps the bare renameJobFolder body in the request message the contract expects.
            renameJobFolderRequest inValue = new renameJobFolderRequest();
            inValue.renameJobFolder = renameJobFolder1;
            renameJobFolderResponse1 retVal = ((PrintServicePortType)(this)).renameJobFolder(inValue);
            // Returns the renameJobFolderResponse carried inside the reply wrapper.
            return retVal.renameJobFolderResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrenameJobFolder(renameJobFolderRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the rename on the channel; the returned IAsyncResult must be passed to
            // EndrenameJobFolder.
            return base.Channel.BeginrenameJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameJobFolder(renameJobFolder renameJobFolder, System.AsyncCallback callback, object asyncState)
        {
            renameJobFolderRequest inValue = new renameJobFolderRequest();
            inValue.renameJobFolder = renameJobFolder;
            return ((PrintServicePortType)(this)).BeginrenameJobFolder(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobFolderResponse1 PrintServicePortType.EndrenameJobFolder(System.IAsyncResult result)
        {
            // Completes the pending rename and rethrows any error it met.
            return base.Channel.EndrenameJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public renameJobFolderResponse EndrenameJobFolder(System.IAsyncResult result)
        {
            renameJobFolderResponse1 retVal = ((PrintServicePortType)(this)).EndrenameJobFolder(result);
            // Unwraps the reply body so the Begin/End path and the blocking path return the same
            // type.
            return retVal.renameJobFolderResponse;
        }

        private System.IAsyncResult OnBeginrenameJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Recovers the body from element 0 of the array packed by renameJobFolderAsync.
            renameJobFolder renameJobFolder1 = ((renameJobFolder)(inValues[0]));
            return this.BeginrenameJobFolder(renameJobFolder1, callback, asyncState);
        }

        private object[] OnEndrenameJobFolder(System.IAsyncResult result)
        {
            renameJobFolderResponse retVal = this.EndrenameJobFolder(result);
            // Wraps the single reply body as the one element of Results.
            return new object[] {
                    retVal};
        }

        private void OnrenameJobFolderCompleted(object state)
        {
            // No event is raised if nothing subscribes to renameJobFolderCompleted.
            if ((this.renameJobFolderCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.renameJobFolderCompleted(this, new renameJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void renameJobFolderAsync(renameJobFolder renameJobFolder)
        {
            // Null userState overload.
            this.renameJobFolderAsync(renameJobFolder, null);
        }

        public void renameJobFolderAsync(renameJobFolder renameJobFolder, object userState)
        {
            // First call builds the begin, end and completion delegates; later calls reuse the
            // cached ones.
            if ((this.onBeginrenameJobFolderDelegate == null))
            {
                this.onBeginrenameJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrenameJobFolder);
            }
            if ((this.onEndrenameJobFolderDelegate == null))
            {
                this.onEndrenameJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrenameJobFolder);
            }
            if ((this.onrenameJobFolderCompletedDelegate == null))
            {
                this.onrenameJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameJobFolderCompleted);
            }
            // The rename runs in the background; its outcome is delivered by
            // renameJobFolderCompleted.
            base.InvokeAsync(this.onBeginrenameJobFolderDelegate, new object[] {
                        renameJobFolder}
            , this.onEndrenameJobFolderDelegate, this.onrenameJobFolderCompletedDelegate, userState);
        }
        
        //getLogicalPrinterIgnoreSetting

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogicalPrinterIgnoreSettingResponse1 PrintServicePortType.getLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request)
        {
            // Forwards the ignore-setting query wrapper to the channel proxy.
            return base.Channel.getLogicalPrinterIgnoreSetting(request);
        }

        /// <summary>
        /// The returned type is GetLogicalPrinterIgnoreSettingResponse, read from the wrapper's
        /// GetLogicalPrinterIgnoreSettingResponse member, not a type named after the request.
        /// </summary>
        public GetLogicalPrinterIgnoreSettingResponse getLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSetting getLogicalPrinterIgnoreSetting1)
        {
            getLogicalPrinterIgnoreSettingRequest inValue = new getLogicalPrinterIgnoreSettingRequest();
            inValue.getLogicalPrinterIgnoreSetting = getLogicalPrinterIgnoreSetting1;
            // The explicit member is only reachable through the interface cast.
            getLogicalPrinterIgnoreSettingResponse1 retVal = ((PrintServicePortType)(this)).getLogicalPrinterIgnoreSetting(inValue);
            return retVal.GetLogicalPrinterIgnoreSettingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the query on the channel without blocking.
            return base.Channel.BegingetLogicalPrinterIgnoreSetting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSetting getLogicalPrinterIgnoreSetting, System.AsyncCallback callback, object asyncState)
        {
            getLogicalPrinterIgnoreSettingRequest inValue = new getLogicalPrinterIgnoreSettingRequest();
            inValue.getLogicalPrinterIgnoreSetting = getLogicalPrinterIgnoreSetting;
            // Returns the channel's IAsyncResult for later use with
            // EndgetLogicalPrinterIgnoreSetting.
            return ((PrintServicePortType)(this)).BegingetLogicalPrinterIgnoreSetting(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogicalPrinterIgnoreSettingResponse1 PrintServicePortType.EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            // Blocks until the query completes and rethrows its error if it failed.
            return base.Channel.EndgetLogicalPrinterIgnoreSetting(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetLogicalPrinterIgnoreSettingResponse EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            getLogicalPrinterIgnoreSettingResponse1 retVal = ((PrintServicePortType)(this)).EndgetLogicalPrinterIgnoreSetting(result);
            // Unwraps the same capitalised body member as the blocking form.
            return retVal.GetLogicalPrinterIgnoreSettingResponse;
        }

        private System.IAsyncResult OnBegingetLogicalPrinterIgnoreSetting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getLogicalPrinterIgnoreSetting getLogicalPrinterIgnoreSetting1 = ((getLogicalPrinterIgnoreSetting)(inValues[0]));
            // Casts element 0 back to getLogicalPrinterIgnoreSetting; the array always comes from
            // getLogicalPrinterIgnoreSettingAsync.
            return this.BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSetting1, callback, asyncState);
        }

        private object[] OnEndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            // The end adapter works in terms of GetLogicalPrinterIgnoreSettingResponse, matching
            // what EndgetLogicalPrinterIgnoreSetting returns.
            GetLogicalPrinterIgnoreSettingResponse retVal = this.EndgetLogicalPrinterIgnoreSetting(result);
            return new object[] {
                    retVal};
        }

        private void OngetLogicalPrinterIgnoreSettingCompleted(object state)
        {
            // Skips the event when no handler is attached.
            if ((this.getLogicalPrinterIgnoreSettingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the completion data into getLogicalPrinterIgnoreSettingCompletedEventArgs
                // for subscribers.
                this.getLogicalPrinterIgnoreSettingCompleted(this, new getLogicalPrinterIgnoreSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getLogicalPrinterIgnoreSettingAsync(getLogicalPrinterIgnoreSetting getLogicalPrinterIgnoreSetting)
        {
            // Null userState overload.
            this.getLogicalPrinterIgnoreSettingAsync(getLogicalPrinterIgnoreSetting, null);
        }

        public void getLogicalPrinterIgnoreSettingAsync(getLogicalPrinterIgnoreSetting getLogicalPrinterIgnoreSetting, object userState)
        {
            // Lazily creates and caches the three delegates used by InvokeAsync.
            if ((this.onBegingetLogicalPrinterIgnoreSettingDelegate == null))
            {
                this.onBegingetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLogicalPrinterIgnoreSetting);
            }
            if ((this.onEndgetLogicalPrinterIgnoreSettingDelegate == null))
            {
                this.onEndgetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLogicalPrinterIgnoreSetting);
            }
            if ((this.ongetLogicalPrinterIgnoreSettingCompletedDelegate == null))
            {
                this.ongetLogicalPrinterIgnoreSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogicalPrinterIgnoreSettingCompleted);
            }
            // Packs the query body at index 0 for OnBegingetLogicalPrinterIgnoreSetting.
            base.InvokeAsync(this.onBegingetLogicalPrinterIgnoreSettingDelegate, new object[] {
                        getLogicalPrinterIgnoreSetting}
            , this.onEndgetLogicalPrinterIgnoreSettingDelegate, this.ongetLogicalPrinterIgnoreSettingCompletedDelegate, userState);
        }

        //setLogicalPrinterIgnoreSetting
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setLogicalPrinterIgnoreSettingResponse1 PrintServicePortType.setLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request)
        {
            // Sends the set-ignore-setting wrapper through the channel proxy.
            return base.Channel.setLogicalPrinterIgnoreSetting(request);
        }

        /// <summary>
        /// Blocking update: wraps the body, sends it and returns the reply body.
        /// </summary>
        public setLogicalPrinterIgnoreSettingResponse setLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting1)
        {
            setLogicalPrinterIgnoreSettingRequest inValue = new setLogicalPrinterIgnoreSettingRequest();
            inValue.setLogicalPrinterIgnoreSetting = setLogicalPrinterIgnoreSetting1;
            setLogicalPrinterIgnoreSettingResponse1 retVal = ((PrintServicePortType)(this)).setLogicalPrinterIgnoreSetting(inValue);
            // Unwraps the setLogicalPrinterIgnoreSettingResponse carried in the wrapper.
            return retVal.setLogicalPrinterIgnoreSettingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the update on the channel; pair it with EndsetLogicalPrinterIgnoreSetting.
            return base.Channel.BeginsetLogicalPrinterIgnoreSetting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting, System.AsyncCallback callback, object asyncState)
        {
            setLogicalPrinterIgnoreSettingRequest inValue = new setLogicalPrinterIgnoreSettingRequest();
            inValue.setLogicalPrinterIgnoreSetting = setLogicalPrinterIgnoreSetting;
            return ((PrintServicePortType)(this)).BeginsetLogicalPrinterIgnoreSetting(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setLogicalPrinterIgnoreSettingResponse1 PrintServicePortType.EndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            // Completes the pending update, rethrowing any error.
            return base.Channel.EndsetLogicalPrinterIgnoreSetting(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setLogicalPrinterIgnoreSettingResponse EndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            setLogicalPrinterIgnoreSettingResponse1 retVal = ((PrintServicePortType)(this)).EndsetLogicalPrinterIgnoreSetting(result);
            return retVal.setLogicalPrinterIgnoreSettingResponse;
        }

        private System.IAsyncResult OnBeginsetLogicalPrinterIgnoreSetting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting1 = ((setLogicalPrinterIgnoreSetting)(inValues[0]));
            // Reads the body from index 0 of the array built by
            // setLogicalPrinterIgnoreSettingAsync.
            return this.BeginsetLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSetting1, callback, asyncState);
        }

        private object[] OnEndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result)
        {
            // Packs the reply body as the single element of Results.
            setLogicalPrinterIgnoreSettingResponse retVal = this.EndsetLogicalPrinterIgnoreSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnsetLogicalPrinterIgnoreSettingCompleted(object state)
        {
            // The completed event is raised only with subscribers present.
            if ((this.setLogicalPrinterIgnoreSettingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLogicalPrinterIgnoreSettingCompleted(this, new setLogicalPrinterIgnoreSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setLogicalPrinterIgnoreSettingAsync(setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting)
        {
            // Null userState overload.
            this.setLogicalPrinterIgnoreSettingAsync(setLogicalPrinterIgnoreSetting, null);
        }

        public void setLogicalPrinterIgnoreSettingAsync(setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting, object userState)
        {
            if ((this.onBeginsetLogicalPrinterIgnoreSettingDelegate == null))
            {
                this.onBeginsetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLogicalPrinterIgnoreSetting);
            }
            if ((this.onEndsetLogicalPrinterIgnoreSettingDelegate == null))
            {
                this.onEndsetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLogicalPrinterIgnoreSetting);
            }
            if ((this.onsetLogicalPrinterIgnoreSettingCompletedDelegate == null))
            {
                this.onsetLogicalPrinterIgnoreSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLogicalPrinterIgnoreSettingCompleted);
            }
            // Starts the update in the background; the result is reported through
            // setLogicalPrinterIgnoreSettingCompleted.
            base.InvokeAsync(this.onBeginsetLogicalPrinterIgnoreSettingDelegate, new object[] {
                        setLogicalPrinterIgnoreSetting}
            , this.onEndsetLogicalPrinterIgnoreSettingDelegate, this.onsetLogicalPrinterIgnoreSettingCompletedDelegate, userState);
        }

        //getJobConfirmSetting

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse PrintServicePortType.getJobConfirmSetting(getJobConfirmSettingRequest request)
        {
            // Here the reply wrapper type is getJobConfirmSettingResponse, with no trailing 1, and
            // it is returned to the caller untouched.
            return base.Channel.getJobConfirmSetting(request);
        }

        /// <summary>
        /// Returns jobConfirmSettingResponse, the body held by the getJobConfirmSettingResponse
        /// wrapper, so the wrapper name and the returned body name differ.
        /// </summary>
        public jobConfirmSettingResponse getJobConfirmSetting(getJobConfirmSetting getJobConfirmSetting1)
        {
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            inValue.getJobConfirmSetting = getJobConfirmSetting1;
            getJobConfirmSettingResponse retVal = ((PrintServicePortType)(this)).getJobConfirmSetting(inValue);
            // The body is read from the wrapper's jobConfirmSettingResponse member.
            return retVal.jobConfirmSettingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the confirm-setting query on the channel without blocking.
            return base.Channel.BegingetJobConfirmSetting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobConfirmSetting(getJobConfirmSetting getJobConfirmSetting, System.AsyncCallback callback, object asyncState)
        {
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            inValue.getJobConfirmSetting = getJobConfirmSetting;
            return ((PrintServicePortType)(this)).BegingetJobConfirmSetting(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse PrintServicePortType.EndgetJobConfirmSetting(System.IAsyncResult result)
        {
            // Ends the pending query and returns the wrapper, rethrowing any error.
            return base.Channel.EndgetJobConfirmSetting(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public jobConfirmSettingResponse EndgetJobConfirmSetting(System.IAsyncResult result)
        {
            getJobConfirmSettingResponse retVal = ((PrintServicePortType)(this)).EndgetJobConfirmSetting(result);
            // Unwraps to jobConfirmSettingResponse, the same body the blocking form returns.
            return retVal.jobConfirmSettingResponse;
        }

        private System.IAsyncResult OnBegingetJobConfirmSetting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Element 0 of the array from getJobConfirmSettingAsync holds the request body.
            getJobConfirmSetting getJobConfirmSetting1 = ((getJobConfirmSetting)(inValues[0]));
            return this.BegingetJobConfirmSetting(getJobConfirmSetting1, callback, asyncState);
        }

        private object[] OnEndgetJobConfirmSetting(System.IAsyncResult result)
        {
            // The end adapter stores a jobConfirmSettingResponse, so handlers receive that type as
            // the result.
            jobConfirmSettingResponse retVal = this.EndgetJobConfirmSetting(result);
            return new object[] {
                    retVal};
        }

        private void OngetJobConfirmSettingCompleted(object state)
        {
            // No handler means the completion is dropped.
            if ((this.getJobConfirmSettingCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobConfirmSettingCompleted(this, new getJobConfirmSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobConfirmSettingAsync(getJobConfirmSetting getJobConfirmSetting)
        {
            // Null userState overload.
            this.getJobConfirmSettingAsync(getJobConfirmSetting, null);
        }

        public void getJobConfirmSettingAsync(getJobConfirmSetting getJobConfirmSetting, object userState)
        {
            // Caches the begin, end and completion delegates on first use.
            if ((this.onBegingetJobConfirmSettingDelegate == null))
            {
                this.onBegingetJobConfirmSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobConfirmSetting);
            }
            if ((this.onEndgetJobConfirmSettingDelegate == null))
            {
                this.onEndgetJobConfirmSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobConfirmSetting);
            }
            if ((this.ongetJobConfirmSettingCompletedDelegate == null))
            {
                this.ongetJobConfirmSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobConfirmSettingCompleted);
            }
            // The query runs in the background and reports through getJobConfirmSettingCompleted.
            base.InvokeAsync(this.onBegingetJobConfirmSettingDelegate, new object[] {
                        getJobConfirmSetting}
    , this.onEndgetJobConfirmSettingDelegate, this.ongetJobConfirmSettingCompletedDelegate, userState);
        }


        //lockJob
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lockJobResponse1 PrintServicePortType.lockJob(lockJobRequest request)
        {
            // Sends the lock request wrapper straight to the channel proxy.
            return base.Channel.lockJob(request);
        }

        /// <summary>
        /// Blocking lock call: wraps the body, sends it and returns the reply body.
        /// </summary>
        public lockJobResponse lockJob(lockJob lockJob1)
        {
            lockJobRequest inValue = new lockJobRequest();
            inValue.lockJob = lockJob1;
            lockJobResponse1 retVal = ((PrintServicePortType)(this)).lockJob(inValue);
            // Returns the lockJobResponse held inside the lockJobResponse1 wrapper.
            return retVal.lockJobResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginlockJob(lockJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the lock on the channel; the IAsyncResult must go to EndlockJob.
            return base.Channel.BeginlockJob(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockJob(lockJob lockJob, System.AsyncCallback callback, object asyncState)
        {
            lockJobRequest inValue = new lockJobRequest();
            inValue.lockJob = lockJob;
            return ((PrintServicePortType)(this)).BeginlockJob(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lockJobResponse1 PrintServicePortType.EndlockJob(System.IAsyncResult result)
        {
            // Completes the pending lock and rethrows any error it met.
            return base.Channel.EndlockJob(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public lockJobResponse EndlockJob(System.IAsyncResult result)
        {
            lockJobResponse1 retVal = ((PrintServicePortType)(this)).EndlockJob(result);
            return retVal.lockJobResponse;
        }

        private System.IAsyncResult OnBeginlockJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Recovers the lockJob body from index 0 of the array packed by lockJobAsync.
            lockJob lockJob1 = ((lockJob)(inValues[0]));
            return this.BeginlockJob(lockJob1, callback, asyncState);
        }

        private object[] OnEndlockJob(System.IAsyncResult result)
        {
            // Stores the single reply body as the Results element.
            lockJobResponse retVal = this.EndlockJob(result);
            return new object[] {
                    retVal};
        }

        private void OnlockJobCompleted(object state)
        {
            // The lockJobCompleted event is raised only when a handler is attached.
            if ((this.lockJobCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lockJobCompleted(this, new lockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void lockJobAsync(lockJob lockJob)
        {
            // Null userState overload.
            this.lockJobAsync(lockJob, null);
        }

        public void lockJobAsync(lockJob lockJob, object userState)
        {
            // The three delegates are built only while their fields are null and reused
            // afterwards.
            if ((this.onBeginlockJobDelegate == null))
            {
                this.onBeginlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginlockJob);
            }
            if ((this.onEndlockJobDelegate == null))
            {
                this.onEndlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndlockJob);
            }
            if ((this.onlockJobCompletedDelegate == null))
            {
                this.onlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockJobCompleted);
            }
            // Starts the lock in the background; its outcome arrives through lockJobCompleted.
            base.InvokeAsync(this.onBeginlockJobDelegate, new object[] {
                        lockJob}
    , this.onEndlockJobDelegate, this.onlockJobCompletedDelegate, userState);
        }

        //unlockJob

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unlockJobResponse1 PrintServicePortType.unlockJob(unlockJobRequest request)
        {
            // Only the wrapper-level member for unlockJob appears here: it passes the
            // unlockJobRequest to the channel proxy and returns the unlockJobResponse1 reply
            // without unwrapping it.
            return base.Channel.unlockJob(request);
        }
        #endregion
    }
}
