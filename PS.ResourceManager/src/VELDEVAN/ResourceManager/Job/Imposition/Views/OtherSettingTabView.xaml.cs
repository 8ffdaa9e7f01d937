/*
 * Adjusts the tab layout of a user control for touch input once its XAML is loaded. When the
 * system is configured for the Fenviro touch panel and the pointing device is not a mouse, tabCtrl
 * gets a 5-pixel left margin and every tab item gets one fixed size.
 */
using System.Diagnostics.CodeAnalysis;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// OtherSettingTabView.xaml の相互作用ロジック
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "XAMLの中で参照されるクラス")]
    public partial class OtherSettingTabView : UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public OtherSettingTabView()
        {
            // InitializeComponent must run first, because tabCtrl and its tab items exist only
            // after the XAML has been loaded.
            this.InitializeComponent();

            if (SystemConfiguration.Current.IsFenviroTouch && SystemConfiguration.Current.PointingDevice != PointingDeviceType.Mouse)
            {
                //タブコントロールの垂直方向の配置調整
                this.tabCtrl.Margin = new System.Windows.Thickness(5, 0, 0, 0);

                // The item count is read once, and every item is treated as a TabItem and sized
                // 432 wide by 58 high.
                int count = this.tabCtrl.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    System.Windows.FrameworkElement fe = this.tabCtrl.Items[i] as TabItem;
                    fe.Width = 432;
                    fe.Height = 58;
                }
            }
        }
        
    }
}
