/*
 * Holds background and foreground colors for group headers, headers and rows as WPF Color values,
 * with no behavior.
 */
using System.Windows.Media;

namespace VELDEVAN.Framework {
    public class PrintSettings {
        public Color GroupHeaderBackground { get; set; }
        public Color HeaderBackground { get; set; }
        public Color RowBackground { get; set; }


        public Color GroupHeaderForeground { get; set; }
        public Color HeaderForeground { get; set; }
        public Color RowForeground { get; set; }
    }
}
