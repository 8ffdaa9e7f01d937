/*
 * Pairs the UsePdlCmykRenderingIntent markup with a user control implementing IJobProperty; the
 * constructor only builds the XAML content.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// UsePdlCmykRenderingIntent.xaml 的交互逻辑
    /// </summary>
    public partial class UsePdlCmykRenderingIntent : UserControl, IJobProperty
    {
        #region 构造方法

        public UsePdlCmykRenderingIntent()
        {
            InitializeComponent();
        }
        #endregion
    }
}
