/*
 * Code-behind for the CalibCreationView user control that, besides building its content, checks
 * its CalibCreationVM data context once the loaded handler runs. If the model has no target file
 * while the calibration mode is CEP_CALIB_CALIB_ONE, it shows a warning naming the target file.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibCreationView : VELDEVAN.Controls.UserControl
    {
        public CalibCreationView() : base()
        {
            InitializeComponent();
        }

        private void CalibCreationView_Loaded(object sender, RoutedEventArgs e)
        {          
            // A data context of another type, or null, makes the as-cast yield null, so the
            // handler does nothing and no warning is shown.
            if (this.DataContext as CalibCreationVM != null)
            {
                // Both conditions must hold: isConTargetFile is false and Starter is
                // CEP_CALIB_CALIB_ONE; any other mode, or a present target file, skips the
                // warning.
                if (((CalibCreationVM)this.DataContext).Model.isConTargetFile == false &&
                         ((CalibCreationVM)this.DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIB_ONE)
                {
                    // The warning is looked up by the resource key
                    // calib_createOneInfoNotExist_error, with the targetFile application string
                    // passed as its argument.
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", Foundation.Resources.Messages.ApplicationStrings.targetFile);
                }
            }
        }
    }
}
