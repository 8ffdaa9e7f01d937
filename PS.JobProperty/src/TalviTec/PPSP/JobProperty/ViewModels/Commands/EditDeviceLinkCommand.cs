/*
 * Opens the device-link profile dialog from job properties and stores the chosen name as
 * CmykDeviceLinkProfile. It is enabled only when the CMYK colour correction unit is enabled,
 * correction is on and the profile type string equals COMMONINFO_PROFILE_DEVICELINK.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditDeviceLinkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // CMYK変換ユニットのイネーブルフラグがfalseの場合、ボタン押下不可
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }

            if (_viewModel.Model.CMYKColorCorrection)
            {
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)Services.CommonInfoEnum.CMYK_PROFILE_TYPE.COMMONINFO_PROFILE_DEVICELINK).ToString())
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // A new factory is built on every click, unlike DeviceLinkProfileJobCommand, which
            // keeps one; it is given the job resource set name.
            var factory = new DeviceLinkProfileFactory(true, false, false, _viewModel.IsLocalDataMode, false);
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            factory.ShowDialog((result, name) =>
            {
                // A null name from the dialog leaves the current profile unchanged.
                if (name == null)
                {
                    return;
                }
                _viewModel.CmykDeviceLinkProfile = (string)name;
            }, _viewModel.CmykDeviceLinkProfile);
        }
    }
}
