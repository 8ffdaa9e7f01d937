/*
 * Exposes the portability HorizontalScrollViewer under this namespace, adding nothing.
 */
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class HorizontalScrollViewer : VELDEVAN.Portability.Controls.HorizontalScrollViewer
    {
        public HorizontalScrollViewer()
        {
        }
    }
}
