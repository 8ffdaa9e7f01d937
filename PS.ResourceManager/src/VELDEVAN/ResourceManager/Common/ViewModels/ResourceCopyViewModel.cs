/*
 * Binding surface for the resource copy dialog: each property forwards straight to the
 * ResourceCopyModel, which holds all the state and raises change notifications for its settable
 * values.
 */
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Common.Models;

namespace VELDEVAN.ResourceManager.Common.ViewModels
{
    public class ResourceCopyViewModel : PropsDialogViewModel<ResourceCopyModel>
    {
        public ResourceCopyViewModel(ResourceCopyModel model) : base(model) { }

        public string SrcRscSetName
        {
            get
            {
                return this.Model.SrcRscSetName;
            }
            // The setter discards the value, so the source set name always comes from the model's
            // live lookup.
            set
            {
            }
        }

        public string SrcRscName
        {
            get
            {
                return this.Model.SrcRscName;
            }
            set
            {
                this.Model.SrcRscName = value;
            }
        }

        /// <summary>
        /// Read-only; follows whatever SelectedResourceSet currently holds.
        /// </summary>
        public string DstRscSetName
        {
            get
            {
                return this.Model.DstRscSetName;
            }
        }

        public ResourceSetListModel DstRscSetList
        {
            get
            {
                return this.Model.DstRscSetList;
            }
        }

        public ResourceSetItemModel SelectedResourceSet
        {
            get
            {
                return this.Model.SelectedResourceSet;
            }
            // Assigning null here makes the next read fall back to the set whose name matches the
            // source set name.
            set
            {
                this.Model.SelectedResourceSet = value;
            }
        }

        public string DstRscName
        {
            get
            {
                return this.Model.DstRscName;
            }
            set
            {
                this.Model.DstRscName = value;
            }
        }
    }
}
