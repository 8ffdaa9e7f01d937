/*
 * Dialog view model whose Name and Comment properties pass straight through to the wrapped model,
 * holding no values of its own.
 */
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileCopyVM:VELDEVAN.Framework.ViewModels.PropsDialogViewModel<DeviceLinkProfileCopyModel>
    {
        public DeviceLinkProfileCopyVM(DeviceLinkProfileCopyModel model):base(model) { }

        /// <summary>
        /// Name is backed by the model's ProfileName, so each set changes the model at once.
        /// </summary>
        public string Name
        {
            get => Model.ProfileName;
            set => Model.ProfileName = value;
        }

        public string Comment
        {
            get => Model.Comment;
            set => Model.Comment = value;
        }
    }
}
