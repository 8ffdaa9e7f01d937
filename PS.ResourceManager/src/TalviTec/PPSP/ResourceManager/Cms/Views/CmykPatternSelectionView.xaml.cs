/*
 * Code-behind for a WPF user control that only loads its XAML content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykPatternSelectionView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykPatternSelectionView()
        {
            InitializeComponent();
        }

    }
}
