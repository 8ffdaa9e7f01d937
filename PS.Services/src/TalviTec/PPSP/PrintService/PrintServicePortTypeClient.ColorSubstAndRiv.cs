/*
 * Client-side proxy operations for a print service reached over WCF, covering color-substitution
 * profiles and data plus print-job calls with riv in their names. Most operations come in three
 * forms that all end at ClientBase.Channel: a blocking call, a Begin/End pair in the IAsyncResult
 * pattern, and an event-based XxxAsync method. The event-based form hands ClientBase.InvokeAsync
 * three cached delegates: a begin adapter that unpacks an object array into typed arguments, an
 * end adapter that packs the results back into an object array, and a completion callback that
 * raises the matching Completed event. The color-substitution operations wrap their arguments in
 * request and reply message objects, while the remaining operations pass plain arguments to the
 * channel directly.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Event-based start of copyColorSubstData that takes a caller token. Each of the three
        /// delegate fields is created only while it is still null and is then reused, so repeated
        /// calls do not allocate new delegates. The single dict argument travels to the begin
        /// delegate as a one-element array. userState comes back unchanged in the completed event
        /// args, which lets a caller tell overlapping calls apart.
        /// </summary>
        public void copyColorSubstDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegincopyColorSubstDataDelegate == null)) {
                this.onBegincopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyColorSubstData);
            }
            if ((this.onEndcopyColorSubstDataDelegate == null)) {
                this.onEndcopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyColorSubstData);
            }
            if ((this.oncopyColorSubstDataCompletedDelegate == null)) {
                this.oncopyColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyColorSubstDataCompleted);
            }
            // InvokeAsync returns at once. It calls the begin delegate with the argument array,
            // later calls the end delegate with the finished IAsyncResult, and then posts the
            // completed delegate with an InvokeAsyncCompletedEventArgs that carries the results,
            // any exception, the cancel flag and userState.
            base.InvokeAsync(this.onBegincopyColorSubstDataDelegate, new object[] {
                        dict}, this.onEndcopyColorSubstDataDelegate, this.oncopyColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract member that works on whole message objects. It
        /// can only be reached through a PrintServicePortType reference, which is why the public
        /// wrappers below cast this before calling it. The request goes to the channel unchanged,
        /// so a communication error or service fault raised there reaches the caller as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importColorSubstProfileResponse PrintServicePortType.importColorSubstProfile(TalviTec.PPSP.PrintService.importColorSubstProfileRequest request) {
            return base.Channel.importColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking convenience form. The PropDict is placed in the props field of a new request
        /// message, and only the result field of the reply is returned, so the caller never handles
        /// the message wrapper. The explicit member is not visible through the class type, so
        /// without the interface cast the call taking the request object would not compile.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importColorSubstProfile(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.importColorSubstProfileRequest inValue = new TalviTec.PPSP.PrintService.importColorSubstProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.importColorSubstProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).importColorSubstProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the message-level call on the channel. The returned IAsyncResult must later be
        /// passed to the matching End member on this same client to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportColorSubstProfile(TalviTec.PPSP.PrintService.importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportColorSubstProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the public IAsyncResult pair. It wraps props exactly like the blocking
        /// form and then starts the call through the explicit interface member. callback runs when
        /// the call finishes, and asyncState is exposed on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportColorSubstProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importColorSubstProfileRequest inValue = new TalviTec.PPSP.PrintService.importColorSubstProfileRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginimportColorSubstProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the message-level reply for a call that was started through the interface Begin
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importColorSubstProfileResponse PrintServicePortType.EndimportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndimportColorSubstProfile(result);
        }
        
        /// <summary>
        /// End half of the public pair. It unwraps the reply to its result field, so it must
        /// receive the IAsyncResult from BeginimportColorSubstProfile. Any failure of the call
        /// surfaces here as an exception, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportColorSubstProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importColorSubstProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndimportColorSubstProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. importColorSubstProfileAsync stores the PropDict at index
        /// 0, so this cast depends on that position. A different array layout would throw
        /// InvalidCastException or pass the wrong value.
        /// </summary>
        private System.IAsyncResult OnBeginimportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginimportColorSubstProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. The single ResourceResult is boxed into a one-element
        /// array, which becomes Results on the completed event args, so index 0 holds the result.
        /// </summary>
        private object[] OnEndimportColorSubstProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportColorSubstProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion, with state being the
        /// InvokeAsyncCompletedEventArgs it built. If no handler is attached, the outcome is not
        /// reported anywhere, including any error. Otherwise the handler gets typed event args
        /// built from the same results, error, cancel flag and userState.
        /// </summary>
        private void OnimportColorSubstProfileCompleted(object state) {
            if ((this.importColorSubstProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importColorSubstProfileCompleted(this, new importColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a token. It forwards a null userState, so calls made this way cannot be
        /// told apart by token in the completed handler.
        /// </summary>
        public void importColorSubstProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.importColorSubstProfileAsync(props, null);
        }
        
        /// <summary>
        /// Creates each of the three delegates only when its field is still null, then starts the
        /// call. props is carried in a one-element array so that OnBeginimportColorSubstProfile
        /// finds it at index 0.
        /// </summary>
        public void importColorSubstProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginimportColorSubstProfileDelegate == null)) {
                this.onBeginimportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportColorSubstProfile);
            }
            if ((this.onEndimportColorSubstProfileDelegate == null)) {
                this.onEndimportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportColorSubstProfile);
            }
            if ((this.onimportColorSubstProfileCompletedDelegate == null)) {
                this.onimportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportColorSubstProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportColorSubstProfileDelegate, new object[] {
                        props}, this.onEndimportColorSubstProfileDelegate, this.onimportColorSubstProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level export call, forwarded to the channel unchanged. As with import, it is
        /// hidden behind the interface so the public overload taking a PropDict can share the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.exportColorSubstProfileResponse PrintServicePortType.exportColorSubstProfile(TalviTec.PPSP.PrintService.exportColorSubstProfileRequest request) {
            return base.Channel.exportColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking export. It wraps props in an exportColorSubstProfileRequest, calls the explicit
        /// member through the interface cast, and returns only the result field of the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult exportColorSubstProfile(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.exportColorSubstProfileRequest inValue = new TalviTec.PPSP.PrintService.exportColorSubstProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.exportColorSubstProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).exportColorSubstProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the message-level export on the channel. The IAsyncResult it returns is what the
        /// End member needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportColorSubstProfile(TalviTec.PPSP.PrintService.exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportColorSubstProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props the same way as the blocking export before starting the channel call, so
        /// both forms send identical request messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportColorSubstProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.exportColorSubstProfileRequest inValue = new TalviTec.PPSP.PrintService.exportColorSubstProfileRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginexportColorSubstProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the message-level export reply for a call started through the interface Begin
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.exportColorSubstProfileResponse PrintServicePortType.EndexportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndexportColorSubstProfile(result);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BeginexportColorSubstProfile. It returns only the reply's
        /// result field, and any failure of the call is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndexportColorSubstProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.exportColorSubstProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndexportColorSubstProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props back from index 0 of the array that exportColorSubstProfileAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginexportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginexportColorSubstProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single ResourceResult at index 0 of the Results array seen by the completed
        /// event.
        /// </summary>
        private object[] OnEndexportColorSubstProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndexportColorSubstProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportColorSubstProfileCompleted only when a handler is attached. Otherwise the
        /// finished call, including any error, is dropped.
        /// </summary>
        private void OnexportColorSubstProfileCompleted(object state) {
            if ((this.exportColorSubstProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportColorSubstProfileCompleted(this, new exportColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportColorSubstProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.exportColorSubstProfileAsync(props, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the import form, but with its own three fields, so
        /// the two operations never share adapters.
        /// </summary>
        public void exportColorSubstProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginexportColorSubstProfileDelegate == null)) {
                this.onBeginexportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportColorSubstProfile);
            }
            if ((this.onEndexportColorSubstProfileDelegate == null)) {
                this.onEndexportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportColorSubstProfile);
            }
            if ((this.onexportColorSubstProfileCompletedDelegate == null)) {
                this.onexportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportColorSubstProfileCompleted);
            }
            base.InvokeAsync(this.onBeginexportColorSubstProfileDelegate, new object[] {
                        props}, this.onEndexportColorSubstProfileDelegate, this.onexportColorSubstProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level createColorSubstData. Its request type names the payload field dict
        /// instead of props, and the public wrappers follow that name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createColorSubstDataResponse PrintServicePortType.createColorSubstData(TalviTec.PPSP.PrintService.createColorSubstDataRequest request) {
            return base.Channel.createColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking create. The dict is stored in the request's dict field, and only the reply's
        /// result field is returned. For example, createColorSubstData(d) builds a request with
        /// dict set to d, sends it through the interface member, and returns reply.result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult createColorSubstData(TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.createColorSubstDataRequest inValue = new TalviTec.PPSP.PrintService.createColorSubstDataRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.createColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).createColorSubstData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the message-level create on the channel. The returned IAsyncResult is handed to
        /// the End member later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateColorSubstData(TalviTec.PPSP.PrintService.createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateColorSubstData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking create before starting it, so the sync and async
        /// paths send the same message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateColorSubstData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.createColorSubstDataRequest inValue = new TalviTec.PPSP.PrintService.createColorSubstDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincreateColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createColorSubstDataResponse PrintServicePortType.EndcreateColorSubstData(System.IAsyncResult result) {
            return base.Channel.EndcreateColorSubstData(result);
        }
        
        /// <summary>
        /// Unwraps the create reply to its result field. It must receive the IAsyncResult from
        /// BegincreateColorSubstData, and any call failure is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcreateColorSubstData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.createColorSubstDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcreateColorSubstData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Casts index 0 back to PropDict. createColorSubstDataAsync puts the dict there.
        /// </summary>
        private System.IAsyncResult OnBegincreateColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincreateColorSubstData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndcreateColorSubstData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcreateColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds createColorSubstDataCompletedEventArgs from the posted state. It does this only
        /// when a handler is subscribed.
        /// </summary>
        private void OncreateColorSubstDataCompleted(object state) {
            if ((this.createColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createColorSubstDataCompleted(this, new createColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createColorSubstDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.createColorSubstDataAsync(dict, null);
        }
        
        /// <summary>
        /// Lazily creates the create operation's three delegates and starts it with dict as the
        /// only element of the argument array.
        /// </summary>
        public void createColorSubstDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegincreateColorSubstDataDelegate == null)) {
                this.onBegincreateColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateColorSubstData);
            }
            if ((this.onEndcreateColorSubstDataDelegate == null)) {
                this.onEndcreateColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateColorSubstData);
            }
            if ((this.oncreateColorSubstDataCompletedDelegate == null)) {
                this.oncreateColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateColorSubstDataDelegate, new object[] {
                        dict}, this.onEndcreateColorSubstDataDelegate, this.oncreateColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level getColorSubstLoadData. Its reply carries two fields, status and resInfo,
        /// instead of a single result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getColorSubstLoadDataResponse PrintServicePortType.getColorSubstLoadData(TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest request) {
            return base.Channel.getColorSubstLoadData(request);
        }
        
        /// <summary>
        /// Unlike the operations above, this reply carries two values. status is copied from the
        /// reply into the out parameter, and resInfo is returned. Both come from the same reply
        /// object, so status always describes the call that produced the returned PropArray.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getColorSubstLoadData(TalviTec.PPSP.PrintService.PropDict dict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest inValue = new TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.getColorSubstLoadDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getColorSubstLoadData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the message-level load-data call on the channel. Its IAsyncResult identifies the
        /// call to the End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetColorSubstLoadData(TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetColorSubstLoadData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict in the request's dict field and starts the call through the explicit
        /// interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstLoadData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest inValue = new TalviTec.PPSP.PrintService.getColorSubstLoadDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetColorSubstLoadData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getColorSubstLoadDataResponse PrintServicePortType.EndgetColorSubstLoadData(System.IAsyncResult result) {
            return base.Channel.EndgetColorSubstLoadData(result);
        }
        
        /// <summary>
        /// End counterpart with the same split: status comes out through the out parameter and the
        /// PropArray is returned. It needs the IAsyncResult from BegingetColorSubstLoadData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetColorSubstLoadData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getColorSubstLoadDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetColorSubstLoadData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads dict from index 0, where getColorSubstLoadDataAsync stored it.
        /// </summary>
        private System.IAsyncResult OnBegingetColorSubstLoadData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetColorSubstLoadData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization gives status its default value only to satisfy definite
        /// assignment before the out call, which overwrites it. The Results array holds status at
        /// index 0 and the PropArray at index 1. Any code that reads Results by index depends on
        /// that order.
        /// </summary>
        private object[] OnEndgetColorSubstLoadData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetColorSubstLoadData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element Results array to getColorSubstLoadDataCompletedEventArgs,
        /// unchanged, along with the error, cancel flag and token.
        /// </summary>
        private void OngetColorSubstLoadDataCompleted(object state) {
            if ((this.getColorSubstLoadDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstLoadDataCompleted(this, new getColorSubstLoadDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getColorSubstLoadDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.getColorSubstLoadDataAsync(dict, null);
        }
        
        /// <summary>
        /// Lazily creates the load-data delegates and starts the call with dict as the single
        /// argument.
        /// </summary>
        public void getColorSubstLoadDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegingetColorSubstLoadDataDelegate == null)) {
                this.onBegingetColorSubstLoadDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetColorSubstLoadData);
            }
            if ((this.onEndgetColorSubstLoadDataDelegate == null)) {
                this.onEndgetColorSubstLoadDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetColorSubstLoadData);
            }
            if ((this.ongetColorSubstLoadDataCompletedDelegate == null)) {
                this.ongetColorSubstLoadDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstLoadDataCompleted);
            }
            base.InvokeAsync(this.onBegingetColorSubstLoadDataDelegate, new object[] {
                        dict}, this.onEndgetColorSubstLoadDataDelegate, this.ongetColorSubstLoadDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the color-substitution calls, this one reaches the channel without a message
        /// wrapper. The channel method fills the out status and returns the PropArray itself. Here
        /// the out parameter comes first, before jobInfoDict, which is the reverse of
        /// getColorSubstLoadData.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getBuildMemberListInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict jobInfoDict) {
            return base.Channel.getBuildMemberListInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Passes jobInfoDict straight to the channel's Begin method. No request object is built.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBuildMemberListInfo(TalviTec.PPSP.PrintService.PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBuildMemberListInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the out status before the IAsyncResult, mirroring the channel signature. It must
        /// receive the IAsyncResult returned by BegingetBuildMemberListInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetBuildMemberListInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetBuildMemberListInfo(out status, result);
        }
        
        /// <summary>
        /// Unpacks jobInfoDict from index 0 of the array built in getBuildMemberListInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetBuildMemberListInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict jobInfoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetBuildMemberListInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// status is defaulted for definite assignment and then set by the End call. It goes at
        /// index 0 and the PropArray at index 1, the same order used by the load-data adapter.
        /// </summary>
        private object[] OnEndgetBuildMemberListInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetBuildMemberListInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Builds getBuildMemberListInfoCompletedEventArgs from the posted state, but only when a
        /// handler is attached.
        /// </summary>
        private void OngetBuildMemberListInfoCompleted(object state) {
            if ((this.getBuildMemberListInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBuildMemberListInfoCompleted(this, new getBuildMemberListInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getBuildMemberListInfoAsync(TalviTec.PPSP.PrintService.PropDict jobInfoDict) {
            this.getBuildMemberListInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Lazily creates the three build-member-list delegates, then starts the call with
        /// jobInfoDict alone in the argument array.
        /// </summary>
        public void getBuildMemberListInfoAsync(TalviTec.PPSP.PrintService.PropDict jobInfoDict, object userState) {
            if ((this.onBegingetBuildMemberListInfoDelegate == null)) {
                this.onBegingetBuildMemberListInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBuildMemberListInfo);
            }
            if ((this.onEndgetBuildMemberListInfoDelegate == null)) {
                this.onEndgetBuildMemberListInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetBuildMemberListInfo);
            }
            if ((this.ongetBuildMemberListInfoCompletedDelegate == null)) {
                this.ongetBuildMemberListInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildMemberListInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetBuildMemberListInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndgetBuildMemberListInfoDelegate, this.ongetBuildMemberListInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call that takes the job info dictionary and returns a CmsResResult. There
        /// is no request or reply wrapper.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult savePageTrcInfo(TalviTec.PPSP.PrintService.PropDict jobInfoDict) {
            return base.Channel.savePageTrcInfo(jobInfoDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsavePageTrcInfo(TalviTec.PPSP.PrintService.PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsavePageTrcInfo(jobInfoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndsavePageTrcInfo(System.IAsyncResult result) {
            return base.Channel.EndsavePageTrcInfo(result);
        }
        
        /// <summary>
        /// Casts index 0 back to PropDict, as stored by savePageTrcInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsavePageTrcInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict jobInfoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsavePageTrcInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the single CmsResResult at index 0 of Results.
        /// </summary>
        private object[] OnEndsavePageTrcInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndsavePageTrcInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the savePageTrcInfo outcome only if savePageTrcInfoCompleted has a subscriber.
        /// </summary>
        private void OnsavePageTrcInfoCompleted(object state) {
            if ((this.savePageTrcInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.savePageTrcInfoCompleted(this, new savePageTrcInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void savePageTrcInfoAsync(TalviTec.PPSP.PrintService.PropDict jobInfoDict) {
            this.savePageTrcInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Lazily creates the savePageTrcInfo delegates and starts the call with jobInfoDict as the
        /// only argument.
        /// </summary>
        public void savePageTrcInfoAsync(TalviTec.PPSP.PrintService.PropDict jobInfoDict, object userState) {
            if ((this.onBeginsavePageTrcInfoDelegate == null)) {
                this.onBeginsavePageTrcInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsavePageTrcInfo);
            }
            if ((this.onEndsavePageTrcInfoDelegate == null)) {
                this.onEndsavePageTrcInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsavePageTrcInfo);
            }
            if ((this.onsavePageTrcInfoCompletedDelegate == null)) {
                this.onsavePageTrcInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsavePageTrcInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsavePageTrcInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndsavePageTrcInfoDelegate, this.onsavePageTrcInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three inputs and two outputs. The CmsResResult arrives through the out parameter named
        /// result, and the PropDict is the return value. The channel method is called with the same
        /// argument order as this signature, with the out parameter first.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict readyRivPrint(out TalviTec.PPSP.PrintService.CmsResResult result, int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, TalviTec.PPSP.PrintService.PropArray changeOptionArray) {
            return base.Channel.readyRivPrint(out result, clientID, printInfoDict, changeOptionArray);
        }
        
        /// <summary>
        /// Forwards all three inputs to the channel's Begin method in their declared order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyRivPrint(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, TalviTec.PPSP.PrintService.PropArray changeOptionArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadyRivPrint(clientID, printInfoDict, changeOptionArray, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter is named result1 because result already names the IAsyncResult. It
        /// carries the same CmsResResult that the blocking form returns through result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndreadyRivPrint(out TalviTec.PPSP.PrintService.CmsResResult result1, System.IAsyncResult result) {
            return base.Channel.EndreadyRivPrint(out result1, result);
        }
        
        /// <summary>
        /// Unpacks three values in the order readyRivPrintAsync packed them: clientID at 0,
        /// printInfoDict at 1 and changeOptionArray at 2. The int cast unboxes and succeeds only if
        /// a boxed int is stored there. For example, readyRivPrintAsync(7, d, a) gives inValues {7,
        /// d, a}, and this adapter calls BeginreadyRivPrint(7, d, a, callback, asyncState).
        /// </summary>
        private System.IAsyncResult OnBeginreadyRivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict printInfoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray changeOptionArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BeginreadyRivPrint(clientID, printInfoDict, changeOptionArray, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is the CmsResResult at index 0 and the PropDict at index 1, matching the
        /// other adapters that return an out value.
        /// </summary>
        private object[] OnEndreadyRivPrint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndreadyRivPrint(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Builds readyRivPrintCompletedEventArgs from the posted state when a handler is attached.
        /// </summary>
        private void OnreadyRivPrintCompleted(object state) {
            if ((this.readyRivPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.readyRivPrintCompleted(this, new readyRivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readyRivPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, TalviTec.PPSP.PrintService.PropArray changeOptionArray) {
            this.readyRivPrintAsync(clientID, printInfoDict, changeOptionArray, null);
        }
        
        /// <summary>
        /// Packs clientID, printInfoDict and changeOptionArray in exactly the order
        /// OnBeginreadyRivPrint unpacks them. Changing one side without the other shifts every
        /// argument.
        /// </summary>
        public void readyRivPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, TalviTec.PPSP.PrintService.PropArray changeOptionArray, object userState) {
            if ((this.onBeginreadyRivPrintDelegate == null)) {
                this.onBeginreadyRivPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreadyRivPrint);
            }
            if ((this.onEndreadyRivPrintDelegate == null)) {
                this.onEndreadyRivPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreadyRivPrint);
            }
            if ((this.onreadyRivPrintCompletedDelegate == null)) {
                this.onreadyRivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyRivPrintCompleted);
            }
            base.InvokeAsync(this.onBeginreadyRivPrintDelegate, new object[] {
                        clientID,
                        printInfoDict,
                        changeOptionArray}, this.onEndreadyRivPrintDelegate, this.onreadyRivPrintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with a client id and an unsigned job id. The reply is a single
        /// CmsResResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult rivPrint(int clientID, uint jobId) {
            return base.Channel.rivPrint(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivPrint(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndrivPrint(System.IAsyncResult result) {
            return base.Channel.EndrivPrint(result);
        }
        
        /// <summary>
        /// jobId is unboxed with a uint cast, and C# unboxing requires the exact boxed type.
        /// rivPrintAsync stores its uint parameter, so the cast holds. Tracing rivPrintAsync(3,
        /// 42u): inValues is {3, 42u}, clientID becomes 3 and jobId becomes 42.
        /// </summary>
        private System.IAsyncResult OnBeginrivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginrivPrint(clientID, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single CmsResResult at index 0 of Results.
        /// </summary>
        private object[] OnEndrivPrint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndrivPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrivPrintCompleted(object state) {
            if ((this.rivPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivPrintCompleted(this, new rivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rivPrintAsync(int clientID, uint jobId) {
            this.rivPrintAsync(clientID, jobId, null);
        }
        
        /// <summary>
        /// Packs clientID then jobId, the order OnBeginrivPrint reads them. The delegates are
        /// created once and reused.
        /// </summary>
        public void rivPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginrivPrintDelegate == null)) {
                this.onBeginrivPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivPrint);
            }
            if ((this.onEndrivPrintDelegate == null)) {
                this.onEndrivPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivPrint);
            }
            if ((this.onrivPrintCompletedDelegate == null)) {
                this.onrivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivPrintCompleted);
            }
            base.InvokeAsync(this.onBeginrivPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndrivPrintDelegate, this.onrivPrintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the job id. Unlike rivPrint, no client id is sent.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult rivCancelPrintJob(uint jobId) {
            return base.Channel.rivCancelPrintJob(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivCancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivCancelPrintJob(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndrivCancelPrintJob(System.IAsyncResult result) {
            return base.Channel.EndrivCancelPrintJob(result);
        }
        
        /// <summary>
        /// Reads the job id from index 0 as a uint. rivCancelPrintJobAsync stores it there as a
        /// boxed uint.
        /// </summary>
        private System.IAsyncResult OnBeginrivCancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginrivCancelPrintJob(jobId, callback, asyncState);
        }
        
        private object[] OnEndrivCancelPrintJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndrivCancelPrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the cancel outcome through rivCancelPrintJobCompleted, but only when a handler
        /// is subscribed.
        /// </summary>
        private void OnrivCancelPrintJobCompleted(object state) {
            if ((this.rivCancelPrintJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivCancelPrintJobCompleted(this, new rivCancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rivCancelPrintJobAsync(uint jobId) {
            this.rivCancelPrintJobAsync(jobId, null);
        }
        
        /// <summary>
        /// Lazily creates the cancel delegates and starts the call with jobId as the only argument.
        /// </summary>
        public void rivCancelPrintJobAsync(uint jobId, object userState) {
            if ((this.onBeginrivCancelPrintJobDelegate == null)) {
                this.onBeginrivCancelPrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivCancelPrintJob);
            }
            if ((this.onEndrivCancelPrintJobDelegate == null)) {
                this.onEndrivCancelPrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivCancelPrintJob);
            }
            if ((this.onrivCancelPrintJobCompletedDelegate == null)) {
                this.onrivCancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivCancelPrintJobCompleted);
            }
            base.InvokeAsync(this.onBeginrivCancelPrintJobDelegate, new object[] {
                        jobId}, this.onEndrivCancelPrintJobDelegate, this.onrivCancelPrintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete by job id, forwarded straight to the channel. The reply is a
        /// CmsResResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult rivDeletePrintJob(uint jobId) {
            return base.Channel.rivDeletePrintJob(jobId);
        }
        
        /// <summary>
        /// Starts the delete on the channel and returns at once. callback runs when the channel
        /// finishes, and asyncState is available on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivDeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivDeletePrintJob(jobId, callback, asyncState);
        }
    }
}
