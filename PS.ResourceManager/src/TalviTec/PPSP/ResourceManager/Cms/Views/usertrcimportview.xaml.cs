/*
 * Code-behind for a user control that only builds its XAML-defined content and adds no behavior of
 * its own.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcImportView.xaml の相互作用ロジック
	/// </summary>
	public partial class UserTrcImportView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UserTrcImportView()
		{
			this.InitializeComponent();
		}
	}
}
