/*
 * Code-behind that loads its XAML layout and, without IJobProperty, is a plain user control.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 作业属性基础通用界面包含户口类型和页数
    /// </summary>
    public partial class JobPropsBaseView : UserControl
    {
        public JobPropsBaseView()
        {
            InitializeComponent();
        }
    }
}
