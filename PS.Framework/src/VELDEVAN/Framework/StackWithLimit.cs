/*
 * A bounded stack on an ObservableCollection: Push appends to the end and, when a nonzero limit is
 * exceeded, drops the oldest item at index 0; Peek and Pop work on the last item. Example with
 * limit 3: pushing a, b, c, d leaves b, c, d.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.Framework
{
    public class StackWithLimit<T> : ObservableCollection<T> where T : class
    {
        public const int NONE_LIMIT = 0;
        private readonly int _limitSize;
        public StackWithLimit()
            : this(NONE_LIMIT)
        {
        }

        public StackWithLimit(int limitSize)
        {
            _limitSize = limitSize;
        }

        public void Push(T item)
        {
            base.Add(item);
            if (this._limitSize == StackWithLimit<T>.NONE_LIMIT)
                return;
            if (this.Count > this._limitSize)
                this.RemoveAt(0);
        }

        public T Peek()
        {
            return this.LastOrDefault();
        }

        /// <summary>
        /// An empty stack yields null, and a null top item is returned without being removed, since
        /// removal happens only when the peeked item is non-null.
        /// </summary>
        public T Pop()
        {
            T item = this.Peek();
            if (item != null)
                this.RemoveAt(this.Count - 1);
            return item;
        }
    }
}
