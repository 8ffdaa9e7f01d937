/*
 * Picks a front-side calibration when the front special-toner calibration type is 2. It records
 * the calibration's file name and creation date on the view model and hands both to the model's
 * common calibration handler.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class SpTonerCalibrationTypeFrontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel vm;

        public SpTonerCalibrationTypeFrontCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
            this.vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            if (!vm.IsSpTonerCalibrationTypeFrontUnitEnabled) return false;
            // Any other integer disables the command; a value that is not numeric makes int.Parse
            // throw.
            if (int.Parse(vm.SpTonerCalibrationTypeFront) == 2)
                return true;
            else
                return false;
        }

        public override void Execute(object parameter)
        {
            //select calibration
            var factory = new CalibrationSelectFactory(_viewModel.IsLocalDataMode, (int)Framework.ColorCalibrationType.CalibrateFront);
            factory.ShowDialog((result, dict) =>
            {
                PropDict settingList = (PropDict)dict;
                vm.SpTonerCalibrationFront = settingList.Get<string>("FileName");
                vm.SpTonerCalibrationFrontName = settingList.Get<string>("FileName");
                vm.SpTonerCalibrationFrontDate = settingList.Get<string>("Create");

                // Called last with "Front", so it sees the values just stored.
                vm.Model.CalibCommandCommon("Front",vm.SpTonerCalibrationFrontName, vm.SpTonerCalibrationFrontDate);
            }, vm.SpTonerCalibrationFront);
        }
    }
}
