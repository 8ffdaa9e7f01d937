/*
 * Code-behind with no logic of its own; the constructor only loads the control's XAML-defined
 * content.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileExportView : UserControl
    {
        public ScannerProfileExportView()
        {
            InitializeComponent();
        }
	}
}
