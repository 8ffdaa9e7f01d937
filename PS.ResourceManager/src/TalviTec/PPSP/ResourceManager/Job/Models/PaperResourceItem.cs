/*
 * Wraps one paper stock entry from a property dictionary for list display. The name and comment
 * are read live from the dictionary. The display copies are seeded once at construction and raise
 * change notification when edited. ToPropDict hands back the underlying dictionary, so edits to
 * the display copies never reach it.
 */
using System;
using System.Linq;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PaperResourceItem : PropsItemModel
    {
        public string ResourceName
        {
            get
            {
                // Reads "StockName" on every access, so it shows the dictionary's value rather
                // than DisplayName.
                return Get<string>("StockName");
            }
        }

        public string Comment
        {
            get
            {
                return Get<string>("StockComment");
            }
        }

        private string _displayName = string.Empty;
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

        private string _displayComment = string.Empty;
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

        public string LastUpdate
        {
            get
            {
                // FileDateTimeValue is stored as an int and converted by UtcToLocal into the
                // local-time string on every read.
                return ConvertUnitUtility.UtcToLocal(Get<int>("FileDateTimeValue"));
            }
        }

        public PaperResourceItem(PropDict dict) : base(dict) 
        { 
            // A null dictionary or a missing key leaves the matching display field at
            // string.Empty.
            if (dict != null)
            {
                if (dict.Contains("StockName")) DisplayName = dict.Get<string>("StockName");
                if (dict.Contains("StockComment")) DisplayComment = dict.Get<string>("StockComment");
            }
        }

        public PropDict ToPropDict()
        {
            // Returns the same dictionary instance the base holds, not a copy, so changes made to
            // it affect this item.
            return _dict;
        }
    }
}
