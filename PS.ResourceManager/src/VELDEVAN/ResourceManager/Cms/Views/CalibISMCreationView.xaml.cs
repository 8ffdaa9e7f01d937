/*
 * On load, logs whether the calibration model has its target file and scan data, then in adjust
 * mode raises a warning for the first of the two that is missing. The target file is tested before
 * the scan, so at most one warning is raised, and none at all outside CEP_CALIB_CALIBMODE_ADJUST.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibISMCreationView クラスです。
    /// </summary>
    public partial class CalibISMCreationView
    {
        /// <summary>
        /// CalibISM作成制御を初期化する
        /// </summary>
        public CalibISMCreationView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// CalibISMCreationView_Loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalibISMCreationView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must already be a CalibISMCreationVM with a non-null Model when Loaded
            // fires, because the direct cast and member access throw otherwise.
            Logger.Info("CalibISMCreationView TargetFile is contain {0}", ((CalibISMCreationVM)DataContext).Model.isConTargetFile);
            Logger.Info("CalibISMCreationView ScanFile is contain {0}", ((CalibISMCreationVM)DataContext).Model.isConScan);
            if (((CalibISMCreationVM)DataContext).Model.isConTargetFile == false)
            {
                if (((CalibISMCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.targetFile);
                }
            }
            else
            {
                // This branch is reached only when the target file is present, so a scan warning
                // is never raised together with the target-file warning.
                if (((CalibISMCreationVM)DataContext).Model.isConScan == false)
                {
                    if (((CalibISMCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                    {
                        // Uses the same scan-adjust-file label resource as the ILS creation view,
                        // so both screens name the missing item with identical text.
                        AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.calibILSCreation_scanAdjustFile_lbl);
                    }
                }
            }
        }
    }
}
