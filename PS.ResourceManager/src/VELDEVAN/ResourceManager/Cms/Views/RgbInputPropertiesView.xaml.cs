/*
 * Code-behind for a user control; the constructor only loads its XAML markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class RgbInputPropertiesView : UserControl
	{
		public RgbInputPropertiesView()
		{
			InitializeComponent();
		}
	}
}
