using System.Collections.ObjectModel;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// https://stackoverflow.com/questions/70508/observablecollectiont-improve-collection-to-deal-with-sorting-and-collectionc
    /// </summary>
    /// <code>
    /// static void Sort(int[] A, int N) <br/>
    /// { <br/>
    /// int i = 0, j = 0; <br/>
    /// int tmp; <br/>
    /// for (i = 1; i < N; i++) <br/>
    /// { <br/>
    ///     j = i; <br/>
    ///     tmp = A[i]; <br/>
    ///     while ((j > 0) && (A[j - 1] > tmp)) 
    ///     { <br/>
    ///         A[j] = A[j - 1]; <br/>
    ///         --j; <br/>
    ///     } 
    ///     <br/>
    ///     A[j] = tmp; <br/>
    /// } 
    /// </code>
    /// 
    public class ObservableCollectionWithSort<T> : ObservableCollection<T>
        where T : System.IComparable<T>
    {

        private SortAlgorithm sort;
        // The deledate is the signature to implement the sort algorithm
        public delegate void SortAlgorithm(ObservableCollectionWithSort<T> collection);

        public ObservableCollectionWithSort()
        {
        }

        public ObservableCollectionWithSort(SortAlgorithm sort)
        {
            this.sort = sort;
        }

        /// <summary>
        /// Insertion sort done in place through the indexer, so each move raises a replace
        /// notification. Equal items keep their order.
        /// </summary>
        private void Sort(ObservableCollection<T> collection)
        {
            int i, j;
            T index;

            for (i = 1; i < collection.Count; i++)
            {
                index = collection[i];
                j = i;
                // Any positive CompareTo result counts as "greater", so the item is moved
                // past it; equal items are not moved.
                while ((j > 0) && collection[j - 1].CompareTo(index) > 0)
                {
                    collection[j] = collection[j - 1];
                    --j;
                }
                collection[j] = index;
            }
        }

        /// <summary>
        /// Uses the delegate given to the constructor when there is one, and otherwise falls back
        /// to the built-in insertion sort.
        /// </summary>
        public void Sort()
        {
            if (sort != null)
                sort(this);
            else
                Sort(this);
        }
    }
}
