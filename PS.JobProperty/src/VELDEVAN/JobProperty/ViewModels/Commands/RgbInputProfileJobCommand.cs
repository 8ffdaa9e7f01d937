/*
 * Opens the RGB input profile picker for the CMS profile settings view model, seeded with the
 * current RGBProfileName, and stores the result there.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// RGB Input Profile select dialog command 
    /// </summary>
    public class RgbInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        private RgbInputProfileFactory _factory;

        public RgbInputProfileJobCommand(CMSProfileSettingVM viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.RgbProfileNameLabelEnable;
        }

        public override void Execute(object parameter)
        {
            // Built once with the first run's local-data mode; each run still sets the job-props
            // flag and resource set name again.
            _factory = _factory ?? new RgbInputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode);
            _factory.IsFromJobProps = true;
            _factory.SetJobPropRecSetName(_viewModel.Model.ParentModel.JobRscSetName);
            _factory.ShowDialog((res, fileName) =>
            {
                // The result is assigned without a null check, so a null result sets the name to
                // null.
                _viewModel.RGBProfileName = (string)fileName;
            }, _viewModel.RGBProfileName);
        }
    }
}
