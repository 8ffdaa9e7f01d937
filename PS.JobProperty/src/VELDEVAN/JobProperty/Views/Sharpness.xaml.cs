/*
 * Code-behind that loads the XAML-defined layout of a control implementing IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 锐度控件
    /// </summary>
    public partial class Sharpness : UserControl, IJobProperty
    {
        /// <summary>
        /// 初始化实例 
        /// </summary>
        public Sharpness()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
