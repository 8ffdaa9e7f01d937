/*
 * Code-behind for a job property panel that only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;

    using TalviTec.PPSP.Controls;

    public partial class OffsetMark : UserControl, IJobProperty
    {
        public OffsetMark()
        {
            this.InitializeComponent();
        }
    }
}
