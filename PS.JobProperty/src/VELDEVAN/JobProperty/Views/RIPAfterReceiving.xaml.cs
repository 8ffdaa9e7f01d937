/*
 * Code-behind whose constructor builds the XAML-defined layout of this IJobProperty control.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 作业在接收端完成RIP解析
    /// </summary>
    public partial class RIPAfterReceiving : UserControl, IJobProperty
    {
        public RIPAfterReceiving()
        {
            InitializeComponent();
        }
    }
}
