/*
 * Special toner variant of the shared calibration save-and-assign view, adding no behaviour of its
 * own.
 */
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views
{
    public class CalibSpecialTonerSaveAssignView : CalibSaveAssignView
    {
        public CalibSpecialTonerSaveAssignView() : base()
        {
            // This class declares no InitializeComponent, so this calls the one reached through
            // CalibSaveAssignView.
            InitializeComponent();
        }
    }
}
