/*
 * Command that opens the clear-coat spot color dialog; the factory is built with no view model or
 * job data, and no result is read back.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 光沢インキ付設定変更ボタンの Command 管理クラスです。（15.0追加）
    /// </summary>
    public class ClearCoatTypeSpotColorCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public ClearCoatTypeSpotColorCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// Always enabled, with no unit-enabled or mode check.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            VELDEVAN.ResourceManager.Cms.ClearCoatTypeSpotColorDialogFactory factory = new VELDEVAN.ResourceManager.Cms.ClearCoatTypeSpotColorDialogFactory();
            factory.ShowDialog();
        }
    }
}
