/*
 * Carries no logic of its own; the constructor just calls InitializeComponent to create the
 * content declared in XAML.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// PrintEmailHeader.xaml 的交互逻辑
    /// </summary>
    public partial class PrintEmailHeader : UserControl, IJobProperty
    {
        public PrintEmailHeader()
        {
            InitializeComponent();
        }
    }
}
