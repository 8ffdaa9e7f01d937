/*
 * Opens the inspection level dialog for the job's resource set and stores the chosen level name in
 * the job model. It is enabled only when InspectionSettingMode is 2, and the current level is
 * passed to ShowDialog along with the callback.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 検査レベル設定ボタンの Command 管理クラスです。
    /// </summary>
    public class InspectionLevelSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public InspectionLevelSettingCommand(JobPropsViewModel viewModel)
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
            return this._viewModel.Model.InspectionSettingMode == 2u;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            try
            {
                var factory = new InspectionLevelFactory(true);
                factory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);

                factory.ShowDialog((result, list) =>
                {
                    if (list == null) return;
                    var settingNames = (System.Collections.Generic.List<string>)list;
                    // The callback expects exactly two names and keeps the second; null or any
                    // other count leaves the setting unchanged.
                    if (settingNames.Count == 2)
                    {
                        this._viewModel.Model.InspectionLevelSetting = settingNames[1];
                    }
                }, this._viewModel.Model.InspectionLevelSetting);
            }
            catch (Exception e)
            {
                // Exceptions raised while creating or showing the dialog are only logged as a
                // stack trace at error level, and the user sees no message.
                Logger.Error(e.StackTrace);
            }
        }
    }
}
