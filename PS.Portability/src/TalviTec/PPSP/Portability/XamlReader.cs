/*
 * Parses a XAML stream into its root object with WPF's XamlReader.Load.
 */
using System.IO;
using PortableWindows = System.Windows;

namespace TalviTec.PPSP.Portability
{
    public class XamlReader
    {
        public static object Load(Stream xaml)
        {
            return PortableWindows.Markup.XamlReader.Load(xaml);
        }
    }
}
