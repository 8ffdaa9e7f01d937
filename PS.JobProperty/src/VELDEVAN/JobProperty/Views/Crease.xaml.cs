using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for Crease.xaml
    /// </summary>
    public partial class Crease : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Crease()
        {
            // Loads the markup; named fields are null until this call has run.
            InitializeComponent();
        }
    }
}
