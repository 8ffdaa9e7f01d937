/*
 * Lets the user choose the CMYK input profile used for image color correction. Execute opens a
 * CMYK input-profile dialog that starts on the current name and parsed type. It stores the
 * selection back as a name plus a "0" or "1" type string.
 */
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	public class EditCmykProfileCommand : ActiveCommandBase<JobPropsViewModel>
	{
		private const string CMYK_PROFILE_TYPE_ICC = "ICC";

		public EditCmykProfileCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!this._viewModel.IsCMYKColorCorrectionUnitEnabled)
			{
				return false;
			}
			// Enabled only when CMYK correction is on and its profile type is "1".
			// EditDeviceLinkCommand takes the "0" case, so for one value at most one of the two is
			// enabled.
			if (this._viewModel.Model.CMYKColorCorrection && this._viewModel.Model.CmykColorCorrectionProfileType == 1u.ToString())
			{
				return true;
			}
			return false;
		}

		public override void Execute(object parameter)
		{
			// default(INPUTPROFILE_TYPE) passes the enum's zero value to the factory.
			CmykInputProfileFactory inProfFactory = new CmykInputProfileFactory(this._viewModel.IsLocalDataMode, default(INPUTPROFILE_TYPE));
			inProfFactory.IsFromJobProps = true;
			inProfFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
			inProfFactory.ShowDialog(delegate (string result, object list)
			{
				if (list != null)
				{
					List<string> list2 = (List<string>)list;
					if (list2.Count > 0)
					{
						this._viewModel.CmykImageProfileName = list2[0];
						// Entry 0 is the profile name and entry 1 its kind. "ICC" maps to "0" and
						// anything else maps to "1".
						if ("ICC".Equals(list2[1]))
						{
							this._viewModel.CmykImageProfileType = 0.ToString();
						}
						else
						{
							this._viewModel.CmykImageProfileType = 1.ToString();
						}
					}
				}
			}, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(this._viewModel.CmykImageProfileType), this._viewModel.CmykImageProfileName);
		}
	}
}
