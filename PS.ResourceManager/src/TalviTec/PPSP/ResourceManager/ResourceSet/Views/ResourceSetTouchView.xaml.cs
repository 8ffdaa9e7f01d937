/*
 * Code-behind that only loads the XAML, with no DataContext or handlers set here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetTouchView()
        {
            InitializeComponent();
        }
    }
}
