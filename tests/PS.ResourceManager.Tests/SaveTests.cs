/*
 * Tests the scanner profile and UICM save models, each applied in a fresh domain. Each test checks
 * the single request its model sent and the name the model handed its factory. The UICM test also
 * checks that the progress dialog followed the ticket the service issued last.
 */
using System.Linq;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using Xunit;
using StandIn = PrintServiceStandIn.PrintServiceStandIn;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The save dialogs' models, applied as their dialogs apply them, against the print service's
    /// stand-in.
    /// </summary>
    public class SaveTests
    {
        [Fact]
        public void ScannerProfileSaveSavesTheScannedProfileUnderTheUsersName()
        {
            PrintServiceDomain.Run(service =>
            {
                var factory = new ScannerProfileSaveFactory();
                // The path and iot id 2 set in the constructor must come back in the request as
                // ScannerProfilePath and IotId.
                var model = new ScannerProfileSaveModel("/scan/0001.spf", 2, factory) { FileName = "Matte", Comment = "first scan" };

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                // Single fails if the model sent no save request or more than one.
                var request = service.Requests.Single(r => r.Name.LocalName == "saveScannerProfile");
                Assert.Equal("/scan/0001.spf", StandIn.Value(request, "ScannerProfilePath"));
                Assert.Equal("Matte", StandIn.Value(request, "ScannerProfileName"));
                Assert.Equal("first scan", StandIn.Value(request, "Comment"));
                Assert.Equal("2", StandIn.Value(request, "IotId"));
                // The model reports before it hands the name to its factory, on the reply's thread.
                System.Threading.SpinWait.SpinUntil(() => factory.Value != null, System.TimeSpan.FromSeconds(30));
                // SpinUntil returns false on timeout instead of throwing, so this check is the one
                // that fails if the name never arrives.
                Assert.Equal("Matte", factory.Value);
            });
        }

        [Fact]
        public void UicmSaveSendsTheParametersAndFollowsTheTicket()
        {
            PrintServiceDomain.Run(service =>
            {
                var paramDict = new PropDict();
                // JobId is stored as the uint 7 and must reach the request as the text "7".
                paramDict.Add("JobId", 7u);
                paramDict.Add("JobName", "Brochure");
                var factory = new UICMSaveFactory();
                var model = new UICMSaveModel(paramDict, factory) { ProfileName = "Brochure match", Comment = "window scan" };

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                var request = service.Requests.Single(r => r.Name.LocalName == "saveUicmProfile");
                Assert.Equal("7", StandIn.Value(request, "JobId"));
                Assert.Equal("Brochure", StandIn.Value(request, "JobName"));
                Assert.Equal("Brochure match", StandIn.Value(request, "ProfileName"));
                Assert.Equal("window scan", StandIn.Value(request, "Comment"));
                // UICMProgressFactory.Last is static, and each test runs in a new domain, so the
                // ticket compared here belongs to this test's progress only.
                Assert.Equal(service.LastTicket, UICMProgressFactory.Last.Ticket);
                // The factory receives the profile name the user typed, not the job's name.
                Assert.Equal("Brochure match", factory.Value);
            });
        }
    }
}
