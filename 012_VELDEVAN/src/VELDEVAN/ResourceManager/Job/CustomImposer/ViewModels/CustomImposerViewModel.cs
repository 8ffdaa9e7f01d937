using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    public class CustomImposerViewModel : PropsDialogViewModel<CustomImposerModel>
    {
        public CustomImposerViewModel(CustomImposerModel model, VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models.CustomImposerEditorModel editModel, CustomImposerFactory factory) : base(model) { }
    }
}
