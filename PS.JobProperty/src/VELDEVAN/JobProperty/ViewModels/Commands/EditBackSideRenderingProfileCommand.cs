/*
 * Lets the user choose the back-side output profile for a job. CanExecute checks the view model's
 * enable flags. Execute opens a page output-profile dialog that starts on the current back-side
 * name and type. The dialog's callback writes the chosen name, and a "0" or "1" type string, back
 * to the view model.
 */
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	public class EditBackSideRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
	{
		private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

		public EditBackSideRenderingProfileCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!this._viewModel.IsColorProfileSettingUnitEnabled)
			{
				return false;
			}
			// The command is enabled only while the model's back-side printer-standard flag is off
			// and the view model allows that setting; if either fails it stays disabled.
			if (!this._viewModel.Model.PrinterStandardBackSideUI && this._viewModel.IsPrinterStandardBackSideUIEnabled)
			{
				return true;
			}
			return false;
		}

		public override void Execute(object parameter)
		{
			OutputProfileFactory outProfFactory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.PAGE);
			outProfFactory.IsFromJobProps = true;
			outProfFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
			// The stored type string is parsed and cast to the profile-type enum to preselect the
			// dialog, so a non-numeric BackSideRenderingProfileType makes int.Parse throw before
			// the dialog opens.
			outProfFactory.ShowDialog(delegate (string result, object list)
			{
				if (list != null)
				{
					List<string> list2 = (List<string>)list;
					if (list2.Count > 0)
					{
						this._viewModel.BackSideRenderingProfileName = list2[0];
						// Entry 1 holds the profile kind. "ICC" becomes type "0" and any other
						// kind becomes "1", the same strings int.Parse reads on the next run.
						if ("ICC".Equals(list2[1]))
						{
							this._viewModel.BackSideRenderingProfileType = 0.ToString();
						}
						else
						{
							this._viewModel.BackSideRenderingProfileType = 1.ToString();
						}
					}
				}
			}, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(this._viewModel.BackSideRenderingProfileType), this._viewModel.BackSideRenderingProfileName);
		}
	}
}
