/*
 * Subclasses the WPF hierarchical data template without adding any behavior.
 */
using System.Windows;

namespace VELDEVAN.Controls {
    public class HierarchicalDataTemplate : System.Windows.HierarchicalDataTemplate {
        public HierarchicalDataTemplate() {
        }
    }
}
