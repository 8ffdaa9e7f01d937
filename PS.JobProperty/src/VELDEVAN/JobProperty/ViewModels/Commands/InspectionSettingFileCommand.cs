/*
 * Opens the inspection equipment dialog to pick an inspection setting template for the job and
 * stores the chosen name in the job model. It is enabled only when InspectionSettingMode is 1, and
 * the factory receives both the job resource set name and the local data mode.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 検査設定ファイル選択ボタンの Command 管理クラスです。
    /// </summary>
    public class InspectionSettingFileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public InspectionSettingFileCommand(JobPropsViewModel viewModel)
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
            // Mode 1 here and mode 2 in InspectionLevelSettingCommand cannot both hold, so at most
            // one of the two buttons is enabled at a time.
            return this._viewModel.Model.InspectionSettingMode == 1u;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            try
            {
                var factory = new InspectionEquipmentFactory(true);
                factory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);

                factory.ShowDialog((result, list) =>
                {
                    if (list == null) return;
                    var settingNames = (System.Collections.Generic.List<string>)list;
                    // Only a two-entry result counts, and its second entry becomes the template
                    // name; null or any other count is ignored.
                    if (settingNames.Count == 2)
                    {
                        this._viewModel.Model.InspectionSettingTemplate = settingNames[1];
                    }
                }, this._viewModel.Model.InspectionSettingTemplate);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
            }
        }
    }
}
