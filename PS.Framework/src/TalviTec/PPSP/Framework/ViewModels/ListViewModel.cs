using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model to support list model.
    /// </summary>
    /// <typeparam name="TListModel"></typeparam>
    /// <typeparam name="TItemModel"></typeparam>
    public abstract class ListViewModel<TListModel, TItemModel> : ViewModelBase
        where TListModel : ListModel<TItemModel> where TItemModel : ItemModel
    {
        /// <summary>
        ///  source model of this view model.
        /// </summary>
        protected TListModel _model;

        /// <summary>
        /// source items of this view model.
        /// </summary>
        protected ObservableCollection<TItemModel> _items;
      
        /// <summary>
        /// This timer is created on first use and reused by DelayedSearch.
        /// </summary>
        private DispatcherTimer _timer;

        /// <summary>
        /// delay seconds(Milliseconds) to start search.
        /// </summary>
        public const int searchDelayMilliseconds = 500;

        protected string _searchKeyword = "";
        protected ItemModel _selectedItem;
        protected string _statusText = "";
        private IList _selectedItems;

        /// <summary>
        /// Construct this instance
        /// </summary>
        /// <param name="model">indicating list model the view model reps</param>
        public ListViewModel(TListModel model)
        {
			// In the designer the constructor returns early, so _model and Items stay null.
			if (DesignerProperties.IsInDesignTool) return;

            _model = model;

            // Items is a filtered copy of the model, built before the handler is attached.
            IEnumerable<TItemModel> filtedItems = _model.Where(x => FilterItem(x));
            Items = new ObservableCollection<TItemModel>(filtedItems);

            // The handler moves to the new list when Model is later assigned another list.
            _model.CollectionChanged += _items_CollectionChanged;
        }
       
        private void _items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    {
                        // A batch Add or Remove rebuilds the whole view.
                        if (e.NewItems.Count != 1) { ApplyFilter(); break; }
                        TItemModel th = (TItemModel)e.NewItems[0];
                        if (FilterItem(th))
                        {
                            int index = e.NewStartingIndex;
                            // A source index is reused only when it fits inside the filtered list.
                            // Because of filtering, the item can land away from its source
                            // position. Out-of-range or -1 indexes append.
                            if (Items.Count > index && index != -1)
                                Items.Insert(index, th);
                            else
                                Items.Add(th);

                            OnPropertyChanged("ItemNum");
                        }
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    {
                        if (e.OldItems.Count != 1) { ApplyFilter(); break; }
                        TItemModel th = (TItemModel)e.OldItems[0];
                        // The filter runs again on the removed item. If its state changed so it no
                        // longer passes, it stays in Items until the next ApplyFilter.
                        if (FilterItem(th))
                        {
                            Items.Remove(th);
                            OnPropertyChanged("ItemNum");
                        }
                    }
                    break;
                // Reset, Replace and Move rebuild the whole view.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    ApplyFilter();
                    break;
            }
        }

        /// <summary>
        /// View source model to be applied the view(this view model)
        /// </summary>
        public TListModel Model
        {
            get { return _model; }
            set
            {
                if (!object.ReferenceEquals(_model, value))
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

        /// <summary>
        /// Items of list to show.
        /// </summary>
        public ObservableCollection<TItemModel> Items
        {
            get { return _items; }
            set
            {
                if (!object.ReferenceEquals(_items, value))
                {
                    _items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        /// <summary>
        /// determinds a item will be shown in this list view.
        /// </summary>
        /// <param name="item">item model to be determined</param>
        /// <returns>if true, the model will be shown in this list, otherwise hidden.</returns>
        public abstract bool FilterItem(TItemModel item);


        /// <summary>
        /// apply the view filter.
        /// </summary>
        public virtual void ApplyFilter()
        {
            Foundation.Logger.Debug("update all items of {0}", this.GetType().Name);
            _items.Clear();
            foreach (TItemModel x in _model.Where(x => FilterItem(x)))
                _items.Add(x);

            OnPropertyChanged("ItemNum");
        }


        /// <summary>
        /// the keyword used to searching related models in the source list.
        /// </summary>
        public string SearchKeyword
        {
            get { return _searchKeyword; }
            set
            {
                // _searchKeyword starts as "". Setting it to null compares without error and
                // stores null, but the next assignment then throws on Equals.
                if (!_searchKeyword.Equals(value))
                {
                    _searchKeyword = value;
                    OnPropertyChanged("SearchKeyword");
                    DelayedSearch();
                }
            }
        }

        /// <summary>
        /// This is a debounce. Each keystroke restarts the 500 ms timer, so ApplyFilter runs once,
        /// 500 ms after the last change. For example, edits at 0, 200 and 400 ms filter at 900 ms.
        /// </summary>
        private void DelayedSearch()
        {
            if (_timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, searchDelayMilliseconds);
                _timer.Tick += (sender, e) =>
                    {
                        ApplyFilter();
                        // The timer stops after the first tick so filtering happens once per burst
                        // of typing.
                        _timer.Stop();
                    };
            }
            else
                _timer.Stop();
            _timer.Start();
        }

        /// <summary>
        /// status text to be shown on the notification area.
        /// </summary>
        public string StatusText
        {
            get { return _statusText; }
            set
            {
                // Like SearchKeyword, a null value here makes later assignments throw.
                if (!_statusText.Equals(value))
                {
                    _statusText = value;
                    OnPropertyChanged("StatusText");
                }
            }
        }

        /// <summary>
        /// The event to notify the selection changed.
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// propertyName is not passed to subscribers. They only learn that some selection changed.
        /// </summary>
        protected void OnSelectionChanged(string propertyName)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, new EventArgs());
        }

        /// <summary>
        /// Selected item
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (!object.ReferenceEquals(_selectedItem, value))
                {
                    _selectedItem = value;
                    OnSelectionChanged("SelectedItem");
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// selected items
        /// </summary>
        public IList SelectedItems
        {
            get { return _selectedItems; }
            private set
            {
                // The list object supplied by the command is stored as-is, so SelectAll edits the
                // control's own selection collection.
                _selectedItems = value;
                OnSelectionChanged("SelectedItems");
                OnPropertyChanged("SelectedItems");
            }
        }

        private ICommand _selChangeCmd;
        private ICommand _selectAllCmd;

        /// <summary>
        /// Selection changed command
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get
            {
                return _selChangeCmd ?? (_selChangeCmd = new DelegateCommand<IList>(parameter => SelectedItems = parameter));
            }
        }

        /// <summary>
        /// Perform SelectAll
        /// </summary>
        public void SelectAll()
        {
            // Nothing happens until SelectionChangedCommand has supplied a list.
            if (SelectedItems != null)
            {
                SelectedItems.Clear();
                // Only the filtered Items are selected, not hidden model entries.
                foreach (TItemModel x in _items)
                    SelectedItems.Add(x);
            }
        }

        /// <summary>
        /// SelectAll command
        /// </summary>
        public ICommand SelectAllCommand
        {
            get
            {
                return _selectAllCmd ?? (_selectAllCmd = new DelegateCommand(() => SelectAll()));
            }
        }

        public class SelectionDelegateCommand<TViewModel> : ActiveDelegateCommand<TViewModel>
            where TViewModel : ListViewModel<TListModel, TItemModel>
        {
            public SelectionDelegateCommand(TViewModel viewModel, Action<TViewModel> execute, Func<TViewModel, bool> canExecute = null)
                : base(viewModel, execute, canExecute)
            {
                viewModel.SelectionChanged += (sender, e) => OnCanExecuteChanged();
            }

            /// <summary>
            /// Never executable without a SelectedItem. The optional canExecute is checked only
            /// after that.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return _viewModel.SelectedItem != null && (_canExecute == null || _canExecute(_viewModel));
            }
        }
    }
}
