/*
 * Code-behind for a XAML user control whose constructor only loads the markup through
 * InitializeComponent, with no other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CmykGamutViewerView.xaml
    /// </summary>
    public partial class CmykGamutViewerView : Controls.UserControl
    {
        public CmykGamutViewerView()
        {
            InitializeComponent();
        }
    }
}
