/*
 * Lets the user pick a calibrator settings file for image calibration and writes the chosen file
 * name to ImageCalibration. The command is enabled only when ImageCalibrationType parses to 2; a
 * non-numeric value makes Int32.Parse throw. The picker opens preset with the current file name.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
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
            if (Int32.Parse(vm.ImageCalibrationType) == 2)//キャリブレータ設定ファイルを選択する場合
            {
                return true;
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            CalibrationSelectFactory factory = new CalibrationSelectFactory(_viewModel.IsLocalDataMode);
            factory.ShowDialog((result, fileName) =>
            {
                vm.ImageCalibration = (string)fileName;
            }, vm.ImageCalibration);
        }
    }
}
