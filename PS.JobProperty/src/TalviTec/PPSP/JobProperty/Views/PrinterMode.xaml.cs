/*
 * Code-behind for an IJobProperty view whose constructor only loads its XAML-declared content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PrinterMode : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PrinterMode()
        {
            InitializeComponent();
        }
    }
}
