/*
 * Connects the JobName markup to a user control implementing IJobProperty; all content comes from
 * the XAML loaded here.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JobName.xaml 的交互逻辑
    /// </summary>
    public partial class JobName : UserControl, IJobProperty
    {
        #region 构造方法

        public JobName()
        {
            InitializeComponent();
        }

        #endregion
    }
}
