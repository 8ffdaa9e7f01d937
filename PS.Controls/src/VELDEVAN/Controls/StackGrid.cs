/*
 * Lays out children like a stack panel on top of Grid. After each layout pass, while the child
 * count differs from the row or column count, it adds star-sized definitions and gives each child
 * the row or column matching its index. Orientation defaults to Horizontal, the first enum value,
 * so columns are used unless Vertical is set.
 */
using System;
using System.Windows.Controls;
using System.Windows;

namespace VELDEVAN.Controls
{
    public class StackGrid : Grid
    {
        public System.Windows.Controls.Orientation Orientation { get; set; } 
        public StackGrid() {
            this.LayoutUpdated += StackGrid_LayoutUpdated;
        }
        private void StackGrid_LayoutUpdated(object sender, EventArgs e)
        {
            if (Orientation == Orientation.Vertical)
            {
                if (Children.Count != RowDefinitions.Count)
                {
                    // Definitions are only added, never removed. Example: three children and one
                    // row add two rows, then the children go to rows 0, 1 and 2.
                    while (Children.Count > RowDefinitions.Count)
                    {
                        RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    }

                    int i = 0;
                    foreach (FrameworkElement item in this.Children)
                    {
                        Grid.SetRow(item, i++);
                        var row = RowDefinitions[Grid.GetRow(item)];
                        // A child that does not stretch makes its row Auto, so the row fits the
                        // child and the star rows share the rest.
                        if (item.VerticalAlignment != VerticalAlignment.Stretch)
                        {
                            row.Height = new GridLength(0, GridUnitType.Auto);
                        }
                    }
                }
            }
            else if (Orientation == Orientation.Horizontal)
            {
                if (Children.Count != ColumnDefinitions.Count)
                {
                    while (Children.Count > ColumnDefinitions.Count)
                    {
                        ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    }
                    int i = 0;
                    foreach (var item in this.Children)
                    {
                        Grid.SetColumn(item as FrameworkElement, i++);
                        var col = ColumnDefinitions[Grid.GetColumn(item as FrameworkElement)];
                        if ((item as FrameworkElement).HorizontalAlignment != HorizontalAlignment.Stretch)
                        {
                            col.Width = new GridLength(1, GridUnitType.Auto);

                        }
                    }
                }
            }
        }
    }
}
