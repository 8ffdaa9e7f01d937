/*
 * Hides the crease/top-tail-trim finishing tab for some printer engines. The constructor finds
 * that tab once by key name. Each data context change then removes it when the first device is a
 * VP or VPI engine with variant zero.
 */
namespace VELDEVAN.JobProperty.Panels.Views
{
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Services;
    using System.Windows;

    /// <summary>
    /// Interaction logic for Finishing.xaml
    /// </summary>
    public partial class Finishing : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Kept here so the handler can remove the tab without searching again.
        /// </summary>
        VELDEVAN.Controls.TabItem _creaseTab;

        public Finishing()
        {
            InitializeComponent();
            this.DataContextChanged += Finishing_DataContextChanged;

            foreach (var item in this.FinisingTabControl.Items)
            {
                var tabItem = item as VELDEVAN.Controls.TabItem;
                if (tabItem.KeyName == "JobPropTab_FinishingView_CreaseTopTailTrimView")
                {
                    _creaseTab = tabItem;
                }
            }
        }

        private void Finishing_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the first device entry is checked. Other engine types leave the tabs unchanged.
            switch (DeviceInfo.Items[0].EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.ENGINE_VP_TYPE:
                case UPRTStructuresEnum.UPD_ENGINE.ENGINE_VPI_TYPE:
                    if (DeviceInfo.Items[0].VariantType == 0u)
                    {
                        this.FinisingTabControl.Items.Remove(_creaseTab);
                    }
                    break;
            }
        }
    }
}
