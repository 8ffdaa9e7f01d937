/*
 * Reloads the calibration selection view model by calling its Model.Load on every execution. The
 * command is always enabled, and the completion callback is empty, so nothing runs after loading
 * finishes.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class CalibSelectRedisplayCommand : ActiveCommandBase<CalibrationSelectVM>
    {
        private CalibrationSelectVM vm;

        public CalibSelectRedisplayCommand(CalibrationSelectVM viewModel)
            : base(viewModel)
        {
            vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            vm.Model.Load(completed => { });
        }
    }
}
