/*
 * Lets the user pick the text calibration for a job and stores the chosen file name and creation
 * date on the job properties view model. It is disabled while IQImageSettingToText is set, which
 * is the state in which PhotoCalibSelectCommand forwards its photo choice through
 * CalibCommandCommon.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class TextCalibSelectCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel vm;

        public TextCalibSelectCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            
            if (vm.IsImageTextUnitEnabled == false)
            {
                return false;
            }
            // Example: TextCalibrationType "2" with IQImageSettingToText false enables the
            // command; "2" with it true disables it.
            if (int.Parse(vm.TextCalibrationType) == 2 && !vm.IQImageSettingToText)
            {
                return true;
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            var factory = new CalibrationSelectFactory(_viewModel.IsLocalDataMode, 0);
            factory.ShowDialog(
                (result, dict) =>
                {
                    var dic = (PropDict)dict;
                    // FileName goes into both TextCalibration and ImageTextCalibrationName, and
                    // Create supplies the date.
                    vm.TextCalibration = dic.Get<string>("FileName");
                    vm.ImageTextCalibrationName = dic.Get<string>("FileName");
                    vm.ImageTextCalibDate = dic.Get<string>("Create");
                }, vm.TextCalibration
            );
        }

    }
}
