// Stand-in for the spreadsheet model of Telerik UI for WPF (Telerik.Windows.Documents.Spreadsheet),
// written from the calls of this program: a workbook of worksheets whose cells hold text or numbers
// with a fill and a font colour, and the page setup that printing reads. Colours are kept as ARGB
// numbers so that the model and its xlsx export load no WPF assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Model;

[assembly: InternalsVisibleTo("Telerik.Windows.Controls")]
[assembly: InternalsVisibleTo("Stubs.Tests")]

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; }

        public Worksheet ActiveWorksheet { get; set; }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook workbook;
        readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        /// <summary>Adds a sheet named Sheet1, Sheet2, ...; the first becomes the active one.</summary>
        public Worksheet Add()
        {
            var sheet = new Worksheet("Sheet" + (sheets.Count + 1));
            sheets.Add(sheet);
            if (workbook.ActiveWorksheet == null)
                workbook.ActiveWorksheet = sheet;
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            WorksheetPageSetup = new Printing.WorksheetPageSetup();
        }

        public string Name { get; set; }

        public Printing.WorksheetPageSetup WorksheetPageSetup { get; }

        /// <summary>Cells by (row, column), both from 0.</summary>
        internal SortedDictionary<long, Cell> Cells { get; } = new SortedDictionary<long, Cell>();

        /// <summary>Column widths in device-independent pixels, by column index.</summary>
        internal Dictionary<int, double> ColumnWidths { get; } = new Dictionary<int, double>();

        internal Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 20) | (uint)column;
                Cell cell;
                if (!Cells.TryGetValue(key, out cell))
                    Cells[key] = cell = new Cell(row, column);
                return cell;
            }
        }
    }

    /// <summary>One cell: its value (a string or a double) and its look.</summary>
    internal class Cell
    {
        internal Cell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        internal int Row { get; }

        internal int Column { get; }

        internal object Value { get; set; }

        internal CellSelectionStyle Style { get; set; }

        internal bool IsBold { get; set; }
    }

    public class ThemableColor
    {
        public ThemableColor(Color color)
        {
            Argb = ((uint)color.A << 24) | ((uint)color.R << 16) | ((uint)color.G << 8) | color.B;
        }

        ThemableColor(uint argb)
        {
            Argb = argb;
        }

        /// <summary>Named apart from the constructors, so that calling it loads no WPF assembly.</summary>
        internal static ThemableColor FromArgb(uint argb)
        {
            return new ThemableColor(argb);
        }

        /// <summary>The colour as AARRGGBB.</summary>
        internal uint Argb { get; }

        public Color LocalValue
        {
            get { return Color.FromArgb((byte)(Argb >> 24), (byte)(Argb >> 16), (byte)(Argb >> 8), (byte)Argb); }
        }
    }

    public interface IFill
    {
    }

    public enum PatternType
    {
        None,
        Solid,
    }

    public class PatternFill : IFill
    {
        public PatternFill(PatternType patternType, Color patternColor, Color backgroundColor)
        {
            PatternType = patternType;
            PatternColor = new ThemableColor(patternColor);
            BackgroundColor = new ThemableColor(backgroundColor);
        }

        PatternFill(PatternType patternType, ThemableColor patternColor, ThemableColor backgroundColor)
        {
            PatternType = patternType;
            PatternColor = patternColor;
            BackgroundColor = backgroundColor;
        }

        /// <summary>Named apart from the constructors, so that calling it loads no WPF assembly.</summary>
        internal static PatternFill Create(PatternType patternType, ThemableColor patternColor, ThemableColor backgroundColor)
        {
            return new PatternFill(patternType, patternColor, backgroundColor);
        }

        public PatternType PatternType { get; }

        public ThemableColor PatternColor { get; }

        public ThemableColor BackgroundColor { get; }
    }

    /// <summary>The look given to a cell: font colour and fill; null leaves it as it is.</summary>
    public class CellSelectionStyle
    {
        public ThemableColor ForeColor { get; set; }

        public IFill Fill { get; set; }
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Printing
{
    public enum ExportWhat
    {
        ActiveSheet,
        EntireWorkbook,
    }

    public class PrintWhatSettings
    {
        public PrintWhatSettings(ExportWhat exportWhat, bool ignorePrintArea)
        {
            ExportWhat = exportWhat;
            IgnorePrintArea = ignorePrintArea;
        }

        public ExportWhat ExportWhat { get; }

        public bool IgnorePrintArea { get; }
    }

    public class WorksheetPageSetup
    {
        public PaperTypes PaperType { get; set; } = PaperTypes.A4;

        public PageOrientation PageOrientation { get; set; } = PageOrientation.Portrait;

        public Size ScaleFactor { get; set; } = new Size(1, 1);

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public HeaderFooterSettings HeaderFooterSettings { get; } = new HeaderFooterSettings();
    }

    public class PrintOptions
    {
        public bool PrintGridlines { get; set; }
    }

    public class HeaderFooterSettings
    {
        public HeaderFooterContent Header { get; } = new HeaderFooterContent();

        public HeaderFooterContent Footer { get; } = new HeaderFooterContent();
    }

    public class HeaderFooterContent
    {
        public HeaderFooterSection LeftSection { get; } = new HeaderFooterSection();

        public HeaderFooterSection CenterSection { get; } = new HeaderFooterSection();

        public HeaderFooterSection RightSection { get; } = new HeaderFooterSection();
    }

    /// <summary>Text in Excel's header and footer codes (&amp;P page, &amp;N pages, &amp;B bold).</summary>
    public class HeaderFooterSection
    {
        public string Text { get; set; }
    }
}

namespace Telerik.Windows.Documents.Model
{
    public enum PaperTypes
    {
        A3,
        A4,
        B4,
        B5,
        Letter,
        Legal,
    }

    public enum PageOrientation
    {
        Portrait,
        Landscape,
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders
{
    internal static class NamespaceMarker { }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml
{
    internal static class NamespaceMarker { }
}

namespace Telerik.Windows.Documents.Spreadsheet.Expressions.Functions
{
    internal static class NamespaceMarker { }
}

namespace Telerik.Windows.Documents.Spreadsheet.Expressions.Functions.TextAndData
{
    internal static class NamespaceMarker { }
}
