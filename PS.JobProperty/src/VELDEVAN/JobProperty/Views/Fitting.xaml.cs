/*
 * A user control implementing IJobProperty whose content is defined entirely in its XAML, loaded
 * by the constructor.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Fitting.xaml 的交互逻辑
    /// </summary>
    public partial class Fitting : UserControl, IJobProperty
    {
        #region 构造方法

        public Fitting()
        {
            InitializeComponent();
        }

        #endregion
    }
}
