/*
 * Loads its elements from the matching XAML markup and declares no state or handlers.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class LayoutInsertPrintTouch : UserControl
    {
        public LayoutInsertPrintTouch()
        {
            InitializeComponent();
        }
    }
}
