/*
 * Code-behind whose constructor loads the XAML layout; the class implements no IJobProperty
 * interface.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 作业属性基础通用界面包含户口类型和页数
    /// </summary>
    public partial class JobPropsBaseMouseView : UserControl
    {
        public JobPropsBaseMouseView()
        {
            InitializeComponent();
        }
    }
}
