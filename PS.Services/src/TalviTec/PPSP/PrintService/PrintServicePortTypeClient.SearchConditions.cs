/*
 * Gives the print service client three ways to call each of two search-condition operations,
 * deleting a condition by name and fetching the list: a blocking call, a Begin/End pair built on
 * IAsyncResult, and an XxxAsync call that reports through a Completed event. The delete path wraps
 * the name in a DeleteSearchConditionRequest and returns only the status of the response. The list
 * path passes straight to the channel and hands the status back as an out parameter. The
 * event-based calls run through ClientBase.InvokeAsync: an OnBegin adapter unpacks the argument
 * array, an OnEnd adapter packs results into an object array, and an OnCompleted callback raises
 * the event. The adapter delegates are kept in fields and built on first use.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using TalviTec.PPSP.Services;
    using System.ComponentModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Adapter delegates for the delete operation handed to InvokeAsync; each stays null until
        /// the first DeleteSearchConditionAsync call creates it, and later calls on this client
        /// reuse it.
        /// </summary>
        private System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginDeleteSearchConditionDelegate;
        
        private System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate onEndDeleteSearchConditionDelegate;
        
        /// <summary>
        /// Points at OnDeleteSearchConditionCompleted, which InvokeAsync posts back when the call
        /// finishes.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteSearchConditionCompletedDelegate;
        
        /// <summary>
        /// The same three cached adapters for the list operation, filled on the first
        /// GetSearchConditionListAsync call.
        /// </summary>
        private System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginGetSearchConditionListDelegate;
        
        private System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate onEndGetSearchConditionListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSearchConditionListCompletedDelegate;
        
        /// <remarks/>
        public TalviTec.PPSP.Services.ServiceResult DeleteSearchCondition(string name) {
            // Wraps the name in the request message type the contract takes and unwraps only
            // status from the response, so callers of this overload deal only in a string and a
            // ServiceResult.
            TalviTec.PPSP.PrintService.DeleteSearchConditionRequest inValue = new TalviTec.PPSP.PrintService.DeleteSearchConditionRequest();
            inValue.name = name;
            // The cast sends the call through the PrintServicePortType member that takes the
            // request message, not back into this string overload.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).DeleteSearchCondition(inValue).status;
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference; it
        /// forwards the request message to the channel unchanged, and the public string overload
        /// below builds the message and calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginDeleteSearchCondition(TalviTec.PPSP.PrintService.DeleteSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSearchCondition(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSearchCondition(string name, System.AsyncCallback callback, object asyncState) {
            // Builds the same request message as DeleteSearchCondition and starts the call through
            // the explicit Begin above; callback and asyncState pass through untouched, and
            // asyncState comes back as the IAsyncResult's AsyncState.
            TalviTec.PPSP.PrintService.DeleteSearchConditionRequest inValue = new TalviTec.PPSP.PrintService.DeleteSearchConditionRequest();
            inValue.name = name;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginDeleteSearchCondition(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Counterpart of the explicit Begin; it returns the whole response message, from which the
        /// public EndDeleteSearchCondition keeps only status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.DeleteSearchConditionResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndDeleteSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndDeleteSearchCondition(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.Services.ServiceResult EndDeleteSearchCondition(System.IAsyncResult result) {
            // Pass the IAsyncResult that BeginDeleteSearchCondition returned; the rest of the
            // response message is dropped once status is read.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndDeleteSearchCondition(result).status;
        }
        
        private System.IAsyncResult OnBeginDeleteSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in DeleteSearchConditionAsync, so index 0 holds the name
            // and this cast matches that packing.
            string name = ((string)(inValues[0]));
            return this.BeginDeleteSearchCondition(name, callback, asyncState);
        }

        /// <summary>
        /// Packs the status into a one-element array; InvokeAsync passes it on as e.Results, with
        /// the status at index 0.
        /// </summary>
        private object[] OnEndDeleteSearchCondition(System.IAsyncResult result) {
            TalviTec.PPSP.Services.ServiceResult retVal = this.EndDeleteSearchCondition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call ends; state is an
        /// InvokeAsyncCompletedEventArgs carrying the result array, any error, the cancelled flag
        /// and the caller's userState.
        /// </summary>
        private void OnDeleteSearchConditionCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.DeleteSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the four values in DeleteSearchConditionCompletedEventArgs and raises
                // the event with this client as sender.
                this.DeleteSearchConditionCompleted(this, new DeleteSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteSearchConditionAsync(string name) {
            // Uses a null userState; the two-argument overload lets a Completed handler tell
            // overlapping calls apart.
            this.DeleteSearchConditionAsync(name, null);
        }
        
        /// <remarks/>
        public void DeleteSearchConditionAsync(string name, object userState) {
            // Each adapter is built once per client and kept in its field, so repeated calls do
            // not create new delegates.
            if ((this.onBeginDeleteSearchConditionDelegate == null)) {
                this.onBeginDeleteSearchConditionDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginDeleteSearchCondition);
            }
            if ((this.onEndDeleteSearchConditionDelegate == null)) {
                this.onEndDeleteSearchConditionDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndDeleteSearchCondition);
            }
            if ((this.onDeleteSearchConditionCompletedDelegate == null)) {
                this.onDeleteSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSearchConditionCompleted);
            }
            // The name goes in as element 0 of inValues, which OnBeginDeleteSearchCondition reads
            // back, and userState reaches the handler as e.UserState. InvokeAsync returns at once,
            // and the result arrives only through DeleteSearchConditionCompleted.
            base.InvokeAsync(this.onBeginDeleteSearchConditionDelegate, new object[] {
                        name}, this.onEndDeleteSearchConditionDelegate, this.onDeleteSearchConditionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.Services.PropArray GetSearchConditionList(out TalviTec.PPSP.Services.ServiceResult status) {
            // Unlike the delete operation, this goes straight to the channel: the list is the
            // return value and the ServiceResult comes back through the out parameter, with no
            // request or response message built here.
            return base.Channel.GetSearchConditionList(out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSearchConditionList(System.AsyncCallback callback, object asyncState) {
            // The operation takes no arguments, so only the callback and state reach the channel.
            return base.Channel.BeginGetSearchConditionList(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.Services.PropArray EndGetSearchConditionList(out TalviTec.PPSP.Services.ServiceResult status, System.IAsyncResult result) {
            // status is filled from the completed call identified by result, alongside the
            // returned list.
            return base.Channel.EndGetSearchConditionList(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, because GetSearchConditionListAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetSearchConditionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSearchConditionList(callback, asyncState);
        }

        private object[] OnEndGetSearchConditionList(System.IAsyncResult result) {
            // Starts status at the default ServiceResult from ClientBase; the End call below then
            // assigns it through out.
            TalviTec.PPSP.Services.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.Services.ServiceResult>();
            TalviTec.PPSP.Services.PropArray retVal = this.EndGetSearchConditionList(out status, result);
            // Order matters: status is at index 0 and the PropArray at index 1 of the array handed
            // on as e.Results to GetSearchConditionListCompletedEventArgs.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnGetSearchConditionListCompleted(object state) {
            // As in the delete path, with no subscriber the list and any error are dropped.
            if ((this.GetSearchConditionListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSearchConditionListCompleted(this, new GetSearchConditionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSearchConditionListAsync() {
            this.GetSearchConditionListAsync(null);
        }
        
        /// <remarks/>
        public void GetSearchConditionListAsync(object userState) {
            // Caches the three adapters on first use, as DeleteSearchConditionAsync does.
            if ((this.onBeginGetSearchConditionListDelegate == null)) {
                this.onBeginGetSearchConditionListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetSearchConditionList);
            }
            if ((this.onEndGetSearchConditionListDelegate == null)) {
                this.onEndGetSearchConditionListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndGetSearchConditionList);
            }
            if ((this.onGetSearchConditionListCompletedDelegate == null)) {
                this.onGetSearchConditionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSearchConditionListCompleted);
            }
            // Passes null as the argument array because the operation has none; the result arrives
            // only through GetSearchConditionListCompleted.
            base.InvokeAsync(this.onBeginGetSearchConditionListDelegate, null, this.onEndGetSearchConditionListDelegate, this.onGetSearchConditionListCompletedDelegate, userState);
        }
    }
}
