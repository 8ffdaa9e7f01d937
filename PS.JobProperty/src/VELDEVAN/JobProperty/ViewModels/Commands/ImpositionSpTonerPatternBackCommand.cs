/*
 * Opens the special toner pattern dialog for the back side of an imposition. The selected pattern
 * name is stored in ImpositionSpTonerPatternNameBack. Exceptions while building or showing the
 * dialog are logged and then swallowed.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ImpositionSpTonerPatternBackCommand : ActiveCommandBase<JobPropsViewModel>
    {

        private const int JOBRECLISTNAME = 1;

        public ImpositionSpTonerPatternBackCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Only the unit enable flag gates this command; no other setting is checked.
            if (!this._viewModel.IsImpositionSpTonerPatternBackUnitEnabled)
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                SpecialTonerFactory dialog = new SpecialTonerFactory(true);
                // The job's data mode and resource set name go to the factory before the dialog is
                // shown.
                dialog.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                dialog.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                dialog.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        List<string> list2 = (List<string>)list;
                        // The test is Count > 1, not == 2, so longer results are accepted and the
                        // name always comes from entry 1.
                        if (list2.Count > 1)
                        {
                            this._viewModel.Model.ImpositionSpTonerPatternNameBack = list2[1];
                        }
                    }
                }, this._viewModel.Model.ImpositionSpTonerPatternNameBack);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
