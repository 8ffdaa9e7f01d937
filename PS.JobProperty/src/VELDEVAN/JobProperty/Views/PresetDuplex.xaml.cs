/*
 * WPF duplex preset view that keeps two selection lists mutually exclusive and gives the main
 * list's items one uniform height. Picking a main entry clears and disables the secondary list,
 * while clearing the main selection re-enables it. On load, every StackPanel item content is sized
 * to the tallest one.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    ///     PresetDuplex.xaml 的交互逻辑
    /// </summary>
    public partial class PresetDuplex : IJobProperty
    {
        #region Private Fields

        /// <summary>
        /// Set only after the heights are applied, so later Loaded events skip the work.
        /// </summary>
        private bool _adjust;

        #endregion

        #region Public Constructors

        public PresetDuplex()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        private void Preset_BothSidedPrintList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Preset_BothSidedPrintList.SelectedIndex >= 0)
            {
                Preset_BothSidedPrintOther_List.SelectedIndex = -1;
                Preset_BothSidedPrintOther_List.IsEnabled = false;
            }
            else
            {
                // No main entry is selected, so the first secondary entry becomes the default.
                Preset_BothSidedPrintOther_List.SelectedIndex = 0;
                Preset_BothSidedPrintOther_List.IsEnabled = true;
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_adjust)
            {
                var c = Preset_BothSidedPrintList.Items;
                var height = 0d;
                foreach (var i in c)
                {
                    if (i is ListBoxItem item && item.Content is StackPanel panel)
                    {
                        if (panel.ActualHeight == 0)
                        {
                            // The panel is not measured yet; returning leaves _adjust false so a
                            // later Loaded can retry.
                            return;
                        }
                        // Heights 30, 42 and 36 give 42, which the next loop then assigns to all
                        // three panels.
                        height = panel.ActualHeight > height ? panel.ActualHeight : height;
                    }
                }
                foreach (var i in c)
                {
                    if (i is ListBoxItem item && item.Content is StackPanel panel)
                    {
                        panel.Height = height;
                    }
                }
                _adjust = true;
            }
        }

        #endregion
    }
}
