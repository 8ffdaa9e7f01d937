/*
 * View model for the copy dialog of a resource set. The source name is read-only, and the copy
 * name is stored on the model. On Apply the model performs the copy; after a successful copy, the
 * shared resource set list is reloaded before the result is reported.
 */
using System;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetCopyVM : PropsDialogViewModel<ResourceSetCopyModel>
    {
        public ResourceSetCopyVM(ResourceSetCopyModel model) : base(model) { }

        public String ResourceSetName
        {
            get { return base.Model.ResourceSetName; }
        }

        public String ResourceSetCopyName
        {
            get { return base.Model.ResourceSetCopyName; }
            set { base.Model.ResourceSetCopyName = value; }
        }

        public override void Apply(Action<bool> completed)
        {
            base.Model.Apply(result =>
                {
                    // The reload is started but not awaited: completed runs right after, so the
                    // list may still be loading when the caller learns of success.
                    if (result) ResourceSetInfo.Current.RscSetList.LoadAsync(res => { });
                    completed(result);
                });
        }
    }
}
