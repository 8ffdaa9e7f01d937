using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The property pane that the colour resource lists name in their XAML: the name and content
    /// of each entry of its property information's ConfirmContent.
    /// </summary>
    public partial class SplinePropInfoView_Fenviro : UserControl
    {
        public SplinePropInfoView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
