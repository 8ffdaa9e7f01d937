using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorHalftoneTargetView
    {
        public SpotColorHalftoneTargetView()
        {
            // Only the XAML layout is built here. This view adds no code-behind behaviour.
            InitializeComponent();
        }
    }
}
