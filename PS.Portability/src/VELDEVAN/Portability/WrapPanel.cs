/*
 * Exposes WPF's WrapPanel under this namespace with unchanged behaviour.
 */
using System.Windows;

namespace VELDEVAN.Portability
{
    public class WrapPanel : System.Windows.Controls.WrapPanel
    {
    }
}
