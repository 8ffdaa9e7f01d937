/*
 * Code-behind for an IJobProperty view that builds its XAML content and caps the ResPassword field
 * at 31 characters.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ResourcePassword : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ResourcePassword()
        {
            InitializeComponent();
            ResPassword.MaxLength = 31;
        }
    }
}
