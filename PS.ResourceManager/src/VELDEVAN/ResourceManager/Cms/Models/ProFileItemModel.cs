/*
 * Holds one profile entry from a print-service property list as a bindable item. The constructor
 * copies the known keys into properties, and each setter raises OnPropertyChanged with its own
 * name so bound views refresh. After loading, DisplayName and DisplayComment start as copies of
 * Name and Comment, and the originals are left as they are.
 */
using System;

using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class ProFileItemModel : VELDEVAN.Framework.Models.ItemModel
    {
        private string _fileName;
        private string _name;
        private string _comment;
        /// <summary>
        /// Starts as an empty string rather than null, so a model built from a list with no items
        /// still shows blank text. Otherwise the constructor's final copy replaces it, possibly
        /// with null.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private string _type;
        private string _updated;
        private DateTime _updatedDateTime;


        #region ParametersForDialog
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
               _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }

        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        public string DisplayComment
        {
            get
            {
                return _displayComment;
            }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        public string Updated
        {
            get
            {
                return _updated;
            }
            set
            {
                _updated = value;
                OnPropertyChanged("Updated");
            }
        }

        public DateTime UpdatedDateTime
        {
            get
            {
                return _updatedDateTime;
            }
            set
            {
                _updatedDateTime = value;
                OnPropertyChanged("UpdatedDateTime");
            }
        }
        #endregion


        /// <summary>
        /// Whether the profile may be changed (the list's "ModifyFlag"); sent back with an edit.
        /// </summary>
        public bool ModifyFlag { get; set; }

        /// <summary>
        /// Reads each key/value pair once, in list order. A key given twice keeps its last value,
        /// unknown keys are ignored, and a property whose key is absent keeps its default (null,
        /// DateTime.MinValue or false). Each cast expects the exact type: a boxed value of another
        /// type throws InvalidCastException, and a null for UpdatedDateTime or ModifyFlag throws
        /// when unboxed.
        /// </summary>
        public ProFileItemModel(PropDict props)
        {
            if (props.item == null)
            {
                // With no items the display copies below are skipped, so DisplayName and
                // DisplayComment stay empty strings.
                return;
            }

            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "File":
                        this.FileName = (string)item.val;
                        break;

                    case "Name":
                        this.Name = (string)item.val;
                        break;

                    case "Comment":
                        this.Comment = (string)item.val;
                        break;

                    case "Type":
                        this.Type = (string)item.val;
                        break;

                    case "Updated":
                        this.Updated = (string)item.val;
                        break;

                    case "UpdatedDateTime":
                        this.UpdatedDateTime = (DateTime)item.val;
                        break;

                    case "ModifyFlag":
                        this.ModifyFlag = (bool)item.val;
                        break;

                    default:
                        // 不关心。
                        break;
                }
            }

            // Runs after the loop so the display fields see the final Name and Comment; if neither
            // key was present, both become null.
            this.DisplayName = this.Name;
            this.DisplayComment = this.Comment;
        }
    }
}
