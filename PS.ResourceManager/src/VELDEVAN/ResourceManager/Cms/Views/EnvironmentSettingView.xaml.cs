/*
 * Loads the environment settings view's XAML layout in the constructor and adds no code-behind
 * logic of its own.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for EnvironmentSettingView.xaml
    /// </summary>
    public partial class EnvironmentSettingView : Controls.UserControl
    {
        public EnvironmentSettingView()
        {
            InitializeComponent();
            
        }
    }
}
