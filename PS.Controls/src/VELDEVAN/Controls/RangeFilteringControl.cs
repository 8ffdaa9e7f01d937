/*
 * Implements a two-bound range filter for grid columns, plus a TimeSpan variant. Prepare resolves
 * the column's type to numeric, date or string, then fills the two operator combo boxes either
 * from lists given to the constructor or from type-based one-entry lists, with And as the only
 * joining operator. Before the base filter runs, OnApplyFilter moves a date end bound to the last
 * second of its day. When asked, it also adds a composite that drops empty and null values
 * whenever either bound is set. TimeSpanRangeFilteringControl passes its own operator lists, and
 * these are used in place of the type-based ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace VELDEVAN.Controls
{
    // Custom Filtering Control.
    public class RangeFilteringControl : CustomFilteringControl
    {
        /// <summary>
        /// Copied to DistinctFiltersVisibility in Prepare.
        /// </summary>
        private Visibility _distinctFiltersVisibility;
        /// <summary>
        /// When true, OnApplyFilter adds an extra composite that excludes empty and null cells.
        /// </summary>
        private bool _excludeEmptyValue;
        public Visibility UnitVisibility = Visibility.Collapsed;
        public string UnitString = "";

        /// <summary>
        /// Created lazily, and only when _excludeEmptyValue is set, so it stays null otherwise.
        /// </summary>
        CompositeFilterDescriptor filter;
        /// <summary>
        /// When non-null, these lists replace the type-based operator lists for the matching combo
        /// box. Each of the two is checked on its own.
        /// </summary>
        List<FilterOperator> _operator1;
        List<FilterOperator> _operator2;

        public RangeFilteringControl(Visibility distinctFiltersVisibility = Visibility.Collapsed, bool excludeEmptyValue = false, string unit="", List<FilterOperator> ope1 = null, List<FilterOperator> ope2 = null) : base(Visibility.Visible)
        {
            _distinctFiltersVisibility = distinctFiltersVisibility;
            _excludeEmptyValue = excludeEmptyValue;
            UnitString = unit;
            _operator1 = ope1;
            _operator2 = ope2;
            // UnitVisibility changes only for a non-empty unit and is otherwise left Collapsed.
            if (!String.IsNullOrEmpty(unit))
            {
                UnitVisibility = Visibility.Visible;
            }
            UnitString = unit;

            // Template parts can be reached only after the control has loaded. If either unit text
            // block is missing, neither is touched.
            Loaded += (s1, e1) =>
            {
                var textBlock1 = GetTemplateChild("PART_Filter1UnitString") as TextBlock;
                var textBlock2 = GetTemplateChild("PART_Filter2UnitString") as TextBlock;
                if (textBlock1 != null && textBlock2 != null)
                {
                    if (String.IsNullOrEmpty(UnitString))
                    {
                        textBlock1.Visibility = Visibility.Collapsed;
                        textBlock2.Visibility = Visibility.Collapsed;
                    } else
                    {
                        textBlock1.Text = UnitString;
                        textBlock2.Text = UnitString;
                    }
                }
                RadGridView parent = this.ParentOfType<RadGridView>();
                if (parent != null)
                {
                    parent.FilterOperatorsLoading += delegate (object o, FilterOperatorsLoadingEventArgs a)
                    {
                    };
                }
            };
        }

        public override void Prepare(GridViewColumn columnToPrepare)
        {
            base.Prepare(columnToPrepare);

            RadComboBox filter1ComboBox = this.ChildrenOfType<RadComboBox>().Where(x => x.Name == "PART_Filter1ComboBox").FirstOrDefault();
            RadComboBox filter2ComboBox = this.ChildrenOfType<RadComboBox>().Where(x => x.Name == "PART_Filter2ComboBox").FirstOrDefault();
            RadComboBox logicalOperatorsComboBox = this.ChildrenOfType<RadComboBox>().Where(x => x.Name == "PART_LogicalOperatorsComboBox").FirstOrDefault();


            // The column must be a GridViewBoundColumnBase. TypeCode.Object covers any type
            // without its own code, such as a nullable or a struct like TimeSpan, so DataType is
            // tried next.
            TypeCode typeCode = Type.GetTypeCode(((GridViewBoundColumnBase)columnToPrepare).FilterMemberType);
            if (typeCode == TypeCode.Object)
            {
                typeCode = Type.GetTypeCode(((GridViewBoundColumnBase)columnToPrepare).DataType);
            }
            FilterDataType dataType = GetFilterDataType(typeCode);

            // A given list wins even if it does not suit the column type, so a string column can
            // still get numeric operators this way.
            if (_operator1 != null)
            {
                filter1ComboBox.ItemsSource = _operator1;
            }
            else {
                switch (dataType)
                {
                    case FilterDataType.NumericType:
                        filter1ComboBox.ItemsSource = NumericOperators1;
                        break;
                    case FilterDataType.DateTimeType:
                        filter1ComboBox.ItemsSource = DateTimeOperators1;
                        break;
                    default:
                        filter1ComboBox.ItemsSource = StringOperators;
                        break;
                }
            }
            if (_operator2 != null)
            {
                filter2ComboBox.ItemsSource = _operator2;
            }
            else
            {
                switch (dataType)
                {
                    case FilterDataType.NumericType:
                        filter2ComboBox.ItemsSource = NumericOperators2;
                        break;
                    case FilterDataType.DateTimeType:
                        filter2ComboBox.ItemsSource = DateTimeOperators2;
                        break;
                    // String columns get a single Contains bound, and the second combo box is
                    // hidden.
                    default:
                        filter2ComboBox.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            logicalOperatorsComboBox.ItemsSource = LogicalOperators;
            this.DistinctFiltersVisibility = _distinctFiltersVisibility;
            
            this.OnApplyTemplate();

        }        

        protected override void OnApplyFilter()
        {
            // Resolves the type the same way as Prepare, but from DataColumn rather than from the
            // prepared column argument.
            TypeCode typeCode = Type.GetTypeCode(DataColumn.FilterMemberType);
            if (typeCode == TypeCode.Object)
            {
                typeCode = Type.GetTypeCode(DataColumn.DataType);
            }
            var type = GetFilterDataType(typeCode);
            if (type == FilterDataType.DateTimeType)
            {
                // An end date is moved to 23:59:59 of the same day, so with IsLessThanOrEqualTo a
                // row dated that day at noon still passes. This runs before the base call, so the
                // adjusted value is already in place.
                if ((DataContext as FilteringViewModel).Filter2.Value is DateTime)
                {
                    DateTime end = (DateTime)(DataContext as FilteringViewModel).Filter2.Value;
                    (DataContext as FilteringViewModel).Filter2.Value = new DateTime(end.Year, end.Month, end.Day, 23, 59, 59);
                }
            }

            if (_excludeEmptyValue)
            {
                // Built once with And: the column's value must be neither an empty string nor
                // null.
                if (filter == null) {
                    filter = new CompositeFilterDescriptor();
                    filter.LogicalOperator = FilterCompositionLogicalOperator.And;
                    filter.FilterDescriptors.Add(new FilterDescriptor(DataColumn.DataMemberBinding.Path.Path, FilterOperator.IsNotEqualTo, string.Empty));
                    filter.FilterDescriptors.Add(new FilterDescriptor(DataColumn.DataMemberBinding.Path.Path, FilterOperator.IsNotEqualTo, null));
                }

                // Added while either bound holds a value and removed when both are unset. The
                // Contains checks keep it from being added twice.
                if ((DataContext as FilteringViewModel).Filter1.Value != Telerik.Windows.Data.OperatorValueFilterDescriptorBase.UnsetValue || (DataContext as FilteringViewModel).Filter2.Value != Telerik.Windows.Data.OperatorValueFilterDescriptorBase.UnsetValue)
                {
                    if (!DataColumn.DataControl.FilterDescriptors.Contains(filter))
                    {
                        DataColumn.DataControl.FilterDescriptors.Add(filter);
                    }
                } else
                {
                    if (DataColumn.DataControl.FilterDescriptors.Contains(filter))
                    {
                        DataColumn.DataControl.FilterDescriptors.Remove(filter);
                    }
                }
            }

            // Runs last, after the date bound and the empty-value composite have been adjusted.
            base.OnApplyFilter();
        }

        protected override void OnClearFilter()
        {
            // Without _excludeEmptyValue the composite was never created, and nothing more is
            // removed.
            base.OnClearFilter();
            if (_excludeEmptyValue)
            {
                if (DataColumn.DataControl.FilterDescriptors.Contains(filter))
                {
                    DataColumn.DataControl.FilterDescriptors.Remove(filter);
                }
            }
        }

        /// <summary>
        /// Each list holds one entry, so the user cannot choose a different operator for that
        /// bound.
        /// </summary>
        private static List<FilterOperator> StringOperators = new List<FilterOperator>()
        {
            FilterOperator.Contains
        };

        private static List<FilterOperator> NumericOperators1 = new List<FilterOperator>()
        {
            FilterOperator.IsGreaterThanOrEqualTo
        };

        /// <summary>
        /// Only the numeric upper bound offers a choice, between inclusive and exclusive.
        /// </summary>
        private static List<FilterOperator> NumericOperators2 = new List<FilterOperator>()
        {
            FilterOperator.IsLessThanOrEqualTo,
            FilterOperator.IsLessThan
        };

        private static List<FilterOperator> DateTimeOperators1 = new List<FilterOperator>()
        {
            FilterOperator.IsGreaterThanOrEqualTo
        };

        private static List<FilterOperator> DateTimeOperators2 = new List<FilterOperator>()
        {
            FilterOperator.IsLessThanOrEqualTo
        };

        private static List<FilterCompositionLogicalOperator> LogicalOperators = new List<FilterCompositionLogicalOperator>()
        {
            FilterCompositionLogicalOperator.And
        };

        /// <summary>
        /// Integer, floating-point and decimal codes map to numeric, and DateTime maps to date.
        /// String and every other code, such as Boolean, Char or Object, fall back to string, which
        /// means Contains on the first bound and a hidden second combo box.
        /// </summary>
        public static FilterDataType GetFilterDataType(TypeCode code)
        {
            switch (code)
            {
                case TypeCode.String:
                    return FilterDataType.StringType;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return FilterDataType.NumericType;
                case TypeCode.DateTime:
                    return FilterDataType.DateTimeType;
                default:
                    return FilterDataType.StringType;
            }
        }
    }

    // To allow Empty TimeSpan Range in between:
    public class TimeSpanRangeFilteringControl : RangeFilteringControl
    {
        /// <summary>
        /// These statics hide the base ones by name. The operator lists are handed to the base
        /// constructor, which uses them in place of the type-based ones.
        /// </summary>
        protected override void OnApplyFilter()
        {
            // Only forwards to RangeFilteringControl.OnApplyFilter, so behaviour is the same as
            // the base.
            base.OnApplyFilter();
        }
        // For Duration control only currently:
        private static List<FilterOperator> NumericOperators1 = new List<FilterOperator>()
        {
            FilterOperator.IsGreaterThanOrEqualTo
        };

        /// <summary>
        /// The upper bound is exclusive: a 1-to-2-hour range keeps a duration of exactly 1 hour but
        /// drops one of exactly 2 hours. Because TimeSpan resolves to the string type, these lists
        /// passed to the base are the only reason both combo boxes show numeric operators and the
        /// second box stays visible.
        /// </summary>
        private static List<FilterOperator> NumericOperators2 = new List<FilterOperator>()
        {
            FilterOperator.IsLessThan
        };

        // Currently only And!
        private static List<FilterCompositionLogicalOperator> LogicalOperators = new List<FilterCompositionLogicalOperator>()
        {
            FilterCompositionLogicalOperator.And
        };

        /// <summary>
        /// Empty values are kept and no unit is shown.
        /// </summary>
        public TimeSpanRangeFilteringControl() : base(Visibility.Collapsed, ope1: NumericOperators1, ope2: NumericOperators2)
        {
        }

    }

}
