/*
 * Opens the CMYK input profile selector for the job properties and writes the selection back to
 * the CMS profile setting view model. The command is enabled only when CMYKColorRadio is "1" and
 * FrontAndBackRadio is "0".
 */
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// for display CMYK Image Processing Profile Selector
    /// </summary>
    public class CmykInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        /// <summary>
        /// Created on the first Execute and reused afterwards, so the local data mode given to its
        /// constructor comes from that first call.
        /// </summary>
        private CmykInputProfileFactory _factory;
        public CmykInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.CMYKColorRadio == "1" && _viewModel.FrontAndBackRadio == "0";
        }

        public override void Execute(object parameter)
        {
            _factory = _factory ?? new CmykInputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, ResourceManager.Cms.INPUTPROFILE_TYPE.CMYK);
            _factory.IsFromJobProps = true;
            // The current type string is parsed into the profile type enum and passed with the
            // current profile name; a non-numeric type string makes int.Parse throw before the
            // dialog opens.
            _factory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }
                var guidList = (List<string>)list;
                // Results with fewer than two entries are ignored. Entry 0 becomes the profile
                // name, and entry 1 sets the type code: "ICC" gives "0", "Colorimetry" gives "1",
                // and any other value keeps the current type.
                if (guidList.Count >= 2)
                {
                    _viewModel.CmykProfileName = guidList[0];
                    switch (guidList[1])
                    {
                        case "ICC":
                            _viewModel.Model.CmykImageProfileType = "0";
                            break;
                        case "Colorimetry":
                            _viewModel.Model.CmykImageProfileType = "1";
                            break;
                        default:
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.Model.CmykImageProfileType), _viewModel.CmykProfileName);

        }
    }
}
