/*
 * Code-behind for a touch-oriented user control that only loads its XAML layout and adds no
 * behaviour.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputIccProfileTouchView.xaml の相互作用ロジック
    /// </summary>
	public partial class RgbInputIccProfileTouchView : UserControl
    {
		public RgbInputIccProfileTouchView()
        {
            this.InitializeComponent();
        }
    }
}
