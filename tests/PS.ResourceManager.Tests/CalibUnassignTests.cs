using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using Xunit;
using StandIn = PrintServiceStandIn.PrintServiceStandIn;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The calibration unassign's model, applied as its dialog applies it, against the print service's
    /// stand-in: the tray's stock, then the tray, are assigned an empty calibration.
    /// </summary>
    public class CalibUnassignTests
    {
        [Fact]
        public void CalibUnassignClearsTheCalibrationOfTheTraysStockAndThenOfTheTray()
        {
            PrintServiceDomain.Run(service =>
            {
                var factory = new CalibUnassignFactory();
                var tray = new FeederTrayItemModel { Number = 2, ShortDisplayName = "2", MediaName = "Media2" };
                var model = new CalibUnassignModel("2, Media2", new List<FeederTrayItemModel> { tray }, factory);

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                var requests = service.Requests.Where(r => r.Name.LocalName.StartsWith("assignCalib")).ToList();
                Assert.Equal(new[] { "assignCalibToMedia", "assignCalibToTray" }, requests.Select(r => r.Name.LocalName));
                Assert.Equal("Media2", StandIn.Value(requests[0], "StockName"));
                Assert.All(requests, r => Assert.Equal("2", StandIn.Value(r, "TrayId")));
                Assert.All(requests, r => Assert.Equal("1", StandIn.Value(r, "IotId")));
                Assert.All(requests, r => Assert.Equal("", StandIn.Value(r, "CalibName")));
                Assert.Equal(new[] { "2" }, (List<string>)factory.Value);
            });
        }
    }
}

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// A feeder tray as the unassign reads it, in place of PS.Framework's, whose tray icons and
    /// visibilities need PresentationCore (not in Mono): the model is compiled here over it.
    /// </summary>
    public class FeederTrayItemModel
    {
        public uint Number { get; set; }

        public string ShortDisplayName { get; set; }

        public string MediaName { get; set; }

        public CommonInfoEnum.COMM_TRAY SourceType
        {
            get { return (CommonInfoEnum.COMM_TRAY)Number; }
        }
    }
}
