/*
 * Lets the CMS profile settings pick a CMYK device-link profile, reusing one dialog factory across
 * clicks. The command is enabled only when CMYKColorRadio is '0' and, when FrontAndBackRadio is
 * not '0', CmykDeviceLinkProfileToBackSide is also false.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DeviceLinkProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        DeviceLinkProfileFactory _factory;

        public DeviceLinkProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.FrontAndBackRadio == "0")
            {
                return _viewModel.CMYKColorRadio == "0";
            }

            return _viewModel.CMYKColorRadio == "0" && !_viewModel.CmykDeviceLinkProfileToBackSide;
        }

        public override void Execute(object parameter)
        {
            // The factory is created on the first execute and kept in _factory, using the parent
            // model's local-data mode at that time.
            _factory = _factory ?? new DeviceLinkProfileFactory(true, false, false, _viewModel.Model.ParentModel.IsLocalDataMode, false);

            _factory.ShowDialog((str, fileName) =>
            {
                if (fileName != null)
                    _viewModel.CmykProfileName = (string)fileName;
            }, _viewModel.CmykProfileName);
        }
    }
}
