/*
 * Builds its own view model at construction: a UserTrcModel gets a color-manager factory, starts
 * loading, and is wrapped in a UserTrcVM set as the data context; the resource-set label is then
 * hidden.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcMgrTouchView.xaml の相互作用ロジック
	/// </summary>
	public partial class UserTrcMgrTouchView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UserTrcMgrTouchView()
		{
			this.InitializeComponent();
			UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
			// The completion callback discards its result flag.
			model.Load(delegate(bool result) { });
			this.DataContext = new UserTrcVM(model);

			ResourceSetLbl.Visibility = Visibility.Collapsed;
		}
	}
}
