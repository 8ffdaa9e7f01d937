/*
 * Lets the user pick a calibrator settings file for text calibration and writes the chosen file
 * name to TextCalibration. The command is enabled only when TextCalibrationType parses to 2 and
 * IQImageSettingToText is false; a non-numeric type makes Int32.Parse throw.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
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
            if (Int32.Parse(vm.TextCalibrationType) == 2 && !vm.IQImageSettingToText)//キャリブレータ設定ファイルを選択する場合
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
                vm.TextCalibration = (string)fileName;
            }, vm.TextCalibration);
        }
    }
}
