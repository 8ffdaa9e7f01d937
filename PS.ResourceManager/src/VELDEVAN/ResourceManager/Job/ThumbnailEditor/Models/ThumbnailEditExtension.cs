using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models
{
    /// <summary>
    /// Collection helpers of the thumbnail editor's member and page lists.
    /// </summary>
    public static class ThumbnailEditExtension
    {
        public static void AddItems<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
            {
                collection.Add(item);
            }
        }

        /// <summary>
        /// Inserts items at index, in their order.
        /// </summary>
        public static void InsertItems<T>(this IList<T> list, int index, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
            {
                list.Insert(index++, item);
            }
        }

        /// <summary>
        /// A copy of each item, made by the item type's copy constructor.
        /// </summary>
        public static List<T> FastCloneItems<T>(this IEnumerable<T> items)
        {
            return items.Select(item => (T)Activator.CreateInstance(typeof(T), item)).ToList();
        }

        public static bool HasValue<T>(this IEnumerable<T> items)
        {
            return items != null && items.Any();
        }
    }
}
