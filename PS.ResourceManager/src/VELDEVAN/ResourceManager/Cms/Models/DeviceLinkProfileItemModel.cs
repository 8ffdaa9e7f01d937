/*
 * Models one device link profile row, filled from a PropDict of key/value pairs returned by the
 * service. The constructor looks at each key, casts the matching value into its property and
 * ignores keys it does not know. After that loop it turns ModifyTime, or CreateTime when
 * ModifyTime is zero, from Unix seconds into local time, which fills LastUpDate and
 * UpdatedDateTime. It also starts DisplayName and DisplayComment as copies of Name and Comment.
 * Every property setter except SaveAsName raises a change notification named by one of the
 * constants.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Microsoft.Win32;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	public class DeviceLinkProfileItemModel : ItemModel
	{
		#region property

		/// <summary>
		/// Each setter below raises OnPropertyChanged with a constant whose text equals the
		/// property's own name, so bindings on that property refresh.
		/// </summary>
		private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                this.OnPropertyChanged(NAME);
            }
        }

		/// <summary>
		/// Raises no change notification and is never set by the constructor.
		/// </summary>
		private string _saveasname;
		public string SaveAsName { get { return _saveasname; } set { _saveasname = value; } }

        private string _comment;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.OnPropertyChanged(COMMENT);
            }
        }

        /// <summary>
        /// Copied from Name and Comment only at the end of the constructor, so later changes to
        /// Name or Comment do not update them.
        /// </summary>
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
                this.OnPropertyChanged(DISPLAYNAME);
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
                this.OnPropertyChanged(DISPLAYCOMMENT);
            }
        }

		private string _type;
		public string Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
				this.OnPropertyChanged(TYPE);
			}
		}

		/// <summary>
		/// Text form of LastUpDate, written only by SetUpdateDateTime.
		/// </summary>
		private string _updatedDateTime;
		public string UpdatedDateTime
		{
			get
			{
				return _updatedDateTime;
			}
            set
            {
                _updatedDateTime = value;
                this.OnPropertyChanged(UPDATEDDATETIME);
            }
        }

        private DateTime _lastUpDate;
        public DateTime LastUpDate
        {
            get
            {
                return _lastUpDate;
            }
            set
            {
                _lastUpDate = value;
                this.OnPropertyChanged(LASTUPDATE);
            }
        }

        private bool _defaultFlag;
        public bool DefaultFlag
        {
            get
            {
                return _defaultFlag;
            }
            set
            {
                _defaultFlag = value;
                this.OnPropertyChanged(DEFAULTFLAG);
            }
        }

        private bool _displayFlag;
        public bool DisplayFlag
        {
            get
            {
                return _displayFlag;
            }
            set
            {
                _displayFlag = value;
                this.OnPropertyChanged(DISPLAYFLAG);
            }
        }

        private bool _modifyFlag;
        public bool ModifyFlag
        {
            get
            {
                return _modifyFlag;
            }
            set
            {
                _modifyFlag = value;
                this.OnPropertyChanged(MODIFYFLAG);
            }
        }

        private bool _deleteFlag;
        public bool DeleteFlag
        {
            get
            {
                return _deleteFlag;
            }
            set
            {
                _deleteFlag = value;
                this.OnPropertyChanged(DELETEFLAG);
            }
        }

        /// <summary>
        /// Holds seconds since 1970-01-01 UTC, the unit that SetUpdateDateTime expects for both
        /// time fields.
        /// </summary>
        private ulong _createTime;
        public ulong CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                _createTime = value;
                this.OnPropertyChanged(TIMECREATE);
            }
        }

        private ulong _modifyTime;
        public ulong ModifyTime
        {
            get
            {
                return _modifyTime;
            }
            set
            {
                _modifyTime = value;
                this.OnPropertyChanged(TIMEMODIFY);
            }
        }

        private bool _feedBackStatus;
        public bool FeedBackStatus
        {
            get
            {
                return _feedBackStatus;
            }
            set
            {
                _feedBackStatus = value;
                this.OnPropertyChanged(FEEDBACKSTATUS);
            }
        }
        #endregion

        /// <summary>
        /// These strings serve both as PropDict keys in the constructor and as property-change
        /// names.
        /// </summary>
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string DISPLAYNAME = "DisplayName";
        private const string DISPLAYCOMMENT = "DisplayComment";
        private const string TYPE = "Type";
        private const string UPDATEDDATETIME = "UpdatedDateTime";
        private const string LASTUPDATE = "LastUpDate";
        private const string DEFAULTFLAG = "DefaultFlag";
        private const string DISPLAYFLAG = "DisplayFlag";
        private const string MODIFYFLAG = "ModifyFlag";
        private const string DELETEFLAG = "DeleteFlag";
        private const string TIMECREATE = "CreateTime";
        private const string TIMEMODIFY = "ModifyTime";
        private const string FEEDBACKSTATUS = "FeedBackStatus";

        /// <summary>
        /// A null props.item returns early, before the date and display values are set, so
        /// UpdatedDateTime stays null and DisplayName stays empty. Each cast unboxes directly, so a
        /// value boxed as a different type throws InvalidCastException. When a key appears twice,
        /// the later value wins.
        /// </summary>
        public DeviceLinkProfileItemModel(PropDict props, bool isLocalDataMode = false)
        {
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue c in props.item)
            {
                switch (c.key)
                {
                    case NAME: this.Name = (string)c.val; break;
                    case COMMENT: this.Comment = (string)c.val; break;
                    case TYPE: this.Type = (string)c.val; break;
                    case DEFAULTFLAG: this.DefaultFlag = (bool)c.val; break;
                    case DISPLAYFLAG: this.DisplayFlag = (bool)c.val; break;
                    case MODIFYFLAG: this.ModifyFlag = (bool)c.val; break;
                    case DELETEFLAG: this.DeleteFlag = (bool)c.val; break;

                    // localDataMode(personal)の場合はファイルの更新日時ではなく、post時のdatetimeが取れているので、それをConvertする
                    case TIMECREATE:
                        // In local data mode the value arrives boxed as uint. Unboxing it straight
                        // to ulong would throw, so it is unboxed as uint first and then widened to
                        // ulong.
                        if (isLocalDataMode)
                        {
                            uint seconds = (uint)c.val;
                            this.CreateTime = seconds;
                        }
                        else
                        {
                            this.CreateTime = (ulong)c.val;
                        }
                        break;
                    case TIMEMODIFY:
                        if (isLocalDataMode)
                        {
                            uint seconds = (uint)c.val;
                            this.ModifyTime = seconds;
                        }
                        else
                        {
                            this.ModifyTime = (ulong)c.val;
                        }
                        break;
                    case FEEDBACKSTATUS: this.FeedBackStatus = (bool)c.val; break;
                    default: break;
                }
            }
            // Runs after the whole loop, so the result does not depend on the order of TIMECREATE
            // and TIMEMODIFY in the input.
            this.SetUpdateDateTime();

            this.DisplayName = this.Name;
            this.DisplayComment = this.Comment;
        }

        /// <summary>
        /// A ModifyTime of zero falls back to CreateTime. When both are zero, the shown time is the
        /// 1970 epoch converted to local time.
        /// </summary>
        private void SetUpdateDateTime()
        {
            if (ModifyTime != 0)
            {
                this.UpdatedDateTime = this.SetUpdateDateTime(this.ModifyTime);
            }
            else
            {
                this.UpdatedDateTime = this.SetUpdateDateTime(this.CreateTime);
            }
        }

        /// <summary>
        /// Besides returning the formatted text, this also sets LastUpDate. For example, 86400
        /// seconds gives midnight UTC one day after the epoch, which is then shifted to the local
        /// zone. A value too large for AddSeconds throws ArgumentOutOfRangeException.
        /// </summary>
        private string SetUpdateDateTime(ulong time)
        {
            
            DateTime baseDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime date;
            date = default(DateTime);
            date = baseDate.AddSeconds(time);
            // The base date has Utc kind, so ConvertTime shifts it by the local zone's offset,
            // including daylight saving time.
            date = TimeZoneInfo.ConvertTime(date, TimeZoneInfo.Local);

            this.LastUpDate = date;

            // The result uses the current culture's default date and time format.
            return date.ToString();
        }
    }

}
