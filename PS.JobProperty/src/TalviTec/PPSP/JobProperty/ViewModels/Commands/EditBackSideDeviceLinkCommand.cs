/*
 * Opens the device link profile picker for the back side of the job and stores the chosen profile
 * name in the view model. The command is enabled only when the CMYK color correction unit is
 * enabled, CMYK correction is on, the profile type is device link, and the front-side device link
 * is not applied to the back side. The picker is tied to the job's resource set name and preset
 * with the current back-side profile.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditBackSideDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditBackSideDeviceLinkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
                return false;

            if (_viewModel.Model.CMYKColorCorrection)
            {
                // Enabled only for the device link profile type while the front-side device link
                // is not also applied to the back side.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)Services.CommonInfoEnum.CMYK_PROFILE_TYPE.COMMONINFO_PROFILE_DEVICELINK).ToString()
                    && !_viewModel.CmykDeviceLinkProfileToBackSide)
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            var f = new DeviceLinkProfileFactory(true, false, false, _viewModel.IsLocalDataMode, false); //JobPropsトレイリソース連携(from JobProps)
            //ジョブプロパティ上では、未選択時は""とする
            f.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            f.ShowDialog((result, name) =>
            {
                // A null name means nothing was chosen, so the current back-side profile stays as
                // it is.
                if (name == null)
                    return;

                _viewModel.BackSideCmykDeviceLinkProfile = (string)name;

            }, _viewModel.BackSideCmykDeviceLinkProfile);
        }
    }
}
