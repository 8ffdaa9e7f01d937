/*
 * An ObservableCollection that sorts itself in place, either with a sort delegate supplied to its
 * constructor or with a built-in insertion sort over the items' CompareTo.
 */
using System;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ソート機能付きのObservableCollection。
    /// ソートアルゴリズム未指定時はインサーションソートを行う
    /// </summary>
    public class ObservableCollectionWithSort<T> : ObservableCollection<T> where T : System.IComparable<T>
    {
        private SortAlgorithm sort;
        public ObservableCollectionWithSort()
        {
        }

        public ObservableCollectionWithSort(SortAlgorithm sort)
        {
            this.sort = sort;
        }

        /// <summary>
        /// Given the collection itself, the delegate must reorder it in place.
        /// </summary>
        public delegate void SortAlgorithm(ObservableCollectionWithSort<T> collection);

        public void Sort() 
        {
            if (sort != null)
            {
                sort(this);
            }
            else
            {
                Sort(this);
            }
      
        }

        /// <summary>
        /// Reorders through the indexer, so each moved item raises a Replace change notification.
        /// For [3,1,2], key 1 shifts 3 right, giving [1,3,2]; then key 2 shifts 3, giving [1,2,3].
        /// </summary>
        private void Sort(ObservableCollection<T> collection)
        {
            int i = 0;
            T key = default(T);

            for (int j = 1; j < collection.Count; j++)
            {
                key = collection[j];

                // Elements move when CompareTo returns any positive number.
                // Equal items keep their order.
                for (i = j; i > 0 && collection[i - 1].CompareTo(key) > 0; i--)
                {
                    collection[i] = (T)collection[i - 1];
                }
                collection[i] = (T)key;
            }
        }
    }
}
