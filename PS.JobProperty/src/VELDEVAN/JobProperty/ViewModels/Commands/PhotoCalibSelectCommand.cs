/*
 * Lets the user pick the photo calibration for a job and stores the chosen file name and creation
 * date on the job properties view model. When IQImageSettingToText is set, the same choice is also
 * passed to the model's CalibCommandCommon under "Image".
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class PhotoCalibSelectCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel vm;

        public PhotoCalibSelectCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            // Enabled only while the image photo unit is enabled and ImageCalibrationType parses
            // to 2.
            if (vm.IsImagePhotoUnitEnabled == false)
            {
                return false;
            }
            if (int.Parse(vm.ImageCalibrationType) == 2)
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
                    // FileName goes into both ImageCalibration and ImagePhotoCalibrationName, and
                    // Create supplies the date. The current ImageCalibration is handed to the
                    // dialog along with this callback.
                    var dic = (PropDict)dict;
                    vm.ImageCalibration = dic.Get<string>("FileName");
                    vm.ImagePhotoCalibrationName = dic.Get<string>("FileName");
                    vm.ImagePhotoCalibDate = dic.Get<string>("Create");
                    if (vm.IQImageSettingToText)
                    {
                        vm.Model.CalibCommandCommon("Image", vm.ImagePhotoCalibrationName, vm.ImagePhotoCalibDate);
                    }

                }, vm.ImageCalibration
            );
        }

    }
}
