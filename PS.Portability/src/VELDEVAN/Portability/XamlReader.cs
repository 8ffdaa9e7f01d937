using System.Windows.Markup;

namespace VELDEVAN.Portability
{
    public class XamlReader
    {
        public static object Load(System.IO.Stream xaml)
        {
            // Parses the XAML stream with WPF and returns the root of the object tree it builds.
            return System.Windows.Markup.XamlReader.Load(xaml);
        }
    }
}
