/*
 * Makes the rows of the preset color mode list the same height as the tallest one when the view
 * loads. Each row's StackPanel content is measured and then given a fixed Height. The work runs
 * once, guarded by a flag. It is skipped while any panel is still unmeasured, so a later Loaded
 * event can retry it.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using ListBoxItem = System.Windows.Controls.ListBoxItem;
    using StackPanel = System.Windows.Controls.StackPanel;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    public partial class PresetColorMode : UserControl, IJobProperty
    {
        #region private
        /// <summary>
        /// Set only after the heights have been equalized; Loaded can fire more than once in WPF,
        /// so this prevents repeated resizing.
        /// </summary>
        private bool _adjust = false;
        #endregion

        #region constructor
        public PresetColorMode()
        {
            this.InitializeComponent();
        }
        #endregion

        #region event
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust == false)
            {
                ItemCollection items = this.Preset_ColorModeList.Items;

                double maxHeight = 0;

                foreach (object item in items)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (null != listBoxItem)
                    {
                        StackPanel stackPanel = listBoxItem.Content as StackPanel;
                        if (null != stackPanel)
                        {
                            // A zero height means layout has not run yet. Returning before the
                            // flag is set lets the next Loaded event try again.
                            if (stackPanel.ActualHeight == 0)
                            {
                                return;
                            }

                            // Running maximum, e.g. heights 20, 32 and 28 give maxHeight 32.
                            maxHeight = stackPanel.ActualHeight > maxHeight ? stackPanel.ActualHeight : maxHeight;
                        }
                    }
                }

                foreach (object item in items)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (null != listBoxItem)
                    {
                        StackPanel stackPanel = listBoxItem.Content as StackPanel;
                        if (null != stackPanel)
                        {
                            // Each row gets the tallest height; items that are not a ListBoxItem
                            // holding a StackPanel are left untouched.
                            stackPanel.Height = maxHeight;
                        }
                    }
                }
                _adjust = true;
            }
        }
        #endregion
    }
}
