namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="updateTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class updateTagResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public updateTagResponse() {
        }
        
        public updateTagResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="setFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setFolderRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string folderString;
        
        public setFolderRequest() {
        }
        
        public setFolderRequest(int clientID, uint jobId, string folderString) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.folderString = folderString;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="setFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setFolderResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setFolderResponse() {
        }
        
        public setFolderResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getServerEncodedNameResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getServerEncodedNameResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult result;
        
        public getServerEncodedNameResponse() {
        }
        
        public getServerEncodedNameResponse(string name, ServiceResult result) {
            this.name = name;
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="createBuildJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class createBuildJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public PropArray jobList;
        
        public createBuildJobRequest() {
        }
        
        public createBuildJobRequest(int clientID, string jobName, string userName, PropArray jobList) {
            this.clientID = clientID;
            this.jobName = jobName;
            this.userName = userName;
            this.jobList = jobList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="createBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class createBuildJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        public createBuildJobResponse() {
        }
        
        public createBuildJobResponse(ServiceResult status) {
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="canCreateBuildJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class canCreateBuildJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropArray jobAry;
        
        public canCreateBuildJobRequest() {
        }
        
        public canCreateBuildJobRequest(string jobName, string userName, PropArray jobAry) {
            this.jobName = jobName;
            this.userName = userName;
            this.jobAry = jobAry;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="canCreateBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class canCreateBuildJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict detail;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public canCreateBuildJobResponse() {
        }
        
        public canCreateBuildJobResponse(PropDict detail, ServiceResult status) {
            this.detail = detail;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="searchJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class searchJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict condProps;
        
        public searchJobRequest() {
        }
        
        public searchJobRequest(PropDict condProps) {
            this.condProps = condProps;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="searchJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class searchJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public searchJobResponse() {
        }
        
        public searchJobResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="loadJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class loadJobFileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public PropArray fileList;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public JobLoadDestinationType destType;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public JobLoadSaveType saveType;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool saveRippedData;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool restoreSavedStatus;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public string tagName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public int queueType;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=10)]
        public bool storeFolder;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=11)]
        [XmlElementAttribute(IsNullable=true)]
        public string folderName;
        
        public loadJobFileRequest() {
        }
        
        public loadJobFileRequest(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, bool storeFolder, string folderName) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileList = fileList;
            this.destType = destType;
            this.saveType = saveType;
            this.saveRippedData = saveRippedData;
            this.restoreSavedStatus = restoreSavedStatus;
            this.tagName = tagName;
            this.queueType = queueType;
            this.userName = userName;
            this.storeFolder = storeFolder;
            this.folderName = folderName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="loadJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class loadJobFileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        public loadJobFileResponse() {
        }
        
        public loadJobFileResponse(ServiceResult status) {
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="saveJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobFileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public PropArray jobIdList;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool useCompress;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool useCustomFileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public string customFileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool overwrite;
        
        public saveJobFileRequest() {
        }
        
        public saveJobFileRequest(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.jobIdList = jobIdList;
            this.useCompress = useCompress;
            this.useCustomFileName = useCustomFileName;
            this.customFileName = customFileName;
            this.overwrite = overwrite;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="saveJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobFileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public saveJobFileResponse() {
        }
        
        public saveJobFileResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="saveJobAnalysisData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobAnalysisDataRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool isLocal;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public uint jobId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool saveServerLog;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public bool saveRunList;
        
        public saveJobAnalysisDataRequest() {
        }
        
        public saveJobAnalysisDataRequest(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileName = fileName;
            this.isLocal = isLocal;
            this.jobId = jobId;
            this.mode = mode;
            this.saveServerLog = saveServerLog;
            this.saveRunList = saveRunList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="saveJobAnalysisDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobAnalysisDataResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveJobAnalysisDataResponse() {
        }
        
        public saveJobAnalysisDataResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="sendToServerJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendToServerJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropArray jobs;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string address;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public JobLoadDestinationType destType;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool del;
        
        public sendToServerJobRequest() {
        }
        
        public sendToServerJobRequest(int clientID, int requestID, PropArray jobs, string name, string address, JobLoadDestinationType destType, bool del) {
            this.clientID = clientID;
            this.requestID = requestID;
            this.jobs = jobs;
            this.name = name;
            this.address = address;
            this.destType = destType;
            this.del = del;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="sendToServerJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendToServerJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public sendToServerJobResponse() {
        }
        
        public sendToServerJobResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="transferJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class transferJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray jobs;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string folder;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public transferJobProtocol protocol;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string dest;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool sendMail;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public PropArray to;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool compress;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        public bool del;
        
        public transferJobRequest() {
        }
        
        public transferJobRequest(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            this.jobs = jobs;
            this.folder = folder;
            this.protocol = protocol;
            this.dest = dest;
            this.sendMail = sendMail;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.compress = compress;
            this.del = del;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="transferJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class transferJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public transferJobResponse() {
        }
        
        public transferJobResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="sendMailJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendMailJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray jobs;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray to;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool timer;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int hour;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int minute;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public bool notify;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool del;
        
        public sendMailJobRequest() {
        }
        
        public sendMailJobRequest(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            this.jobs = jobs;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.timer = timer;
            this.hour = hour;
            this.minute = minute;
            this.notify = notify;
            this.del = del;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="sendMailJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendMailJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public sendMailJobResponse() {
        }
        
        public sendMailJobResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="printJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class printJobHistoryRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint tray;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int sort;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public System.DateTime startDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime endDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int authMode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        public printJobHistoryRequest() {
        }
        
        public printJobHistoryRequest(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.requestID = requestID;
            this.tray = tray;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="printJobHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class printJobHistoryResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public printJobHistoryResponse() {
        }
        
        public printJobHistoryResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="saveJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobHistoryRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string folderPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int sort;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime startDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public System.DateTime endDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public int authMode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=10)]
        public uint charCode;
        
        public saveJobHistoryRequest() {
        }
        
        public saveJobHistoryRequest(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, uint charCode) {
            this.requestID = requestID;
            this.folderPath = folderPath;
            this.fileName = fileName;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
            this.charCode = charCode;
        }
    }
}
