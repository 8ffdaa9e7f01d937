// The dialog factories that the export, save and setting models hand their results to, in place of
// the WPF factories of PS.ResourceManager, which need PresentationFramework (not in Mono): the models
// are compiled here over them (see the project file), and these keep what they are handed.
namespace VELDEVAN.ResourceManager.Cms
{
    public class OutputExportFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    public class SpotColorExportFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    public class ScannerProfileSaveFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    public class UICMSaveFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    public class CalibUnassignFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    public class OutputCreationSettingFactory : PS.ResourceManager.Tests.HandedResult
    {
    }

    /// <summary>The last progress made keeps the ticket it follows; shown, it ends at once as made.</summary>
    public class UICMProgressFactory
    {
        public static UICMProgressFactory Last { get; private set; }

        public uint Ticket { get; private set; }

        public UICMProgressFactory(uint iotId)
        {
            Last = this;
        }

        public uint TicketId { set { Ticket = value; } }

        public void ShowDialog(System.Action<string, object> callerback)
        {
            callerback(null, 0);
        }
    }
}

namespace PS.ResourceManager.Tests
{
    public class HandedResult
    {
        public string Result { get; private set; }

        public object Value { get; private set; }

        public void SetFactoryProps(string result, object value)
        {
            Result = result;
            Value = value;
        }
    }
}
