using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class ItemCollectionHelper
    {
        public static object ElementAtOrDefault(ItemCollection collection, int index)
        {
            // This throws for an index out of range, despite the OrDefault name.
            return collection.GetItemAt(index);
        }
    }
}
