/*
 * Evens out the entries of the image orientation list: the constructor sets a width of 70 on each
 * TextBlock directly inside an item's StackPanel, and View_Loaded then gives every such panel the
 * height of the tallest one. The _adjust flag limits the height pass to one successful run.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetDocumentOrientation : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Stays false until every panel has a measured height, so View_Loaded can run again until
        /// it succeeds.
        /// </summary>
        private bool _adjust;
        public PresetDocumentOrientation()
        {
            InitializeComponent();
            foreach (var item in Preset_ImageOrientationList.Items)
            {
                var availableItem = item as ListBoxItem;
                if (availableItem != null)
                {
                    var panel = availableItem.Content as StackPanel;
                    if (panel != null)
                    {
                        // Children holds only the panel's direct children, so TextBlocks nested
                        // deeper keep their width.
                        foreach (var element in panel.Children)
                        {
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

            var items = Preset_ImageOrientationList.Items;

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
                        // ActualHeight is zero before layout; leaving here resizes nothing, so a
                        // partial result is never applied.
                        if (panel.ActualHeight == 0)
                        {
                            return;
                        }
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
                        // With measured heights 30 and 42, both panels end up 42 tall; items that
                        // are not ListBoxItems with StackPanel content are skipped.
                        panel.Height = max;
                    }
                }
            }

            _adjust = true;
        }
    }
}
