/*
 * Evens out the heights of the multi-line items in Preset_FittoPaperSizeList: the load handler
 * finds the tallest StackPanel among the list's items and assigns that height to all of them,
 * once, guarded by _adjust.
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
    /// PresetPaperSize.xaml 的交互逻辑
    /// </summary>
    public partial class PresetPaperSize : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Becomes true only after heights are assigned; an early return keeps it false so the pass
        /// runs again on a later call.
        /// </summary>
        private bool _adjust;

        public PresetPaperSize()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // 调整不是单句的Button高度相同
            var itemsSection = Preset_FittoPaperSizeList.Items;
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
                            // Zero means the panel has not been measured yet, so sizing is put off
                            // rather than done from an incomplete maximum.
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
                            // A fixed Height replaces automatic sizing, so the panel no longer
                            // follows its content's height afterwards.
                            sp.Height = height;
                        }
                    }
                }
                _adjust = true;
            }
        }
    }
}
