/*
 * Code-behind for a user control whose constructor only loads the layout defined in XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputProfileView.xaml の相互作用ロジック
    /// </summary>
	public partial class OutputProfileView : UserControl
    {
		public OutputProfileView()
        {
            this.InitializeComponent();
        }
    }
}
