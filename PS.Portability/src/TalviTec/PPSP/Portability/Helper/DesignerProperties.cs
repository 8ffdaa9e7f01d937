/*
 * Asks WPF whether a new Button is in design mode on every read of IsInDesignTool, and discards
 * any value assigned to it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Helper
{
    public class DesignerProperties
    {
        public static bool IsInDesignTool
        {
            get
            {
                return System.ComponentModel.DesignerProperties.GetIsInDesignMode(new Button());
            }
            set
            {
            }
        }
    }
}
