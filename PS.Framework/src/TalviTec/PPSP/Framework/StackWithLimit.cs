/*
 * Keeps a bounded history as an observable stack whose top is the last element. Push appends and,
 * when the limit is not NONE_LIMIT (0), removes the first, oldest element once Count exceeds the
 * limit. With a limit of 3, pushing A, B, C, D leaves B, C, D.
 */
using System.Linq;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework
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

        /// <summary>
        /// 先端要素を削除して要素を取得する
        /// </summary>
        public T Pop() {
            T stackPage = this.Peek();

            // On an empty stack Peek gives null and nothing is removed; a null top item is
            // likewise returned but left in place.
            if (stackPage != default(T))
            {
                //先端要素削除
                this.RemoveAt(this.Count - 1);
            }

            return stackPage;
        }

        /// <summary>
        /// スタックのトップ要素を取得する
        /// </summary>
        public T Peek()
        {
            return this.LastOrDefault();
        }

        public void Push(T item)
        {
            this.Add(item);

            if (_limitSize == NONE_LIMIT) { return; }

            if (this.Count > _limitSize)
            {
                this.RemoveAt(0);
            }
        }
    }
}
