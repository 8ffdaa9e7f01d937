/*
 * Opens the resource set dialog and stores the chosen set name in the model's LcdsRscSetName. Only
 * the unit flag gates it, and exceptions are caught and their stack traces logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.ResourceSet;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class LcdsRscCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public LcdsRscCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLcdsRscSetNameUnitEnabled)
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // The dialog starts on the model's current resource set name, passed as
                // ShowDialog's second argument.
                ResourceSetJobPropFactory resSetJobPropFactory = new ResourceSetJobPropFactory(true);
                resSetJobPropFactory.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        // The callback's object is the set name itself, cast directly to string. A
                        // null result leaves the current name unchanged.
                        this._viewModel.Model.LcdsRscSetName = (string)list;
                    }
                }, this._viewModel.Model.LcdsRscSetName);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
