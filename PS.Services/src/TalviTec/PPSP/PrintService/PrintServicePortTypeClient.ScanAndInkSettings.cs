namespace TalviTec.PPSP.PrintService {
    using PS.Portability;
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        private System.IAsyncResult OnBegingetDefaultReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultReceiveMailInfo(callback, asyncState);
        }
        
        private object[] OnEndgetDefaultReceiveMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropArray props;
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retval = this.EndgetDefaultReceiveMailInfo(out props, out status, result);
            return new object[] {
                    props,
                    status,
                    retval};
        }
        
        private void OngetDefaultReceiveMailInfoCompleted(object state) {
            if ((this.getDefaultReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultReceiveMailInfoCompleted(this, new getDefaultReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultReceiveMailInfoAsync() {
            this.getDefaultReceiveMailInfoAsync(null);
        }
        
        /// <remarks/>
        public void getDefaultReceiveMailInfoAsync(object userState) {
            if ((this.onBegingetDefaultReceiveMailInfoDelegate == null)) {
                this.onBegingetDefaultReceiveMailInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultReceiveMailInfo);
            }
            if ((this.onEndgetDefaultReceiveMailInfoDelegate == null)) {
                this.onEndgetDefaultReceiveMailInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultReceiveMailInfo);
            }
            if ((this.ongetDefaultReceiveMailInfoCompletedDelegate == null)) {
                this.ongetDefaultReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultReceiveMailInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultReceiveMailInfoDelegate, null, this.onEndgetDefaultReceiveMailInfoDelegate, this.ongetDefaultReceiveMailInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult setReceiveMailInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setReceiveMailInfo(props, pArray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetReceiveMailInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetReceiveMailInfo(props, pArray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetReceiveMailInfo(System.IAsyncResult result) {
            return base.Channel.EndsetReceiveMailInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginsetReceiveMailInfo(props, pArray, callback, asyncState);
        }
        
        private object[] OnEndsetReceiveMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retval = this.EndsetReceiveMailInfo(result);
            return new object[] {
                    retval};
        }
        
        private void OnsetReceiveMailInfoCompleted(object state) {
            if ((this.setReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setReceiveMailInfoCompleted(this, new setReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setReceiveMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setReceiveMailInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setReceiveMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetReceiveMailInfoDelegate == null)) {
                this.onBeginsetReceiveMailInfoDelegate = new BeginOperationDelegate(this.OnBeginsetReceiveMailInfo);
            }
            if ((this.onEndsetReceiveMailInfoDelegate == null)) {
                this.onEndsetReceiveMailInfoDelegate = new EndOperationDelegate(this.OnEndsetReceiveMailInfo);
            }
            if ((this.onsetReceiveMailInfoCompletedDelegate == null)) {
                this.onsetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetReceiveMailInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetReceiveMailInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetReceiveMailInfoDelegate, this.onsetReceiveMailInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getScanSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetScanSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetScanSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetScanSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetScanSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retval = this.EndgetScanSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retval};
        }
        
        private void OngetScanSettingsInfoCompleted(object state) {
            if ((this.getScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getScanSettingsInfoCompleted(this, new getScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getScanSettingsInfoAsync() {
            this.getScanSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getScanSettingsInfoAsync(object userState) {
            if ((this.onBegingetScanSettingsInfoDelegate == null)) {
                this.onBegingetScanSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetScanSettingsInfo);
            }
            if ((this.onEndgetScanSettingsInfoDelegate == null)) {
                this.onEndgetScanSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetScanSettingsInfo);
            }
            if ((this.ongetScanSettingsInfoCompletedDelegate == null)) {
                this.ongetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScanSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetScanSettingsInfoDelegate, null, this.onEndgetScanSettingsInfoDelegate, this.ongetScanSettingsInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getDefaultScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultScanSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultScanSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultScanSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultScanSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetDefaultScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultScanSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetDefaultScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retval = this.EndgetDefaultScanSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retval};
        }
        
        private void OngetDefaultScanSettingsInfoCompleted(object state) {
            if ((this.getDefaultScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultScanSettingsInfoCompleted(this, new getDefaultScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultScanSettingsInfoAsync() {
            this.getDefaultScanSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getDefaultScanSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultScanSettingsInfoDelegate == null)) {
                this.onBegingetDefaultScanSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultScanSettingsInfo);
            }
            if ((this.onEndgetDefaultScanSettingsInfoDelegate == null)) {
                this.onEndgetDefaultScanSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultScanSettingsInfo);
            }
            if ((this.ongetDefaultScanSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScanSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultScanSettingsInfoDelegate, null, this.onEndgetDefaultScanSettingsInfoDelegate, this.ongetDefaultScanSettingsInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult setScanSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setScanSettingsInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetScanSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetScanSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetScanSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetScanSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetScanSettingsInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retval = this.EndsetScanSettingsInfo(result);
            return new object[] {
                    retval};
        }
        
        private void OnsetScanSettingsInfoCompleted(object state) {
            if ((this.setScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setScanSettingsInfoCompleted(this, new setScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setScanSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setScanSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setScanSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetScanSettingsInfoDelegate == null)) {
                this.onBeginsetScanSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetScanSettingsInfo);
            }
            if ((this.onEndsetScanSettingsInfoDelegate == null)) {
                this.onEndsetScanSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetScanSettingsInfo);
            }
            if ((this.onsetScanSettingsInfoCompletedDelegate == null)) {
                this.onsetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScanSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetScanSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetScanSettingsInfoDelegate, this.onsetScanSettingsInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getInkEstimationSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkEstimationSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetInkEstimationSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetInkEstimationSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetInkEstimationSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retval = this.EndgetInkEstimationSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retval};
        }
        
        private void OngetInkEstimationSettingsInfoCompleted(object state) {
            if ((this.getInkEstimationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInkEstimationSettingsInfoCompleted(this, new getInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getInkEstimationSettingsInfoAsync() {
            this.getInkEstimationSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getInkEstimationSettingsInfoAsync(object userState) {
            if ((this.onBegingetInkEstimationSettingsInfoDelegate == null)) {
                this.onBegingetInkEstimationSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetInkEstimationSettingsInfo);
            }
            if ((this.onEndgetInkEstimationSettingsInfoDelegate == null)) {
                this.onEndgetInkEstimationSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetInkEstimationSettingsInfo);
            }
            if ((this.ongetInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.ongetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetInkEstimationSettingsInfoDelegate, null, this.onEndgetInkEstimationSettingsInfoDelegate, this.ongetInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getDefaultInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultInkEstimationSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultInkEstimationSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultInkEstimationSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetDefaultInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultInkEstimationSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retval = this.EndgetDefaultInkEstimationSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retval};
        }
        
        private void OngetDefaultInkEstimationSettingsInfoCompleted(object state) {
            if ((this.getDefaultInkEstimationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultInkEstimationSettingsInfoCompleted(this, new getDefaultInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultInkEstimationSettingsInfoAsync() {
            this.getDefaultInkEstimationSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getDefaultInkEstimationSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultInkEstimationSettingsInfoDelegate == null)) {
                this.onBegingetDefaultInkEstimationSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultInkEstimationSettingsInfo);
            }
            if ((this.onEndgetDefaultInkEstimationSettingsInfoDelegate == null)) {
                this.onEndgetDefaultInkEstimationSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultInkEstimationSettingsInfo);
            }
            if ((this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInkEstimationSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultInkEstimationSettingsInfoDelegate, null, this.onEndgetDefaultInkEstimationSettingsInfoDelegate, this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult setInkEstimationSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setInkEstimationSettingsInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetInkEstimationSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetInkEstimationSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetInkEstimationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetInkEstimationSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetInkEstimationSettingsInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetInkEstimationSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retval = this.EndsetInkEstimationSettingsInfo(result);
            return new object[] {
                    retval};
        }
        
        private void OnsetInkEstimationSettingsInfoCompleted(object state) {
            if ((this.setInkEstimationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setInkEstimationSettingsInfoCompleted(this, new setInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setInkEstimationSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setInkEstimationSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setInkEstimationSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetInkEstimationSettingsInfoDelegate == null)) {
                this.onBeginsetInkEstimationSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetInkEstimationSettingsInfo);
            }
            if ((this.onEndsetInkEstimationSettingsInfoDelegate == null)) {
                this.onEndsetInkEstimationSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetInkEstimationSettingsInfo);
            }
            if ((this.onsetInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.onsetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInkEstimationSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetInkEstimationSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetInkEstimationSettingsInfoDelegate, this.onsetInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        public void getDefaultInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.getDefaultInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInfo(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetDefaultInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetDefaultInfo(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetDefaultInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetDefaultInfo(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status;
            this.EndgetDefaultInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetDefaultInfoCompleted(object state) {
            if ((this.getDefaultInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultInfoCompleted(this, new getDefaultInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getDefaultInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void getDefaultInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetDefaultInfoDelegate == null)) {
                this.onBegingetDefaultInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultInfo);
            }
            if ((this.onEndgetDefaultInfoDelegate == null)) {
                this.onEndgetDefaultInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultInfo);
            }
            if ((this.ongetDefaultInfoCompletedDelegate == null)) {
                this.ongetDefaultInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultInfoDelegate, new object[] {
                        props}, this.onEndgetDefaultInfoDelegate, this.ongetDefaultInfoCompletedDelegate, userState);
        }
        
        public void getUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.getUserInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetUserInfo(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetUserInfo(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetUserInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status;
            this.EndgetUserInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetUserInfoCompleted(object state) {
            if ((this.getUserInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserInfoCompleted(this, new getUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getUserInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getUserInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void getUserInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetUserInfoDelegate == null)) {
                this.onBegingetUserInfoDelegate = new BeginOperationDelegate(this.OnBegingetUserInfo);
            }
            if ((this.onEndgetUserInfoDelegate == null)) {
                this.onEndgetUserInfoDelegate = new EndOperationDelegate(this.OnEndgetUserInfo);
            }
            if ((this.ongetUserInfoCompletedDelegate == null)) {
                this.ongetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetUserInfoDelegate, new object[] {
                        props}, this.onEndgetUserInfoDelegate, this.ongetUserInfoCompletedDelegate, userState);
        }
        
        public void setUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.setUserInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetUserInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsetUserInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetUserInfo(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetUserInfo(ref props, callback, asyncState);
        }
        
        private object[] OnEndsetUserInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status;
            this.EndsetUserInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsetUserInfoCompleted(object state) {
            if ((this.setUserInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setUserInfoCompleted(this, new setUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setUserInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setUserInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setUserInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetUserInfoDelegate == null)) {
                this.onBeginsetUserInfoDelegate = new BeginOperationDelegate(this.OnBeginsetUserInfo);
            }
            if ((this.onEndsetUserInfoDelegate == null)) {
                this.onEndsetUserInfoDelegate = new EndOperationDelegate(this.OnEndsetUserInfo);
            }
            if ((this.onsetUserInfoCompletedDelegate == null)) {
                this.onsetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetUserInfoDelegate, new object[] {
                        props}, this.onEndsetUserInfoDelegate, this.onsetUserInfoCompletedDelegate, userState);
        }
        
        public void getOutputTrayInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.getOutputTrayInfo(ref props, out status);
        }
    }
}
