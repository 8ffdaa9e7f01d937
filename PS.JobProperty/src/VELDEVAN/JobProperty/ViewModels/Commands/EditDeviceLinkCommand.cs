/*
 * Lets the user pick a device-link profile for CMYK color correction. The dialog starts on the
 * current device-link name, and the chosen name is stored back on the view model.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	public class EditDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
	{
		public EditDeviceLinkCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!this._viewModel.IsCMYKColorCorrectionUnitEnabled)
			{
				return false;
			}
			// The type must be "0" here, the counterpart of the "1" check in
			// EditCmykProfileCommand.
			if (this._viewModel.Model.CMYKColorCorrection && this._viewModel.Model.CmykColorCorrectionProfileType == 0u.ToString())
			{
				return true;
			}
			return false;
		}

		public override void Execute(object parameter)
		{
			DeviceLinkProfileFactory dlgFactory = new DeviceLinkProfileFactory(true, false, false, this._viewModel.IsLocalDataMode, false);
			dlgFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
			dlgFactory.ShowDialog(delegate (string result, object name)
			{
				// A null result, such as a cancelled dialog, leaves the current device-link name
				// unchanged.
				if (name != null)
				{
					this._viewModel.CmykDeviceLinkProfile = (string)name;
				}
			}, this._viewModel.CmykDeviceLinkProfile);
		}
	}
}
