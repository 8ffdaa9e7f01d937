using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CopyMark.xaml
    /// </summary>
    public partial class CopyMark : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CopyMark()
        {
            // Builds the markup tree; named elements become usable only after this call.
            InitializeComponent();
        }
    }
}
