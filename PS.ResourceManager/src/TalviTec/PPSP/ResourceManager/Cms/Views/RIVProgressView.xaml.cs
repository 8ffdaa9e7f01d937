/*
 * Code-behind for a progress view user control; its constructor only loads the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// RIVProgressView.xaml の相互作用ロジック
	/// </summary>
	public partial class RIVProgressView : TalviTec.PPSP.Controls.UserControl
    {
		public RIVProgressView()
		{
			InitializeComponent();
		}
	}
}
