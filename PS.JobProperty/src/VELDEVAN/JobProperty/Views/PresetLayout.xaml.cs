/*
 * Keeps two imposition lists mutually exclusive and evens out the heights of their multi-line
 * items. The selection handler and the load handler follow one rule: a selection in
 * Imposition_List clears and disables ImpositionOther_List, and no selection there enables the
 * other list and picks its first item. The load handler then finds the tallest StackPanel among
 * Imposition_List items and gives that height to the StackPanels of both lists, with _adjust
 * making this happen once.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// PresetLayout.xaml 的交互逻辑
    /// </summary>
    public partial class PresetLayout : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Set only after a complete height pass; an early return leaves it false so a later call
        /// retries.
        /// </summary>
        private bool _adjust;

        public PresetLayout()
        {
            InitializeComponent();
        }

        private void Imposition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 with nothing chosen, so 0 or more means the main list holds the
            // selection.
            if (Imposition_List.SelectedIndex >= 0)
            {
                ImpositionOther_List.SelectedIndex = -1;
                ImpositionOther_List.IsEnabled = false;
            }
            else
            {
                ImpositionOther_List.SelectedIndex = 0;
                ImpositionOther_List.IsEnabled = true;
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // 处理初始值
            if (Imposition_List.SelectedIndex >= 0)
            {
                ImpositionOther_List.SelectedIndex = -1;
                ImpositionOther_List.IsEnabled = false;
            }
            else
            {
                ImpositionOther_List.SelectedIndex = 0;
                ImpositionOther_List.IsEnabled = true;
            }

            // 调整不是单句的Button高度相同
            var itemsSection = Imposition_List.Items;
            if (_adjust == false)
            {
                var height = 0d;
                foreach (var item in itemsSection)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            // Zero ActualHeight means layout has not measured this panel yet;
                            // returning changes no height and keeps _adjust false.
                            if (sp.ActualHeight == 0d)
                            {
                                return;
                            }
                            height = sp.ActualHeight > height ? sp.ActualHeight : height;
                        }
                    }
                }
                foreach (var item in itemsSection)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            sp.Height = height;
                        }
                    }
                }
                // These items are not measured; they take the maximum from Imposition_List, e.g.
                // panels of 40 and 56 there give 56 here too.
                foreach (var item in ImpositionOther_List.Items)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            sp.Height = height;
                        }
                    }
                }
                _adjust = true;
            }
        }
    }
}
