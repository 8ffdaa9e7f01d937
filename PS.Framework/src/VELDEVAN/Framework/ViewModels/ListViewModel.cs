/*
 * Keeps Items as the filtered subset of a ListModel, holding every model element for which the
 * derived class's FilterItem returns true. A change notification that adds or removes a single
 * item is applied incrementally, and any other change triggers a full ApplyFilter rebuild.
 * SearchKeyword also triggers that rebuild, after a 500 ms pause. Selection is tracked as
 * SelectedItem and as the list handed in through SelectionChangedCommand. Both raise
 * SelectionChanged, and SelectionDelegateCommand re-evaluates CanExecute on that event.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Portability.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Collections.Specialized;
using System.Windows.Threading;

namespace VELDEVAN.Framework.ViewModels
{
    public abstract class ListViewModel<TListModel, TItemModel> : ViewModelBase
        where TListModel : ListModel<TItemModel>
        where TItemModel : ItemModel
    {
        protected TListModel _model;

        protected ObservableCollection<TItemModel> _items;

        /// <summary>
        /// Created on the first keyword change and reused afterwards; it drives the debounce in
        /// DelayedSearch.
        /// </summary>
        private DispatcherTimer _timer;
        public const int searchDelayMilliseconds = 500;

        /// <summary>
        /// Called from the base constructor, before the derived constructor body has run, so it
        /// must not depend on state set in that body.
        /// </summary>
        public abstract bool FilterItem( TItemModel item );

        public ListViewModel( TListModel model )
        {
            // In a design tool nothing is set up, so _model and Items stay null.
            if (!DesignerProperties.IsInDesignTool)
            {
                _model = model;

                var r = _model.Where(x => FilterItem(x));
                Items = new ObservableCollection<TItemModel>(r);

                _model.CollectionChanged += _items_CollectionChanged;
            }
        }

        /// <summary>
        /// Detaches from the current Model's notifications so that Items stops following it. Any
        /// exception, such as one from a null Model, is only logged at debug level.
        /// </summary>
        public void Items_CollectionChanged_EvRemove()
        {
            try
            {
                Model.CollectionChanged -= _items_CollectionChanged;
                Logger.Debug("Items CollectionChanged EvRemoved: {0}", GetType().Name);
            }
            catch (Exception e)
            {
                Logger.Debug("Items CollectionChanged EvRemove Error: {0} {1}", GetType().Name, e);
            }
        }

        private void _items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // An add that carries several items rebuilds the whole list.
                        if (e.NewItems.Count != 1) { ApplyFilter(); break; }
                        var item = (TItemModel)e.NewItems[0];

                        if (!FilterItem(item))
                            break;

                        // NewStartingIndex is a position in the model and is used unchanged in
                        // Items when it is in range. Example: with 3 items shown, index 1 inserts
                        // at position 1, while index 5 or -1 appends.
                        int idx = e.NewStartingIndex;
                        if (Items.Count > idx && idx != -1)
                            Items.Insert(idx, item);
                        else
                            Items.Add(item);

                        OnPropertyChanged("ItemNum");

                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (e.OldItems.Count != 1) { ApplyFilter(); break; }
                        var item = (TItemModel)e.OldItems[0];

                        // The removed item is looked up in Items only if it passes the filter at
                        // the time of removal.
                        if (!FilterItem(item))
                            break;

                        Items.Remove(item);
                        OnPropertyChanged("ItemNum");

                        break;
                    }
                // Move, Replace and Reset rebuild the whole list.
                case NotifyCollectionChangedAction.Reset:
                default:
                    ApplyFilter();
                    break;
            }
        }

        /// <summary>
        /// Refills the existing collection in place instead of replacing it, so bindings keep the
        /// same Items instance and only ItemNum is announced.
        /// </summary>
        public virtual void ApplyFilter()
        {
            Logger.Debug("update all items of {0}", this.GetType().Name);

            _items.Clear();
            foreach (var x in _model.Where(x => FilterItem(x)))
            {
                _items.Add(x);
            }

            OnPropertyChanged("ItemNum");
        }

        public TListModel Model
        {
            get
            {
                return _model;
            }
            // Moves the change subscription from the old model to the new one and replaces Items
            // with a fresh filtered collection; a null model leaves Items empty.
            set
            {
                if (_model != value)
                {
                    if (_model != null)
                        _model.CollectionChanged -= _items_CollectionChanged;
                    _model = value;
                    if (_model != null)
                        _model.CollectionChanged += _items_CollectionChanged;
                    Items = new ObservableCollection<TItemModel>(_model != null ? _model.Where(x => FilterItem(x)) : Enumerable.Empty<TItemModel>());
                    OnPropertyChanged("ItemNum");
                    OnPropertyChanged("Model");
                }
            }
        }

        public ObservableCollection<TItemModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                if (_items != value)
                {
                    _items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        protected string _searchKeyword = "";

        public string SearchKeyword
        {
            get { return _searchKeyword; }
            set
            {
                // An equal value does nothing, so only a real change restarts the search timer.
                if (!_searchKeyword.Equals(value))
                {
                    _searchKeyword = value;
                    OnPropertyChanged("SearchKeyword");

                    DelayedSearch();
                }
            }
        }

        /// <summary>
        /// Each call stops and restarts the 500 ms timer, so ApplyFilter runs once after the last
        /// change. Example: keystrokes at 0, 200 and 400 ms give a single filter pass at 900 ms.
        /// DispatcherTimer raises Tick on the dispatcher thread, so the filter runs there.
        /// </summary>
        private void DelayedSearch()
        {
            if (_timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, searchDelayMilliseconds);
                _timer.Tick += delegate
                {

                    ApplyFilter();
                    _timer.Stop();

                };
            }
            else
            {
                _timer.Stop();
            }

            _timer.Start();
        }

        protected string _statusText = "";
        public string StatusText
        {
            get { return _statusText; }
            set
            {
                if (_statusText.Equals(value) == false)
                {
                    _statusText = value;
                    OnPropertyChanged("StatusText");
                }
            }
        }

        protected ItemModel _selectedItem;

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raises SelectionChanged with empty EventArgs for both selection properties.
        /// </summary>
        protected void OnSelectionChanged(string propertyName)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new EventArgs());
            }
        }

        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // SelectionChanged fires before the property change notification.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnSelectionChanged("SelectedItem");
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        private IList _selectedItems;
        public IList SelectedItems
        {
            get
            {
                return this._selectedItems;
            }

            // Set only through SelectionChangedCommand, and it notifies even when the same list is
            // passed again.
            private set
            {
                this._selectedItems = value;
                OnSelectionChanged("SelectedItems");
                OnPropertyChanged("SelectedItems");
            }
        }

        private ICommand _selChangeCmd;
        public ICommand SelectionChangedCommand
        {
            get
            {
                return _selChangeCmd ??
                       (_selChangeCmd = new DelegateCommand<IList>((IList parameter) => { SelectedItems = parameter; }));
            }
        }

        /// <summary>
        /// Works on the list last handed to SelectionChangedCommand and fills it with every
        /// currently filtered item. Before that command has run, nothing happens.
        /// </summary>
        public void SelectAll()
        {
            if (this.SelectedItems != null)
            {
                SelectedItems.Clear();
                foreach (var item in _items)
                {
                    SelectedItems.Add(item);
                }
            }
        }

        private ICommand _selectAllCmd;
        public ICommand SelectAllCommand
        {
            get
            {
                return _selectAllCmd ??
                       (_selectAllCmd = new DelegateCommand(
                                            delegate
                                            {
                                                SelectAll();
                                            },
                                            null));

            }
        }

        /// <summary>
        /// Ties command availability to the view model's selection. CanExecute needs a non-null
        /// SelectedItem plus the optional predicate, and every SelectionChanged raises
        /// CanExecuteChanged so bound controls query it again. A change to SelectedItems alone also
        /// raises that event, but availability still depends only on SelectedItem.
        /// </summary>
        public class SelectionDelegateCommand<TViewModel> : ActiveDelegateCommand<TViewModel> where TViewModel : ListViewModel<TListModel, TItemModel>
        {
            public SelectionDelegateCommand(TViewModel viewModel, Action<TViewModel> execute, Func<TViewModel, bool> canExecute = null)
                : base(viewModel, execute, canExecute)
            {
                _viewModel.SelectionChanged += (sender, e) => OnCanExecuteChanged();
            }

            public override bool CanExecute(object parameter)
            {
                return _viewModel.SelectedItem != null && (_canExecute == null || _canExecute(_viewModel));
            }
        }

    }
}
