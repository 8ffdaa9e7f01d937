namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        public void raiseJobPriorityAsync(uint jobId, object userState) {
            if ((this.onBeginraiseJobPriorityDelegate == null)) {
                this.onBeginraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginraiseJobPriority);
            }
            if ((this.onEndraiseJobPriorityDelegate == null)) {
                this.onEndraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndraiseJobPriority);
            }
            if ((this.onraiseJobPriorityCompletedDelegate == null)) {
                this.onraiseJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnraiseJobPriorityCompleted);
            }
            base.InvokeAsync(this.onBeginraiseJobPriorityDelegate, new object[] {
                        jobId}, this.onEndraiseJobPriorityDelegate, this.onraiseJobPriorityCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult lowerJobPriority(uint jobId) {
            return base.Channel.lowerJobPriority(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlowerJobPriority(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlowerJobPriority(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndlowerJobPriority(System.IAsyncResult result) {
            return base.Channel.EndlowerJobPriority(result);
        }
        
        private System.IAsyncResult OnBeginlowerJobPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginlowerJobPriority(jobId, callback, asyncState);
        }
        
        private object[] OnEndlowerJobPriority(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndlowerJobPriority(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlowerJobPriorityCompleted(object state) {
            if ((this.lowerJobPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lowerJobPriorityCompleted(this, new lowerJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lowerJobPriorityAsync(uint jobId) {
            this.lowerJobPriorityAsync(jobId, null);
        }
        
        public void lowerJobPriorityAsync(uint jobId, object userState) {
            if ((this.onBeginlowerJobPriorityDelegate == null)) {
                this.onBeginlowerJobPriorityDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlowerJobPriority);
            }
            if ((this.onEndlowerJobPriorityDelegate == null)) {
                this.onEndlowerJobPriorityDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlowerJobPriority);
            }
            if ((this.onlowerJobPriorityCompletedDelegate == null)) {
                this.onlowerJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlowerJobPriorityCompleted);
            }
            base.InvokeAsync(this.onBeginlowerJobPriorityDelegate, new object[] {
                        jobId}, this.onEndlowerJobPriorityDelegate, this.onlowerJobPriorityCompletedDelegate, userState);
        }
        
        public uint proofPrint(out TalviTec.PPSP.PrintService.ServiceResult status, int clientID, uint jobId) {
            return base.Channel.proofPrint(out status, clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginproofPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginproofPrint(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndproofPrint(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndproofPrint(out status, result);
        }
        
        private System.IAsyncResult OnBeginproofPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginproofPrint(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndproofPrint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            uint retVal = this.EndproofPrint(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnproofPrintCompleted(object state) {
            if ((this.proofPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.proofPrintCompleted(this, new proofPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void proofPrintAsync(int clientID, uint jobId) {
            this.proofPrintAsync(clientID, jobId, null);
        }
        
        public void proofPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginproofPrintDelegate == null)) {
                this.onBeginproofPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginproofPrint);
            }
            if ((this.onEndproofPrintDelegate == null)) {
                this.onEndproofPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndproofPrint);
            }
            if ((this.onproofPrintCompletedDelegate == null)) {
                this.onproofPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnproofPrintCompleted);
            }
            base.InvokeAsync(this.onBeginproofPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndproofPrintDelegate, this.onproofPrintCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult rushPrint(int clientID, uint jobId) {
            return base.Channel.rushPrint(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrushPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrushPrint(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndrushPrint(System.IAsyncResult result) {
            return base.Channel.EndrushPrint(result);
        }
        
        private System.IAsyncResult OnBeginrushPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginrushPrint(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndrushPrint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndrushPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrushPrintCompleted(object state) {
            if ((this.rushPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rushPrintCompleted(this, new rushPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rushPrintAsync(int clientID, uint jobId) {
            this.rushPrintAsync(clientID, jobId, null);
        }
        
        public void rushPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginrushPrintDelegate == null)) {
                this.onBeginrushPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrushPrint);
            }
            if ((this.onEndrushPrintDelegate == null)) {
                this.onEndrushPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrushPrint);
            }
            if ((this.onrushPrintCompletedDelegate == null)) {
                this.onrushPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrushPrintCompleted);
            }
            base.InvokeAsync(this.onBeginrushPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndrushPrintDelegate, this.onrushPrintCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult forcePrint(int clientID, uint jobId, uint tray) {
            return base.Channel.forcePrint(clientID, jobId, tray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginforcePrint(int clientID, uint jobId, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginforcePrint(clientID, jobId, tray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndforcePrint(System.IAsyncResult result) {
            return base.Channel.EndforcePrint(result);
        }
        
        private System.IAsyncResult OnBeginforcePrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint tray = ((uint)(inValues[2]));
            return this.BeginforcePrint(clientID, jobId, tray, callback, asyncState);
        }
        
        private object[] OnEndforcePrint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndforcePrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnforcePrintCompleted(object state) {
            if ((this.forcePrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.forcePrintCompleted(this, new forcePrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void forcePrintAsync(int clientID, uint jobId, uint tray) {
            this.forcePrintAsync(clientID, jobId, tray, null);
        }
        
        public void forcePrintAsync(int clientID, uint jobId, uint tray, object userState) {
            if ((this.onBeginforcePrintDelegate == null)) {
                this.onBeginforcePrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginforcePrint);
            }
            if ((this.onEndforcePrintDelegate == null)) {
                this.onEndforcePrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndforcePrint);
            }
            if ((this.onforcePrintCompletedDelegate == null)) {
                this.onforcePrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnforcePrintCompleted);
            }
            base.InvokeAsync(this.onBeginforcePrintDelegate, new object[] {
                        clientID,
                        jobId,
                        tray}, this.onEndforcePrintDelegate, this.onforcePrintCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult createRipData(int clientID, uint jobId) {
            return base.Channel.createRipData(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateRipData(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcreateRipData(System.IAsyncResult result) {
            return base.Channel.EndcreateRipData(result);
        }
        
        private System.IAsyncResult OnBegincreateRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BegincreateRipData(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndcreateRipData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcreateRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreateRipDataCompleted(object state) {
            if ((this.createRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createRipDataCompleted(this, new createRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createRipDataAsync(int clientID, uint jobId) {
            this.createRipDataAsync(clientID, jobId, null);
        }
        
        public void createRipDataAsync(int clientID, uint jobId, object userState) {
            if ((this.onBegincreateRipDataDelegate == null)) {
                this.onBegincreateRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateRipData);
            }
            if ((this.onEndcreateRipDataDelegate == null)) {
                this.onEndcreateRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcreateRipData);
            }
            if ((this.oncreateRipDataCompletedDelegate == null)) {
                this.oncreateRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRipDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateRipDataDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndcreateRipDataDelegate, this.oncreateRipDataCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult createRivRipData(TalviTec.PPSP.PrintService.PropDict infoDict) {
            return base.Channel.createRivRipData(infoDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateRivRipData(TalviTec.PPSP.PrintService.PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateRivRipData(infoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcreateRivRipData(System.IAsyncResult result) {
            return base.Channel.EndcreateRivRipData(result);
        }
        
        private System.IAsyncResult OnBegincreateRivRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict infoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincreateRivRipData(infoDict, callback, asyncState);
        }
        
        private object[] OnEndcreateRivRipData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcreateRivRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreateRivRipDataCompleted(object state) {
            if ((this.createRivRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createRivRipDataCompleted(this, new createRivRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createRivRipDataAsync(TalviTec.PPSP.PrintService.PropDict infoDict) {
            this.createRivRipDataAsync(infoDict, null);
        }
        
        public void createRivRipDataAsync(TalviTec.PPSP.PrintService.PropDict infoDict, object userState) {
            if ((this.onBegincreateRivRipDataDelegate == null)) {
                this.onBegincreateRivRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateRivRipData);
            }
            if ((this.onEndcreateRivRipDataDelegate == null)) {
                this.onEndcreateRivRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcreateRivRipData);
            }
            if ((this.oncreateRivRipDataCompletedDelegate == null)) {
                this.oncreateRivRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRivRipDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateRivRipDataDelegate, new object[] {
                        infoDict}, this.onEndcreateRivRipDataDelegate, this.oncreateRivRipDataCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult deleteRipData(int clientID, uint jobId) {
            return base.Channel.deleteRipData(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteRipData(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteRipData(System.IAsyncResult result) {
            return base.Channel.EnddeleteRipData(result);
        }
        
        private System.IAsyncResult OnBegindeleteRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BegindeleteRipData(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEnddeleteRipData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteRipDataCompleted(object state) {
            if ((this.deleteRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRipDataCompleted(this, new deleteRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteRipDataAsync(int clientID, uint jobId) {
            this.deleteRipDataAsync(clientID, jobId, null);
        }
        
        public void deleteRipDataAsync(int clientID, uint jobId, object userState) {
            if ((this.onBegindeleteRipDataDelegate == null)) {
                this.onBegindeleteRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteRipData);
            }
            if ((this.onEnddeleteRipDataDelegate == null)) {
                this.onEnddeleteRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteRipData);
            }
            if ((this.ondeleteRipDataCompletedDelegate == null)) {
                this.ondeleteRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRipDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteRipDataDelegate, new object[] {
                        clientID,
                        jobId}, this.onEnddeleteRipDataDelegate, this.ondeleteRipDataCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult makePSPreflight(uint jobId) {
            return base.Channel.makePSPreflight(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakePSPreflight(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakePSPreflight(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndmakePSPreflight(System.IAsyncResult result) {
            return base.Channel.EndmakePSPreflight(result);
        }
        
        private System.IAsyncResult OnBeginmakePSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginmakePSPreflight(jobId, callback, asyncState);
        }
        
        private object[] OnEndmakePSPreflight(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndmakePSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnmakePSPreflightCompleted(object state) {
            if ((this.makePSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makePSPreflightCompleted(this, new makePSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makePSPreflightAsync(uint jobId) {
            this.makePSPreflightAsync(jobId, null);
        }
        
        public void makePSPreflightAsync(uint jobId, object userState) {
            if ((this.onBeginmakePSPreflightDelegate == null)) {
                this.onBeginmakePSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakePSPreflight);
            }
            if ((this.onEndmakePSPreflightDelegate == null)) {
                this.onEndmakePSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndmakePSPreflight);
            }
            if ((this.onmakePSPreflightCompletedDelegate == null)) {
                this.onmakePSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakePSPreflightCompleted);
            }
            base.InvokeAsync(this.onBeginmakePSPreflightDelegate, new object[] {
                        jobId}, this.onEndmakePSPreflightDelegate, this.onmakePSPreflightCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getPSPreflightReport(out TalviTec.PPSP.PrintService.ServiceResult result, uint jobId) {
            return base.Channel.getPSPreflightReport(out result, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPSPreflightReport(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPSPreflightReport(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetPSPreflightReport(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetPSPreflightReport(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetPSPreflightReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetPSPreflightReport(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetPSPreflightReport(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetPSPreflightReport(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetPSPreflightReportCompleted(object state) {
            if ((this.getPSPreflightReportCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPSPreflightReportCompleted(this, new getPSPreflightReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPSPreflightReportAsync(uint jobId) {
            this.getPSPreflightReportAsync(jobId, null);
        }
        
        public void getPSPreflightReportAsync(uint jobId, object userState) {
            if ((this.onBegingetPSPreflightReportDelegate == null)) {
                this.onBegingetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPSPreflightReport);
            }
            if ((this.onEndgetPSPreflightReportDelegate == null)) {
                this.onEndgetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPSPreflightReport);
            }
            if ((this.ongetPSPreflightReportCompletedDelegate == null)) {
                this.ongetPSPreflightReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPSPreflightReportCompleted);
            }
            base.InvokeAsync(this.onBegingetPSPreflightReportDelegate, new object[] {
                        jobId}, this.onEndgetPSPreflightReportDelegate, this.ongetPSPreflightReportCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult registPreflightSpotColor(uint jobId) {
            return base.Channel.registPreflightSpotColor(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginregistPreflightSpotColor(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginregistPreflightSpotColor(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndregistPreflightSpotColor(System.IAsyncResult result) {
            return base.Channel.EndregistPreflightSpotColor(result);
        }
        
        private System.IAsyncResult OnBeginregistPreflightSpotColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginregistPreflightSpotColor(jobId, callback, asyncState);
        }
        
        private object[] OnEndregistPreflightSpotColor(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndregistPreflightSpotColor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnregistPreflightSpotColorCompleted(object state) {
            if ((this.registPreflightSpotColorCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.registPreflightSpotColorCompleted(this, new registPreflightSpotColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void registPreflightSpotColorAsync(uint jobId) {
            this.registPreflightSpotColorAsync(jobId, null);
        }
        
        public void registPreflightSpotColorAsync(uint jobId, object userState) {
            if ((this.onBeginregistPreflightSpotColorDelegate == null)) {
                this.onBeginregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginregistPreflightSpotColor);
            }
            if ((this.onEndregistPreflightSpotColorDelegate == null)) {
                this.onEndregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndregistPreflightSpotColor);
            }
            if ((this.onregistPreflightSpotColorCompletedDelegate == null)) {
                this.onregistPreflightSpotColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnregistPreflightSpotColorCompleted);
            }
            base.InvokeAsync(this.onBeginregistPreflightSpotColorDelegate, new object[] {
                        jobId}, this.onEndregistPreflightSpotColorDelegate, this.onregistPreflightSpotColorCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult printPSPreflight(uint jobId) {
            return base.Channel.printPSPreflight(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintPSPreflight(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintPSPreflight(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintPSPreflight(System.IAsyncResult result) {
            return base.Channel.EndprintPSPreflight(result);
        }
        
        private System.IAsyncResult OnBeginprintPSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginprintPSPreflight(jobId, callback, asyncState);
        }
        
        private object[] OnEndprintPSPreflight(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintPSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnprintPSPreflightCompleted(object state) {
            if ((this.printPSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printPSPreflightCompleted(this, new printPSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printPSPreflightAsync(uint jobId) {
            this.printPSPreflightAsync(jobId, null);
        }
        
        public void printPSPreflightAsync(uint jobId, object userState) {
            if ((this.onBeginprintPSPreflightDelegate == null)) {
                this.onBeginprintPSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintPSPreflight);
            }
            if ((this.onEndprintPSPreflightDelegate == null)) {
                this.onEndprintPSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintPSPreflight);
            }
            if ((this.onprintPSPreflightCompletedDelegate == null)) {
                this.onprintPSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintPSPreflightCompleted);
            }
            base.InvokeAsync(this.onBeginprintPSPreflightDelegate, new object[] {
                        jobId}, this.onEndprintPSPreflightDelegate, this.onprintPSPreflightCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult saveFilePreflight(uint jobId, uint type, uint resolution) {
            return base.Channel.saveFilePreflight(jobId, type, resolution);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveFilePreflight(uint jobId, uint type, uint resolution, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFilePreflight(jobId, type, resolution, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveFilePreflight(System.IAsyncResult result) {
            return base.Channel.EndsaveFilePreflight(result);
        }
        
        private System.IAsyncResult OnBeginsaveFilePreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint type = ((uint)(inValues[1]));
            uint resolution = ((uint)(inValues[2]));
            return this.BeginsaveFilePreflight(jobId, type, resolution, callback, asyncState);
        }
        
        private object[] OnEndsaveFilePreflight(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveFilePreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveFilePreflightCompleted(object state) {
            if ((this.saveFilePreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveFilePreflightCompleted(this, new saveFilePreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
