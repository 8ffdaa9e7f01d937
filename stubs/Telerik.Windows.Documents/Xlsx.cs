// Stand-in for the xlsx format provider of Telerik UI for WPF, written from the calls of this
// program: it writes a workbook as an Excel file through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.Model;
using X = DocumentFormat.OpenXml.Spreadsheet;
using Workbook = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;
using Worksheet = Telerik.Windows.Documents.Spreadsheet.Model.Worksheet;
using PatternFill = Telerik.Windows.Documents.Spreadsheet.Model.PatternFill;
using Tuple = System.Tuple;

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    public class XlsxFormatProvider
    {
        /// <summary>
        /// Writes the workbook to the stream: cell values, fills, font colours, bold cells, column
        /// widths and each sheet's page setup, header and footer.
        /// </summary>
        public void Export(Workbook workbook, Stream output)
        {
            // The package is built in memory, so any writable stream will do.
            using (var buffer = new MemoryStream())
            {
                using (var document = SpreadsheetDocument.Create(buffer, SpreadsheetDocumentType.Workbook))
                {
                    var workbookPart = document.AddWorkbookPart();
                    var styles = new StyleTable();
                    var sheets = new Sheets();
                    uint sheetId = 1;
                    foreach (Worksheet sheet in workbook.Worksheets)
                    {
                        var sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                        sheetPart.Worksheet = WriteSheet(sheet, styles);
                        sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = sheetId++, Name = sheet.Name });
                    }
                    workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = styles.ToStylesheet();
                    workbookPart.Workbook = new X.Workbook(sheets);
                    workbookPart.Workbook.Save();
                }
                buffer.Position = 0;
                buffer.CopyTo(output);
            }
        }

        static X.Worksheet WriteSheet(Worksheet sheet, StyleTable styles)
        {
            var result = new X.Worksheet();
            if (sheet.ColumnWidths.Count > 0)
            {
                var columns = new Columns();
                foreach (var width in sheet.ColumnWidths.OrderBy(w => w.Key))
                {
                    // Excel measures columns in characters of about 7 pixels.
                    uint index = (uint)width.Key + 1;
                    columns.Append(new Column { Min = index, Max = index, Width = Math.Round(width.Value / 7 + 0.71, 2), CustomWidth = true });
                }
                result.Append(columns);
            }

            var data = new SheetData();
            foreach (var row in sheet.Cells.Values.GroupBy(c => c.Row))
            {
                var xrow = new Row { RowIndex = (uint)row.Key + 1 };
                foreach (var cell in row.OrderBy(c => c.Column))
                {
                    var xcell = new X.Cell { CellReference = CellName(cell.Row, cell.Column) };
                    if (cell.Value is double number)
                    {
                        xcell.DataType = CellValues.Number;
                        xcell.CellValue = new CellValue(number);
                    }
                    else if (cell.Value != null)
                    {
                        xcell.DataType = CellValues.InlineString;
                        xcell.InlineString = new InlineString(new Text(cell.Value.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                    }
                    uint style = styles.IndexOf(cell);
                    if (style != 0)
                        xcell.StyleIndex = style;
                    xrow.Append(xcell);
                }
                data.Append(xrow);
            }
            result.Append(data);

            var setup = sheet.WorksheetPageSetup;
            if (setup.PrintOptions.PrintGridlines)
                result.Append(new PrintOptions { GridLines = true });
            // In this stub the margins are always Excel's default values, whereas Telerik's
            // provider writes each sheet's own page margins from its page setup.
            result.Append(new PageMargins { Left = 0.7, Right = 0.7, Top = 0.75, Bottom = 0.75, Header = 0.3, Footer = 0.3 });
            result.Append(new PageSetup
            {
                PaperSize = PaperSize(setup.PaperType),
                Orientation = setup.PageOrientation == PageOrientation.Landscape ? OrientationValues.Landscape : OrientationValues.Portrait,
                Scale = (uint)Math.Max(10, Math.Min(400, Math.Round(setup.ScaleFactor.Width * 100))),
            });
            string header = HeaderFooter(setup.HeaderFooterSettings.Header);
            string footer = HeaderFooter(setup.HeaderFooterSettings.Footer);
            if (header != null || footer != null)
            {
                var headerFooter = new X.HeaderFooter();
                if (header != null)
                    headerFooter.Append(new OddHeader(header));
                if (footer != null)
                    headerFooter.Append(new OddFooter(footer));
                result.Append(headerFooter);
            }
            return result;
        }

        static string HeaderFooter(Model.Printing.HeaderFooterContent content)
        {
            string text = Section("&L", content.LeftSection.Text) + Section("&C", content.CenterSection.Text) + Section("&R", content.RightSection.Text);
            return text.Length == 0 ? null : text;
        }

        static string Section(string code, string text)
        {
            return string.IsNullOrEmpty(text) ? "" : code + text;
        }

        /// <summary>The paper size numbers of SpreadsheetML's pageSetup.</summary>
        static uint PaperSize(PaperTypes paper)
        {
            switch (paper)
            {
                case PaperTypes.Letter: return 1;
                case PaperTypes.Legal: return 5;
                case PaperTypes.A3: return 8;
                case PaperTypes.B4: return 12;
                case PaperTypes.B5: return 13;
                default: return 9;
            }
        }

        /// <summary>A1-style name: row 0, column 27 is AB1.</summary>
        internal static string CellName(int row, int column)
        {
            string name = "";
            for (int c = column + 1; c > 0; c = (c - 1) / 26)
                name = (char)('A' + (c - 1) % 26) + name;
            return name + (row + 1);
        }

        /// <summary>The distinct looks of the cells, each one cell format of the stylesheet.</summary>
        class StyleTable
        {
            readonly List<Tuple<uint?, uint?, bool>> formats = new List<Tuple<uint?, uint?, bool>> { Tuple.Create((uint?)null, (uint?)null, false) };

            internal uint IndexOf(Model.Cell cell)
            {
                var fill = cell.Style?.Fill as PatternFill;
                uint? fillColor = fill != null && fill.PatternType == PatternType.Solid ? fill.PatternColor.Argb : (uint?)null;
                var key = Tuple.Create(cell.Style?.ForeColor?.Argb, fillColor, cell.IsBold);
                int index = formats.IndexOf(key);
                if (index < 0)
                {
                    formats.Add(key);
                    index = formats.Count - 1;
                }
                return (uint)index;
            }

            internal Stylesheet ToStylesheet()
            {
                var fonts = new Fonts();
                var fills = new Fills(
                    new Fill(new X.PatternFill { PatternType = PatternValues.None }),
                    new Fill(new X.PatternFill { PatternType = PatternValues.Gray125 }));
                var cellFormats = new CellFormats();
                foreach (var format in formats)
                {
                    var font = new Font(new FontSize { Val = 11 });
                    if (format.Item3)
                        font.PrependChild(new Bold());
                    if (format.Item1 != null)
                        font.Append(new X.Color { Rgb = format.Item1.Value.ToString("X8") });
                    font.Append(new FontName { Val = "Calibri" });
                    fonts.Append(font);
                    uint fillId = 0;
                    if (format.Item2 != null)
                    {
                        fills.Append(new Fill(new X.PatternFill(
                            new ForegroundColor { Rgb = format.Item2.Value.ToString("X8") },
                            new BackgroundColor { Indexed = 64 }) { PatternType = PatternValues.Solid }));
                        fillId = (uint)fills.ChildElements.Count - 1;
                    }
                    cellFormats.Append(new CellFormat
                    {
                        FontId = (uint)fonts.ChildElements.Count - 1,
                        FillId = fillId,
                        BorderId = 0,
                        ApplyFont = format.Item1 != null || format.Item3,
                        ApplyFill = fillId != 0,
                    });
                }
                return new Stylesheet(fonts, fills, new Borders(new Border()), cellFormats);
            }
        }
    }
}
