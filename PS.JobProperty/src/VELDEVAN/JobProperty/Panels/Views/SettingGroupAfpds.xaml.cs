/*
 * Hosts a tab control of settings and moves keyboard focus onto whichever tab becomes selected,
 * attaching the handler once InitializeComponent has created SettingGroupTab.
 */
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for SettingGroupAfpds.xaml
    /// </summary>
    public partial class SettingGroupAfpds : VELDEVAN.Controls.UserControl
    {
        public SettingGroupAfpds()
        {
            this.InitializeComponent();

            this.SettingGroupTab.SelectionChanged += new
                System.Windows.Controls.SelectionChangedEventHandler(SettingGroupTab_SelectionChanged);
        }

        private void SettingGroupTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // Only the first added item is used, and any entry that is not a TabItem, such as
                // one from a nested selector, is ignored.
                var tabItem = e.AddedItems[0] as VELDEVAN.Controls.TabItem;

                if (tabItem != null)
                    tabItem.Focus();
            }
        }

    }
}
