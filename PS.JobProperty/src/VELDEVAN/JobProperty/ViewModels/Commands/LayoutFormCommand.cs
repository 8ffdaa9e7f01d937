/*
 * Opens the form selection dialog for imposition layouts and stores the chosen form in the model's
 * ImpositionFormNameUI. It mirrors FormCommand but reads and writes the imposition fields.
 * Exceptions are caught and only their stack traces logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class LayoutFormCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public LayoutFormCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLayoutFormPrintUnitEnabled)
            {
                return false;
            }
            // It is gated on imposition variable print mode rather than the job's
            // VariablePrintMode used by FormCommand.
            return this._viewModel.ImpositionVariablePrintMode;
        }

        public override void Execute(object parameter)
        {
            try
            {
                FormFactory formFactory = new FormFactory(isProp: true);
                formFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                formFactory.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                formFactory.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        List<string> list2 = (List<string>)list;
                        // Exactly two entries are required, and entry 1 is the form name; any
                        // other result leaves the current form unchanged.
                        if (list2.Count == 2)
                        {
                            this._viewModel.Model.ImpositionFormNameUI = list2[1];
                        }
                    }
                }, this._viewModel.Model.ImpositionFormNameUI);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
