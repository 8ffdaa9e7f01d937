/*
 * Shows the preset physical print page range view, whose range text box is registered with a page
 * range format filter. On Loaded, View_Loaded finds the tallest stack panel among the list items
 * and sets every panel to that height, only once.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class PresetPhysicalPrintPageRange : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Set once the heights are fixed. It stays false while any panel is still unmeasured, so a
        /// later Loaded event tries again.
        /// </summary>
        private bool _adjust;

        public PresetPhysicalPrintPageRange()
        {
            this.InitializeComponent();

            PageRangeFormatFilter pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(this.PhysicalPageRange);
        }


        #region Event

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_adjust)
            {
                ItemCollection items = this.Preset_PhysicalPrintPageRange_ListBox.Items;
                double max = 0;

                //Get max actual height
                foreach (var item in items)
                {
                    ListBoxItem lbi = item as ListBoxItem;

                    if (null != lbi)
                    {
                        StackPanel sp = lbi.Content as StackPanel;

                        if (null != sp)
                        {
                            // A zero height means layout has not measured this panel yet. The
                            // method leaves without changing any height or setting _adjust, so the
                            // next Loaded retries.
                            if (sp.ActualHeight == 0)
                            {
                                return;
                            }
                            else if (sp.ActualHeight > max)
                            {
                                max = sp.ActualHeight;
                            }
                        }
                    }
                }

                //Fix height of all items.
                foreach (var item in items)
                {
                    ListBoxItem lbi = item as ListBoxItem;

                    if (null != lbi)
                    {
                        StackPanel sp = lbi.Content as StackPanel;

                        if (null != sp)
                        {
                            // Example: panels of 20, 32 and 28 all become 32 high.
                            sp.Height = max;
                        }
                    }
                }

                _adjust = true;
            }
        }

        #endregion
    }
}
