namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        private object[] OnEndgetUserTrcProfileList(System.IAsyncResult result) {
            ResourceResult status;
            PropArray resInfo = this.EndgetUserTrcProfileList(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        private void OngetUserTrcProfileListCompleted(object state) {
            if ((this.getUserTrcProfileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUserTrcProfileListCompleted(this, new getUserTrcProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUserTrcProfileListAsync(uint iotId, string resourceSet) {
            this.getUserTrcProfileListAsync(iotId, resourceSet, null);
        }
        
        public void getUserTrcProfileListAsync(uint iotId, string resourceSet, object userState) {
            if ((this.onBegingetUserTrcProfileListDelegate == null)) {
                this.onBegingetUserTrcProfileListDelegate = new BeginOperationDelegate(this.OnBegingetUserTrcProfileList);
            }
            if ((this.onEndgetUserTrcProfileListDelegate == null)) {
                this.onEndgetUserTrcProfileListDelegate = new EndOperationDelegate(this.OnEndgetUserTrcProfileList);
            }
            if ((this.ongetUserTrcProfileListCompletedDelegate == null)) {
                this.ongetUserTrcProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileListCompleted);
            }
            base.InvokeAsync(this.onBegingetUserTrcProfileListDelegate, new object[] {
                        iotId,
                        resourceSet}, this.onEndgetUserTrcProfileListDelegate, this.ongetUserTrcProfileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importUserTrcProfileResponse PrintServicePortType.importUserTrcProfile(importUserTrcProfileRequest request) {
            return base.Channel.importUserTrcProfile(request);
        }
        
        public ResourceResult importUserTrcProfile(PropDict props) {
            importUserTrcProfileRequest inValue = new importUserTrcProfileRequest();
            inValue.props = props;
            importUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).importUserTrcProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportUserTrcProfile(importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            importUserTrcProfileRequest inValue = new importUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importUserTrcProfileResponse PrintServicePortType.EndimportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndimportUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportUserTrcProfile(System.IAsyncResult result) {
            importUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndimportUserTrcProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginimportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEndimportUserTrcProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnimportUserTrcProfileCompleted(object state) {
            if ((this.importUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importUserTrcProfileCompleted(this, new importUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importUserTrcProfileAsync(PropDict props) {
            this.importUserTrcProfileAsync(props, null);
        }
        
        public void importUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportUserTrcProfileDelegate == null)) {
                this.onBeginimportUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginimportUserTrcProfile);
            }
            if ((this.onEndimportUserTrcProfileDelegate == null)) {
                this.onEndimportUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndimportUserTrcProfile);
            }
            if ((this.onimportUserTrcProfileCompletedDelegate == null)) {
                this.onimportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportUserTrcProfileDelegate, new object[] {
                        props}, this.onEndimportUserTrcProfileDelegate, this.onimportUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteUserTrcProfileResponse PrintServicePortType.deleteUserTrcProfile(deleteUserTrcProfileRequest request) {
            return base.Channel.deleteUserTrcProfile(request);
        }
        
        public ResourceResult deleteUserTrcProfile(PropDict props) {
            deleteUserTrcProfileRequest inValue = new deleteUserTrcProfileRequest();
            inValue.props = props;
            deleteUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).deleteUserTrcProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteUserTrcProfile(deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            deleteUserTrcProfileRequest inValue = new deleteUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegindeleteUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteUserTrcProfileResponse PrintServicePortType.EnddeleteUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteUserTrcProfile(System.IAsyncResult result) {
            deleteUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EnddeleteUserTrcProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegindeleteUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegindeleteUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEnddeleteUserTrcProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteUserTrcProfileCompleted(object state) {
            if ((this.deleteUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteUserTrcProfileCompleted(this, new deleteUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteUserTrcProfileAsync(PropDict props) {
            this.deleteUserTrcProfileAsync(props, null);
        }
        
        public void deleteUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBegindeleteUserTrcProfileDelegate == null)) {
                this.onBegindeleteUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteUserTrcProfile);
            }
            if ((this.onEnddeleteUserTrcProfileDelegate == null)) {
                this.onEnddeleteUserTrcProfileDelegate = new EndOperationDelegate(this.OnEnddeleteUserTrcProfile);
            }
            if ((this.ondeleteUserTrcProfileCompletedDelegate == null)) {
                this.ondeleteUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteUserTrcProfileDelegate, new object[] {
                        props}, this.onEnddeleteUserTrcProfileDelegate, this.ondeleteUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyUserTrcProfileResponse PrintServicePortType.copyUserTrcProfile(copyUserTrcProfileRequest request) {
            return base.Channel.copyUserTrcProfile(request);
        }
        
        public ResourceResult copyUserTrcProfile(PropDict props) {
            copyUserTrcProfileRequest inValue = new copyUserTrcProfileRequest();
            inValue.props = props;
            copyUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).copyUserTrcProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyUserTrcProfile(copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            copyUserTrcProfileRequest inValue = new copyUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopyUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyUserTrcProfileResponse PrintServicePortType.EndcopyUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopyUserTrcProfile(System.IAsyncResult result) {
            copyUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndcopyUserTrcProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincopyUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincopyUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEndcopyUserTrcProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcopyUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopyUserTrcProfileCompleted(object state) {
            if ((this.copyUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.copyUserTrcProfileCompleted(this, new copyUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyUserTrcProfileAsync(PropDict props) {
            this.copyUserTrcProfileAsync(props, null);
        }
        
        public void copyUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBegincopyUserTrcProfileDelegate == null)) {
                this.onBegincopyUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegincopyUserTrcProfile);
            }
            if ((this.onEndcopyUserTrcProfileDelegate == null)) {
                this.onEndcopyUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndcopyUserTrcProfile);
            }
            if ((this.oncopyUserTrcProfileCompletedDelegate == null)) {
                this.oncopyUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBegincopyUserTrcProfileDelegate, new object[] {
                        props}, this.onEndcopyUserTrcProfileDelegate, this.oncopyUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportUserTrcProfileResponse PrintServicePortType.exportUserTrcProfile(exportUserTrcProfileRequest request) {
            return base.Channel.exportUserTrcProfile(request);
        }
        
        public ResourceResult exportUserTrcProfile(PropDict props) {
            exportUserTrcProfileRequest inValue = new exportUserTrcProfileRequest();
            inValue.props = props;
            exportUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).exportUserTrcProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportUserTrcProfile(exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            exportUserTrcProfileRequest inValue = new exportUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginexportUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportUserTrcProfileResponse PrintServicePortType.EndexportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndexportUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportUserTrcProfile(System.IAsyncResult result) {
            exportUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndexportUserTrcProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginexportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexportUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEndexportUserTrcProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnexportUserTrcProfileCompleted(object state) {
            if ((this.exportUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportUserTrcProfileCompleted(this, new exportUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportUserTrcProfileAsync(PropDict props) {
            this.exportUserTrcProfileAsync(props, null);
        }
        
        public void exportUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBeginexportUserTrcProfileDelegate == null)) {
                this.onBeginexportUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginexportUserTrcProfile);
            }
            if ((this.onEndexportUserTrcProfileDelegate == null)) {
                this.onEndexportUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndexportUserTrcProfile);
            }
            if ((this.onexportUserTrcProfileCompletedDelegate == null)) {
                this.onexportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBeginexportUserTrcProfileDelegate, new object[] {
                        props}, this.onEndexportUserTrcProfileDelegate, this.onexportUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTrcProfileResponse PrintServicePortType.getUserTrcProfile(getUserTrcProfileRequest request) {
            return base.Channel.getUserTrcProfile(request);
        }
        
        public PropDict getUserTrcProfile(PropDict props, out ResourceResult status) {
            getUserTrcProfileRequest inValue = new getUserTrcProfileRequest();
            inValue.props = props;
            getUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).getUserTrcProfile(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUserTrcProfile(getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            getUserTrcProfileRequest inValue = new getUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTrcProfileResponse PrintServicePortType.EndgetUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndgetUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetUserTrcProfile(System.IAsyncResult result, out ResourceResult status) {
            getUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndgetUserTrcProfile(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEndgetUserTrcProfile(System.IAsyncResult result) {
            ResourceResult status;
            PropDict resInfo = this.EndgetUserTrcProfile(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        private void OngetUserTrcProfileCompleted(object state) {
            if ((this.getUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUserTrcProfileCompleted(this, new getUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUserTrcProfileAsync(PropDict props) {
            this.getUserTrcProfileAsync(props, null);
        }
        
        public void getUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBegingetUserTrcProfileDelegate == null)) {
                this.onBegingetUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegingetUserTrcProfile);
            }
            if ((this.onEndgetUserTrcProfileDelegate == null)) {
                this.onEndgetUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndgetUserTrcProfile);
            }
            if ((this.ongetUserTrcProfileCompletedDelegate == null)) {
                this.ongetUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBegingetUserTrcProfileDelegate, new object[] {
                        props}, this.onEndgetUserTrcProfileDelegate, this.ongetUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserTrcProfileResponse PrintServicePortType.updateUserTrcProfile(updateUserTrcProfileRequest request) {
            return base.Channel.updateUserTrcProfile(request);
        }
        
        public ResourceResult updateUserTrcProfile(PropDict props) {
            updateUserTrcProfileRequest inValue = new updateUserTrcProfileRequest();
            inValue.props = props;
            updateUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).updateUserTrcProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateUserTrcProfile(updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateUserTrcProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateUserTrcProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            updateUserTrcProfileRequest inValue = new updateUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateUserTrcProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserTrcProfileResponse PrintServicePortType.EndupdateUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateUserTrcProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateUserTrcProfile(System.IAsyncResult result) {
            updateUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateUserTrcProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginupdateUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginupdateUserTrcProfile(props, callback, asyncState);
        }
        
        private object[] OnEndupdateUserTrcProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndupdateUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdateUserTrcProfileCompleted(object state) {
            if ((this.updateUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updateUserTrcProfileCompleted(this, new updateUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateUserTrcProfileAsync(PropDict props) {
            this.updateUserTrcProfileAsync(props, null);
        }
        
        public void updateUserTrcProfileAsync(PropDict props, object userState) {
            if ((this.onBeginupdateUserTrcProfileDelegate == null)) {
                this.onBeginupdateUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateUserTrcProfile);
            }
            if ((this.onEndupdateUserTrcProfileDelegate == null)) {
                this.onEndupdateUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndupdateUserTrcProfile);
            }
            if ((this.onupdateUserTrcProfileCompletedDelegate == null)) {
                this.onupdateUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBeginupdateUserTrcProfileDelegate, new object[] {
                        props}, this.onEndupdateUserTrcProfileDelegate, this.onupdateUserTrcProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileListResponse PrintServicePortType.getDensityAdjustProfileList(getDensityAdjustProfileListRequest request) {
            return base.Channel.getDensityAdjustProfileList(request);
        }
        
        public PropArray getDensityAdjustProfileList(uint iotId, string resourceSet, out ResourceResult status) {
            getDensityAdjustProfileListRequest inValue = new getDensityAdjustProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            getDensityAdjustProfileListResponse retVal = ((PrintServicePortType)(this)).getDensityAdjustProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDensityAdjustProfileList(getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfileList(uint iotId, string resourceSet, System.AsyncCallback callback, object asyncState) {
            getDensityAdjustProfileListRequest inValue = new getDensityAdjustProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            return ((PrintServicePortType)(this)).BegingetDensityAdjustProfileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileListResponse PrintServicePortType.EndgetDensityAdjustProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDensityAdjustProfileList(System.IAsyncResult result, out ResourceResult status) {
            getDensityAdjustProfileListResponse retVal = ((PrintServicePortType)(this)).EndgetDensityAdjustProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetDensityAdjustProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            string resourceSet = ((string)(inValues[1]));
            return this.BegingetDensityAdjustProfileList(iotId, resourceSet, callback, asyncState);
        }
        
        private object[] OnEndgetDensityAdjustProfileList(System.IAsyncResult result) {
            ResourceResult status;
            PropArray resInfo = this.EndgetDensityAdjustProfileList(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        private void OngetDensityAdjustProfileListCompleted(object state) {
            if ((this.getDensityAdjustProfileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileListCompleted(this, new getDensityAdjustProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDensityAdjustProfileListAsync(uint iotId, string resourceSet) {
            this.getDensityAdjustProfileListAsync(iotId, resourceSet, null);
        }
        
        public void getDensityAdjustProfileListAsync(uint iotId, string resourceSet, object userState) {
            if ((this.onBegingetDensityAdjustProfileListDelegate == null)) {
                this.onBegingetDensityAdjustProfileListDelegate = new BeginOperationDelegate(this.OnBegingetDensityAdjustProfileList);
            }
            if ((this.onEndgetDensityAdjustProfileListDelegate == null)) {
                this.onEndgetDensityAdjustProfileListDelegate = new EndOperationDelegate(this.OnEndgetDensityAdjustProfileList);
            }
            if ((this.ongetDensityAdjustProfileListCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileListCompleted);
            }
            base.InvokeAsync(this.onBegingetDensityAdjustProfileListDelegate, new object[] {
                        iotId,
                        resourceSet}, this.onEndgetDensityAdjustProfileListDelegate, this.ongetDensityAdjustProfileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDensityAdjustProfileResponse PrintServicePortType.deleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request) {
            return base.Channel.deleteDensityAdjustProfile(request);
        }
        
        public ResourceResult deleteDensityAdjustProfile(PropDict dict) {
            deleteDensityAdjustProfileRequest inValue = new deleteDensityAdjustProfileRequest();
            inValue.dict = dict;
            deleteDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).deleteDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDensityAdjustProfile(request, callback, asyncState);
        }
    }
}
