/*
 * Code-behind for a markup-defined control with no logic beyond loading its XAML at construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for SpotColorWarning.xaml
    /// </summary>
    public partial class SpotColorWarning : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpotColorWarning()
        {
            // Loads the XAML, which supplies every child element and binding of this control.
            this.InitializeComponent();
        }
    }
}
