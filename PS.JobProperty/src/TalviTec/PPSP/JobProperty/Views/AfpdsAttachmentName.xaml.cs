/*
 * Code-behind for an IJobProperty view whose constructor only builds the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AfpdsAttachmentName : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AfpdsAttachmentName()
        {
            InitializeComponent();
        }
    }
}
