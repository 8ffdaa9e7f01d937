/*
 * Wraps a COMM_TRAY paper source so it can be shown in the user interface. The tray type is fixed
 * at construction, and every text property is derived from it through EnumUtility.
 */
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class SyteRoItemModel : ISyteRo
    {
        public SyteRoItemModel(COMM_TRAY trayType)
        {
            SourceType = trayType;
        }

        public string DisplayName
        {
            get { return EnumUtility.GetString<COMM_TRAY>(SourceType); }
        }

        /// <summary>
        /// Uses the same lookup as DisplayName, so both return identical text.
        /// </summary>
        public string ShortDisplayName
        {
            get { return EnumUtility.GetString<COMM_TRAY>(SourceType); }
        }

        public COMM_TRAY SourceType { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
