/*
 * Opens the monochrome output profile dialog from job properties to choose the back-side rendering
 * profile. It is enabled only when the colour profile setting unit is enabled,
 * PrinterStandardBackSideUI is off and that UI is enabled. The dialog gets the job resource set
 * name plus the current profile type and name, and returns a list of name then type.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditBackSideRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

        public EditBackSideRenderingProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // 出力プロファイルユニットのイネーブルフラグがfalseの場合、ボタン押下不可
            if (!_viewModel.IsColorProfileSettingUnitEnabled)
            {
                return false;
            }

            // デフォルトの背面レンダリングプロファイルで動作時、ボタン押下不可
            return !this._viewModel.Model.PrinterStandardBackSideUI && _viewModel.IsPrinterStandardBackSideUIEnabled;
        }

        public override void Execute(object parameter)
        {
            var factory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.MONOCHROME)
            {
                IsFromJobProps = true
            };
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // The current type string must parse as an integer to be passed to the dialog as
            // COMM_PRFILE_TYPE.
            factory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }

                // A non-empty list sets the name from the first entry and the type from the
                // second: 'ICC' maps to COMM_PRFILE_ICC and any other text to
                // COMM_PRFILE_INTERNAL, both stored as numeric strings.
                List<string> returnList = (List<string>)list;
                if (returnList.Count > 0)
                {
                    _viewModel.BackSideRenderingProfileName = returnList[0];
                    if (OUTPUT_PROFILE_TYPE_ICC.Equals(returnList[1]))
                    {
                        _viewModel.BackSideRenderingProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_ICC).ToString();
                    }
                    else
                    {
                        _viewModel.BackSideRenderingProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_INTERNAL).ToString();
                    }
                }
            },(Services.CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.BackSideRenderingProfileType), _viewModel.BackSideRenderingProfileName);
        }
    }
}
