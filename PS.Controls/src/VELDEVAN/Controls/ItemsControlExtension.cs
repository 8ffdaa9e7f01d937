using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public static class ItemsControlExtension
    {
        /// <summary>The number of items the control holds.</summary>
        public static int ItemCount(this ItemsControl control)
        {
            return control.Items.Count;
        }
    }
}
