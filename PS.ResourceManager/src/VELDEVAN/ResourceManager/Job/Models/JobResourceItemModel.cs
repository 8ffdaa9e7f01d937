/*
 * Base model for one row of a job-resource list: it holds the server's list id, name, comment and
 * update time, and its display name and comment raise change notifications when set.
 */
using System;

using VELDEVAN.Framework.Models;


namespace VELDEVAN.ResourceManager.Job.Models
{
    public abstract class JobResourceItemModel : ItemModel
    {
        public string JobRecVersion { get; set; }

        public int JobRecListId { get; set; }

        public string JobRecListIdStr { get; set; }

        public string JobRecListName { get; set; }

        public string JobRecListComment { get; set; }

        public string DisplayName
        {
          get
          {
            return this._displayName;
          }
          set
          {
            this._displayName = value;
            this.OnPropertyChanged("DisplayName");
          }
        }

        public string DisplayComment
        {
          get
          {
            return this._displayComment;
          }
          set
          {
            this._displayComment = value;
            this.OnPropertyChanged("DisplayComment");
          }
        }

        public DateTime LastUpdate { get; set; }

        private int _dt_value = 0;
        /// <summary>
        /// Setting the raw value reads it as seconds since 1970-01-01 UTC and also fills LastUpdate
        /// and JobRecListDateTime in local time; for example, 86400 gives 1970-01-02 00:00 UTC
        /// shifted into the local zone. Only JobRecListDateTimeValue raises a change notification.
        /// </summary>
        public int JobRecListDateTimeValue
        {
          get
          {
            return _dt_value;
          }
          set
          {
            _dt_value = value;
            DateTime theDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime dt;

            dt = new DateTime();
            dt = theDate.AddSeconds(_dt_value);
            dt = TimeZoneInfo.ConvertTime(dt, TimeZoneInfo.Local);
            this.LastUpdate = dt;
            this.JobRecListDateTime = dt.ToString();

            this.OnPropertyChanged("JobRecListDateTimeValue");
          }
        }

        /// <summary>
        /// Written by the JobRecListDateTimeValue setter with the current culture's default date
        /// and time format.
        /// </summary>
        public string JobRecListDateTime { get; set; }

        string _displayName = string.Empty;
        string _displayComment = string.Empty;
    }
}
