/*
 * Holds one template's fields for display, and each property setter raises OnPropertyChanged. The
 * PropDict constructor copies the keys it knows into the properties and then copies Name and
 * Comment into DisplayName and DisplayComment.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    public class TemplateItemModel : ItemModel
    {
        private string _templateId;
        public string TemplateId
        {
            get { return _templateId; }
            // Assignment stores the current _name and ignores value, so TemplateId always ends up
            // equal to Name.
            set { _templateId = _name; OnPropertyChanged("TemplateId"); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            // This also overwrites _templateId, but no change notification is raised for
            // TemplateId.
            set { _name = value; _templateId =value; OnPropertyChanged("Name"); }
        }

        private string _printers;
        public string Printers
        {
            get { return _printers; }
            set { _printers = value; OnPropertyChanged("Printers"); }
        }

        private string _comment;
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        private bool _assigned;
        public bool Assigned
        {
            get { return _assigned; }
            set { _assigned = value; OnPropertyChanged("Assigned"); }
        }

        private bool _canModify = true;

        public bool CanModify
        {
            get { return _canModify; }
            set { _canModify = value; OnPropertyChanged("CanModify"); }
        }

        private string _displayName = string.Empty;

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        private string _displayComment = string.Empty;

        public string DisplayComment
        {
            get { return _displayComment; }
            set { _displayComment = value; OnPropertyChanged("DisplayComment"); }
        }

        public TemplateItemModel()
        {
        }

        /// <summary>
        /// If dict.item is null, every field keeps its default: CanModify is true, the display
        /// strings are empty, and Name is null. Keys that are not listed are ignored, and a value
        /// of the wrong type makes its cast throw. Trace with "TemplateId" read before "Name":
        /// TemplateId is first set from a null _name, then the Name setter writes _templateId, so
        /// TemplateId equals Name whatever the key order.
        /// </summary>
        public TemplateItemModel(PropDict dict)
        {
            if (dict.item == null)
            {
                return;
            }

            foreach (PropKeyValue item in dict.item)
            {
                switch (item.key)
                {
                    case "TemplateId":
                        TemplateId = (String)item.val;
                        break;
                    case "Name":
                        Name = (String)item.val;
                        break;
                    case "Printers":
                        Printers = (String)item.val;
                        break;
                    case "Comment":
                        Comment = (String)item.val;
                        break;
                    case "Assigned":
                        Assigned = (Boolean)item.val;
                        break;
                    case "CanModify":
                        CanModify = (Boolean)item.val;
                        break;
                }
            }

            // The display copies are taken once here, so later changes to Name or Comment do not
            // update them.
            DisplayName = Name;
            DisplayComment = Comment;
        }

        public override string ToString()
        {
            // Returns Name, which is null when the dictionary carried no "Name" key.
            return Name;
        }
    }
}
