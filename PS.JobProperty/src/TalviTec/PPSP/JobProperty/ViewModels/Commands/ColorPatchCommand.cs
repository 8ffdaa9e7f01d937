/*
 * Opens the color patch dialog for the current job's resource set and stores the chosen patch file
 * in the job model. It is enabled only when the color patch unit is enabled and the ColorPatch
 * option is on.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job;
using System;
using TalviTec.PPSP.Foundation;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ColorPatchCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ColorPatchCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorPatchUnitEnabled)
            {
                return false;
            }
            return _viewModel.ColorPatch;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // Before showing the dialog, the factory receives the job resource set name and
                // the local data mode, and the current ColorPatchFile is passed along with the
                // callback.
                var dialog = new ColorPatchFactory(isFromJobProp: true);
                dialog.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                dialog.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                dialog.ShowDialog((result, list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    // Only a two-entry result changes the model, which then stores entry 1; a null
                    // result or any other length is ignored.
                    var colorReplaceList = (List<string>)list;

                    //  2 means file guid and attribution
                    if (colorReplaceList.Count == 2)
                    {
                        //  colorReplaceList[0] - > file GUID
                        _viewModel.Model.ColorPatchFile = colorReplaceList[1];
                    }
                }, _viewModel.Model.ColorPatchFile);
            }
            catch (Exception e)
            {
                // Failures while creating or showing the dialog are logged only at debug level
                // with the stack trace, so the user sees no error.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
