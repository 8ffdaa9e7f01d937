/*
 * Opens the resource set picker preset with the job's current resource set name and stores the
 * picked name in the job model. The command is enabled whenever the resource set unit is enabled.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Serves command binding from ResourceSetFactory
    /// </summary>
    public class ResourceSetCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ResourceSetCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        { 
            if (!_viewModel.IsResourceSetUnitEnabled)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            // Exceptions from creating or showing the picker are logged with their stack trace
            // only.
            try
            {
                var f = new ResourceSetJobPropFactory(true);
                f.ShowDialog((result, list) =>
                {
                    // A null result means nothing was picked, so the current resource set name is
                    // kept.
                    if (list == null)
                        return;

                    _viewModel.Model.JobRscSetName = (string)list;

                }, _viewModel.Model.JobRscSetName);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
