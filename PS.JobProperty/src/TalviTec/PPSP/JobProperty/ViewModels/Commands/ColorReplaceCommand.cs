/*
 * Opens the color replacement settings selector from the job properties and stores the chosen
 * settings name in the job model. It is enabled when the color replacement unit is enabled and the
 * view model reports the settings name as enabled.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ColorReplaceCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ColorReplaceCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorReplacementUnitEnabled)
            {
                return false;
            }

            return _viewModel.IsReplaceColorSettingsNameEnabled;
        }

        public override void Execute(object parameter)
        {

            var dialogFactory =
                new ColorReplaceFactory(WHERE_FROM_ENUM.JOBPROP, _viewModel.IsLocalDataMode);

            dialogFactory.ShowDialog((result, dict) =>
            {

                // A null result is treated as no selection: color replacement is switched off and
                // the stored name is cleared.
                if (dict == null)
                {
                    _viewModel.Model.ReplaceColorSettings = false;
                    _viewModel.Model.ReplaceColorSettingsName = "";
                    return;
                }
                // A non-null result must be a string, or the cast throws; the current name is
                // passed in as the dialog's starting value.
                _viewModel.Model.ReplaceColorSettingsName = (string)dict;

            }, 
            _viewModel.Model.ReplaceColorSettingsName);
        }
    }
}
