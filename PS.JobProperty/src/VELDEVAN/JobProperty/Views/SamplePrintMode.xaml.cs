/*
 * Code-behind that builds the XAML layout of a control implementing IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 设置彩色打印能力组件
    /// </summary>
    public partial class SamplePrintMode : UserControl, IJobProperty
    {
        /// <summary>
        /// 初始化实例 
        /// </summary>
        public SamplePrintMode()
        {
            // Named XAML elements are usable only after this call.
            InitializeComponent();
        }
    }
}
