/*
 * Code-behind for a touch-oriented user control that only loads its XAML layout and holds no
 * state.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputProfileManagerTouchView.xaml の相互作用ロジック
    /// </summary>
	public partial class RgbInputProfileManagerTouchView : UserControl
    {
		public RgbInputProfileManagerTouchView()
        {
            this.InitializeComponent();
        }
    }
}
