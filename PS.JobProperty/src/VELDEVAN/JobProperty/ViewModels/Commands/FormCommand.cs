/*
 * Opens the form selection dialog used in variable printing and stores the chosen form name in the
 * model's FormNameUI. Any exception thrown while building or showing the dialog is caught, and
 * only its stack trace is logged at debug level, so a failure leaves the form name unchanged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class FormCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public FormCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsFormPrintUnitEnabled)
            {
                return false;
            }
            // Besides the unit flag, variable print mode must be on.
            return this._viewModel.VariablePrintMode;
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
                        // Only a two-entry result updates the form name, and the name is taken
                        // from entry 1. A null result or any other count leaves FormNameUI
                        // untouched.
                        if (list2.Count == 2)
                        {
                            this._viewModel.Model.FormNameUI = list2[1];
                        }
                    }
                }, this._viewModel.Model.FormNameUI);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
