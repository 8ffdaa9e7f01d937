/*
 * Implements a column filter in which the user picks entries from two template list boxes, and
 * each pick becomes an equality or substring test on a grid column. Both lists take their items
 * from properties on the grid's DataContext, named in the constructor. Prepare wires everything up
 * on its first call and only refreshes the list sources on later calls. OnApplyFilter rebuilds two
 * Or-joined composites from the current picks and puts them in the grid's FilterDescriptors.
 * OnClearFilter removes the composites and clears the picks. Selection handlers keep the
 * select-all box and IsActive in step with the lists and with the grid's descriptors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Collections.Specialized;
using System.ComponentModel;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace VELDEVAN.Controls
{
    // Custom Filtering Control.
    public class IconFilteringControl : CustomFilteringControl
    {
        /// <summary>
        /// Or-joined composite with one descriptor per picked icon. Its null state also marks that
        /// Prepare has not yet run its one-time setup.
        /// </summary>
        private CompositeFilterDescriptor filter1;
        /// <summary>
        /// Stays null unless an icon data member was given, so every use below either checks for
        /// null or goes through Contains/Remove.
        /// </summary>
        private CompositeFilterDescriptor filter2;
        private string _iconsSource = "";
        private string _msgsSource = "";
        /// <summary>
        /// When non-empty, icon picks test this member with IsEqualTo instead of testing the
        /// column's own bound path with Contains.
        /// </summary>
        private string _iconDataMember = "";
        private ListBox iconListBox;
        private ListBox valueListBox;
        private CheckBox checkAll;

        /// <summary>
        /// iconsSource and msgsSource are property names resolved against the grid's DataContext,
        /// not collections.
        /// </summary>
        public IconFilteringControl(string iconsSource, string msgsSource = "", string iconDataMember = "") : base(Visibility.Visible)
        {            
            _iconsSource = iconsSource;
            _msgsSource = msgsSource;
            _iconDataMember = iconDataMember;
        }

        public override void Prepare(GridViewColumn columnToPrepare)
        {
            base.Prepare(columnToPrepare);

            // Guarded by filter1 so the handlers and bindings are attached only once, however many
            // times the grid prepares this control.
            if (filter1 == null)
            {                
                filter1 = new CompositeFilterDescriptor();

                // Keeps IsActive correct when descriptors are added or removed outside this
                // control, for example when the grid clears all filters.
                DataColumn.DataControl.FilterDescriptors.CollectionChanged += delegate (object s, NotifyCollectionChangedEventArgs e)
                {
                    RefreshFunnelFillVisibility();
                };
                DataColumn.DataControl.FilterDescriptors.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
                {
                    RefreshFunnelFillVisibility();
                };

                // Parts are found by template name. Both list boxes are then used without a null
                // check, so the template must provide them.
                iconListBox = this.ChildrenOfType<ListBox>().Where(x => x.Name == "PART_DistinctIconsList").FirstOrDefault();
                valueListBox = this.ChildrenOfType<ListBox>().Where(x => x.Name == "PART_DistinctValuesList").FirstOrDefault();
                checkAll = this.ChildrenOfType<CheckBox>().Where(x => x.Name == "PART_SelectAllCheckBox").FirstOrDefault();

                // Binding ListBoxes to Designated Source:
                iconListBox.SetBinding(ListBox.ItemsSourceProperty, new System.Windows.Data.Binding(String.Format("DataContext.{0}", _iconsSource)) { Source = DataColumn.DataControl });
                valueListBox.SetBinding(ListBox.ItemsSourceProperty, new System.Windows.Data.Binding(String.Format("DataContext.{0}", _msgsSource)) { Source = DataColumn.DataControl });

                // Setting selection changes:          
                iconListBox.SelectionChanged += DistinctList_SelectionChanged;
                valueListBox.SelectionChanged += DistinctList_SelectionChanged;

                // Special filter if DataMember exists:
                if (!String.IsNullOrEmpty(_iconDataMember)) 
                { 
                    // filter2 is only created here. With no iconDataMember, picks in the value
                    // list are skipped in OnApplyFilter.
                    valueListBox.Visibility = Visibility.Visible;
                    filter2 = new CompositeFilterDescriptor();
                }
                
                if (checkAll != null)
                {
                    checkAll.Click += delegate (object s, RoutedEventArgs e)
                    {
                        // SelectAll and UnselectAll raise SelectionChanged, and
                        // DistinctList_SelectionChanged then confirms the box state from the new
                        // counts.
                        if ((s as CheckBox).IsChecked == true)
                        {
                            iconListBox.SelectAll();
                            valueListBox.SelectAll();
                        }
                        else
                        {
                            iconListBox.UnselectAll();
                            valueListBox.UnselectAll();
                        }
                    };
                }

            }

            // Runs on every Prepare, so each list rereads its source from whatever the grid's
            // DataContext holds at that moment.
            System.Windows.Data.BindingOperations.GetBindingExpression(iconListBox, ListBox.ItemsSourceProperty).UpdateTarget();
            System.Windows.Data.BindingOperations.GetBindingExpression(valueListBox, ListBox.ItemsSourceProperty).UpdateTarget();
        }

        protected override void OnApplyFilter()
        {
            // Used only at the end, to raise the Filtered events on the grid.
            RadGridView dataGrid = DataColumn.Parent as RadGridView;

            base.OnApplyFilter();
            
            // Both composites are taken out before being rebuilt, so applying twice replaces them
            // instead of adding a second copy.
            if (DataColumn.DataControl.FilterDescriptors.Contains(this.filter1))
            {
                DataColumn.DataControl.FilterDescriptors.Remove(this.filter1);
            }
            if (DataColumn.DataControl.FilterDescriptors.Contains(this.filter2))
            {
                DataColumn.DataControl.FilterDescriptors.Remove(this.filter2);
            }

            // Picks in the value list alone still set IsActive to true, even when filter2 is null
            // and they add no descriptor.
            if (iconListBox.SelectedItems.Count > 0 || valueListBox.SelectedItems.Count > 0)
            {
                if (iconListBox.SelectedItems.Count > 0)
                {
                    this.filter1.FilterDescriptors.Clear();
                    this.filter1.LogicalOperator = FilterCompositionLogicalOperator.Or;

                    foreach (Object obj in iconListBox.SelectedItems)
                    {
                        // Only the text before the first comma is matched. A picked "a,b" filters
                        // on "a", and an item with no comma is used whole. Items must be strings.
                        string[] splitStr = (obj as string).Split(',');
                        if (string.IsNullOrEmpty(_iconDataMember)) {
                            filter1.FilterDescriptors.Add(new FilterDescriptor(DataColumn.DataMemberBinding.Path.Path, FilterOperator.Contains, splitStr[0]));
                        }
                        else {
                            filter1.FilterDescriptors.Add(new FilterDescriptor(_iconDataMember, FilterOperator.IsEqualTo, splitStr[0]));
                        }
                    }
                    DataColumn.DataControl.FilterDescriptors.Add(this.filter1);
                }
                // Each picked value is compared by equality on the column's own path. This is
                // separate from filter1, which may be testing another member.
                if (valueListBox.SelectedItems.Count > 0 && this.filter2 != null)
                {
                    this.filter2.FilterDescriptors.Clear();
                    this.filter2.LogicalOperator = FilterCompositionLogicalOperator.Or;

                    foreach (Object obj in valueListBox.SelectedItems)
                    {
                        filter2.FilterDescriptors.Add(
                            new FilterDescriptor(DataColumn.DataMemberBinding.Path.Path, FilterOperator.IsEqualTo, obj));
                    }
                    DataColumn.DataControl.FilterDescriptors.Add(this.filter2);
                }
                
                this.IsActive = true;
            }
            else
            {
                this.IsActive = false;
            }

            if (filter1 != null)
            {
                // Raised once for each existing composite, reporting its descriptors as added.
                // OnClearFilter reports them as removed instead.
                dataGrid.RaiseEvent(new GridViewFilteredEventArgs(this.filter1.FilterDescriptors, null));
            }
            if (filter2 != null)
            {
                dataGrid.RaiseEvent(new GridViewFilteredEventArgs(this.filter2.FilterDescriptors, null));
            }
        }

        protected override void OnClearFilter()
        {
            RadGridView dataGrid = DataColumn.Parent as RadGridView;

            base.OnClearFilter();
            
            if (DataColumn.DataControl.FilterDescriptors.Contains(this.filter1))
            {
                DataColumn.DataControl.FilterDescriptors.Remove(this.filter1);
            }
            if (DataColumn.DataControl.FilterDescriptors.Contains(this.filter2))
            {
                DataColumn.DataControl.FilterDescriptors.Remove(this.filter2);
            }
            this.IsActive = false;

            // Clearing the picks fires SelectionChanged, which unchecks the select-all box through
            // DistinctList_SelectionChanged.
            iconListBox.UnselectAll();
            valueListBox.UnselectAll();

            if (filter1 != null)
            {
                dataGrid.RaiseEvent(new GridViewFilteredEventArgs(null, this.filter1.FilterDescriptors));
            }
            if (filter2 != null)
            {
                dataGrid.RaiseEvent(new GridViewFilteredEventArgs(null, this.filter2.FilterDescriptors));
            }
        }

        /// <summary>
        /// Compares the picks and items summed across both lists. With 3 icons and 2 values,
        /// picking all 5 checks the box, and dropping one gives 4 &lt; 5, which unchecks it.
        /// </summary>
        private void DistinctList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (iconListBox.SelectedItems.Count > 0 || valueListBox.SelectedItems.Count > 0)
            {
                if (checkAll.IsChecked == true)
                {
                    if (iconListBox.SelectedItems.Count + valueListBox.SelectedItems.Count < iconListBox.Items.Count + valueListBox.Items.Count)
                    {
                        checkAll.IsChecked = false;
                    }
                } else
                {
                    if (iconListBox.SelectedItems.Count + valueListBox.SelectedItems.Count == iconListBox.Items.Count + valueListBox.Items.Count)
                    {
                        checkAll.IsChecked = true;
                    }
                }
            }
            else {
                checkAll.IsChecked = false;
            }
        }

        /// <summary>
        /// IsActive follows only whether either composite is currently in the grid's
        /// FilterDescriptors, not whether any item is picked.
        /// </summary>
        private void RefreshFunnelFillVisibility()
        {
            if (DataColumn.DataControl.FilterDescriptors.Contains(filter1) || DataColumn.DataControl.FilterDescriptors.Contains(filter2))
                this.IsActive = true;
            else
                this.IsActive = false;
        }
    }

}
