// Stand-in for Telerik.Windows.Data (filter and group descriptors of Telerik UI for WPF), written
// from the calls of this program: descriptors test a row's member against a value, and groups
// follow the groups of the grid's view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Telerik.Windows.Data
{
    public enum FilterOperator
    {
        IsLessThan,
        IsLessThanOrEqualTo,
        IsEqualTo,
        IsNotEqualTo,
        IsGreaterThanOrEqualTo,
        IsGreaterThan,
        StartsWith,
        EndsWith,
        Contains,
        DoesNotContain,
    }

    public enum FilterCompositionLogicalOperator
    {
        And,
        Or,
    }

    public interface IFilterDescriptor : INotifyPropertyChanged
    {
        bool SatisfiesFilter(object item);
    }

    /// <summary>The descriptors of a grid or of a composite; a change of any of them is reported too.</summary>
    public class FilterDescriptorCollection : ObservableCollection<IFilterDescriptor>
    {
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add { base.PropertyChanged += value; }
            remove { base.PropertyChanged -= value; }
        }

        protected override void InsertItem(int index, IFilterDescriptor item)
        {
            item.PropertyChanged += ItemChanged;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].PropertyChanged -= ItemChanged;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.PropertyChanged -= ItemChanged;
            base.ClearItems();
        }

        void ItemChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        }
    }

    public abstract class OperatorValueFilterDescriptorBase
    {
        /// <summary>The value of a filter that has not been given one.</summary>
        public static readonly object UnsetValue = new object();
    }

    /// <summary>Tests one member of a row (a property path) against a value.</summary>
    public class FilterDescriptor : OperatorValueFilterDescriptorBase, IFilterDescriptor
    {
        public FilterDescriptor(string member, FilterOperator filterOperator, object value)
        {
            Member = member;
            Operator = filterOperator;
            Value = value;
        }

        /// <summary>
        /// This stub never raises PropertyChanged, and Member, Operator and Value cannot change
        /// after construction. In Telerik's FilterDescriptor these properties can be set, and the
        /// descriptor reports each change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string Member { get; }

        public FilterOperator Operator { get; }

        public object Value { get; }

        public bool SatisfiesFilter(object item)
        {
            object actual = Controls.MemberPath.Evaluate(item, Member, null, null);
            switch (Operator)
            {
                case FilterOperator.IsEqualTo:
                    return Compare(actual, Value) == 0;
                case FilterOperator.IsNotEqualTo:
                    return Compare(actual, Value) != 0;
                case FilterOperator.IsLessThan:
                    return actual != null && Compare(actual, Value) < 0;
                case FilterOperator.IsLessThanOrEqualTo:
                    return actual != null && Compare(actual, Value) <= 0;
                case FilterOperator.IsGreaterThan:
                    return actual != null && Compare(actual, Value) > 0;
                case FilterOperator.IsGreaterThanOrEqualTo:
                    return actual != null && Compare(actual, Value) >= 0;
            }
            string text = Convert.ToString(actual, CultureInfo.CurrentCulture) ?? "";
            string part = Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
            switch (Operator)
            {
                case FilterOperator.StartsWith:
                    return text.StartsWith(part, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.EndsWith:
                    return text.EndsWith(part, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.DoesNotContain:
                    return text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) < 0;
                default:
                    return text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        /// <summary>
        /// Compares as numbers, dates or text: the value is converted to the member's type first,
        /// and null equals only null or an empty string.
        /// </summary>
        static int Compare(object actual, object value)
        {
            if (actual == null || value == null)
            {
                bool actualEmpty = actual == null || actual as string == "";
                bool valueEmpty = value == null || value as string == "";
                return actualEmpty && valueEmpty ? 0 : actual == null ? -1 : 1;
            }
            if (actual is IComparable comparable)
            {
                try
                {
                    object converted = actual.GetType().IsEnum
                        ? Enum.Parse(actual.GetType(), value.ToString())
                        : Convert.ChangeType(value, actual.GetType(), CultureInfo.CurrentCulture);
                    return comparable.CompareTo(converted);
                }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is ArgumentException || e is OverflowException)
                {
                }
            }
            return string.Compare(actual.ToString(), value.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>Joins its descriptors with And or Or; with none it lets every row through.</summary>
    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        FilterCompositionLogicalOperator logicalOperator;

        public CompositeFilterDescriptor()
        {
            FilterDescriptors = new FilterDescriptorCollection();
            FilterDescriptors.CollectionChanged += (s, e) => Changed();
            FilterDescriptors.PropertyChanged += (s, e) => Changed();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public FilterDescriptorCollection FilterDescriptors { get; }

        public FilterCompositionLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set
            {
                logicalOperator = value;
                Changed();
            }
        }

        public bool SatisfiesFilter(object item)
        {
            if (FilterDescriptors.Count == 0)
                return true;
            return LogicalOperator == FilterCompositionLogicalOperator.And
                ? FilterDescriptors.All(f => f.SatisfiesFilter(item))
                : FilterDescriptors.Any(f => f.SatisfiesFilter(item));
        }

        void Changed()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FilterDescriptors"));
        }
    }

    /// <summary>Groups the grid's rows by the value of a member.</summary>
    public class GroupDescriptor
    {
        public string Member { get; set; }
    }

    public interface IGroup
    {
        object Key { get; }

        IList Items { get; }

        bool HasSubgroups { get; }

        IEnumerable<IGroup> Subgroups { get; }

        IGroup ParentGroup { get; }
    }

    /// <summary>One group of the grid's view: its key, its rows or its subgroups.</summary>
    public class QueryableCollectionViewGroup : IGroup
    {
        readonly CollectionViewGroup group;

        internal QueryableCollectionViewGroup(CollectionViewGroup group, QueryableCollectionViewGroup parent)
        {
            this.group = group;
            ParentGroup = parent;
        }

        public object Key
        {
            get { return group.Name; }
        }

        public IList Items
        {
            get { return group.Items; }
        }

        public bool HasSubgroups
        {
            get { return !group.IsBottomLevel; }
        }

        public IEnumerable<IGroup> Subgroups
        {
            get { return group.Items.OfType<CollectionViewGroup>().Select(g => new QueryableCollectionViewGroup(g, this)).ToList(); }
        }

        public IGroup ParentGroup { get; }
    }
}

namespace Telerik.Windows.Controls
{
    internal static class MemberPath
    {
        /// <summary>Follows a dotted property path from the item; null when a step is null or missing.</summary>
        internal static object Evaluate(object item, string path, IValueConverter converter, object parameter)
        {
            object value = item;
            if (!string.IsNullOrEmpty(path) && path != ".")
            {
                foreach (string name in path.Split('.'))
                {
                    if (value == null)
                        return null;
                    PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(name, false);
                    if (property == null)
                        return null;
                    value = property.GetValue(value);
                }
            }
            return converter == null ? value : converter.Convert(value, typeof(object), parameter, CultureInfo.CurrentCulture);
        }
    }
}
