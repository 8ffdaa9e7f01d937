/*
 * Reads and writes the system clipboard by a format string. The string is first resolved through
 * DataFormats.GetDataFormat to its registered format name, and a name not yet known is registered
 * as a new format.
 */
using System.Windows;

namespace TalviTec.PPSP.Portability
{
    public static class Clipboard
    {
        static string GetDataFormatName(string format)
        {
            return DataFormats.GetDataFormat(format).Name;
        }

        public static void SetDataObject(string format, object data)
        {
            System.Windows.Clipboard.SetDataObject(new DataObject(GetDataFormatName(format), data));
        }

        public static object GetData(string format)
        {
            return System.Windows.Clipboard.GetDataObject().GetData(GetDataFormatName(format));
        }

        public static bool ContainsData(string format)
        {
            return System.Windows.Clipboard.ContainsData(GetDataFormatName(format));
        }
    }
}
