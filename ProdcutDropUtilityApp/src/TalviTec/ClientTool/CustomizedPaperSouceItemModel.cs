using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Print;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// Sytero item built from a raw tray number, with no check that it is a defined COMM_TRAY
    /// value.
    /// </summary>
    public class CustomizedPaperSouceItemModel : ISyteRo
    {
        private string _displayName = "unknown";
        private CommonInfoEnum.COMM_TRAY _sourceType = CommonInfoEnum.COMM_TRAY.COMM_TRAY_NONE;

        public CustomizedPaperSouceItemModel(string name, uint value)
        {
            _displayName = name;
            // The uint is cast straight to COMM_TRAY, so a value outside the enum still gets
            // stored.
            _sourceType = (CommonInfoEnum.COMM_TRAY)value;
        }
        public string DisplayName { get { return _displayName; } }
        public string ShortDisplayName { get { return _displayName; } }
        public CommonInfoEnum.COMM_TRAY SourceType { get { return _sourceType; } }
    }
}
