/*
 * Lets the user choose a custom RGB input profile for image color correction. The dialog starts on
 * the current custom name, and the chosen name is stored in RgbImageCcModeCustomName.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
	public class EditRgbImageCommand : ActiveCommandBase<JobPropsViewModel>
	{
		public EditRgbImageCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!this._viewModel.IsRGBColorCorrectionsUnitEnabled)
			{
				return false;
			}
			// The command is active only when RGB correction is on and the mode string equals "4",
			// compared as text rather than parsed.
			if (this._viewModel.Model.RgbColorCorrection && 4.ToString().Equals(this._viewModel.RgbImageCcMode))
			{
				return true;
			}
			return false;
		}

		public override void Execute(object parameter)
		{
			RgbInputProfileFactory inProfFactory = new RgbInputProfileFactory(this._viewModel.IsLocalDataMode);
			inProfFactory.IsFromJobProps = true;
			inProfFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
			inProfFactory.ShowDialog(delegate (string result, object name)
			{
				// A null result keeps the existing custom profile name.
				if (name != null)
				{
					this._viewModel.RgbImageCcModeCustomName = (string)name;
				}
			}, this._viewModel.RgbImageCcModeCustomName);
		}
	}
}
