/*
 * Each time the control gets a new data context, the tab named for advanced settings in FirstTab
 * becomes the selected tab.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class OneBitTiffProperty : VELDEVAN.Controls.UserControl
    {
        public OneBitTiffProperty()
        {
            InitializeComponent();

            // The handler runs on every later data context change, so the tab choice resets each
            // time.
            DataContextChanged += OneBitTiffProperty_DataContextChanged;
        }

        void OneBitTiffProperty_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            foreach (var item in FirstTab.Items)
            {
                // Items that are not TabItem are skipped.
                var tab = item as TabItem;
                if (tab != null)
                {
                    // The name match is exact and case-sensitive.
                    if (tab.Name == "JobPropTab_JobProperty_AdvancedSettingView")
                        tab.IsSelected = true;
                    else
                        tab.IsSelected = false;
                }

            }


        }
    }
}
