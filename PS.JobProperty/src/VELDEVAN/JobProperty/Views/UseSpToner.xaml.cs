/*
 * A user control implementing IJobProperty whose content is declared entirely in XAML and loaded
 * in the constructor.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// UseSpToner.xaml 的交互逻辑
    /// </summary>
    public partial class UseSpToner : UserControl, IJobProperty
    {
        #region 构造方法

        public UseSpToner()
        {
            InitializeComponent();
        }

        #endregion
    }
}
