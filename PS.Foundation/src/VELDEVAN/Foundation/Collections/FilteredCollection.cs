/*
 * Keeps a live, observable subset of a source collection: the items for which FilterAction, given
 * the current SearchKeyword, returns true. Source changes arrive through the CollectionChanged
 * handler, which mirrors single adds and removes and rebuilds the whole list otherwise. A keyword
 * change starts a 500 ms timer whose tick rebuilds the list, so quick typing causes one rebuild.
 * ApplyFilterToSpecifiedItem re-checks one item after its data changed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace VELDEVAN.Foundation.Collections
{
    /// <summary>
    /// SourceItemsのうちFilterActionの条件に合う要素を保持するコレクション
    /// 基本的にサイズInvalidate処理は行わない
    /// </summary>
    public class FilteredCollection<TItem> : ObservableCollection<TItem>
    {
        private DispatcherTimer _timer;
        public ObservableCollection<TItem> SourceItems { get; private set; }
        /// <summary>
        /// Takes an item and the keyword. While it is null every item passes, which is also the
        /// case for the constructor's first ApplyFilter.
        /// </summary>
        public Func<TItem, string, bool> FilterAction;

        public const int searchDelayMilliseconds = 500;

        protected string _searchKeyword = "";

        public FilteredCollection(ObservableCollection<TItem> sourceItems)
            : base()
        {
            SourceItems = sourceItems;
            SourceItems.CollectionChanged += SourceItems_CollectionChanged;
            ApplyFilter();
        }

        /// <summary>
        /// Single-item Add and Remove are mirrored directly. Batch notifications, Move and Replace
        /// rebuild the whole filtered list.
        /// </summary>
        void SourceItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems.Count != 1) { ApplyFilter(); break; }
                    var added = (TItem)e.NewItems[0];
                    if (FilterItem(added))
                    {
                        // The source index is used directly as the position here. An index past
                        // the end of this list, or -1, appends the item, so a source index of 5
                        // with 3 filtered items appends.
                        int i = e.NewStartingIndex;
                        if (this.Count <= i || i == -1)
                        {
                            this.Add(added);
                        }
                        else
                            this.Insert(i, added);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems.Count != 1) { ApplyFilter(); break; }
                    var removed = (TItem)e.OldItems[0];
                    // Only items passing the current filter are looked for; removing one that is
                    // not present leaves the list unchanged.
                    if (FilterItem(removed))
                        this.Remove(removed);
                    break;

                case NotifyCollectionChangedAction.Reset:
                default:
                    ApplyFilter();
                    break;
            }
        }

        public void ApplyFilter()
        {
            // Clear raises a Reset notification, then each matching item raises its own Add, in
            // source order.
            this.Clear();
            foreach (var item in SourceItems.Where(x => FilterItem(x)))
            {
                this.Add(item);
            }
        }

        public void ApplyFilterToSpecifiedItem(TItem item)
        {
            if (!FilterItem(item))
            {
                if (this.Contains(item))
                    this.Remove(item);
            }
            else if (!this.Contains(item))
            {
                // The item goes in before the first filtered item that sits later in the source,
                // keeping source order. With source A,B,C,D, filtered A,D and item C (j = 2), the
                // loop stops at D (i = 3) and gives A,C,D.
                int i, j = SourceItems.IndexOf(item);
                bool fSet = true;
                foreach (var it in this)
                {
                    i = SourceItems.IndexOf(it);
                    if (i > j)
                    {
                        this.Insert(this.IndexOf(it), item);
                        fSet = false;
                        // Leaving the loop right after the insert keeps the foreach from going on
                        // over a modified collection.
                        break;
                    }
                }
                if (fSet)
                    this.Add(item);
            }
        }

        /// <summary>
        /// SourceItemsの要素が渡されたアイテム表示条件にあっていれば
        /// trueを返却する
        /// </summary>
        /// <param name="item">SourceItemsの要素を渡す</param>
        public bool FilterItem(TItem item)
        {
            return FilterAction == null || FilterAction(item, SearchKeyword);
        }

        public int ItemNum
        {
            get { return Count; }
        }

        public string SearchKeyword
        {
            get { return _searchKeyword; }
            set
            {
                // An unchanged keyword does not restart the timer.
                if (!_searchKeyword.Equals(value))
                {
                    _searchKeyword = value;
                    DelayedSearch();
                }
            }
        }

        private void DelayedSearch()
        {
            // The timer is created once and reused, and each keyword change stops and restarts it.
            // Changes at 0, 200 and 400 ms therefore give a single rebuild at 900 ms.
            if (this._timer == null)
            {
                this._timer = new System.Windows.Threading.DispatcherTimer();
                this._timer.Interval = new TimeSpan(0, 0, 0, 0, searchDelayMilliseconds);
                this._timer.Tick += new EventHandler((object sender, EventArgs e) =>
                {
                    ApplyFilter();
                    // Stopping inside the tick makes each countdown rebuild only once.
                    this._timer.Stop();
                });
            }
            else
            {
                this._timer.Stop();
            }
            this._timer.Start();
        }
    }
}
