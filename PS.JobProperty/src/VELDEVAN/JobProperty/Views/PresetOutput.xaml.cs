/*
 * Gives the multi-line items of two preset lists a uniform height per list.
 * Preset_OffsetStackingList and Preset_OutputDeliveryList are each scanned for their tallest
 * StackPanel, and every panel in that list gets that height, each list with its own maximum. The
 * _adjust flag marks the work as done once both lists are sized.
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
    /// PresetOutput.xaml 的交互逻辑
    /// </summary>
    public partial class PresetOutput : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Stays false until both lists have been sized, so a later call repeats the whole pass.
        /// </summary>
        private bool _adjust;

        public PresetOutput()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // 调整不是单句的Button高度相同
            var itemsSectionOne = Preset_OffsetStackingList.Items;
            if (_adjust == false)
            {
                var height = 0d;

                foreach (var item in itemsSectionOne)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            // An unmeasured panel with zero ActualHeight ends the call before any
                            // height is set.
                            if (sp.ActualHeight == 0d)
                            {
                                return;
                            }
                            // Running maximum, e.g. panels of 38 and 52 give 52 for every panel of
                            // the first list.
                            height = sp.ActualHeight > height ? sp.ActualHeight : height;
                        }
                    }
                }
                foreach (var item in itemsSectionOne)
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

                var itemsSectionTwo = Preset_OutputDeliveryList.Items;
                // Reset so the second list gets its own maximum; without it a taller first list
                // would stretch the second.
                height = 0d;

                foreach (var item in itemsSectionTwo)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            if (sp.ActualHeight == 0d)
                            {
                                // Returning here leaves the first list's fixed heights in place
                                // but _adjust false, so the next call measures the first list
                                // again at those heights.
                                return;
                            }
                            height = sp.ActualHeight > height ? sp.ActualHeight : height;
                        }
                    }
                }
                foreach (var item in itemsSectionTwo)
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
