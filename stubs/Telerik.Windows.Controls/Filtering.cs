// Stand-in for the column filtering of Telerik UI for WPF, written from the calls of this program:
// a filtering control turns the two conditions of its view model into a filter of the grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public static class ChildrenOfTypeExtensions
    {
        /// <summary>The nearest ancestor of the element in the visual tree that is a T, or null.</summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (DependencyObject parent = element is Visual ? VisualTreeHelper.GetParent(element) : null; parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                if (parent is T match)
                    return match;
            }
            return null;
        }

        /// <summary>Every descendant of the element in the visual tree that is a T, depth first.</summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                    yield return match;
                foreach (T descendant in child.ChildrenOfType<T>())
                    yield return descendant;
            }
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class FilterOperatorsLoadingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }

        public ICollection<FilterOperator> AvailableOperators { get; } = new List<FilterOperator>();
    }

    /// <summary>One condition of a filtering control: an operator and a value.</summary>
    public class FilterDescriptorViewModel : INotifyPropertyChanged
    {
        object value = OperatorValueFilterDescriptorBase.UnsetValue;
        FilterOperator filterOperator = FilterOperator.IsEqualTo;

        public event PropertyChangedEventHandler PropertyChanged;

        public FilterOperator Operator
        {
            get { return filterOperator; }
            set
            {
                filterOperator = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Operator"));
            }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }

    /// <summary>The DataContext of a filtering control: two conditions and how they join.</summary>
    public class FilteringViewModel
    {
        public FilterDescriptorViewModel Filter1 { get; } = new FilterDescriptorViewModel();

        public FilterDescriptorViewModel Filter2 { get; } = new FilterDescriptorViewModel();

        public FilterCompositionLogicalOperator FieldFilterLogicalOperator { get; set; }
    }

    /// <summary>
    /// The filtering control of a column: Prepare ties it to the column, OnApplyFilter puts the
    /// conditions that have a value on the grid, OnClearFilter takes them off.
    /// </summary>
    public class CustomFilteringControl : Control
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            "IsActive", typeof(bool), typeof(CustomFilteringControl), new PropertyMetadata(false));

        public static readonly DependencyProperty DistinctFiltersVisibilityProperty = DependencyProperty.Register(
            "DistinctFiltersVisibility", typeof(Visibility), typeof(CustomFilteringControl), new PropertyMetadata(Visibility.Visible));

        CompositeFilterDescriptor columnFilter;

        public CustomFilteringControl(Visibility distinctFiltersVisibility)
        {
            DistinctFiltersVisibility = distinctFiltersVisibility;
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public Visibility DistinctFiltersVisibility
        {
            get { return (Visibility)GetValue(DistinctFiltersVisibilityProperty); }
            set { SetValue(DistinctFiltersVisibilityProperty, value); }
        }

        /// <summary>The column the control filters.</summary>
        public GridViewBoundColumnBase DataColumn { get; private set; }

        public virtual void Prepare(GridViewColumn columnToPrepare)
        {
            DataColumn = columnToPrepare as GridViewBoundColumnBase;
            if (!(DataContext is FilteringViewModel))
                DataContext = new FilteringViewModel();
            var operators = new FilterOperatorsLoadingEventArgs { Column = columnToPrepare };
            // Every FilterOperator value is offered whatever the column's data type; Telerik
            // offers only the operators that suit the column's data type.
            foreach (FilterOperator filterOperator in Enum.GetValues(typeof(FilterOperator)))
                operators.AvailableOperators.Add(filterOperator);
            columnToPrepare?.DataControl?.OnFilterOperatorsLoading(operators);
        }

        protected virtual void OnApplyFilter()
        {
            var model = DataContext as FilteringViewModel;
            string member = DataColumn?.DataMemberBinding?.Path?.Path;
            if (model == null || member == null || DataColumn.DataControl == null)
                return;
            RemoveColumnFilter();
            columnFilter = new CompositeFilterDescriptor { LogicalOperator = model.FieldFilterLogicalOperator };
            foreach (var condition in new[] { model.Filter1, model.Filter2 })
            {
                if (condition.Value != OperatorValueFilterDescriptorBase.UnsetValue)
                    columnFilter.FilterDescriptors.Add(new FilterDescriptor(member, condition.Operator, condition.Value));
            }
            if (columnFilter.FilterDescriptors.Count > 0)
                DataColumn.DataControl.FilterDescriptors.Add(columnFilter);
            IsActive = columnFilter.FilterDescriptors.Count > 0;
        }

        protected virtual void OnClearFilter()
        {
            var model = DataContext as FilteringViewModel;
            if (model != null)
            {
                model.Filter1.Value = OperatorValueFilterDescriptorBase.UnsetValue;
                model.Filter2.Value = OperatorValueFilterDescriptorBase.UnsetValue;
            }
            RemoveColumnFilter();
            IsActive = false;
        }

        void RemoveColumnFilter()
        {
            if (columnFilter != null && DataColumn?.DataControl != null)
                DataColumn.DataControl.FilterDescriptors.Remove(columnFilter);
            columnFilter = null;
        }
    }
}
