/*
 * Opens the CMYK input profile dialog for images from job properties and stores the chosen profile
 * name and type. It is enabled only when the CMYK colour correction unit is enabled,
 * CMYKColorCorrection is on and the correction profile type equals the numeric string of
 * COMMONINFO_PROFILE_CUSTOM.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditCmykProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        const string CMYK_PROFILE_TYPE_ICC = "ICC";

        public EditCmykProfileCommand(JobPropsViewModel viewModel)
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
                // The type is compared as text, so it must hold exactly the decimal form of the
                // unsigned value.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)Services.CommonInfoEnum.CMYK_PROFILE_TYPE.COMMONINFO_PROFILE_CUSTOM).ToString())
                {
                    return true;
                }
            }  
            return false;
        }

        public override void Execute(object parameter)
        {
            var factory = new CmykInputProfileFactory(_viewModel.IsLocalDataMode, INPUTPROFILE_TYPE.IMAGE){
                IsFromJobProps = true
            };
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // CmykImageProfileType is parsed as an integer and passed to the dialog with the
            // current name.
            factory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }

                List<string> returnList = (List<string>)list;
                if (returnList.Count > 0)
                {
                    // The name comes from the first entry, and the second entry decides the type:
                    // 'ICC' gives COMM_PRFILE_ICC, anything else COMM_PRFILE_INTERNAL.
                    _viewModel.CmykImageProfileName = returnList[0];
                    if (CMYK_PROFILE_TYPE_ICC.Equals(returnList[1]))
                    {
                        _viewModel.CmykImageProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_ICC).ToString();
                    }
                    else
                    {
                        _viewModel.CmykImageProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_INTERNAL).ToString();
                    }
                }
            }, (Services.CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.CmykImageProfileType), _viewModel.CmykImageProfileName);
        }
    }
}
