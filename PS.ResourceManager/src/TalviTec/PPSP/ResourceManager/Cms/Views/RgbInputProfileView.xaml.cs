/*
 * Code-behind for a user control whose constructor only loads its XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputProfileView.xaml の相互作用ロジック
    /// </summary>
	public partial class RgbInputProfileView : UserControl
    {
		public RgbInputProfileView()
        {
            this.InitializeComponent();
        }
    }
}
