/*
 * Two commands that open color management dialogs from the job properties. CmsProfileCommand is
 * always enabled; it shows the CMS profile setting dialog and ignores the result.
 * SpotProfileJobCommand is enabled only when spot color correction is on, the chosen conversion
 * profile is not NOT_CONVERT, and the standard spot profile is not in use. It opens an output
 * profile picker preset with the current spot profile type and name, then writes the chosen name
 * and type back to the view model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Serves command binding from CmsProfileSettingFactory
    /// </summary>
    public class CmsProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private CMSProfileSettingFactory _factory;

        public CmsProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        { 
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The factory is built with this command's view model on the first run and reused by
            // every later run.
            _factory = _factory ?? new CMSProfileSettingFactory(_viewModel);
            _factory.ShowDialog((result, dict) => {
                // do nothing
            });
        }
    }

    public class SpotProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        private OutputProfileFactory _factory;

        public SpotProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        { 
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.Model.SpotColorCorrection)
            { 
                if (_viewModel.Model.SpotColorCorrectionProfile != ((UInt32)OUTPUT_PROFILE_ID.NOT_CONVERT).ToString() 
                    && !_viewModel.Model.UseStandardProfile4Spot)
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // IsLocalDataMode is read only when the factory is first built, because later runs
            // reuse the same factory.
            _factory = _factory ?? new OutputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.COLORCONVERT);
            _factory.IsFromJobProps = true;
            _factory.ShowDialog((result, list) =>
            {
                if (list == null)
                    return;

                var strings = (List<string>)list;
                // Only a two-element result, a name followed by a type string, is applied. For
                // example, ["X", "Colorimetry"] sets the name to X and the type to 1. An unknown
                // type string still updates the name but keeps the old type.
                if (strings.Count == 2) //2件
                {
                    _viewModel.SpotColorCorrectionProfileName = strings[0];
                    switch (strings[1])
                    {
                        case "ICC":
                            _viewModel.SpotColorCorrectionProfileType = 0;
                            break;
                        case "Colorimetry":
                            _viewModel.SpotColorCorrectionProfileType = 1;
                            break;
                        default:
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)_viewModel.SpotColorCorrectionProfileType, _viewModel.SpotColorCorrectionProfileName);

        }
    }
}
