/*
 * Code-behind for a view whose whole layout comes from its XAML; it adds nothing beyond
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationPropPrintPos : UserControl
    {
        public PaginationPropPrintPos()
        {
            InitializeComponent();
        }
    }
}
