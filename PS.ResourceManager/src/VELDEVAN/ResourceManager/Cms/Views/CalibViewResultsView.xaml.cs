/*
 * Code-behind for a XAML user control that holds no logic beyond its constructor, which loads the
 * markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibViewResultsView.xaml
    /// </summary>
    public partial class CalibViewResultsView : Controls.UserControl
    {
        public CalibViewResultsView()
        {
            InitializeComponent();
        }
    }
}
