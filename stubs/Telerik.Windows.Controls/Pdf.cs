// Part of the stand-in for Telerik UI for WPF: the PDF that RadGridView.ExportToPdf writes, a table
// of text on A4 pages in the standard Helvetica font (Latin characters only).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Telerik.Windows.Controls
{
    internal static class PdfTableWriter
    {
        const double PageWidth = 595, PageHeight = 842, Margin = 36, RowHeight = 14, FontSize = 9;

        /// <summary>
        /// Every column gets the same width and every cell one line, cut with an ellipsis when it
        /// is too long. RadGridView's own PDF export keeps the grid's column widths and cell
        /// styles; this stub carries neither over.
        /// </summary>
        internal static void Write(Stream stream, IList<string[]> rows, bool boldFirstRow)
        {
            int columns = rows.Count == 0 ? 1 : Math.Max(1, rows.Max(r => r.Length));
            double columnWidth = (PageWidth - 2 * Margin) / columns;
            int rowsPerPage = (int)((PageHeight - 2 * Margin) / RowHeight);
            var pages = new List<string>();
            for (int start = 0; start == 0 || start < rows.Count; start += rowsPerPage)
            {
                var content = new StringBuilder();
                for (int r = start; r < Math.Min(rows.Count, start + rowsPerPage); r++)
                {
                    double y = PageHeight - Margin - (r - start + 1) * RowHeight;
                    string font = boldFirstRow && r == 0 ? "/F2" : "/F1";
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        string text = Fit(rows[r][c] ?? "", columnWidth);
                        content.AppendFormat(CultureInfo.InvariantCulture, "BT {0} {1} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n",
                            font, FontSize, Margin + c * columnWidth + 2, y + 3, Escape(text));
                    }
                    content.AppendFormat(CultureInfo.InvariantCulture, "0.5 w {0:0.##} {1:0.##} m {2:0.##} {1:0.##} l S\n", Margin, y, PageWidth - Margin);
                }
                pages.Add(content.ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 and 4 fonts, then a page and its content per page.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (5 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
            };
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Latin1.GetByteCount(pages[i]) + " >>\nstream\n" + pages[i] + "endstream");
            }

            var output = new MemoryStream();
            var offsets = new List<long>();
            Append(output, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Length);
                Append(output, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = output.Length;
            var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Append(output, table.ToString());
            output.Position = 0;
            output.CopyTo(stream);
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding(1252);

        static void Append(Stream stream, string text)
        {
            byte[] bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Cuts the text to the column, at about half the font size a character.</summary>
        static string Fit(string text, double width)
        {
            int max = Math.Max(1, (int)(width / (FontSize * 0.5)));
            return text.Length <= max ? text : text.Substring(0, max - 1) + "…";
        }

        static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        }
    }
}
