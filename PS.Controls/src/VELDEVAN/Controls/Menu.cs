/*
 * Subclasses the Telerik RadMenu under this namespace, adding no behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class Menu : Telerik.Windows.Controls.RadMenu
    {
        public Menu()
        {
        }
    }
}
