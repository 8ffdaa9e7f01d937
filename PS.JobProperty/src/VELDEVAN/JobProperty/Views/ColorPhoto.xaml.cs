using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ColorPhoto.xaml
    /// </summary>
    public partial class ColorPhoto : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorPhoto()
        {
            // Loads the markup; named elements stay null until this call completes.
            InitializeComponent();
        }
    }
}
