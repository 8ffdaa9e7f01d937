/*
 * Holds one scanner profile entry shown in the export list. It is built from a PropDict whose
 * known keys fill the name, comment and update-time fields. The display name and display comment
 * start as copies of the raw values and are kept as separate bindable properties.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models {

    public class ScannerProfileFileItemModel : ItemModel {
        /// <summary>
        /// Always the first device's Id, read once when the item is created; there is no setter.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _fileName = string.Empty;
        private string _update = string.Empty;
        private DateTime _updatedDateTime = DateTime.Now;
        private string _comment = string.Empty;
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;

        public uint IotId {
            get { return _iotId; }
        }

        public string FileName {
            get { return _fileName; }
            set {
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
            }
        }

        public string Update {
            get { return _update; }
            set {
                _update = value;
                OnPropertyChanged(nameof(Update));
            }
        }

        public DateTime UpdatedDateTime {
            get { return _updatedDateTime; }
            set {
                _updatedDateTime = value;
                OnPropertyChanged(nameof(UpdatedDateTime));
            }
        }

        public string Comment {
            get { return _comment; }
            set {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        public string DisplayName {
            get { return _displayName; }
            set {
                _displayName = value;
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public string DisplayComment {
            get { return _displayComment; }
            set {
                _displayComment = value;
                OnPropertyChanged(nameof(DisplayComment));
            }
        }

        /// <summary>
        /// Fills fields by matching keys in order, ignoring unknown keys. A value whose type does
        /// not match the cast throws.
        /// </summary>
        public ScannerProfileFileItemModel(PropDict props) {
            foreach (PropKeyValue item in props.item) {
                switch (item.key) {
                    case "FileName":
                        FileName = (string)item.val;
                        break;
                    case "Update":
                        Update = (string)item.val;
                        break;
                    case "Comment":
                        this.Comment = (string)item.val;
                        break;
                    // The time is converted to local time and formatted into Update. It overwrites
                    // an earlier "Update" entry, but a later "Update" entry replaces it.
                    case "UpdatedDateTime":
                        UpdatedDateTime = (DateTime)item.val;
                        Update = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(UpdatedDateTime, TimeZoneInfo.Local));
                        break;
                    default:
                        break;
                }
            }
            // Copies are taken after the loop, so they reflect the final FileName and Comment
            // whatever the key order.
            DisplayName = FileName;
            DisplayComment = Comment;
        }
    }
}
