/*
 * Turns one property dictionary for a calibration file into a bindable list item, keyed by
 * property name. The constructor walks the dictionary once and routes each known key through a
 * property setter, so every assignment raises a change notification. Some keys also fill in a
 * display string: update time, creation time, screen and paper. The paper type text comes from the
 * private SetPaperType, which the PaperCoatId setter calls, so the order in which the paper keys
 * arrive changes which IDs it sees. The device ID is captured from the first known device when the
 * item is created.
 */
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;
using System.Windows.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibFileItemModel : PropsItemModel
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this ID is already set when
        /// SetPaperType runs inside the constructor loop. It is taken from the first entry of
        /// DeviceInfo.Items, not from the item's own data, and there is no setter.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        
        private string _fileName = string.Empty;
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private int _fileType = 0;
        private string _paperType = string.Empty;
        private uint _paperTypeId = 0;
        private uint _paperCoatId = 0;
        private string _screenType = string.Empty;
        private uint _screenId = 0;
        private string _update = string.Empty;
        private DateTime _updatedDateTime;
        private string _create = string.Empty;
        private DateTime _createTime;
        private string _allocate = string.Empty;
        private uint _trayId = 0;
        private string _comment = string.Empty;
        private string _value = string.Empty;

        /// <summary>
        /// Keys are applied in dictionary order and later keys win. For example, "ScreenType"
        /// followed by "ScreenId" leaves the text derived from the ID, while the reverse order
        /// keeps the supplied text. Unknown keys are ignored.
        /// </summary>
        public CalibFileItemModel(PropDict props)
        {
            bool paperCoatIdSet = false;
            foreach (var propKeyValue in props.item)
            {
                // Each value is cast directly to the type its key expects. A value of another
                // runtime type, such as an int under "PaperTypeId", throws InvalidCastException
                // and the item is not built.
                switch (propKeyValue.key)
                {
                    case "FileName":
                        this.FileName = (string)propKeyValue.val;
                        break;
                    case "FileType":
                        this.FileType = (int)propKeyValue.val;
                        break;
                    case "PaperType":
                        this.PaperType = (string)propKeyValue.val;
                        break;
                    case "ScreenType":
                        this.ScreenType = (string)propKeyValue.val;
                        break;
                    // "UpdatedDateTime" also writes Update, so the value kept is whichever of
                    // these two keys comes last.
                    case "Update":
                        this.Update = (string)propKeyValue.val;
                        break;
                    case "Allocate":
                        this.Allocate = (string)propKeyValue.val;
                        break;
                    case "Comment":
                        this.Comment = (string)propKeyValue.val;
                        break;
                    case "UpdatedDateTime":
                        this.UpdatedDateTime = (DateTime)propKeyValue.val;
                        // The timestamp is converted to local time according to its Kind and then
                        // formatted with the current short date-time preference. The raw value
                        // stays in UpdatedDateTime.
                        this.Update = InternationalPreference.Current.ConvertShortDateTimeString(System.TimeZoneInfo.ConvertTime(UpdatedDateTime, TimeZoneInfo.Local));
                        break;
                    case "PaperTypeId":
                        // SetPaperType runs when PaperCoatId is set. If "PaperTypeId" arrives
                        // after "PaperCoatId", PaperType is rebuilt here with this type ID.
                        this.PaperTypeId = (uint)propKeyValue.val;
                        if (paperCoatIdSet)
                        {
                            SetPaperType();
                        }
                        break;
                    case "PaperCoatId":
                        // Setting PaperCoatId recomputes PaperType at once with whatever
                        // PaperTypeId holds so far (0 if it has not arrived). The flag lets a
                        // later "PaperTypeId" key redo that text.
                        this.PaperCoatId = (uint)propKeyValue.val;
                        paperCoatIdSet = true;
                        break;
                    case "ScreenId":
                        this.ScreenId = (uint)propKeyValue.val;
                        // The numeric ID is cast to the screen enum and its display string
                        // replaces any ScreenType set earlier.
                        this.ScreenType = EnumUtility.GetString((COMM_SCREEN_TYPE)this.ScreenId);
                        break;
                    case "TrayId":
                        this.TrayId = (uint)propKeyValue.val;
                        break;
                    case "Value":
                        this.Value = (string)propKeyValue.val;
                        break;
                    case "TonerTarget":
                        this.TonerTarget = (uint)propKeyValue.val;
                        break;
                    case "CalibAlgoId":
                        this.CalibAlgoId = (uint)propKeyValue.val;
                        break;
                    case "Create":
                        this.Create = (string)propKeyValue.val;
                        break;
                    case "CreateTime":
                        // DateTimeを更新した場合はTrueが入っている。
                        if (propKeyValue.val.GetType() == typeof(bool))
                        {
                            this.Create = string.Empty;
                        }
                        else
                        {
                            this.CreateTime = (DateTime)propKeyValue.val;
                            this.Create = InternationalPreference.Current.ConvertShortDateTimeString(System.TimeZoneInfo.ConvertTime(CreateTime, TimeZoneInfo.Local));
                        }
                        break;
                    default:
                        break;
                }
            }
            // Copied after the loop, so these reflect the final FileName and Comment whatever
            // their key order.
            this.DisplayName = this.FileName;
            this.DisplayComment = this.Comment;
        }

        public uint IotId
        {
            get { return _iotId; }
        }

        /// <summary>
        /// Toner the calibration is for: 0 for CMYK, otherwise the special toner (front or back).
        /// </summary>
        public uint TonerTarget { get; set; }

        /// <summary>
        /// Calibration algorithm the file was made with, as the service numbers it.
        /// </summary>
        public uint CalibAlgoId { get; set; }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; OnPropertyChanged("FileName"); }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        public string DisplayComment
        {
            get { return _displayComment; }
            set { _displayComment = value; OnPropertyChanged("DisplayComment"); }
        }

        public int FileType
        {
            get { return _fileType; }
            set { _fileType = value; OnPropertyChanged("FileType"); }
        }

        public string PaperType
        {
            get { return _paperType; }
            set { _paperType = value; OnPropertyChanged("PaperType"); }
        }

        public uint PaperTypeId
        {
            get { return _paperTypeId; }
            set { _paperTypeId = value; OnPropertyChanged("PaperTypeId"); }
        }

        public uint PaperCoatId
        {
            get { return _paperCoatId; }
            // Every assignment also rebuilds PaperType, which raises a second change notification
            // for PaperType.
            set { _paperCoatId = value; OnPropertyChanged("PaperCoatId"); SetPaperType(); }
        }

        public string ScreenType
        {
            get { return _screenType; }
            set { _screenType = value; OnPropertyChanged("ScreenType"); }
        }

        public uint ScreenId
        {
            get { return _screenId; }
            set { _screenId = value; OnPropertyChanged("ScreenId"); }
        }

        public string Update
        {
            get { return _update; }
            set { _update = value; OnPropertyChanged("Update"); }
        }

        public DateTime UpdatedDateTime
        {
            get { return _updatedDateTime; }
            set { _updatedDateTime = value; OnPropertyChanged("UpdatedDateTime"); }
        }

        public string Create
        {
            get { return _create; }
            set { _create = value; OnPropertyChanged("Create"); }
        }

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; OnPropertyChanged("CreateTime"); }
        }

        public string Allocate
        {
            get { return _allocate; }
            set { _allocate = value; OnPropertyChanged("Allocate"); }
        }

        public uint TrayId
        {
            get { return _trayId; }
            set { _trayId = value; OnPropertyChanged("TrayId"); }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; OnPropertyChanged("Value"); }
        }

        /// <summary>
        /// Builds the paper type text from PaperTypeId and the coating ID. The way it does so
        /// depends on whether the device is reported as FWA or as platen.
        /// </summary>
        private void SetPaperType()
        {
            // FWA devices show the media type and coating names inserted into the localized
            // feeder-list format string.
            if (CalibrationUtils.CheckFWAOrPlaten(IotId) == CALIB_TYPE.FWA)
            {
                PaperType = string.Format(ApplicationStrings.feederList_type_with_index, EnumUtility.GetString((COMM_MEDIA_TYPE)PaperTypeId), EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)_paperCoatId));
            }
            else
            {
                COMM_CONV_MEDIA_TYPE cnvMediaType = default(COMM_CONV_MEDIA_TYPE);
                // For other devices the type and coating are combined with default tabbed,
                // preprinted and drilled values into a media info model.
                MediaTypeInfoItemModel model = new MediaTypeInfoItemModel(default(COMM_CONV_MEDIA_TYPE))
                {
                    PaperType = (COMM_MEDIA_TYPE)PaperTypeId,
                    Tabbed = default(COMM_MEDIA_TABBED),
                    CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)_paperCoatId,
                    Preprinted = default(COMM_MEDIA_PREPRINTED),
                    Drilled = default(COMM_MEDIA_DRILLED)
                };
                // The converter maps that model to a single combined media enum for the platen
                // engine. That enum's display string becomes PaperType.
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model, out cnvMediaType, UPD_ENGINE.PLATEN);
                PaperType = EnumUtility.GetString(cnvMediaType);
            }
        }
    }
}
