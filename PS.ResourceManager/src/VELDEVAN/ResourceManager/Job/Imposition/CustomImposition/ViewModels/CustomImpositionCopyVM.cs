/*
 * Exposes a CustomImpositionCopyModel to the copy dialog by passing every property straight
 * through to Model, so the view model holds no state of its own. Only the target set index and the
 * destination list name can be written. The source names, the list of all resource sets and the
 * three visibilities are read-only.
 */
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels
{
    /// <summary>
    /// The copy of custom impositions to a resource set: the sources are shown, the target set and
    /// the new name are chosen.
    /// </summary>
    public class CustomImpositionCopyVM : PropsDialogViewModel<CustomImpositionCopyModel>
    {
        public CustomImpositionCopyVM(CustomImpositionCopyModel model)
            : base(model)
        {
        }

        public string CopyJobRecSetName_Src
        {
            get { return Model.CopyJobRecSetName_Src; }
        }

        public string CopyJobRecListName_Src
        {
            get { return Model.CopyJobRecListName_Src; }
        }

        public string MultiCopyJobRecListName_Src
        {
            get { return Model.MultiCopyJobRecListName_Src; }
        }

        /// <summary>
        /// The model's own collection is returned rather than a copy, so JobRecSetIndex indexes
        /// into this same list.
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return Model.CopyJobRecSetAll; }
        }

        /// <summary>
        /// A negative index (a list clearing its selection) keeps the chosen set.
        /// </summary>
        public int JobRecSetIndex
        {
            get { return Model.JobRecSetIndex; }
            set
            {
                // An equal value is not written again either, so picking the set that is already
                // chosen leaves the model untouched.
                if (value >= 0 && Model.JobRecSetIndex != value)
                {
                    Model.JobRecSetIndex = value;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get { return Model.CopyJobRecListName_Dist; }
            // The destination name is passed through as typed, with no check here.
            set { Model.CopyJobRecListName_Dist = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return Model.IsVisibleCopyJobRecListName_Src; }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return Model.IsVisibleMultiCopyJobRecListName_Src; }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return Model.IsVisibleCopyJobRecListName_Dist; }
        }
    }
}
