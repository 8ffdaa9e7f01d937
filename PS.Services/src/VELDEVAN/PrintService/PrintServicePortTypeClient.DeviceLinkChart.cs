/*
 * Client-side calls for a set of print-service operations (color measurement files, spot colors,
 * user TRC profiles, device-link profiles, CMS chart file names and device-link charts), each of
 * which ends up on the channel exposed by the base class. An operation appears in up to four
 * shapes: an explicit interface method that passes a request wrapper straight to base.Channel, a
 * public synchronous method that wraps a bare body and unwraps the reply, a Begin/End pair for the
 * IAsyncResult pattern, and an event-based ...Async method. The event-based path runs ...Async →
 * base.InvokeAsync → OnBegin... → public Begin... → interface Begin... → channel. On completion it
 * runs OnEnd... → public End... → interface End..., and then OnCompleted... raises the
 * ...Completed event. The delegates used on that path are held in per-operation fields that are
 * filled on first use and reused afterwards.
 */
using VELDEVAN.PrintService;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace VELDEVAN.PrintService
{
    public partial class PrintServicePortTypeClient
    {
        #region Asynchronous Code for new methods
        /// <summary>
        /// saveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveColorMeasurementUtilityFileResponse1 PrintServicePortType.saveColorMeasurementUtilityFile(VELDEVAN.PrintService.saveColorMeasurementUtilityFileRequest request)
        {
            // Explicit implementation of the contract method, so it can only be called through a
            // PrintServicePortType reference. It sends the already-built request wrapper over
            // base.Channel and returns the channel's response wrapper unchanged. There is no
            // try/catch, so any exception from the channel propagates straight to the caller.
            return base.Channel.saveColorMeasurementUtilityFile(request);
        }
        /// <summary>
        /// saveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="saveColorMeasurementUtilityFile1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.saveColorMeasurementUtilityFileResponse saveColorMeasurementUtilityFile(VELDEVAN.PrintService.saveColorMeasurementUtilityFile saveColorMeasurementUtilityFile1)
        {
            // The contract method takes a request wrapper rather than the bare body, so the public
            // overload builds one here. The caller's object is stored in it without any null
            // check.
            VELDEVAN.PrintService.saveColorMeasurementUtilityFileRequest inValue = new VELDEVAN.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.saveColorMeasurementUtilityFile = saveColorMeasurementUtilityFile1;
            // Casting this to the interface is the only way to reach the explicit implementation
            // above, which in turn is the only path to base.Channel. The reply wrapper is then
            // unwrapped so callers see just the body. Example: body B goes into wrapper
            // {saveColorMeasurementUtilityFile = B}, the channel returns wrapper R1, and
            // R1.saveColorMeasurementUtilityFileResponse is returned.
            return ((PrintServicePortType)(this)).saveColorMeasurementUtilityFile(inValue).saveColorMeasurementUtilityFileResponse;
        }
        /// <summary>
        /// BeginsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the call on the channel and returns without waiting. callback and asyncState
            // are passed through untouched. The IAsyncResult returned here, or handed to callback,
            // must later be given to the matching End method to obtain the reply.
            return base.Channel.BeginsaveColorMeasurementUtilityFile(request, callback, asyncState);
        }
        /// <summary>
        /// BeginsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="saveColorMeasurementUtilityFile"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveColorMeasurementUtilityFile(VELDEVAN.PrintService.saveColorMeasurementUtilityFile saveColorMeasurementUtilityFile, System.AsyncCallback callback, object asyncState)
        {
            // Wraps the body the same way as the synchronous overload. In the Begin half nothing
            // is unwrapped; that waits for the matching End call.
            VELDEVAN.PrintService.saveColorMeasurementUtilityFileRequest inValue = new VELDEVAN.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.saveColorMeasurementUtilityFile = saveColorMeasurementUtilityFile;
            // Goes through the explicit interface Begin method. The caller, or its callback, must
            // then call EndsaveColorMeasurementUtilityFile with the returned IAsyncResult to
            // finish the call.
            return ((PrintServicePortType)(this)).BeginsaveColorMeasurementUtilityFile(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveColorMeasurementUtilityFileResponse1 PrintServicePortType.EndsaveColorMeasurementUtilityFile(System.IAsyncResult result)
        {
            // Completes the channel operation started by the interface Begin method. An error that
            // occurred while the call was in flight is raised from this End call rather than from
            // Begin.
            return base.Channel.EndsaveColorMeasurementUtilityFile(result);
        }
        /// <summary>
        /// EndsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveColorMeasurementUtilityFileResponse EndsaveColorMeasurementUtilityFile(System.IAsyncResult result)
        {
            // Pairs with the public Begin overload. The token goes to the interface End method,
            // and the body is taken out of the reply wrapper, mirroring the synchronous path so
            // both return the same type.
            return ((PrintServicePortType)(this)).EndsaveColorMeasurementUtilityFile(result).saveColorMeasurementUtilityFileResponse;
        }
        /// <summary>
        /// OnBeginsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBeginsaveColorMeasurementUtilityFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is the array built in saveColorMeasurementUtilityFileAsync, which holds
            // exactly one element, the body. Index 0 is therefore the only slot read, and the cast
            // would throw if anything other than that body type were placed there.
            VELDEVAN.PrintService.saveColorMeasurementUtilityFile saveColorMeasurementUtilityFile = ((VELDEVAN.PrintService.saveColorMeasurementUtilityFile)(inValues[0]));
            // callback and asyncState here are supplied by base.InvokeAsync, not by the user.
            // Completion is therefore reported to InvokeAsync, which goes on to call
            // OnEndsaveColorMeasurementUtilityFile.
            return this.BeginsaveColorMeasurementUtilityFile(saveColorMeasurementUtilityFile, callback, asyncState);
        }
        /// <summary>
        /// OnEndsaveColorMeasurementUtilityFile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndsaveColorMeasurementUtilityFile(System.IAsyncResult result)
        {
            // Runs once the channel call finishes and reuses the public End overload, so the reply
            // is unwrapped exactly as on the other paths. An exception thrown here is handled by
            // base.InvokeAsync and reported through the completed event's Error.
            VELDEVAN.PrintService.saveColorMeasurementUtilityFileResponse retVal = this.EndsaveColorMeasurementUtilityFile(result);
            // InvokeAsync expects results as an object array. A single element is used because the
            // operation returns one body, and this array reaches
            // OnsaveColorMeasurementUtilityFileCompleted as e.Results.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OnsaveColorMeasurementUtilityFileCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OnsaveColorMeasurementUtilityFileCompleted(object state)
        {
            // If no handler is subscribed, the outcome of the call, including any Error, is
            // discarded here.
            if ((this.saveColorMeasurementUtilityFileCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs produced by base.InvokeAsync. It
                // carries the array from OnEndsaveColorMeasurementUtilityFile together with Error,
                // Cancelled and the userState given to the ...Async call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The generic completion data is repacked into the operation-specific args type so
                // handlers get typed access. The handler runs in the context that base.InvokeAsync
                // posts this callback to, not necessarily on the channel's completion thread.
                this.saveColorMeasurementUtilityFileCompleted(this, new saveColorMeasurementUtilityFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// saveColorMeasurementUtilityFileAsync
        /// </summary>
        /// <param name="saveColorMeasurementUtilityFile"></param>
        public void saveColorMeasurementUtilityFileAsync(VELDEVAN.PrintService.saveColorMeasurementUtilityFile saveColorMeasurementUtilityFile)
        {
            // Convenience overload that passes a null userState. With null, handlers cannot tell
            // overlapping calls apart by UserState.
            this.saveColorMeasurementUtilityFileAsync(saveColorMeasurementUtilityFile, null);
        }
        /// <summary>
        /// saveColorMeasurementUtilityFileAsync
        /// </summary>
        /// <param name="saveColorMeasurementUtilityFile"></param>
        /// <param name="userState"></param>
        public void saveColorMeasurementUtilityFileAsync(VELDEVAN.PrintService.saveColorMeasurementUtilityFile saveColorMeasurementUtilityFile, object userState)
        {
            // The three delegates are created on first use and cached in fields, so later calls on
            // the same client reuse the same instances instead of allocating new ones.
            if ((this.onBeginsaveColorMeasurementUtilityFileDelegate == null))
            {
                // Adapts the object[]-based begin step that InvokeAsync calls into the typed Begin
                // overload.
                this.onBeginsaveColorMeasurementUtilityFileDelegate = new BeginOperationDelegate(this.OnBeginsaveColorMeasurementUtilityFile);
            }
            if ((this.onEndsaveColorMeasurementUtilityFileDelegate == null))
            {
                // Adapts the typed End overload to the object[] result shape that InvokeAsync
                // expects.
                this.onEndsaveColorMeasurementUtilityFileDelegate = new EndOperationDelegate(this.OnEndsaveColorMeasurementUtilityFile);
            }
            if ((this.onsaveColorMeasurementUtilityFileCompletedDelegate == null))
            {
                // SendOrPostCallback is the delegate shape InvokeAsync uses for the completion
                // step it posts back to the caller's context.
                this.onsaveColorMeasurementUtilityFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveColorMeasurementUtilityFileCompleted);
            }
            // Passes the body in a one-element array together with the three delegates.
            // InvokeAsync calls OnBegin with that array, then OnEnd with the finished
            // IAsyncResult, then posts OnCompleted, with userState flowing through to the event
            // args. This method returns before the service replies.
            base.InvokeAsync(this.onBeginsaveColorMeasurementUtilityFileDelegate, new object[] {
                        saveColorMeasurementUtilityFile}, this.onEndsaveColorMeasurementUtilityFileDelegate, this.onsaveColorMeasurementUtilityFileCompletedDelegate, userState);
        }
        /// <summary>
        /// extractSpotColorAll
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.extractSpotColorAllResponse1 PrintServicePortType.extractSpotColorAll(VELDEVAN.PrintService.extractSpotColorAllRequest request)
        {
            // Explicit contract implementation for extractSpotColorAll. It forwards the request
            // wrapper to the channel unchanged, and exceptions from the channel pass straight
            // through.
            return base.Channel.extractSpotColorAll(request);
        }
        /// <summary>
        /// extractSpotColorAll
        /// </summary>
        /// <param name="extractSpotColorAll1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.extractSpotColorAllResponse extractSpotColorAll(VELDEVAN.PrintService.extractSpotColorAll extractSpotColorAll1)
        {
            // Same wrapping pattern as saveColorMeasurementUtilityFile: the bare body goes into a
            // new request wrapper, with no null check on the argument.
            VELDEVAN.PrintService.extractSpotColorAllRequest inValue = new VELDEVAN.PrintService.extractSpotColorAllRequest();
            inValue.extractSpotColorAll = extractSpotColorAll1;
            // Goes through the explicit interface method and returns only the
            // extractSpotColorAllResponse body from the reply wrapper.
            return ((PrintServicePortType)(this)).extractSpotColorAll(inValue).extractSpotColorAllResponse;
        }
        /// <summary>
        /// BeginextractSpotColorAll
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginextractSpotColorAll(extractSpotColorAllRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the extractSpotColorAll call on the channel. The returned IAsyncResult is the
            // token the End method needs later.
            return base.Channel.BeginextractSpotColorAll(request, callback, asyncState);
        }
        /// <summary>
        /// BeginextractSpotColorAll
        /// </summary>
        /// <param name="extractSpotColorAll"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginextractSpotColorAll(VELDEVAN.PrintService.extractSpotColorAll extractSpotColorAll, System.AsyncCallback callback, object asyncState)
        {
            // Builds the request wrapper for the asynchronous path exactly as the synchronous
            // overload does.
            VELDEVAN.PrintService.extractSpotColorAllRequest inValue = new VELDEVAN.PrintService.extractSpotColorAllRequest();
            inValue.extractSpotColorAll = extractSpotColorAll;
            // Returns at once. The caller must pass the returned IAsyncResult to
            // EndextractSpotColorAll to collect the reply or the error.
            return ((PrintServicePortType)(this)).BeginextractSpotColorAll(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndextractSpotColorAll
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.extractSpotColorAllResponse1 PrintServicePortType.EndextractSpotColorAll(System.IAsyncResult result)
        {
            // Finishes the channel call. Errors that happened while the call was running are
            // raised here.
            return base.Channel.EndextractSpotColorAll(result);
        }
        /// <summary>
        /// EndextractSpotColorAll
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.extractSpotColorAllResponse EndextractSpotColorAll(System.IAsyncResult result)
        {
            // Unwraps the body from the reply wrapper so the Begin/End pair returns the same type
            // as the synchronous method.
            return ((PrintServicePortType)(this)).EndextractSpotColorAll(result).extractSpotColorAllResponse;
        }
        /// <summary>
        /// OnBeginextractSpotColorAll
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBeginextractSpotColorAll(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the single body placed at index 0 by extractSpotColorAllAsync. The cast
            // expects exactly that type.
            VELDEVAN.PrintService.extractSpotColorAll extractSpotColorAll = ((VELDEVAN.PrintService.extractSpotColorAll)(inValues[0]));
            // The callback and state come from base.InvokeAsync, which uses them to trigger
            // OnEndextractSpotColorAll.
            return this.BeginextractSpotColorAll(extractSpotColorAll, callback, asyncState);
        }
        /// <summary>
        /// OnEndextractSpotColorAll
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndextractSpotColorAll(System.IAsyncResult result)
        {
            // Finishes through the public End overload. An exception here is reported through the
            // completed event's Error rather than thrown to the ...Async caller.
            VELDEVAN.PrintService.extractSpotColorAllResponse retVal = this.EndextractSpotColorAll(result);
            // Wraps the single body in an array because that is the result shape InvokeAsync
            // passes on as e.Results.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OnextractSpotColorAllCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OnextractSpotColorAllCompleted(object state)
        {
            // If no handler is attached, the result and any error of this call are dropped.
            if ((this.extractSpotColorAllCompleted != null))
            {
                // The completion state built by base.InvokeAsync, holding Results, Error,
                // Cancelled and UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Converts the generic args to extractSpotColorAllCompletedEventArgs so
                // subscribers receive the typed result.
                this.extractSpotColorAllCompleted(this, new extractSpotColorAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// extractSpotColorAllAsync
        /// </summary>
        /// <param name="extractSpotColorAll"></param>
        public void extractSpotColorAllAsync(VELDEVAN.PrintService.extractSpotColorAll extractSpotColorAll)
        {
            // Overload without userState; it passes null on to the full overload.
            this.extractSpotColorAllAsync(extractSpotColorAll, null);
        }
        /// <summary>
        /// extractSpotColorAllAsync
        /// </summary>
        /// <param name="extractSpotColorAll"></param>
        /// <param name="userState"></param>
        public void extractSpotColorAllAsync(VELDEVAN.PrintService.extractSpotColorAll extractSpotColorAll, object userState)
        {
            // Lazy creation of the begin adapter, kept in a field so it is allocated once per
            // client instance.
            if ((this.onBeginextractSpotColorAllDelegate == null))
            {
                // Points InvokeAsync's begin step at OnBeginextractSpotColorAll, which unpacks the
                // object array.
                this.onBeginextractSpotColorAllDelegate = new BeginOperationDelegate(this.OnBeginextractSpotColorAll);
            }
            if ((this.onEndextractSpotColorAllDelegate == null))
            {
                // Points InvokeAsync's end step at OnEndextractSpotColorAll, which packs the reply
                // into an array.
                this.onEndextractSpotColorAllDelegate = new EndOperationDelegate(this.OnEndextractSpotColorAll);
            }
            if ((this.onextractSpotColorAllCompletedDelegate == null))
            {
                // Completion callback that InvokeAsync posts once the call has ended.
                this.onextractSpotColorAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnextractSpotColorAllCompleted);
            }
            // Starts the event-based call: the body travels in a one-element array, and userState
            // is returned in the completed event args.
            base.InvokeAsync(this.onBeginextractSpotColorAllDelegate, new object[] {
                        extractSpotColorAll}, this.onEndextractSpotColorAllDelegate, this.onextractSpotColorAllCompletedDelegate, userState);
        }
        /// <summary>
        /// BeginendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Explicit contract Begin method for endModifierDeviceLinkProfile. It hands the
            // request wrapper, callback and state to the channel unchanged.
            return base.Channel.BeginendModifierDeviceLinkProfile(request, callback, asyncState);
        }
        /// <summary>
        /// BeginendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="endModifierDeviceLinkProfile"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendModifierDeviceLinkProfile(VELDEVAN.PrintService.endModifierDeviceLinkProfile endModifierDeviceLinkProfile, System.AsyncCallback callback, object asyncState)
        {
            // Puts the caller's body into the request wrapper that the contract requires.
            VELDEVAN.PrintService.endModifierDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.endModifierDeviceLinkProfile = endModifierDeviceLinkProfile;
            // Returns an IAsyncResult that must be given to EndendModifierDeviceLinkProfile to
            // obtain the reply.
            return ((PrintServicePortType)(this)).BeginendModifierDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse1 PrintServicePortType.EndendModifierDeviceLinkProfile(System.IAsyncResult result)
        {
            // Completes the channel operation. Errors from the call in flight surface here.
            return base.Channel.EndendModifierDeviceLinkProfile(result);
        }
        /// <summary>
        /// EndendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse EndendModifierDeviceLinkProfile(System.IAsyncResult result)
        {
            // Takes the endModifierDeviceLinkProfileResponse body out of the reply wrapper for
            // callers.
            return ((PrintServicePortType)(this)).EndendModifierDeviceLinkProfile(result).endModifierDeviceLinkProfileResponse;
        }
        /// <summary>
        /// OnBeginendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBeginendModifierDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The body sits at index 0 because endModifierDeviceLinkProfileAsync puts it there as
            // the only element.
            VELDEVAN.PrintService.endModifierDeviceLinkProfile endModifierDeviceLinkProfile = ((VELDEVAN.PrintService.endModifierDeviceLinkProfile)(inValues[0]));
            // Uses the callback and state supplied by base.InvokeAsync, so completion flows into
            // OnEndendModifierDeviceLinkProfile.
            return this.BeginendModifierDeviceLinkProfile(endModifierDeviceLinkProfile, callback, asyncState);
        }
        /// <summary>
        /// OnEndendModifierDeviceLinkProfile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndendModifierDeviceLinkProfile(System.IAsyncResult result)
        {
            // Collects the reply. Any exception from End is turned by InvokeAsync into the
            // completed event's Error.
            VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse retVal = this.EndendModifierDeviceLinkProfile(result);
            // A single-element result array, which becomes e.Results in the completion handler.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OnendModifierDeviceLinkProfileCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OnendModifierDeviceLinkProfileCompleted(object state)
        {
            // Skips raising the event when no handler is subscribed.
            if ((this.endModifierDeviceLinkProfileCompleted != null))
            {
                // Casts the posted state to the completion args created by base.InvokeAsync.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event args from Results, Error, Cancelled and UserState, then
                // raises endModifierDeviceLinkProfileCompleted.
                this.endModifierDeviceLinkProfileCompleted(this, new endModifierDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// endModifierDeviceLinkProfileAsync
        /// </summary>
        /// <param name="endModifierDeviceLinkProfile"></param>
        public void endModifierDeviceLinkProfileAsync(VELDEVAN.PrintService.endModifierDeviceLinkProfile endModifierDeviceLinkProfile)
        {
            // Forwards with a null userState.
            this.endModifierDeviceLinkProfileAsync(endModifierDeviceLinkProfile, null);
        }
        /// <summary>
        /// endModifierDeviceLinkProfileAsync
        /// </summary>
        /// <param name="endModifierDeviceLinkProfile"></param>
        /// <param name="userState"></param>
        public void endModifierDeviceLinkProfileAsync(VELDEVAN.PrintService.endModifierDeviceLinkProfile endModifierDeviceLinkProfile, object userState)
        {
            // The adapter delegates are built only once per client instance; later calls skip
            // these branches.
            if ((this.onBeginendModifierDeviceLinkProfileDelegate == null))
            {
                // Begin adapter that unpacks the object array for the typed Begin overload.
                this.onBeginendModifierDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginendModifierDeviceLinkProfile);
            }
            if ((this.onEndendModifierDeviceLinkProfileDelegate == null))
            {
                // End adapter that repacks the typed reply into an object array.
                this.onEndendModifierDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndendModifierDeviceLinkProfile);
            }
            if ((this.onendModifierDeviceLinkProfileCompletedDelegate == null))
            {
                // Completion callback posted by InvokeAsync after the end step.
                this.onendModifierDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendModifierDeviceLinkProfileCompleted);
            }
            // Starts the event-based call and returns at once. The result arrives later through
            // endModifierDeviceLinkProfileCompleted.
            base.InvokeAsync(this.onBeginendModifierDeviceLinkProfileDelegate, new object[] {
                        endModifierDeviceLinkProfile}, this.onEndendModifierDeviceLinkProfileDelegate, this.onendModifierDeviceLinkProfileCompletedDelegate, userState);
        }
        /// <summary>
        /// getUserTrcProfileList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserTrcProfileListResponse1 PrintServicePortType.getUserTrcProfileList(VELDEVAN.PrintService.getUserTrcProfileListRequest request)
        {
            // Explicit contract method for getUserTrcProfileList. It sends the request wrapper
            // over base.Channel and returns the reply wrapper unchanged.
            return base.Channel.getUserTrcProfileList(request);
        }
        /// <summary>
        /// getUserTrcProfileList
        /// </summary>
        /// <param name="getUserTrcProfileList1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.getUserTrcProfileListResponse getUserTrcProfileList(VELDEVAN.PrintService.getUserTrcProfileList getUserTrcProfileList1)
        {
            // Builds the request wrapper around the caller's body; a null body is stored as given.
            VELDEVAN.PrintService.getUserTrcProfileListRequest inValue = new VELDEVAN.PrintService.getUserTrcProfileListRequest();
            inValue.getUserTrcProfileList = getUserTrcProfileList1;
            // Goes through the explicit interface method and returns only the
            // getUserTrcProfileListResponse body.
            return ((PrintServicePortType)(this)).getUserTrcProfileList(inValue).getUserTrcProfileListResponse;
        }
        /// <summary>
        /// BegingetUserTrcProfileList
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUserTrcProfileList(getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call and returns the token the End method needs later.
            return base.Channel.BegingetUserTrcProfileList(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetUserTrcProfileList
        /// </summary>
        /// <param name="getUserTrcProfileList"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfileList(VELDEVAN.PrintService.getUserTrcProfileList getUserTrcProfileList, System.AsyncCallback callback, object asyncState)
        {
            // Same wrapping as the synchronous getUserTrcProfileList overload.
            VELDEVAN.PrintService.getUserTrcProfileListRequest inValue = new VELDEVAN.PrintService.getUserTrcProfileListRequest();
            inValue.getUserTrcProfileList = getUserTrcProfileList;
            // Completion is signalled through callback or the returned IAsyncResult.
            // EndgetUserTrcProfileList must then be called with that IAsyncResult.
            return ((PrintServicePortType)(this)).BegingetUserTrcProfileList(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetUserTrcProfileList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserTrcProfileListResponse1 PrintServicePortType.EndgetUserTrcProfileList(System.IAsyncResult result)
        {
            // Completes the channel call, raising any error that happened while it ran.
            return base.Channel.EndgetUserTrcProfileList(result);
        }
        /// <summary>
        /// EndgetUserTrcProfileList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getUserTrcProfileListResponse EndgetUserTrcProfileList(System.IAsyncResult result)
        {
            // Unwraps the body so the Begin/End pair returns the same type as the synchronous
            // call.
            return ((PrintServicePortType)(this)).EndgetUserTrcProfileList(result).getUserTrcProfileListResponse;
        }
        /// <summary>
        /// OnBegingetUserTrcProfileList
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBegingetUserTrcProfileList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the one body that getUserTrcProfileListAsync placed at index 0.
            VELDEVAN.PrintService.getUserTrcProfileList getUserTrcProfileList = ((VELDEVAN.PrintService.getUserTrcProfileList)(inValues[0]));
            // The InvokeAsync-supplied callback leads on to OnEndgetUserTrcProfileList when the
            // call finishes.
            return this.BegingetUserTrcProfileList(getUserTrcProfileList, callback, asyncState);
        }
        /// <summary>
        /// OnEndgetUserTrcProfileList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndgetUserTrcProfileList(System.IAsyncResult result)
        {
            // Unwraps the reply through the public End overload. Exceptions are reported through
            // the event's Error.
            VELDEVAN.PrintService.getUserTrcProfileListResponse retVal = this.EndgetUserTrcProfileList(result);
            // Wraps the reply in the one-element array InvokeAsync expects as results.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OngetUserTrcProfileListCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OngetUserTrcProfileListCompleted(object state)
        {
            // If nobody subscribes, the completion, including any error, is not reported anywhere.
            if ((this.getUserTrcProfileListCompleted != null))
            {
                // Completion state produced by base.InvokeAsync for this call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises getUserTrcProfileListCompleted with typed args built from the generic
                // completion data.
                this.getUserTrcProfileListCompleted(this, new getUserTrcProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getUserTrcProfileListAsync
        /// </summary>
        /// <param name="getUserTrcProfileList"></param>
        public void getUserTrcProfileListAsync(VELDEVAN.PrintService.getUserTrcProfileList getUserTrcProfileList)
        {
            // Forwards with userState set to null.
            this.getUserTrcProfileListAsync(getUserTrcProfileList, null);
        }
        /// <summary>
        /// getUserTrcProfileListAsync
        /// </summary>
        /// <param name="getUserTrcProfileList"></param>
        /// <param name="userState"></param>
        public void getUserTrcProfileListAsync(VELDEVAN.PrintService.getUserTrcProfileList getUserTrcProfileList, object userState)
        {
            // The begin, end and completion delegates are created on the first call and cached for
            // reuse.
            if ((this.onBegingetUserTrcProfileListDelegate == null))
            {
                // Begin adapter for InvokeAsync's object[] interface.
                this.onBegingetUserTrcProfileListDelegate = new BeginOperationDelegate(this.OnBegingetUserTrcProfileList);
            }
            if ((this.onEndgetUserTrcProfileListDelegate == null))
            {
                // End adapter that turns the typed reply into an object array.
                this.onEndgetUserTrcProfileListDelegate = new EndOperationDelegate(this.OnEndgetUserTrcProfileList);
            }
            if ((this.ongetUserTrcProfileListCompletedDelegate == null))
            {
                // Completion callback that InvokeAsync posts back after the end step.
                this.ongetUserTrcProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileListCompleted);
            }
            // Starts the event-based call: the body goes into a one-element array, and userState
            // is carried through to the completed event.
            base.InvokeAsync(this.onBegingetUserTrcProfileListDelegate, new object[] {
                        getUserTrcProfileList}, this.onEndgetUserTrcProfileListDelegate, this.ongetUserTrcProfileListCompletedDelegate, userState);
        }
        /// <summary>
        /// importUserTrcProfile
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importUserTrcProfileResponse1 PrintServicePortType.importUserTrcProfile(VELDEVAN.PrintService.importUserTrcProfileRequest request)
        {
            // Explicit contract method for importUserTrcProfile. It forwards the request wrapper
            // to the channel unchanged.
            return base.Channel.importUserTrcProfile(request);
        }
        /// <summary>
        /// importUserTrcProfile
        /// </summary>
        /// <param name="importUserTrcProfile1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.importUserTrcProfileResponse importUserTrcProfile(VELDEVAN.PrintService.importUserTrcProfile importUserTrcProfile1)
        {
            // Builds the request wrapper that the contract method requires around the caller's
            // body.
            VELDEVAN.PrintService.importUserTrcProfileRequest inValue = new VELDEVAN.PrintService.importUserTrcProfileRequest();
            inValue.importUserTrcProfile = importUserTrcProfile1;
            // Calls through the interface so the request reaches base.Channel, then returns the
            // importUserTrcProfileResponse body from the reply wrapper.
            return ((PrintServicePortType)(this)).importUserTrcProfile(inValue).importUserTrcProfileResponse;
        }
        /// <summary>
        /// BeginimportUserTrcProfile
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportUserTrcProfile(importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts importUserTrcProfile on the channel with the caller's callback and state. The
            // returned IAsyncResult identifies this call for the channel's End method.
            return base.Channel.BeginimportUserTrcProfile(request, callback, asyncState);
        }
        /// <summary>
        /// getCMSChartFileName
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCMSChartFileNameResponse1 PrintServicePortType.getCMSChartFileName(VELDEVAN.PrintService.getCMSChartFileNameRequest request)
        {
            // Explicit contract method for getCMSChartFileName. The request wrapper goes to the
            // channel, and the reply wrapper comes back untouched.
            return base.Channel.getCMSChartFileName(request);
        }
        /// <summary>
        /// getCMSChartFileName
        /// </summary>
        /// <param name="getCMSChartFileName1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.getCMSChartFileNameResponse getCMSChartFileName(VELDEVAN.PrintService.getCMSChartFileName getCMSChartFileName1)
        {
            // Puts the caller's body into a new request wrapper without validating it.
            VELDEVAN.PrintService.getCMSChartFileNameRequest inValue = new VELDEVAN.PrintService.getCMSChartFileNameRequest();
            inValue.getCMSChartFileName = getCMSChartFileName1;
            // Goes through the explicit interface method and returns the
            // getCMSChartFileNameResponse body held in the reply wrapper.
            return ((PrintServicePortType)(this)).getCMSChartFileName(inValue).getCMSChartFileNameResponse;
        }
        /// <summary>
        /// BegingetCMSChartFileName
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMSChartFileName(VELDEVAN.PrintService.getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call. The returned IAsyncResult is the only handle for finishing
            // it.
            return base.Channel.BegingetCMSChartFileName(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetCMSChartFileName
        /// </summary>
        /// <param name="getCMSChartFileName"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMSChartFileName(VELDEVAN.PrintService.getCMSChartFileName getCMSChartFileName, System.AsyncCallback callback, object asyncState)
        {
            // Builds the request wrapper the same way as the synchronous overload.
            VELDEVAN.PrintService.getCMSChartFileNameRequest inValue = new VELDEVAN.PrintService.getCMSChartFileNameRequest();
            inValue.getCMSChartFileName = getCMSChartFileName;
            // Returns immediately. EndgetCMSChartFileName must later be called with this
            // IAsyncResult.
            return ((PrintServicePortType)(this)).BegingetCMSChartFileName(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetCMSChartFileName
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCMSChartFileNameResponse1 PrintServicePortType.EndgetCMSChartFileName(System.IAsyncResult result)
        {
            // Completes the call, surfacing any error from the service or the transport.
            return base.Channel.EndgetCMSChartFileName(result);
        }
        /// <summary>
        /// EndgetCMSChartFileName
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getCMSChartFileNameResponse EndgetCMSChartFileName(System.IAsyncResult result)
        {
            // Takes the body out of the reply wrapper for the Begin/End caller.
            return ((PrintServicePortType)(this)).EndgetCMSChartFileName(result).getCMSChartFileNameResponse;
        }
        /// <summary>
        /// OnBegingetCMSChartFileName
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBegingetCMSChartFileName(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the only element put into the array by getCMSChartFileNameAsync.
            VELDEVAN.PrintService.getCMSChartFileName getCMSChartFileName = ((VELDEVAN.PrintService.getCMSChartFileName)(inValues[0]));
            // Passes on the InvokeAsync-supplied callback so that the end step follows
            // automatically.
            return this.BegingetCMSChartFileName(getCMSChartFileName, callback, asyncState);
        }
        /// <summary>
        /// OnEndgetCMSChartFileName
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndgetCMSChartFileName(System.IAsyncResult result)
        {
            // Collects the unwrapped reply. A thrown exception becomes the completed event's
            // Error.
            VELDEVAN.PrintService.getCMSChartFileNameResponse retVal = this.EndgetCMSChartFileName(result);
            // Packs the single reply as InvokeAsync requires.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OngetCMSChartFileNameCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OngetCMSChartFileNameCompleted(object state)
        {
            // No event is raised when no handler is attached.
            if ((this.getCMSChartFileNameCompleted != null))
            {
                // Completion data built by base.InvokeAsync for this call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises getCMSChartFileNameCompleted with typed args that carry Results, Error,
                // Cancelled and UserState.
                this.getCMSChartFileNameCompleted(this, new getCMSChartFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getCMSChartFileNameAsync
        /// </summary>
        /// <param name="getCMSChartFileName"></param>
        public void getCMSChartFileNameAsync(VELDEVAN.PrintService.getCMSChartFileName getCMSChartFileName)
        {
            // Overload that supplies a null userState.
            this.getCMSChartFileNameAsync(getCMSChartFileName, null);
        }
        /// <summary>
        /// getCMSChartFileNameAsync
        /// </summary>
        /// <param name="getCMSChartFileName"></param>
        /// <param name="userState"></param>
        public void getCMSChartFileNameAsync(VELDEVAN.PrintService.getCMSChartFileName getCMSChartFileName, object userState)
        {
            // Delegates are created once and cached in fields, so each later call skips this
            // setup.
            if ((this.onBegingetCMSChartFileNameDelegate == null))
            {
                // Begin adapter from object[] to the typed Begin overload.
                this.onBegingetCMSChartFileNameDelegate = new BeginOperationDelegate(this.OnBegingetCMSChartFileName);
            }
            if ((this.onEndgetCMSChartFileNameDelegate == null))
            {
                // End adapter from the typed reply to object[].
                this.onEndgetCMSChartFileNameDelegate = new EndOperationDelegate(this.OnEndgetCMSChartFileName);
            }
            if ((this.ongetCMSChartFileNameCompletedDelegate == null))
            {
                // Completion callback posted after the end step.
                this.ongetCMSChartFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMSChartFileNameCompleted);
            }
            // Starts the event-based call. The reply comes back through
            // getCMSChartFileNameCompleted, with userState echoed in its args.
            base.InvokeAsync(this.onBegingetCMSChartFileNameDelegate, new object[] {
                        getCMSChartFileName}, this.onEndgetCMSChartFileNameDelegate, this.ongetCMSChartFileNameCompletedDelegate, userState);
        }
        /// <summary>
        /// printDeviceLinkChart
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printDeviceLinkChartResponse1 PrintServicePortType.printDeviceLinkChart(VELDEVAN.PrintService.printDeviceLinkChartRequest request)
        {
            // Explicit contract method for printDeviceLinkChart. It forwards the request wrapper
            // to the channel, and any channel exception propagates.
            return base.Channel.printDeviceLinkChart(request);
        }
        /// <summary>
        /// printDeviceLinkChart
        /// </summary>
        /// <param name="printDeviceLinkChart1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.printDeviceLinkChartResponse printDeviceLinkChart(VELDEVAN.PrintService.printDeviceLinkChart printDeviceLinkChart1)
        {
            // Wraps the caller's printDeviceLinkChart body in the request type the contract
            // expects.
            VELDEVAN.PrintService.printDeviceLinkChartRequest inValue = new VELDEVAN.PrintService.printDeviceLinkChartRequest();
            inValue.printDeviceLinkChart = printDeviceLinkChart1;
            // Goes through the interface to reach the channel and returns only the
            // printDeviceLinkChartResponse body.
            return ((PrintServicePortType)(this)).printDeviceLinkChart(inValue).printDeviceLinkChartResponse;
        }
        /// <summary>
        /// BeginprintDeviceLinkChart
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintDeviceLinkChart(VELDEVAN.PrintService.printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts printDeviceLinkChart on the channel, passing the caller's callback and state
            // through.
            return base.Channel.BeginprintDeviceLinkChart(request, callback, asyncState);
        }
        /// <summary>
        /// BeginprintDeviceLinkChart
        /// </summary>
        /// <param name="printDeviceLinkChart"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintDeviceLinkChart(VELDEVAN.PrintService.printDeviceLinkChart printDeviceLinkChart, System.AsyncCallback callback, object asyncState)
        {
            // Same request wrapping as the synchronous overload.
            VELDEVAN.PrintService.printDeviceLinkChartRequest inValue = new VELDEVAN.PrintService.printDeviceLinkChartRequest();
            inValue.printDeviceLinkChart = printDeviceLinkChart;
            // EndprintDeviceLinkChart must later be called with this IAsyncResult to obtain the
            // reply or the error.
            return ((PrintServicePortType)(this)).BeginprintDeviceLinkChart(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndprintDeviceLinkChart
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printDeviceLinkChartResponse1 PrintServicePortType.EndprintDeviceLinkChart(System.IAsyncResult result)
        {
            // Completes the channel call and raises any error from it.
            return base.Channel.EndprintDeviceLinkChart(result);
        }
        /// <summary>
        /// EndprintDeviceLinkChart
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printDeviceLinkChartResponse EndprintDeviceLinkChart(System.IAsyncResult result)
        {
            // Unwraps the reply body so the asynchronous pair matches the synchronous return type.
            return ((PrintServicePortType)(this)).EndprintDeviceLinkChart(result).printDeviceLinkChartResponse;
        }
        /// <summary>
        /// OnBeginprintDeviceLinkChart
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBeginprintDeviceLinkChart(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Takes the single body from index 0, where printDeviceLinkChartAsync placed it.
            VELDEVAN.PrintService.printDeviceLinkChart printDeviceLinkChart = ((VELDEVAN.PrintService.printDeviceLinkChart)(inValues[0]));
            // The callback from base.InvokeAsync leads on to OnEndprintDeviceLinkChart.
            return this.BeginprintDeviceLinkChart(printDeviceLinkChart, callback, asyncState);
        }
        /// <summary>
        /// OnEndprintDeviceLinkChart
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndprintDeviceLinkChart(System.IAsyncResult result)
        {
            // Unwraps the reply. Exceptions are passed through the completed event's Error by
            // InvokeAsync.
            VELDEVAN.PrintService.printDeviceLinkChartResponse retVal = this.EndprintDeviceLinkChart(result);
            // A one-element result array that becomes e.Results.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OnprintDeviceLinkChartCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OnprintDeviceLinkChartCompleted(object state)
        {
            // Completion is dropped when printDeviceLinkChartCompleted has no subscribers.
            if ((this.printDeviceLinkChartCompleted != null))
            {
                // Posted completion state from base.InvokeAsync.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises printDeviceLinkChartCompleted with typed args built from the generic
                // completion data.
                this.printDeviceLinkChartCompleted(this, new printDeviceLinkChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// printDeviceLinkChartAsync
        /// </summary>
        /// <param name="printDeviceLinkChart"></param>
        public void printDeviceLinkChartAsync(VELDEVAN.PrintService.printDeviceLinkChart printDeviceLinkChart)
        {
            // Passes null as userState.
            this.printDeviceLinkChartAsync(printDeviceLinkChart, null);
        }
        /// <summary>
        /// printDeviceLinkChartAsync
        /// </summary>
        /// <param name="printDeviceLinkChart"></param>
        /// <param name="userState"></param>
        public void printDeviceLinkChartAsync(VELDEVAN.PrintService.printDeviceLinkChart printDeviceLinkChart, object userState)
        {
            // The adapter delegates are built on the first call only and reused on later ones.
            if ((this.onBeginprintDeviceLinkChartDelegate == null))
            {
                // Begin adapter for the object[] shape used by InvokeAsync.
                this.onBeginprintDeviceLinkChartDelegate = new BeginOperationDelegate(this.OnBeginprintDeviceLinkChart);
            }
            if ((this.onEndprintDeviceLinkChartDelegate == null))
            {
                // End adapter that returns the reply in an object array.
                this.onEndprintDeviceLinkChartDelegate = new EndOperationDelegate(this.OnEndprintDeviceLinkChart);
            }
            if ((this.onprintDeviceLinkChartCompletedDelegate == null))
            {
                // Completion callback that InvokeAsync posts after the end step.
                this.onprintDeviceLinkChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintDeviceLinkChartCompleted);
            }
            // Starts the event-based print call and returns before the service replies.
            base.InvokeAsync(this.onBeginprintDeviceLinkChartDelegate, new object[] {
                        printDeviceLinkChart}, this.onEndprintDeviceLinkChartDelegate, this.onprintDeviceLinkChartCompletedDelegate, userState);
        }
        /// <summary>
        /// getSpotColorList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorListResponse1 PrintServicePortType.getSpotColorList(VELDEVAN.PrintService.getSpotColorListRequest request)
        {
            // Explicit contract method for getSpotColorList. It forwards the request wrapper over
            // base.Channel unchanged.
            return base.Channel.getSpotColorList(request);
        }
        /// <summary>
        /// getSpotColorList
        /// </summary>
        /// <param name="getSpotColorList1"></param>
        /// <returns></returns>
        public VELDEVAN.PrintService.getSpotColorListResponse getSpotColorList(VELDEVAN.PrintService.getSpotColorList getSpotColorList1)
        {
            // Builds the request wrapper around the caller's getSpotColorList body.
            VELDEVAN.PrintService.getSpotColorListRequest inValue = new VELDEVAN.PrintService.getSpotColorListRequest();
            inValue.getSpotColorList = getSpotColorList1;
            // Calls through the interface and returns the getSpotColorListResponse body taken from
            // the reply wrapper.
            return ((PrintServicePortType)(this)).getSpotColorList(inValue).getSpotColorListResponse;
        }
        /// <summary>
        /// BegingetSpotColorList
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSpotColorList(VELDEVAN.PrintService.getSpotColorListRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call. The returned IAsyncResult must be used to finish it.
            return base.Channel.BegingetSpotColorList(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetSpotColorList
        /// </summary>
        /// <param name="getSpotColorList"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorList(VELDEVAN.PrintService.getSpotColorList getSpotColorList, System.AsyncCallback callback, object asyncState)
        {
            // Request wrapping identical to the synchronous overload.
            VELDEVAN.PrintService.getSpotColorListRequest inValue = new VELDEVAN.PrintService.getSpotColorListRequest();
            inValue.getSpotColorList = getSpotColorList;
            // Returns without waiting. EndgetSpotColorList with this IAsyncResult yields the
            // reply.
            return ((PrintServicePortType)(this)).BegingetSpotColorList(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetSpotColorList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorListResponse1 PrintServicePortType.EndgetSpotColorList(System.IAsyncResult result)
        {
            // Completes the channel call; errors from the call in flight surface here.
            return base.Channel.EndgetSpotColorList(result);
        }
        /// <summary>
        /// EndgetSpotColorList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSpotColorListResponse EndgetSpotColorList(System.IAsyncResult result)
        {
            // Unwraps the body from the reply wrapper for the Begin/End caller.
            return ((PrintServicePortType)(this)).EndgetSpotColorList(result).getSpotColorListResponse;
        }
        /// <summary>
        /// OnBegingetSpotColorList
        /// </summary>
        /// <param name="inValues"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        private System.IAsyncResult OnBegingetSpotColorList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the single body put there by getSpotColorListAsync.
            VELDEVAN.PrintService.getSpotColorList getSpotColorList = ((VELDEVAN.PrintService.getSpotColorList)(inValues[0]));
            // The InvokeAsync-supplied callback and state lead on to OnEndgetSpotColorList.
            return this.BegingetSpotColorList(getSpotColorList, callback, asyncState);
        }
        /// <summary>
        /// OnEndgetSpotColorList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private object[] OnEndgetSpotColorList(System.IAsyncResult result)
        {
            // Collects the reply. An exception here becomes the Error of
            // getSpotColorListCompleted.
            VELDEVAN.PrintService.getSpotColorListResponse retVal = this.EndgetSpotColorList(result);
            // Wraps the reply in the one-element array InvokeAsync expects.
            return new object[] {
                retVal};
        }
        /// <summary>
        /// OngetSpotColorListCompleted
        /// </summary>
        /// <param name="state"></param>
        private void OngetSpotColorListCompleted(object state)
        {
            // If no handler is subscribed, the result is discarded.
            if ((this.getSpotColorListCompleted != null))
            {
                // Completion state from base.InvokeAsync with Results, Error, Cancelled and
                // UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises getSpotColorListCompleted with typed args.
                this.getSpotColorListCompleted(this, new getSpotColorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getSpotColorListAsync
        /// </summary>
        /// <param name="getSpotColorList"></param>
        public void getSpotColorListAsync(VELDEVAN.PrintService.getSpotColorList getSpotColorList)
        {
            // Forwards with a null userState.
            this.getSpotColorListAsync(getSpotColorList, null);
        }
        /// <summary>
        /// getSpotColorListAsync
        /// </summary>
        /// <param name="getSpotColorList"></param>
        /// <param name="userState"></param>
        public void getSpotColorListAsync(VELDEVAN.PrintService.getSpotColorList getSpotColorList, object userState)
        {
            // Delegates are created lazily and reused across calls on the same client.
            if ((this.onBegingetSpotColorListDelegate == null))
            {
                // Begin adapter from object[] to the typed Begin overload.
                this.onBegingetSpotColorListDelegate = new BeginOperationDelegate(this.OnBegingetSpotColorList);
            }
            if ((this.onEndgetSpotColorListDelegate == null))
            {
                // End adapter from the typed reply to object[].
                this.onEndgetSpotColorListDelegate = new EndOperationDelegate(this.OnEndgetSpotColorList);
            }
            if ((this.ongetSpotColorListCompletedDelegate == null))
            {
                // Completion callback posted back by InvokeAsync.
                this.ongetSpotColorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorListCompleted);
            }
            // Starts the event-based call. The body goes in a one-element array, and userState
            // reaches the completed event args.
            base.InvokeAsync(this.onBegingetSpotColorListDelegate, new object[] {
                        getSpotColorList}, this.onEndgetSpotColorListDelegate, this.ongetSpotColorListCompletedDelegate, userState);
        }
        #endregion
    }
}
