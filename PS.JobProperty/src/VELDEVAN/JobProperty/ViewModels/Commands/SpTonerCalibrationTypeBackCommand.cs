/*
 * Picks a back-side calibration, records its file name and creation date on the view model, then
 * hands them to the model's common calibration handler.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerCalibrationTypeBackCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel vm;

        public SpTonerCalibrationTypeBackCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
            this.vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            if (!vm.IsSpTonerCalibrationTypeBackUnitEnabled) return false;
            // Only the value "2" enables the command; a value that is not an integer makes
            // int.Parse throw.
            if (int.Parse(vm.SpTonerCalibrationTypeBack) == 2)
                return true;
            else
                return false;
        }

        public override void Execute(object parameter)
        {
            //select calibration
            var factory = new CalibrationSelectFactory(_viewModel.IsLocalDataMode, (int)Framework.ColorCalibrationType.CalibrateBack);
            factory.ShowDialog((result, dict) =>
            {
                // The result is cast to PropDict without a null check. Its "FileName" entry fills
                // both the calibration and its name, and "Create" fills the date.
                PropDict settingList = (PropDict)dict;
                vm.SpTonerCalibrationBack = settingList.Get<string>("FileName");
                vm.SpTonerCalibrationBackName = settingList.Get<string>("FileName");
                vm.SpTonerCalibrationBackDate = settingList.Get<string>("Create");

                // Called after the three assignments, so it receives the newly picked name and
                // date.
                vm.Model.CalibCommandCommon("Back", vm.SpTonerCalibrationBackName, vm.SpTonerCalibrationBackDate);
            }, vm.SpTonerCalibrationBack);
        }
    }
}
