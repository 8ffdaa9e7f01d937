/*
 * On load, logs whether the calibration model has its target file and scan data, then in adjust
 * mode raises a warning for the first of the two that is missing. The target file is checked
 * before the scan, so when both are absent only the target-file warning is raised. Outside
 * CEP_CALIB_CALIBMODE_ADJUST nothing is shown either way.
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
    /// CalibILSCreationView クラスです。
    /// </summary>
    public partial class CalibILSCreationView
    {
        /// <summary>
        /// 作成完成画面制御クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CalibILSCreationView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// CalibILSCreationView_Loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalibILSCreationView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must already be a CalibILSCreationVM with a non-null Model when Loaded
            // fires, because the direct cast and member access throw otherwise.
            Logger.Info("CalibILSCreationView TargetFile is contain {0}", ((CalibILSCreationVM)DataContext).Model.isConTargetFile);
            Logger.Info("CalibILSCreationView ScanFile is contain {0}", ((CalibILSCreationVM)DataContext).Model.isConScan);
            if (((CalibILSCreationVM)DataContext).Model.isConTargetFile == false)
            {
                if (((CalibILSCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.targetFile);
                }
            }
            else
            {
                // This branch is reached only when the target file is present, so a scan warning
                // is never added on top of the target-file warning.
                if (((CalibILSCreationVM)DataContext).Model.isConScan == false)
                {
                    if (((CalibILSCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                    {
                        // Example: isConTargetFile true, isConScan false and Starter ADJUST lead
                        // here, and only the scan-adjust-file label is passed into the one-item
                        // message.
                        AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.calibILSCreation_scanAdjustFile_lbl);
                    }
                }
            }
        }
    }
}
