using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace VELDEVAN.Controls.Collections
{
    /// <summary>
    /// A list kept in a view's resources that shows the items of ItemsSource (bound to the view's
    /// data) and passes on their changes; a Freezable, so that its binding reaches the DataContext
    /// of the element whose resources hold it.
    /// </summary>
    public class PSCollection : Freezable, IEnumerable, INotifyCollectionChanged
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(PSCollection), new PropertyMetadata(null, OnItemsSourceChanged));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public IEnumerator GetEnumerator()
        {
            return (ItemsSource ?? Enumerable.Empty<object>()).GetEnumerator();
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var collection = (PSCollection)d;
            if (e.OldValue is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)e.OldValue).CollectionChanged -= collection.OnSourceChanged;
            }
            if (e.NewValue is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)e.NewValue).CollectionChanged += collection.OnSourceChanged;
            }
            collection.OnSourceChanged(collection, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, e);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new PSCollection();
        }
    }
}
