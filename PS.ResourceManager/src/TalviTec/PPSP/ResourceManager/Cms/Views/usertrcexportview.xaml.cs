using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcExportView.xaml の相互作用ロジック
	/// </summary>
	public partial class UserTrcExportView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UserTrcExportView()
		{
			// The export view has no code-behind logic beyond loading its markup.
			this.InitializeComponent();
		}
	}
}
