/*
 * Code-behind for a user control whose constructor only loads its XAML layout and holds no state.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ProfileInfoSettingView.xaml の相互作用ロジック
    /// </summary>
	public partial class ProfileInfoSettingView : UserControl
    {
		public ProfileInfoSettingView()
        {
            this.InitializeComponent();
        }
    }
}
