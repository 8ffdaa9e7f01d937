/*
 * Extension methods that turn a VELDEVAN RadGridView into printed pages, a print preview, or files
 * in xlsx, PDF, CSV or HTML form. Printing and preview build a Telerik Workbook from the grid
 * through CreateWorkbook, load it into a RadSpreadsheet hosted in an invisible RadWindow, and
 * close that window when the dialog is done. CreateWorkbook stores the chosen colours in the
 * static settings field, which the shared elementExporting handler reads while the grid exports
 * each cell, so that field must be set before ExportToWorkbook runs. Each export method shows a
 * SaveFileDialog and reports failure through its bool result and the errorLog out parameter. HTML
 * output takes a separate path: CreateDocument walks the grid's groups recursively into a
 * RadFlowDocument table, which HtmlFormatProvider then writes to the stream.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Spreadsheet;
using Telerik.Windows.Controls.Spreadsheet.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Flow.FormatProviders.Html;
using Telerik.Windows.Documents.Flow.Model;
using Telerik.Windows.Documents.Flow.Model.Styles;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Printing;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// 全局性方法与业务无关
    /// </summary>
    public static class GridViewExtensions
    {
        #region 打印相关
        /// <summary>
        /// Colours used by elementExporting. CreateWorkbook assigns it just before each export, so
        /// it always holds the options of the most recent workbook build.
        /// </summary>
        static PrintSettings settings = null;
        /// <summary>
        /// Spreadsheet that hosts the exported workbook for printing and preview. LoadSpreadsheet
        /// replaces it on every call.
        /// </summary>
        static RadSpreadsheet spreadsheet;
        static RadWindow window;
        /// <summary>
        /// Creates a new spreadsheet and shows it inside a zero-sized, fully transparent window, so
        /// it sits in a shown window without being visible. Must run before CloseRadWindow, which
        /// closes the window stored here.
        /// </summary>
        internal static void LoadSpreadsheet()
        {
            spreadsheet = new Telerik.Windows.Controls.RadSpreadsheet();
            window = new RadWindow { Width = 0, Height = 0, Opacity = 0, Content = spreadsheet };
            window.Show();
        }

        /// <summary>
        /// Closes the hidden host window opened by the last LoadSpreadsheet call, whichever grid is
        /// passed in.
        /// </summary>
        internal static void CloseRadWindow(this VELDEVAN.Controls.RadGridView grid)
        {
            window.Close();
        }

        /// <summary>
        /// Provides printing functionality for the RadGridView content.
        /// It invokes the print dialog.
        /// </summary>
        public static void Print(this VELDEVAN.Controls.RadGridView grid, PrintSettings settings, string title)
        {

            // The grid print dialog reports its result asynchronously, so all the printing work
            // happens inside the callback and only when the result is true.
            var gridViewPrintDialog = new GridViewPrintDialog();

            gridViewPrintDialog.ShowDialog((res) =>
            {
                if (res == true)
                {
                    LoadSpreadsheet();
                    PrintSettings opts;
                    // The settings parameter hides the static field of the same name. The options
                    // chosen here reach the cell handler only through CreateWorkbook, which copies
                    // them into the static field.
                    if (settings == null)
                    {
                        // These defaults set no RowBackground, unlike the preview and export
                        // defaults.
                        opts = new PrintSettings()
                        {
                            GroupHeaderBackground = Color.FromArgb(255, 216, 216, 216),
                            HeaderBackground = Color.FromArgb(255, 190, 190, 190),
                            GroupHeaderForeground = Color.FromArgb(255, 0, 0, 0),
                            HeaderForeground = Color.FromArgb(255, 0, 0, 0),
                            RowForeground = Color.FromArgb(255, 0, 0, 0)
                        };
                    }
                    else
                        opts = settings;

                    // The workbook must be assigned before the page setup below, because every
                    // setting is made on the ActiveWorksheet of this workbook.
                    spreadsheet.Workbook = CreateWorkbook(grid, opts);

                    // 打印当前工作表
                    PrintWhatSettings printWhatSettings = new PrintWhatSettings(ExportWhat.ActiveSheet, false);

                    // Maps the configured paper name to a Telerik paper type. Any name not listed,
                    // including an empty one, falls back to A4.
                    switch (AppSettings.Current.GridViewPrintPaperSize)
                    {
                        case "A4":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.A4;
                            break;
                        case "A3":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.A3;
                            break;
                        case "B5":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.B5;
                            break;
                        case "B4":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.B4;
                            break;
                        case "Letter":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.Letter;
                            break;
                        case "Legal":
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.Legal;
                            break;
                        default:
                            spreadsheet.ActiveWorksheet.WorksheetPageSetup.PaperType = PaperTypes.A4;
                            break;
                    }

                    // Only the exact string "Land" selects landscape; every other value prints
                    // portrait.
                    if (AppSettings.Current.GridViewPrintOrientation == "Land")
                        spreadsheet.ActiveWorksheet.WorksheetPageSetup.PageOrientation = PageOrientation.Landscape;
                    else
                        spreadsheet.ActiveWorksheet.WorksheetPageSetup.PageOrientation = PageOrientation.Portrait;

                    // The setting is a percentage, so a stored 80 becomes a factor of 0.8, applied
                    // equally to width and height.
                    double scale = AppSettings.Current.GridViewPrintScale / 100d;
                    spreadsheet.ActiveWorksheet.WorksheetPageSetup.ScaleFactor = new Size(scale, scale);
            
                    spreadsheet.ActiveWorksheet.WorksheetPageSetup.PrintOptions.PrintGridlines = true;
                    // Header and footer text uses Excel codes: &14 sets a 14-point font and &B
                    // bold for the centred title.
                    spreadsheet.ActiveWorksheet.WorksheetPageSetup.HeaderFooterSettings.Header.CenterSection.Text =
                        "&14&B" + title;

                    // The right side of the header shows the time of printing, formatted by the
                    // current international preference.
                    spreadsheet.ActiveWorksheet.WorksheetPageSetup.HeaderFooterSettings
                        .Header.RightSection.Text = InternationalPreference.Current
                        .ConvertShortDateTimeString(DateTime.Now);
                    // &P and &N expand to the page number and total page count, giving for example
                    // "2 / 5".
                    spreadsheet.ActiveWorksheet.WorksheetPageSetup.HeaderFooterSettings
                        .Footer.CenterSection.Text = "&P / &N";
                    try
                    {
                        var dlg = new System.Windows.Controls.PrintDialog();
                        // The window is closed whether the user prints or cancels this system
                        // dialog.
                        if (dlg.ShowDialog() == true)
                            spreadsheet.Print(printWhatSettings, dlg, title);
                        CloseRadWindow(grid);
                    }
                    catch (Exception exc)
                    {
                        // On failure the exception is logged, the hidden window is still closed so
                        // it does not remain open, and a localised error message is shown.
                        Logger.Error(exc.ToString());
                        CloseRadWindow(grid);
                        AsyncMessage.ShowErrorMessage(null, "gridView_print_failed");
                    }
                }
            });
        }

        /// <summary>
        /// Provides print preview functionality for the RadGridView content.
        /// It invokes then customized GridViewPrintPreviewDialog.
        /// </summary>
        public static void PrintPreview(this VELDEVAN.Controls.RadGridView grid, PrintSettings settings)
        {
            // Unlike Print, preview opens the spreadsheet at once, with no grid print dialog
            // first.
            LoadSpreadsheet();
            PrintSettings opts;
            if (settings == null)
            {
                opts = new PrintSettings()
                {
                    GroupHeaderBackground = Color.FromArgb(255, 216, 216, 216),
                    HeaderBackground = Color.FromArgb(255, 190, 190, 190),
                    RowBackground = Color.FromArgb(255, 255, 255, 255),
                    GroupHeaderForeground = Color.FromArgb(255, 0, 0, 0),
                    HeaderForeground = Color.FromArgb(255, 0, 0, 0),
                    RowForeground = Color.FromArgb(255, 0, 0, 0)
                };
            }
            else
                opts = settings;
            spreadsheet.Workbook = CreateWorkbook(grid, opts);
            PrintPreviewControl preview = CreatePrintPreviewControl(spreadsheet);
            GridViewPrintPreviewDialog dlg = new GridViewPrintPreviewDialog();
            // Adds a close callback to any handler already attached, so the hidden host window is
            // closed whenever the preview dialog closes.
            dlg.CloseHandler = (EventHandler)Delegate.Combine(dlg.CloseHandler, new EventHandler(((_, __) =>
            {
                CloseRadWindow(grid);
            })));
            dlg.ShowDialog(preview);
        }

        /// <summary>
        /// Binds a preview control to the given spreadsheet so the dialog shows that spreadsheet's
        /// workbook as pages.
        /// </summary>
        static PrintPreviewControl CreatePrintPreviewControl(RadSpreadsheet spreadsheet)
        {
            PrintPreviewControl preview = new PrintPreviewControl();
            preview.RadSpreadsheet = spreadsheet;

            return preview;
        }

        /// <summary>
        /// Stores the options in the static field and then asks the grid to export itself; the
        /// handler reads those options for each cell it styles.
        /// </summary>
        static Workbook CreateWorkbook(VELDEVAN.Controls.RadGridView grid, PrintSettings opts)
        {
            settings = opts;
            // Removing before adding keeps exactly one subscription per grid however many times a
            // grid is exported; removing a handler that is not attached does nothing.
            grid.ElementExportingToDocument -= elementExporting;
            grid.ElementExportingToDocument += elementExporting;

            var document = grid.ExportToWorkbook();
            return document;
        }

        /// <summary>
        /// Runs for each element the grid exports and replaces its style with a solid fill and text
        /// colour from the settings field. Elements other than header, group header and data cells
        /// keep their default style.
        /// </summary>
        private static EventHandler<GridViewElementExportingToDocumentEventArgs> elementExporting = (s, e) =>
        {
            if (e.VisualParameters is GridViewDocumentVisualExportParameters visualParameters)
            {
                if (e.Element == ExportElement.HeaderCell)
                {
                    if (settings.HeaderBackground != null)
                    {
                        // The same colour is passed as pattern and background colour, so a solid
                        // fill shows a single flat colour.
                        visualParameters.Style = new CellSelectionStyle
                        {
                            ForeColor = new ThemableColor(settings.HeaderForeground),
                            Fill = new PatternFill(PatternType.Solid, settings.HeaderBackground, settings.HeaderBackground)
                        };
                    }
                }
                else if (e.Element == ExportElement.GroupHeaderCell)
                {
                    if (settings.GroupHeaderBackground != null)
                    {
                        visualParameters.Style = new CellSelectionStyle
                        {
                            ForeColor = new ThemableColor(settings.GroupHeaderForeground),
                            Fill = new PatternFill(PatternType.Solid, settings.GroupHeaderBackground,
                                settings.GroupHeaderBackground)
                        };
                    }
                }
                else if (e.Element == ExportElement.DataCell)
                {
                    if (settings.RowBackground != null)
                    {
                        visualParameters.Style = new CellSelectionStyle
                        {
                            ForeColor = new ThemableColor(settings.RowForeground),
                            Fill = new PatternFill(PatternType.Solid, settings.RowBackground, settings.RowBackground)
                        };
                    }
                }
            }
        };

        #region Excel导出

        /// <summary>
        /// Excel文件(xlsx/xls)
        /// </summary>
        public static bool Export_Elsx(this VELDEVAN.Controls.RadGridView grid, string fileName, out string errorLog)
        {
            // Colours for the xlsx file: grey headers, lighter grey group headers, white rows, all
            // with black text.
            PrintSettings opts = new PrintSettings()
            {
                GroupHeaderBackground = Color.FromArgb(255, 216, 216, 216),
                HeaderBackground = Color.FromArgb(255, 190, 190, 190),
                RowBackground = Color.FromArgb(255, 255, 255, 255),
                GroupHeaderForeground = Color.FromArgb(255, 0, 0, 0),
                HeaderForeground = Color.FromArgb(255, 0, 0, 0),
                RowForeground = Color.FromArgb(255, 0, 0, 0)
            };

            SaveFileDialog sfd = new SaveFileDialog
            {
                DefaultExt = "xlsx",
                Filter = ApplicationStrings.GridView_Excel_FilterString + "|*.xlsx",
                FileName = fileName,
            };

            // When the user cancels the dialog, nothing is written and the method still returns
            // true with an empty errorLog.
            if (sfd.ShowDialog() == true)
            {
                try
                {
                    // Building the workbook inside the try means a failure in the grid export is
                    // reported through errorLog as well.
                    var document = CreateWorkbook(grid, opts);

                    var formatProvider = new XlsxFormatProvider();
                    // OpenFile creates or overwrites the chosen file, and the using block closes
                    // the stream even when Export throws.
                    using (var output = sfd.OpenFile())
                    {
                        formatProvider.Export(document, output);
                    }
                }
                catch (Exception ex)
                {
                    // The whole exception text, stack trace included, goes back to the caller in
                    // errorLog.
                    errorLog = ex.ToString();
                    return false;
                }
            }
            errorLog = "";
            return true;
        }

        /// <summary>
        /// PDF文件
        /// </summary>
        public static bool Export_Pdf(this VELDEVAN.Controls.RadGridView grid, string fileName, out string errorLog)
        {
            //https://www.telerik.com/support/kb/wpf/grid/export-to-pdf-white-rows.aspx
            var exportOptions = new GridViewDocumentExportOptions
            {
                ExportDefaultStyles = true,
                ShowColumnFooters = grid.ShowColumnFooters,
                ShowColumnHeaders = grid.ShowColumnHeaders,
                ShowGroupFooters = grid.ShowGroupFooters,
                AutoFitColumnsWidth = true
            };

            SaveFileDialog sfd = new SaveFileDialog
            {
                DefaultExt = "pdf",
                Filter = "PDF Files|*.pdf",
                FileName = fileName
            };
            // A cancelled dialog returns true with an empty errorLog, as in the other export
            // methods.
            if (sfd.ShowDialog() == true)
            {
                try
                {
                    using (Stream stream = sfd.OpenFile())
                    {
                        // The grid writes the PDF itself using the options above, which copy the
                        // grid's current header and footer visibility and size columns to fit
                        // their content.
                        grid.ExportToPdf(stream, exportOptions);
                    }
                }
                catch (System.Exception ex)
                {
                    errorLog = ex.ToString();
                    return false;

                }
            }
            errorLog = "";
            return true;
        }

        /// <summary>
        /// CSV文件
        /// </summary>
        public static bool Export_Csv(this VELDEVAN.Controls.RadGridView grid, string fileName, out string errorLog)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                DefaultExt = "csv",
                Filter = "CSV File(*.csv)|*.csv",
                FileName = fileName
            };
            if (sfd.ShowDialog() == true)
            {
                try
                {
                    // File.Create truncates an existing file with the same name instead of adding
                    // to it.
                    using (FileStream stream = File.Create(sfd.FileName))
                    {
                        // The CSV text is encoded with Encoding.Default, which on .NET Framework
                        // is the system ANSI code page, and is written in a single call.
                        byte[] written = Encoding.Default.GetBytes(grid.ToCsv(true, true));
                        stream.Write(written, 0, written.Length);
                    }
                }
                catch (Exception ex)
                {
                    errorLog = ex.ToString();
                    return false;

                }
            }
            errorLog = "";
            return true;
        }

        /// <summary>
        /// Htlm或Excel文件
        /// </summary>
        public static bool Export_ElsxOrHtml(this VELDEVAN.Controls.RadGridView grid, string fileName, out string errorLog)
        {
            var exportOptions = new GridViewDocumentExportOptions();
            exportOptions.ExportDefaultStyles = true;
            exportOptions.ShowColumnFooters = grid.ShowColumnFooters;
            exportOptions.ShowColumnHeaders = grid.ShowColumnHeaders;
            exportOptions.ShowGroupFooters = grid.ShowGroupFooters;
            exportOptions.AutoFitColumnsWidth= true;

            PrintSettings opts = new PrintSettings()
            {
                GroupHeaderBackground = Color.FromArgb(255, 216, 216, 216),
                HeaderBackground = Color.FromArgb(255, 190, 190, 190),
                RowBackground = Color.FromArgb(255, 255, 255, 255),
                GroupHeaderForeground = Color.FromArgb(255, 0, 0, 0),
                HeaderForeground = Color.FromArgb(255, 0, 0, 0),
                RowForeground = Color.FromArgb(255, 0, 0, 0)
            };

            // The filter lists xlsx first and html second; AddExtension appends the extension when
            // the typed name has none.
            SaveFileDialog sfd = new SaveFileDialog
            {
                DefaultExt = "xlsx",
                Filter = ApplicationStrings.GridView_Excel_FilterString + "|*.xlsx|" + ApplicationStrings.GridView_Html_FilterString + "|*.html",
                FileName = fileName,
                AddExtension = true
            };

            if (sfd.ShowDialog() == true)
            {
                try
                {
                    using (var stream = sfd.OpenFile())
                    {
                        // FilterIndex is 1-based, so 1 means the xlsx entry and any other index,
                        // such as 2 for html, takes the HTML route.
                        if (sfd.FilterIndex == 1)
                        {
                            // The xlsx route uses the same workbook export and colours as
                            // Export_Elsx.
                            var document = CreateWorkbook(grid, opts);
                            var formatProvider = new XlsxFormatProvider();
                            formatProvider.Export(document, stream);
                        }
                        else
                        {
                            grid.SaveHtmlDocument(stream);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorLog = ex.ToString();
                    return false;
                }
            }
            errorLog = "";
            return true;
        }

        /// <summary>
        /// 保存html格式的gridView
        /// </summary>
        static bool SaveHtmlDocument(this VELDEVAN.Controls.RadGridView grid, Stream stream)
        {
            // Returns false for a null grid without writing anything; otherwise the whole grid is
            // written to the stream as HTML.
            if (grid == null)
            {
                return false;
            }

            RadFlowDocument document = grid.CreateDocument();

            Telerik.Windows.Documents.Common.FormatProviders.IFormatProvider<RadFlowDocument> formatProvider = null;

            formatProvider = new HtmlFormatProvider();

            if (formatProvider == null)
            {
                return false;
            }
            formatProvider.Export(document, stream);
            return true;
        }

        /// <summary>
        /// 生成html
        /// </summary>
        static RadFlowDocument CreateDocument(this VELDEVAN.Controls.RadGridView grid, string title = null)
        {
            // Only bound columns are exported, in the order they are shown on screen and not their
            // declaration order.
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            RadFlowDocument exportDocument = new RadFlowDocument();

            Section mainSection = exportDocument.Sections.AddSection();

            // When a title is given, it becomes a plain paragraph above the table.
            if (title != null)
            {
                mainSection.Blocks.AddParagraph().Inlines.AddRun(title);
            }

            Table table = mainSection.Blocks.AddTable();
            // The built-in TableGrid style must be added to the style repository before the table
            // can refer to it by id.
            exportDocument.StyleRepository.AddBuiltInStyle("TableGrid");
            table.StyleId = "TableGrid";

            // Each active group descriptor adds one level of nesting, and the indent cell at the
            // start of each row widens with it.
            int indentColumns = grid.GroupDescriptors.Count;

            if (grid.ShowColumnHeaders)
            {
                TableRow headerRow = table.Rows.AddTableRow();
                // The header row repeats at the top of each page when the document is paged.
                headerRow.RepeatOnEveryPage = true;
                var headerBackground = new ThemableColor(Color.FromArgb(255, 190, 190, 190));
                if (grid.GroupDescriptors.Count > 0)
                {
                    // A single indent cell, 20 units wide per group level, keeps the header
                    // columns in line with the indented data rows.
                    AddIndentCell(headerRow, indentColumns, headerBackground);
                }

                for (int c = 0; c < columns.Count; c++)
                {
                    TableCell cell = headerRow.Cells.AddTableCell();
                    cell.Shading.BackgroundColor = headerBackground;
                    cell.PreferredWidth = new TableWidthUnit(columns[c].ActualWidth);
                    cell.Blocks.AddParagraph().Inlines.AddRun(columns[c].Header.ToString()).FontWeight = System.Windows.FontWeights.Bold;
                }
            }

            // Grouped grids are walked group by group through AddGroupRow; otherwise every item is
            // written directly as a data row.
            if (grid.Items.Groups != null)
            {
                int indentCount = grid.GroupDescriptors.Count;
                for (int i = 0; i < grid.Items.Groups.Count; i++)
                {
                    AddGroupRow(table, (QueryableCollectionViewGroup)grid.Items.Groups[i], columns, indentCount);
                }
            }
            else
            {
                AddDataRows(table, grid.Items, columns, indentColumns);
            }
            // Adds an empty paragraph after the table so the section does not end on the table.
            mainSection.Blocks.AddParagraph();
            return exportDocument;
        }

        /// <summary>
        /// Writes one header row for the group, then recurses into its subgroups or, for a leaf
        /// group, writes its items. The output is depth first, so every data row follows the
        /// headers of all its enclosing groups.
        /// </summary>
        static void AddGroupRow(Table table, QueryableCollectionViewGroup group, IList<GridViewBoundColumnBase> columns, int groupDescriptorsCount)
        {
            int groupLevel = GetGroupLevel(group);

            var groupBackground = new ThemableColor(Color.FromArgb(255, 216, 216, 216));
            TableRow groupRow = table.Rows.AddTableRow();

            // Top-level groups have no indent cell; nested groups get one cell 20 units wide per
            // level, in white.
            if (groupLevel > 0)
            {
                AddIndentCell(groupRow, groupLevel,
                    new ThemableColor(Color.FromArgb(255, 255, 255, 255)));
            }

            TableCell headerCell = groupRow.Cells.AddTableCell();
            headerCell.Shading.BackgroundColor = groupBackground;
            // The span makes each group row as wide as a data row. With 3 columns and 2 group
            // descriptors, a top-level group spans 3 + 1 - 0 = 4 cells, covering the indent column
            // as well; a level-1 subgroup has its indent cell plus a span of 3 + 1 - 1 = 3, again
            // 4 cells.
            headerCell.ColumnSpan = columns.Count + ((groupDescriptorsCount > 0) ? 1 : 0) - ((groupLevel > 0) ? 1 : 0);
            AddCellValue(headerCell, group.Key);

            if (group.HasSubgroups)
            {
                foreach (IGroup subgroup in group.Subgroups)
                {
                    // The cast relies on every subgroup being a QueryableCollectionViewGroup, as
                    // the top-level groups are.
                    AddGroupRow(table, subgroup as QueryableCollectionViewGroup, columns, groupDescriptorsCount);
                }
            }
            else
            {
                // Leaf items are indented by the full descriptor count, for example 2 * 20 = 40
                // units with two descriptors, whatever the depth of this group.
                AddDataRows(table, group.Items, columns, groupDescriptorsCount);
            }
        }

        /// <summary>
        /// Writes one white row for each item, starting with an optional indent cell and then one
        /// cell for each column, each as wide as its column is shown on screen.
        /// </summary>
        static void AddDataRows(Table table, IList items, IList<GridViewBoundColumnBase> columns, int indentColumns)
        {
            var background = new ThemableColor(Color.FromArgb(255, 255, 255, 255));
            for (int i = 0; i < items.Count; i++)
            {
                TableRow row = table.Rows.AddTableRow();

                if (indentColumns > 0)
                {
                    AddIndentCell(row, indentColumns, background);
                }

                for (int c = 0; c < columns.Count; c++)
                {
                    TableCell cell = row.Cells.AddTableCell();
                    // The value is read through the column's own binding, so it matches the column
                    // and not a raw property of the item.
                    AddCellValue(cell, columns[c].GetValueForItem(items[i]));
                    cell.Shading.BackgroundColor = background;
                    cell.PreferredWidth = new TableWidthUnit(columns[c].ActualWidth);
                }
            }
        }

        static void AddCellValue(TableCell cell, object value)
        {
            // A null value becomes an empty cell, never the text "null".
            string valueToExport = (value != null) ? value.ToString() : string.Empty;
            cell.Blocks.AddParagraph().Inlines.AddRun(valueToExport);
        }

        static void AddIndentCell(TableRow row, int indentColumns, ThemableColor background)
        {
            TableCell indentCell = row.Cells.AddTableCell();
            // The width grows by 20 units for each indent level, so 3 levels give 60.
            indentCell.PreferredWidth = new TableWidthUnit(indentColumns * 20);
            indentCell.Shading.BackgroundColor = background;
            indentCell.Blocks.AddParagraph();
        }

        /// <summary>
        /// Counts parent links up to the root, so a top-level group is level 0 and its direct
        /// subgroup is level 1.
        /// </summary>
        static int GetGroupLevel(IGroup group)
        {
            int level = 0;
            IGroup currentGroup = group.ParentGroup;
            while (currentGroup != null)
            {
                level++;
                currentGroup = currentGroup.ParentGroup;
            }
            return level;
        }

        #endregion

        #endregion
    }
}
