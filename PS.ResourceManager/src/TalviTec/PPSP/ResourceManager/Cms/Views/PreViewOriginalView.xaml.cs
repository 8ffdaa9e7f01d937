/*
 * Code-behind whose only work is building its XAML-defined component tree.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class PreViewOriginalView
    {
        public PreViewOriginalView()
        {
            InitializeComponent();
        }                
    }
}
