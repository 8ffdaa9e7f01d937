/*
 * Opens the more-info dialog for the job properties view model; the command is always enabled.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 詳細設定コマンド
    /// </summary>
    public class MoreInfoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Built on the first Execute and kept, so every later run shows the dialog through the
        /// same factory and view model.
        /// </summary>
        private MoreInfoDialogFactory _factory;

        public MoreInfoCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }
        /// <summary>
        /// コマンドが実行可能かを返す。
        /// </summary>
        /// <param name="parameter">使用しない。</param>
        /// <returns>常に実行可能を返す</returns>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _factory = _factory ?? new MoreInfoDialogFactory(_viewModel);
            _factory.ShowDialog();
        }
    }
}
