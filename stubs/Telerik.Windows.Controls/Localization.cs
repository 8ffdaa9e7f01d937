// Stand-in for Telerik UI for WPF: the localization manager that gives the controls their texts,
// written from the calls of this program (PS.Foundation's ResourceWrapper sets its culture and the
// resource table that holds the control texts).
using System.Globalization;
using System.Resources;

namespace Telerik.Windows.Controls
{
    public class LocalizationManager
    {
        /// <summary>The manager the controls take their texts from; none until the program sets one.</summary>
        public static LocalizationManager Manager { get; set; }

        public CultureInfo Culture { get; set; }

        public ResourceManager ResourceManager { get; set; }
    }
}
