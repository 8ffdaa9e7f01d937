// Stand-in for the grid of Telerik UI for WPF (RadGridView, its columns, filtering, grouping and
// export), written from the calls of this program: the grid is a WPF DataGrid whose view is filtered
// by its FilterDescriptors and grouped by its GroupDescriptors; it exports its rows to a workbook,
// to CSV and to PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Controls
{
    public class SelectionChangeEventArgs : RadRoutedEventArgs
    {
        public SelectionChangeEventArgs(RoutedEvent routedEvent, IList<object> removedItems, IList<object> addedItems) : base(routedEvent)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList<object> AddedItems { get; }

        public IList<object> RemovedItems { get; }
    }

    public enum ExportFormat
    {
        Csv,
        Html,
        ExcelML,
        Text,
    }

    public enum ExportElement
    {
        HeaderRow,
        HeaderCell,
        GroupHeaderRow,
        GroupHeaderCell,
        Row,
        DataCell,
    }

    public class GridViewCsvExportOptions
    {
        public ExportFormat Format { get; set; } = ExportFormat.Csv;

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowColumnFooters { get; set; }

        public bool ShowGroupFooters { get; set; }

        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string ColumnDelimiter { get; set; } = ",";
    }

    public class GridViewDocumentExportOptions
    {
        public bool ExportDefaultStyles { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowColumnFooters { get; set; }

        public bool ShowGroupFooters { get; set; }

        public bool AutoFitColumnsWidth { get; set; }
    }

    /// <summary>
    /// The grid's rows as they are shown (filtered, sorted and grouped), with a public
    /// CollectionChanged; Groups is null while the grid is not grouped.
    /// </summary>
    public class DataItemCollection : IList, INotifyCollectionChanged
    {
        readonly ItemCollection items;

        internal DataItemCollection(ItemCollection items)
        {
            this.items = items;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { ((INotifyCollectionChanged)items).CollectionChanged += value; }
            remove { ((INotifyCollectionChanged)items).CollectionChanged -= value; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
            set { throw new NotSupportedException(); }
        }

        public IList Groups
        {
            get
            {
                if (items.Groups == null || items.GroupDescriptions.Count == 0)
                    return null;
                return items.Groups.Cast<CollectionViewGroup>().Select(g => (object)new QueryableCollectionViewGroup(g, null)).ToList();
            }
        }

        public int IndexOf(object value)
        {
            return items.IndexOf(value);
        }

        public bool Contains(object value)
        {
            return items.Contains(value);
        }

        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable)items).GetEnumerator();
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Adding, inserting or removing through Items throws in this stub; Telerik's
        /// DataItemCollection lets items be added and removed when the grid has no ItemsSource.
        /// </summary>
        int IList.Add(object value) { throw new NotSupportedException(); }

        void IList.Clear() { throw new NotSupportedException(); }

        void IList.Insert(int index, object value) { throw new NotSupportedException(); }

        void IList.Remove(object value) { throw new NotSupportedException(); }

        void IList.RemoveAt(int index) { throw new NotSupportedException(); }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }
    }

    /// <summary>
    /// This stub derives RadGridView from WPF's DataGrid, which Telerik's RadGridView is not, so
    /// the DataGrid members and behavior it inherits here are not Telerik's.
    /// </summary>
    public class RadGridView : DataGrid
    {
        /// <summary>Each row of the grid is a GridViewRow.</summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register(
            "ShowColumnHeaders", typeof(bool), typeof(RadGridView), new PropertyMetadata(true,
                (d, e) => ((RadGridView)d).HeadersVisibility = (bool)e.NewValue ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Row));

        public static readonly DependencyProperty ShowColumnFootersProperty = DependencyProperty.Register(
            "ShowColumnFooters", typeof(bool), typeof(RadGridView), new PropertyMetadata(false));

        public static readonly DependencyProperty ShowGroupFootersProperty = DependencyProperty.Register(
            "ShowGroupFooters", typeof(bool), typeof(RadGridView), new PropertyMetadata(false));

        /// <summary>
        /// ShowGroupPanel is false by default and changes nothing in this stub; Telerik's grid
        /// shows its group panel by default.
        /// </summary>
        public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register(
            "ShowGroupPanel", typeof(bool), typeof(RadGridView), new PropertyMetadata(false));

        public static readonly DependencyProperty ShowInsertRowProperty = DependencyProperty.Register(
            "ShowInsertRow", typeof(bool), typeof(RadGridView), new PropertyMetadata(false,
                (d, e) => ((RadGridView)d).CanUserAddRows = (bool)e.NewValue));

        public static readonly DependencyProperty ShowSearchPanelProperty = DependencyProperty.Register(
            "ShowSearchPanel", typeof(bool), typeof(RadGridView), new PropertyMetadata(false));

        /// <summary>
        /// IsFilteringAllowed changes nothing in this stub; in Telerik, false turns off the grid's
        /// column filtering.
        /// </summary>
        public static readonly DependencyProperty IsFilteringAllowedProperty = DependencyProperty.Register(
            "IsFilteringAllowed", typeof(bool), typeof(RadGridView), new PropertyMetadata(true));

        public static readonly DependencyProperty AlternateRowBackgroundProperty = DependencyProperty.Register(
            "AlternateRowBackground", typeof(Brush), typeof(RadGridView), new PropertyMetadata(null, (d, e) =>
            {
                var grid = (RadGridView)d;
                grid.AlternatingRowBackground = (Brush)e.NewValue;
                grid.AlternationCount = e.NewValue == null ? 0 : 2;
            }));

        public static new readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectionChanged", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangeEventArgs>), typeof(RadGridView));

        /// <summary>
        /// Nothing in this stub raises Filtered, not even when FilterDescriptors change; Telerik
        /// raises it after the grid is filtered.
        /// </summary>
        public static readonly RoutedEvent FilteredEvent = EventManager.RegisterRoutedEvent(
            "Filtered", RoutingStrategy.Bubble, typeof(EventHandler<GridViewFilteredEventArgs>), typeof(RadGridView));

        DataItemCollection dataItems;

        public RadGridView()
        {
            var columns = new GridViewColumnCollection();
            columns.CollectionChanged += (s, e) => SyncColumns(e);
            Columns = columns;
            FilterDescriptors = new FilterDescriptorCollection();
            FilterDescriptors.CollectionChanged += (s, e) => ApplyFilter();
            FilterDescriptors.PropertyChanged += (s, e) => ApplyFilter();
            GroupDescriptors = new ObservableCollection<GroupDescriptor>();
            GroupDescriptors.CollectionChanged += (s, e) =>
            {
                base.Items.GroupDescriptions.Clear();
                foreach (GroupDescriptor group in GroupDescriptors)
                    base.Items.GroupDescriptions.Add(new PropertyGroupDescription(group.Member));
            };
        }

        public bool ShowColumnHeaders
        {
            get { return (bool)GetValue(ShowColumnHeadersProperty); }
            set { SetValue(ShowColumnHeadersProperty, value); }
        }

        public bool ShowColumnFooters
        {
            get { return (bool)GetValue(ShowColumnFootersProperty); }
            set { SetValue(ShowColumnFootersProperty, value); }
        }

        public bool ShowGroupFooters
        {
            get { return (bool)GetValue(ShowGroupFootersProperty); }
            set { SetValue(ShowGroupFootersProperty, value); }
        }

        public bool ShowGroupPanel
        {
            get { return (bool)GetValue(ShowGroupPanelProperty); }
            set { SetValue(ShowGroupPanelProperty, value); }
        }

        public bool ShowInsertRow
        {
            get { return (bool)GetValue(ShowInsertRowProperty); }
            set { SetValue(ShowInsertRowProperty, value); }
        }

        public bool ShowSearchPanel
        {
            get { return (bool)GetValue(ShowSearchPanelProperty); }
            set { SetValue(ShowSearchPanelProperty, value); }
        }

        public bool IsFilteringAllowed
        {
            get { return (bool)GetValue(IsFilteringAllowedProperty); }
            set { SetValue(IsFilteringAllowedProperty, value); }
        }

        public Brush AlternateRowBackground
        {
            get { return (Brush)GetValue(AlternateRowBackgroundProperty); }
            set { SetValue(AlternateRowBackgroundProperty, value); }
        }

        /// <summary>The grid's columns; each one added also stands in the DataGrid's own columns.</summary>
        public new GridViewColumnCollection Columns { get; }

        public new DataItemCollection Items
        {
            get { return dataItems ?? (dataItems = new DataItemCollection(base.Items)); }
        }

        /// <summary>Rows are shown only when they pass every descriptor.</summary>
        public FilterDescriptorCollection FilterDescriptors { get; }

        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; }

        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        public event EventHandler<GridViewFilteredEventArgs> Filtered
        {
            add { AddHandler(FilteredEvent, value); }
            remove { RemoveHandler(FilteredEvent, value); }
        }

        /// <summary>Raised before a column's filtering control lists the operators it offers.</summary>
        public event EventHandler<FilterOperatorsLoadingEventArgs> FilterOperatorsLoading;

        internal void OnFilterOperatorsLoading(FilterOperatorsLoadingEventArgs e)
        {
            FilterOperatorsLoading?.Invoke(this, e);
        }

        /// <summary>Raised for each header row, group row and data row while the grid is exported.</summary>
        public event EventHandler<GridViewElementExportingToDocumentEventArgs> ElementExportingToDocument;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            RaiseEvent(new SelectionChangeEventArgs(SelectionChangedEvent, e.RemovedItems.Cast<object>().ToList(), e.AddedItems.Cast<object>().ToList()));
        }

        void SyncColumns(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
                base.Columns.Clear();
            foreach (GridViewColumn column in e.OldItems ?? new GridViewColumn[0])
                base.Columns.Remove(column);
            int index = e.NewStartingIndex;
            foreach (GridViewColumn column in e.NewItems ?? new GridViewColumn[0])
            {
                column.DataControl = this;
                base.Columns.Insert(index < 0 ? base.Columns.Count : Math.Min(index++, base.Columns.Count), column);
            }
        }

        void ApplyFilter()
        {
            if (FilterDescriptors.Count == 0)
                base.Items.Filter = null;
            else
                base.Items.Filter = item => FilterDescriptors.All(f => f.SatisfiesFilter(item));
        }

        /// <summary>The bound columns that are shown, in display order.</summary>
        IList<GridViewBoundColumnBase> ExportColumns()
        {
            return Columns.OfType<GridViewBoundColumnBase>().Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex).ToList();
        }

        /// <summary>
        /// The shown rows as one worksheet: a header row, then each group's header row and its data
        /// rows. Each row's look comes from ElementExportingToDocument.
        /// </summary>
        public Workbook ExportToWorkbook()
        {
            var workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets.Add();
            var columns = ExportColumns();
            int row = 0;
            if (ShowColumnHeaders)
            {
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet[row, c].Value = Convert.ToString(columns[c].Header, CultureInfo.CurrentCulture);
                    sheet[row, c].IsBold = true;
                    if (!double.IsNaN(columns[c].ActualWidth) && columns[c].ActualWidth > 0)
                        sheet.ColumnWidths[c] = columns[c].ActualWidth;
                }
                StyleRow(sheet, row++, columns.Count, ExportElement.HeaderRow, ExportElement.HeaderCell);
            }
            IList groups = Items.Groups;
            if (groups == null)
                row = ExportRows(sheet, row, Items.Cast<object>(), columns);
            else
                foreach (QueryableCollectionViewGroup group in groups)
                    row = ExportGroup(sheet, row, group, columns);
            return workbook;
        }

        int ExportGroup(Worksheet sheet, int row, QueryableCollectionViewGroup group, IList<GridViewBoundColumnBase> columns)
        {
            sheet[row, 0].Value = Convert.ToString(group.Key, CultureInfo.CurrentCulture);
            StyleRow(sheet, row++, Math.Max(1, columns.Count), ExportElement.GroupHeaderRow, ExportElement.GroupHeaderCell);
            if (group.HasSubgroups)
            {
                foreach (QueryableCollectionViewGroup subgroup in group.Subgroups)
                    row = ExportGroup(sheet, row, subgroup, columns);
                return row;
            }
            return ExportRows(sheet, row, group.Items.Cast<object>(), columns);
        }

        int ExportRows(Worksheet sheet, int row, IEnumerable<object> items, IList<GridViewBoundColumnBase> columns)
        {
            foreach (object item in items.Where(i => i != CollectionView.NewItemPlaceholder))
            {
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = columns[c].GetValueForItem(item);
                    if (value is IConvertible && !(value is string) && !(value is bool) && !(value is char) && !(value is DateTime) && !(value is Enum))
                        sheet[row, c].Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    else
                        sheet[row, c].Value = columns[c].FormatValue(value);
                }
                StyleRow(sheet, row++, columns.Count, ExportElement.Row, ExportElement.DataCell);
            }
            return row;
        }

        /// <summary>Asks for the look of the row, then of each of its cells; the later one wins.</summary>
        void StyleRow(Worksheet sheet, int row, int count, ExportElement rowElement, ExportElement cellElement)
        {
            var rowArgs = new GridViewElementExportingToDocumentEventArgs(rowElement);
            ElementExportingToDocument?.Invoke(this, rowArgs);
            for (int c = 0; c < count; c++)
            {
                var cellArgs = new GridViewElementExportingToDocumentEventArgs(cellElement);
                ElementExportingToDocument?.Invoke(this, cellArgs);
                var style = ((GridViewDocumentVisualExportParameters)cellArgs.VisualParameters).Style
                    ?? ((GridViewDocumentVisualExportParameters)rowArgs.VisualParameters).Style;
                if (style != null)
                    sheet[row, c].Style = style;
            }
        }

        /// <summary>The shown rows as delimited text, a header line first when asked.</summary>
        public string ToCsv(bool includeHeaders, bool quoteValues)
        {
            return ToDelimitedText(includeHeaders, quoteValues, ",");
        }

        string ToDelimitedText(bool includeHeaders, bool quoteValues, string delimiter)
        {
            var columns = ExportColumns();
            var text = new StringBuilder();
            Func<object, string> field = value =>
            {
                string s = value as string ?? Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
                return quoteValues || s.Contains(delimiter) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            };
            if (includeHeaders)
                text.Append(string.Join(delimiter, columns.Select(c => field(c.Header)))).Append("\r\n");
            foreach (object item in Items.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder))
                text.Append(string.Join(delimiter, columns.Select(c => field(c.FormatValue(c.GetValueForItem(item)))))).Append("\r\n");
            return text.ToString();
        }

        /// <summary>Writes the shown rows to the stream as delimited text in the options' encoding.</summary>
        public void Export(Stream stream, GridViewCsvExportOptions options)
        {
            // Html and ExcelML are written as delimited text like Csv, and ShowColumnFooters and
            // ShowGroupFooters are ignored; Telerik writes HTML or ExcelML markup for those
            // formats.
            string delimiter = options.Format == ExportFormat.Text ? "\t" : options.ColumnDelimiter ?? ",";
            byte[] bytes = options.Encoding.GetBytes(ToDelimitedText(options.ShowColumnHeaders, false, delimiter));
            byte[] preamble = options.Encoding.GetPreamble();
            stream.Write(preamble, 0, preamble.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Writes the shown rows to the stream as a PDF table.</summary>
        public void ExportToPdf(Stream stream, GridViewDocumentExportOptions options)
        {
            // ExportDefaultStyles, AutoFitColumnsWidth and both footer options are ignored in this
            // stub; Telerik's PDF export applies them.
            var columns = ExportColumns();
            var rows = new List<string[]>();
            if (options.ShowColumnHeaders)
                rows.Add(columns.Select(c => Convert.ToString(c.Header, CultureInfo.CurrentCulture) ?? "").ToArray());
            foreach (object item in Items.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder))
                rows.Add(columns.Select(c => c.FormatValue(c.GetValueForItem(item))).ToArray());
            PdfTableWriter.Write(stream, rows, options.ShowColumnHeaders);
        }
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
    }

    public abstract class GridViewColumn : DataGridColumn
    {
        /// <summary>
        /// IsFilterable is stored but changes nothing in this stub; Telerik's column shows no
        /// filtering UI when it is false.
        /// </summary>
        public static readonly DependencyProperty IsFilterableProperty = DependencyProperty.Register(
            "IsFilterable", typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowGroupProperty = DependencyProperty.Register(
            "AllowGroup", typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowHideProperty = DependencyProperty.Register(
            "AllowHide", typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowReorderProperty = DependencyProperty.Register(
            "AllowReorder", typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true,
                (d, e) => ((GridViewColumn)d).CanUserReorder = (bool)e.NewValue));

        public static readonly DependencyProperty AllowResizeProperty = DependencyProperty.Register(
            "AllowResize", typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true,
                (d, e) => ((GridViewColumn)d).CanUserResize = (bool)e.NewValue));

        public bool IsFilterable
        {
            get { return (bool)GetValue(IsFilterableProperty); }
            set { SetValue(IsFilterableProperty, value); }
        }

        public bool AllowGroup
        {
            get { return (bool)GetValue(AllowGroupProperty); }
            set { SetValue(AllowGroupProperty, value); }
        }

        public bool AllowHide
        {
            get { return (bool)GetValue(AllowHideProperty); }
            set { SetValue(AllowHideProperty, value); }
        }

        public bool AllowReorder
        {
            get { return (bool)GetValue(AllowReorderProperty); }
            set { SetValue(AllowReorderProperty, value); }
        }

        public bool AllowResize
        {
            get { return (bool)GetValue(AllowResizeProperty); }
            set { SetValue(AllowResizeProperty, value); }
        }

        public bool IsVisible
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>The column's value as text, the way the export writes it.</summary>
        internal virtual string FormatValue(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }

        /// <summary>The grid that holds the column.</summary>
        public RadGridView DataControl { get; internal set; }

        public RadGridView Parent
        {
            get { return DataControl; }
        }

        /// <summary>Takes away the grid's descriptors that filter this column's member.</summary>
        public void ClearFilters()
        {
            string member = (this as GridViewBoundColumnBase)?.DataMemberBinding?.Path?.Path;
            if (DataControl == null || member == null)
                return;
            // Only top-level FilterDescriptors on this member are removed, so a
            // CompositeFilterDescriptor such as the one CustomFilteringControl adds stays on the
            // grid; Telerik's ClearFilters clears all filtering of the column.
            foreach (var descriptor in DataControl.FilterDescriptors.Where(f => (f as FilterDescriptor)?.Member == member).ToList())
                DataControl.FilterDescriptors.Remove(descriptor);
        }
    }

    public abstract class GridViewBoundColumnBase : GridViewColumn
    {
        Binding dataMemberBinding;

        /// <summary>The binding from a row's item to the column's value.</summary>
        public Binding DataMemberBinding
        {
            get { return dataMemberBinding; }
            set
            {
                dataMemberBinding = value;
                if (SortMemberPath == null && value?.Path != null)
                    SortMemberPath = value.Path.Path;
            }
        }

        public string DataFormatString { get; set; }

        /// <summary>The type of the member the column shows, found from the first row that has it.</summary>
        public Type DataType
        {
            // DataType can't be set in this stub and comes from the first row whose value isn't
            // null, or is object when there is none; Telerik's DataType can be set.
            get
            {
                if (DataControl == null)
                    return typeof(object);
                foreach (object item in DataControl.Items)
                {
                    object value = GetValueForItem(item);
                    if (value != null)
                        return value.GetType();
                }
                return typeof(object);
            }
        }

        public Type FilterMemberType
        {
            get { return DataType; }
        }

        public object GetValueForItem(object item)
        {
            if (item == null || DataMemberBinding == null)
                return null;
            return MemberPath.Evaluate(item, DataMemberBinding.Path?.Path, DataMemberBinding.Converter, DataMemberBinding.ConverterParameter);
        }

        internal override string FormatValue(object value)
        {
            if (value == null)
                return "";
            return string.IsNullOrEmpty(DataFormatString)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, DataFormatString, value);
        }
    }

    public class GridViewDataColumn : GridViewBoundColumnBase
    {
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var text = new TextBlock();
            if (DataMemberBinding != null)
                text.SetBinding(TextBlock.TextProperty, CellBinding(BindingMode.OneWay));
            return text;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            var text = new TextBox();
            if (DataMemberBinding != null)
                text.SetBinding(TextBox.TextProperty, CellBinding(BindingMode.TwoWay));
            return text;
        }

        Binding CellBinding(BindingMode mode)
        {
            return new Binding
            {
                Path = DataMemberBinding.Path,
                Converter = DataMemberBinding.Converter,
                ConverterParameter = DataMemberBinding.ConverterParameter,
                StringFormat = DataFormatString ?? DataMemberBinding.StringFormat,
                Mode = mode,
            };
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>A row of a RadGridView.</summary>
    public class GridViewRow : DataGridRow
    {
    }

    public class GridViewFilteredEventArgs : RadRoutedEventArgs
    {
        public GridViewFilteredEventArgs(IEnumerable<IFilterDescriptor> added, IEnumerable<IFilterDescriptor> removed)
            : base(RadGridView.FilteredEvent)
        {
            Added = added ?? Enumerable.Empty<IFilterDescriptor>();
            Removed = removed ?? Enumerable.Empty<IFilterDescriptor>();
        }

        public IEnumerable<IFilterDescriptor> Added { get; }

        public IEnumerable<IFilterDescriptor> Removed { get; }
    }

    public class GridViewElementExportingToDocumentEventArgs : EventArgs
    {
        internal GridViewElementExportingToDocumentEventArgs(ExportElement element)
        {
            Element = element;
            VisualParameters = new GridViewDocumentVisualExportParameters();
        }

        public ExportElement Element { get; }

        public object VisualParameters { get; }
    }

    public class GridViewDocumentVisualExportParameters
    {
        public CellSelectionStyle Style { get; set; }
    }
}

namespace Telerik.Windows.Controls.GridView.Export
{
    internal static class NamespaceMarker { }
}
