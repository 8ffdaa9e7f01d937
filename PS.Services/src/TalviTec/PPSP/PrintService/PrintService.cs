using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForce", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeForceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filePath;
        
        public removeForceRequest() {
        }
        
        public removeForceRequest(string filePath) {
            this.filePath = filePath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeForceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeForceResponse() {
        }
        
        public removeForceResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public logonRequest() {
        }
        
        public logonRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel; 
        
        public logonResponse() {
        }
        
        public logonResponse(ServiceResult status, uint logonLevel) {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        public autoLogonRequest() {
        }
        
        public autoLogonRequest(string username) {
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel; 
        
        public autoLogonResponse() {
        }
        
        public autoLogonResponse(ServiceResult status, uint logonLevel) {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public addUserRequest() {
        }
        
        public addUserRequest(string username, string password, uint auth, string comment, PropArray groupList) {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
            this.groupList = groupList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addUserResponse() {
        }
        
        public addUserResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public editUserRequest() {
        }
        
        public editUserRequest(string username, string password, uint auth, string comment, PropArray groupList) {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
            this.groupList = groupList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editUserResponse() {
        }
        
        public editUserResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        public removeUserRequest() {
        }
        
        public removeUserRequest(string username) {
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUserResponse() {
        }
        
        public removeUserResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oldPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public changeUserPasswordRequest() {
        }
        
        public changeUserPasswordRequest(string username, string oldPassword, string newPassword, string comment) {
            this.username = username;
            this.oldPassword = oldPassword;
            this.newPassword = newPassword;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public changeUserPasswordResponse() {
        }
        
        public changeUserPasswordResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserGroupResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUserGroupResponse() {
        }
        
        public removeUserGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint autoSearch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public setUnitSearchHostRequest() {
        }
        
        public setUnitSearchHostRequest(string address, uint type, uint autoSearch, string comment) {
            this.address = address;
            this.type = type;
            this.autoSearch = autoSearch;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setUnitSearchHostResponse() {
        }
        
        public setUnitSearchHostResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        public removeUnitSearchHostRequest() {
        }
        
        public removeUnitSearchHostRequest(string address) {
            this.address = address;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUnitSearchHostResponse() {
        }
        
        public removeUnitSearchHostResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint port;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool enabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint iotId;
        
        public addPatliteRequest() {
        }
        
        public addPatliteRequest(string addr, uint port, bool enabled, uint iotId) {
            this.addr = addr;
            this.port = port;
            this.enabled = enabled;
            this.iotId = iotId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addPatliteResponse() {
        }
        
        public addPatliteResponse(ServiceResult result) {
            this.result = result;
        }
    }
}
