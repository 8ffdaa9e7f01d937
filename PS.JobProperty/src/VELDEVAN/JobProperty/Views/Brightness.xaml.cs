/*
 * Code-behind for a view holding RadSlider. Only under the Touch theme, the constructor replaces
 * the slider's tick template with a touch-sized one and hooks mouse press and release. On press
 * the template switches to a second resource, and on release it goes back to the first. Under
 * other themes the template set in XAML stays and no handlers are attached.
 */
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Brightness.xaml 的交互逻辑
    /// </summary>
    public partial class Brightness : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Brightness()
        {
            this.InitializeComponent();

            // 触摸环境下，调节棒的大小对操作有影响，嵌套滑动条可以调节棒调成适合触摸操作适合的大小
            if (SystemConfiguration.Current.Theme == ThemeType.Touch)
            {
                // The "as" cast gives null if the key resolves to something other than a
                // DataTemplate. The same lookup pattern is used in both handlers below.
                this.RadSlider.TickTemplate = Resources["TickTemplate_Touch"] as DataTemplate;
                this.RadSlider.PreviewMouseDown += RadSlider_PreviewMouseDown;
                this.RadSlider.PreviewMouseUp += RadSlider_PreviewMouseUp;
            }
        }

        /// <summary>
        /// 调节棒变大
        /// </summary>
        public void RadSlider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // This runs only while the Touch-theme hookup is in place, because nothing else
            // attaches this handler.
            this.RadSlider.TickTemplate = Resources["TickTemplate_Touch2"] as DataTemplate;
        }

        /// <summary>
        /// 调节棒原样
        /// </summary>
        public void RadSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            this.RadSlider.TickTemplate = Resources["TickTemplate_Touch"] as DataTemplate;
        }

    }
}
