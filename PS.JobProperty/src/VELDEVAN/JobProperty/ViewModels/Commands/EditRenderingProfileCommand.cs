/*
 * Follows the same flow as EditBackSideRenderingProfileCommand but reads and writes
 * RenderingProfileName and RenderingProfileType. It opens a page output-profile dialog and stores
 * the chosen name with a "0" or "1" type string.
 */
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	public class EditRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
	{
		private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

		public EditRenderingProfileCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!this._viewModel.IsColorProfileSettingUnitEnabled)
			{
				return false;
			}
			// Unlike the back-side command, only the model's PrinterStandardUI flag is checked,
			// with no separate view-model enable flag.
			return !this._viewModel.Model.PrinterStandardUI;
		}

		public override void Execute(object parameter)
		{
			OutputProfileFactory outProfFactory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.PAGE);
			outProfFactory.IsFromJobProps = true;
			outProfFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
			// RenderingProfileType must hold an integer string, because it is parsed into the enum
			// that preselects the dialog.
			outProfFactory.ShowDialog(delegate (string result, object list)
			{
				if (list != null)
				{
					List<string> list2 = (List<string>)list;
					if (list2.Count > 0)
					{
						this._viewModel.RenderingProfileName = list2[0];
						// "ICC" in entry 1 maps to "0", and every other kind maps to "1".
						if ("ICC".Equals(list2[1]))
						{
							this._viewModel.RenderingProfileType = 0.ToString();
						}
						else
						{
							this._viewModel.RenderingProfileType = 1.ToString();
						}
					}
				}
			}, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(this._viewModel.RenderingProfileType), this._viewModel.RenderingProfileName);
		}
	}
}
