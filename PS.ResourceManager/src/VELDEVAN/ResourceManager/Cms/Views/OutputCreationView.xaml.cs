/*
 * Refreshes the button state of the output-creation view once it is Loaded, through the
 * OutputCreationVM held in its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputCreationView : VELDEVAN.Controls.UserControl
    {
        public OutputCreationView()
        {
            this.InitializeComponent();
            this.Loaded += this.OutputCreation_Loaded;
        }
        private void OutputCreation_Loaded(object sender, RoutedEventArgs e)
        {
            // A DataContext of any other type makes this cast throw.
            OutputCreationVM vm = (OutputCreationVM)this.DataContext;
            vm.Model.UpdateButtonStatus();
        }
    }
}
