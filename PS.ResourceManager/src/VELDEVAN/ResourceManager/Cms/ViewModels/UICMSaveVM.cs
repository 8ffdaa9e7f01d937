using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over UICMSaveModel: the name and comment the colour-matching
    /// profile is saved under.
    /// </summary>
    public class UICMSaveVM : PropsDialogViewModel<UICMSaveModel>
    {
        public UICMSaveVM(UICMSaveModel model)
            : base(model)
        {
        }

        public string ProfileName
        {
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }

        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
