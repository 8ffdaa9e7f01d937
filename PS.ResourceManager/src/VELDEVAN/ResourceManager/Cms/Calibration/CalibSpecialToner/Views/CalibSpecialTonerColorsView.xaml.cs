/*
 * Code-behind for a user control whose layout comes from its paired markup; it adds no logic.
 */
using VELDEVAN.Controls;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views
{
    public partial class CalibSpecialTonerColorsView : UserControl
    {
        public CalibSpecialTonerColorsView()
        {
            // Builds the elements declared in the paired markup file.
            InitializeComponent();
        }
    }
}
