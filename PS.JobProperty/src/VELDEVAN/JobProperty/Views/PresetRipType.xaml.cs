/*
 * Makes the multi-line items of Preset_RipMode_CPSIList and Preset_RipMode_APPEList the same
 * height as each other. The load handler takes the tallest StackPanel across both lists, assigns
 * it to every panel in both, then sets _adjust so the work happens once.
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
    /// PresetRipType.xaml 的交互逻辑
    /// </summary>
    public partial class PresetRipType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Left false when the pass returns early, so a later call starts over.
        /// </summary>
        private bool _adjust;

        public PresetRipType()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // 调整不是单句的Button高度相同
            var itemsSectionOne = Preset_RipMode_CPSIList.Items;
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
                            // Only the first list is checked for unmeasured panels; a zero here
                            // stops the call before any height is set.
                            if (sp.ActualHeight == 0d)
                            {
                                return;
                            }
                            height = sp.ActualHeight > height ? sp.ActualHeight : height;
                        }
                    }
                }


                // The height is not reset here, so the maximum spans both lists, e.g. 48 from the
                // first and 60 from the second give 60 for all.
                var itemsSectionTwo = Preset_RipMode_APPEList.Items;
                foreach (var item in itemsSectionTwo)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var sp = lbi.Content as StackPanel;
                        if (sp != null)
                        {
                            // A zero-height panel in this list does not stop the pass; it never
                            // raises the maximum and still receives the shared height.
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
