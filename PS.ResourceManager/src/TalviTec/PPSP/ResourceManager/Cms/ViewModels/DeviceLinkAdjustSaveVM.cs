/*
 * Exposes the name and comment of a device link save dialog by passing each property straight
 * through to the dialog model, so the view binds here while the values live only in the model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkAdjustSaveVM : PropsDialogViewModel<DeviceLinkAdjustSaveModel>
    {
        public DeviceLinkAdjustSaveVM(DeviceLinkAdjustSaveModel model) : base(model)
        {
        }

        public string Name
        {
            get { return this.Model.Name; }
            set { this.Model.Name = value; }
        }
        public string Comment
        {
            get { return this.Model.Comment; }
            set { this.Model.Comment = value; }
        }
    }
}
