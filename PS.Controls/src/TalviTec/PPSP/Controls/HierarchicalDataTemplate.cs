/*
 * Exposes the WPF hierarchical data template under this control namespace, unchanged.
 */
namespace TalviTec.PPSP.Controls
{
    public class HierarchicalDataTemplate : System.Windows.HierarchicalDataTemplate
    {
        public HierarchicalDataTemplate()
            : base()
        {
        }
    }
}
