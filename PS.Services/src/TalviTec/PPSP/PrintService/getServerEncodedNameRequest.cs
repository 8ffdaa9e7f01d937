using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using PS.Foundation.PrintServices.Contracts;
using PS.Foundation.PrintServices.Entities;
using TalviTec.PPSP.PrintService.Contracts_V1;
using TalviTec.PPSP.PrintService.Entities_V1;
using EventReportingLib = PS.Portability.Diagnostics.Reporting;


namespace TalviTec.PPSP.PrintService
{
    // Added From Service Reference.

    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName = "getServerEncodedName", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getServerEncodedNameRequest
    {
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        [XmlElement(IsNullable = true)]
        public string name;

        public getServerEncodedNameRequest()
        {
        }

        public getServerEncodedNameRequest(string name)
        {
            this.name = name;
        }
    }
}
