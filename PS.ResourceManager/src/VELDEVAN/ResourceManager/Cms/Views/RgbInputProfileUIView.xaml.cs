/*
 * Code-behind that only loads this view's XAML; no DataContext is assigned here, so its bindings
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
    /// Interaction logic for RgbInputProfileUIView.xaml
    /// </summary>
    public partial class RgbInputProfileUIView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileUIView()
        {
            InitializeComponent();
        }
    }
}
