/*
 * Builds the other-settings view from its XAML; its behaviour comes from the markup and bindings
 * alone.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for OthersSettingView.xaml
    /// </summary>
    public partial class OthersSettingView : Controls.UserControl
    {
        public OthersSettingView()
        {
            InitializeComponent();
        } 
    }
}
