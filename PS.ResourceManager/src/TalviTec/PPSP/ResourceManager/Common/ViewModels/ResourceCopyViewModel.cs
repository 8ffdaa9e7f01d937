using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Controls;
using TalviTec.PPSP.ResourceManager.Common.Models;

namespace TalviTec.PPSP.ResourceManager.Common.ViewModels
{
    /// <summary>
    /// Save as DataContext of common part.
    /// </summary>
    public class ResourceCopyViewModel:PropsDialogViewModel<ResourceCopyModel>
    {
        public ResourceCopyViewModel(ResourceCopyModel model) : base(model)
        {
        }

        /// <summary>
        ///  copy source resource class name
        /// </summary>
        public string SrcRscSetName
        {
            // Read-only in practice; assigned values are ignored.
            get
            {
                return Model.SrcRscSetName;
            }
            set
            {
            }
        }

        /// <summary>
        /// copy source resource name
        /// </summary>
        public string SrcRscName
        {
            get
            {
                return Model.SrcRscName;
            }
            set
            {
                Model.SrcRscName = value;
            }
        }

        /// <summary>
        /// Copy destination resource class name
        /// </summary>
        public string DstRscSetName
        {
            // Comes from the selected resource set, so it changes when SelectedResourceSet
            // changes.
            get
            {
                return Model.DstRscSetName;
            }
        }

        /// <summary>
        /// The list of save destination resource class
        /// </summary>
        public ResourceSetListModel DstRscSetList
        {
            get
            {
                return Model.DstRscSetList;
            }
        }

        /// <summary>
        ///  resource copy destination of a resource class
        /// </summary>
        public ResourceSetItemModel SelectedResourceSet
        {
            get
            {
                return Model.SelectedResourceSet;
            }
            // Writing this does not raise a change notice for DstRscSetName here.
            set
            {
                Model.SelectedResourceSet = value;
            }
        }

        /// <summary>
        /// resources copy destination name
        /// </summary>
        public string DstRscName
        {
            get
            {
                return Model.DstRscName;
            }
            set
            {
                Model.DstRscName = value;
            }
        }
    }
}
