using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 屏幕控件
    /// </summary>
    public partial class Screen : UserControl, IJobProperty
    {
        /// <summary>
        /// 初始化实例 
        /// </summary>
        public Screen()
        {
            // Loads the XAML markup, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
