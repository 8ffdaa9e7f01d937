/*
 * Holds the source and destination names for a resource copy dialog; subclasses supply the
 * loading. The source set name and the destination set list are read live from
 * ResourceSetInfo.Current.RscSetList on every access. The chosen destination set and the two
 * resource names are stored and raise property change notifications when assigned.
 */
using System.Linq;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;

namespace VELDEVAN.ResourceManager.Common.Models
{
    public abstract class ResourceCopyModel : PropsDialogModel
    {
        public ResourceCopyModel() { }

        public string SrcRscSetName
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
        }

        private string _srcRscName;

        public string SrcRscName
        {
            get
            {
                return this._srcRscName;
            }
            set
            {
                this._srcRscName = value;
                this.OnPropertyChanged("SrcRscName");
            }
        }

        /// <summary>
        /// Reads through SelectedResourceSet, so it depends on that lookup having found an entry.
        /// </summary>
        public string DstRscSetName
        {
            get
            {
                return this.SelectedResourceSet.ResourceSetName;
            }
        }

        public ResourceSetListModel DstRscSetList
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList;
            }
        }

        public ResourceSetItemModel _selectedResourceSet;
        /// <summary>
        /// The destination set defaults lazily to the list entry whose name equals the source set
        /// name; while no entry matches, or after null is assigned, each get repeats that lookup.
        /// </summary>
        public ResourceSetItemModel SelectedResourceSet
        {
            get
            {
                if (this._selectedResourceSet == null)
                {
                    this._selectedResourceSet = this.DstRscSetList.FirstOrDefault(x => x.ResourceSetName == SrcRscSetName);
                }
                return this._selectedResourceSet;
            }
            set
            {
                this._selectedResourceSet = value;
                this.OnPropertyChanged("SelectedResourceSet");
            }
        }
        private string _dstRscName { get; set; }

        public string DstRscName
        {
            get
            {
                return this._dstRscName;
            }
            set
            {
                this._dstRscName = value;
                this.OnPropertyChanged("DstRscName");
            }
        }
    }
}
