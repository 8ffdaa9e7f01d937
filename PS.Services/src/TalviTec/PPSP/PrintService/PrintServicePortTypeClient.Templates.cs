/*
 * Implements a WCF client proxy, built on ClientBase, for a print service's template operations,
 * exposing each operation in three styles: a blocking call, a Begin/End pair and an event-based
 * Async method. The blocking and Begin/End public methods pack loose arguments into a request
 * message, call the explicit interface member that forwards it to base.Channel, and unpack fields
 * from the response. The event-based path packs arguments into an object array for
 * ClientBase.InvokeAsync, which calls a private OnBegin delegate, then a private OnEnd delegate
 * that returns the outputs as an object array, then posts an On...Completed callback that raises
 * the public event. The delegates InvokeAsync needs are created on first use and cached in fields
 * that every later call of the same operation reuses.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    #pragma warning disable 1591

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// End step of the event-based getAssignedQueueList path, called by ClientBase.InvokeAsync
        /// after the Begin step finishes. It finishes the call through EndgetAssignedQueueList and
        /// hands back every output as an object array, which InvokeAsync passes on as the Results
        /// of the completion state.
        /// </summary>
        private object[] OnEndgetAssignedQueueList(System.IAsyncResult result)
        {
            // GetDefaultValueForInitialization returns default(T); it only gives the local a
            // definite value before the out argument on the next line overwrites it.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray ar = this.EndgetAssignedQueueList(result, out status);
            // Puts status at index 0 and the queue array at index 1 of the results, so whoever
            // reads Results from the completed event args must use these same positions.
            return new object[] {
                    status,
                    ar};
        }
    
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when getAssignedQueueListAsync was called, so a caller on a UI thread receives the event
        /// back on that thread.
        /// </summary>
        private void OngetAssignedQueueListCompleted(object state)
        {
            // With no subscribers the outcome, including any exception from the End step, is
            // dropped here and nothing reaches the caller.
            if ((this.getAssignedQueueListCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds, holding the
                // End delegate's result array, any exception it threw, the cancel flag and the
                // caller's userState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The event args are rebuilt from those four pieces unchanged, so an error or
                // cancel is reported through the event rather than thrown.
                this.getAssignedQueueListCompleted(this, new getAssignedQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form that passes a null userState; use the longer overload when several calls may
        /// be in flight and their completions must be told apart.
        /// </summary>
        public void getAssignedQueueListAsync(string templateName)
        {
            this.getAssignedQueueListAsync(templateName, null);
        }
        
        /// <summary>
        /// Starts getAssignedQueueList without blocking; the result arrives only through the
        /// getAssignedQueueListCompleted event. Every call raises that same event, so userState is
        /// what lets a handler match a completion to its call.
        /// </summary>
        public void getAssignedQueueListAsync(string templateName, object userState)
        {
            // The Begin, End and Completed delegates are built once per client instance and cached
            // in fields, so repeated Async calls reuse them instead of allocating new delegates
            // each time.
            if ((this.onBegingetAssignedQueueListDelegate == null))
            {
                this.onBegingetAssignedQueueListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAssignedQueueList);
            }
            if ((this.onEndgetAssignedQueueListDelegate == null))
            {
                this.onEndgetAssignedQueueListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAssignedQueueList);
            }
            if ((this.ongetAssignedQueueListCompletedDelegate == null))
            {
                // SendOrPostCallback is the shape InvokeAsync needs to post completion through the
                // captured synchronization context.
                this.ongetAssignedQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAssignedQueueListCompleted);
            }
            // templateName travels as element 0 of the inputs array; the Begin delegate for this
            // operation must read it from that same index.
            base.InvokeAsync(this.onBegingetAssignedQueueListDelegate, new object[] {
                        templateName}, this.onEndgetAssignedQueueListDelegate, this.ongetAssignedQueueListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message straight over the
        /// channel. EditorBrowsable(Advanced) hides these message-level members from default editor
        /// completion lists, steering callers to the unwrapped overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setTemplateOptionsResponse TalviTec.PPSP.PrintService.PrintServicePortType.setTemplateOptions(TalviTec.PPSP.PrintService.setTemplateOptionsRequest request)
        {
            return base.Channel.setTemplateOptions(request);
        }
        
        /// <summary>
        /// Blocking form: packs the three arguments into a setTemplateOptionsRequest, sends it and
        /// returns only the response's result field. The thread waits until the service replies or
        /// the channel throws.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult setTemplateOptions(bool isEdit, string templateName, TalviTec.PPSP.PrintService.PropDict props)
        {
            TalviTec.PPSP.PrintService.setTemplateOptionsRequest inValue = new TalviTec.PPSP.PrintService.setTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            inValue.props = props;
            // The explicitly implemented member is reachable only through the interface type, so
            // this is cast to PrintServicePortType before the message-level call.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setTemplateOptions(inValue).result;
        }
        
        /// <summary>
        /// Begin half at message level; it returns the channel's IAsyncResult untouched so the
        /// matching End member can finish the same call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetTemplateOptions(TalviTec.PPSP.PrintService.setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetTemplateOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with loose arguments: builds the same request as the blocking form and starts
        /// the call. The returned IAsyncResult must be passed to EndsetTemplateOptions to collect
        /// the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTemplateOptions(bool isEdit, string templateName, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.setTemplateOptionsRequest inValue = new TalviTec.PPSP.PrintService.setTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetTemplateOptions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setTemplateOptionsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetTemplateOptions(System.IAsyncResult result)
        {
            return base.Channel.EndsetTemplateOptions(result);
        }
        
        /// <summary>
        /// Finishes a call started by BeginsetTemplateOptions and unwraps the response message down
        /// to its result field, discarding the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndsetTemplateOptions(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetTemplateOptions(result).result;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync: unpacks the inputs by position, index 0 isEdit, 1
        /// templateName, 2 props, then starts the call. For setTemplateOptionsAsync(true, "A", p)
        /// the array is {true, "A", p}, so inValues[0] unboxes to true and inValues[1] casts to
        /// "A".
        /// </summary>
        private System.IAsyncResult OnBeginsetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing requires element 0 to be a boxed bool; a null there throws
            // NullReferenceException and any other type throws InvalidCastException, so the array
            // order in setTemplateOptionsAsync must not change.
            bool isEdit = ((bool)(inValues[0]));
            string templateName = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            return this.BeginsetTemplateOptions(isEdit, templateName, props, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: this operation has one output, so the results array has exactly one
        /// element, the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndsetTemplateOptions(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndsetTemplateOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setTemplateOptionsCompleted on the captured context; as with the other completion
        /// callbacks, nothing happens when no handler is attached.
        /// </summary>
        private void OnsetTemplateOptionsCompleted(object state)
        {
            if ((this.setTemplateOptionsCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setTemplateOptionsCompleted(this, new setTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setTemplateOptionsAsync(bool isEdit, string templateName, TalviTec.PPSP.PrintService.PropDict props)
        {
            this.setTemplateOptionsAsync(isEdit, templateName, props, null);
        }
        
        /// <summary>
        /// Starts setTemplateOptions without blocking; userState is not sent to the service, only
        /// carried through to the completed event args.
        /// </summary>
        public void setTemplateOptionsAsync(bool isEdit, string templateName, TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginsetTemplateOptionsDelegate == null))
            {
                this.onBeginsetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetTemplateOptions);
            }
            if ((this.onEndsetTemplateOptionsDelegate == null))
            {
                this.onEndsetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetTemplateOptions);
            }
            if ((this.onsetTemplateOptionsCompletedDelegate == null))
            {
                this.onsetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTemplateOptionsCompleted);
            }
            // The inputs array order isEdit, templateName, props must match the indices
            // OnBeginsetTemplateOptions reads; the bool is boxed when placed in the array.
            base.InvokeAsync(this.onBeginsetTemplateOptionsDelegate, new object[] {
                        isEdit,
                        templateName,
                        props}, this.onEndsetTemplateOptionsDelegate, this.onsetTemplateOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level member that forwards the getSpecialPagesPropsForTemplate request to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest request)
        {
            return base.Channel.getSpecialPagesPropsForTemplate(request);
        }
        
        /// <summary>
        /// Blocking form with two outputs from one response message: the status comes back through
        /// the out parameter and the property array as the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest inValue = new TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getSpecialPagesPropsForTemplate(inValue);
            // status is assigned before the return, so on success both outputs are set; if the
            // channel call throws, neither is produced and the out value is never written.
            status = retVal.status;
            return retVal.propArray;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetSpecialPagesPropsForTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with loose arguments; only props goes into the request, and the outputs are
        /// read later through EndgetSpecialPagesPropsForTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest inValue = new TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result)
        {
            return base.Channel.EndgetSpecialPagesPropsForTemplate(result);
        }
        
        /// <summary>
        /// Finishes the Begin call and splits the response into its status field, returned through
        /// out, and its propArray field, returned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetSpecialPagesPropsForTemplate(result);
            status = retVal.status;
            return retVal.propArray;
        }
        
        /// <summary>
        /// Reads props from index 0, the only input getSpecialPagesPropsForTemplateAsync places in
        /// the array; a reference cast lets a null props pass through.
        /// </summary>
        private System.IAsyncResult OnBegingetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetSpecialPagesPropsForTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate with two outputs: status goes to index 0 and the property array to index 1
        /// of the results handed to the completion callback.
        /// </summary>
        private object[] OnEndgetSpecialPagesPropsForTemplate(System.IAsyncResult result)
        {
            // Default value only satisfies definite assignment; the out argument below replaces it
            // before it is read.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray ar = this.EndgetSpecialPagesPropsForTemplate(result, out status);
            return new object[] {
                    status,
                    ar};
        }
        
        /// <summary>
        /// Raises getSpecialPagesPropsForTemplateCompleted with the result array, error and cancel
        /// flag from the InvokeAsync state.
        /// </summary>
        private void OngetSpecialPagesPropsForTemplateCompleted(object state)
        {
            if ((this.getSpecialPagesPropsForTemplateCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpecialPagesPropsForTemplateCompleted(this, new getSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSpecialPagesPropsForTemplateAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.getSpecialPagesPropsForTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the three delegates are created on the first call and
        /// cached in their fields for later ones.
        /// </summary>
        public void getSpecialPagesPropsForTemplateAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBegingetSpecialPagesPropsForTemplateDelegate == null))
            {
                this.onBegingetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpecialPagesPropsForTemplate);
            }
            if ((this.onEndgetSpecialPagesPropsForTemplateDelegate == null))
            {
                this.onEndgetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpecialPagesPropsForTemplate);
            }
            if ((this.ongetSpecialPagesPropsForTemplateCompletedDelegate == null))
            {
                this.ongetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsForTemplateCompleted);
            }
            // props is the single element of the inputs array, matching the index 0 read in
            // OnBegingetSpecialPagesPropsForTemplate.
            base.InvokeAsync(this.onBegingetSpecialPagesPropsForTemplateDelegate, new object[] {
                        props}, this.onEndgetSpecialPagesPropsForTemplateDelegate, this.ongetSpecialPagesPropsForTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.setSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest request)
        {
            return base.Channel.setSpecialPagesPropsForTemplate(request);
        }
        
        /// <summary>
        /// Blocking form; unlike setTemplateOptions this operation's result field is a
        /// ServiceResult, not a ResourceResult, so callers get a different status type here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setSpecialPagesPropsForTemplate(string templateName, TalviTec.PPSP.PrintService.PropArray ary)
        {
            TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest inValue = new TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest();
            inValue.templateName = templateName;
            inValue.ary = ary;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setSpecialPagesPropsForTemplate(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetSpecialPagesPropsForTemplate(TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetSpecialPagesPropsForTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form: packs templateName and ary into the request and returns the IAsyncResult
        /// that EndsetSpecialPagesPropsForTemplate needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(string templateName, TalviTec.PPSP.PrintService.PropArray ary, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest inValue = new TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateRequest();
            inValue.templateName = templateName;
            inValue.ary = ary;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result)
        {
            return base.Channel.EndsetSpecialPagesPropsForTemplate(result);
        }
        
        /// <summary>
        /// Unwraps the response to its ServiceResult for a call begun by
        /// BeginsetSpecialPagesPropsForTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetSpecialPagesPropsForTemplate(result).result;
        }
        
        /// <summary>
        /// Unpacks inputs by position, 0 templateName and 1 ary, matching the order in
        /// setSpecialPagesPropsForTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A reference cast of null succeeds, so a null templateName passes on to the request
            // without error at this step.
            string templateName = ((string)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray ary = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginsetSpecialPagesPropsForTemplate(templateName, ary, callback, asyncState);
        }
        
        /// <summary>
        /// One output, so the results array holds only the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndsetSpecialPagesPropsForTemplate(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetSpecialPagesPropsForTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; nothing is raised, and the outcome is lost, when
        /// setSpecialPagesPropsForTemplateCompleted has no handlers.
        /// </summary>
        private void OnsetSpecialPagesPropsForTemplateCompleted(object state)
        {
            if ((this.setSpecialPagesPropsForTemplateCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSpecialPagesPropsForTemplateCompleted(this, new setSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setSpecialPagesPropsForTemplateAsync(string templateName, TalviTec.PPSP.PrintService.PropArray ary)
        {
            this.setSpecialPagesPropsForTemplateAsync(templateName, ary, null);
        }
        
        public void setSpecialPagesPropsForTemplateAsync(string templateName, TalviTec.PPSP.PrintService.PropArray ary, object userState)
        {
            if ((this.onBeginsetSpecialPagesPropsForTemplateDelegate == null))
            {
                this.onBeginsetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSpecialPagesPropsForTemplate);
            }
            if ((this.onEndsetSpecialPagesPropsForTemplateDelegate == null))
            {
                this.onEndsetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSpecialPagesPropsForTemplate);
            }
            if ((this.onsetSpecialPagesPropsForTemplateCompletedDelegate == null))
            {
                this.onsetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsForTemplateCompleted);
            }
            // Inputs go in as templateName then ary, the same order
            // OnBeginsetSpecialPagesPropsForTemplate reads them.
            base.InvokeAsync(this.onBeginsetSpecialPagesPropsForTemplateDelegate, new object[] {
                        templateName,
                        ary}, this.onEndsetSpecialPagesPropsForTemplateDelegate, this.onsetSpecialPagesPropsForTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.copyTemplate(TalviTec.PPSP.PrintService.copyTemplateRequest request)
        {
            return base.Channel.copyTemplate(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props in a copyTemplateRequest and returns the response's
        /// ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult copyTemplate(TalviTec.PPSP.PrintService.PropDict props)
        {
            TalviTec.PPSP.PrintService.copyTemplateRequest inValue = new TalviTec.PPSP.PrintService.copyTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copyTemplate(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopyTemplate(TalviTec.PPSP.PrintService.copyTemplateRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincopyTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for copyTemplate; only props is carried in the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyTemplate(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.copyTemplateRequest inValue = new TalviTec.PPSP.PrintService.copyTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopyTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopyTemplate(System.IAsyncResult result)
        {
            return base.Channel.EndcopyTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcopyTemplate(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopyTemplate(result).result;
        }
        
        /// <summary>
        /// Reads props from index 0, the only input copyTemplateAsync puts in the array.
        /// </summary>
        private System.IAsyncResult OnBegincopyTemplate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincopyTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// One output: the ResourceResult at index 0 of the results.
        /// </summary>
        private object[] OnEndcopyTemplate(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcopyTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyTemplateCompleted with the End step's results, error and cancel flag; skipped
        /// when no handler is attached.
        /// </summary>
        private void OncopyTemplateCompleted(object state)
        {
            if ((this.copyTemplateCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyTemplateCompleted(this, new copyTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyTemplateAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.copyTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Starts copyTemplate without blocking; each call raises the same event, so userState is
        /// how a handler matches completions to calls.
        /// </summary>
        public void copyTemplateAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBegincopyTemplateDelegate == null))
            {
                this.onBegincopyTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyTemplate);
            }
            if ((this.onEndcopyTemplateDelegate == null))
            {
                this.onEndcopyTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyTemplate);
            }
            if ((this.oncopyTemplateCompletedDelegate == null))
            {
                this.oncopyTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyTemplateCompleted);
            }
            base.InvokeAsync(this.onBegincopyTemplateDelegate, new object[] {
                        props}, this.onEndcopyTemplateDelegate, this.oncopyTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteTemplatesResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteTemplates(TalviTec.PPSP.PrintService.deleteTemplatesRequest request)
        {
            return base.Channel.deleteTemplates(request);
        }
        
        /// <summary>
        /// Blocking form with two inputs and two outputs: templates and force go into the request,
        /// the status returns through out and the response's ar array is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray deleteTemplates(TalviTec.PPSP.PrintService.PropArray templates, bool force, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            TalviTec.PPSP.PrintService.deleteTemplatesRequest inValue = new TalviTec.PPSP.PrintService.deleteTemplatesRequest();
            inValue.templates = templates;
            inValue.force = force;
            TalviTec.PPSP.PrintService.deleteTemplatesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteTemplates(inValue);
            // Status is read from the same response as ar, so the two outputs always describe the
            // same call.
            status = retVal.status;
            return retVal.ar;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteTemplates(TalviTec.PPSP.PrintService.deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteTemplates(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form: packs templates and force into a deleteTemplatesRequest; the result is
        /// collected with EnddeleteTemplates.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteTemplates(TalviTec.PPSP.PrintService.PropArray templates, bool force, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.deleteTemplatesRequest inValue = new TalviTec.PPSP.PrintService.deleteTemplatesRequest();
            inValue.templates = templates;
            inValue.force = force;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindeleteTemplates(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteTemplatesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteTemplates(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteTemplates(result);
        }
        
        /// <summary>
        /// Splits the deleteTemplates response into status, through out, and the ar array, as the
        /// return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EnddeleteTemplates(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            TalviTec.PPSP.PrintService.deleteTemplatesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddeleteTemplates(result);
            status = retVal.status;
            return retVal.ar;
        }
        
        /// <summary>
        /// Unpacks templates from index 0 and force from index 1, the order deleteTemplatesAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBegindeleteTemplates(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropArray templates = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            // force must be a boxed bool at index 1; a reordered array would make this unbox throw
            // InvalidCastException.
            bool force = ((bool)(inValues[1]));
            return this.BegindeleteTemplates(templates, force, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate with two outputs: status at index 0 and the array at index 1, the same
        /// layout as the other two-output operations.
        /// </summary>
        private object[] OnEnddeleteTemplates(System.IAsyncResult result)
        {
            // Placeholder value only; EnddeleteTemplates overwrites it through the out parameter.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray ar = this.EnddeleteTemplates(result, out status);
            return new object[] {
                    status,
                    ar};
        }
        
        /// <summary>
        /// Raises deleteTemplatesCompleted on the captured context with the results array built by
        /// OnEnddeleteTemplates.
        /// </summary>
        private void OndeleteTemplatesCompleted(object state)
        {
            if ((this.deleteTemplatesCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteTemplatesCompleted(this, new deleteTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteTemplatesAsync(TalviTec.PPSP.PrintService.PropArray templates, bool force)
        {
            this.deleteTemplatesAsync(templates, force, null);
        }
        
        public void deleteTemplatesAsync(TalviTec.PPSP.PrintService.PropArray templates, bool force, object userState)
        {
            if ((this.onBegindeleteTemplatesDelegate == null))
            {
                this.onBegindeleteTemplatesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteTemplates);
            }
            if ((this.onEnddeleteTemplatesDelegate == null))
            {
                this.onEnddeleteTemplatesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteTemplates);
            }
            if ((this.ondeleteTemplatesCompletedDelegate == null))
            {
                this.ondeleteTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteTemplatesCompleted);
            }
            // The inputs array is templates then force; force is boxed here and unboxed in
            // OnBegindeleteTemplates.
            base.InvokeAsync(this.onBegindeleteTemplatesDelegate, new object[] {
                        templates,
                        force}, this.onEnddeleteTemplatesDelegate, this.ondeleteTemplatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.importTemplate(TalviTec.PPSP.PrintService.importTemplateRequest request)
        {
            return base.Channel.importTemplate(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props in an importTemplateRequest and returns the response's
        /// ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importTemplate(TalviTec.PPSP.PrintService.PropDict props)
        {
            TalviTec.PPSP.PrintService.importTemplateRequest inValue = new TalviTec.PPSP.PrintService.importTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).importTemplate(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginimportTemplate(TalviTec.PPSP.PrintService.importTemplateRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginimportTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for importTemplate; the IAsyncResult must go to EndimportTemplate to finish
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportTemplate(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.importTemplateRequest inValue = new TalviTec.PPSP.PrintService.importTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginimportTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndimportTemplate(System.IAsyncResult result)
        {
            return base.Channel.EndimportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportTemplate(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndimportTemplate(result).result;
        }
        
        /// <summary>
        /// Reads props from index 0, the only input importTemplateAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginimportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginimportTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// One output: the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndimportTemplate(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importTemplateCompleted when handlers exist; otherwise the result, and any error,
        /// is dropped.
        /// </summary>
        private void OnimportTemplateCompleted(object state)
        {
            if ((this.importTemplateCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importTemplateCompleted(this, new importTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importTemplateAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.importTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Starts importTemplate without blocking, reusing the cached delegates after the first
        /// call.
        /// </summary>
        public void importTemplateAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginimportTemplateDelegate == null))
            {
                this.onBeginimportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportTemplate);
            }
            if ((this.onEndimportTemplateDelegate == null))
            {
                this.onEndimportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportTemplate);
            }
            if ((this.onimportTemplateCompletedDelegate == null))
            {
                this.onimportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginimportTemplateDelegate, new object[] {
                        props}, this.onEndimportTemplateDelegate, this.onimportTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.exportTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.exportTemplate(TalviTec.PPSP.PrintService.exportTemplateRequest request)
        {
            return base.Channel.exportTemplate(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props in an exportTemplateRequest and returns the response's
        /// ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult exportTemplate(TalviTec.PPSP.PrintService.PropDict props)
        {
            TalviTec.PPSP.PrintService.exportTemplateRequest inValue = new TalviTec.PPSP.PrintService.exportTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).exportTemplate(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginexportTemplate(TalviTec.PPSP.PrintService.exportTemplateRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginexportTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for exportTemplate; only props goes into the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportTemplate(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.exportTemplateRequest inValue = new TalviTec.PPSP.PrintService.exportTemplateRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginexportTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.exportTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndexportTemplate(System.IAsyncResult result)
        {
            return base.Channel.EndexportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndexportTemplate(System.IAsyncResult result)
        {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndexportTemplate(result).result;
        }
        
        /// <summary>
        /// Reads props from index 0, the only input exportTemplateAsync puts in the array.
        /// </summary>
        private System.IAsyncResult OnBeginexportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginexportTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// One output: the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndexportTemplate(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndexportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportTemplateCompleted with the End step's results, error and cancel flag;
        /// nothing happens without a handler.
        /// </summary>
        private void OnexportTemplateCompleted(object state)
        {
            if ((this.exportTemplateCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportTemplateCompleted(this, new exportTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportTemplateAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.exportTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Starts exportTemplate without blocking; results arrive only through
        /// exportTemplateCompleted.
        /// </summary>
        public void exportTemplateAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginexportTemplateDelegate == null))
            {
                this.onBeginexportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportTemplate);
            }
            if ((this.onEndexportTemplateDelegate == null))
            {
                this.onEndexportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportTemplate);
            }
            if ((this.onexportTemplateCompletedDelegate == null))
            {
                this.onexportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginexportTemplateDelegate, new object[] {
                        props}, this.onEndexportTemplateDelegate, this.onexportTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations here, getGatewayStatus has no request or response message
        /// types: it calls the channel directly with its out parameter, with no explicit interface
        /// member in between.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getGatewayStatus(out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            return base.Channel.getGatewayStatus(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGatewayStatus(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetGatewayStatus(callback, asyncState);
        }
        
        /// <summary>
        /// The out status parameter comes before the IAsyncResult here, the reverse of the other
        /// End methods that have an out parameter, because it mirrors the channel's own signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetGatewayStatus(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndgetGatewayStatus(out status, result);
        }
        
        /// <summary>
        /// The operation takes no inputs, so inValues is not read and only the callback and state
        /// go on to BegingetGatewayStatus.
        /// </summary>
        private System.IAsyncResult OnBegingetGatewayStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetGatewayStatus(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate with two outputs: status at index 0 and the gateway property array at index
        /// 1 of the results.
        /// </summary>
        private object[] OnEndgetGatewayStatus(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // Argument order follows EndgetGatewayStatus, out status first and the IAsyncResult
            // second.
            TalviTec.PPSP.PrintService.PropArray ar = this.EndgetGatewayStatus(out status, result);
            return new object[] {
                    status,
                    ar};
        }
    }

    #pragma warning restore 1591
}
