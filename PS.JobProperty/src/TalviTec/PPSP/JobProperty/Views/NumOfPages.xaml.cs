/*
 * Code-behind for a job property control that implements IJobProperty; it only loads its XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// NumOfPages.xaml の相互作用ロジック
    /// </summary>
    public partial class NumOfPages : TalviTec.PPSP.Controls.UserControl , IJobProperty
    {
        public NumOfPages()
        {
            InitializeComponent();
        }
    }
}
