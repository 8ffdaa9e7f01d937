/*
 * View model for a dialog that copies a resource set. It shows the source set name read-only,
 * passes the edited copy name to the model, and reports the model's apply result back to the
 * caller.
 */
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using System;

namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetCopyVM : PropsDialogViewModel<ResourceSetCopyModel>
    {
        public ResourceSetCopyVM(ResourceSetCopyModel model) : base(model) { }

        public string ResourceSetName
        {
            get { return Model.ResourceSetName; }
        }

        public string ResourceSetCopyName
        {
            get { return Model.ResourceSetCopyName; }
            set { Model.ResourceSetCopyName = value; }
        }

        public override void Apply(Action<bool> completed)
        {
            Model.Apply(result =>
            {
                if (result == true)
                {
                    // The shared resource set list is reloaded only when the copy succeeds. The
                    // reload is started but not awaited, so completed runs right after it begins.
                    ResourceSetInfo.Current.RscSetList.LoadAsync(res =>
                    {
                        // Nothing to do
                    });
                }
                completed(result);
            });
        }
    }
}
