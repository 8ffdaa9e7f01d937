/*
 * Holds the state behind a paper size management screen: the paper size list, the current
 * selection and the flags for new, edit, delete, copy, import, export and visibility. The list is
 * built in the constructor for device id 1. ValidateJobResource checks a name and a comment and
 * reports pass or fail through a callback. CheckPaperSizeNameFixedForm searches that list for a
 * non-custom entry with a given display name. PaperSizeCount is read from the shared
 * CommonPaperSizeList for the same id, not from PaperSizeList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class PaperSizeMgrModel
    {
        private PaperSizeMgrListModel _PaperSizeList;
        private int _PaperSizeCount;
        private PaperSizeItemModel _PaperSizeSelect;
        private IList _PaperSizeSelectedItems;
        private int _PaperSizeSelectedCount;
        /// <summary>
        /// Starts at -1 until a caller sets an index.
        /// </summary>
        private int _PaperSizeListIndex = -1;

        /// <summary>
        /// New and import start enabled; every other flag starts false.
        /// </summary>
        private bool _IsNewPaperSize = true;

        private bool _IsEditPaperSize;
        private bool _IsDeletePaperSize;
        private bool _IsCopyPaperSize;

        private bool _IsVisiblePaperSize;
        private bool _IsCollapsedPaperSize;

        private bool _IsImportPaperSize = true;

        private bool _IsBtnExportPaperSize;


        public string orgSelName = string.Empty;

        
        /// <summary>
        /// Fixed at 1; the constructor and PaperSizeCount both use it, so they refer to the same
        /// device.
        /// </summary>
        private uint _iotId = 1;
        


        public PaperSizeMgrModel()
        {
            if (null == _PaperSizeList)
            {
                _PaperSizeList = new PaperSizeMgrListModel(_iotId);
            }
        }

       

        //--[Validate]-----------------------------------//

        public void ValidateJobResource(string name, string comment, uint type,Action<bool> result)
        {
            // The validator collects every failed check, and only the final ShowResult call
            // decides the outcome.
            PropertyValidator validator = new PropertyValidator();

            //@ check length
            validator.ValidateStringLength(name, 48, "paperSizeRscName_length_invalid");

            //@ check mandatory
            validator.ValidateMandatory(name, "paperSizeRscName_empty_invalid");

            //@check space
            var nameLength = name.Length;
            // Flags a space only at the first or last position, so " A4" or "A4 " fail and "A 4"
            // passes. Only the character ' ' is tested. The break adds the error at most once,
            // even when both ends are spaces.
            for (var i = 0; i < nameLength; i++)
            {
                if (name[i].CompareTo(' ') == 0)                                            //want to know space in str           
                {
                    if (i == 0 || i == nameLength - 1)                                      //fisrt locate space and end locate space is half width space
                    {
                        validator.AddErrorString("paperSizeRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            //@ check except
            if (type == 1)
            {
                validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "paperSizeRscName_invalid");
            }

            validator.ValidateStringLength(comment, 80, "paperSizeRscComment_length_invalid");

            // The callback runs once, synchronously, with true only when ShowResult returns
            // ValidationResult.None.
            result(validator.ShowResult() == ValidationResult.None);
        }

        //@ Check PaperSizeName Fixed Form from CommonPaperSizeList
        public bool CheckPaperSizeNameFixedForm(string CheckName)
        {
            // Stays false when the list is empty or nothing matches.
            bool result = false;

            foreach (PaperSizeItemModel psm in PaperSizeList)
            {
                // String.Equals here is ordinal and case-sensitive, so "a4" does not match "A4".
                // Entries of any nonzero type are ignored even if their names match.
                if ((0 == psm.nPaperSizeType) &&  // only judge is not customize form
                     psm.DisplayNameWithDirection.Equals(CheckName) )
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        //--[Gets Sets]-----------------------------------//
        #region [GetSet RscMgrModel]

        public PaperSizeMgrListModel PaperSizeList
        {
            get
            {
                return _PaperSizeList;
            }
            set
            {
                _PaperSizeList = value;
            }
        }

        public int PaperSizeCount
        {
            get
            {
                // Each read overwrites the backing field with the shared list's current count, so
                // a value stored through the setter only lasts until the next get.
                _PaperSizeCount = CommonPaperSizeList.GetInstance(_iotId).Count;
                return _PaperSizeCount;
            }
            set
            {
                _PaperSizeCount = value;
            }
        }

        /// <summary>
        /// Kept separately from PaperSizeListIndex and PaperSizeSelectedItems; the class does not
        /// keep them in step with each other.
        /// </summary>
        public PaperSizeItemModel PaperSizeSelect
        {
            get
            {
                return _PaperSizeSelect;
            }
            set
            {
                _PaperSizeSelect = value;
            }
        }

        public int PaperSizeListIndex
        {
            get
            {
                return _PaperSizeListIndex;
            }
            set
            {
                _PaperSizeListIndex = value;
            }
        }

        public IList PaperSizeSelectedItems
        {
            get
            {
                return _PaperSizeSelectedItems;
            }
            set
            {
                _PaperSizeSelectedItems = value;
            }
        }

        /// <summary>
        /// Set by callers; nothing here derives it from PaperSizeSelectedItems.
        /// </summary>
        public int PaperSizeSelectedCount
        {
            get
            {
                return _PaperSizeSelectedCount;
            }
            set
            {
                _PaperSizeSelectedCount = value;
            }
        }

        /// <summary>
        /// These flags are stored and returned as given; nothing in the class checks one against
        /// another.
        /// </summary>
        public bool IsNewPaperSize
        {
            get
            {
                return _IsNewPaperSize;
            }
            set
            {
                _IsNewPaperSize = value;
            }
        }

        public bool IsEditPaperSize
        {
            get
            {
                return _IsEditPaperSize;
            }
            set
            {
                _IsEditPaperSize = value;
            }
        }

        public bool IsDeletePaperSize
        {
            get
            {
                return _IsDeletePaperSize;
            }
            set
            {
                _IsDeletePaperSize = value;
            }
        }

        public bool IsCopyPaperSize
        {
            get
            {
                return _IsCopyPaperSize;
            }
            set
            {
                _IsCopyPaperSize = value;
            }
        }

        public bool IsVisiblePaperSize
        {
            get
            {
                return _IsVisiblePaperSize;
            }
            set
            {
                _IsVisiblePaperSize = value;
            }
        }

        public bool IsCollapsedPaperSize
        {
            get
            {
                return _IsCollapsedPaperSize;
            }
            set
            {
                _IsCollapsedPaperSize = value;
            }
        }

        public bool IsImportPaperSize
        {
            get
            {
                return _IsImportPaperSize;
            }
            set
            {
                _IsImportPaperSize = value;
            }
        }

        /// <summary>
        /// Stored apart from IsImportPaperSize, which starts true while this one starts false.
        /// </summary>
        public bool IsBtnExportPaperSize
        {
            get
            {
                return _IsBtnExportPaperSize;
            }
            set
            {
                _IsBtnExportPaperSize = value;
            }
        }

        #endregion
        
    }
}
