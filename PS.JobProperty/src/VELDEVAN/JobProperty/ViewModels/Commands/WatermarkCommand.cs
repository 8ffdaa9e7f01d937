/*
 * Chooses a watermark for the job through the watermark dialog, passing the job's record set name,
 * local data mode and current watermark name. The selected name is stored back on the job model.
 * The command is enabled only while the watermark unit is enabled and WaterMark is on.
 */
using VELDEVAN.Framework.ViewModels;
using System;
using System.Collections.Generic;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    public class WatermarkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public WatermarkCommand(JobPropsViewModel viewModel)
           : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.IsWatermarkUnitEnabled == false)
            {
                return false;
            }
            return _viewModel.WaterMark;
        }

        public override void Execute(object parameter)
        {
            try
            {
                var factory = new WatermarkFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog((result, list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    var nameList = (List<string>)list;
                    // Only a two-entry result is used, and the name comes from its second entry. A
                    // null or differently sized list leaves WaterMarkName unchanged.
                    if (nameList.Count == 2)
                    {
                        _viewModel.Model.WaterMarkName = nameList[1];
                    }

                }, _viewModel.Model.WaterMarkName);
            }
            catch (Exception ex)
            {
                // Failures while setting up or showing the dialog are logged with their stack
                // trace at debug level and swallowed.
                Logger.Debug(ex.StackTrace);
            }

        }

    }
}
