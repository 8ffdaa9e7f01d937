using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class ItemCollectionHelper
    {
        public static object ElementAtOrDefault(ItemCollection collection, int index)
        {
            // An index out of range gives null, as the OrDefault name says.
            return index >= 0 && index < collection.Count ? collection.GetItemAt(index) : null;
        }
    }
}
