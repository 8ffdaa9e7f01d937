/*
 * Code-behind for a user control that only loads its XAML layout and adds no behaviour.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputProfImportView.xaml の相互作用ロジック
    /// </summary>
	public partial class OutputProfImportView : UserControl
    {
		public OutputProfImportView()
        {
            this.InitializeComponent();
        }
    }
}
