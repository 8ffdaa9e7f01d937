/*
 * Backs a print dialog in which spot colors are moved from a manager list into an ordered chart
 * list, and every property reads and writes through the shared SpotColorChartModel. On
 * construction it requests the category choices for the current resource set through a callback
 * and picks an initial category, then builds six relay commands. Add moves the manager selection
 * into the chart and out of both manager collections. Clear removes chart entries, reloads the
 * model and then drops colors still in the chart from the manager lists. Up, Down, Top and Bottom
 * reorder a single selected chart entry, and each selection setter calls SetAllCommands so the
 * view re-queries which commands are enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class SpotColorChartVM : PropsDialogViewModel<SpotColorChartModel>
    {
        /// <summary>
        /// MOVE_TOP_INDEX is an absolute insert position. MOVE_UP_INDEX and MOVE_DOWN_INDEX are
        /// offsets added to the selected index after the item has already been removed from the
        /// chart.
        /// </summary>
        private const int MOVE_TOP_INDEX = 0;
        private const int MOVE_UP_INDEX = -1;
        private const int MOVE_DOWN_INDEX = 1;

        /// <summary>
        /// Same instance passed to the base constructor, kept here so the properties can reach the
        /// chart-specific members of the model.
        /// </summary>
        private SpotColorChartModel model;

        /// <summary>
        /// Created by the FilteredList getter on its first read; null until then.
        /// </summary>
        private FilteredCollection<SpotColorListItemModel> _filteredList;

        private int _managerSelectedItemsCount;
        /// <summary>
        /// -1 means no chart row is selected. MoveSelectedItem uses this value directly as a
        /// position in SpotColorChartAllCollection, so it has to point at the row holding
        /// ChartSelectedListItem.
        /// </summary>
        private int _chartSelectedIndex = -1;
        private int _chartSelectedItemsCount;

        private RelayCommand<SpotColorChartVM> _addCommand;
        private RelayCommand<SpotColorChartVM> _clearCommand;
        private RelayCommand<SpotColorChartVM> _upCommand;
        private RelayCommand<SpotColorChartVM> _downCommand;
        private RelayCommand<SpotColorChartVM> _topCommand;
        private RelayCommand<SpotColorChartVM> _bottomCommand;

        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return model.SpotColorCategoryAllInfo; }
            set
            {
                model.SpotColorCategoryAllInfo = value;
                OnPropertyChanged("SpotColorCategoryAllInfo");
            }
        }

        /// <summary>
        /// Unlike SelectedCategory, this setter only notifies and does not refresh the commands.
        /// </summary>
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return model.SelectedCategoryItem; }
            set
            {
                model.SelectedCategoryItem = value;
                OnPropertyChanged("SelectedCategoryItem");
            }
        }

        /// <summary>
        /// Category No.1~8 or Category Name or User Registered spot
        /// </summary>
        public string SelectedCategory
        {
            get { return model.SelectedCategory; }
            set
            {
                model.SelectedCategory = value;
                OnPropertyChanged("SelectedCategory");
                // A category change refreshes every command's enabled state after notifying.
                SetAllCommands();
            }
        }

        public string ManagerSelectedCategory
        {
            // Read-only here; InitCategory compares category values with it to restore the
            // manager's current category.
            get { return model.ManagerSelectedCategory; }
        }

        // SpotColorManager master data
        public ObservableCollection<SpotColorListItemModel> SpotColorManagerAllCollection
        {
            get { return model.SpotColorManagerAllCollection; }
            set
            {
                model.SpotColorManagerAllCollection = value;
                OnPropertyChanged("SpotColorManagerAllCollection");
            }
        }

        // Displayed SpotColorManager data
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get { return model.SpotColorCurrentCollection; }
            set
            {
                model.SpotColorCurrentCollection = value;
                OnPropertyChanged("SpotColorCurrentCollection");
            }
        }

        public FilteredCollection<SpotColorListItemModel> FilteredList
        {
            get
            {
                // The first read wraps whatever SpotColorCurrentCollection is at that moment, and
                // later reads return the same instance.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<SpotColorListItemModel>(SpotColorCurrentCollection);

                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        // Every change of the filtered view is reported as a change of this
                        // property.
                        OnPropertyChanged("FilteredList");
                    };

                    _filteredList.FilterAction = (item, kwd) =>
                    {
                        // A null or empty keyword keeps every item. Otherwise an item stays when
                        // its Name contains the keyword, ignoring case under the current culture;
                        // for example, "red" keeps "Warm Red".
                        return string.IsNullOrEmpty(kwd) || item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                    };
                }
                return _filteredList;
            }
        }

        public ItemModel ManagerSelectedListItem
        {
            get { return model.ManagerSelectedListItem; }
            set
            {
                // Commands are refreshed before the change notification here, whereas
                // ChartSelectedListItem notifies first; both end with the same command states.
                model.ManagerSelectedListItem = value;
                SetAllCommands();
                OnPropertyChanged("ManagerSelectedListItem");
            }
        }

        public IList ManagerSelectedListItems
        {
            get { return model.ManagerSelectedListItems; }
            set
            {
                // Assigning the list raises no notification and does not refresh commands;
                // ManagerSelectedItemsCount and ManagerSelectedListItem are the setters that do.
                model.ManagerSelectedListItems = value;
            }
        }

        public int ManagerSelectedItemsCount
        {
            get { return _managerSelectedItemsCount; }
            set
            {
                // Notifies and refreshes only when the count really changes, so assigning the same
                // count again does nothing.
                if (!_managerSelectedItemsCount.Equals(value))
                {
                    _managerSelectedItemsCount = value;
                    SetAllCommands();
                    OnPropertyChanged("ManagerSelectedItemsCount");
                }
            }
        }

        // Displayed SpotColor Chart data
        public ObservableCollection<SpotColorListItemModel> SpotColorChartAllCollection
        {
            // The order of this collection is the chart order: AddExecute appends to it and the
            // move commands rearrange it.
            get { return model.SpotColorChartAllCollection; }
            set
            {
                model.SpotColorChartAllCollection = value;
                OnPropertyChanged("SpotColorChartAllCollection");
            }
        }

        public ItemModel ChartSelectedListItem
        {
            get { return model.ChartSelectedListItem; }
            set
            {
                model.ChartSelectedListItem = value;
                OnPropertyChanged("ChartSelectedListItem");
                SetAllCommands();
            }
        }

        public IList ChartSelectedListItems
        {
            get { return model.ChartSelectedListItems; }
            set
            {
                model.ChartSelectedListItems = value;
            }
        }

        public int ChartSelectedIndex
        {
            get { return _chartSelectedIndex; }
            set
            {
                // Unlike the count setters, this one notifies and refreshes commands on every
                // assignment, even when the index is unchanged.
                _chartSelectedIndex = value;
                OnPropertyChanged("ChartSelectedIndex");
                SetAllCommands();
            }
        }

        public int ChartSelectedItemsCount
        {
            get { return _chartSelectedItemsCount; }
            set
            {
                if (!_chartSelectedItemsCount.Equals(value))
                {
                    _chartSelectedItemsCount = value;
                    SetAllCommands();
                    OnPropertyChanged("ChartSelectedItemsCount");
                }
            }
        }

        #region Public Method

        /// <summary>
        /// Stores the model, marks the dialog as a print dialog and starts the category request,
        /// then creates the commands, each pairing an execute method with its can-execute check.
        /// </summary>
        public SpotColorChartVM(SpotColorChartModel model) : base(model)
        {
            this.model = model;
            IsPrintDialog = true;

            this.InitCategory();

            _upCommand = new RelayCommand<SpotColorChartVM>(
                UpExecute,
                UpCanExecute);

            _downCommand = new RelayCommand<SpotColorChartVM>(
                DownExecute,
                DownCanExecute);

            _topCommand = new RelayCommand<SpotColorChartVM>(
                TopExecute,
                TopCanExecute);

            _bottomCommand = new RelayCommand<SpotColorChartVM>(
                BottomExecute,
                BottomExecuteCanExecute);

            _addCommand = new RelayCommand<SpotColorChartVM>(
                AddExecute,
                AddCanExecute);

            _clearCommand = new RelayCommand<SpotColorChartVM>(
                ClearExecute,
                ClearCanExecute);
        }

        /// <summary>
        /// Replaces the category collection with an empty one, then asks ResourceProxy for the
        /// category data of the currently selected resource set, passed under the key RsName. All
        /// further work happens in the callback.
        /// </summary>
        private void InitCategory()
        {
            SpotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

            PropDict dict = new PropDict();
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetSpotColorAllInfoListData(dict, (result, array) =>
            {
                // On any other result the collection stays empty and no category is chosen here;
                // an OK result with an empty array only clears it.
                if (result == ResourceResult.OK)
                {
                    SpotColorCategoryAllInfo.Clear();

                    // No.1~8, User, Category Name
                    if (array.Length > 0)
                    {
                        // A leading entry is added before the real categories, so they start at
                        // index 1. It carries SelectedCategoryType 4u.
                        SpotColorCategoryItemModel all = new SpotColorCategoryItemModel(new PropDict());
                        all.Name =  ApplicationStrings.spotColorManager_Category_All_Display_Value;
                        all.Value = ApplicationStrings.spotColorManager_Category_All_Selected_Value;
                        all.SelectedCategoryType = 4u;

                        SpotColorCategoryAllInfo.Add(all);

                        IEnumerable<SpotColorCategoryItemModel> items = (from PropDict x in array.item select new SpotColorCategoryItemModel(x));

                        bool categorySearchResult = false;
                        int index = 0;

                        foreach (SpotColorCategoryItemModel item in items)
                        {
                            // Entries not flagged IsChartPrint are skipped entirely and take no
                            // CategoryName slot.
                            if (item.IsChartPrint)
                            {
                                // Value keeps the category's original name before any display
                                // rename. That name is stored under CategoryName0, CategoryName1
                                // and so on, in the order met; for example, the third chart-print
                                // entry becomes CategoryName2.
                                item.Value = item.Name;
                                model.categoryNameAll.Set("CategoryName" + index, item.Name);
                                index++;

                                if (item.SpotType == 3u)
                                {
                                    // For SpotType 3u only the displayed Name is replaced; Value
                                    // still holds the original name, so matching by value is
                                    // unaffected.
                                    item.Name = ApplicationStrings.spotColorManager_category_user_display_value;
                                }

                                // SpotType 2u entries stay out of the dropdown but have already
                                // taken a CategoryName slot, so slot numbers can run ahead of list
                                // positions.
                                if (item.SpotType != 2u)
                                {
                                    SpotColorCategoryAllInfo.Add(item);

                                    // Records whether the category the manager had selected is
                                    // still offered.
                                    if (item.Value == ManagerSelectedCategory)
                                    {
                                        categorySearchResult = true;
                                    }
                                }
                            }
                        }

                        // If the manager's category is offered, it is kept. Otherwise the leading
                        // entry is used when it is the only one, and the first real category at
                        // index 1 in all other cases. For example, entries [leading, A, B] with no
                        // match select A's Value.
                        if (categorySearchResult)
                        {
                            this.SelectedCategory = ManagerSelectedCategory;
                        }
                        else
                        {
                            if (SpotColorCategoryAllInfo.Count == 1)
                            {
                                // This path goes through the model instead of the SelectedCategory
                                // setter, so it raises no notification or command refresh of its
                                // own; the notification below covers it.
                                this.model.ChangeSelectedCategory(SpotColorCategoryAllInfo[0].Value);
                            }
                            else if (SpotColorCategoryAllInfo.Count > 1)
                            {
                                this.SelectedCategory = SpotColorCategoryAllInfo[1].Value;
                            }
                        }

                        // Raised for every outcome so the view also picks up a selection that was
                        // made through the model.
                        OnPropertyChanged("SelectedCategory");
                    }

                }
            });
        }

        public void SetAllCommands()
        {
            // Only prompts the view to re-query each CanExecute; no state changes here.
            _addCommand.RaiseCanExecuteChanged();
            _clearCommand.RaiseCanExecuteChanged();
            _upCommand.RaiseCanExecuteChanged();
            _downCommand.RaiseCanExecuteChanged();
            _topCommand.RaiseCanExecuteChanged();
            _bottomCommand.RaiseCanExecuteChanged();
        }

        #region AddCommand
        public RelayCommand<SpotColorChartVM> AddCommand
        {
            get { return _addCommand; }
        }

        public void AddExecute(object parameter)
        {
            // Appends the manager selection to the end of the chart in selection order, selects
            // the first added item, then removes those items from the displayed and master manager
            // lists. For example, selecting A and C makes them the chart's last two entries,
            // selects A, and removes both from the manager side.
            int selectedCount = ManagerSelectedListItems.Count; // Number of selected items

            ChartSelectedIndex = 0;

            // The loops below work from this fixed copy, so removals from the manager collections
            // cannot change what is being iterated.
            List<SpotColorListItemModel> tmpChartSelectedListItems = new List<SpotColorListItemModel>();

            foreach (SpotColorListItemModel item in ManagerSelectedListItems)
            {
                tmpChartSelectedListItems.Add(item);
            }

            for (int i = 0; i <= selectedCount - 1; i++)
            {
                SpotColorListItemModel tmpSelectable = tmpChartSelectedListItems[i];
                SpotColorChartAllCollection.Add(tmpSelectable);
            }

            // With nothing selected, the chart selection is left as it was.
            if (selectedCount > 0)
            {
                ChartSelectedListItem = tmpChartSelectedListItems[0];
            }

            // Remove matches by reference; when an item is absent from one of the collections,
            // that call just returns false.
            for (int i = selectedCount - 1; i >= 0; i--)
            {
                SpotColorListItemModel tmpSelectable = tmpChartSelectedListItems[i];

                SpotColorCurrentCollection.Remove(tmpSelectable);
                SpotColorManagerAllCollection.Remove(tmpSelectable);
            }

            this.SetAllCommands();
        }

        public bool AddCanExecute(object parameter)
        {
            // Enabled whenever a manager item is current; the selection count is not consulted.
            if (ManagerSelectedListItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region ClearCommand
        public RelayCommand<SpotColorChartVM> ClearCommand
        {
            get { return _clearCommand; }
        }

        public void ClearExecute(object parameter)
        {
            // The chart selection is copied first for the same reason as in AddExecute, then
            // removed from the end backwards.
            int selectionCount = ChartSelectedListItems.Count;
            List<SpotColorListItemModel> tmpChartSelectedListItems = new List<SpotColorListItemModel>();

            foreach (SpotColorListItemModel item in ChartSelectedListItems)
            {
                tmpChartSelectedListItems.Add(item);
            }

            for (int i = selectionCount - 1; i >= 0; i--)
            {
                SpotColorListItemModel tmpSelectable = tmpChartSelectedListItems[i];
                SpotColorChartAllCollection.Remove(tmpSelectable);
            }

            // The callback receives whether loading completed; on false nothing more happens, and
            // the commands are not refreshed.
            model.Load((completed) =>
            {
                if (completed)
                {
                    // Each color still in the chart is removed from the manager side, so the
                    // manager lists show only colors that are not charted.
                    foreach (SpotColorListItemModel item in SpotColorChartAllCollection)
                    {
                        for (int i = 0; i <= model.SpotColorManagerAllCollection.Count - 1; i++)
                        {
                            // Matches by SpotColorName, removes only the first match and stops.
                            // The same index is removed from SpotColorCurrentCollection, which
                            // relies on the displayed list holding the same entries in the same
                            // order as the master list.
                            if (model.SpotColorManagerAllCollection[i].SpotColorName.Equals(item.SpotColorName))
                            {
                                model.SpotColorManagerAllCollection.RemoveAt(i);
                                SpotColorCurrentCollection.RemoveAt(i);
                                break;
                            }
                        }
                    }

                    SetAllCommands();
                }
            });
        }

        public bool ClearCanExecute(object parameter)
        {
            // Enabled whenever a chart item is current, regardless of how many are selected.
            if (ChartSelectedListItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region UpCommand
        public RelayCommand<SpotColorChartVM> UpCommand
        {
            get { return _upCommand; }
        }

        public void UpExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_UP_TYPE);
        }
        public bool UpCanExecute(object parameter)
        {
            // Up and Top share this rule: exactly one chart item selected, and not already first.
            // For example, with index 0 selected, both are disabled, and selecting two rows also
            // disables them.
            if (ChartSelectedListItem == null || ChartSelectedIndex == 0 || ChartSelectedListItems == null || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region DownCommand
        public RelayCommand<SpotColorChartVM> DownCommand
        {
            get { return _downCommand; }
        }

        public void DownExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_DOWN_TYPE);
        }
        public bool DownCanExecute(object parameter)
        {
            // Down and Bottom share this rule: exactly one chart item selected, and not at Count -
            // 1. For example, with three entries and index 2 selected, both are disabled.
            if (ChartSelectedListItem == null || ChartSelectedIndex == SpotColorChartAllCollection.Count - 1 || ChartSelectedListItems == null || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region TopCommand
        public RelayCommand<SpotColorChartVM> TopCommand
        {
            get { return _topCommand; }
        }

        public void TopExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_TOP_TYPE);
        }

        public bool TopCanExecute(object parameter)
        {
            if (ChartSelectedListItem == null || ChartSelectedIndex == 0 || ChartSelectedListItems == null || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region BottomCommand
        public RelayCommand<SpotColorChartVM> BottomCommand
        {
            get { return _bottomCommand; }
        }

        public void BottomExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_BOTTOM_TYPE);
        }

        public bool BottomExecuteCanExecute(object parameter)
        {
            if (ChartSelectedListItem == null || ChartSelectedIndex == SpotColorChartAllCollection.Count - 1 || ChartSelectedListItems == null || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Move item
        /// <summary>
        /// Only chooses the branch in MoveSelectedItem; the numeric values are never used as
        /// positions.
        /// </summary>
        private enum MOVESELECTEDTYPE : uint
        {
            /// <summary>
            /// Move top
            /// </summary>
            MOVE_TOP_TYPE   = 0,
            /// <summary>
            /// Move up
            /// </summary>
            MOVE_UP_TYPE    = 1,
            /// <summary>
            /// Move down
            /// </summary>
            MOVE_DOWN_TYPE  = 2,
            /// <summary>
            /// Move bottom
            /// </summary>
            MOVE_BOTTOM_TYPE = 3,
        }

        private void MoveSelectedItem(MOVESELECTEDTYPE type)
        {
            // Removes the current item at ChartSelectedIndex and reinserts it, so each Insert
            // position refers to the shortened list. For example, with chart [A, B, C] and B at 1,
            // removal leaves [A, C]. Up inserts at 0, giving [B, A, C]. Down inserts at 2, giving
            // [A, C, B].
            int tmpIndex = ChartSelectedIndex;
            SpotColorListItemModel tmpItem = null;

            tmpItem = (SpotColorListItemModel)ChartSelectedListItem;

            SpotColorChartAllCollection.RemoveAt(tmpIndex);

            switch (type)
            {
                case MOVESELECTEDTYPE.MOVE_TOP_TYPE:
                    {
                        this.SpotColorChartAllCollection.Insert(MOVE_TOP_INDEX, tmpItem);
                        // Assigning the new index also refreshes the commands through the
                        // ChartSelectedIndex setter.
                        ChartSelectedIndex = MOVE_TOP_INDEX;
                    }
                    break;
                case MOVESELECTEDTYPE.MOVE_UP_TYPE:
                    {
                        this.SpotColorChartAllCollection.Insert((tmpIndex + MOVE_UP_INDEX), tmpItem);
                        ChartSelectedIndex = tmpIndex + MOVE_UP_INDEX;
                    }
                    break;
                case MOVESELECTEDTYPE.MOVE_DOWN_TYPE:
                    {
                        this.SpotColorChartAllCollection.Insert((tmpIndex + MOVE_DOWN_INDEX), tmpItem);
                        ChartSelectedIndex = tmpIndex + MOVE_DOWN_INDEX;
                    }
                    break;
                case MOVESELECTEDTYPE.MOVE_BOTTOM_TYPE:
                    {
                        // Bottom appends and then selects by item instead of by index;
                        // ChartSelectedIndex is not assigned in this branch.
                        this.SpotColorChartAllCollection.Add(tmpItem);
                        this.ChartSelectedListItem = tmpItem;
                        return;
                    }
            }
        }
        #endregion

        #endregion
    }
}
