/*
 * Code-behind for a placement setting user control. Its constructor only builds the layout
 * declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PlacementSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public PlacementSettingView()
        {
            InitializeComponent();
        }
    }
}
