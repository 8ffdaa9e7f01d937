/*
 * Special toner variant of the shared calibration creation view, adding no behaviour of its own.
 */
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views
{
    public class CalibSpecialTonerCreationView : CalibCreationView
    {
        public CalibSpecialTonerCreationView() : base()
        {
            // This class declares no InitializeComponent, so this calls the one reached through
            // CalibCreationView.
            InitializeComponent();
        }
    }
}
