/*
 * Builds the headers of the tabs in this job-property panel. After the XAML is loaded, each item
 * in FirstTab gets a centered TextBlock header whose text is bound to that item's string resource.
 * The preset-group and my-settings tabs get bold headers. The Office2013 theme also applies a
 * shared application style.
 */
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;
using TabItem = VELDEVAN.Controls.TabItem;
using UserControl = VELDEVAN.Controls.UserControl;
using TextBlock = System.Windows.Controls.TextBlock;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for DriverProperty.xaml
    /// </summary>
    public partial class DriverProperty : UserControl
    {
        public DriverProperty()
        {
            this.InitializeComponent();
            // This loop must follow InitializeComponent, because FirstTab and its items exist only
            // once the XAML is loaded.
            foreach (object tabItem in this.FirstTab.Items)
            {
                TabItem item = tabItem as TabItem;
                // Only these two keys get a bold header; every other tab passes the default false.
                if (item.KeyName == "JobPropTab_JobProperty_PresetGroupView" || item.KeyName == "JobPropTab_JobProperty_MySettingsView")
                {
                    item.Header = this.CreateTabItemHeader(item, true);
                }
                else
                {
                    item.Header = this.CreateTabItemHeader(item);
                }
            }
        }

        private TextBlock CreateTabItemHeader(TabItem tabItem, bool isBold = false)
        {
            var retVal = new TextBlock();
            // Under any other theme the TextBlock keeps its default style, and only the alignment
            // and weight set below apply.
            if (SystemConfiguration.Current.Theme == ThemeType.Office2013)
            {
                retVal.Style = (Style)Application.Current.Resources["TabItemContent"];
            }
            retVal.TextAlignment = TextAlignment.Center;

            if (isBold)
            {
                retVal.FontWeight = FontWeights.Bold;
            }

            // The text is bound to the item's resource rather than copied once, so the header
            // follows that resource's string.
            ObjectBinder.BindStringResource(retVal, "Text", tabItem.Resource, null);

            return retVal;

        }

    }
}
