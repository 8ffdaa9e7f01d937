using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models
{
    /// <summary>
    /// The pages cut in the thumbnail editor, kept as copies until they are pasted.
    /// </summary>
    public class ThumbnailTemporaryStrage
    {
        private IList _items;

        public bool ContainsData
        {
            get { return _items != null && _items.Count > 0; }
        }

        /// <summary>
        /// Keeps copies of items; false when there is nothing to keep.
        /// </summary>
        public bool Set<T>(IList<T> items)
        {
            if (!items.HasValue())
            {
                return false;
            }
            _items = items.FastCloneItems();
            return true;
        }

        public List<T> Get<T>()
        {
            return _items == null ? new List<T>() : _items.Cast<T>().ToList();
        }
    }
}
