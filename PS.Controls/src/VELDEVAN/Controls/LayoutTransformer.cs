/*
 * Exposes the portability LayoutTransformer under this namespace, adding no behaviour.
 */
using System.Windows;
using System.Windows.Markup;

namespace VELDEVAN.Controls
{
    public class LayoutTransformer : VELDEVAN.Portability.LayoutTransformer
    {
        public LayoutTransformer()
        {
        }
    }
}
