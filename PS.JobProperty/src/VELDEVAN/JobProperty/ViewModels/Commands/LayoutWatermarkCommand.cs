/*
 * Opens the watermark selection dialog for imposition layouts and stores the chosen name in
 * ImpositionWaterMarkName. The dialog factory receives the job's resource set name and data mode
 * before it is shown. Exceptions are caught and their stack traces logged.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class LayoutWatermarkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public LayoutWatermarkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLayoutWartermarkUnitEnabled)
            {
                return false;
            }
            // The imposition watermark option must be on as well as the unit enabled.
            return this._viewModel.ImpositionWaterMark;
        }

        public override void Execute(object parameter)
        {
            try
            {
                WatermarkFactory dialog = new WatermarkFactory(true);
                dialog.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                dialog.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                dialog.ShowDialog(delegate (string result, object list)
                {
                    if (list != null)
                    {
                        List<string> list2 = (List<string>)list;
                        // Only a two-entry result is used, taking entry 1 as the watermark name;
                        // other counts and null keep the current value.
                        if (list2.Count == 2)
                        {
                            this._viewModel.Model.ImpositionWaterMarkName = list2[1];
                        }
                    }
                }, this._viewModel.Model.ImpositionWaterMarkName);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
