using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Serialization;


namespace TalviTec.PPSP.PrintService
{
    // CODEGEN: Generating message contract since the operation setNotifyCalibrationMaster is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setNotifyCalibrationMaster", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setNotifyCalibrationMasterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public setNotifyCalibrationMasterRequest() {
        }
        
        public setNotifyCalibrationMasterRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation setNotifyCalibrationMaster is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setNotifyCalibrationMasterResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setNotifyCalibrationMasterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public setNotifyCalibrationMasterResponse() {
        }
        
        public setNotifyCalibrationMasterResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibLutFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibLutFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibLutFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public delUICalibLutFileRequest() {
        }
        
        public delUICalibLutFileRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibLutFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibLutFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibLutFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public delUICalibLutFileResponse() {
        }
        
        public delUICalibLutFileResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation delCalibLutInfo is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalibLutInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delCalibLutInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public delCalibLutInfoRequest() {
        }
        
        public delCalibLutInfoRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation delCalibLutInfo is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalibLutInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delCalibLutInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public delCalibLutInfoResponse() {
        }
        
        public delCalibLutInfoResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibTargetFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibTargetFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibTargetFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public delUICalibTargetFileRequest() {
        }
        
        public delUICalibTargetFileRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibTargetFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibTargetFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibTargetFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public delUICalibTargetFileResponse() {
        }
        
        public delUICalibTargetFileResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibScanAdjustFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibScanAdjustFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibScanAdjustFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public delUICalibScanAdjustFileRequest() {
        }
        
        public delUICalibScanAdjustFileRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation delUICalibScanAdjustFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibScanAdjustFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delUICalibScanAdjustFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public delUICalibScanAdjustFileResponse() {
        }
        
        public delUICalibScanAdjustFileResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation renameCalTarget is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameCalTarget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class renameCalTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public renameCalTargetRequest() {
        }
        
        public renameCalTargetRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation renameCalTarget is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameCalTargetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class renameCalTargetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public renameCalTargetResponse() {
        }
        
        public renameCalTargetResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelPrintCalibChart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelPrintCalibChart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelPrintCalibChartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public cancelPrintCalibChartRequest() {
        }
        
        public cancelPrintCalibChartRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelPrintCalibChart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelPrintCalibChartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelPrintCalibChartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public cancelPrintCalibChartResponse() {
        }
        
        public cancelPrintCalibChartResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation getPrintCalibChartInfo is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintCalibChartInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrintCalibChartInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public getPrintCalibChartInfoRequest() {
        }
        
        public getPrintCalibChartInfoRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }

    // CODEGEN: Generating message contract since the operation getPrintCalibChartInfo is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintCalibChartInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrintCalibChartInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ResourceResult status;
        
        public getPrintCalibChartInfoResponse() {
        }
        
        public getPrintCalibChartInfoResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation getTraySettingInitData is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTraySettingInitData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getTraySettingInitDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public getTraySettingInitDataRequest() {
        }
        
        public getTraySettingInitDataRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation getTraySettingInitData is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTraySettingInitDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getTraySettingInitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public getTraySettingInitDataResponse() {
        }
        
        public getTraySettingInitDataResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation restoreCalibLutFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="restoreCalibLutFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class restoreCalibLutFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public restoreCalibLutFileRequest() {
        }
        
        public restoreCalibLutFileRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation restoreCalibLutFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="restoreCalibLutFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class restoreCalibLutFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public restoreCalibLutFileResponse() {
        }
        
        public restoreCalibLutFileResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation calibPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public calibPrintChartStartRequest() {
        }
        
        public calibPrintChartStartRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation calibPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public calibPrintChartStartResponse() {
        }
        
        public calibPrintChartStartResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation confirmPrintCalibStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmPrintCalibStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmPrintCalibStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public confirmPrintCalibStartRequest() {
        }
        
        public confirmPrintCalibStartRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation confirmPrintCalibStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmPrintCalibStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmPrintCalibStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ResourceResult status;
        
        public confirmPrintCalibStartResponse() {
        }
        
        public confirmPrintCalibStartResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation calibSaveTargetFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibSaveTargetFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibSaveTargetFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public calibSaveTargetFileRequest() {
        }
        
        public calibSaveTargetFileRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation calibSaveTargetFile is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibSaveTargetFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibSaveTargetFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public calibSaveTargetFileResponse() {
        }
        
        public calibSaveTargetFileResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation assignCalibToTray is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToTray", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class assignCalibToTrayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public assignCalibToTrayRequest() {
        }
        
        public assignCalibToTrayRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation assignCalibToTray is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToTrayResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class assignCalibToTrayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public assignCalibToTrayResponse() {
        }
        
        public assignCalibToTrayResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation assignCalibToStock is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToStock", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class assignCalibToStockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public assignCalibToStockRequest() {
        }
        
        public assignCalibToStockRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation assignCalibToStock is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToStockResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class assignCalibToStockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public assignCalibToStockResponse() {
        }
        
        public assignCalibToStockResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation calibFWAPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibFWAPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibFWAPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public calibFWAPrintChartStartRequest() {
        }
        
        public calibFWAPrintChartStartRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation calibFWAPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibFWAPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibFWAPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public calibFWAPrintChartStartResponse() {
        }
        
        public calibFWAPrintChartStartResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation calibACQSPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibACQSPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibACQSPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public calibACQSPrintChartStartRequest() {
        }
        
        public calibACQSPrintChartStartRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation calibACQSPrintChartStart is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibACQSPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibACQSPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public calibACQSPrintChartStartResponse() {
        }
        
        public calibACQSPrintChartStartResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelCalibILS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibILS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibILSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public cancelCalibILSRequest() {
        }
        
        public cancelCalibILSRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelCalibILS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibILSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibILSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public cancelCalibILSResponse() {
        }
        
        public cancelCalibILSResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelCalibACQS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibACQS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibACQSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public cancelCalibACQSRequest() {
        }
        
        public cancelCalibACQSRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation cancelCalibACQS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibACQSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibACQSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public cancelCalibACQSResponse() {
        }
        
        public cancelCalibACQSResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation endCalibILS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibILS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibILSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public endCalibILSRequest() {
        }
        
        public endCalibILSRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation endCalibILS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibILSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibILSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public endCalibILSResponse() {
        }
        
        public endCalibILSResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation endCalibACQS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibACQS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibACQSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public endCalibACQSRequest() {
        }
        
        public endCalibACQSRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation endCalibACQS is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibACQSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibACQSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public endCalibACQSResponse() {
        }
        
        public endCalibACQSResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    // CODEGEN: Generating message contract since the operation getUICalibScanAdjustFileList is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUICalibScanAdjustFileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUICalibScanAdjustFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;
        
        public getUICalibScanAdjustFileListRequest() {
        }
        
        public getUICalibScanAdjustFileListRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    // CODEGEN: Generating message contract since the operation getUICalibScanAdjustFileList is neither RPC nor document wrapped.
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUICalibScanAdjustFileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUICalibScanAdjustFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;
        
        public getUICalibScanAdjustFileListResponse() {
        }
        
        public getUICalibScanAdjustFileListResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }
}
