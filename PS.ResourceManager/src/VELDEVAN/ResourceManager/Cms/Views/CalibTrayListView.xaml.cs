/*
 * Code-behind for a XAML user control whose constructor only calls InitializeComponent to build
 * the markup, with no further logic.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibTrayListView.xaml
    /// </summary>
    public partial class CalibTrayListView : Controls.UserControl
    {
        public CalibTrayListView()
        {
            InitializeComponent();
        }
    }
}
