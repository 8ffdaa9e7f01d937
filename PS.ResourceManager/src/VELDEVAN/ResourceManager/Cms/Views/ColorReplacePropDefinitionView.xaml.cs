/*
 * After loading its XAML, the view caps the spot name box at the resource name length and attaches
 * a text input filter to it.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
	using VELDEVAN.Controls;
	using VELDEVAN.Framework;

	public partial class ColorReplacePropDefinitionView : UserControl
	{
		public ColorReplacePropDefinitionView()
		{
			
			this.InitializeComponent();
			SpotNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			var tiFilter = new TextInputFilter();
			tiFilter.AddTextChangedEventHander(SpotNameText);
		}
	}
}
