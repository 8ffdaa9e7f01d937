/*
 * Works like the back-side toner pattern command but writes ImpositionSpTonerPatternNameFront. It
 * opens the special toner pattern dialog on the current front name and stores the selection.
 * Exceptions are logged and swallowed.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ImpositionSpTonerPatternFrontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private const int JOBRECLISTNAME = 1;

        public ImpositionSpTonerPatternFrontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Only the front-side unit flag decides availability.
            if (!this._viewModel.IsImpositionSpTonerPatternFrontUnitEnabled)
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
                dialog.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                // The data mode and resource set name are set before ShowDialog, the same order as
                // the back-side command.
                dialog.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                dialog.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        List<string> list2 = (List<string>)list;
                        // Any result with at least two entries is accepted, and entry 1 becomes
                        // the pattern name.
                        if (list2.Count > 1)
                        {
                            this._viewModel.Model.ImpositionSpTonerPatternNameFront = list2[1];
                        }
                    }
                }, this._viewModel.Model.ImpositionSpTonerPatternNameFront);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
