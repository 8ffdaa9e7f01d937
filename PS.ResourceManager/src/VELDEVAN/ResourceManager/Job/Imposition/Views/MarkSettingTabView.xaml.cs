/*
 * Code-behind for a tabbed mark-settings view. Only under the Fenviro touch configuration, it
 * indents the tab control 5 units from the left and gives every tab item a fixed 432 by 58 size.
 * Otherwise the XAML layout stays as it is.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class MarkSettingTabView : VELDEVAN.Controls.UserControl
    {
        public MarkSettingTabView()
        {
            InitializeComponent();

            if (Framework.SystemConfiguration.Current.IsFenviroTouch)
            {
                tabCtrl.Margin = new Thickness(5, 0, 0, 0);
                for (int i = 0; i < tabCtrl.Items.Count; i++)
                {
                    FrameworkElement feTabItem = tabCtrl.Items[i] as VELDEVAN.Controls.TabItem;
                    feTabItem.Width = 432;
                    feTabItem.Height = 58;
                }
            }
        }


    }
}
