/*
 * Code-behind for the base job-properties view; the constructor only builds the XAML-declared
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobPropsBaseView : global::TalviTec.PPSP.Controls.UserControl
    {
        public JobPropsBaseView()
        {
            InitializeComponent();
        }
    }
}
