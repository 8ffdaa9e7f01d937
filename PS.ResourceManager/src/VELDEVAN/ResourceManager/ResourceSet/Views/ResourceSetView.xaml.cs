/*
 * Code-behind that only loads the XAML; no DataContext or handlers are set in this class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetView : VELDEVAN.Controls.UserControl
    {
        public ResourceSetView()
        {
            InitializeComponent();
        }
    }
}
