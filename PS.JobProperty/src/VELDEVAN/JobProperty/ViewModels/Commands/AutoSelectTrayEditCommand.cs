/*
 * Opens the automatic paper-tray selection dialog from the job properties view and writes its
 * result back into the job model. CanExecute only mirrors the view model's unit-enabled flag, and
 * Execute builds the dialog factory around the view model, then hands any PropDict from the
 * callback to SetModifiedDict.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 給紙トレイ自動選択設定ボタンの Command 管理クラスです。
    /// </summary>
    public class AutoSelectTrayEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public AutoSelectTrayEditCommand(JobPropsViewModel viewModel)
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
            if (!this._viewModel.IsAutoSelectTrayUnitEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            var factory = new AutoSelectTrayDialogFactory(this._viewModel);
            factory.ShowDialog((res, obj) =>
            {
                // A result that is not a PropDict, including null, leaves the model untouched.
                var autoTrayDict = obj as PropDict;
                if (autoTrayDict != null)
                {
                    _viewModel.Model.SetModifiedDict(autoTrayDict, true);
                }
            });
        }
    }
}
