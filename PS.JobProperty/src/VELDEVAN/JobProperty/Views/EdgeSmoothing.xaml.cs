/*
 * Code-behind that loads the XAML layout of a control exposed through IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 边缘平滑
    /// </summary>
    public partial class EdgeSmoothing : UserControl, IJobProperty
    {
        /// <summary>
        /// 初始化实例 
        /// </summary>
        public EdgeSmoothing()
        {
            // Must run first so the elements named in the XAML exist.
            InitializeComponent();
        }
    }
}
