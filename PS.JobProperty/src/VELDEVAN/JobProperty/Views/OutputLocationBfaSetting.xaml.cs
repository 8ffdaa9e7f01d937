/*
 * User control tagged IJobProperty whose constructor calls InitializeComponent, since elements
 * named in the XAML stay unset until it runs.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for OutputLocationBfaSetting.xaml
    /// </summary>
    public partial class OutputLocationBfaSetting : UserControl, IJobProperty
    {
        public OutputLocationBfaSetting()
        {
            InitializeComponent();
        }
    }
}
