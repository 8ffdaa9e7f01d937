// Stand-in for the spreadsheet control of Telerik UI for WPF (RadSpreadsheet and its print preview),
// written from the calls of this program: it shows and prints the active worksheet of a workbook as
// a WPF table.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Printing;

namespace Telerik.Windows.Controls
{
    public class RadSpreadsheet : ContentControl
    {
        Workbook workbook;

        public Workbook Workbook
        {
            get { return workbook; }
            set
            {
                workbook = value;
                // The view is built once, as a read-only table of the active sheet, when the
                // workbook is set. Later edits or a new active sheet do not show, unlike Telerik's
                // editable grid, which stays live.
                Content = value?.ActiveWorksheet == null ? null : new FlowDocumentScrollViewer { Document = ToFlowDocument(value.ActiveWorksheet) };
            }
        }

        public Worksheet ActiveWorksheet
        {
            get { return workbook?.ActiveWorksheet; }
        }

        /// <summary>Prints the active sheet (or every sheet) on the printer chosen in the dialog.</summary>
        public void Print(PrintWhatSettings printWhatSettings, PrintDialog printDialog, string description)
        {
            // Any choice other than the active sheet prints every sheet. Telerik prints just the
            // selected cells when a selection is chosen.
            var sheets = printWhatSettings.ExportWhat == ExportWhat.ActiveSheet ? new[] { ActiveWorksheet } : workbook.Worksheets.ToArray();
            foreach (Worksheet sheet in sheets.Where(s => s != null))
            {
                FlowDocument document = ToFlowDocument(sheet);
                PageSize(sheet.WorksheetPageSetup, document);
                printDialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, description);
            }
        }

        /// <summary>Paper size in device-independent pixels (1/96 inch), turned for landscape.</summary>
        static void PageSize(WorksheetPageSetup setup, FlowDocument document)
        {
            double mm = 96 / 25.4;
            Size size;
            switch (setup.PaperType)
            {
                case PaperTypes.A3: size = new Size(297 * mm, 420 * mm); break;
                case PaperTypes.B4: size = new Size(257 * mm, 364 * mm); break;
                case PaperTypes.B5: size = new Size(182 * mm, 257 * mm); break;
                case PaperTypes.Letter: size = new Size(8.5 * 96, 11 * 96); break;
                case PaperTypes.Legal: size = new Size(8.5 * 96, 14 * 96); break;
                default: size = new Size(210 * mm, 297 * mm); break;
            }
            if (setup.PageOrientation == PageOrientation.Landscape)
                size = new Size(size.Height, size.Width);
            document.PageWidth = size.Width;
            document.PageHeight = size.Height;
            document.ColumnWidth = size.Width;
            // A fixed half-inch margin replaces the margins in the sheet's page setup, which
            // Telerik applies when printing.
            document.PagePadding = new Thickness(48);
        }

        /// <summary>The sheet as a table: header text first, then its rows, with each cell's colours.</summary>
        internal static FlowDocument ToFlowDocument(Worksheet sheet)
        {
            var setup = sheet.WorksheetPageSetup;
            var document = new FlowDocument { FontSize = 12 * setup.ScaleFactor.Width, FontFamily = new FontFamily("Segoe UI") };
            string title = setup.HeaderFooterSettings.Header.CenterSection.Text;
            if (!string.IsNullOrEmpty(title))
                document.Blocks.Add(new Paragraph(new Run(title.Replace("&14", "").Replace("&B", ""))) { FontWeight = FontWeights.Bold, FontSize = 14 });
            var table = new Table { CellSpacing = 0 };
            int columns = sheet.Cells.Values.Select(c => c.Column + 1).DefaultIfEmpty(0).Max();
            for (int c = 0; c < columns; c++)
            {
                double width;
                table.Columns.Add(new TableColumn { Width = sheet.ColumnWidths.TryGetValue(c, out width) ? new GridLength(width) : GridLength.Auto });
            }
            var group = new TableRowGroup();
            foreach (var row in sheet.Cells.Values.GroupBy(c => c.Row).OrderBy(g => g.Key))
            {
                var tableRow = new TableRow();
                for (int c = 0; c < columns; c++)
                {
                    var cell = row.FirstOrDefault(x => x.Column == c);
                    var paragraph = new Paragraph(new Run(Convert.ToString(cell?.Value) ?? ""));
                    var tableCell = new TableCell(paragraph) { Padding = new Thickness(2) };
                    if (setup.PrintOptions.PrintGridlines)
                    {
                        tableCell.BorderBrush = Brushes.Gray;
                        tableCell.BorderThickness = new Thickness(0.5);
                    }
                    if (cell != null && cell.IsBold)
                        paragraph.FontWeight = FontWeights.Bold;
                    if (cell?.Style?.ForeColor != null)
                        paragraph.Foreground = new SolidColorBrush(cell.Style.ForeColor.LocalValue);
                    if (cell?.Style?.Fill is PatternFill fill && fill.PatternType == PatternType.Solid)
                        tableCell.Background = new SolidColorBrush(fill.PatternColor.LocalValue);
                    tableRow.Cells.Add(tableCell);
                }
                group.Rows.Add(tableRow);
            }
            table.RowGroups.Add(group);
            document.Blocks.Add(table);
            return document;
        }
    }
}

namespace Telerik.Windows.Controls.Spreadsheet
{
    /// <summary>Shows the pages that printing the spreadsheet's active sheet would give.</summary>
    public class PrintPreviewControl : ContentControl
    {
        RadSpreadsheet spreadsheet;

        public RadSpreadsheet RadSpreadsheet
        {
            get { return spreadsheet; }
            set
            {
                spreadsheet = value;
                // These pages skip the paper size, orientation and margins that printing sets.
                // Unlike in Telerik's preview, they need not match the printout.
                Content = value?.ActiveWorksheet == null ? null : new FlowDocumentPageViewer { Document = RadSpreadsheet.ToFlowDocument(value.ActiveWorksheet) };
            }
        }
    }
}
