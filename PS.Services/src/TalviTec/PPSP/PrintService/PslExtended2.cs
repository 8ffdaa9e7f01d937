namespace TalviTec.PPSP.PrintService
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="checkRscPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class checkRscPasswordResponse {
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public ServiceResult status;
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
		public PropDict props;
		
		public checkRscPasswordResponse() {
		}
		
		public checkRscPasswordResponse(ServiceResult status, PropDict props) {
			this.status = status;
			this.props = props;
		}
	}
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="ResourceSetDelete", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class ResourceSetDeleteRequest {
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		[XmlElement(IsNullable=true)]
		public string select;
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
		public bool bForce;
		
		public ResourceSetDeleteRequest() {
		}
		
		public ResourceSetDeleteRequest(string select, bool bForce) {
			this.select = select;
			this.bForce = bForce;
		}
	}
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="ResourceSetDeleteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class ResourceSetDeleteResponse {
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public PropDict props;
		
		public ResourceSetDeleteResponse() {
		}
		
		public ResourceSetDeleteResponse(PropDict props) {
			this.props = props;
		}
	}
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="ResourceSetCopy", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class ResourceSetCopyRequest {
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		[XmlElement(IsNullable=true)]
		public string strSrcSet;
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
		[XmlElement(IsNullable=true)]
		public string strDistSet;
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
		public bool bForce;
		
		public ResourceSetCopyRequest() {
		}
		
		public ResourceSetCopyRequest(string strSrcSet, string strDistSet, bool bForce) {
			this.strSrcSet = strSrcSet;
			this.strDistSet = strDistSet;
			this.bForce = bForce;
		}
	}
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="ResourceSetCopyResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class ResourceSetCopyResponse {
		
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public PropDict props;
		
		public ResourceSetCopyResponse() {
		}
		
		public ResourceSetCopyResponse(PropDict props) {
			this.props = props;
		}
	}
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="GetUserMemoData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class GetUserMemoDataRequest {
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public PropDict props;

		public GetUserMemoDataRequest() {
		}

		public GetUserMemoDataRequest(PropDict props) {
			this.props = props;
		}
	}

    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="UserMemoData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class GetUserMemoDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;

        public GetUserMemoDataResponse() {
        }

        public GetUserMemoDataResponse(PropDict props, ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="AddSearchCondition", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class AddSearchConditionRequest
	{
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		[XmlElement(IsNullable=true)]
		public string name;
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
		public PropDict props;

		public AddSearchConditionRequest()
		{
		}

		public AddSearchConditionRequest(string name, PropDict props)
		{
			this.name = name;
			this.props = props;
		}
	}

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="AddSearchConditionResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class AddSearchConditionResponse
	{
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public ServiceResult status;

		public AddSearchConditionResponse()
		{
		}

		public AddSearchConditionResponse(ServiceResult status)
		{
			this.status = status;
		}
	}

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="EditSearchCondition", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class EditSearchConditionRequest
	{
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		[XmlElement(IsNullable=true)]
		public string oldName;
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
		[XmlElement(IsNullable=true)]
		public string newName;
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
		public PropDict props;

		public EditSearchConditionRequest()
		{
		}

		public EditSearchConditionRequest(string oldName, string newName, PropDict props)
		{
			this.oldName = oldName;
			this.newName = newName;
			this.props = props;
		}
	}

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="EditSearchConditionResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class EditSearchConditionResponse
	{
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public ServiceResult status;

		public EditSearchConditionResponse()
		{
		}

		public EditSearchConditionResponse(ServiceResult status)
		{
			this.status = status;
		}
	}

	[DebuggerStepThrough()]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName="DeleteSearchConditionResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class DeleteSearchConditionResponse
	{
		[MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
		public ServiceResult status;

		public DeleteSearchConditionResponse()
		{
		}

		public DeleteSearchConditionResponse(ServiceResult status)
		{
			this.status = status;
		}
	}
}
