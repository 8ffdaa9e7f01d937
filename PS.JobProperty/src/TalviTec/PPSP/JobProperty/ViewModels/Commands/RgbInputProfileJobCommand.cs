/*
 * Opens the RGB input profile picker from the job properties CMS settings and stores the picked
 * file name in the view model's RGBProfileName.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class RgbInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        /// <summary>
        /// Created on the first Execute and reused afterwards. The local data mode it was built
        /// with therefore comes from that first call.
        /// </summary>
        private RgbInputProfileFactory _factory;
        
        public RgbInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {            
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.RgbProfileNameLabelEnable;
        }

        public override void Execute(object parameter)
        {
            _factory = _factory ?? new RgbInputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode);
            // Set before every ShowDialog call, so the reused factory is always marked as opened
            // from job properties.
            _factory.IsFromJobProps = true;
            
            _factory.ShowDialog((result, fileName) =>
                    {                        
                        // Assigns whatever the dialog returns, cast to string. A null result sets
                        // the name to null.
                        _viewModel.RGBProfileName = (string)fileName;
                    }, _viewModel.RGBProfileName);
            
        }
    }
}
