/*
 * Command for choosing the back-side CMYK device-link profile. It is enabled only when the CMYK
 * correction unit is enabled, CMYK correction is on, the profile type is device link and the
 * device-link profile is not already applied to the back side. Executing opens the device-link
 * dialog bound to the job's resource set and preselects the current back-side profile.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    // BackSideCMYKDeviceLink編集
    public class EditBackSideDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditBackSideDeviceLinkCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // 色補正できない場合、押せない
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
                return false;
            if (_viewModel.Model.CMYKColorCorrection)
            {
                // The profile type is held as the decimal text of the enum value, so DEVICE_LINK
                // is converted through uint to a string before the comparison.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)VELDEVAN.Services.CommonInfoEnum.COMM_COLOR_CORRECTION_PROFILE_TYPE.DEVICE_LINK).ToString() && !_viewModel.CmykDeviceLinkProfileToBackSide)
                { return true; }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            var factory = new DeviceLinkProfileFactory(true, false, false, _viewModel.IsLocalDataMode);
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            factory.ShowDialog((result, name) =>
            {
                // A null name leaves the current back-side profile unchanged; any other value is
                // cast to string.
                if (name == null) return;
                _viewModel.BackSideCmykDeviceLinkProfile = (string) name;
            },
            _viewModel.BackSideCmykDeviceLinkProfile);
        }
    }
}
