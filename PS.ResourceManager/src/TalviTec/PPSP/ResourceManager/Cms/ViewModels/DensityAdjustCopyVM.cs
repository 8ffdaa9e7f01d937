/*
 * Exposes the profile name and comment of a DensityAdjustCopyModel to a properties dialog; both
 * properties read and write straight through to the model, so this view model keeps no state of
 * its own.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustCopyVM : PropsDialogViewModel<DensityAdjustCopyModel>
    {
        public string Name
        {
            get
            {
                return Model.ProfileName;
            }

            set
            {
                Model.ProfileName = value;
            }
        }

        public string Comment
        {
            get
            {
                return Model.Comment;
            }

            set
            {
                Model.Comment = value;
            }
        }
 
        public DensityAdjustCopyVM(DensityAdjustCopyModel model) : base(model)
        {
            
        }
    }
}
