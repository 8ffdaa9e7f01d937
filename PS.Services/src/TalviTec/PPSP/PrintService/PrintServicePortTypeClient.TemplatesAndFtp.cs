/*
 * Client-side proxy members for a print service's template and FTP operations; every call ends at
 * base.Channel. An operation can appear in up to three forms: a blocking call, a Begin/End pair
 * built on IAsyncResult, and an event-based XxxAsync method that raises an XxxCompleted event. For
 * the operations whose contract uses request/response message objects, the public members let
 * callers pass plain arguments. They fill a request object, call the explicit interface member,
 * and copy the response fields back into the return value and the out or ref parameters. For the
 * event-based form, XxxAsync caches three delegates on first use and hands them to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx with the arguments packed into an object
 * array, then OnEndXxx to collect the results into another array, then OnXxxCompleted with those
 * results.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the queue assignment without blocking. It packs the two plain arguments into an
        /// assignTemplateQueuesRequest and routes it through the interface's request-object Begin
        /// member, so the caller never builds the message type. The returned IAsyncResult must
        /// later be passed to EndassignTemplateQueues to obtain the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignTemplateQueues(string templateName, PropArray queues, System.AsyncCallback callback, object asyncState) {
            assignTemplateQueuesRequest inValue = new assignTemplateQueuesRequest();
            inValue.templateName = templateName;
            inValue.queues = queues;
            // The cast to the interface is needed because the request-object overload is reachable
            // through PrintServicePortType and not through the public surface of this class.
            return ((PrintServicePortType)(this)).BeginassignTemplateQueues(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This is the explicit interface half of the End pair. It returns the whole response
        /// message straight from the channel, and the public overload below unpacks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignTemplateQueuesResponse PrintServicePortType.EndassignTemplateQueues(System.IAsyncResult result) {
            return base.Channel.EndassignTemplateQueues(result);
        }
        
        /// <summary>
        /// Completes a call started by BeginassignTemplateQueues. It reads the response message
        /// through the explicit interface member, then splits it so that the status travels out
        /// through the out parameter and the ary field becomes the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndassignTemplateQueues(System.IAsyncResult result, out ResourceResult status) {
            assignTemplateQueuesResponse retVal = ((PrintServicePortType)(this)).EndassignTemplateQueues(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the object array built in assignTemplateQueuesAsync. Index 0
        /// must hold the template name and index 1 the queues, because the casts here assume
        /// exactly that order. Swapping them would throw an InvalidCastException unless both values
        /// were null.
        /// </summary>
        private System.IAsyncResult OnBeginassignTemplateQueues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string templateName = ((string)(inValues[0]));
            PropArray queues = ((PropArray)(inValues[1]));
            return this.BeginassignTemplateQueues(templateName, queues, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the request has finished, and the returned array becomes
        /// e.Results in the completed handler. The status goes first and the ary value second, so
        /// any code that reads Results by position depends on this order.
        /// </summary>
        private object[] OnEndassignTemplateQueues(System.IAsyncResult result) {
            // This gives the out variable the default value for its type. The End call below
            // always overwrites it before the array is built.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndassignTemplateQueues(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this to the synchronization context captured when the call started, so
        /// handlers of a UI client run on that thread. If no handler is attached, the result is
        /// simply dropped. If the End step threw, the exception arrives in e.Error rather than
        /// being thrown here.
        /// </summary>
        private void OnassignTemplateQueuesCompleted(object state) {
            if ((this.assignTemplateQueuesCompleted != null)) {
                // The state object handed to a SendOrPostCallback is untyped, so it is cast back
                // to the completed-event arguments that ClientBase supplies.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.assignTemplateQueuesCompleted(this, new assignTemplateQueuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. A caller that needs to tell several
        /// outstanding calls apart in the completed event should use the three-argument form.
        /// </summary>
        public void assignTemplateQueuesAsync(string templateName, PropArray queues) {
            this.assignTemplateQueuesAsync(templateName, queues, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns at once; the outcome arrives through
        /// assignTemplateQueuesCompleted. Each of the three delegates is created only on the first
        /// call and stored in a field, so later calls reuse the same instances rather than
        /// allocating new ones.
        /// </summary>
        public void assignTemplateQueuesAsync(string templateName, PropArray queues, object userState) {
            if ((this.onBeginassignTemplateQueuesDelegate == null)) {
                this.onBeginassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginassignTemplateQueues);
            }
            if ((this.onEndassignTemplateQueuesDelegate == null)) {
                this.onEndassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndassignTemplateQueues);
            }
            if ((this.onassignTemplateQueuesCompletedDelegate == null)) {
                this.onassignTemplateQueuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignTemplateQueuesCompleted);
            }
            // The argument array is read back by position in OnBeginassignTemplateQueues. For
            // example, ("T1", q) becomes {"T1", q}, so inValues[0] is "T1" and inValues[1] is q.
            base.InvokeAsync(this.onBeginassignTemplateQueuesDelegate, new object[] {
                        templateName,
                        queues}, this.onEndassignTemplateQueuesDelegate, this.onassignTemplateQueuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that forwards straight to the channel. It takes no request arguments and
        /// returns the reply dictionary, with the service result written to the out parameter.
        /// </summary>
        public PropDict getFtpSvrConnectStatus(out ServiceResult status) {
            return base.Channel.getFtpSvrConnectStatus(out status);
        }
        
        /// <summary>
        /// Asynchronous start of the same query, forwarded to the channel unchanged. It needs no
        /// arguments beyond the callback and the caller's state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpSvrConnectStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpSvrConnectStatus(callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the request-object End methods in this class, this one takes the out status first
        /// and the IAsyncResult second. This order is easy to swap by mistake when calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFtpSvrConnectStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFtpSvrConnectStatus(out status, result);
        }
        
        /// <summary>
        /// The inValues array is ignored because getFtpSvrConnectStatusAsync passes null; this
        /// operation has no inputs to unpack.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpSvrConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFtpSvrConnectStatus(callback, asyncState);
        }
        
        /// <summary>
        /// Builds the Results array for the completed event, with the status at index 0 and the
        /// dictionary at index 1.
        /// </summary>
        private object[] OnEndgetFtpSvrConnectStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetFtpSvrConnectStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFtpSvrConnectStatusCompleted on the captured context when a handler is
        /// attached. Otherwise the results are discarded.
        /// </summary>
        private void OngetFtpSvrConnectStatusCompleted(object state) {
            if ((this.getFtpSvrConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpSvrConnectStatusCompleted(this, new getFtpSvrConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void getFtpSvrConnectStatusAsync() {
            this.getFtpSvrConnectStatusAsync(null);
        }
        
        /// <summary>
        /// Creates and caches the begin, end and completion delegates the first time this runs. It
        /// then hands them to InvokeAsync with a null argument array, since the query takes no
        /// inputs.
        /// </summary>
        public void getFtpSvrConnectStatusAsync(object userState) {
            if ((this.onBegingetFtpSvrConnectStatusDelegate == null)) {
                this.onBegingetFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpSvrConnectStatus);
            }
            if ((this.onEndgetFtpSvrConnectStatusDelegate == null)) {
                this.onEndgetFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpSvrConnectStatus);
            }
            if ((this.ongetFtpSvrConnectStatusCompletedDelegate == null)) {
                this.ongetFtpSvrConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpSvrConnectStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetFtpSvrConnectStatusDelegate, null, this.onEndgetFtpSvrConnectStatusDelegate, this.ongetFtpSvrConnectStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the given dictionary and returns the reply dictionary. The
        /// service result comes back through the out parameter, which is declared before the input
        /// here.
        /// </summary>
        public PropDict operateFtpSvrConnectStatus(out ServiceResult status, PropDict props) {
            return base.Channel.operateFtpSvrConnectStatus(out status, props);
        }
        
        /// <summary>
        /// Starts the same operation asynchronously, passing the dictionary unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpSvrConnectStatus(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoperateFtpSvrConnectStatus(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call; the out status comes before the IAsyncResult in this signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndoperateFtpSvrConnectStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndoperateFtpSvrConnectStatus(out status, result);
        }
        
        /// <summary>
        /// Reads the single dictionary argument from index 0 of the array built in
        /// operateFtpSvrConnectStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpSvrConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginoperateFtpSvrConnectStatus(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status first and the reply dictionary second, which sets the positions seen in
        /// e.Results.
        /// </summary>
        private object[] OnEndoperateFtpSvrConnectStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndoperateFtpSvrConnectStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completed-event arguments to operateFtpSvrConnectStatusCompleted on the
        /// captured context, but only when that event has a handler.
        /// </summary>
        private void OnoperateFtpSvrConnectStatusCompleted(object state) {
            if ((this.operateFtpSvrConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpSvrConnectStatusCompleted(this, new operateFtpSvrConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void operateFtpSvrConnectStatusAsync(PropDict props) {
            this.operateFtpSvrConnectStatusAsync(props, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call with a one-element
        /// argument array holding the dictionary.
        /// </summary>
        public void operateFtpSvrConnectStatusAsync(PropDict props, object userState) {
            if ((this.onBeginoperateFtpSvrConnectStatusDelegate == null)) {
                this.onBeginoperateFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpSvrConnectStatus);
            }
            if ((this.onEndoperateFtpSvrConnectStatusDelegate == null)) {
                this.onEndoperateFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpSvrConnectStatus);
            }
            if ((this.onoperateFtpSvrConnectStatusCompletedDelegate == null)) {
                this.onoperateFtpSvrConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpSvrConnectStatusCompleted);
            }
            base.InvokeAsync(this.onBeginoperateFtpSvrConnectStatusDelegate, new object[] {
                        props}, this.onEndoperateFtpSvrConnectStatusDelegate, this.onoperateFtpSvrConnectStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking status query that forwards to the channel with no request arguments.
        /// </summary>
        public PropDict getFtpClnConnectStatus(out ServiceResult status) {
            return base.Channel.getFtpClnConnectStatus(out status);
        }
        
        /// <summary>
        /// Starts the same query asynchronously with only the callback and caller state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpClnConnectStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpClnConnectStatus(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query; the out status precedes the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFtpClnConnectStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFtpClnConnectStatus(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null because getFtpClnConnectStatusAsync passes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpClnConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFtpClnConnectStatus(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status at index 0 and the dictionary at index 1 for the completed event.
        /// </summary>
        private object[] OnEndgetFtpClnConnectStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetFtpClnConnectStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFtpClnConnectStatusCompleted only when a handler is attached; otherwise
        /// nothing happens.
        /// </summary>
        private void OngetFtpClnConnectStatusCompleted(object state) {
            if ((this.getFtpClnConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpClnConnectStatusCompleted(this, new getFtpClnConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void getFtpClnConnectStatusAsync() {
            this.getFtpClnConnectStatusAsync(null);
        }
        
        /// <summary>
        /// Creates the delegates once and reuses them, starting the call with a null argument
        /// array.
        /// </summary>
        public void getFtpClnConnectStatusAsync(object userState) {
            if ((this.onBegingetFtpClnConnectStatusDelegate == null)) {
                this.onBegingetFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpClnConnectStatus);
            }
            if ((this.onEndgetFtpClnConnectStatusDelegate == null)) {
                this.onEndgetFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpClnConnectStatus);
            }
            if ((this.ongetFtpClnConnectStatusCompletedDelegate == null)) {
                this.ongetFtpClnConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpClnConnectStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetFtpClnConnectStatusDelegate, null, this.onEndgetFtpClnConnectStatusDelegate, this.ongetFtpClnConnectStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a dictionary and returns the reply dictionary, with the service
        /// result written to the out parameter.
        /// </summary>
        public PropDict operateFtpClnConnectStatus(out ServiceResult status, PropDict props) {
            return base.Channel.operateFtpClnConnectStatus(out status, props);
        }
        
        /// <summary>
        /// Starts the same operation asynchronously with the dictionary passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpClnConnectStatus(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoperateFtpClnConnectStatus(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call; the out status is the first parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndoperateFtpClnConnectStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndoperateFtpClnConnectStatus(out status, result);
        }
        
        /// <summary>
        /// Casts inValues[0] back to the dictionary stored by operateFtpClnConnectStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpClnConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginoperateFtpClnConnectStatus(props, callback, asyncState);
        }
        
        /// <summary>
        /// Orders the results as status first, then the dictionary.
        /// </summary>
        private object[] OnEndoperateFtpClnConnectStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndoperateFtpClnConnectStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results to operateFtpClnConnectStatusCompleted when that event has a
        /// handler.
        /// </summary>
        private void OnoperateFtpClnConnectStatusCompleted(object state) {
            if ((this.operateFtpClnConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpClnConnectStatusCompleted(this, new operateFtpClnConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void operateFtpClnConnectStatusAsync(PropDict props) {
            this.operateFtpClnConnectStatusAsync(props, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with a one-element argument array.
        /// </summary>
        public void operateFtpClnConnectStatusAsync(PropDict props, object userState) {
            if ((this.onBeginoperateFtpClnConnectStatusDelegate == null)) {
                this.onBeginoperateFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpClnConnectStatus);
            }
            if ((this.onEndoperateFtpClnConnectStatusDelegate == null)) {
                this.onEndoperateFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpClnConnectStatus);
            }
            if ((this.onoperateFtpClnConnectStatusCompletedDelegate == null)) {
                this.onoperateFtpClnConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpClnConnectStatusCompleted);
            }
            base.InvokeAsync(this.onBeginoperateFtpClnConnectStatusDelegate, new object[] {
                        props}, this.onEndoperateFtpClnConnectStatusDelegate, this.onoperateFtpClnConnectStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a dictionary and returns the reply dictionary. The service
        /// result comes back through the out parameter.
        /// </summary>
        public PropDict operateFtpClnSpoolView(out ServiceResult status, PropDict props) {
            return base.Channel.operateFtpClnSpoolView(out status, props);
        }
        
        /// <summary>
        /// Starts the same operation asynchronously, forwarding the dictionary to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpClnSpoolView(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoperateFtpClnSpoolView(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call; the out status precedes the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndoperateFtpClnSpoolView(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndoperateFtpClnSpoolView(out status, result);
        }
        
        /// <summary>
        /// Reads the dictionary from index 0 of the argument array built in
        /// operateFtpClnSpoolViewAsync.
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpClnSpoolView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginoperateFtpClnSpoolView(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status at index 0 and the reply dictionary at index 1.
        /// </summary>
        private object[] OnEndoperateFtpClnSpoolView(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndoperateFtpClnSpoolView(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises operateFtpClnSpoolViewCompleted on the captured context when a handler exists.
        /// </summary>
        private void OnoperateFtpClnSpoolViewCompleted(object state) {
            if ((this.operateFtpClnSpoolViewCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpClnSpoolViewCompleted(this, new operateFtpClnSpoolViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void operateFtpClnSpoolViewAsync(PropDict props) {
            this.operateFtpClnSpoolViewAsync(props, null);
        }
        
        /// <summary>
        /// Creates the three delegates once, then starts the call with the dictionary as the only
        /// argument.
        /// </summary>
        public void operateFtpClnSpoolViewAsync(PropDict props, object userState) {
            if ((this.onBeginoperateFtpClnSpoolViewDelegate == null)) {
                this.onBeginoperateFtpClnSpoolViewDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpClnSpoolView);
            }
            if ((this.onEndoperateFtpClnSpoolViewDelegate == null)) {
                this.onEndoperateFtpClnSpoolViewDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpClnSpoolView);
            }
            if ((this.onoperateFtpClnSpoolViewCompletedDelegate == null)) {
                this.onoperateFtpClnSpoolViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpClnSpoolViewCompleted);
            }
            base.InvokeAsync(this.onBeginoperateFtpClnSpoolViewDelegate, new object[] {
                        props}, this.onEndoperateFtpClnSpoolViewDelegate, this.onoperateFtpClnSpoolViewCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the array result from the channel, with the service result
        /// written to the out parameter; it sends no arguments.
        /// </summary>
        public PropArray getTemplateList(out ServiceResult status) {
            return base.Channel.getTemplateList(out status);
        }
        
        /// <summary>
        /// Starts the same request asynchronously with only the callback and caller state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateList(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request; the out status precedes the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetTemplateList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTemplateList(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null because getTemplateListAsync passes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetTemplateList(callback, asyncState);
        }
        
        /// <summary>
        /// Places the status at index 0 and the array at index 1 of the Results array.
        /// </summary>
        private object[] OnEndgetTemplateList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetTemplateList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results to getTemplateListCompleted when that event has a handler.
        /// </summary>
        private void OngetTemplateListCompleted(object state) {
            if ((this.getTemplateListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateListCompleted(this, new getTemplateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void getTemplateListAsync() {
            this.getTemplateListAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with a null argument array.
        /// </summary>
        public void getTemplateListAsync(object userState) {
            if ((this.onBegingetTemplateListDelegate == null)) {
                this.onBegingetTemplateListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateList);
            }
            if ((this.onEndgetTemplateListDelegate == null)) {
                this.onEndgetTemplateListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateList);
            }
            if ((this.ongetTemplateListCompletedDelegate == null)) {
                this.ongetTemplateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateListCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateListDelegate, null, this.onEndgetTemplateListDelegate, this.ongetTemplateListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the request message to the channel as it is. The
        /// public overload below builds that message from plain arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTemplateOptionsResponse PrintServicePortType.getTemplateOptions(getTemplateOptionsRequest request) {
            return base.Channel.getTemplateOptions(request);
        }
        
        /// <summary>
        /// Blocking call that puts isEdit and templateName into a request message and sends it
        /// through the interface member. It returns the response's props and copies the response's
        /// status into the out parameter.
        /// </summary>
        public PropDict getTemplateOptions(bool isEdit, string templateName, out ServiceResult status) {
            getTemplateOptionsRequest inValue = new getTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            getTemplateOptionsResponse retVal = ((PrintServicePortType)(this)).getTemplateOptions(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit interface start of the request-message form, forwarded to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetTemplateOptions(getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking overload and starts it asynchronously
        /// through the interface member. It is finished with EndgetTemplateOptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateOptions(bool isEdit, string templateName, System.AsyncCallback callback, object asyncState) {
            getTemplateOptionsRequest inValue = new getTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            return ((PrintServicePortType)(this)).BegingetTemplateOptions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface end that returns the whole response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTemplateOptionsResponse PrintServicePortType.EndgetTemplateOptions(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateOptions(result);
        }
        
        /// <summary>
        /// Unpacks the response message, sending the status out through the out parameter and
        /// returning the props. Here the IAsyncResult comes first and the out parameter last, which
        /// is the reverse of the bare FTP End methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTemplateOptions(System.IAsyncResult result, out ServiceResult status) {
            getTemplateOptionsResponse retVal = ((PrintServicePortType)(this)).EndgetTemplateOptions(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unboxes index 0 as bool and reads index 1 as the template name. The order must match the
        /// array built in getTemplateOptionsAsync, because casting a string to bool would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool isEdit = ((bool)(inValues[0]));
            string templateName = ((string)(inValues[1]));
            return this.BegingetTemplateOptions(isEdit, templateName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status and the props, in that order, as the Results of the completed event.
        /// </summary>
        private object[] OnEndgetTemplateOptions(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetTemplateOptions(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTemplateOptionsCompleted on the captured context only when a handler is
        /// attached.
        /// </summary>
        private void OngetTemplateOptionsCompleted(object state) {
            if ((this.getTemplateOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateOptionsCompleted(this, new getTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void getTemplateOptionsAsync(bool isEdit, string templateName) {
            this.getTemplateOptionsAsync(isEdit, templateName, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use. For example, (true, "T1") is packed as {true, "T1"},
        /// which is the order OnBegingetTemplateOptions expects.
        /// </summary>
        public void getTemplateOptionsAsync(bool isEdit, string templateName, object userState) {
            if ((this.onBegingetTemplateOptionsDelegate == null)) {
                this.onBegingetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateOptions);
            }
            if ((this.onEndgetTemplateOptionsDelegate == null)) {
                this.onEndgetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateOptions);
            }
            if ((this.ongetTemplateOptionsCompletedDelegate == null)) {
                this.ongetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateOptionsCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateOptionsDelegate, new object[] {
                        isEdit,
                        templateName}, this.onEndgetTemplateOptionsDelegate, this.ongetTemplateOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that passes the job-props request message straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTemplateJobPropsResponse PrintServicePortType.getTemplateJobProps(getTemplateJobPropsRequest request) {
            return base.Channel.getTemplateJobProps(request);
        }
        
        /// <summary>
        /// The caller's dictionary is sent in a request message and then replaced by the props from
        /// the response. After the call, the ref argument holds the service's dictionary rather
        /// than the one passed in, and the status is the return value.
        /// </summary>
        public ServiceResult getTemplateJobProps(ref PropDict props) {
            getTemplateJobPropsRequest inValue = new getTemplateJobPropsRequest();
            inValue.props = props;
            getTemplateJobPropsResponse retVal = ((PrintServicePortType)(this)).getTemplateJobProps(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit interface start of the job-props request, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetTemplateJobProps(getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateJobProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary in a request message and starts it asynchronously. Because this
        /// form has no ref parameter, the updated props come back only from EndgetTemplateJobProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateJobProps(PropDict props, System.AsyncCallback callback, object asyncState) {
            getTemplateJobPropsRequest inValue = new getTemplateJobPropsRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetTemplateJobProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface end that returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTemplateJobPropsResponse PrintServicePortType.EndgetTemplateJobProps(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateJobProps(result);
        }
        
        /// <summary>
        /// Splits the response: the status goes to the out parameter and the props become the
        /// return value. This is the reverse of the blocking overload, which returns the status and
        /// writes the props back through ref.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTemplateJobProps(System.IAsyncResult result, out ServiceResult status) {
            getTemplateJobPropsResponse retVal = ((PrintServicePortType)(this)).EndgetTemplateJobProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads the dictionary from index 0 of the argument array built in
        /// getTemplateJobPropsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetTemplateJobProps(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status first and the returned props second for the completed event.
        /// </summary>
        private object[] OnEndgetTemplateJobProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetTemplateJobProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTemplateJobPropsCompleted when a handler is attached; otherwise the results
        /// are discarded.
        /// </summary>
        private void OngetTemplateJobPropsCompleted(object state) {
            if ((this.getTemplateJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateJobPropsCompleted(this, new getTemplateJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void getTemplateJobPropsAsync(PropDict props) {
            this.getTemplateJobPropsAsync(props, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with the dictionary as the only
        /// argument. The caller's own reference is never replaced in this form.
        /// </summary>
        public void getTemplateJobPropsAsync(PropDict props, object userState) {
            if ((this.onBegingetTemplateJobPropsDelegate == null)) {
                this.onBegingetTemplateJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateJobProps);
            }
            if ((this.onEndgetTemplateJobPropsDelegate == null)) {
                this.onEndgetTemplateJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateJobProps);
            }
            if ((this.ongetTemplateJobPropsCompletedDelegate == null)) {
                this.ongetTemplateJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateJobPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateJobPropsDelegate, new object[] {
                        props}, this.onEndgetTemplateJobPropsDelegate, this.ongetTemplateJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the assigned-queue request message to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAssignedQueueListResponse PrintServicePortType.getAssignedQueueList(getAssignedQueueListRequest request) {
            return base.Channel.getAssignedQueueList(request);
        }
        
        /// <summary>
        /// Blocking call that puts templateName into a request message and sends it. It returns the
        /// response's ar field and copies the response's status into the out parameter.
        /// </summary>
        public PropArray getAssignedQueueList(string templateName, out ResourceResult status) {
            getAssignedQueueListRequest inValue = new getAssignedQueueListRequest();
            inValue.templateName = templateName;
            getAssignedQueueListResponse retVal = ((PrintServicePortType)(this)).getAssignedQueueList(inValue);
            status = retVal.status;
            return retVal.ar;
        }
        
        /// <summary>
        /// Explicit interface start for the request-message form, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetAssignedQueueList(getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAssignedQueueList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps templateName in a request message and starts it asynchronously through the
        /// interface member. It is finished with EndgetAssignedQueueList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAssignedQueueList(string templateName, System.AsyncCallback callback, object asyncState) {
            getAssignedQueueListRequest inValue = new getAssignedQueueListRequest();
            inValue.templateName = templateName;
            return ((PrintServicePortType)(this)).BegingetAssignedQueueList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface end that returns the whole response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAssignedQueueListResponse PrintServicePortType.EndgetAssignedQueueList(System.IAsyncResult result) {
            return base.Channel.EndgetAssignedQueueList(result);
        }
        
        /// <summary>
        /// Unpacks the response, sending the status out through the out parameter and returning the
        /// ar field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetAssignedQueueList(System.IAsyncResult result, out ResourceResult status) {
            getAssignedQueueListResponse retVal = ((PrintServicePortType)(this)).EndgetAssignedQueueList(result);
            status = retVal.status;
            return retVal.ar;
        }
        
        /// <summary>
        /// Reads the template name from index 0 of the argument array supplied by InvokeAsync and
        /// starts the request with it.
        /// </summary>
        private System.IAsyncResult OnBegingetAssignedQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string templateName = ((string)(inValues[0]));
            return this.BegingetAssignedQueueList(templateName, callback, asyncState);
        }
    }
}
