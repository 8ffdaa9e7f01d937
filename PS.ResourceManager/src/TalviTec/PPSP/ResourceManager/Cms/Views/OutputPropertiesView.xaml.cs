/*
 * Code-behind for a user control that only loads its XAML layout and holds no state.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputPropertiesView.xaml の相互作用ロジック
    /// </summary>
	public partial class OutputPropertiesView : UserControl
    {
		public OutputPropertiesView()
        {
            this.InitializeComponent();
        }
    }
}
