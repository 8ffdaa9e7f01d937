/*
 * Only constructs its XAML-declared content through InitializeComponent and defines no other
 * members.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// PrintMode.xaml 的交互逻辑
    /// </summary>
    public partial class PrintMode : UserControl, IJobProperty
    {
        public PrintMode()
        {
            InitializeComponent();
        }
    }
}
