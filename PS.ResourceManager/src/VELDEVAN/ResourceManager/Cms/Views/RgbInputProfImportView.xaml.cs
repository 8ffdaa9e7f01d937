/*
 * Code-behind that does nothing beyond loading this view's XAML; no view model is created here, so
 * the DataContext its bindings use must come from a parent element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for RgbInputProfImportView.xaml
    /// </summary>
    public partial class RgbInputProfImportView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfImportView()
        {
            InitializeComponent();
        }
    }
}
