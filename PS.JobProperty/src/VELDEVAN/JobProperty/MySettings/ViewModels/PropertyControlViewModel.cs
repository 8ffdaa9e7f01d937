/*
 * Drives a two-list editor. ListItem is the chosen entry on the selectable side and ListItem2 the
 * chosen entry in CurrentItemList, and both are stored on the model. Add copies ListItem into the
 * current list and hides the source, Delete makes the matching buffered entry visible again and
 * removes the current entry, and Up/Down reorder through MoveCurrentItem, which the view's
 * drag-and-drop also calls. Each command takes the view as its parameter only to scroll it
 * afterwards, and the selection setters raise CanExecuteChanged so the buttons follow the
 * selections.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.Views;
using System;
using System.Linq;

namespace VELDEVAN.JobProperty.MySettings.ViewModels
{
    public class PropertyControlViewModel
        : PropsDialogViewModel<PropertyControlModel>
    {
        private CommandBase _addListCommand;
        private CommandBase _deleteListCommand;
        private CommandBase _upListCommand;
        private CommandBase _downListCommand;
        /// <summary>
        /// Cap on CurrentItemList length checked by AddListCommand: with 49 entries one more can be
        /// added, and at 50 the command is disabled.
        /// </summary>
        private readonly int MAX_NUM = 50;
        /// <summary>
        /// Starts at -1, and Up and Down read this value rather than the position of ListItem2 to
        /// decide whether they are enabled.
        /// </summary>
        private int _selectedListIndex = -1;

        public PropertyControlViewModel(PropertyControlModel model)
               : base(model)
        {
            // Swaps the Cancel and Reset button column positions that the base class set.
            int tmp = CancelButtonColumn;
            CancelButtonColumn = ResetButtonColumn;
            ResetButtonColumn = tmp;
        }

        public System.Windows.Data.ListCollectionView SelectablePropertyItems
        {
            get { return Model.SelectablePropertyItems; }
            set { Model.SelectablePropertyItems = value; }
        }

        public System.Windows.Data.ListCollectionView CurrentPropertyItems
        {
            get { return Model.CurrentPropertyItems; }
            set { Model.CurrentPropertyItems = value; }
        }

        public System.Collections.ObjectModel.ObservableCollection<PropertyListItem> CurrentItemList
        {
            get { return Model.CurrentItemList; }
            set { Model.CurrentItemList = value; }
        }

        public PropertyListItem ListItem
        {
            get { return Model.ListItem; }
            // A new selectable-side selection re-evaluates whether Add is enabled.
            set { Model.ListItem = value; AddListCommand.OnCanExecuteChanged(); }
        }

        public PropertyListItem ListItem2
        {
            get { return Model.ListItem2; }
            set
            {
                // ArgumentException from the model or the command notifications is logged instead
                // of propagating to the caller.
                try
                {
                    Model.ListItem2 = value;
                    DeleteListCommand.OnCanExecuteChanged();
                    UpListCommand.OnCanExecuteChanged();
                    DownListCommand.OnCanExecuteChanged();
                }
                catch (ArgumentException e)
                {
                    Logger.Error(e.ToString());
                }
            }
        }

        public int SelectedListIndex
        {
            get { return _selectedListIndex; }
            set { _selectedListIndex = value; }
        }

        public CommandBase AddListCommand
        {
            get
            {
                return _addListCommand ?? (_addListCommand =
                    new DelegateCommand<PropertyControlView>(
                        (parameter) =>
                        {
                            // Adds a copy rather than the selectable item itself, selects that
                            // copy on the current side, then hides the original and pushes the
                            // change to the model's selectable list.
                            var newItem = ListItem.Copy();
                            CurrentItemList.Add(newItem);

                            ListItem2 = newItem;
                            ListItem.Visibility = false;
                            Model.UpdateSelectableItemList(ListItem);

                            if (parameter != null)
                            {
                                PropertyControlView view = parameter;
                                if (view != null)
                                {
                                    view.ScrollSelectedList();
                                }
                            }
                        },
                        (parameter) => ListItem != null && CurrentItemList.Count < MAX_NUM));
            }
        }

        public CommandBase DeleteListCommand
        {
            get
            {
                return _deleteListCommand ?? (_deleteListCommand =
                    new DelegateCommand<PropertyControlView>(
                        (parameter) =>
                        {
                            // The buffered entry with the same ItemClassType is found before
                            // ListItem2 is removed, is made visible again and is selected, which
                            // also refreshes Add.
                            var lValue = Model.SelectableItemListBuffer.
                                FirstOrDefault(item => item.ItemClassType == ListItem2.ItemClassType);

                            lValue.Visibility = true;
                            Model.UpdateSelectableItemList(lValue);
                            ListItem = lValue;

                            CurrentItemList.Remove(ListItem2);

                            if (parameter != null)
                            {
                                PropertyControlView view =
                                    parameter;
                                if (view != null)
                                {
                                    view.ScrollSelectableList();
                                }
                            }
                        },
                        (parameter) => ListItem2 != null));
            }
        }

        public CommandBase UpListCommand
        {
            get
            {
                return _upListCommand ?? (_upListCommand =
                    new DelegateCommand<PropertyControlView>(
                        (parameter) =>
                        {
                            // Example: with [A, B, C] and C selected, position 2 moves to 1,
                            // giving [A, C, B].
                            int listPosition = CurrentItemList.IndexOf(ListItem2);
                            MoveCurrentItem(listPosition, listPosition - 1);
                            if (parameter != null)
                            {
                                PropertyControlView view = parameter;
                                if (view != null)
                                {
                                    view.ScrollSelectedList();
                                }
                            }
                        },
                        (parameter) => ListItem2 != null && SelectedListIndex != 0));
            }
        }

        public CommandBase DownListCommand
        {
            get
            {
                return _downListCommand ?? (_downListCommand =
                    new DelegateCommand<PropertyControlView>(
                        (parameter) =>
                        {
                            int listPosition = CurrentItemList.IndexOf(ListItem2);
                            // Example: with [A, B, C] and A selected, position 0 moves to 1,
                            // giving [B, A, C].
                            MoveCurrentItem(listPosition, listPosition + 1);
                            if (parameter != null)
                            {
                                PropertyControlView view = parameter;
                                if (view != null)
                                {
                                    view.ScrollSelectedList();
                                }
                            }
                        },
                        (parameter) => ListItem2 != null && !(SelectedListIndex == CurrentItemList.Count - 1)));
            }
        }

        /// <summary>
        /// Removes the entry at from, inserts it at to, reselects it as ListItem2 and refreshes
        /// Up/Down. The insert index applies to the list after removal: moving 0 to 2 in [A, B, C]
        /// removes A and then inserts it at 2 in [B, C], giving [B, C, A]. An out-of-range index
        /// raises ArgumentOutOfRangeException, which this catch logs because it derives from
        /// ArgumentException.
        /// </summary>
        public void MoveCurrentItem(int from, int to)
        {
            try
            {
                // A null list makes the move a no-op.
                if (CurrentItemList == null)
                {
                    return;
                }
                var listItem = CurrentItemList[from];
                CurrentItemList.RemoveAt(from);
                CurrentItemList.Insert(to, listItem);
                ListItem2 = listItem;
                UpListCommand.OnCanExecuteChanged();
                DownListCommand.OnCanExecuteChanged();
            }
            catch (ArgumentException e)
            {
                Logger.Error(e.ToString());
            }
        }
    }
}
