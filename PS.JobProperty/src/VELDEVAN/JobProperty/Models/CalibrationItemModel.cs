/*
 * Builds one calibration entry from a key/value property dictionary by mapping the known keys onto
 * name, update and creation fields. The date fields are also turned into local, culture-formatted
 * text. Unknown keys are ignored, and each setter raises a change notification so bound views
 * refresh.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty.Models
{
    public class CalibrationItemModel : ItemModel
    {
        private string _update = string.Empty;
        private DateTime _updatedDateTime;
        private string _create = string.Empty;
        private DateTime _createTime;

        /// <summary>
        /// When the dictionary has no items, the constructor returns early: CalibrationName stays
        /// null, Update and Create stay empty, and both dates keep the default DateTime.
        /// </summary>
        public CalibrationItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }
            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "FileName":
                        CalibrationName = (string)item.val;
                        break;
                    // Update can be set both from this plain text key and from the formatted
                    // UpdatedDateTime below, so whichever key comes later in props.item decides
                    // the shown text.
                    case "Update":
                        Update = (string)item.val;
                        break;
                    case "UpdatedDateTime":
                        UpdatedDateTime = (DateTime)item.val;
                        // The raw timestamp is kept in UpdatedDateTime, while Update holds its
                        // short date-time text after conversion to the local time zone.
                        Update = InternationalPreference.Current.ConvertShortDateTimeString((TimeZoneInfo.ConvertTime(UpdatedDateTime, TimeZoneInfo.Local)));
                        break;
                    case "Create":
                        Create = (string)item.val;
                        break;
                    case "CreateTime":
                        // A boolean in place of a timestamp means no creation time is available,
                        // so Create is cleared and CreateTime keeps its previous value.
                        if (item.val.GetType() == typeof(bool))
                        {
                            Create = string.Empty;
                        }
                        else
                        {
                            CreateTime = (DateTime)item.val;
                            Create = InternationalPreference.Current.ConvertShortDateTimeString((TimeZoneInfo.ConvertTime(CreateTime, TimeZoneInfo.Local)));
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public string CalibrationName { get; set; }

        public string Update
        { 
            get => _update; 
            set
            {
                _update = value;
                OnPropertyChanged("Update");
            }
        }

        public DateTime UpdatedDateTime
        {
            get => _updatedDateTime; 
            set
            {
                _updatedDateTime = value;
                OnPropertyChanged("UpdatedDateTime");
            }
        }

        public string Create
        {
            get => _create; 
            set
            {
                _create = value;
                OnPropertyChanged("Create");
            }
        }

        public DateTime CreateTime
        {
            get => _createTime; 
            set
            {
                _createTime = value;
                OnPropertyChanged("CreateTime");
            }
        }

    }
}
