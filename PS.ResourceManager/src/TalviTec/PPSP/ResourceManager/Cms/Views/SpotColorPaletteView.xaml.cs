/*
 * Code-behind that only builds the palette view's XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPaletteView
    {
        public SpotColorPaletteView()
        {
            InitializeComponent();
        }
    }
}
