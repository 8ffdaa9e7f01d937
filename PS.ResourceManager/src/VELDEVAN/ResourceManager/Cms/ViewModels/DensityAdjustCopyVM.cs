/*
 * View model for the density-adjust copy dialog. It exposes a profile name and a comment, and
 * every get and set goes straight to the wrapped model, which holds all the state.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustCopyVM : PropsDialogViewModel<DensityAdjustCopyModel>
    {
        /// <summary>
        /// The bound Name is stored in the model's ProfileName property.
        /// </summary>
        public string Name
        {
            get
            {
                return this.Model.ProfileName;
            }
            set
            {
                this.Model.ProfileName = value;
            }
        }

        public string Comment
        {
            get
            {
                return this.Model.Comment;
            }
            set
            {
                this.Model.Comment = value;
            }
        }

        public DensityAdjustCopyVM(DensityAdjustCopyModel model) : base(model)
        {
        }
    }
}
