/*
 * Resets the tab selection of the first tab control each time the data context changes. The
 * advanced settings tab is marked selected and every other TabItem is deselected. On the touch
 * configurations checked below, the IPDS tab is also marked selected. Tabs are matched by their
 * Name, so a renamed tab in the markup silently falls into the deselect branch. Items that are not
 * TabItems are left alone.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// IpdsProperty.xaml 的互動邏輯
    /// </summary>
    public partial class IpdsProperty : UserControl
    {
        public IpdsProperty()
        {
            InitializeComponent();
            this.DataContextChanged += IpdsProperty_DataContextChanged;
        }

        private void IpdsProperty_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs on every context change, including one to null, because the new context is
            // never read.
            foreach (var _item in this.FirstTab.Items)
            {
                var tabIten = _item as System.Windows.Controls.TabItem;
                if (tabIten != null)
                {
                    // On ALTABEX or NB touch configurations the IPDS tab is selected and skipped, so
                    // the reset below does not deselect it.
                    if(SystemConfiguration.Current.IsAltabexTouch || SystemConfiguration.Current.IsNBTouch)
                    {
                        if (tabIten.Name == "JobPropTab_JobProperty_IpdsView")
                        {
                            tabIten.IsSelected = true;
                            continue;
                        }
                    }
                    if (tabIten.Name == "JobPropTab_JobProperty_AdvancedSettingView") { tabIten.IsSelected = true; }
                    else { tabIten.IsSelected = false; }
                }
            }
        }
    }
}
