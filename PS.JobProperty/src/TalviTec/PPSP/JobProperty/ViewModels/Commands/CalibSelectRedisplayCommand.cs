/*
 * Reloads the calibration selection dialog's model. The command is always enabled, and each run
 * casts the view model's model to DialogModel and calls Load with a completion callback that does
 * nothing.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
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
            ((DialogModel)vm.Model).Load(completed => { });
        }
    }
}
