/*
 * Code-behind that loads the XAML layout of a control implementing IJobProperty.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 作业标识
    /// </summary>
    public partial class JobSlug : UserControl, IJobProperty
    {
        public JobSlug()
        {
            InitializeComponent();
        }
    }
}
