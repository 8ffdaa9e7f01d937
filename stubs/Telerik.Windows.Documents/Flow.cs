// Stand-in for the flow-document model of Telerik UI for WPF (Telerik.Windows.Documents.Flow) and
// its HTML format provider, written from the calls of this program: sections of paragraphs and
// tables, written out as an HTML page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using Telerik.Windows.Documents.Flow.Model.Styles;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Common.FormatProviders
{
    public interface IFormatProvider<T>
    {
        void Export(T document, Stream output);
    }
}

namespace Telerik.Windows.Documents.Flow.Model.Styles
{
    public class StyleRepository
    {
        internal List<string> StyleIds { get; } = new List<string>();

        /// <summary>Only TableGrid, a table with a border round every cell, is known.</summary>
        public void AddBuiltInStyle(string styleId)
        {
            if (!StyleIds.Contains(styleId))
                StyleIds.Add(styleId);
        }
    }
}

namespace Telerik.Windows.Documents.Flow.Model
{
    public class RadFlowDocument
    {
        public SectionCollection Sections { get; } = new SectionCollection();

        public StyleRepository StyleRepository { get; } = new StyleRepository();
    }

    public abstract class BlockBase
    {
    }

    public class SectionCollection : List<Section>
    {
        public Section AddSection()
        {
            var section = new Section();
            Add(section);
            return section;
        }
    }

    public class Section
    {
        public BlockCollection Blocks { get; } = new BlockCollection();
    }

    public class BlockCollection : List<BlockBase>
    {
        public Paragraph AddParagraph()
        {
            var paragraph = new Paragraph();
            Add(paragraph);
            return paragraph;
        }

        public Table AddTable()
        {
            var table = new Table();
            Add(table);
            return table;
        }
    }

    public class Paragraph : BlockBase
    {
        public InlineCollection Inlines { get; } = new InlineCollection();
    }

    public class InlineCollection : List<Run>
    {
        public Run AddRun(string text)
        {
            var run = new Run { Text = text };
            Add(run);
            return run;
        }
    }

    public class Run
    {
        public string Text { get; set; }

        /// <summary>OpenType weight, 400 normal and 700 bold; kept as a number so that no WPF assembly loads.</summary>
        internal int Weight { get; set; } = 400;

        public FontWeight FontWeight
        {
            get { return FontWeight.FromOpenTypeWeight(Weight); }
            set { Weight = value.ToOpenTypeWeight(); }
        }
    }

    public class Table : BlockBase
    {
        public TableRowCollection Rows { get; } = new TableRowCollection();

        public string StyleId { get; set; }
    }

    public class TableRowCollection : List<TableRow>
    {
        public TableRow AddTableRow()
        {
            var row = new TableRow();
            Add(row);
            return row;
        }
    }

    public class TableRow
    {
        public TableCellCollection Cells { get; } = new TableCellCollection();

        public bool RepeatOnEveryPage { get; set; }
    }

    public class TableCellCollection : List<TableCell>
    {
        public TableCell AddTableCell()
        {
            var cell = new TableCell();
            Add(cell);
            return cell;
        }
    }

    public class TableCell
    {
        public BlockCollection Blocks { get; } = new BlockCollection();

        public Shading Shading { get; } = new Shading();

        public TableWidthUnit PreferredWidth { get; set; }

        public int ColumnSpan { get; set; } = 1;
    }

    public class Shading
    {
        public ThemableColor BackgroundColor { get; set; }
    }

    /// <summary>A width in device-independent pixels.</summary>
    public class TableWidthUnit
    {
        public TableWidthUnit(double value)
        {
            Value = value;
        }

        public double Value { get; }
    }
}

namespace Telerik.Windows.Documents.Flow.FormatProviders.Html
{
    using Telerik.Windows.Documents.Common.FormatProviders;
    using Telerik.Windows.Documents.Flow.Model;

    /// <summary>Writes a flow document as one UTF-8 HTML page.</summary>
    public class HtmlFormatProvider : IFormatProvider<RadFlowDocument>
    {
        /// <summary>
        /// Only run text and bold reach the page, plus the table borders, widths, shading and
        /// spans. Telerik's provider also carries the document's styles and other formatting into
        /// the HTML, and this stub drops them.
        /// </summary>
        public void Export(RadFlowDocument document, Stream output)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n</head>\n<body>\n");
            foreach (Section section in document.Sections)
                WriteBlocks(html, section.Blocks, document.StyleRepository);
            html.Append("</body>\n</html>\n");
            byte[] bytes = new UTF8Encoding(false).GetBytes(html.ToString());
            output.Write(bytes, 0, bytes.Length);
        }

        static void WriteBlocks(StringBuilder html, BlockCollection blocks, StyleRepository styles)
        {
            foreach (BlockBase block in blocks)
            {
                if (block is Paragraph paragraph)
                {
                    html.Append("<p>");
                    foreach (Run run in paragraph.Inlines)
                    {
                        string text = WebUtility.HtmlEncode(run.Text ?? "");
                        html.Append(run.Weight >= 600 ? "<b>" + text + "</b>" : text);
                    }
                    html.Append("</p>\n");
                }
                else if (block is Table table)
                {
                    // Borders come only from TableGrid, and only after it has been added to the
                    // style repository. Any other style id leaves the table plain, where Telerik
                    // would apply that style's formatting.
                    bool grid = table.StyleId != null && styles.StyleIds.Contains(table.StyleId) && table.StyleId == "TableGrid";
                    html.Append(grid ? "<table style=\"border-collapse:collapse\">\n" : "<table>\n");
                    foreach (TableRow row in table.Rows)
                    {
                        html.Append(row.RepeatOnEveryPage ? "<tr style=\"display:table-header-group\">" : "<tr>");
                        foreach (TableCell cell in row.Cells)
                        {
                            var style = new StringBuilder();
                            if (grid)
                                style.Append("border:1px solid #000;");
                            if (cell.PreferredWidth != null)
                                style.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "width:{0}px;", cell.PreferredWidth.Value);
                            if (cell.Shading.BackgroundColor != null)
                                style.AppendFormat("background-color:#{0:X6};", cell.Shading.BackgroundColor.Argb & 0xFFFFFF);
                            html.Append("<td");
                            if (cell.ColumnSpan > 1)
                                html.Append(" colspan=\"" + cell.ColumnSpan + "\"");
                            if (style.Length > 0)
                                html.Append(" style=\"" + style + "\"");
                            html.Append(">");
                            WriteBlocks(html, cell.Blocks, styles);
                            html.Append("</td>");
                        }
                        html.Append("</tr>\n");
                    }
                    html.Append("</table>\n");
                }
            }
        }
    }
}
