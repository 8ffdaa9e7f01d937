/*
 * Opens the color replacement property editor for the currently selected settings and writes a
 * returned name back to the job model. It is enabled only when the unit is enabled,
 * ReplaceColorSettings is on and a settings name is present.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    //  Color Replace Settings Edit Command <MREQ:Color Replace Settings >
    public class ColorReplaceEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ColorReplaceEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorReplacementUnitEnabled)
            {
                return false;
            }

            return _viewModel.ReplaceColorSettings
                    && !string.IsNullOrEmpty(_viewModel.ReplaceColorSettingsName);
        }

        public override void Execute(object parameter)
        {
            // The editor receives a new item model that carries only the current settings name,
            // with IsJobProp set and the source marked as job properties.
            var model = new ProFileItemModel(new PropDict());
            model.Name = _viewModel.Model.ReplaceColorSettingsName;
            ((DialogFactory<ColorReplacePropModel, ColorReplacePropVM, ColorReplacePropView>)new ColorReplacePropFactory(true, model, _viewModel.IsLocalDataMode, WHERE_FROM_ENUM.JOBPROP) { IsJobProp = true })
            .ShowDialog((result, newName) =>
            {
                try
                {
                    if (newName == null)
                    {
                        return;
                    }
                    // Null and non-string results leave the name unchanged; a string result
                    // replaces it, so a name changed in the editor carries back to the job.
                    if (newName is string)
                    {
                        _viewModel.Model.ReplaceColorSettingsName = (string)newName;
                    }
                }
                catch (System.Exception e)
                {
                    // Errors while applying the result are logged with their message only and are
                    // not shown to the user.
                    Logger.Error(e.Message);
                }
            });
        }
    }
}
