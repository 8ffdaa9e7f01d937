/*
 * Holds the state of a search dialog in two forms: a free name pattern, or a set of twelve type
 * flags plus an "all" flag. GetReferenceText turns the current mode's state into one search
 * string, and the two-argument constructor parses such a string back into the flags, so a dialog
 * can be reopened with the last search. The mode property decides which input control is editable.
 * Check_All and the twelve type properties keep each other in step: each type getter also reads
 * the group flag, and each type setter updates it. Load and Apply do no work of their own and
 * report success at once.
 */
using VELDEVAN.Framework.Models;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for filtering the list either by a name pattern or by a set of file types.
    /// </summary>
    class LCDSReferenceModel: PropsDialogModel
    {
        /// <summary>
        /// Only Name and Type are ever tested by value. Filename goes down the type-parsing path in
        /// the constructor but down the name path in GetReferenceText, and in that mode both input
        /// controls are off.
        /// </summary>
        public enum SearchType
        {
            Name,
            Type,
            Filename,
        }

        /// <summary>
        /// The default is Name, the first member, so a model built with the parameterless
        /// constructor starts with the name field editable.
        /// </summary>
        private SearchType _selectedSearchType;
        public SearchType SelectedSearchType
        {
            get { return _selectedSearchType; }
            // Raises all three changes on every assignment, even when the value is the same.
            set
            {
                _selectedSearchType = value;

                // The two input controls depend on the mode, so they are refreshed together with
                // it.
                OnPropertyChanged("SelectedSearchType");
                OnPropertyChanged("FileTypeEnabled");
                OnPropertyChanged("FileNameReadOnly");
            }
        }

        /// <summary>
        /// True in every mode other than Name, including Filename.
        /// </summary>
        public bool FileNameReadOnly
        {
            get
            {
                if (SelectedSearchType == SearchType.Name)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Only Type mode enables the type checkboxes.
        /// </summary>
        public bool FileTypeEnabled
        {
            get
            {
                if (SelectedSearchType == SearchType.Type)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// These hold each type's own choice. The public properties return the field OR Check_All,
        /// so a field can be false while its property still reads true.
        /// </summary>
        private bool _fntcheck ;
        private bool _frmcheck ;
        private bool _imgcheck ;
        private bool _lgocheck ;
        private bool _tilcheck;
        private bool _jdlcheck ;
        private bool _pdecheck ;
        private bool _cmecheck ;
        private bool _tstcheck ;
        private bool _syscheck ;
        private bool _jslcheck ;
        private bool _fslcheck ;
        /// <summary>
        /// The group flag. It is set by Check_All or by a type setter once all twelve fields are
        /// true, and it is cleared when any type is set to false.
        /// </summary>
        private bool _check_All;

        /// <summary>
        /// Leaves mode Name, every type unchecked and ReferenceText null, so GetReferenceText
        /// returns "*.*".
        /// </summary>
        public LCDSReferenceModel()
        {

        }

        /// <summary>
        /// In Type mode, searchText is a comma list of type codes, the same form GetReferenceText
        /// produces; unknown codes are skipped, and a null searchText throws.
        /// </summary>
        public LCDSReferenceModel(string searchText, SearchType  type)
        {
            // The mode is set through the property, so its change notifications fire before any
            // text or flag is filled in.
            SelectedSearchType = type;
            if(type== SearchType.Name)
            {
                // The text is stored as given, so null, "" or "*.*" all end up meaning match
                // everything once GetReferenceText runs.
                this.ReferenceText = searchText;
            }
            else
            {
                // Splits on commas only. Codes are not trimmed and are matched with case, so "FRM,
                // IMG" sets FRM but not " IMG".
                string[] SearchTextArray = searchText.Split(',');
                foreach(string str in SearchTextArray)
                {
                    // Each code is tested separately rather than with else-if, so a repeated code
                    // just sets the same flag again. If all twelve codes are present, the last
                    // setter finds the other eleven fields true and turns Check_All on.
                    if(str=="FNT")
                    {
                        this.FNT_Check = true;
                    }
                    if (str == "FRM")
                    {
                        this.FRM_Check = true;
                    }
                    if (str == "IMG")
                    {
                        this.IMG_Check = true;
                    }
                    if (str == "LGO")
                    {
                        this.LGO_Check = true;
                    }
                    if (str == "TIL")
                    {
                        this.TIL_Check = true;
                    }
                    if (str == "JDL")
                    {
                        this.JDL_Check = true;
                    }
                    if (str == "PDE")
                    {
                        this.PDE_Check = true;
                    }
                    if (str == "CME")
                    {
                        this.CME_Check = true;
                    }
                    if (str == "TST")
                    {
                        this.TST_Check = true;
                    }
                    if (str == "SYS")
                    {
                        this.SYS_Check = true;
                    }
                    if (str == "JSL")
                    {
                        this.JSL_Check = true;
                    }
                    if (str == "FSL")
                    {
                        this.FSL_Check = true;
                    }
                }
            }
        }

        /// <summary>
        /// There is nothing to fetch. The callback is invoked directly, so a null callback throws
        /// NullReferenceException.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Raises ReferenceText so bound views re-read it, then reports success. The search string
        /// itself is taken afterwards from GetReferenceText.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            OnPropertyChanged("ReferenceText");
            completed(true);
        }

        /// <summary>
        /// Type mode builds a comma list of codes. Every other mode returns the name pattern.
        /// </summary>
        public string GetReferenceText()
        {
            string retText = "";
            if (SelectedSearchType == SearchType.Type)
            {
                // Keys are listed in the order they appear in the output, e.g. FRM and IMG checked
                // gives "FRM,IMG". With nothing checked it returns "".
                Dictionary<string, bool> dictionary = new Dictionary<string, bool>() { { "FNT", FNT_Check }, { "FRM", FRM_Check }, { "IMG", IMG_Check }, { "LGO", LGO_Check }, { "TIL", TIL_Check }, { "JDL", JDL_Check }, { "PDE", PDE_Check }, { "CME", CME_Check }, { "TST", TST_Check }, { "SYS", SYS_Check }, { "JSL", JSL_Check }, { "FSL", FSL_Check } };

                foreach (string key in dictionary.Keys)
                {

                    // Reads the properties, not the fields, so with Check_All set all twelve codes
                    // are returned even if a field was cleared.
                    if (dictionary[key])
                    {
                        // No comma is placed before the first code.
                        retText += retText == "" ? key : "," + key;
                    }
                }
            }
            else
            {
                // Name and Filename modes both arrive here. Only null or "" becomes "*.*", and a
                // string of spaces is returned unchanged.
                if (string.IsNullOrEmpty(this.ReferenceText))
                {
                    // An empty name means match everything.
                    retText = "*.*";
                }
                else
                {
                    // No trimming or validation; the pattern goes out exactly as typed.
                    retText = this.ReferenceText;
                }
            }
            return retText;
        }

        public bool FNT_Check
        {
            // The getter returns true while Check_All is set, whatever the field holds. Each
            // setter clears Check_All on false and sets it once the other eleven fields are true.
            get { return Check_All||_fntcheck; }
            set
            {
                // Example: Check_All = true sets all twelve fields. Then FNT_Check = false clears
                // _fntcheck and the group flag, while the other eleven fields stay true, so their
                // checkboxes still read checked.
                _fntcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    // Only the other eleven fields are tested, not the properties. Setting this
                    // one true completes the group exactly when those eleven are already true.
                    if (_frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                // Raised on every assignment, whether or not the group flag changed.
                OnPropertyChanged("Check_All");
                // Only FNT_Check raises its own change; the other type setters raise only
                // Check_All.
                OnPropertyChanged("FNT_Check");
            }
        }
        /// <summary>
        /// Same rule as FNT_Check, keyed on _frmcheck. Because no FRM_Check change is raised, a
        /// binding only learns of the new value from the control that set it, or when Check_All
        /// notifies all types.
        /// </summary>
        public bool FRM_Check
        {
            get { return Check_All || _frmcheck; }
            set
            {
                _frmcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for IMG; the group test lists the other eleven fields.
        /// </summary>
        public bool IMG_Check
        {
            get { return Check_All || _imgcheck; }
            set
            {
                _imgcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for LGO. Setting it false while the group flag is on leaves the other
        /// eleven fields true.
        /// </summary>
        public bool LGO_Check
        {
            get { return Check_All || _lgocheck; }
            set
            {
                _lgocheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        public bool TIL_Check
        {
            get { return Check_All || _tilcheck; }
            set
            {
                _tilcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for JDL. Reading it returns true whenever the group flag is on.
        /// </summary>
        public bool JDL_Check
        {
            get { return Check_All || _jdlcheck; }
            set
            {
                _jdlcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        public bool PDE_Check
        {
            get { return Check_All || _pdecheck; }
            set
            {
                _pdecheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _cmecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for CME; its group test leaves out _cmecheck and checks the rest.
        /// </summary>
        public bool CME_Check
        {
            get { return Check_All || _cmecheck; }
            set
            {
                _cmecheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _tstcheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        public bool TST_Check
        {
            get { return Check_All || _tstcheck; }
            set
            {
                _tstcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _syscheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for SYS.
        /// </summary>
        public bool SYS_Check
        {
            get { return Check_All || _syscheck; }
            set
            {
                _syscheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _jslcheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        public bool JSL_Check
        {
            get { return Check_All || _jslcheck; }
            set
            {
                _jslcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _fslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// Same pattern for FSL. Its group test covers the eleven fields before it in the list.
        /// </summary>
        public bool FSL_Check
        {
            get { return Check_All || _fslcheck; }
            set
            {
                _fslcheck = value;
                if (value == false)
                {
                    _check_All = false;
                }
                else//Add 開始
                {
                    if (_fntcheck && _frmcheck && _imgcheck && _lgocheck && _tilcheck && _jdlcheck && _pdecheck && _cmecheck && _tstcheck && _syscheck && _jslcheck)
                    {
                        _check_All = true;
                    }
                }//Add 終了
                OnPropertyChanged("Check_All");
            }
        }
        /// <summary>
        /// The getter returns only the group flag. The setter raises the twelve type changes but
        /// not a change for Check_All itself.
        /// </summary>
        public bool Check_All
        {
            get { return _check_All; }
            set
            {
                // Writes the fields directly, bypassing the per-type setters and their Check_All
                // logic, then notifies every checkbox.
                _check_All = value;
                // Turning All on also sets every field, so clearing one type later still leaves
                // the others checked.
                if (value == true)
                {
                    _fntcheck = true;
                    _frmcheck = true;
                    _imgcheck = true;
                    _lgocheck = true;
                    _tilcheck = true;
                    _jdlcheck = true;
                    _pdecheck = true;
                    _cmecheck = true;
                    _tstcheck = true;
                    _syscheck = true;
                    _jslcheck = true;
                    _fslcheck = true;
                }
                else
                {
                    // Clearing All also clears every single type, not just the group flag.
                    _fntcheck = false;
                    _frmcheck = false;
                    _imgcheck = false;
                    _lgocheck = false;
                    _tilcheck = false;
                    _jdlcheck = false;
                    _pdecheck = false;
                    _cmecheck = false;
                    _tstcheck = false;
                    _syscheck = false;
                    _jslcheck = false;
                    _fslcheck = false;
                }
                // Raised after either branch so every type checkbox re-reads its getter, which now
                // reflects both the field and the group flag.
                OnPropertyChanged("FNT_Check");
                OnPropertyChanged("FRM_Check");
                OnPropertyChanged("IMG_Check");
                OnPropertyChanged("LGO_Check");
                OnPropertyChanged("TIL_Check");
                OnPropertyChanged("JDL_Check");
                OnPropertyChanged("PDE_Check");
                OnPropertyChanged("CME_Check");
                OnPropertyChanged("TST_Check");
                OnPropertyChanged("SYS_Check");
                OnPropertyChanged("JSL_Check");
                OnPropertyChanged("FSL_Check");
            }
        }

        /// <summary>
        /// Used only outside Type mode. Switching modes does not clear it, so a name typed earlier
        /// comes back if Name mode is chosen again.
        /// </summary>
        public string ReferenceText
        {
            get { return _referenceText; }
            set
            {
                _referenceText = value;
                OnPropertyChanged("ReferenceText");
            }
        }
        /// <summary>
        /// Null until set by the constructor, a binding or code.
        /// </summary>
        private string _referenceText;
    }
}
