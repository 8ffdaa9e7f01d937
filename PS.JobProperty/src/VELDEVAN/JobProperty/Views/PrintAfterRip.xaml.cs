/*
 * Code-behind with no behaviour beyond its constructor, which builds the control from its XAML
 * markup.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// PrintAfterRip.xaml 的交互逻辑
    /// </summary>
    public partial class PrintAfterRip : UserControl, IJobProperty
    {
        public PrintAfterRip()
        {
            InitializeComponent();
        }
    }
}
