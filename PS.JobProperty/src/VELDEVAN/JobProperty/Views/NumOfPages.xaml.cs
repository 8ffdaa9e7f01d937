/*
 * Code-behind for an IJobProperty user control that holds no logic beyond loading its
 * XAML-declared content.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// NumOfPages.xaml 的交互逻辑
    /// </summary>
    public partial class NumOfPages : UserControl, IJobProperty
    {
        #region 构造方法

        public NumOfPages()
        {
            InitializeComponent();
        }

        #endregion
    }
}
