/*
 * Code-behind that only loads this view's XAML; because no DataContext is set here, its bindings
 * resolve against the context inherited from the parent element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows.Threading;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for RgbInputProfileCMSView.xaml
    /// </summary>
    public partial class RgbInputProfileCMSView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileCMSView()
        {
            InitializeComponent();
        }
    }
}
