/*
 * Pairs the UsePdlRgbRenderingIntent markup with an IJobProperty user control; construction loads
 * the XAML content and does nothing else.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// UsePdlRgbRenderingIntent.xaml 的交互逻辑
    /// </summary>
    public partial class UsePdlRgbRenderingIntent : UserControl, IJobProperty
    {
        #region 构造方法

        public UsePdlRgbRenderingIntent()
        {
            InitializeComponent();
        }

        #endregion
    }
}
