using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileImportView : UserControl
    {
		/// <summary>
        /// Initializes a new instance of the <see cref="ScannerProfileImportView" /> class.
        /// </summary>
        public ScannerProfileImportView()
        {
            // Loads the markup that creates LayoutRoot; any code touching it must run after this
            // call.
            InitializeComponent();
        }
    }
}
