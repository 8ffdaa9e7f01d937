/*
 * Subclasses the WPF GridSplitter under this namespace, adding no behaviour.
 */
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class GridSplitter : System.Windows.Controls.GridSplitter
    {

        public GridSplitter()
        {
        }
    }
}
