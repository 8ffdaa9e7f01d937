using VELDEVAN.Controls;
using Telerik.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for Resolution.xaml
	/// </summary>
    public partial class Resolution : UserControl, IJobProperty
    {
        /// <summary>
        /// Telerik controls used in the markup are created by InitializeComponent; keep it the
        /// first call.
        /// </summary>
        public Resolution()
        {
            InitializeComponent();
        }
    }
}
