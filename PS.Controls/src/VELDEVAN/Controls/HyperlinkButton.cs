/*
 * Subclasses the portability-layer hyperlink button and adds no members or behavior of its own.
 */
using System.Windows;

namespace VELDEVAN.Controls {
    public class HyperlinkButton : VELDEVAN.Portability.HyperlinkButton {
        public HyperlinkButton() {
        }
    }
}
