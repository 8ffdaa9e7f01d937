/*
 * Wraps the print service's resource import/export, ink list, job list, thumbnail and sample-print
 * operations so callers can use them in up to three ways: a blocking call, a Begin/End pair over
 * IAsyncResult, or an XxxAsync call that later raises an XxxCompleted event. Blocking and
 * Begin/End calls go to base.Channel, some through explicit interface members that pack flat
 * arguments into request message objects and unpack response fields. The userState overloads of
 * the XxxAsync calls create three delegates on first use, keep them in fields, and pass them to
 * ClientBase.InvokeAsync. InvokeAsync then calls the OnBeginXxx method with a positional object
 * array, the OnEndXxx method to pack the outputs into another array, and the OnXxxCompleted method
 * with those outputs.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Begin step of the event-based export. InvokeAsync hands back the array
        /// JobResourceListExportAsync built, so each index must match that order: 0 type, 1 recSet,
        /// 2 select, 3 recPath, 4 isLocal, 5 clientID, 6 bForce. If two slots of different types
        /// are swapped, a cast throws InvalidCastException. A null in slot 0, 4, 5 or 6 fails
        /// unboxing with NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string recPath = ((string)(inValues[3]));
            bool isLocal = ((bool)(inValues[4]));
            int clientID = ((int)(inValues[5]));
            bool bForce = ((bool)(inValues[6]));
            // The export's argument order ends with isLocal, clientID, bForce, while the import's
            // ends with bForce, isLocal, cliendID. The two array layouts cannot be shared.
            return this.BeginJobResourceListExport(type, recSet, select, recPath, isLocal, clientID, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the outputs array passed to the completed callback. The exported PropDict is its
        /// only entry, at index 0. If the call failed, the exception thrown by
        /// EndJobResourceListExport is caught by InvokeAsync and reaches handlers through e.Error.
        /// </summary>
        private object[] OnEndJobResourceListExport(System.IAsyncResult result)
        {
            PropDict outRecSet = this.EndJobResourceListExport(result);
            return new object[] {
                    outRecSet};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that InvokeAsync created. With no subscribers
        /// the outputs are simply dropped. Otherwise Results, Error, Cancelled and UserState are
        /// copied into a JobResourceListExportCompletedEventArgs and the event is raised with this
        /// client as sender.
        /// </summary>
        private void OnJobResourceListExportCompleted(object state)
        {
            if (JobResourceListExportCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                JobResourceListExportCompleted(this, new JobResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so every handler sees null in UserState. Overlapping export
        /// calls then cannot be told apart by that value.
        /// </summary>
        public void JobResourceListExportAsync(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce) {
            this.JobResourceListExportAsync(type, recSet, select, recPath, isLocal, clientID, bForce, null);
        }
        
        public void JobResourceListExportAsync(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, object userState) {
            // The three delegates are created once per client and reused on later calls, so
            // repeated exports do not allocate new delegate instances.
            if ((this.onBeginJobResourceListExportDelegate == null)) {
                this.onBeginJobResourceListExportDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListExport);
            }
            if ((this.onEndJobResourceListExportDelegate == null)) {
                this.onEndJobResourceListExportDelegate = new EndOperationDelegate(this.OnEndJobResourceListExport);
            }
            if ((this.onJobResourceListExportCompletedDelegate == null)) {
                this.onJobResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListExportCompleted);
            }
            // The array below is the positional contract that OnBeginJobResourceListExport reads.
            // Adding or reordering a parameter means changing both places in step. This call
            // returns at once, and the result arrives through JobResourceListExportCompleted.
            base.InvokeAsync(this.onBeginJobResourceListExportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        recPath,
                        isLocal,
                        clientID,
                        bForce}, this.onEndJobResourceListExportDelegate, this.onJobResourceListExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-style form of the import operation: the whole JobResourceListImportRequest goes
        /// to the channel and the whole response comes back. Because it is an explicit interface
        /// member, it can only be reached through a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse PrintServicePortType.JobResourceListImport(JobResourceListImportRequest request) {
            return base.Channel.JobResourceListImport(request);
        }
        
        /// <summary>
        /// Blocking import with flat arguments. Each parameter is copied into a fresh request
        /// object, which is sent through the explicit member. The response's props field is
        /// returned. The calling thread waits until the reply arrives or the channel throws.
        /// </summary>
        public PropDict JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID) {
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.prtoptName = prtoptName;
            inValue.bForce = bForce;
            inValue.isLocal = isLocal;
            inValue.cliendID = cliendID;
            // The cast to PrintServicePortType is what makes the explicit member visible. Without
            // it, no overload on this class accepts a JobResourceListImportRequest.
            JobResourceListImportResponse retVal = ((PrintServicePortType)(this)).JobResourceListImport(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceListImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, System.AsyncCallback callback, object asyncState) {
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.prtoptName = prtoptName;
            inValue.bForce = bForce;
            inValue.isLocal = isLocal;
            inValue.cliendID = cliendID;
            return ((PrintServicePortType)(this)).BeginJobResourceListImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse PrintServicePortType.EndJobResourceListImport(System.IAsyncResult result) {
            return base.Channel.EndJobResourceListImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListImport(System.IAsyncResult result) {
            JobResourceListImportResponse retVal = ((PrintServicePortType)(this)).EndJobResourceListImport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads the nine arguments in the order JobResourceListImportAsync packed them: type,
        /// recSet, select, comment, recPath, prtoptName, bForce, isLocal, cliendID. Index 8 must
        /// hold a boxed int, and indexes 6 and 7 must hold boxed bools.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            string recPath = ((string)(inValues[4]));
            string prtoptName = ((string)(inValues[5]));
            bool bForce = ((bool)(inValues[6]));
            bool isLocal = ((bool)(inValues[7]));
            int cliendID = ((int)(inValues[8]));
            return this.BeginJobResourceListImport(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, cliendID, callback, asyncState);
        }
        
        /// <summary>
        /// One-entry outputs array holding the PropDict from the import response at index 0.
        /// </summary>
        private object[] OnEndJobResourceListImport(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceListImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceListImportCompleted only when someone has subscribed. The results,
        /// error, cancel flag and user state are copied into the typed args.
        /// </summary>
        private void OnJobResourceListImportCompleted(object state)
        {
            if (JobResourceListImportCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                JobResourceListImportCompleted(this, new JobResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so handlers cannot tell concurrent imports apart by UserState.
        /// </summary>
        public void JobResourceListImportAsync(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID) {
            this.JobResourceListImportAsync(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, cliendID, null);
        }
        
        public void JobResourceListImportAsync(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, object userState) {
            // The delegates are created on first use and then cached in this client's fields for
            // later imports.
            if ((this.onBeginJobResourceListImportDelegate == null)) {
                this.onBeginJobResourceListImportDelegate = new BeginOperationDelegate(this.OnBeginJobResourceListImport);
            }
            if ((this.onEndJobResourceListImportDelegate == null)) {
                this.onEndJobResourceListImportDelegate = new EndOperationDelegate(this.OnEndJobResourceListImport);
            }
            if ((this.onJobResourceListImportCompletedDelegate == null)) {
                this.onJobResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListImportCompleted);
            }
            // Argument order here must match the indexes read in OnBeginJobResourceListImport.
            // Changing one without the other breaks the casts there.
            base.InvokeAsync(this.onBeginJobResourceListImportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        comment,
                        recPath,
                        prtoptName,
                        bForce,
                        isLocal,
                        cliendID}, this.onEndJobResourceListImportDelegate, this.onJobResourceListImportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no inputs. The service's flag is written to bResult and the list is
        /// the return value.
        /// </summary>
        public PropArray GetJobResourceInkList(out bool bResult) {
            return base.Channel.GetJobResourceInkList(out bResult);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceInkList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceInkList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceInkList(out bool bResult, System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceInkList(out bResult, result);
        }
        
        /// <summary>
        /// inValues is not read. GetJobResourceInkListAsync passes null as the array, so indexing
        /// it here would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceInkList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginGetJobResourceInkList(callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceInkList(System.IAsyncResult result)
        {
            // Starts as default(bool), which is false. The End call then overwrites it with the
            // flag from the reply.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            PropArray outRecSet;
            outRecSet = this.EndGetJobResourceInkList(out bResult, result);
            // Out value first, return value second: bResult sits at index 0 and the PropArray at
            // index 1 of the outputs given to the completed args.
            return new object[] {
                    bResult,
                    outRecSet};
        }
        
        private void OnGetJobResourceInkListCompleted(object state)
        {
            // Raised only with subscribers attached. The two-entry Results array is passed
            // unchanged into GetJobResourceInkListCompletedEventArgs.
            if (GetJobResourceInkListCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                GetJobResourceInkListCompleted(this, new GetJobResourceInkListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceInkListAsync() {
            this.GetJobResourceInkListAsync(null);
        }
        
        /// <summary>
        /// Delegates are built lazily and reused by later ink-list calls on this client.
        /// </summary>
        public void GetJobResourceInkListAsync(object userState) {
            if ((this.onBeginGetJobResourceInkListDelegate == null)) {
                this.onBeginGetJobResourceInkListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceInkList);
            }
            if ((this.onEndGetJobResourceInkListDelegate == null)) {
                this.onEndGetJobResourceInkListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceInkList);
            }
            if ((this.onGetJobResourceInkListCompletedDelegate == null)) {
                this.onGetJobResourceInkListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceInkListCompleted);
            }
            // Null is passed as the argument array because the operation has no inputs.
            // OnBeginGetJobResourceInkList never reads it.
            base.InvokeAsync(this.onBeginGetJobResourceInkListDelegate, null, this.onEndGetJobResourceInkListDelegate, this.onGetJobResourceInkListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends type and returns the job list. Two out values come back with it: a bool flag and a
        /// ServiceResult status.
        /// </summary>
        public PropArray GetJobResourceJobList(out bool bResult, out ServiceResult status, int type) {
            return base.Channel.GetJobResourceJobList(out bResult, out status, type);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceJobList(int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceJobList(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceJobList(out bool bResult, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceJobList(out bResult, out status, result);
        }
        
        private System.IAsyncResult OnBeginGetJobResourceJobList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The single input, type, must sit at index 0 as a boxed int.
            // GetJobResourceJobListAsync packs it there.
            int type = ((int)(inValues[0]));
            return this.BeginGetJobResourceJobList(type, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceJobList(System.IAsyncResult result)
        {
            // Both out locals start at their type defaults and are overwritten by
            // EndGetJobResourceJobList.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropArray outRecSet;
            outRecSet = this.EndGetJobResourceJobList(out bResult, out status, result);
            // Outputs are ordered bResult at index 0, status at 1 and the PropArray at 2: out
            // values in declaration order, then the return value.
            return new object[] {
                    bResult,
                    status,
                    outRecSet};
        }
        
        private void OnGetJobResourceJobListCompleted(object state)
        {
            // Copies the three-entry Results array and the completion details into
            // GetJobResourceJobListCompletedEventArgs when the event has subscribers.
            if (GetJobResourceJobListCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                GetJobResourceJobListCompleted(this, new GetJobResourceJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceJobListAsync(int type) {
            this.GetJobResourceJobListAsync(type, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call and returns without
        /// waiting.
        /// </summary>
        public void GetJobResourceJobListAsync(int type, object userState) {
            if ((this.onBeginGetJobResourceJobListDelegate == null)) {
                this.onBeginGetJobResourceJobListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceJobList);
            }
            if ((this.onEndGetJobResourceJobListDelegate == null)) {
                this.onEndGetJobResourceJobListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceJobList);
            }
            if ((this.onGetJobResourceJobListCompletedDelegate == null)) {
                this.onGetJobResourceJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceJobListCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobResourceJobListDelegate, new object[] {
                        type}, this.onEndGetJobResourceJobListDelegate, this.onGetJobResourceJobListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-style thumbnail-count operation. It forwards the request object unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse PrintServicePortType.GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request) {
            return base.Channel.GetJobResourceThumbImageCount(request);
        }
        
        /// <summary>
        /// Packs type, recSet and recName into a request. From the response, bResult goes to the
        /// out parameter and numPage becomes the return value. Because that value is a uint, it
        /// cannot be negative.
        /// </summary>
        public uint GetJobResourceThumbImageCount(int type, string recSet, string recName, out bool bResult) {
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.recName = recName;
            // The cast reaches the explicit interface member. This flat overload and that member
            // share a name but take different arguments.
            GetJobResourceThumbImageCountResponse retVal = ((PrintServicePortType)(this)).GetJobResourceThumbImageCount(inValue);
            bResult = retVal.bResult;
            return retVal.numPage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceThumbImageCount(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceThumbImageCount(int type, string recSet, string recName, System.AsyncCallback callback, object asyncState) {
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.recName = recName;
            return ((PrintServicePortType)(this)).BeginGetJobResourceThumbImageCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse PrintServicePortType.EndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceThumbImageCount(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndGetJobResourceThumbImageCount(System.IAsyncResult result, out bool bResult) {
            GetJobResourceThumbImageCountResponse retVal = ((PrintServicePortType)(this)).EndGetJobResourceThumbImageCount(result);
            bResult = retVal.bResult;
            return retVal.numPage;
        }
        
        private System.IAsyncResult OnBeginGetJobResourceThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Indexes 0 to 2 hold type, recSet and recName, in the order
            // GetJobResourceThumbImageCountAsync built the array.
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string recName = ((string)(inValues[2]));
            return this.BeginGetJobResourceThumbImageCount(type, recSet, recName, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceThumbImageCount(System.IAsyncResult result)
        {
            // Starts as false, and EndGetJobResourceThumbImageCount assigns the flag from the
            // response.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            uint retVal = this.EndGetJobResourceThumbImageCount(result, out bResult);
            // The flag goes to index 0 and the page count to index 1, boxed as uint. A handler
            // casting index 1 to int would throw InvalidCastException.
            return new object[] {
                    bResult,
                    retVal};
        }
        
        private void OnGetJobResourceThumbImageCountCompleted(object state)
        {
            // Fires GetJobResourceThumbImageCountCompleted with the two outputs, and only when a
            // handler is attached.
            if (GetJobResourceThumbImageCountCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                GetJobResourceThumbImageCountCompleted(this, new GetJobResourceThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceThumbImageCountAsync(int type, string recSet, string recName) {
            this.GetJobResourceThumbImageCountAsync(type, recSet, recName, null);
        }
        
        /// <summary>
        /// Creates the delegates once per client, then passes the three arguments in the order
        /// OnBeginGetJobResourceThumbImageCount expects.
        /// </summary>
        public void GetJobResourceThumbImageCountAsync(int type, string recSet, string recName, object userState) {
            if ((this.onBeginGetJobResourceThumbImageCountDelegate == null)) {
                this.onBeginGetJobResourceThumbImageCountDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceThumbImageCount);
            }
            if ((this.onEndGetJobResourceThumbImageCountDelegate == null)) {
                this.onEndGetJobResourceThumbImageCountDelegate = new EndOperationDelegate(this.OnEndGetJobResourceThumbImageCount);
            }
            if ((this.onGetJobResourceThumbImageCountCompletedDelegate == null)) {
                this.onGetJobResourceThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceThumbImageCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobResourceThumbImageCountDelegate, new object[] {
                        type,
                        recSet,
                        recName}, this.onEndGetJobResourceThumbImageCountDelegate, this.onGetJobResourceThumbImageCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// list is sent to the service and replaced by the dictionary in the reply. After the call,
        /// the caller's variable can refer to a different PropDict. The ServiceResult is the return
        /// value.
        /// </summary>
        public ServiceResult SamplePrintResource(ref PropDict list) {
            return base.Channel.SamplePrintResource(ref list);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSamplePrintResource(ref PropDict list, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSamplePrintResource(ref list, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndSamplePrintResource(ref PropDict list, System.IAsyncResult result) {
            return base.Channel.EndSamplePrintResource(ref list, result);
        }
        
        private System.IAsyncResult OnBeginSamplePrintResource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // list is a local copy of the array slot. Whatever Begin assigns to it is not stored
            // back into inValues, and the returned dictionary comes through
            // OnEndSamplePrintResource.
            PropDict list = ((PropDict)(inValues[0]));
            return this.BeginSamplePrintResource(ref list, callback, asyncState);
        }
        
        private object[] OnEndSamplePrintResource(System.IAsyncResult result)
        {
            // Starts as default(PropDict) because C# requires a ref argument to be assigned.
            // EndSamplePrintResource replaces it with the dictionary from the reply.
            PropDict list = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndSamplePrintResource(ref list, result);
            // Index 0 holds the returned dictionary and index 1 the ServiceResult.
            // SamplePrintResourceAsync takes list by value, so this array is where completion
            // handlers find the updated dictionary.
            return new object[] {
                    list,
                    retVal};
        }
        
        private void OnSamplePrintResourceCompleted(object state)
        {
            if (SamplePrintResourceCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the completion details into SamplePrintResourceCompletedEventArgs, and
                // only when there are subscribers.
                SamplePrintResourceCompleted(this, new SamplePrintResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SamplePrintResourceAsync(PropDict list) {
            this.SamplePrintResourceAsync(list, null);
        }
        
        /// <summary>
        /// Creates the three delegates lazily, then wraps list in a one-entry array for
        /// OnBeginSamplePrintResource to read at index 0.
        /// </summary>
        public void SamplePrintResourceAsync(PropDict list, object userState) {
            if ((this.onBeginSamplePrintResourceDelegate == null)) {
                this.onBeginSamplePrintResourceDelegate = new BeginOperationDelegate(this.OnBeginSamplePrintResource);
            }
            if ((this.onEndSamplePrintResourceDelegate == null)) {
                this.onEndSamplePrintResourceDelegate = new EndOperationDelegate(this.OnEndSamplePrintResource);
            }
            if ((this.onSamplePrintResourceCompletedDelegate == null)) {
                this.onSamplePrintResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSamplePrintResourceCompleted);
            }
            base.InvokeAsync(this.onBeginSamplePrintResourceDelegate, new object[] {
                        list}, this.onEndSamplePrintResourceDelegate, this.onSamplePrintResourceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends type and paramDict and returns a ResourceResult. paramDict is passed by value
        /// here, so unlike the ref operations in this client, no dictionary comes back.
        /// </summary>
        public ResourceResult CancelCreateJobResource(int type, PropDict paramDict) {
            return base.Channel.CancelCreateJobResource(type, paramDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelCreateJobResource(int type, PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCreateJobResource(type, paramDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndCancelCreateJobResource(System.IAsyncResult result) {
            return base.Channel.EndCancelCreateJobResource(result);
        }
        
        private System.IAsyncResult OnBeginCancelCreateJobResource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 must be a boxed int and index 1 a PropDict, matching the array
            // CancelCreateJobResourceAsync builds.
            int type = ((int)(inValues[0]));
            PropDict paramDict = ((PropDict)(inValues[1]));
            return this.BeginCancelCreateJobResource(type, paramDict, callback, asyncState);
        }
        
        private object[] OnEndCancelCreateJobResource(System.IAsyncResult result)
        {
            // The ResourceResult is the only output and goes to index 0.
            ResourceResult retVal = this.EndCancelCreateJobResource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelCreateJobResourceCompleted(object state)
        {
            // Raised only with subscribers attached. The ResourceResult travels in e.Results into
            // the typed args.
            if (CancelCreateJobResourceCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                CancelCreateJobResourceCompleted(this, new CancelCreateJobResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelCreateJobResourceAsync(int type, PropDict paramDict) {
            this.CancelCreateJobResourceAsync(type, paramDict, null);
        }
        
        /// <summary>
        /// Delegates are created on first use, then type and paramDict are packed in the order
        /// OnBeginCancelCreateJobResource reads them.
        /// </summary>
        public void CancelCreateJobResourceAsync(int type, PropDict paramDict, object userState) {
            if ((this.onBeginCancelCreateJobResourceDelegate == null)) {
                this.onBeginCancelCreateJobResourceDelegate = new BeginOperationDelegate(this.OnBeginCancelCreateJobResource);
            }
            if ((this.onEndCancelCreateJobResourceDelegate == null)) {
                this.onEndCancelCreateJobResourceDelegate = new EndOperationDelegate(this.OnEndCancelCreateJobResource);
            }
            if ((this.onCancelCreateJobResourceCompletedDelegate == null)) {
                this.onCancelCreateJobResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelCreateJobResourceCompleted);
            }
            base.InvokeAsync(this.onBeginCancelCreateJobResourceDelegate, new object[] {
                        type,
                        paramDict}, this.onEndCancelCreateJobResourceDelegate, this.onCancelCreateJobResourceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same ref round trip as SamplePrintResource: props is sent, replaced by the reply's
        /// dictionary, and the ServiceResult is returned.
        /// </summary>
        public ServiceResult getFormThumbnailInfo(ref PropDict props) {
            return base.Channel.getFormThumbnailInfo(ref props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFormThumbnailInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFormThumbnailInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetFormThumbnailInfo(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetFormThumbnailInfo(ref props, result);
        }
        
        private System.IAsyncResult OnBegingetFormThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Local copy of slot 0. Changes made through the ref argument during Begin do not
            // reach inValues.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetFormThumbnailInfo(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetFormThumbnailInfo(System.IAsyncResult result)
        {
            // Default value only satisfies definite assignment for the ref argument. The End call
            // fills it with the service's dictionary.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetFormThumbnailInfo(ref props, result);
            // The dictionary returned by the service is at index 0 and the ServiceResult at index
            // 1.
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetFormThumbnailInfoCompleted(object state)
        {
            // Raises getFormThumbnailInfoCompleted with both outputs when a handler is subscribed.
            if (getFormThumbnailInfoCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                getFormThumbnailInfoCompleted(this, new getFormThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFormThumbnailInfoAsync(PropDict props) {
            this.getFormThumbnailInfoAsync(props, null);
        }
        
        /// <summary>
        /// Caches the delegates, then starts the call with props as the only array entry.
        /// </summary>
        public void getFormThumbnailInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetFormThumbnailInfoDelegate == null)) {
                this.onBegingetFormThumbnailInfoDelegate = new BeginOperationDelegate(this.OnBegingetFormThumbnailInfo);
            }
            if ((this.onEndgetFormThumbnailInfoDelegate == null)) {
                this.onEndgetFormThumbnailInfoDelegate = new EndOperationDelegate(this.OnEndgetFormThumbnailInfo);
            }
            if ((this.ongetFormThumbnailInfoCompletedDelegate == null)) {
                this.ongetFormThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFormThumbnailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetFormThumbnailInfoDelegate, new object[] {
                        props}, this.onEndgetFormThumbnailInfoDelegate, this.ongetFormThumbnailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// props is sent to the service and overwritten with the dictionary from the reply. The
        /// return value is the ServiceResult.
        /// </summary>
        public ServiceResult makeFormThumbnail(ref PropDict props) {
            return base.Channel.makeFormThumbnail(ref props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeFormThumbnail(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmakeFormThumbnail(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndmakeFormThumbnail(ref props, result);
        }
        
        private System.IAsyncResult OnBeginmakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads props from index 0, where makeFormThumbnailAsync placed it.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginmakeFormThumbnail(ref props, callback, asyncState);
        }
        
        private object[] OnEndmakeFormThumbnail(System.IAsyncResult result)
        {
            // Starts as the default PropDict, then is replaced by EndmakeFormThumbnail with the
            // dictionary the service returned.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndmakeFormThumbnail(ref props, result);
            // The returned props is at index 0 and the ServiceResult at index 1, the same layout
            // as the other ref operations in this client.
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OnmakeFormThumbnailCompleted(object state)
        {
            // Fires makeFormThumbnailCompleted only when subscribed, copying results, error,
            // cancel flag and user state.
            if (makeFormThumbnailCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                makeFormThumbnailCompleted(this, new makeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makeFormThumbnailAsync(PropDict props) {
            this.makeFormThumbnailAsync(props, null);
        }
        
        /// <summary>
        /// Creates the delegates once per client and starts the call, which returns immediately.
        /// </summary>
        public void makeFormThumbnailAsync(PropDict props, object userState) {
            if ((this.onBeginmakeFormThumbnailDelegate == null)) {
                this.onBeginmakeFormThumbnailDelegate = new BeginOperationDelegate(this.OnBeginmakeFormThumbnail);
            }
            if ((this.onEndmakeFormThumbnailDelegate == null)) {
                this.onEndmakeFormThumbnailDelegate = new EndOperationDelegate(this.OnEndmakeFormThumbnail);
            }
            if ((this.onmakeFormThumbnailCompletedDelegate == null)) {
                this.onmakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeFormThumbnailCompleted);
            }
            base.InvokeAsync(this.onBeginmakeFormThumbnailDelegate, new object[] {
                        props}, this.onEndmakeFormThumbnailDelegate, this.onmakeFormThumbnailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same ref pattern: props goes out, the reply's dictionary comes back in props, and a
        /// ServiceResult is returned.
        /// </summary>
        public ServiceResult cancelMakeFormThumbnail(ref PropDict props) {
            return base.Channel.cancelMakeFormThumbnail(ref props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelMakeFormThumbnail(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelMakeFormThumbnail(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcancelMakeFormThumbnail(ref props, result);
        }
        
        private System.IAsyncResult OnBegincancelMakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // props comes from index 0 of the array packed by the async caller.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincancelMakeFormThumbnail(ref props, callback, asyncState);
        }
        
        private object[] OnEndcancelMakeFormThumbnail(System.IAsyncResult result)
        {
            // Initialized only so it can be passed by ref. The End call supplies the real
            // dictionary.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelMakeFormThumbnail(ref props, result);
            // Outputs use the same layout as makeFormThumbnail: dictionary at index 0,
            // ServiceResult at index 1.
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OncancelMakeFormThumbnailCompleted(object state)
        {
            // Raises cancelMakeFormThumbnailCompleted only when someone has subscribed.
            if (cancelMakeFormThumbnailCompleted != null) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                cancelMakeFormThumbnailCompleted(this, new cancelMakeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards props with a null userState to the two-argument overload, so handlers see null
        /// in UserState.
        /// </summary>
        public void cancelMakeFormThumbnailAsync(PropDict props) {
            this.cancelMakeFormThumbnailAsync(props, null);
        }
    }
}
