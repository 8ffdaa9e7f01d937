/*
 * On load, checks whether the platen calibration model has its target file and scanner information
 * and, in adjust mode, raises one warning naming whatever is missing. A view model flagged
 * IsSpToner skips every check. When both items are missing, the two-item message lists both
 * labels. Otherwise, the one-item message names the single missing item.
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
    /// カラー・パケットマッチ用補正ファイル作成画面
    /// </summary>
    public partial class CalibPlatenCreationView
    {
        /// <summary>
        /// カラー・パケットマッチ用補正ファイル作成画面初期化
        /// </summary>
        public CalibPlatenCreationView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// CalibPlatenCreationView_Loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalibPlatenCreationView_Loaded(object sender, RoutedEventArgs e)
        {
            // The null check here guards only the IsSpToner test. The casts that follow still
            // expect a non-null view model with a Model.
            CalibPlatenCreationVM model = (CalibPlatenCreationVM)DataContext;
            if (model != null && model.IsSpToner)
            {
                return;
            }

            // Both flags are tested first so that a double absence produces one combined warning
            // instead of falling into the single-item branches.
            if (((CalibPlatenCreationVM)DataContext).Model.isConTargetFile == false
                && ((CalibPlatenCreationVM)DataContext).Model.isConScanner == false)
            {
                if (((CalibPlatenCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createTwoInfoNotExist_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl);
                }
            }
            else if (((CalibPlatenCreationVM)DataContext).Model.isConTargetFile == false)
            {
                if (((CalibPlatenCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.targetFile);
                }
            }
            else 
            {
                // Example: isConTargetFile true, isConScanner false and Starter ADJUST pass the
                // first two tests and end here, so the warning names only the scanner label.
                if (((CalibPlatenCreationVM)DataContext).Model.isConScanner == false)
                {
                    if (((CalibPlatenCreationVM)DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADJUST)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.calibPlatenCreation_scanner_lbl);
                    }
                }
            }
        }
    }
}
