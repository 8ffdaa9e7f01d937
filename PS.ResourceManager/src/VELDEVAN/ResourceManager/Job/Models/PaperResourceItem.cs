/*
 * Wraps one paper resource's property dictionary for display. When the entries exist, the
 * constructor copies the media name and comment into separate display strings, which can then
 * change and notify views without touching the dictionary. ResourceName and Comment, by contrast,
 * read the dictionary on each access. ToPropDict hands back the dictionary held by the base class.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PaperResourceItem : PropsItemModel
    {
        string _displayName = string.Empty;
        string _displayComment = string.Empty;

        public PaperResourceItem(PropDict dict)
            : base(dict)
        {
            // A null dictionary or a missing key leaves the display strings empty rather than
            // null.
            if (dict != null)
            {
                if (dict.Contains("MediaName"))
                {
                    DisplayName = dict.Get<string>("MediaName");
                }

                if (dict.Contains("MediaComment"))
                {
                    DisplayComment = dict.Get<string>("MediaComment");
                }
            }
        }
        
        public string ResourceName
        {
            get
            {
                return this.Get<string>("MediaName");
            }
        }

        public string Comment
        {
            get
            {
                return this.Get<string>("MediaComment");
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

        /// <summary>
        /// Converts the integer FileDateTimeValue entry from UTC to a local-time string each time
        /// it is read.
        /// </summary>
        public string LastUpdate
        {
            get
            {
                return ConvertUnitUtility.UtcToLocal(Get<int>("FileDateTimeValue"));
            }
        }

        public PropDict ToPropDict()
        {
            return _dict;
        }
    }
}
