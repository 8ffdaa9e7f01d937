/*
 * Applies the paper size export model in a fresh domain and checks that the service received one
 * PaperSizeListExport request for each size in the list passed in. It checks the size name, the
 * destination file, the type and the mode of each request.
 */
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Printer.Models;
using Xunit;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The paper size export's model, applied as its dialog applies it, against the print service's
    /// stand-in: one PaperSizeListExport request a selected size.
    /// </summary>
    public class PaperSizeExportTests
    {
        private static PaperSizeItemModel Size(string name)
        {
            return new PaperSizeItemModel(new PropDict()) { PaperSizeName = name };
        }

        /// <summary>
        /// The first child with that local name supplies the value, or null if there is none, so a
        /// missing field fails the comparison instead of throwing.
        /// </summary>
        private static string Field(XElement request, string name)
        {
            return request.Elements().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
        }

        [Fact]
        public void PaperSizeExportExportsEachSelectedSizeToTheChosenServerFolder()
        {
            PrintServiceDomain.Run(service =>
            {
                // Both sizes are in the list, so two requests are expected, in list order.
                var model = new PaperSizeExportModel(2, "Postcard", "", new ArrayList { Size("Postcard"), Size("Banner") })
                {
                    FolderPath = "/PaperSizes/", SourceType = FileSelectionSourceType.Server,
                };

                Assert.True(PrintServiceDomain.Apply(model.Apply));

                var requests = service.Requests.Where(r => r.Name.LocalName == "PaperSizeListExport").ToList();
                Assert.Equal(new[] { "Postcard", "Banner" }, requests.Select(r => Field(r, "select")));
                // Each destination joins FolderPath, the size name and ".psz": "/PaperSizes/" +
                // "Postcard" + ".psz".
                Assert.Equal(new[] { "/PaperSizes/Postcard.psz", "/PaperSizes/Banner.psz" }, requests.Select(r => Field(r, "distselect")));
                Assert.All(requests, r => Assert.Equal("2", Field(r, "type")));
                Assert.All(requests, r => Assert.Equal("1", Field(r, "nMode")));
            });
        }
    }
}
