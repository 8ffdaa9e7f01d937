/*
 * Drives the duplex preset view: choosing an entry in the both-sided print list clears and
 * disables the second list, while losing that choice re-enables it with its first entry picked.
 * View_Loaded also gives every StackPanel in the first list the tallest panel's height, once.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetDuplex : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        private bool _adjust;

        public PresetDuplex()
        {
            InitializeComponent();
        }

        private void Preset_BothSidedPrintList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, so the other list comes back into use
            // only then.
            if (Preset_BothSidedPrintList.SelectedIndex >= 0)
            {
                // Clearing to -1 before disabling leaves no stale choice in the inactive list.
                Preset_BothSidedPrintOther_List.SelectedIndex = -1;
                Preset_BothSidedPrintOther_List.IsEnabled = false;
            }
            else
            {
                Preset_BothSidedPrintOther_List.SelectedIndex = 0;
                Preset_BothSidedPrintOther_List.IsEnabled = true;
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust) return;
            var items = Preset_BothSidedPrintList.Items;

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
                        // A zero height means layout has not run; returning before _adjust is set
                        // lets a later call redo the pass.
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
                        // For panels 36 and 50 tall, both are fixed at 50.
                        panel.Height = max;
                    }
                }
            }

            _adjust = true;
        }
    }
}
