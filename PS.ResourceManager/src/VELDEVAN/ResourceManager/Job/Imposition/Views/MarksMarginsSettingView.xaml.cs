/*
 * Creates the marks and margins settings view from its markup, and the constructor does nothing
 * beyond InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for MarksMarginsSettingView.xaml
    /// </summary>
    public partial class MarksMarginsSettingView : Controls.UserControl
    {
        public MarksMarginsSettingView()
        {
            InitializeComponent();
        } 
    }
}
