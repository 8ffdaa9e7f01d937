/*
 * A user control implementing IJobProperty whose whole content comes from the XAML loaded once at
 * construction.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// CmykKReset.xaml 的交互逻辑
    /// </summary>
    public partial class CmykKReset : UserControl, IJobProperty
    {
        #region 构造方法

        public CmykKReset()
        {
            InitializeComponent();
        }

        #endregion
    }
}
