/*
 * Opens a JDE selection dialog for the current LCDS resource set and JDL. The chosen name is
 * stored in the model's LcdsJdeName. Exceptions are caught and logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class LcdsJdeCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public LcdsJdeCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        { }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLcdsJdeNameUnitEnabled)
            {
                return false;
            }

            // Both names must be non-empty because the dialog factory is built from them, so a JDE
            // can be picked only after a resource set and a JDL are named.
            if (string.IsNullOrEmpty(this._viewModel.LcdsRscSetName) || string.IsNullOrEmpty(this._viewModel.LcdsJdlName))
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                JdeSelectFactory dialog = new JdeSelectFactory(this._viewModel.LcdsRscSetName, this._viewModel.LcdsJdlName);
                dialog.ShowDialog(delegate (string result, object name)
                {
                    // The result is cast straight to string, and a null result keeps the current
                    // JDE name.
                    if (name != null)
                    {
                        this._viewModel.Model.LcdsJdeName = (string)name;
                    }
                }, this._viewModel.Model.LcdsJdeName);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
