using System.Diagnostics;
using System.Xml.Serialization;

namespace TalviTec.PPSP.PrintService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserGroup", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserGroupRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public removeUserGroupRequest()
        {
        }
        
        public removeUserGroupRequest(string name)
        {
            this.name = name;
        }
    }
}
