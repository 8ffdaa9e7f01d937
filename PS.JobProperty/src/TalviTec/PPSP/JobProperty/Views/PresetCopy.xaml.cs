/*
 * Gives the preset sort list evenly sized entries: the constructor fixes the width of each
 * TextBlock placed directly in an item's StackPanel, and View_Loaded later sets every such panel
 * to the tallest measured height, once.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.ResourceManager;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetCopy : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        private bool _adjust;
        public PresetCopy()
        {
            InitializeComponent();
            // Runs after InitializeComponent has built the items; only ListBoxItems holding a
            // StackPanel are touched, and only that panel's direct children.
            foreach (var item in Preset_Sort_ListBox.Items)
            {
                var availableItem = item as ListBoxItem;
                if (availableItem != null)
                {
                    var panel = availableItem.Content as StackPanel;
                    if (panel != null)
                    {
                        foreach (var element in panel.Children)
                        {
                            // Exact type test, so TextBlock subclasses keep their own width.
                            if (element.GetType() == typeof(TextBlock))
                            {
                                //set width
                                (element as TextBlock).Width = 70;
                            }
                        }
                    }
                }
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust) return;

            var items = Preset_Sort_ListBox.Items;

            //get height
            var max = 0.00d;
            foreach (var item in items)
            {
                var availableItem = item as ListBoxItem;
                if (availableItem != null)
                {
                    var panel = availableItem.Content as StackPanel;
                    if (panel != null)
                    {
                        // An unmeasured panel stops the pass before _adjust is set, which leaves
                        // all heights as they are and lets a later call retry.
                        if (panel.ActualHeight == 0)
                        {
                            return;
                        }
                        // Heights 40, 56 and 48 give max 56, which every panel then takes as its
                        // fixed Height.
                        max = panel.ActualHeight > max ? panel.ActualHeight : max;
                    }
                }
            }

            //set height
            foreach (var item in items)
            {
                var availableItem = item as ListBoxItem;
                if (availableItem != null)
                {
                    var panel = availableItem.Content as StackPanel;
                    if (panel != null)
                    {
                        panel.Height = max;
                    }
                }
            }

            // Also set when no item holds a StackPanel, even though nothing was resized.
            _adjust = true;
        }
    }
}
