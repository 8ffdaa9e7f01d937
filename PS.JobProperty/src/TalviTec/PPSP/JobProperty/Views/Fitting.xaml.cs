/*
 * Code-behind for a job property control that implements IJobProperty; it only loads its XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Fitting.xaml の相互作用ロジック
    /// </summary>
    public partial class Fitting : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public Fitting()
        {
            InitializeComponent();
        }
    }
}
