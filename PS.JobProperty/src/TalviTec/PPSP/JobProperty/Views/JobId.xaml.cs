/*
 * Code-behind for a job property control implementing IJobProperty; it only loads its XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// JobId.xaml の相互作用ロジック
    /// </summary>
    public partial class JobId : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public JobId()
        {
            InitializeComponent();
        }
    }
}
