namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
using System;
public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.getDefaultAccountSettingInfoResponse EndgetDefaultAccountSettingInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultAccountSettingInfo(result).getDefaultAccountSettingInfoResponse;
        }
    
    private System.IAsyncResult OnBegingetDefaultAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDefaultAccountSettingInfo inValue = ((VELDEVAN.PrintService.getDefaultAccountSettingInfo)(inValues[0]));
            return this.BegingetDefaultAccountSettingInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndgetDefaultAccountSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDefaultAccountSettingInfoResponse retVal = this.EndgetDefaultAccountSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OngetDefaultAccountSettingInfoCompleted(object state) {
            if ((this.getDefaultAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultAccountSettingInfoCompleted(this, new VELDEVAN.PrintService.getDefaultAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void getDefaultAccountSettingInfoAsync(VELDEVAN.PrintService.getDefaultAccountSettingInfo getDefaultAccountSettingInfo) {
            this.getDefaultAccountSettingInfoAsync(getDefaultAccountSettingInfo, null);
        }
        
    public void getDefaultAccountSettingInfoAsync(VELDEVAN.PrintService.getDefaultAccountSettingInfo getDefaultAccountSettingInfo, object userState) {
            if ((this.onBegingetDefaultAccountSettingInfoDelegate == null)) {
                this.onBegingetDefaultAccountSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultAccountSettingInfo);
            }
            if ((this.onEndgetDefaultAccountSettingInfoDelegate == null)) {
                this.onEndgetDefaultAccountSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultAccountSettingInfo);
            }
            if ((this.ongetDefaultAccountSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultAccountSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultAccountSettingInfoDelegate, new object[] {
                        getDefaultAccountSettingInfo}, this.onEndgetDefaultAccountSettingInfoDelegate, this.ongetDefaultAccountSettingInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.setAccountSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setAccountSettingInfo(VELDEVAN.PrintService.setAccountSettingInfoRequest request) {
            return base.Channel.setAccountSettingInfo(request);
        }
        
    public VELDEVAN.PrintService.setAccountSettingInfoResponse setAccountSettingInfo(VELDEVAN.PrintService.setAccountSettingInfo setAccountSettingInfo1) {
            VELDEVAN.PrintService.setAccountSettingInfoRequest inValue = new VELDEVAN.PrintService.setAccountSettingInfoRequest();
            inValue.setAccountSettingInfo = setAccountSettingInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setAccountSettingInfo(inValue).setAccountSettingInfoResponse;
        }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetAccountSettingInfo(VELDEVAN.PrintService.setAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAccountSettingInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetAccountSettingInfo(VELDEVAN.PrintService.setAccountSettingInfo setAccountSettingInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setAccountSettingInfoRequest inValue = new VELDEVAN.PrintService.setAccountSettingInfoRequest();
            inValue.setAccountSettingInfo = setAccountSettingInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetAccountSettingInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.setAccountSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetAccountSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAccountSettingInfo(result);
        }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.setAccountSettingInfoResponse EndsetAccountSettingInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetAccountSettingInfo(result).setAccountSettingInfoResponse;
        }
    
    private System.IAsyncResult OnBeginsetAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setAccountSettingInfo inValue = ((VELDEVAN.PrintService.setAccountSettingInfo)(inValues[0]));
            return this.BeginsetAccountSettingInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndsetAccountSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setAccountSettingInfoResponse retVal = this.EndsetAccountSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OnsetAccountSettingInfoCompleted(object state) {
            if ((this.setAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAccountSettingInfoCompleted(this, new VELDEVAN.PrintService.setAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void setAccountSettingInfoAsync(VELDEVAN.PrintService.setAccountSettingInfo setAccountSettingInfo) {
            this.setAccountSettingInfoAsync(setAccountSettingInfo, null);
        }
        
    public void setAccountSettingInfoAsync(VELDEVAN.PrintService.setAccountSettingInfo setAccountSettingInfo, object userState) {
            if ((this.onBeginsetAccountSettingInfoDelegate == null)) {
                this.onBeginsetAccountSettingInfoDelegate = new BeginOperationDelegate(this.OnBeginsetAccountSettingInfo);
            }
            if ((this.onEndsetAccountSettingInfoDelegate == null)) {
                this.onEndsetAccountSettingInfoDelegate = new EndOperationDelegate(this.OnEndsetAccountSettingInfo);
            }
            if ((this.onsetAccountSettingInfoCompletedDelegate == null)) {
                this.onsetAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAccountSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetAccountSettingInfoDelegate, new object[] {
                        setAccountSettingInfo}, this.onEndsetAccountSettingInfoDelegate, this.onsetAccountSettingInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getScreenSettingsInfo(VELDEVAN.PrintService.getScreenSettingsInfoRequest request) {
            return base.Channel.getScreenSettingsInfo(request);
        }
        
    public VELDEVAN.PrintService.getScreenSettingsInfoResponse getScreenSettingsInfo(VELDEVAN.PrintService.getScreenSettingsInfo getScreenSettingsInfo1) {
            VELDEVAN.PrintService.getScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.getScreenSettingsInfoRequest();
            inValue.getScreenSettingsInfo = getScreenSettingsInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getScreenSettingsInfo(inValue).getScreenSettingsInfoResponse;
        }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetScreenSettingsInfo(VELDEVAN.PrintService.getScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetScreenSettingsInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetScreenSettingsInfo(VELDEVAN.PrintService.getScreenSettingsInfo getScreenSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.getScreenSettingsInfoRequest();
            inValue.getScreenSettingsInfo = getScreenSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetScreenSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetScreenSettingsInfo(result);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.getScreenSettingsInfoResponse EndgetScreenSettingsInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetScreenSettingsInfo(result).getScreenSettingsInfoResponse;
        }
    
    private System.IAsyncResult OnBegingetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getScreenSettingsInfo inValue = ((VELDEVAN.PrintService.getScreenSettingsInfo)(inValues[0]));
            return this.BegingetScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndgetScreenSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getScreenSettingsInfoResponse retVal = this.EndgetScreenSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OngetScreenSettingsInfoCompleted(object state) {
            if ((this.getScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getScreenSettingsInfoCompleted(this, new VELDEVAN.PrintService.getScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void getScreenSettingsInfoAsync(VELDEVAN.PrintService.getScreenSettingsInfo getScreenSettingsInfo) {
            this.getScreenSettingsInfoAsync(getScreenSettingsInfo, null);
        }
        
    public void getScreenSettingsInfoAsync(VELDEVAN.PrintService.getScreenSettingsInfo getScreenSettingsInfo, object userState) {
            if ((this.onBegingetScreenSettingsInfoDelegate == null)) {
                this.onBegingetScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetScreenSettingsInfo);
            }
            if ((this.onEndgetScreenSettingsInfoDelegate == null)) {
                this.onEndgetScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetScreenSettingsInfo);
            }
            if ((this.ongetScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScreenSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetScreenSettingsInfoDelegate, new object[] {
                        getScreenSettingsInfo}, this.onEndgetScreenSettingsInfoDelegate, this.ongetScreenSettingsInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getDefaultScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getDefaultScreenSettingsInfo(VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest request) {
            return base.Channel.getDefaultScreenSettingsInfo(request);
        }
        
    public VELDEVAN.PrintService.getDefaultScreenSettingsInfoResponse getDefaultScreenSettingsInfo(VELDEVAN.PrintService.getDefaultScreenSettingsInfo getDefaultScreenSettingsInfo1) {
            VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest();
            inValue.getDefaultScreenSettingsInfo = getDefaultScreenSettingsInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultScreenSettingsInfo(inValue).getDefaultScreenSettingsInfoResponse;
        }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDefaultScreenSettingsInfo(VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultScreenSettingsInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetDefaultScreenSettingsInfo(VELDEVAN.PrintService.getDefaultScreenSettingsInfo getDefaultScreenSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.getDefaultScreenSettingsInfoRequest();
            inValue.getDefaultScreenSettingsInfo = getDefaultScreenSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getDefaultScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDefaultScreenSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultScreenSettingsInfo(result);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.getDefaultScreenSettingsInfoResponse EndgetDefaultScreenSettingsInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultScreenSettingsInfo(result).getDefaultScreenSettingsInfoResponse;
        }
    
    private System.IAsyncResult OnBegingetDefaultScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDefaultScreenSettingsInfo inValue = ((VELDEVAN.PrintService.getDefaultScreenSettingsInfo)(inValues[0]));
            return this.BegingetDefaultScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndgetDefaultScreenSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDefaultScreenSettingsInfoResponse retVal = this.EndgetDefaultScreenSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OngetDefaultScreenSettingsInfoCompleted(object state) {
            if ((this.getDefaultScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultScreenSettingsInfoCompleted(this, new VELDEVAN.PrintService.getDefaultScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void getDefaultScreenSettingsInfoAsync(VELDEVAN.PrintService.getDefaultScreenSettingsInfo getDefaultScreenSettingsInfo) {
            this.getDefaultScreenSettingsInfoAsync(getDefaultScreenSettingsInfo, null);
        }
        
    public void getDefaultScreenSettingsInfoAsync(VELDEVAN.PrintService.getDefaultScreenSettingsInfo getDefaultScreenSettingsInfo, object userState) {
            if ((this.onBegingetDefaultScreenSettingsInfoDelegate == null)) {
                this.onBegingetDefaultScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultScreenSettingsInfo);
            }
            if ((this.onEndgetDefaultScreenSettingsInfoDelegate == null)) {
                this.onEndgetDefaultScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultScreenSettingsInfo);
            }
            if ((this.ongetDefaultScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScreenSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultScreenSettingsInfoDelegate, new object[] {
                        getDefaultScreenSettingsInfo}, this.onEndgetDefaultScreenSettingsInfoDelegate, this.ongetDefaultScreenSettingsInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.setScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setScreenSettingsInfo(VELDEVAN.PrintService.setScreenSettingsInfoRequest request) {
            return base.Channel.setScreenSettingsInfo(request);
        }
        
    public VELDEVAN.PrintService.setScreenSettingsInfoResponse setScreenSettingsInfo(VELDEVAN.PrintService.setScreenSettingsInfo setScreenSettingsInfo1) {
            VELDEVAN.PrintService.setScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.setScreenSettingsInfoRequest();
            inValue.setScreenSettingsInfo = setScreenSettingsInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setScreenSettingsInfo(inValue).setScreenSettingsInfoResponse;
        }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetScreenSettingsInfo(VELDEVAN.PrintService.setScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetScreenSettingsInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetScreenSettingsInfo(VELDEVAN.PrintService.setScreenSettingsInfo setScreenSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setScreenSettingsInfoRequest inValue = new VELDEVAN.PrintService.setScreenSettingsInfoRequest();
            inValue.setScreenSettingsInfo = setScreenSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.setScreenSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetScreenSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetScreenSettingsInfo(result);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.setScreenSettingsInfoResponse EndsetScreenSettingsInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetScreenSettingsInfo(result).setScreenSettingsInfoResponse;
        }
    
    private System.IAsyncResult OnBeginsetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setScreenSettingsInfo inValue = ((VELDEVAN.PrintService.setScreenSettingsInfo)(inValues[0]));
            return this.BeginsetScreenSettingsInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndsetScreenSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setScreenSettingsInfoResponse retVal = this.EndsetScreenSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OnsetScreenSettingsInfoCompleted(object state) {
            if ((this.setScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setScreenSettingsInfoCompleted(this, new VELDEVAN.PrintService.setScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void setScreenSettingsInfoAsync(VELDEVAN.PrintService.setScreenSettingsInfo setScreenSettingsInfo) {
            this.setScreenSettingsInfoAsync(setScreenSettingsInfo, null);
        }
        
    public void setScreenSettingsInfoAsync(VELDEVAN.PrintService.setScreenSettingsInfo setScreenSettingsInfo, object userState) {
            if ((this.onBeginsetScreenSettingsInfoDelegate == null)) {
                this.onBeginsetScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetScreenSettingsInfo);
            }
            if ((this.onEndsetScreenSettingsInfoDelegate == null)) {
                this.onEndsetScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetScreenSettingsInfo);
            }
            if ((this.onsetScreenSettingsInfoCompletedDelegate == null)) {
                this.onsetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScreenSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetScreenSettingsInfoDelegate, new object[] {
                        setScreenSettingsInfo}, this.onEndsetScreenSettingsInfoDelegate, this.onsetScreenSettingsInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getJobSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getJobSettingInfo(VELDEVAN.PrintService.getJobSettingInfoRequest request) {
            return base.Channel.getJobSettingInfo(request);
        }
        
    public VELDEVAN.PrintService.getJobSettingInfoResponse getJobSettingInfo(VELDEVAN.PrintService.getJobSettingInfo getJobSettingInfo1) {
            VELDEVAN.PrintService.getJobSettingInfoRequest inValue = new VELDEVAN.PrintService.getJobSettingInfoRequest();
            inValue.getJobSettingInfo = getJobSettingInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getJobSettingInfo(inValue).getJobSettingInfoResponse;
        }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetJobSettingInfo(VELDEVAN.PrintService.getJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobSettingInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetJobSettingInfo(VELDEVAN.PrintService.getJobSettingInfo getJobSettingInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobSettingInfoRequest inValue = new VELDEVAN.PrintService.getJobSettingInfoRequest();
            inValue.getJobSettingInfo = getJobSettingInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetJobSettingInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getJobSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetJobSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobSettingInfo(result);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.getJobSettingInfoResponse EndgetJobSettingInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetJobSettingInfo(result).getJobSettingInfoResponse;
        }
    
    private System.IAsyncResult OnBegingetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobSettingInfo inValue = ((VELDEVAN.PrintService.getJobSettingInfo)(inValues[0]));
            return this.BegingetJobSettingInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndgetJobSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJobSettingInfoResponse retVal = this.EndgetJobSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OngetJobSettingInfoCompleted(object state) {
            if ((this.getJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobSettingInfoCompleted(this, new VELDEVAN.PrintService.getJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void getJobSettingInfoAsync(VELDEVAN.PrintService.getJobSettingInfo getJobSettingInfo) {
            this.getJobSettingInfoAsync(getJobSettingInfo, null);
        }
        
    public void getJobSettingInfoAsync(VELDEVAN.PrintService.getJobSettingInfo getJobSettingInfo, object userState) {
            if ((this.onBegingetJobSettingInfoDelegate == null)) {
                this.onBegingetJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobSettingInfo);
            }
            if ((this.onEndgetJobSettingInfoDelegate == null)) {
                this.onEndgetJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetJobSettingInfo);
            }
            if ((this.ongetJobSettingInfoCompletedDelegate == null)) {
                this.ongetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJobSettingInfoDelegate, new object[] {
                        getJobSettingInfo}, this.onEndgetJobSettingInfoDelegate, this.ongetJobSettingInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getDefaultJobSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getDefaultJobSettingInfo(VELDEVAN.PrintService.getDefaultJobSettingInfoRequest request) {
            return base.Channel.getDefaultJobSettingInfo(request);
        }
        
    public VELDEVAN.PrintService.getDefaultJobSettingInfoResponse getDefaultJobSettingInfo(VELDEVAN.PrintService.getDefaultJobSettingInfo getDefaultJobSettingInfo1) {
            VELDEVAN.PrintService.getDefaultJobSettingInfoRequest inValue = new VELDEVAN.PrintService.getDefaultJobSettingInfoRequest();
            inValue.getDefaultJobSettingInfo = getDefaultJobSettingInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultJobSettingInfo(inValue).getDefaultJobSettingInfoResponse;
        }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDefaultJobSettingInfo(VELDEVAN.PrintService.getDefaultJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobSettingInfo(request, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetDefaultJobSettingInfo(VELDEVAN.PrintService.getDefaultJobSettingInfo getDefaultJobSettingInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDefaultJobSettingInfoRequest inValue = new VELDEVAN.PrintService.getDefaultJobSettingInfoRequest();
            inValue.getDefaultJobSettingInfo = getDefaultJobSettingInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultJobSettingInfo(inValue, callback, asyncState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.getDefaultJobSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDefaultJobSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobSettingInfo(result);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public VELDEVAN.PrintService.getDefaultJobSettingInfoResponse EndgetDefaultJobSettingInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultJobSettingInfo(result).getDefaultJobSettingInfoResponse;
        }
    
    private System.IAsyncResult OnBegingetDefaultJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDefaultJobSettingInfo inValue = ((VELDEVAN.PrintService.getDefaultJobSettingInfo)(inValues[0]));
            return this.BegingetDefaultJobSettingInfo(inValue, callback, asyncState);
        }
        
    private object[] OnEndgetDefaultJobSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDefaultJobSettingInfoResponse retVal = this.EndgetDefaultJobSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
    private void OngetDefaultJobSettingInfoCompleted(object state) {
            if ((this.getDefaultJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultJobSettingInfoCompleted(this, new VELDEVAN.PrintService.getDefaultJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    public void getDefaultJobSettingInfoAsync(VELDEVAN.PrintService.getDefaultJobSettingInfo getDefaultJobSettingInfo) {
            this.getDefaultJobSettingInfoAsync(getDefaultJobSettingInfo, null);
        }
        
    public void getDefaultJobSettingInfoAsync(VELDEVAN.PrintService.getDefaultJobSettingInfo getDefaultJobSettingInfo, object userState) {
            if ((this.onBegingetDefaultJobSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultJobSettingInfo);
            }
            if ((this.onEndgetDefaultJobSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultJobSettingInfo);
            }
            if ((this.ongetDefaultJobSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultJobSettingInfoDelegate, new object[] {
                        getDefaultJobSettingInfo}, this.onEndgetDefaultJobSettingInfoDelegate, this.ongetDefaultJobSettingInfoCompletedDelegate, userState);
        }
        
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    VELDEVAN.PrintService.setJobSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setJobSettingInfo(VELDEVAN.PrintService.setJobSettingInfoRequest request) {
            return base.Channel.setJobSettingInfo(request);
        }
        
    public VELDEVAN.PrintService.setJobSettingInfoResponse setJobSettingInfo(VELDEVAN.PrintService.setJobSettingInfo setJobSettingInfo1) {
            VELDEVAN.PrintService.setJobSettingInfoRequest inValue = new VELDEVAN.PrintService.setJobSettingInfoRequest();
            inValue.setJobSettingInfo = setJobSettingInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setJobSettingInfo(inValue).setJobSettingInfoResponse;
        }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetJobSettingInfo(VELDEVAN.PrintService.setJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobSettingInfo(request, callback, asyncState);
        }
    }
}
