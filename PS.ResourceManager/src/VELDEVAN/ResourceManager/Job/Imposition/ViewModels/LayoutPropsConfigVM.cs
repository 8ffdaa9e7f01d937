using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// View model of the dialog over ImpositionEditorModel.
    /// </summary>
    public class LayoutPropsConfigVM : PropsDialogViewModel<ImpositionEditorModel>
    {
        public LayoutPropsConfigVM(ImpositionEditorModel model)
            : base(model)
        {
        }
    }
}
