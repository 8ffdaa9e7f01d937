namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "deleteFeatureCategory", WrapperNamespace = "talvitec:ppsp",
                                         IsWrapped = true)]
    public class deleteFeatureCategoryRequest
    {
        [System.ServiceModel.MessageBodyMember(Order = 0, Namespace = "talvitec:ppsp")]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string key;

        public deleteFeatureCategoryRequest()
        {
        }

        public deleteFeatureCategoryRequest(string key)
        {
            this.key = key;
        }
    }
}
