/*
 * Code-behind for a user control that only builds its XAML-defined content and adds no behavior of
 * its own.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// SpotColorPreferencesView.xaml の相互作用ロジック
	/// </summary>
	public partial class SpotColorPreferencesView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SpotColorPreferencesView()
		{
			this.InitializeComponent();
		}
	}
}
