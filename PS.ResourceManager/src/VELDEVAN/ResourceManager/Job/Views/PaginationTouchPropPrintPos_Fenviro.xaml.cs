/*
 * Code-behind for a user control; its content comes from the XAML file, loaded when constructed.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class PaginationTouchPropPrintPos_Fenviro : VELDEVAN.Controls.UserControl
    {
        public PaginationTouchPropPrintPos_Fenviro()
        {
            InitializeComponent();
        }
    }
}
