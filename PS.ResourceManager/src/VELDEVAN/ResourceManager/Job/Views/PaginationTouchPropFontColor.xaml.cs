/*
 * Code-behind for a WPF user control whose only logic is loading its markup.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationTouchPropFontColor : VELDEVAN.Controls.UserControl
    {
        public PaginationTouchPropFontColor()
        {
            InitializeComponent();
        }
    }
}
