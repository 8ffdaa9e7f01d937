/*
 * Code-behind for a XAML-defined view; the alias makes it derive from
 * VELDEVAN.Controls.UserControl rather than WPF's UserControl.
 */
using System.Windows;
using System.Windows.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationPropFontColor : UserControl
    {
        public PaginationPropFontColor()
        {
            InitializeComponent();
        }
    }
}
