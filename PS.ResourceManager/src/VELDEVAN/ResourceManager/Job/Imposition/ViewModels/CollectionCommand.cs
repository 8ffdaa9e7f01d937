/*
 * A DelegateCommand that re-checks whether it can run whenever the collection passed to its
 * constructor raises CollectionChanged, so bound controls enable or disable as items are added or
 * removed.
 */
using System.Collections.Specialized;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class CollectionCommand<TCollection> : DelegateCommand<TCollection>
        where TCollection : INotifyCollectionChanged
    {
        private TCollection _collection = default(TCollection);

        // constructors
        public CollectionCommand(TCollection collection, System.Action<TCollection> execute, System.Func<TCollection, bool> canExecute = null)
            : base(execute, canExecute)
        {
            this._collection = collection;
            this._collection.CollectionChanged += (s, e) => { this.OnCanExecuteChanged(); };
        }
    }
}
