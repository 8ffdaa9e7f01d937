/*
 * Code-behind for an IJobProperty view; the constructor only builds the content declared in the
 * matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobSlug : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public JobSlug()
        {
            InitializeComponent();
        }
    }
}
