/*
 * Tests the output profile and spot color export models. Each model gets two items, iot id 2 and a
 * server folder, and is applied through PrintServiceDomain.Apply inside a fresh application
 * domain. Each test then reads the export requests the service received, picked out by element
 * name, and the list of names the model handed its factory. The expected request order follows the
 * item order.
 */
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using Xunit;
using StandIn = PrintServiceStandIn.PrintServiceStandIn;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The export and save dialogs' models, applied as their dialogs apply them, against the print
    /// service's stand-in: what each asks of the service, and what it hands its factory.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Name and DisplayName get the same text, so the expected OutputProfName holds whichever
        /// of the two the model sends.
        /// </summary>
        private static ProFileItemModel Profile(string name)
        {
            return new ProFileItemModel(new PropDict()) { Name = name, DisplayName = name };
        }

        [Fact]
        public void OutputExportExportsEachProfileToTheChosenServerFolder()
        {
            PrintServiceDomain.Run(service =>
            {
                var factory = new OutputExportFactory();
                // The third argument, 2, is the value each request must carry as its iotId.
                var model = new OutputExportModel(factory, new List<ProFileItemModel> { Profile("Coated"), Profile("Uncoated") }, 2)
                {
                    // With SourceType Server, each request has IsServer "true" and FullPath taken
                    // from SelectedPath.
                    SelectedPath = "/Profiles/", SelectedFolderName = "Profiles", SourceType = FileSelectionSourceType.Server,
                };

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                // Filtering by local name ignores the other requests that the domain's printer
                // load sends before the test runs.
                var requests = service.Requests.Where(r => r.Name.LocalName == "exportOutputProfile").ToList();
                Assert.Equal(new[] { "Coated", "Uncoated" }, requests.Select(r => StandIn.Value(r, "OutputProfName")));
                Assert.All(requests, r => Assert.Equal("2", StandIn.Value(r, "iotId")));
                Assert.All(requests, r => Assert.Equal("/Profiles/", StandIn.Value(r, "FullPath")));
                Assert.All(requests, r => Assert.Equal("true", StandIn.Value(r, "IsServer")));
                // The factory receives the exported names as a List<string>, in item order, and
                // the cast fails if it receives any other type.
                Assert.Equal(new[] { "Coated", "Uncoated" }, (List<string>)factory.Value);
            });
        }

        [Fact]
        public void SpotColorExportExportsEachSpotColorToTheChosenServerFolder()
        {
            PrintServiceDomain.Run(service =>
            {
                var factory = new SpotColorExportFactory();
                // named after an empty record: a full one also builds the info icons, of WPF types
                var items = new List<SpotColorListItemModel>
                {
                    new SpotColorListItemModel(new PropDict(), string.Empty) { Name = "DIC 1" },
                    new SpotColorListItemModel(new PropDict(), string.Empty) { Name = "TOYO 0001" },
                };
                // The arguments take the same shape as the output export's, so the same four
                // request checks apply.
                var model = new SpotColorExportModel(factory, items, 2)
                {
                    SelectedPath = "/Spot/", SelectedFolderName = "Spot", SourceType = FileSelectionSourceType.Server,
                };

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                // One request per spot colour is expected, in list order, each naming its colour
                // in SpotColorName.
                var requests = service.Requests.Where(r => r.Name.LocalName == "exportSpotColor").ToList();
                Assert.Equal(new[] { "DIC 1", "TOYO 0001" }, requests.Select(r => StandIn.Value(r, "SpotColorName")));
                Assert.All(requests, r => Assert.Equal("2", StandIn.Value(r, "iotId")));
                Assert.All(requests, r => Assert.Equal("/Spot/", StandIn.Value(r, "FullPath")));
                Assert.All(requests, r => Assert.Equal("true", StandIn.Value(r, "IsServer")));
                Assert.Equal(new[] { "DIC 1", "TOYO 0001" }, (List<string>)factory.Value);
            });
        }
    }
}
