using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CombineColorSeparations.xaml
    /// </summary>
    public partial class CombineColorSeparations : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CombineColorSeparations()
        {
            // Builds the tree from the markup; named fields stay null before this call.
            InitializeComponent();
        }
    }
}
