/*
 * Exposes the print service client's backup, restore, echo and logging operations in up to three
 * calling styles: a blocking call, a Begin/End pair following the IAsyncResult pattern, and an
 * event-based Async method with a matching Completed event. Blocking and Begin/End calls go
 * straight to the channel that ClientBase holds. Where the contract uses request and response
 * message types, explicit interface implementations reach the channel, and public overloads pack
 * plain arguments into the request and unpack the response. The event-based path hands three
 * cached delegates to ClientBase.InvokeAsync: an OnBegin method that unpacks an object array of
 * arguments, an OnEnd method that packs results into an object array, and an On...Completed
 * callback that raises the event. Argument and result positions in those arrays must agree across
 * each Async method, its OnBegin and OnEnd, and the event-arguments type that reads them.
 */
namespace TalviTec.PPSP.PrintService {
  public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    
    /// <remarks/>
    public void cancelBackupAsync(object userState) {
      // The three delegates are built on the first call and kept in fields, so later calls on the
      // same client reuse the same instances instead of allocating new ones. Each null check
      // stands alone, so any field still null is filled on the next call without touching the
      // others.
      if ((this.onBegincancelBackupDelegate == null)) {
        this.onBegincancelBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelBackup);
      }
      if ((this.onEndcancelBackupDelegate == null)) {
        this.onEndcancelBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelBackup);
      }
      if ((this.oncancelBackupCompletedDelegate == null)) {
        this.oncancelBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelBackupCompleted);
      }
      // The argument array is null because this operation takes no parameters. InvokeAsync runs
      // the begin delegate, then the end delegate when the reply arrives, then posts the completed
      // callback. The userState object comes back to handlers as UserState on the event arguments.
      base.InvokeAsync(this.onBegincancelBackupDelegate, null, this.onEndcancelBackupDelegate, this.oncancelBackupCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocks the calling thread until the service replies. doCompress is forwarded unchanged, and
    /// the ServiceResult from the service is returned unchanged.
    /// </summary>
    public ServiceResult endBackup(bool doCompress) {
      return base.Channel.endBackup(doCompress);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginendBackup(bool doCompress, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginendBackup(doCompress, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndendBackup(System.IAsyncResult result) {
      return base.Channel.EndendBackup(result);
    }
    
    /// <summary>
    /// inValues is the array built in endBackupAsync, so index 0 holds the boxed doCompress flag.
    /// The unboxing cast requires that slot to hold a bool, so the two methods must keep the same
    /// layout.
    /// </summary>
    private System.IAsyncResult OnBeginendBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
      bool doCompress = ((bool)(inValues[0]));
      return this.BeginendBackup(doCompress, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the single ServiceResult in a one-element array. InvokeAsync hands that array to the
    /// completed callback as e.Results, where index 0 is this result.
    /// </summary>
    private object[] OnEndendBackup(System.IAsyncResult result) {
      ServiceResult retVal = this.EndendBackup(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// ClientBase posts this callback through the synchronization context that was current when
    /// InvokeAsync was called, so handlers run there, for example on a UI thread. state is the
    /// InvokeAsyncCompletedEventArgs that ClientBase passes in, which is why the cast is direct.
    /// When no handler is attached, the results and any error are dropped.
    /// </summary>
    private void OnendBackupCompleted(object state) {
      if ((this.endBackupCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.endBackupCompleted(this, new endBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void endBackupAsync(bool doCompress) {
      // A null userState still starts the call; handlers then see a null UserState and cannot tell
      // this call apart from other calls by state alone.
      this.endBackupAsync(doCompress, null);
    }
    
    /// <remarks/>
    public void endBackupAsync(bool doCompress, object userState) {
      if ((this.onBeginendBackupDelegate == null)) {
        this.onBeginendBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendBackup);
      }
      if ((this.onEndendBackupDelegate == null)) {
        this.onEndendBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendBackup);
      }
      if ((this.onendBackupCompletedDelegate == null)) {
        this.onendBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendBackupCompleted);
      }
      // doCompress is boxed into index 0 of the argument array, the slot that OnBeginendBackup
      // unboxes when InvokeAsync starts the call.
      base.InvokeAsync(this.onBeginendBackupDelegate, new object[] {
              doCompress}, this.onEndendBackupDelegate, this.onendBackupCompletedDelegate, userState);
    }

    /// <summary>
    /// Takes no arguments and blocks until the service answers with its ServiceResult.
    /// </summary>
    public ServiceResult continueBackup() {
      return base.Channel.continueBackup();
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincontinueBackup(System.AsyncCallback callback, object asyncState) {
      return base.Channel.BegincontinueBackup(callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndcontinueBackup(System.IAsyncResult result) {
      return base.Channel.EndcontinueBackup(result);
    }
    
    /// <summary>
    /// inValues is ignored here, because continueBackupAsync passes a null argument array for this
    /// parameterless operation.
    /// </summary>
    private System.IAsyncResult OnBegincontinueBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
      return this.BegincontinueBackup(callback, asyncState);
    }
    
    private object[] OnEndcontinueBackup(System.IAsyncResult result) {
      ServiceResult retVal = this.EndcontinueBackup(result);
      return new object[] {
              retVal};
    }
    
    /// <summary>
    /// Raises continueBackupCompleted with the one-element result array from OnEndcontinueBackup.
    /// Without a handler, the result and any error are discarded.
    /// </summary>
    private void OncontinueBackupCompleted(object state) {
      if ((this.continueBackupCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.continueBackupCompleted(this, new continueBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }

    /// <remarks/>
    public void continueBackupAsync() {
      this.continueBackupAsync(null);
    }
    
    /// <remarks/>
    public void continueBackupAsync(object userState) {
      if ((this.onBegincontinueBackupDelegate == null)) {
        this.onBegincontinueBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincontinueBackup);
      }
      if ((this.onEndcontinueBackupDelegate == null)) {
        this.onEndcontinueBackupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcontinueBackup);
      }
      if ((this.oncontinueBackupCompletedDelegate == null)) {
        this.oncontinueBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueBackupCompleted);
      }
      // Same flow as the other parameterless Async methods: a null argument array, the cached
      // begin and end delegates, and the completed callback posted with userState.
      base.InvokeAsync(this.onBegincontinueBackupDelegate, null, this.onEndcontinueBackupDelegate, this.oncontinueBackupCompletedDelegate, userState);
    }

    /// <summary>
    /// Explicit implementation of the contract method that takes the request message. It can be
    /// reached only through a PrintServicePortType reference, which is how the public path overload
    /// below calls it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    getRestoreFilesResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRestoreFiles(getRestoreFilesRequest request) {
      return base.Channel.getRestoreFiles(request);
    }
    
    /// <summary>
    /// Packs path into a new request and sends it through the explicit interface method, then
    /// splits the response: status leaves through the out parameter and the property array is the
    /// return value. The cast to the interface is needed because explicit interface members cannot
    /// be called by name on this.
    /// </summary>
    public PropArray getRestoreFiles(string path, out ServiceResult status) {
      getRestoreFilesRequest inValue = new getRestoreFilesRequest();
      inValue.path = path;
      getRestoreFilesResponse retVal = ((PrintServicePortType)(this)).getRestoreFiles(inValue);
      status = retVal.status;
      return retVal.ary;
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRestoreFiles(getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BegingetRestoreFiles(request, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetRestoreFiles(string path, System.AsyncCallback callback, object asyncState) {
      // Builds the same request as the blocking overload and starts it through the explicit Begin
      // method, so a call started here must be finished with EndgetRestoreFiles.
      getRestoreFilesRequest inValue = new getRestoreFilesRequest();
      inValue.path = path;
      return ((PrintServicePortType)(this)).BegingetRestoreFiles(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    getRestoreFilesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRestoreFiles(System.IAsyncResult result) {
      return base.Channel.EndgetRestoreFiles(result);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropArray EndgetRestoreFiles(System.IAsyncResult result, out ServiceResult status) {
      // Finishes the call through the explicit End method and unpacks the response the same way as
      // the blocking overload: status goes out through the out parameter and ary is returned.
      getRestoreFilesResponse retVal = ((PrintServicePortType)(this)).EndgetRestoreFiles(result);
      status = retVal.status;
      return retVal.ary;
    }
    
    private System.IAsyncResult OnBegingetRestoreFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // Index 0 holds the path placed there by getRestoreFilesAsync. A null path passes the string
      // cast as null and is sent unchanged.
      string path = ((string)(inValues[0]));
      return this.BegingetRestoreFiles(path, callback, asyncState);
    }
    
    private object[] OnEndgetRestoreFiles(System.IAsyncResult result) {
      // GetDefaultValueForInitialization yields the default ServiceResult, only as a starting
      // value; EndgetRestoreFiles overwrites it through the out parameter before it is used.
      ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
      PropArray retVal = this.EndgetRestoreFiles(result, out status);
      // Results are ordered status first, then the property array. This is the reverse of the
      // blocking method, which returns the array and puts status in the out parameter. Code
      // reading e.Results must use index 0 for status and index 1 for the array.
      return new object[] {
              status,
              retVal};
    }
    
    /// <summary>
    /// Passes both result slots to getRestoreFilesCompletedEventArgs along with the error,
    /// cancellation flag and userState. Nothing is raised if no handler is attached.
    /// </summary>
    private void OngetRestoreFilesCompleted(object state) {
      if ((this.getRestoreFilesCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.getRestoreFilesCompleted(this, new getRestoreFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void getRestoreFilesAsync(string path) {
      this.getRestoreFilesAsync(path, null);
    }
    
    /// <remarks/>
    public void getRestoreFilesAsync(string path, object userState) {
      if ((this.onBegingetRestoreFilesDelegate == null)) {
        this.onBegingetRestoreFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRestoreFiles);
      }
      if ((this.onEndgetRestoreFilesDelegate == null)) {
        this.onEndgetRestoreFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRestoreFiles);
      }
      if ((this.ongetRestoreFilesCompletedDelegate == null)) {
        this.ongetRestoreFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRestoreFilesCompleted);
      }
      // path is the only entry in the argument array, at index 0, the slot OnBegingetRestoreFiles
      // reads.
      base.InvokeAsync(this.onBegingetRestoreFilesDelegate, new object[] {
              path}, this.onEndgetRestoreFilesDelegate, this.ongetRestoreFilesCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Sends the PropDict as given and returns the service's ServiceResult unchanged. A null props
    /// is passed through without a check here.
    /// </summary>
    public ServiceResult startRestore(PropDict props) {
      return base.Channel.startRestore(props);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginstartRestore(PropDict props, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginstartRestore(props, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndstartRestore(System.IAsyncResult result) {
      return base.Channel.EndstartRestore(result);
    }
    
    private System.IAsyncResult OnBeginstartRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // Index 0 holds the PropDict passed to startRestoreAsync. The reference cast lets a null
      // dictionary through.
      PropDict props = ((PropDict)(inValues[0]));
      return this.BeginstartRestore(props, callback, asyncState);
    }
    
    private object[] OnEndstartRestore(System.IAsyncResult result) {
      // The single ServiceResult becomes index 0 of e.Results for startRestoreCompleted handlers.
      ServiceResult retVal = this.EndstartRestore(result);
      return new object[] {
              retVal};
    }
    
    private void OnstartRestoreCompleted(object state) {
      if ((this.startRestoreCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.startRestoreCompleted(this, new startRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void startRestoreAsync(PropDict props) {
      this.startRestoreAsync(props, null);
    }
    
    /// <remarks/>
    public void startRestoreAsync(PropDict props, object userState) {
      if ((this.onBeginstartRestoreDelegate == null)) {
        this.onBeginstartRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartRestore);
      }
      if ((this.onEndstartRestoreDelegate == null)) {
        this.onEndstartRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartRestore);
      }
      if ((this.onstartRestoreCompletedDelegate == null)) {
        this.onstartRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartRestoreCompleted);
      }
      base.InvokeAsync(this.onBeginstartRestoreDelegate, new object[] {
              props}, this.onEndstartRestoreDelegate, this.onstartRestoreCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking form of the parameterless cancel operation. It returns whatever ServiceResult the
    /// service reports.
    /// </summary>
    public ServiceResult cancelRestore() {
      return base.Channel.cancelRestore();
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincancelRestore(System.AsyncCallback callback, object asyncState) {
      return base.Channel.BegincancelRestore(callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndcancelRestore(System.IAsyncResult result) {
      return base.Channel.EndcancelRestore(result);
    }
    
    private System.IAsyncResult OnBegincancelRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // inValues is ignored because cancelRestoreAsync passes a null argument array.
      return this.BegincancelRestore(callback, asyncState);
    }
    
    private object[] OnEndcancelRestore(System.IAsyncResult result) {
      ServiceResult retVal = this.EndcancelRestore(result);
      return new object[] {
              retVal};
    }
    
    private void OncancelRestoreCompleted(object state) {
      if ((this.cancelRestoreCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        // Raises cancelRestoreCompleted with the single result. When there are no subscribers, the
        // result and any error are dropped.
        this.cancelRestoreCompleted(this, new cancelRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void cancelRestoreAsync() {
      this.cancelRestoreAsync(null);
    }
    
    /// <remarks/>
    public void cancelRestoreAsync(object userState) {
      if ((this.onBegincancelRestoreDelegate == null)) {
        this.onBegincancelRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelRestore);
      }
      if ((this.onEndcancelRestoreDelegate == null)) {
        this.onEndcancelRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelRestore);
      }
      if ((this.oncancelRestoreCompletedDelegate == null)) {
        this.oncancelRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelRestoreCompleted);
      }
      base.InvokeAsync(this.onBegincancelRestoreDelegate, null, this.onEndcancelRestoreDelegate, this.oncancelRestoreCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking form of the parameterless end operation for a restore. The ServiceResult is
    /// returned as the service sent it.
    /// </summary>
    public ServiceResult endRestore() {
      return base.Channel.endRestore();
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginendRestore(System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginendRestore(callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndendRestore(System.IAsyncResult result) {
      return base.Channel.EndendRestore(result);
    }
    
    private System.IAsyncResult OnBeginendRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // inValues is ignored for the same reason as the other parameterless operations:
      // endRestoreAsync passes null.
      return this.BeginendRestore(callback, asyncState);
    }
    
    private object[] OnEndendRestore(System.IAsyncResult result) {
      ServiceResult retVal = this.EndendRestore(result);
      return new object[] {
              retVal};
    }
    
    private void OnendRestoreCompleted(object state) {
      if ((this.endRestoreCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.endRestoreCompleted(this, new endRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void endRestoreAsync() {
      this.endRestoreAsync(null);
    }
    
    /// <remarks/>
    public void endRestoreAsync(object userState) {
      if ((this.onBeginendRestoreDelegate == null)) {
        this.onBeginendRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendRestore);
      }
      if ((this.onEndendRestoreDelegate == null)) {
        this.onEndendRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendRestore);
      }
      if ((this.onendRestoreCompletedDelegate == null)) {
        this.onendRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendRestoreCompleted);
      }
      base.InvokeAsync(this.onBeginendRestoreDelegate, null, this.onEndendRestoreDelegate, this.onendRestoreCompletedDelegate, userState);
    }

    /// <summary>
    /// Explicit implementation that carries the request message for continueRestore to the channel.
    /// The public overloads below reach it through an interface cast.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    continueRestoreResponse TalviTec.PPSP.PrintService.PrintServicePortType.continueRestore(continueRestoreRequest request) {
      return base.Channel.continueRestore(request);
    }
    
    /// <summary>
    /// Wraps restoreFile in a request and returns only the result member of the response. Callers
    /// never see the response object itself.
    /// </summary>
    public ServiceResult continueRestore(string restoreFile) {
      continueRestoreRequest inValue = new continueRestoreRequest();
      inValue.restoreFile = restoreFile;
      return ((PrintServicePortType)(this)).continueRestore(inValue).result;
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincontinueRestore(continueRestoreRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BegincontinueRestore(request, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincontinueRestore(string restoreFile, System.AsyncCallback callback, object asyncState) {
      // Builds the same single-field request as the blocking overload before starting the call
      // through the explicit Begin method.
      continueRestoreRequest inValue = new continueRestoreRequest();
      inValue.restoreFile = restoreFile;
      return ((PrintServicePortType)(this)).BegincontinueRestore(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    continueRestoreResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcontinueRestore(System.IAsyncResult result) {
      return base.Channel.EndcontinueRestore(result);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndcontinueRestore(System.IAsyncResult result) {
      // Completes through the explicit End method and unwraps the result member, so the Begin/End
      // pair gives the same ServiceResult the blocking call would.
      return ((PrintServicePortType)(this)).EndcontinueRestore(result).result;
    }
    
    private System.IAsyncResult OnBegincontinueRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // Index 0 holds the restoreFile string placed by continueRestoreAsync. A null value passes
      // the cast unchanged.
      string restoreFile = ((string)(inValues[0]));
      return this.BegincontinueRestore(restoreFile, callback, asyncState);
    }
    
    private object[] OnEndcontinueRestore(System.IAsyncResult result) {
      ServiceResult retVal = this.EndcontinueRestore(result);
      return new object[] {
              retVal};
    }
    
    private void OncontinueRestoreCompleted(object state) {
      if ((this.continueRestoreCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.continueRestoreCompleted(this, new continueRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void continueRestoreAsync(string restoreFile) {
      this.continueRestoreAsync(restoreFile, null);
    }
    
    /// <remarks/>
    public void continueRestoreAsync(string restoreFile, object userState) {
      if ((this.onBegincontinueRestoreDelegate == null)) {
        this.onBegincontinueRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincontinueRestore);
      }
      if ((this.onEndcontinueRestoreDelegate == null)) {
        this.onEndcontinueRestoreDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcontinueRestore);
      }
      if ((this.oncontinueRestoreCompletedDelegate == null)) {
        this.oncontinueRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueRestoreCompleted);
      }
      // restoreFile is boxed at index 0, matching the read in OnBegincontinueRestore.
      base.InvokeAsync(this.onBegincontinueRestoreDelegate, new object[] {
              restoreFile}, this.onEndcontinueRestoreDelegate, this.oncontinueRestoreCompletedDelegate, userState);
    }

    /// <summary>
    /// Explicit implementation for echoDict that takes the request and response messages. The
    /// public ref overload reaches it through an interface cast.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    echoDictResponse TalviTec.PPSP.PrintService.PrintServicePortType.echoDict(echoDictRequest request) {
      return base.Channel.echoDict(request);
    }
    
    /// <summary>
    /// props is both input and output. The caller's reference is replaced with the props member of
    /// the response, so after the call it refers to the dictionary the service sent back, and the
    /// returned value is the status.
    /// </summary>
    public ServiceResult echoDict(ref PropDict props) {
      echoDictRequest inValue = new echoDictRequest();
      inValue.props = props;
      echoDictResponse retVal = ((PrintServicePortType)(this)).echoDict(inValue);
      props = retVal.props;
      return retVal.status;
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginechoDict(echoDictRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginechoDict(request, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginechoDict(PropDict props, System.AsyncCallback callback, object asyncState) {
      // In the Begin/End style props goes in here and the echoed dictionary comes back as the
      // return value of EndechoDict rather than through a ref parameter.
      echoDictRequest inValue = new echoDictRequest();
      inValue.props = props;
      return ((PrintServicePortType)(this)).BeginechoDict(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    echoDictResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndechoDict(System.IAsyncResult result) {
      return base.Channel.EndechoDict(result);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndechoDict(System.IAsyncResult result, out ServiceResult status) {
      // Splits the response the same way the blocking overload does: status leaves through the out
      // parameter and the echoed dictionary is returned.
      echoDictResponse retVal = ((PrintServicePortType)(this)).EndechoDict(result);
      status = retVal.status;
      return retVal.props;
    }
    
    private System.IAsyncResult OnBeginechoDict(object[] inValues, System.AsyncCallback callback, object asyncState) {
      PropDict props = ((PropDict)(inValues[0]));
      return this.BeginechoDict(props, callback, asyncState);
    }
    
    private object[] OnEndechoDict(System.IAsyncResult result) {
      // The default ServiceResult is only a starting value; EndechoDict assigns the real status
      // through out.
      ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
      PropDict retVal = this.EndechoDict(result, out status);
      // Results hold status at index 0 and the echoed PropDict at index 1. echoDictCompleted
      // handlers see the dictionary only through the event arguments, because the event path has
      // no ref parameter.
      return new object[] {
              status,
              retVal};
    }
    
    private void OnechoDictCompleted(object state) {
      if ((this.echoDictCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.echoDictCompleted(this, new echoDictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void echoDictAsync(PropDict props) {
      this.echoDictAsync(props, null);
    }
    
    /// <remarks/>
    public void echoDictAsync(PropDict props, object userState) {
      if ((this.onBeginechoDictDelegate == null)) {
        this.onBeginechoDictDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginechoDict);
      }
      if ((this.onEndechoDictDelegate == null)) {
        this.onEndechoDictDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndechoDict);
      }
      if ((this.onechoDictCompletedDelegate == null)) {
        this.onechoDictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoDictCompleted);
      }
      base.InvokeAsync(this.onBeginechoDictDelegate, new object[] {
              props}, this.onEndechoDictDelegate, this.onechoDictCompletedDelegate, userState);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    echoArrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.echoArray(echoArrayRequest request) {
      return base.Channel.echoArray(request);
    }
    
    /// <summary>
    /// Same round trip as echoDict but for a PropArray: ary is replaced with the array from the
    /// response, and the status is returned.
    /// </summary>
    public ServiceResult echoArray(ref PropArray ary) {
      echoArrayRequest inValue = new echoArrayRequest();
      inValue.ary = ary;
      echoArrayResponse retVal = ((PrintServicePortType)(this)).echoArray(inValue);
      ary = retVal.ary;
      return retVal.status;
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginechoArray(echoArrayRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginechoArray(request, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginechoArray(PropArray ary, System.AsyncCallback callback, object asyncState) {
      echoArrayRequest inValue = new echoArrayRequest();
      inValue.ary = ary;
      return ((PrintServicePortType)(this)).BeginechoArray(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    echoArrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndechoArray(System.IAsyncResult result) {
      return base.Channel.EndechoArray(result);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropArray EndechoArray(System.IAsyncResult result, out ServiceResult status) {
      // status comes back through out and the echoed array is the return value, matching the
      // blocking overload's split.
      echoArrayResponse retVal = ((PrintServicePortType)(this)).EndechoArray(result);
      status = retVal.status;
      return retVal.ary;
    }
    
    private System.IAsyncResult OnBeginechoArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
      PropArray ary = ((PropArray)(inValues[0]));
      return this.BeginechoArray(ary, callback, asyncState);
    }
    
    private object[] OnEndechoArray(System.IAsyncResult result) {
      // The default ServiceResult here is only a starting value, overwritten by EndechoArray.
      ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
      PropArray retVal = this.EndechoArray(result, out status);
      // Same layout as the other two-result operations: index 0 is status and index 1 is the
      // echoed PropArray.
      return new object[] {
              status,
              retVal};
    }
    
    private void OnechoArrayCompleted(object state) {
      if ((this.echoArrayCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.echoArrayCompleted(this, new echoArrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void echoArrayAsync(PropArray ary) {
      this.echoArrayAsync(ary, null);
    }
    
    /// <remarks/>
    public void echoArrayAsync(PropArray ary, object userState) {
      if ((this.onBeginechoArrayDelegate == null)) {
        this.onBeginechoArrayDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginechoArray);
      }
      if ((this.onEndechoArrayDelegate == null)) {
        this.onEndechoArrayDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndechoArray);
      }
      if ((this.onechoArrayCompletedDelegate == null)) {
        this.onechoArrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoArrayCompleted);
      }
      base.InvokeAsync(this.onBeginechoArrayDelegate, new object[] {
              ary}, this.onEndechoArrayDelegate, this.onechoArrayCompletedDelegate, userState);
    }

    /// <summary>
    /// Explicit implementation carrying the writeClientLog request message to the channel.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    writeClientLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.writeClientLog(writeClientLogRequest request) {
      return base.Channel.writeClientLog(request);
    }
    
    /// <summary>
    /// Puts level, user and text on one request and returns only the result member of the response.
    /// </summary>
    public ServiceResult writeClientLog(ServerLoggingLevel level, string user, string text) {
      writeClientLogRequest inValue = new writeClientLogRequest();
      inValue.level = level;
      inValue.user = user;
      inValue.text = text;
      return ((PrintServicePortType)(this)).writeClientLog(inValue).result;
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginwriteClientLog(writeClientLogRequest request, System.AsyncCallback callback, object asyncState) {
      return base.Channel.BeginwriteClientLog(request, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginwriteClientLog(ServerLoggingLevel level, string user, string text, System.AsyncCallback callback, object asyncState) {
      // Fills the three request fields exactly as the blocking overload does, then starts the call
      // through the explicit Begin method.
      writeClientLogRequest inValue = new writeClientLogRequest();
      inValue.level = level;
      inValue.user = user;
      inValue.text = text;
      return ((PrintServicePortType)(this)).BeginwriteClientLog(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    writeClientLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndwriteClientLog(System.IAsyncResult result) {
      return base.Channel.EndwriteClientLog(result);
    }
    
    /// <remarks/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ServiceResult EndwriteClientLog(System.IAsyncResult result) {
      // Unwraps the result member so the Begin/End pair yields the same ServiceResult as the
      // blocking call.
      return ((PrintServicePortType)(this)).EndwriteClientLog(result).result;
    }
    
    private System.IAsyncResult OnBeginwriteClientLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
      // Indexes 0, 1 and 2 must follow the order level, user, text in which writeClientLogAsync
      // builds the array. If only one side were reordered, moving level would break the cast, but
      // swapping user and text would not fail, because both are strings; user's value would be
      // sent as text.
      ServerLoggingLevel level = ((ServerLoggingLevel)(inValues[0]));
      string user = ((string)(inValues[1]));
      string text = ((string)(inValues[2]));
      return this.BeginwriteClientLog(level, user, text, callback, asyncState);
    }
    
    private object[] OnEndwriteClientLog(System.IAsyncResult result) {
      // The single ServiceResult becomes index 0 of e.Results for writeClientLogCompleted
      // handlers.
      ServiceResult retVal = this.EndwriteClientLog(result);
      return new object[] {
              retVal};
    }
    
    private void OnwriteClientLogCompleted(object state) {
      if ((this.writeClientLogCompleted != null)) {
        System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
        this.writeClientLogCompleted(this, new writeClientLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
      }
    }
    
    /// <remarks/>
    public void writeClientLogAsync(ServerLoggingLevel level, string user, string text) {
      this.writeClientLogAsync(level, user, text, null);
    }
    
    /// <remarks/>
    public void writeClientLogAsync(ServerLoggingLevel level, string user, string text, object userState) {
      if ((this.onBeginwriteClientLogDelegate == null)) {
        this.onBeginwriteClientLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginwriteClientLog);
      }
      if ((this.onEndwriteClientLogDelegate == null)) {
        this.onEndwriteClientLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndwriteClientLog);
      }
      if ((this.onwriteClientLogCompletedDelegate == null)) {
        this.onwriteClientLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwriteClientLogCompleted);
      }
      // Argument order here is level, user, text, the order OnBeginwriteClientLog relies on.
      base.InvokeAsync(this.onBeginwriteClientLogDelegate, new object[] {
              level,
              user,
              text}, this.onEndwriteClientLogDelegate, this.onwriteClientLogCompletedDelegate, userState);
    }

    /// <summary>
    /// Explicit implementation carrying the addConsoleLog request to the channel. It is reached
    /// from the public overload below through an interface cast.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    addConsoleLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.addConsoleLog(addConsoleLogRequest request) {
      return base.Channel.addConsoleLog(request);
    }
    
    /// <summary>
    /// Fills all four request fields and blocks until the reply, then returns only the result
    /// member of the response. msgNum is unsigned, so callers cannot pass a negative number. param
    /// is sent as the given PropArray, including null.
    /// </summary>
    public ServiceResult addConsoleLog(string user, string section, uint msgNum, PropArray param) {
      addConsoleLogRequest inValue = new addConsoleLogRequest();
      inValue.user = user;
      inValue.section = section;
      inValue.msgNum = msgNum;
      inValue.param = param;
      return ((PrintServicePortType)(this)).addConsoleLog(inValue).result;
    }
  }
}
