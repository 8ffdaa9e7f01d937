/*
 * Code-behind for the two-colour print simulation dialog; the constructor only builds the XAML
 * layout.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class TwoColorPrintSimulationDialogView : VELDEVAN.Controls.UserControl
    {
        public TwoColorPrintSimulationDialogView()
        {
            InitializeComponent();
        }
    }
}
