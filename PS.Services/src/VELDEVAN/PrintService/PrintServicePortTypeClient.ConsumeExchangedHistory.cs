/*
 * Gives callers of this client a set of print-service operations, and each one comes in up to
 * three calling styles: a blocking call, a Begin/End pair built on IAsyncResult, and an
 * event-based Async method that reports back through a Completed event. A public call takes a bare
 * body object, wraps it in the matching Request message, and routes it through an explicit
 * interface member that forwards to base.Channel. The reply arrives as a Response1 message, and
 * the public method returns only the Response body inside it. The Async path hands three
 * per-operation delegates (begin, end and completion) to ClientBase.InvokeAsync, which chains them
 * and posts the outcome back through the synchronization context captured at the call. Those
 * delegates are kept in instance fields that are filled on first use and reused on later calls.
 */
using System;

namespace VELDEVAN.PrintService {

public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    
    /// <summary>
    /// Starts the stop operation and returns at once without waiting for the reply. userState is
    /// not inspected; it comes back unchanged in the completed event args, so a caller with several
    /// calls in flight can tell which one finished.
    /// </summary>
    public void stopIotJobProcessingAsync(stopIotJobProcessing stopIotJobProcessing, object userState) {
        // Each of the three delegates is created only while its field is still null, so later
        // calls on the same client reuse the same delegate instances instead of allocating new
        // ones.
        if ((this.onBeginstopIotJobProcessingDelegate == null)) {
            this.onBeginstopIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopIotJobProcessing);
        }
        if ((this.onEndstopIotJobProcessingDelegate == null)) {
            this.onEndstopIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopIotJobProcessing);
        }
        if ((this.onstopIotJobProcessingCompletedDelegate == null)) {
            this.onstopIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopIotJobProcessingCompleted);
        }
        // InvokeAsync calls the begin delegate with this one-element argument array. When the
        // channel finishes, it calls the end delegate, then posts the completion delegate with an
        // InvokeAsyncCompletedEventArgs that carries the results, any error, the cancelled flag
        // and userState.
        base.InvokeAsync(this.onBeginstopIotJobProcessingDelegate, new object[] {
                    stopIotJobProcessing}, this.onEndstopIotJobProcessingDelegate, this.onstopIotJobProcessingCompletedDelegate, userState);
    }
    
    /// <summary>
    /// As an explicit interface implementation, this member can be reached only through a
    /// PrintServicePortType reference, and it works on the wrapped message types the channel
    /// expects. The Advanced setting keeps it out of default IntelliSense lists.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    resumeIotJobProcessingResponse1 PrintServicePortType.resumeIotJobProcessing(resumeIotJobProcessingRequest request) {
        return base.Channel.resumeIotJobProcessing(request);
    }
    
    /// <summary>
    /// Blocking call. It wraps the body in a resumeIotJobProcessingRequest, sends it through the
    /// interface member, and returns only the inner body of the reply, so callers never handle the
    /// message wrappers. There is no try/catch, so any exception thrown by the channel call reaches
    /// the caller directly.
    /// </summary>
    public resumeIotJobProcessingResponse resumeIotJobProcessing(resumeIotJobProcessing resumeIotJobProcessing1) {
        resumeIotJobProcessingRequest inValue = new resumeIotJobProcessingRequest();
        inValue.resumeIotJobProcessing = resumeIotJobProcessing1;
        // The cast to PrintServicePortType is required. The member that takes the request wrapper
        // is implemented explicitly, so it cannot be reached through this class's own members and
        // the call would not bind to it without the cast.
        resumeIotJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).resumeIotJobProcessing(inValue);
        // Only the inner resumeIotJobProcessingResponse is returned, and the wrapper in retVal is
        // discarded.
        return retVal.resumeIotJobProcessingResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginresumeIotJobProcessing(resumeIotJobProcessingRequest request, System.AsyncCallback callback, object asyncState) {
        // Starts the channel call without waiting. The returned IAsyncResult must later be passed
        // to EndresumeIotJobProcessing to collect the reply.
        return base.Channel.BeginresumeIotJobProcessing(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin half of the pair. It wraps the body the same way the blocking call does and
    /// starts the send. callback and asyncState are passed through untouched, so the channel
    /// reports completion with the same values the caller supplied.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginresumeIotJobProcessing(resumeIotJobProcessing resumeIotJobProcessing, System.AsyncCallback callback, object asyncState) {
        resumeIotJobProcessingRequest inValue = new resumeIotJobProcessingRequest();
        inValue.resumeIotJobProcessing = resumeIotJobProcessing;
        return ((PrintServicePortType)(this)).BeginresumeIotJobProcessing(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Forwards the IAsyncResult to the channel's End method and returns the still-wrapped
    /// Response1 message.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    resumeIotJobProcessingResponse1 PrintServicePortType.EndresumeIotJobProcessing(System.IAsyncResult result) {
        return base.Channel.EndresumeIotJobProcessing(result);
    }
    
    /// <summary>
    /// Expects the IAsyncResult returned by BeginresumeIotJobProcessing. It collects the wrapped
    /// reply through the interface member, then strips the wrapper just as the blocking call does.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public resumeIotJobProcessingResponse EndresumeIotJobProcessing(System.IAsyncResult result) {
        resumeIotJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).EndresumeIotJobProcessing(result);
        return retVal.resumeIotJobProcessingResponse;
    }
    
    /// <summary>
    /// Adapter with the shape of ClientBase's BeginOperationDelegate. InvokeAsync supplies the
    /// arguments as an object array, and index 0 holds the body that was given to
    /// resumeIotJobProcessingAsync.
    /// </summary>
    private System.IAsyncResult OnBeginresumeIotJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The cast throws InvalidCastException if index 0 holds another type. A null element casts
        // to null and is passed on into the request wrapper as it is.
        resumeIotJobProcessing inValue = ((resumeIotJobProcessing)(inValues[0]));
        return this.BeginresumeIotJobProcessing(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Adapter for EndOperationDelegate. It packs the single unwrapped reply into a one-element
    /// array, which InvokeAsync exposes as Results on the completion args, so Results[0] is this
    /// response.
    /// </summary>
    private object[] OnEndresumeIotJobProcessing(System.IAsyncResult result) {
        resumeIotJobProcessingResponse retVal = this.EndresumeIotJobProcessing(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Runs as the SendOrPostCallback that InvokeAsync posts through the captured synchronization
    /// context. state is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
    /// </summary>
    private void OnresumeIotJobProcessingCompleted(object state) {
        // When nothing is subscribed, no event is raised, and the outcome, including any Error, is
        // dropped without notice.
        if ((this.resumeIotJobProcessingCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            // Copies the four values into the operation-specific args type. Because Error and
            // Cancelled travel with Results, a failed call still raises this event with the fault
            // in Error instead of throwing on the calling thread.
            this.resumeIotJobProcessingCompleted(this, new resumeIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Convenience overload that passes null as userState. Completions of overlapping calls made
    /// through this overload therefore cannot be told apart by their state.
    /// </summary>
    public void resumeIotJobProcessingAsync(resumeIotJobProcessing resumeIotJobProcessing) {
        this.resumeIotJobProcessingAsync(resumeIotJobProcessing, null);
    }
    
    /// <summary>
    /// Example: resumeIotJobProcessingAsync(body, 7) makes InvokeAsync call
    /// OnBeginresumeIotJobProcessing with an array holding body. Next it calls
    /// OnEndresumeIotJobProcessing with the channel's IAsyncResult, and finally
    /// OnresumeIotJobProcessingCompleted, whose event args report UserState 7.
    /// </summary>
    public void resumeIotJobProcessingAsync(resumeIotJobProcessing resumeIotJobProcessing, object userState) {
        if ((this.onBeginresumeIotJobProcessingDelegate == null)) {
            this.onBeginresumeIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresumeIotJobProcessing);
        }
        if ((this.onEndresumeIotJobProcessingDelegate == null)) {
            this.onEndresumeIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumeIotJobProcessing);
        }
        if ((this.onresumeIotJobProcessingCompletedDelegate == null)) {
            this.onresumeIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeIotJobProcessingCompleted);
        }
        // Only the body is placed in the array. The request wrapper is built later, inside
        // BeginresumeIotJobProcessing, after OnBeginresumeIotJobProcessing has unpacked the array.
        base.InvokeAsync(this.onBeginresumeIotJobProcessingDelegate, new object[] {
                    resumeIotJobProcessing}, this.onEndresumeIotJobProcessingDelegate, this.onresumeIotJobProcessingCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Explicit channel-facing member for the save operation. It takes and returns the message
    /// wrappers, not the bare bodies.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    saveTextFileResponse1 PrintServicePortType.saveTextFile(saveTextFileRequest request) {
        return base.Channel.saveTextFile(request);
    }
    
    /// <summary>
    /// Blocking save. It carries a saveTextFile body in, returns the saveTextFileResponse body out,
    /// and follows the same wrap, send and unwrap sequence as the resume operation.
    /// </summary>
    public saveTextFileResponse saveTextFile(saveTextFile saveTextFile1) {
        saveTextFileRequest inValue = new saveTextFileRequest();
        inValue.saveTextFile = saveTextFile1;
        // The cast selects the explicit interface member that takes saveTextFileRequest. The
        // public overload with the same name takes a bare saveTextFile and would not accept
        // inValue.
        saveTextFileResponse1 retVal = ((PrintServicePortType)(this)).saveTextFile(inValue);
        return retVal.saveTextFileResponse;
    }
    
    /// <summary>
    /// Hands the wrapped request, callback and asyncState to the channel as they are, and returns
    /// the channel's IAsyncResult unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginsaveTextFile(saveTextFileRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginsaveTextFile(request, callback, asyncState);
    }
    
    /// <summary>
    /// Pairs with EndsaveTextFile. The IAsyncResult returned here is the only handle for collecting
    /// the reply later.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsaveTextFile(saveTextFile saveTextFile, System.AsyncCallback callback, object asyncState) {
        saveTextFileRequest inValue = new saveTextFileRequest();
        inValue.saveTextFile = saveTextFile;
        return ((PrintServicePortType)(this)).BeginsaveTextFile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the wrapped saveTextFileResponse1 from the channel. The public EndsaveTextFile
    /// unwraps it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    saveTextFileResponse1 PrintServicePortType.EndsaveTextFile(System.IAsyncResult result) {
        return base.Channel.EndsaveTextFile(result);
    }
    
    /// <summary>
    /// Unwraps the reply obtained through the explicit End member, so Begin and End callers see the
    /// same body type as the blocking call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public saveTextFileResponse EndsaveTextFile(System.IAsyncResult result) {
        saveTextFileResponse1 retVal = ((PrintServicePortType)(this)).EndsaveTextFile(result);
        return retVal.saveTextFileResponse;
    }
    
    /// <summary>
    /// Reads only inValues[0], because saveTextFileAsync always builds a one-element array.
    /// </summary>
    private System.IAsyncResult OnBeginsaveTextFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
        saveTextFile inValue = ((saveTextFile)(inValues[0]));
        return this.BeginsaveTextFile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// The single-element array returned here becomes Results on the completion args, with the
    /// saveTextFileResponse at index 0.
    /// </summary>
    private object[] OnEndsaveTextFile(System.IAsyncResult result) {
        saveTextFileResponse retVal = this.EndsaveTextFile(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Runs through the context captured by InvokeAsync. For a client created on a UI thread, that
    /// usually means the handler runs on that UI thread.
    /// </summary>
    private void OnsaveTextFileCompleted(object state) {
        // Skips raising the event when no handler is attached, which also means a failed save goes
        // unreported.
        if ((this.saveTextFileCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.saveTextFileCompleted(this, new saveTextFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void saveTextFileAsync(saveTextFile saveTextFile) {
        this.saveTextFileAsync(saveTextFile, null);
    }
    
    /// <summary>
    /// Example: saveTextFileAsync(x) calls this overload with null state. InvokeAsync then runs
    /// OnBeginsaveTextFile, which wraps x in a saveTextFileRequest through BeginsaveTextFile.
    /// Later, OnEndsaveTextFile unwraps the reply and OnsaveTextFileCompleted raises
    /// saveTextFileCompleted.
    /// </summary>
    public void saveTextFileAsync(saveTextFile saveTextFile, object userState) {
        if ((this.onBeginsaveTextFileDelegate == null)) {
            this.onBeginsaveTextFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveTextFile);
        }
        if ((this.onEndsaveTextFileDelegate == null)) {
            this.onEndsaveTextFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveTextFile);
        }
        if ((this.onsaveTextFileCompletedDelegate == null)) {
            this.onsaveTextFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveTextFileCompleted);
        }
        // The three delegate fields are passed in the order InvokeAsync expects: begin, end, then
        // completion.
        base.InvokeAsync(this.onBeginsaveTextFileDelegate, new object[] {
                    saveTextFile}, this.onEndsaveTextFileDelegate, this.onsaveTextFileCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Channel-facing member for the history query. It forwards the wrapped request with no
    /// changes.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getConsumeExchangedHistoryResponse1 PrintServicePortType.getConsumeExchangedHistory(getConsumeExchangedHistoryRequest request) {
        return base.Channel.getConsumeExchangedHistory(request);
    }
    
    /// <summary>
    /// Blocking history query. It wraps the getConsumeExchangedHistory body, waits for the reply,
    /// and returns the getConsumeExchangedHistoryResponse body inside it.
    /// </summary>
    public getConsumeExchangedHistoryResponse getConsumeExchangedHistory(getConsumeExchangedHistory getConsumeExchangedHistory1) {
        getConsumeExchangedHistoryRequest inValue = new getConsumeExchangedHistoryRequest();
        inValue.getConsumeExchangedHistory = getConsumeExchangedHistory1;
        // Goes through the interface so that the explicit member, and through it base.Channel,
        // does the actual send.
        getConsumeExchangedHistoryResponse1 retVal = ((PrintServicePortType)(this)).getConsumeExchangedHistory(inValue);
        return retVal.getConsumeExchangedHistoryResponse;
    }
    
    /// <summary>
    /// Passes the wrapped request straight to the channel's Begin method and returns its
    /// IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetConsumeExchangedHistory(getConsumeExchangedHistoryRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetConsumeExchangedHistory(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin for the history query. callback and asyncState pass through untouched to the
    /// channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetConsumeExchangedHistory(getConsumeExchangedHistory getConsumeExchangedHistory, System.AsyncCallback callback, object asyncState) {
        getConsumeExchangedHistoryRequest inValue = new getConsumeExchangedHistoryRequest();
        inValue.getConsumeExchangedHistory = getConsumeExchangedHistory;
        return ((PrintServicePortType)(this)).BegingetConsumeExchangedHistory(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the channel's wrapped reply for the given IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getConsumeExchangedHistoryResponse1 PrintServicePortType.EndgetConsumeExchangedHistory(System.IAsyncResult result) {
        return base.Channel.EndgetConsumeExchangedHistory(result);
    }
    
    /// <summary>
    /// Strips the getConsumeExchangedHistoryResponse1 wrapper from the reply that matches this
    /// IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getConsumeExchangedHistoryResponse EndgetConsumeExchangedHistory(System.IAsyncResult result) {
        getConsumeExchangedHistoryResponse1 retVal = ((PrintServicePortType)(this)).EndgetConsumeExchangedHistory(result);
        return retVal.getConsumeExchangedHistoryResponse;
    }
    
    /// <summary>
    /// Unpacks the single argument that getConsumeExchangedHistoryAsync placed in the array and
    /// starts the typed Begin call.
    /// </summary>
    private System.IAsyncResult OnBegingetConsumeExchangedHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
        getConsumeExchangedHistory inValue = ((getConsumeExchangedHistory)(inValues[0]));
        return this.BegingetConsumeExchangedHistory(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the unwrapped reply in a one-element array so the event args can expose it as Results.
    /// </summary>
    private object[] OnEndgetConsumeExchangedHistory(System.IAsyncResult result) {
        getConsumeExchangedHistoryResponse retVal = this.EndgetConsumeExchangedHistory(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Converts the InvokeAsyncCompletedEventArgs from InvokeAsync into
    /// getConsumeExchangedHistoryCompletedEventArgs, and does so only when a handler is attached.
    /// </summary>
    private void OngetConsumeExchangedHistoryCompleted(object state) {
        if ((this.getConsumeExchangedHistoryCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getConsumeExchangedHistoryCompleted(this, new getConsumeExchangedHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void getConsumeExchangedHistoryAsync(getConsumeExchangedHistory getConsumeExchangedHistory) {
        this.getConsumeExchangedHistoryAsync(getConsumeExchangedHistory, null);
    }
    
    /// <summary>
    /// Same begin, end and completion chain as the other operations. The delegates are cached in
    /// this operation's own three fields, so they never mix with another operation's delegates.
    /// </summary>
    public void getConsumeExchangedHistoryAsync(getConsumeExchangedHistory getConsumeExchangedHistory, object userState) {
        if ((this.onBegingetConsumeExchangedHistoryDelegate == null)) {
            this.onBegingetConsumeExchangedHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetConsumeExchangedHistory);
        }
        if ((this.onEndgetConsumeExchangedHistoryDelegate == null)) {
            this.onEndgetConsumeExchangedHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetConsumeExchangedHistory);
        }
        if ((this.ongetConsumeExchangedHistoryCompletedDelegate == null)) {
            this.ongetConsumeExchangedHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetConsumeExchangedHistoryCompleted);
        }
        base.InvokeAsync(this.onBegingetConsumeExchangedHistoryDelegate, new object[] {
                    getConsumeExchangedHistory}, this.onEndgetConsumeExchangedHistoryDelegate, this.ongetConsumeExchangedHistoryCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Channel-facing member for the comment edit. It works on editConsumeExchangedCommentRequest
    /// and editConsumeExchangedCommentResponse1.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    editConsumeExchangedCommentResponse1 PrintServicePortType.editConsumeExchangedComment(editConsumeExchangedCommentRequest request) {
        return base.Channel.editConsumeExchangedComment(request);
    }
    
    /// <summary>
    /// Blocking edit. It wraps the editConsumeExchangedComment body, sends it, and returns the
    /// editConsumeExchangedCommentResponse body from the reply.
    /// </summary>
    public editConsumeExchangedCommentResponse editConsumeExchangedComment(editConsumeExchangedComment editConsumeExchangedComment1) {
        editConsumeExchangedCommentRequest inValue = new editConsumeExchangedCommentRequest();
        inValue.editConsumeExchangedComment = editConsumeExchangedComment1;
        editConsumeExchangedCommentResponse1 retVal = ((PrintServicePortType)(this)).editConsumeExchangedComment(inValue);
        return retVal.editConsumeExchangedCommentResponse;
    }
    
    /// <summary>
    /// Hands the wrapped edit request to the channel without waiting.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegineditConsumeExchangedComment(editConsumeExchangedCommentRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegineditConsumeExchangedComment(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin for the edit. It builds the request wrapper here, so the channel only ever sees
    /// the wrapped form.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegineditConsumeExchangedComment(editConsumeExchangedComment editConsumeExchangedComment, System.AsyncCallback callback, object asyncState) {
        editConsumeExchangedCommentRequest inValue = new editConsumeExchangedCommentRequest();
        inValue.editConsumeExchangedComment = editConsumeExchangedComment;
        return ((PrintServicePortType)(this)).BegineditConsumeExchangedComment(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the channel's wrapped edit reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    editConsumeExchangedCommentResponse1 PrintServicePortType.EndeditConsumeExchangedComment(System.IAsyncResult result) {
        return base.Channel.EndeditConsumeExchangedComment(result);
    }
    
    /// <summary>
    /// Unwraps the edit reply for the IAsyncResult returned by BegineditConsumeExchangedComment.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public editConsumeExchangedCommentResponse EndeditConsumeExchangedComment(System.IAsyncResult result) {
        editConsumeExchangedCommentResponse1 retVal = ((PrintServicePortType)(this)).EndeditConsumeExchangedComment(result);
        return retVal.editConsumeExchangedCommentResponse;
    }
    
    /// <summary>
    /// Reads inValues[0] as the edit body. A value of another type would fail at this cast before
    /// anything is sent.
    /// </summary>
    private System.IAsyncResult OnBegineditConsumeExchangedComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
        editConsumeExchangedComment inValue = ((editConsumeExchangedComment)(inValues[0]));
        return this.BegineditConsumeExchangedComment(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// The reply becomes the only element of the results array.
    /// </summary>
    private object[] OnEndeditConsumeExchangedComment(System.IAsyncResult result) {
        editConsumeExchangedCommentResponse retVal = this.EndeditConsumeExchangedComment(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises editConsumeExchangedCommentCompleted only when it has subscribers, copying Results,
    /// Error, Cancelled and UserState into the typed args.
    /// </summary>
    private void OneditConsumeExchangedCommentCompleted(object state) {
        if ((this.editConsumeExchangedCommentCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.editConsumeExchangedCommentCompleted(this, new editConsumeExchangedCommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void editConsumeExchangedCommentAsync(editConsumeExchangedComment editConsumeExchangedComment) {
        this.editConsumeExchangedCommentAsync(editConsumeExchangedComment, null);
    }
    
    /// <summary>
    /// Builds this operation's three delegates on first use, then starts the chain through
    /// InvokeAsync.
    /// </summary>
    public void editConsumeExchangedCommentAsync(editConsumeExchangedComment editConsumeExchangedComment, object userState) {
        if ((this.onBegineditConsumeExchangedCommentDelegate == null)) {
            this.onBegineditConsumeExchangedCommentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditConsumeExchangedComment);
        }
        if ((this.onEndeditConsumeExchangedCommentDelegate == null)) {
            this.onEndeditConsumeExchangedCommentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditConsumeExchangedComment);
        }
        if ((this.oneditConsumeExchangedCommentCompletedDelegate == null)) {
            this.oneditConsumeExchangedCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditConsumeExchangedCommentCompleted);
        }
        base.InvokeAsync(this.onBegineditConsumeExchangedCommentDelegate, new object[] {
                    editConsumeExchangedComment}, this.onEndeditConsumeExchangedCommentDelegate, this.oneditConsumeExchangedCommentCompletedDelegate, userState);
    }

    /// <summary>
    /// Channel-facing member for the profile update. It forwards the
    /// UpdatePrintResourceProfileRequest wrapper unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UpdatePrintResourceProfileResponse1 PrintServicePortType.UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request) {
        return base.Channel.UpdatePrintResourceProfile(request);
    }
    
    /// <summary>
    /// Blocking update. It wraps the UpdatePrintResourceProfile body, and the parameter carries the
    /// suffix 1 so it does not clash with the method name. It returns the
    /// UpdatePrintResourceProfileResponse body from the reply.
    /// </summary>
    public UpdatePrintResourceProfileResponse UpdatePrintResourceProfile(UpdatePrintResourceProfile UpdatePrintResourceProfile1) {
        UpdatePrintResourceProfileRequest inValue = new UpdatePrintResourceProfileRequest();
        inValue.UpdatePrintResourceProfile = UpdatePrintResourceProfile1;
        UpdatePrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).UpdatePrintResourceProfile(inValue);
        return retVal.UpdatePrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Starts the wrapped update on the channel and returns its IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUpdatePrintResourceProfile(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin for the update. Here the parameter shares the type's name, so
    /// UpdatePrintResourceProfile inside this method refers to the argument.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginUpdatePrintResourceProfile(UpdatePrintResourceProfile UpdatePrintResourceProfile, System.AsyncCallback callback, object asyncState) {
        UpdatePrintResourceProfileRequest inValue = new UpdatePrintResourceProfileRequest();
        inValue.UpdatePrintResourceProfile = UpdatePrintResourceProfile;
        return ((PrintServicePortType)(this)).BeginUpdatePrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the channel's wrapped update reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UpdatePrintResourceProfileResponse1 PrintServicePortType.EndUpdatePrintResourceProfile(System.IAsyncResult result) {
        return base.Channel.EndUpdatePrintResourceProfile(result);
    }
    
    /// <summary>
    /// Unwraps the update reply for the given IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public UpdatePrintResourceProfileResponse EndUpdatePrintResourceProfile(System.IAsyncResult result) {
        UpdatePrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).EndUpdatePrintResourceProfile(result);
        return retVal.UpdatePrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Unpacks the update body from index 0 of the InvokeAsync arguments.
    /// </summary>
    private System.IAsyncResult OnBeginUpdatePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
        UpdatePrintResourceProfile inValue = ((UpdatePrintResourceProfile)(inValues[0]));
        return this.BeginUpdatePrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Packs the unwrapped update reply as the single result.
    /// </summary>
    private object[] OnEndUpdatePrintResourceProfile(System.IAsyncResult result) {
        UpdatePrintResourceProfileResponse retVal = this.EndUpdatePrintResourceProfile(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Turns the InvokeAsync outcome into UpdatePrintResourceProfileCompletedEventArgs for any
    /// subscribers, and otherwise drops it.
    /// </summary>
    private void OnUpdatePrintResourceProfileCompleted(object state) {
        if ((this.UpdatePrintResourceProfileCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.UpdatePrintResourceProfileCompleted(this, new UpdatePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void UpdatePrintResourceProfileAsync(UpdatePrintResourceProfile UpdatePrintResourceProfile) {
        this.UpdatePrintResourceProfileAsync(UpdatePrintResourceProfile, null);
    }
    
    /// <summary>
    /// Caches the update's begin, end and completion delegates on first use, then starts the chain
    /// through InvokeAsync.
    /// </summary>
    public void UpdatePrintResourceProfileAsync(UpdatePrintResourceProfile UpdatePrintResourceProfile, object userState) {
        if ((this.onBeginUpdatePrintResourceProfileDelegate == null)) {
            this.onBeginUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginUpdatePrintResourceProfile);
        }
        if ((this.onEndUpdatePrintResourceProfileDelegate == null)) {
            this.onEndUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndUpdatePrintResourceProfile);
        }
        if ((this.onUpdatePrintResourceProfileCompletedDelegate == null)) {
            this.onUpdatePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePrintResourceProfileCompleted);
        }
        base.InvokeAsync(this.onBeginUpdatePrintResourceProfileDelegate, new object[] {
                    UpdatePrintResourceProfile}, this.onEndUpdatePrintResourceProfileDelegate, this.onUpdatePrintResourceProfileCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Channel-facing member for the profile delete, working on DeletePrintResourceProfileRequest
    /// and DeletePrintResourceProfileResponse1.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DeletePrintResourceProfileResponse1 PrintServicePortType.DeletePrintResourceProfile(DeletePrintResourceProfileRequest request) {
        return base.Channel.DeletePrintResourceProfile(request);
    }
    
    /// <summary>
    /// Blocking delete. It wraps the body, sends it, and returns the
    /// DeletePrintResourceProfileResponse body from the reply.
    /// </summary>
    public DeletePrintResourceProfileResponse DeletePrintResourceProfile(DeletePrintResourceProfile DeletePrintResourceProfile1) {
        DeletePrintResourceProfileRequest inValue = new DeletePrintResourceProfileRequest();
        inValue.DeletePrintResourceProfile = DeletePrintResourceProfile1;
        DeletePrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).DeletePrintResourceProfile(inValue);
        return retVal.DeletePrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Passes the wrapped delete request to the channel's Begin method.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginDeletePrintResourceProfile(DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeletePrintResourceProfile(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin for the delete. It wraps the body, then starts the send through the explicit
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginDeletePrintResourceProfile(DeletePrintResourceProfile DeletePrintResourceProfile, System.AsyncCallback callback, object asyncState) {
        DeletePrintResourceProfileRequest inValue = new DeletePrintResourceProfileRequest();
        inValue.DeletePrintResourceProfile = DeletePrintResourceProfile;
        return ((PrintServicePortType)(this)).BeginDeletePrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the channel's wrapped delete reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DeletePrintResourceProfileResponse1 PrintServicePortType.EndDeletePrintResourceProfile(System.IAsyncResult result) {
        return base.Channel.EndDeletePrintResourceProfile(result);
    }
    
    /// <summary>
    /// Unwraps the delete reply that matches this IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public DeletePrintResourceProfileResponse EndDeletePrintResourceProfile(System.IAsyncResult result) {
        DeletePrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).EndDeletePrintResourceProfile(result);
        return retVal.DeletePrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Reads the delete body from index 0 of the InvokeAsync arguments.
    /// </summary>
    private System.IAsyncResult OnBeginDeletePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
        DeletePrintResourceProfile inValue = ((DeletePrintResourceProfile)(inValues[0]));
        return this.BeginDeletePrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// The delete reply becomes Results[0] on the completion args.
    /// </summary>
    private object[] OnEndDeletePrintResourceProfile(System.IAsyncResult result) {
        DeletePrintResourceProfileResponse retVal = this.EndDeletePrintResourceProfile(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises DeletePrintResourceProfileCompleted with the typed args when subscribed, and
    /// otherwise discards the outcome.
    /// </summary>
    private void OnDeletePrintResourceProfileCompleted(object state) {
        if ((this.DeletePrintResourceProfileCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.DeletePrintResourceProfileCompleted(this, new DeletePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void DeletePrintResourceProfileAsync(DeletePrintResourceProfile DeletePrintResourceProfile) {
        this.DeletePrintResourceProfileAsync(DeletePrintResourceProfile, null);
    }
    
    /// <summary>
    /// Creates the delete delegates on first use and starts the chain through InvokeAsync.
    /// </summary>
    public void DeletePrintResourceProfileAsync(DeletePrintResourceProfile DeletePrintResourceProfile, object userState) {
        if ((this.onBeginDeletePrintResourceProfileDelegate == null)) {
            this.onBeginDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginDeletePrintResourceProfile);
        }
        if ((this.onEndDeletePrintResourceProfileDelegate == null)) {
            this.onEndDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndDeletePrintResourceProfile);
        }
        if ((this.onDeletePrintResourceProfileCompletedDelegate == null)) {
            this.onDeletePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrintResourceProfileCompleted);
        }
        base.InvokeAsync(this.onBeginDeletePrintResourceProfileDelegate, new object[] {
                    DeletePrintResourceProfile}, this.onEndDeletePrintResourceProfileDelegate, this.onDeletePrintResourceProfileCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Channel-facing member for the profile copy. It forwards the CopyPrintResourceProfileRequest
    /// wrapper unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CopyPrintResourceProfileResponse1 PrintServicePortType.CopyPrintResourceProfile(CopyPrintResourceProfileRequest request) {
        return base.Channel.CopyPrintResourceProfile(request);
    }
    
    /// <summary>
    /// Blocking copy. It wraps the body, sends it, and returns the CopyPrintResourceProfileResponse
    /// body from the reply.
    /// </summary>
    public CopyPrintResourceProfileResponse CopyPrintResourceProfile(CopyPrintResourceProfile CopyPrintResourceProfile1) {
        CopyPrintResourceProfileRequest inValue = new CopyPrintResourceProfileRequest();
        inValue.CopyPrintResourceProfile = CopyPrintResourceProfile1;
        CopyPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).CopyPrintResourceProfile(inValue);
        return retVal.CopyPrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Starts the wrapped copy on the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BeginCopyPrintResourceProfile(CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCopyPrintResourceProfile(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin for the copy. It builds the wrapper and passes callback and asyncState through.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginCopyPrintResourceProfile(CopyPrintResourceProfile CopyPrintResourceProfile, System.AsyncCallback callback, object asyncState) {
        CopyPrintResourceProfileRequest inValue = new CopyPrintResourceProfileRequest();
        inValue.CopyPrintResourceProfile = CopyPrintResourceProfile;
        return ((PrintServicePortType)(this)).BeginCopyPrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the channel's wrapped copy reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CopyPrintResourceProfileResponse1 PrintServicePortType.EndCopyPrintResourceProfile(System.IAsyncResult result) {
        return base.Channel.EndCopyPrintResourceProfile(result);
    }
    
    /// <summary>
    /// Unwraps the copy reply for the given IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public CopyPrintResourceProfileResponse EndCopyPrintResourceProfile(System.IAsyncResult result) {
        CopyPrintResourceProfileResponse1 retVal = ((PrintServicePortType)(this)).EndCopyPrintResourceProfile(result);
        return retVal.CopyPrintResourceProfileResponse;
    }
    
    /// <summary>
    /// Casts inValues[0] to the copy body before starting the typed Begin call.
    /// </summary>
    private System.IAsyncResult OnBeginCopyPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
        CopyPrintResourceProfile inValue = ((CopyPrintResourceProfile)(inValues[0]));
        return this.BeginCopyPrintResourceProfile(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// The copy reply becomes the only entry in the results array.
    /// </summary>
    private object[] OnEndCopyPrintResourceProfile(System.IAsyncResult result) {
        CopyPrintResourceProfileResponse retVal = this.EndCopyPrintResourceProfile(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Converts the InvokeAsync outcome into CopyPrintResourceProfileCompletedEventArgs for any
    /// subscribers.
    /// </summary>
    private void OnCopyPrintResourceProfileCompleted(object state) {
        if ((this.CopyPrintResourceProfileCompleted != null)) {
            System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.CopyPrintResourceProfileCompleted(this, new CopyPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Single-argument form. It forwards to the two-argument overload with a null userState, which
    /// leaves completions with no state to tell them apart.
    /// </summary>
    public void CopyPrintResourceProfileAsync(CopyPrintResourceProfile CopyPrintResourceProfile) {
        this.CopyPrintResourceProfileAsync(CopyPrintResourceProfile, null);
    }
}
}
