/*
 * Exposes a set of remote print-service operations in three forms each: a blocking call, a
 * Begin/End pair, and an event-based XxxAsync call. The blocking and Begin/End members forward
 * straight to the ClientBase channel. Each XxxAsync member hands three cached delegates (OnBegin,
 * OnEnd, OnCompleted) to ClientBase.InvokeAsync. InvokeAsync starts the call, has OnEnd collect
 * the reply into an object array, and then passes that array to OnCompleted, which raises the
 * matching Completed event. Inputs travel as a boxed object array and outputs come back as
 * another, so each OnBegin must read the order and types its XxxAsync wrote, and each OnEnd fixes
 * the order handlers receive.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// End step for the event-based delete. It completes the channel call and wraps the single
        /// ServiceResult in a one-element array. InvokeAsync passes that array on as Results to
        /// OndeleteFeatureCategoryCompleted.
        /// </summary>
        private object[] OnEnddeleteFeatureCategory(System.IAsyncResult result) {
           ServiceResult retVal = EnddeleteFeatureCategory(result);
           return new object[] {
                 retVal};
        }

        /// <summary>
        /// Runs after InvokeAsync has finished the delete call. The state argument is the
        /// completion object InvokeAsync built, which carries the results array, any error, the
        /// cancel flag and the caller's userState.
        /// </summary>
        private void OndeleteFeatureCategoryCompleted(object state) {
           // With no handler attached, the outcome is dropped, including any error captured during
           // the call. Callers that need the result must subscribe before calling
           // deleteFeatureCategoryAsync.
           if ((this.deleteFeatureCategoryCompleted != null)) {
              // The cast assumes state is the InvokeAsyncCompletedEventArgs that InvokeAsync
              // posts. Any other object passed here would throw InvalidCastException.
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              // Copies the four completion fields into the delete-specific event args type that
              // handlers receive, with this client as the sender.
              this.deleteFeatureCategoryCompleted(this, new deleteFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Handlers of overlapping calls started
        /// this way cannot tell them apart by userState.
        /// </summary>
        public void deleteFeatureCategoryAsync(string key) {
           this.deleteFeatureCategoryAsync(key, null);
        }
        
        /// <summary>
        /// The three delegate fields are created on the first call and reused by later calls on
        /// this client instance, so repeated calls do not allocate new delegates. The same pattern
        /// repeats in every XxxAsync method below.
        /// </summary>
        public void deleteFeatureCategoryAsync(string key, object userState) {
           if ((this.onBegindeleteFeatureCategoryDelegate == null)) {
              this.onBegindeleteFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegindeleteFeatureCategory);
           }
           if ((this.onEnddeleteFeatureCategoryDelegate == null)) {
              this.onEnddeleteFeatureCategoryDelegate = new EndOperationDelegate(this.OnEnddeleteFeatureCategory);
           }
           if ((this.ondeleteFeatureCategoryCompletedDelegate == null)) {
              this.ondeleteFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFeatureCategoryCompleted);
           }
           // The key is boxed into a one-element array. OnBegindeleteFeatureCategory receives this
           // array as inValues, so it must read the key from index 0.
           this.InvokeAsync(this.onBegindeleteFeatureCategoryDelegate, new object[] {
                     key}, this.onEnddeleteFeatureCategoryDelegate, this.ondeleteFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read. It returns the property array and writes the call's ServiceResult to
        /// result, and the calling thread waits for the reply.
        /// </summary>
        public PropArray getMessageSettingList(out ServiceResult result) {
           return base.Channel.getMessageSettingList(out result);
        }
        
        /// <summary>
        /// Marked Advanced, so editors hide this Begin/End pair by default. It reaches the
        /// channel's asynchronous pattern directly, without the event plumbing that
        /// getMessageSettingListAsync uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMessageSettingList(System.AsyncCallback callback, object asyncState) {
           return base.Channel.BegingetMessageSettingList(callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that BegingetMessageSettingList returned. result1
        /// receives the ServiceResult, result is that IAsyncResult, and the return value is the
        /// property array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetMessageSettingList(out ServiceResult result1, System.IAsyncResult result) {
           return base.Channel.EndgetMessageSettingList(out result1, result);
        }
        
        /// <summary>
        /// inValues is ignored because getMessageSettingListAsync passes null for it, and the
        /// operation takes no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetMessageSettingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
           return this.BegingetMessageSettingList(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs as [ServiceResult, PropArray]. The
        /// getMessageSettingListCompletedEventArgs constructor receives this array as Results, so
        /// reordering it changes what handlers find at each index.
        /// </summary>
        private object[] OnEndgetMessageSettingList(System.IAsyncResult result) {
           ServiceResult result1;
           PropArray retVal = this.EndgetMessageSettingList(out result1, result);
           return new object[] {
                 result1,
                 retVal};
        }
        
        /// <summary>
        /// Raises getMessageSettingListCompleted only when a handler is attached. The cast relies
        /// on state being the completion args posted by InvokeAsync.
        /// </summary>
        private void OngetMessageSettingListCompleted(object state) {
           if ((this.getMessageSettingListCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.getMessageSettingListCompleted(this, new getMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void getMessageSettingListAsync() {
           this.getMessageSettingListAsync(null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, separate from those of every other operation in this
        /// class.
        /// </summary>
        public void getMessageSettingListAsync(object userState) {
           if ((this.onBegingetMessageSettingListDelegate == null)) {
              this.onBegingetMessageSettingListDelegate = new BeginOperationDelegate(this.OnBegingetMessageSettingList);
           }
           if ((this.onEndgetMessageSettingListDelegate == null)) {
              this.onEndgetMessageSettingListDelegate = new EndOperationDelegate(this.OnEndgetMessageSettingList);
           }
           if ((this.ongetMessageSettingListCompletedDelegate == null)) {
              this.ongetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMessageSettingListCompleted);
           }
           // A null input array is passed because OnBegingetMessageSettingList reads nothing from
           // it. InvokeAsync returns at once, and the result arrives later through
           // getMessageSettingListCompleted, posted through the synchronization context that was
           // current when this method was called.
           this.InvokeAsync(this.onBegingetMessageSettingListDelegate, null, this.onEndgetMessageSettingListDelegate, this.ongetMessageSettingListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking setter. select and bValue go to the service; the ServiceResult comes back as
        /// the return value and nReason as an out value. This is the reverse of the getters, which
        /// return the data and put the ServiceResult in the out parameter.
        /// </summary>
        public ServiceResult setMessageSettingList(out int nReason, uint select, bool bValue) {
           return base.Channel.setMessageSettingList(out nReason, select, bValue);
        }
        
        /// <summary>
        /// Starts the setter on the channel. Completing it needs EndsetMessageSettingList with the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMessageSettingList(uint select, bool bValue, System.AsyncCallback callback, object asyncState) {
           return base.Channel.BeginsetMessageSettingList(select, bValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call started by BeginsetMessageSettingList. nReason is assigned only when this
        /// returns normally; if the channel raises a fault, the exception propagates instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetMessageSettingList(out int nReason, System.IAsyncResult result) {
           return base.Channel.EndsetMessageSettingList(out nReason, result);
        }
        
        /// <summary>
        /// Unpacks the array built in setMessageSettingListAsync: index 0 holds select and index 1
        /// holds bValue.
        /// </summary>
        private System.IAsyncResult OnBeginsetMessageSettingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
           // Unboxing needs the exact boxed type. setMessageSettingListAsync boxes its uint
           // parameter, so the types match here; a boxed int placed in slot 0 instead would throw
           // InvalidCastException.
           uint select = ((uint)(inValues[0]));
           // Slot 1 must hold a boxed bool; an array shorter than two elements would throw
           // IndexOutOfRangeException here.
           bool bValue = ((bool)(inValues[1]));
           return this.BeginsetMessageSettingList(select, bValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs [nReason, ServiceResult]. For the setters the reason code comes first, unlike the
        /// getters, where the ServiceResult leads.
        /// </summary>
        private object[] OnEndsetMessageSettingList(System.IAsyncResult result) {
           int nReason;
           ServiceResult retVal = this.EndsetMessageSettingList(out nReason, result);
           return new object[] {
                 nReason,
                 retVal};
        }
        
        /// <summary>
        /// Forwards the completion fields to setMessageSettingListCompleted handlers when any are
        /// attached; otherwise the outcome, including any error, is not reported.
        /// </summary>
        private void OnsetMessageSettingListCompleted(object state) {
           if ((this.setMessageSettingListCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.setMessageSettingListCompleted(this, new setMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the setter with a null userState.
        /// </summary>
        public void setMessageSettingListAsync(uint select, bool bValue) {
           this.setMessageSettingListAsync(select, bValue, null);
        }
        
        /// <summary>
        /// Reuses cached delegates after the first call, as the other XxxAsync methods do.
        /// </summary>
        public void setMessageSettingListAsync(uint select, bool bValue, object userState) {
           if ((this.onBeginsetMessageSettingListDelegate == null)) {
              this.onBeginsetMessageSettingListDelegate = new BeginOperationDelegate(this.OnBeginsetMessageSettingList);
           }
           if ((this.onEndsetMessageSettingListDelegate == null)) {
              this.onEndsetMessageSettingListDelegate = new EndOperationDelegate(this.OnEndsetMessageSettingList);
           }
           if ((this.onsetMessageSettingListCompletedDelegate == null)) {
              this.onsetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMessageSettingListCompleted);
           }
           // select and bValue are boxed in that order, and OnBeginsetMessageSettingList reads
           // them back from indexes 0 and 1. Adding or reordering parameters requires changing
           // both places together.
           this.InvokeAsync(this.onBeginsetMessageSettingListDelegate, new object[] {
                     select,
                     bValue}, this.onEndsetMessageSettingListDelegate, this.onsetMessageSettingListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of the IotTrcMode value as a uint; result carries the ServiceResult of the
        /// call.
        /// </summary>
        public uint getIotTrcMode(out ServiceResult result) {
           return base.Channel.getIotTrcMode(out result);
        }
        
        /// <summary>
        /// Advanced-hidden Begin half of the read; it forwards callback and asyncState to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIotTrcMode(System.AsyncCallback callback, object asyncState) {
           return base.Channel.BegingetIotTrcMode(callback, asyncState);
        }
        
        /// <summary>
        /// result1 is the ServiceResult output and result is the IAsyncResult from
        /// BegingetIotTrcMode; the compiler rejects swapped arguments because their types differ.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetIotTrcMode(out ServiceResult result1, System.IAsyncResult result) {
           return base.Channel.EndgetIotTrcMode(out result1, result);
        }
        
        /// <summary>
        /// Ignores inValues, since getIotTrcModeAsync passes null and the read has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
           return this.BegingetIotTrcMode(callback, asyncState);
        }
        
        /// <summary>
        /// Produces Results as [ServiceResult, uint]. The uint is boxed here, so any code that
        /// reads e.Results[1] must unbox it as uint, not int.
        /// </summary>
        private object[] OnEndgetIotTrcMode(System.IAsyncResult result) {
           ServiceResult result1;
           uint retVal = this.EndgetIotTrcMode(out result1, result);
           return new object[] {
                 result1,
                 retVal};
        }
        
        /// <summary>
        /// Raises getIotTrcModeCompleted with the results, error, cancel flag and userState that
        /// InvokeAsync collected.
        /// </summary>
        private void OngetIotTrcModeCompleted(object state) {
           if ((this.getIotTrcModeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.getIotTrcModeCompleted(this, new getIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void getIotTrcModeAsync() {
           this.getIotTrcModeAsync(null);
        }
        
        /// <summary>
        /// Creates the three IotTrcMode delegates lazily and keeps them for later calls.
        /// </summary>
        public void getIotTrcModeAsync(object userState) {
           if ((this.onBegingetIotTrcModeDelegate == null)) {
              this.onBegingetIotTrcModeDelegate = new BeginOperationDelegate(this.OnBegingetIotTrcMode);
           }
           if ((this.onEndgetIotTrcModeDelegate == null)) {
              this.onEndgetIotTrcModeDelegate = new EndOperationDelegate(this.OnEndgetIotTrcMode);
           }
           if ((this.ongetIotTrcModeCompletedDelegate == null)) {
              this.ongetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIotTrcModeCompleted);
           }
           // A null input array is passed because the read takes no parameters; the value arrives
           // through getIotTrcModeCompleted.
           this.InvokeAsync(this.onBegingetIotTrcModeDelegate, null, this.onEndgetIotTrcModeDelegate, this.ongetIotTrcModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking write of nValue. The ServiceResult is returned and nReason is written as an out
        /// value.
        /// </summary>
        public ServiceResult setIotTrcMode(out int nReason, uint nValue) {
           return base.Channel.setIotTrcMode(out nReason, nValue);
        }
        
        /// <summary>
        /// Begin half of the write; nValue is sent as the operation's only input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIotTrcMode(uint nValue, System.AsyncCallback callback, object asyncState) {
           return base.Channel.BeginsetIotTrcMode(nValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the write; it must receive the IAsyncResult returned by BeginsetIotTrcMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetIotTrcMode(out int nReason, System.IAsyncResult result) {
           return base.Channel.EndsetIotTrcMode(out nReason, result);
        }
        
        /// <summary>
        /// Reads the single uint that setIotTrcModeAsync boxed into slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
           uint nValue = ((uint)(inValues[0]));
           return this.BeginsetIotTrcMode(nValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns [nReason, ServiceResult], with nReason boxed as int.
        /// </summary>
        private object[] OnEndsetIotTrcMode(System.IAsyncResult result) {
           int nReason;
           ServiceResult retVal = this.EndsetIotTrcMode(out nReason, result);
           return new object[] {
                 nReason,
                 retVal};
        }
        
        /// <summary>
        /// Passes the completion fields to setIotTrcModeCompleted handlers only if at least one is
        /// attached.
        /// </summary>
        private void OnsetIotTrcModeCompleted(object state) {
           if ((this.setIotTrcModeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.setIotTrcModeCompleted(this, new setIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the write with a null userState.
        /// </summary>
        public void setIotTrcModeAsync(uint nValue) {
           this.setIotTrcModeAsync(nValue, null);
        }
        
        /// <summary>
        /// Uses its own delegate fields, separate from those of getIotTrcModeAsync, even though
        /// both reach the same setting.
        /// </summary>
        public void setIotTrcModeAsync(uint nValue, object userState) {
           if ((this.onBeginsetIotTrcModeDelegate == null)) {
              this.onBeginsetIotTrcModeDelegate = new BeginOperationDelegate(this.OnBeginsetIotTrcMode);
           }
           if ((this.onEndsetIotTrcModeDelegate == null)) {
              this.onEndsetIotTrcModeDelegate = new EndOperationDelegate(this.OnEndsetIotTrcMode);
           }
           if ((this.onsetIotTrcModeCompletedDelegate == null)) {
              this.onsetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIotTrcModeCompleted);
           }
           // Boxes nValue as a uint in a one-element array, matching the cast in
           // OnBeginsetIotTrcMode.
           this.InvokeAsync(this.onBeginsetIotTrcModeDelegate, new object[] {
                     nValue}, this.onEndsetIotTrcModeDelegate, this.onsetIotTrcModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of the ShipCheckMode value; the uint comes back as the return value and
        /// the ServiceResult as result.
        /// </summary>
        public uint getShipCheckMode(out ServiceResult result) {
           return base.Channel.getShipCheckMode(out result);
        }
        
        /// <summary>
        /// Advanced-hidden Begin half; pair it with EndgetShipCheckMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetShipCheckMode(System.AsyncCallback callback, object asyncState) {
           return base.Channel.BegingetShipCheckMode(callback, asyncState);
        }
        
        /// <summary>
        /// result1 receives the ServiceResult and the return value is the mode once the channel
        /// call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetShipCheckMode(out ServiceResult result1, System.IAsyncResult result) {
           return base.Channel.EndgetShipCheckMode(out result1, result);
        }
        
        /// <summary>
        /// Ignores inValues, because getShipCheckModeAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
           return this.BegingetShipCheckMode(callback, asyncState);
        }
        
        /// <summary>
        /// For example, if the service returns mode 3 with a ServiceResult r, this yields Results
        /// [r, 3u], and a handler must unbox index 1 as uint.
        /// </summary>
        private object[] OnEndgetShipCheckMode(System.IAsyncResult result) {
           ServiceResult result1;
           uint retVal = this.EndgetShipCheckMode(out result1, result);
           return new object[] {
                 result1,
                 retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getShipCheckModeCompleted when it has subscribers.
        /// </summary>
        private void OngetShipCheckModeCompleted(object state) {
           if ((this.getShipCheckModeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.getShipCheckModeCompleted(this, new getShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void getShipCheckModeAsync() {
           this.getShipCheckModeAsync(null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three ShipCheckMode read delegates.
        /// </summary>
        public void getShipCheckModeAsync(object userState) {
           if ((this.onBegingetShipCheckModeDelegate == null)) {
              this.onBegingetShipCheckModeDelegate = new BeginOperationDelegate(this.OnBegingetShipCheckMode);
           }
           if ((this.onEndgetShipCheckModeDelegate == null)) {
              this.onEndgetShipCheckModeDelegate = new EndOperationDelegate(this.OnEndgetShipCheckMode);
           }
           if ((this.ongetShipCheckModeCompletedDelegate == null)) {
              this.ongetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetShipCheckModeCompleted);
           }
           // Returns at once; the outcome arrives only through getShipCheckModeCompleted.
           this.InvokeAsync(this.onBegingetShipCheckModeDelegate, null, this.onEndgetShipCheckModeDelegate, this.ongetShipCheckModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking write of nValue. It returns the ServiceResult and outputs nReason.
        /// </summary>
        public ServiceResult setShipCheckMode(out int nReason, uint nValue) {
           return base.Channel.setShipCheckMode(out nReason, nValue);
        }

        /// <summary>
        /// Begin half of the write, forwarding nValue, callback and asyncState to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetShipCheckMode(uint nValue, System.AsyncCallback callback, object asyncState) {
           return base.Channel.BeginsetShipCheckMode(nValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the write, yielding the ServiceResult and nReason from the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetShipCheckMode(out int nReason, System.IAsyncResult result) {
           return base.Channel.EndsetShipCheckMode(out nReason, result);
        }

        /// <summary>
        /// Unboxes slot 0 as uint; it pairs with the one-element array built in
        /// setShipCheckModeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
           uint nValue = ((uint)(inValues[0]));
           return this.BeginsetShipCheckMode(nValue, callback, asyncState);
        }

        /// <summary>
        /// For example, a call that ends with nReason 0 and ServiceResult r yields Results [0, r],
        /// with the 0 boxed as int.
        /// </summary>
        private object[] OnEndsetShipCheckMode(System.IAsyncResult result) {
           int nReason;
           ServiceResult retVal = this.EndsetShipCheckMode(out nReason, result);
           return new object[] {
                 nReason,
                 retVal};
        }

        /// <summary>
        /// Raises setShipCheckModeCompleted only when a handler is attached.
        /// </summary>
        private void OnsetShipCheckModeCompleted(object state) {
           if ((this.setShipCheckModeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.setShipCheckModeCompleted(this, new setShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }

        /// <summary>
        /// Starts the write with a null userState.
        /// </summary>
        public void setShipCheckModeAsync(uint nValue) {
           this.setShipCheckModeAsync(nValue, null);
        }

        /// <summary>
        /// Creates the three delegates on first use and reuses them afterwards.
        /// </summary>
        public void setShipCheckModeAsync(uint nValue, object userState) {
           if ((this.onBeginsetShipCheckModeDelegate == null)) {
              this.onBeginsetShipCheckModeDelegate = new BeginOperationDelegate(this.OnBeginsetShipCheckMode);
           }
           if ((this.onEndsetShipCheckModeDelegate == null)) {
              this.onEndsetShipCheckModeDelegate = new EndOperationDelegate(this.OnEndsetShipCheckMode);
           }
           if ((this.onsetShipCheckModeCompletedDelegate == null)) {
              this.onsetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetShipCheckModeCompleted);
           }
           // Boxes nValue into slot 0 for OnBeginsetShipCheckMode.
           this.InvokeAsync(this.onBeginsetShipCheckModeDelegate, new object[] {
                     nValue}, this.onEndsetShipCheckModeDelegate, this.onsetShipCheckModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of the AdjustNumOfPrtCheck value as a uint, with the ServiceResult written
        /// to result.
        /// </summary>
        public uint getAdjustNumOfPrtCheck(out ServiceResult result) {
           return base.Channel.getAdjustNumOfPrtCheck(out result);
        }
        
        /// <summary>
        /// Advanced-hidden Begin half of the read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAdjustNumOfPrtCheck(System.AsyncCallback callback, object asyncState) {
           return base.Channel.BegingetAdjustNumOfPrtCheck(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the read started by BegingetAdjustNumOfPrtCheck; result1 gets the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetAdjustNumOfPrtCheck(out ServiceResult result1, System.IAsyncResult result) {
           return base.Channel.EndgetAdjustNumOfPrtCheck(out result1, result);
        }
        
        /// <summary>
        /// Ignores inValues because the read takes no inputs and null is passed for them.
        /// </summary>
        private System.IAsyncResult OnBegingetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
           return this.BegingetAdjustNumOfPrtCheck(callback, asyncState);
        }
        
        /// <summary>
        /// Results order is [ServiceResult, uint], the same layout as the other uint getters in
        /// this class.
        /// </summary>
        private object[] OnEndgetAdjustNumOfPrtCheck(System.IAsyncResult result) {
           ServiceResult result1;
           uint retVal = this.EndgetAdjustNumOfPrtCheck(out result1, result);
           return new object[] {
                 result1,
                 retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getAdjustNumOfPrtCheckCompleted handlers if any exist.
        /// </summary>
        private void OngetAdjustNumOfPrtCheckCompleted(object state) {
           if ((this.getAdjustNumOfPrtCheckCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.getAdjustNumOfPrtCheckCompleted(this, new getAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync() {
           this.getAdjustNumOfPrtCheckAsync(null);
        }
        
        /// <summary>
        /// Caches its delegates on first use, as the other operations do.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync(object userState) {
           if ((this.onBegingetAdjustNumOfPrtCheckDelegate == null)) {
              this.onBegingetAdjustNumOfPrtCheckDelegate = new BeginOperationDelegate(this.OnBegingetAdjustNumOfPrtCheck);
           }
           if ((this.onEndgetAdjustNumOfPrtCheckDelegate == null)) {
              this.onEndgetAdjustNumOfPrtCheckDelegate = new EndOperationDelegate(this.OnEndgetAdjustNumOfPrtCheck);
           }
           if ((this.ongetAdjustNumOfPrtCheckCompletedDelegate == null)) {
              this.ongetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAdjustNumOfPrtCheckCompleted);
           }
           // Passes a null input array and returns immediately; the value arrives through the
           // Completed event.
           this.InvokeAsync(this.onBegingetAdjustNumOfPrtCheckDelegate, null, this.onEndgetAdjustNumOfPrtCheckDelegate, this.ongetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking write of nValue, returning the ServiceResult and outputting nReason.
        /// </summary>
        public ServiceResult setAdjustNumOfPrtCheck(out int nReason, uint nValue) {
           return base.Channel.setAdjustNumOfPrtCheck(out nReason, nValue);
        }

        /// <summary>
        /// Begin half of the write; nValue is the only input sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAdjustNumOfPrtCheck(uint nValue, System.AsyncCallback callback, object asyncState) {
           return base.Channel.BeginsetAdjustNumOfPrtCheck(nValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the write; the IAsyncResult must come from BeginsetAdjustNumOfPrtCheck.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetAdjustNumOfPrtCheck(out int nReason, System.IAsyncResult result) {
           return base.Channel.EndsetAdjustNumOfPrtCheck(out nReason, result);
        }

        /// <summary>
        /// Reads the uint that setAdjustNumOfPrtCheckAsync boxed into slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
           uint nValue = ((uint)(inValues[0]));
           return this.BeginsetAdjustNumOfPrtCheck(nValue, callback, asyncState);
        }

        /// <summary>
        /// Returns [nReason, ServiceResult] for the Completed handler.
        /// </summary>
        private object[] OnEndsetAdjustNumOfPrtCheck(System.IAsyncResult result) {
           int nReason;
           ServiceResult retVal = this.EndsetAdjustNumOfPrtCheck(out nReason, result);
           return new object[] {
                 nReason,
                 retVal};
        }

        /// <summary>
        /// Raises setAdjustNumOfPrtCheckCompleted only when a handler is attached.
        /// </summary>
        private void OnsetAdjustNumOfPrtCheckCompleted(object state) {
           if ((this.setAdjustNumOfPrtCheckCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.setAdjustNumOfPrtCheckCompleted(this, new setAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }

        /// <summary>
        /// Starts the write with a null userState.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(uint nValue) {
           this.setAdjustNumOfPrtCheckAsync(nValue, null);
        }

        /// <summary>
        /// Lazily builds the three delegates and keeps them for later calls on this client.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(uint nValue, object userState) {
           if ((this.onBeginsetAdjustNumOfPrtCheckDelegate == null)) {
              this.onBeginsetAdjustNumOfPrtCheckDelegate = new BeginOperationDelegate(this.OnBeginsetAdjustNumOfPrtCheck);
           }
           if ((this.onEndsetAdjustNumOfPrtCheckDelegate == null)) {
              this.onEndsetAdjustNumOfPrtCheckDelegate = new EndOperationDelegate(this.OnEndsetAdjustNumOfPrtCheck);
           }
           if ((this.onsetAdjustNumOfPrtCheckCompletedDelegate == null)) {
              this.onsetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAdjustNumOfPrtCheckCompleted);
           }
           // Boxes nValue as uint, matching the unboxing cast in OnBeginsetAdjustNumOfPrtCheck.
           this.InvokeAsync(this.onBeginsetAdjustNumOfPrtCheckDelegate, new object[] {
                     nValue}, this.onEndsetAdjustNumOfPrtCheckDelegate, this.onsetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read of a bool flag; unlike the mode getters above, the return value is a bool,
        /// and the ServiceResult still goes to result.
        /// </summary>
        public bool getDetectingDischarge(out ServiceResult result) {
           return base.Channel.getDetectingDischarge(out result);
        }
        
        /// <summary>
        /// Advanced-hidden Begin half of the flag read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDetectingDischarge(System.AsyncCallback callback, object asyncState) {
           return base.Channel.BegingetDetectingDischarge(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the flag read; result1 receives the ServiceResult and the return value is the flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndgetDetectingDischarge(out ServiceResult result1, System.IAsyncResult result) {
           return base.Channel.EndgetDetectingDischarge(out result1, result);
        }
        
        /// <summary>
        /// Ignores inValues, since getDetectingDischargeAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
           return this.BegingetDetectingDischarge(callback, asyncState);
        }
        
        /// <summary>
        /// Results are [ServiceResult, bool], so a handler must unbox index 1 as bool.
        /// </summary>
        private object[] OnEndgetDetectingDischarge(System.IAsyncResult result) {
           ServiceResult result1;
           bool retVal = this.EndgetDetectingDischarge(out result1, result);
           return new object[] {
                 result1,
                 retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getDetectingDischargeCompleted when subscribed.
        /// </summary>
        private void OngetDetectingDischargeCompleted(object state) {
           if ((this.getDetectingDischargeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.getDetectingDischargeCompleted(this, new getDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void getDetectingDischargeAsync() {
           this.getDetectingDischargeAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates once and reuses them.
        /// </summary>
        public void getDetectingDischargeAsync(object userState) {
           if ((this.onBegingetDetectingDischargeDelegate == null)) {
              this.onBegingetDetectingDischargeDelegate = new BeginOperationDelegate(this.OnBegingetDetectingDischarge);
           }
           if ((this.onEndgetDetectingDischargeDelegate == null)) {
              this.onEndgetDetectingDischargeDelegate = new EndOperationDelegate(this.OnEndgetDetectingDischarge);
           }
           if ((this.ongetDetectingDischargeCompletedDelegate == null)) {
              this.ongetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDetectingDischargeCompleted);
           }
           // Passes a null input array; the flag arrives only through
           // getDetectingDischargeCompleted.
           this.InvokeAsync(this.onBegingetDetectingDischargeDelegate, null, this.onEndgetDetectingDischargeDelegate, this.ongetDetectingDischargeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking write of the flag. It returns the ServiceResult and outputs nReason.
        /// </summary>
        public ServiceResult setDetectingDischarge(out int nReason, bool bValue) {
           return base.Channel.setDetectingDischarge(out nReason, bValue);
        }

        /// <summary>
        /// Begin half of the flag write, forwarding bValue to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDetectingDischarge(bool bValue, System.AsyncCallback callback, object asyncState) {
           return base.Channel.BeginsetDetectingDischarge(bValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the flag write, yielding the ServiceResult and nReason.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetDetectingDischarge(out int nReason, System.IAsyncResult result) {
           return base.Channel.EndsetDetectingDischarge(out nReason, result);
        }

        /// <summary>
        /// Unboxes slot 0 as bool; setDetectingDischargeAsync boxes its bool parameter there, so
        /// the types match.
        /// </summary>
        private System.IAsyncResult OnBeginsetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
           bool bValue = ((bool)(inValues[0]));
           return this.BeginsetDetectingDischarge(bValue, callback, asyncState);
        }

        /// <summary>
        /// Returns [nReason, ServiceResult], the same order as the other setters.
        /// </summary>
        private object[] OnEndsetDetectingDischarge(System.IAsyncResult result) {
           int nReason;
           ServiceResult retVal = this.EndsetDetectingDischarge(out nReason, result);
           return new object[] {
                 nReason,
                 retVal};
        }

        /// <summary>
        /// Raises setDetectingDischargeCompleted only when a handler is attached.
        /// </summary>
        private void OnsetDetectingDischargeCompleted(object state) {
           if ((this.setDetectingDischargeCompleted != null)) {
              System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
              this.setDetectingDischargeCompleted(this, new setDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
           }
        }

        /// <summary>
        /// Starts the flag write with a null userState.
        /// </summary>
        public void setDetectingDischargeAsync(bool bValue) {
           this.setDetectingDischargeAsync(bValue, null);
        }

        /// <summary>
        /// Caches its three delegates on the first call.
        /// </summary>
        public void setDetectingDischargeAsync(bool bValue, object userState) {
           if ((this.onBeginsetDetectingDischargeDelegate == null)) {
              this.onBeginsetDetectingDischargeDelegate = new BeginOperationDelegate(this.OnBeginsetDetectingDischarge);
           }
           if ((this.onEndsetDetectingDischargeDelegate == null)) {
              this.onEndsetDetectingDischargeDelegate = new EndOperationDelegate(this.OnEndsetDetectingDischarge);
           }
           if ((this.onsetDetectingDischargeCompletedDelegate == null)) {
              this.onsetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDetectingDischargeCompleted);
           }
           // Boxes bValue into a one-element array for OnBeginsetDetectingDischarge.
           this.InvokeAsync(this.onBeginsetDetectingDischargeDelegate, new object[] {
                     bValue}, this.onEndsetDetectingDischargeDelegate, this.onsetDetectingDischargeCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that takes the request message object. It can only be
        /// reached through a PrintServicePortType reference, so the public overloads below cast
        /// this to the interface to use it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDBCSLeadByteExResponse PrintServicePortType.CheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request) {
            return base.Channel.CheckDBCSLeadByteEx(request);
        }
        
        /// <summary>
        /// Builds the request from nCodePage and name and sends it through the explicit interface
        /// member. It then unpacks the response: isDBCS and noSuport go to the out parameters, and
        /// result becomes the return value.
        /// </summary>
        public ServiceResult CheckDBCSLeadByteEx(uint nCodePage, string name, out bool isDBCS, out bool noSuport) {
            CheckDBCSLeadByteExRequest inValue = new CheckDBCSLeadByteExRequest();
            inValue.nCodePage = nCodePage;
            inValue.name = name;
            // The cast is required; without it, this call would only find the public overload,
            // which does not accept a request object, and would not compile.
            CheckDBCSLeadByteExResponse retVal = ((PrintServicePortType)(this)).CheckDBCSLeadByteEx(inValue);
            isDBCS = retVal.isDBCS;
            noSuport = retVal.noSuport;
            // If the channel call throws, the exception propagates before any response field is
            // read, so the out parameters are never seen by the caller.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the request-object form; it forwards the request, callback and
        /// asyncState to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckDBCSLeadByteEx(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload. It builds the same request object as the blocking
        /// CheckDBCSLeadByteEx and starts the call through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckDBCSLeadByteEx(uint nCodePage, string name, System.AsyncCallback callback, object asyncState) {
            CheckDBCSLeadByteExRequest inValue = new CheckDBCSLeadByteExRequest();
            inValue.nCodePage = nCodePage;
            inValue.name = name;
            // The cast reaches the explicit BeginCheckDBCSLeadByteEx above, and callback and
            // asyncState pass through untouched.
            return ((PrintServicePortType)(this)).BeginCheckDBCSLeadByteEx(inValue, callback, asyncState);
        }
    }
}
