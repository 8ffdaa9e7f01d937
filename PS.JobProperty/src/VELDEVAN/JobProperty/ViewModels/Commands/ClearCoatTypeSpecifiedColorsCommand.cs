/*
 * Command that opens the clear-coat specified-colors dialog without passing it any job data or
 * reading a result back.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 光沢インキ付指定色を Command 管理クラスです。（15.0追加）
    /// </summary>
    public class ClearCoatTypeSpecifiedColorsCommand : ActiveCommandBase<JobPropsViewModel>
    {

        public ClearCoatTypeSpecifiedColorsCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// Always enabled; no unit-enabled flag or mode is consulted.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            var factory = new VELDEVAN.ResourceManager.Cms.ClearCoatTypeSpecifiedColorsDialogFactory();
            factory.ShowDialog();
        }
    }
}
