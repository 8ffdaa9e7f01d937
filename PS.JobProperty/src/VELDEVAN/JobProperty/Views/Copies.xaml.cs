using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for Copies.xaml
    /// </summary>
    public partial class Copies : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Copies()
        {
            // Named elements defined in the markup exist only after this call.
            InitializeComponent();
        }
    }
}
