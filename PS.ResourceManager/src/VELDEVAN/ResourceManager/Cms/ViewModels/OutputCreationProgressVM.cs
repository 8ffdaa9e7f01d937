using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputCreationProgressModel.
    /// </summary>
    public class OutputCreationProgressVM : PropsDialogViewModel<OutputCreationProgressModel>
    {
        public OutputCreationProgressVM(OutputCreationProgressModel model)
            : base(model)
        {
        }
    }
}
