/*
 * Subclasses System.Windows.Controls.Accordion without adding any members.
 */
using System.Windows;

namespace TalviTec.PPSP.Portability.Controls
{
    public class Accordion : System.Windows.Controls.Accordion
    {
    }
}
