using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.Common.Models
{
    /// <summary>
    /// The screen model of Resource copy. 
    /// </summary>
    public abstract class ResourceCopyModel:PropsDialogModel
    {
        private string _srcRscName;
        public ResourceSetItemModel _selectedResourceSet;

        public ResourceCopyModel():base()
        {
        }

        public string SrcRscSetName
        {
            get
            {
                // The source set is whichever set is currently selected across the application.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
        }

        public string SrcRscName
        {
            get
            {
                return _srcRscName;
            }
            set
            {
                _srcRscName = value;
                OnPropertyChanged("SrcRscName");
            }
        }

        public string DstRscSetName
        {
            get
            {
                // Throws if no set matches the source name and none has been selected.
                return SelectedResourceSet.ResourceSetName;
            }
        }

        public ResourceSetListModel DstRscSetList
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList;
            }
        }

        public ResourceSetItemModel SelectedResourceSet
        {
            get
            {
                // By default the destination is the set that has the same name as the source set;
                // an unmatched name gives null.
                if (_selectedResourceSet == null)
                {
                    // The default is looked up again on each read for as long as it stays null.
                    _selectedResourceSet = (from x in this.DstRscSetList where x.ResourceSetName == this.SrcRscSetName select x).FirstOrDefault();
                }
                return _selectedResourceSet;
            }
            set
            {
                _selectedResourceSet = value;
                OnPropertyChanged("SelectedResourceSet");
            }
        }

        public string DstRscName
        {
            get { return _dstRscName; }
            set { _dstRscName=value ;OnPropertyChanged("DstRscName"); }
        }

        /// <summary>
        /// Resource is saved as a destination name
        /// </summary>
        private string _dstRscName { get; set; }
        /// <summary>
        ///Resource name check(duplicate check included)
        /// </summary>
        /// <param name="name">Resource name</param>
        /// <param name="result">Check result(true: OK, false: NG)</param>
        public void ValidateNameCheck(string name, Action<bool> result)
        {
            // Only an empty name is refused here; a name that already exists is answered by the
            // copy itself, which offers to overwrite it.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateMandatory(name, "stockRscName_empty_invalid");
            result(validator.ShowResult()==ValidationResult.ValidationOK);
        }
    }
}
