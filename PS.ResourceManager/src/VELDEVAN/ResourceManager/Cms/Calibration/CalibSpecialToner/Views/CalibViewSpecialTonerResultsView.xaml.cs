/*
 * Code-behind for a XAML view whose only work is loading its markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views
{
    public partial class CalibViewSpecialTonerResultsView : VELDEVAN.Controls.UserControl
    {
        public CalibViewSpecialTonerResultsView()
        {
            // Builds the elements declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
