/*
 * Provides a base for observable list models whose contents are loaded asynchronously by the
 * subclass.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
namespace VELDEVAN.Framework.Models
{
    public abstract class ListModel<TItemModel> : ObservableCollection<TItemModel>
    {
        public abstract void LoadAsync(Action<bool> completed);

        public ListModel()
        {
            // Loading is posted rather than called, so it runs after the whole constructor chain,
            // including the subclass's, has finished. The object must be constructed on a thread
            // with a SynchronizationContext, such as the UI thread, or Current is null and this
            // throws. LoadAsync must accept a null callback.
            SynchronizationContext.Current.Post((state) => LoadAsync(null), null);
        }
    }
}
