/*
 * Opens the processing-conditions dialog for CMYK color correction and copies the four K-handling
 * and quick-profile values it returns into the job properties view model. The command is enabled
 * only while the correction unit is enabled, CMYK color correction is on and the correction
 * profile type is "1".
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 環境光補正の 処理条件・O/I色補正プロフィール設定ボタンの Command 管理クラスです。
    /// </summary>
    public class CmykProfileEnvCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public CmykProfileEnvCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// この Command が実行できるかどうかを返します。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }

            if (this._viewModel.Model.CMYKColorCorrection)
            {
                // The profile type is held as a string, so it is compared with the text of 1u,
                // which is "1".
                if (this._viewModel.Model.CmykColorCorrectionProfileType == 1u.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            var factory = new CmykProfileEnvFactory(this._viewModel);
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    // A non-null result is cast directly to CMYK_PROCESSINGCONDITIONS_T; a null
                    // result leaves every value unchanged.
                    var jobPropsModel = (CMYK_PROCESSINGCONDITIONS_T)dict;

                    this._viewModel.CmykKPreservation = jobPropsModel.CmykKPreservation;
                    this._viewModel.CmykKReset = jobPropsModel.CmykKReset;
                    this._viewModel.CmykK100Reset = jobPropsModel.CmykK100Reset;
                    this._viewModel.CmykQuickProfileGeneration = jobPropsModel.CmykQuickProfileGeneration;
                }
            });
        }
    }
}
