/*
 * Opens the custom imposition dialog when the UI's imposition type is the custom kind, and stores
 * the template the user picks back on the job model. Execute sets up the dialog from the model:
 * resource set name, local data mode and special-page settings. It adds a close handler that
 * clears the special pages list, and passes a result callback that stores the chosen template. Any
 * exception during this setup is caught and only its stack trace is logged at debug level.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class FIMPSettingsFileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public FIMPSettingsFileCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
                return false;

            // ImpositionTypeUI must hold an integer string, because int.Parse throws on null or
            // non-numeric text.
            return (int.Parse(_viewModel.ImpositionTypeUI) == (int)ServiceImpositionKind.CustomImp);
        }

        public override void Execute(object parameter)
        {
            try
            {
                // ジョブオプション種別がドライバ・ドロップユーティリティ開始（「ドキュメント場所」選択不可なため判断）、テンプレート時にbプロビジョニングデ−流フォルダを非表示
                var opt = _viewModel.Model.OptionKind;
                // mgn is false for the driver, drop utility and template option kinds and true for
                // every other kind, and it is passed as the fourth argument of ShowDialog.
                bool mgn = !(opt == PrintOptionKind.Driver || opt == PrintOptionKind.DropUtility || opt == PrintOptionKind.Template);
                CustomImpositionFactory dlg = new CustomImpositionFactory(true, _viewModel.Model.IsSpecialPageSettings);
                dlg.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                dlg.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                dlg.CloseHandler += ((object s, EventArgs e) => 
                {   // 特殊ページ設定のリセット処理
                    // Special pages are cleared only when DialogResult is set and true. A null or
                    // false result leaves them as they were.
                    if (dlg.DialogView.DialogResult.HasValue 
                       && dlg.DialogView.DialogResult.Value)
                    {// OKの場合のみ
                        _viewModel.Model.DeleteAllSpecialPagesList();
                    }
                });
                dlg.ShowDialog((result, list) =>
                {
                    if (list == null)                                // CANCEL
                        return;

                    List<string> array = (List<string>)list;
                    // Only a two-element list is applied, and its index 1 is taken as the
                    // template. Lists of any other length are ignored without a message.
                    if (array.Count == 2)
                    {
                        _viewModel.Model.ImpositionTemplate = array[1];

                    }
                }, _viewModel.Model.ImpositionTemplate, mgn, _viewModel.Id);
            }
            catch (Exception ex)
            {
                // The exception message is not logged and nothing is rethrown, so the user sees no
                // error.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
