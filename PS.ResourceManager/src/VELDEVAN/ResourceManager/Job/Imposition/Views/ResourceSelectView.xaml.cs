/*
 * Creates the resource selection view by loading its XAML in the constructor; no other code-behind
 * logic is present here.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for ResourceSelectView.xaml
    /// </summary>
    public partial class ResourceSelectView : Controls.UserControl
    {
        public ResourceSelectView()
        {
            InitializeComponent();
        }
    }
}
