/*
 * Opens a JDL selection dialog for the current LCDS resource set and stores the chosen name in the
 * model's LcdsJdlName. Exceptions are caught and logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class LcdsJdlCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel _vm;
        public LcdsJdlCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            this._vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLcdsJdlNameUnitEnabled)
            {
                return false;
            }
            // An empty resource set name disables the command, because the dialog factory needs
            // it.
            if (string.IsNullOrEmpty(this._viewModel.LcdsRscSetName))
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // The factory gets only the resource set name; the current JDL name is passed to
                // ShowDialog to preselect it.
                JdlSelectFactory dialog = new JdlSelectFactory(this._viewModel.LcdsRscSetName);
                dialog.ShowDialog(delegate (string result, object name)
                {
                    if (name != null)
                    {
                        // A null result leaves LcdsJdlName as it was.
                        this._viewModel.Model.LcdsJdlName = (string)name;
                    }
                }, this._viewModel.Model.LcdsJdlName);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
