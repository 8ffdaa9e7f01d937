using VELDEVAN.Controls;
using Telerik.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for Nup.xaml
	/// </summary>
    public partial class Nup : UserControl, IJobProperty
    {
        /// <summary>
        /// The imposition layout is declared in markup; InitializeComponent builds it, including
        /// Telerik controls.
        /// </summary>
        public Nup()
        {
            InitializeComponent();
        }
    }
}
