using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using Xunit;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The output profile creation's setting, applied as its dialog applies it, with the printer that
    /// the Standalone start loads.
    /// </summary>
    public class OutputProfileTests
    {
        [Fact]
        public void OutputCreationSettingKeepsTheConfigurationWhenThePrinterListsNone()
        {
            PrintServiceDomain.Run(service =>
            {
                // as a load whose reply lists no configuration file leaves it
                var factory = new OutputCreationSettingFactory();
                var model = new OutputCreationSettingModel(factory, 1, 0, 1, "PRVT Coated");

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                Assert.Equal("PRVT Coated", ((PropDict)factory.Value).Get<string>("PrinterConfigurationFile"));
            });
        }
    }
}
