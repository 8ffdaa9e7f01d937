/*
 * Code-behind for a XAML view whose constructor only loads its markup through InitializeComponent.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykPatternSelectionUIView
    {
        public CmykPatternSelectionUIView()
        {
            InitializeComponent();
        }
    }
}
