/*
 * User control implementing IJobProperty; constructing it loads the element tree declared in its
 * XAML, nothing else.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobId.xaml 的交互逻辑
    /// </summary>
    public partial class JobId : UserControl, IJobProperty
    {
        #region 构造方法

        public JobId()
        {
            InitializeComponent();
        }
        #endregion
    }
}
