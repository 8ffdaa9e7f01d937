/*
 * Opens the imposition template dialog and stores the chosen template in the model. Before showing
 * it, Execute decides from the model's option kind whether new and duplicate template edits are
 * allowed. It also attaches a close handler that clears all special pages when the dialog closes
 * with a true result. Exceptions are caught and their stack traces logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsFileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsFileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsImpositionSettingsFileUnitEnabled)
            {
                return false;
            }
            // Enabled only when the imposition type string parses to 1; a non-numeric value makes
            // int.Parse throw inside CanExecute.
            return int.Parse(this._viewModel.ImpositionTypeUI) == 1;
        }

        public override void Execute(object parameter)
        {
            try
            {
                Models.PrintOptionKind kind = _viewModel.Model.OptionKind;
                // Driver, DropUtility and Template kinds refuse new and duplicate edits, and every
                // other kind allows them.
                bool allowNewAndDuplicateTemplateEdits = 
                    kind != Models.PrintOptionKind.Driver
                    && kind != Models.PrintOptionKind.DropUtility
                    && kind != Models.PrintOptionKind.Template;
                var f = new ImpositionFactory(true, this._viewModel.Model.IsSpecialPageSettings);
                f.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                f.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                // The handler is attached before ShowDialog so that it is in place when the dialog
                // closes. A null or false DialogResult keeps the special pages list as it is.
                f.CloseHandler += delegate (object s, System.EventArgs e)
                {
                    if (f.DialogView.DialogResult != null && (bool)f.DialogView.DialogResult)
                    {
                        this._viewModel.Model.DeleteAllSpecialPagesList();
                    }
                };
                f.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        List<string> list2 = (List<string>)list;
                        // Only a two-entry result changes the template, using entry 1 as its name.
                        if (list2.Count == 2)
                        {
                            this._viewModel.Model.ImpositionTemplate = list2[1];
                        }
                    }
                }, this._viewModel.Model.ImpositionTemplate, allowNewAndDuplicateTemplateEdits, this._viewModel.Id);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
