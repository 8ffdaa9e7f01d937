using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// Sytero built from a display name and a raw tray number; it has no image and is never a
    /// media item.
    /// </summary>
    public class CustomizedPaperSouceItemModel: ISyteRo
    {
        private string _displayName = "unknown";
        private CommonInfoEnum.COMM_TRAY _sourceType = CommonInfoEnum.COMM_TRAY.UnKnow;

        public CustomizedPaperSouceItemModel(string name,uint value) {
            _displayName = name;
            // The value is cast without checking, so a number outside the defined COMM_TRAY values
            // is kept as is.
            _sourceType = (CommonInfoEnum.COMM_TRAY)value;
        }

        public string DisplayName { get { return _displayName; } }
        public BitmapImage Image { get { return null; } }
        public bool IsMediaItem { get { return false; } }
        public string ShortDisplayName { get { return _displayName; } }

        public CommonInfoEnum.COMM_TRAY SourceType { get { return _sourceType; } }
        /// <summary>
        /// Numeric form of the tray, for example 7 becomes "7", including values that have no enum
        /// name.
        /// </summary>
        public string SourceTypeEx { get { return ((int)_sourceType).ToString(); } }

        public Visibility MediaItemVisiblity { get { return Visibility.Collapsed; } }
    }
}
