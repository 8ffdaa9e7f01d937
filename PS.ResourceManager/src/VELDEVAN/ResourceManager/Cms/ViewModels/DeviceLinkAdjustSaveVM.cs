/*
 * Save dialog view model for a device-link adjustment. It exposes a name and a comment whose get
 * and set read and write the wrapped model directly, so the model holds all the state.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkAdjustSaveVM : PropsDialogViewModel<ResourceManager.Cms.Models.DeviceLinkAdjustSaveModel>
    {
        public DeviceLinkAdjustSaveVM(ResourceManager.Cms.Models.DeviceLinkAdjustSaveModel model) : base(model)
        {
        }


        /// <summary>
        /// The setter writes straight to the model and raises no change notification of its own.
        /// </summary>
        public string Name
        {
            get
            {
                return base.Model.Name;
            }

            set
            {
                base.Model.Name = value;
            }
        }

        public string Comment
        {
            get
            {
                return base.Model.Comment;
            }
            set
            {
                base.Model.Comment = value;
            }
        }
    }
}
