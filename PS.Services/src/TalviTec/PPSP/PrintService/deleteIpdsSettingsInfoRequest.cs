namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIpdsSettingsInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteIpdsSettingsInfoRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        public deleteIpdsSettingsInfoRequest() {
        }
        public deleteIpdsSettingsInfoRequest(string name) {
            this.name = name;
        }
    }
}
