/*
 * Opens the special toner pattern picker for the back side and stores the selected pattern name in
 * the job model's SpTonerPatternNameBack. The current name is passed to the picker as its initial
 * selection.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class SpTonerPatternBackCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Index of the entry read from the dialog's result list. The list needs at least two
        /// entries for anything to be stored.
        /// </summary>
        private const int JOBRECLISTNAME = 1;

        public SpTonerPatternBackCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsSpTonerPatternBackUnitEnabled)
            {
                return false;
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            // Exceptions while opening the dialog are logged with their stack trace at debug level
            // and otherwise ignored.
            try
            {
                SpecialTonerFactory factory = new SpecialTonerFactory(true);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog((result, list) =>
                            {
                                // A null result keeps the current name. A non-null result must be
                                // a List<string>: {"a","P1"} sets the back pattern to "P1", while
                                // a one-entry list is ignored.
                                if (list == null) { return; }
                                List<string> rsl = (List<string>)list;

                                if (rsl.Count > JOBRECLISTNAME)
                                {
                                    _viewModel.Model.SpTonerPatternNameBack = rsl[JOBRECLISTNAME];
                                }

                            }, _viewModel.Model.SpTonerPatternNameBack);

            }
            catch (Exception ex) { Logger.Debug(ex.StackTrace); }
        }
    }
}
