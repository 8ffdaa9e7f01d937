/*
 * Code-behind whose constructor only builds this user control's visual tree from its paired XAML.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationTouchPropPrintPos : VELDEVAN.Controls.UserControl
    {
        public PaginationTouchPropPrintPos()
        {
            InitializeComponent();
        }
    }
}
