/*
 * Code-behind for a user control that only loads its XAML layout, adding no behaviour.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputProfileCMSView.xaml の相互作用ロジック
    /// </summary>
    public partial class RgbInputProfileCMSView : UserControl
    {
		public RgbInputProfileCMSView()
        {
            this.InitializeComponent();
        }
    }
}
