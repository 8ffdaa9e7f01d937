/*
 * Checks that the Telerik zip and spreadsheet types behave as the resource-set restore and the
 * grid export need them to. A zip written with System.IO.Compression is read back by entry name. A
 * workbook is exported to xlsx and reopened with the Open XML SDK so that its cells, styles and
 * page setup can be inspected.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Xunit;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Stubs.Tests
{
    public class StandInTests
    {
        /// <summary>The resource-set restore reads a backup zip's entries by file name.</summary>
        [Fact]
        public void ZipArchiveReadsEntriesByFileName()
        {
            var data = new MemoryStream();
            // leaveOpen is true, so disposing the writer finishes the archive without closing
            // data, which is rewound and read afterwards.
            using (var writer = new System.IO.Compression.ZipArchive(data, ZipArchiveMode.Create, true))
            {
                using (var entry = new StreamWriter(writer.CreateEntry("backup/SYSVERSION.INI").Open()))
                    entry.Write("version=2");
            }
            data.Position = 0;

            var archive = new Telerik.Windows.Zip.ZipArchive(data);
            // Name is the entry's file name without the backup/ folder, so it matches an entry
            // stored as backup/SYSVERSION.INI.
            var found = archive.Entries.Single(e => e.Name == "SYSVERSION.INI");

            Assert.Equal(9, found.Length);
            using (var reader = new StreamReader(found.Open()))
                Assert.Equal("version=2", reader.ReadToEnd());
            Assert.True(data.CanRead);
        }

        /// <summary>The grid export writes cell values, fills, bold headers and the page setup to xlsx.</summary>
        [Fact]
        public void XlsxExportWritesValuesStylesAndPageSetup()
        {
            var workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets.Add();
            sheet[0, 0].Value = "Name";
            sheet[0, 0].IsBold = true;
            sheet[0, 0].Style = new CellSelectionStyle { Fill = PatternFill.Create(PatternType.Solid, ThemableColor.FromArgb(0xFFBEBEBE), ThemableColor.FromArgb(0xFFBEBEBE)) };
            sheet[1, 0].Value = "A4 plain";
            // Column index 27 is the 28th column, AB, so this value lands in cell AB2.
            sheet[1, 27].Value = 12.5;
            sheet.WorksheetPageSetup.PaperType = PaperTypes.A3;
            sheet.WorksheetPageSetup.PageOrientation = PageOrientation.Landscape;
            sheet.WorksheetPageSetup.HeaderFooterSettings.Footer.CenterSection.Text = "&P / &N";

            var output = new MemoryStream();
            new XlsxFormatProvider().Export(workbook, output);

            output.Position = 0;
            using (var document = SpreadsheetDocument.Open(output, false))
            {
                var part = document.WorkbookPart.WorksheetParts.Single();
                var cells = part.Worksheet.Descendants<X.Cell>().ToDictionary(c => c.CellReference.Value);
                // Text cells are written as inline strings rather than shared strings, so
                // InlineString holds their text.
                Assert.Equal("Name", cells["A1"].InlineString.InnerText);
                Assert.Equal("A4 plain", cells["A2"].InlineString.InnerText);
                Assert.Equal("12.5", cells["AB2"].CellValue.Text);

                var styles = document.WorkbookPart.WorkbookStylesPart.Stylesheet;
                // The cell's StyleIndex points into CellFormats, and the format's FontId and
                // FillId point in turn into Fonts and Fills.
                var format = (X.CellFormat)styles.CellFormats.ElementAt((int)cells["A1"].StyleIndex.Value);
                var font = (X.Font)styles.Fonts.ElementAt((int)format.FontId.Value);
                var fill = (X.Fill)styles.Fills.ElementAt((int)format.FillId.Value);
                Assert.NotNull(font.Bold);
                Assert.Equal("FFBEBEBE", fill.PatternFill.ForegroundColor.Rgb.Value);
                // A cell that was given only a value gets no style index.
                Assert.Null(cells["A2"].StyleIndex);

                var setup = part.Worksheet.Descendants<X.PageSetup>().Single();
                // In the xlsx page setup, paper size 8 is A3.
                Assert.Equal(8u, setup.PaperSize.Value);
                Assert.Equal(X.OrientationValues.Landscape, setup.Orientation.Value);
                // The footer text was set on the centre section, so the exported footer gains the
                // &C prefix.
                Assert.Equal("&C&P / &N", part.Worksheet.Descendants<X.OddFooter>().Single().Text);
            }
        }
    }
}
