/*
 * Builds its visual tree from the paired XAML and declares no state or handlers.
 */
namespace VELDEVAN.JobProperty.Panels.Views
{
    using System.Windows;
    using VELDEVAN.Controls;

    public partial class StaplePunchFold : UserControl
    {
        public StaplePunchFold()
        {
            this.InitializeComponent();
        }
    }
}
