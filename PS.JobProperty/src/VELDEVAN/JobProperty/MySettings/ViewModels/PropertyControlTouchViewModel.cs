/*
 * Touch-screen view model for the MySettings control selection dialog. It forwards the model's
 * lists and its two selections: ListItem on the left and ListItem2 on the right. It offers add,
 * delete, move up and move down commands over the right list, which is capped at fifty entries.
 * Changing either selection re-raises the CanExecute of the commands that depend on it. Each
 * command can scroll the passed view to keep the affected entry in sight.
 */
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using System;
using System.Linq;

namespace VELDEVAN.JobProperty.MySettings.ViewModels
{
    public class PropertyControlTouchViewModel : PropsDialogViewModel<PropertyControlModel>
    {
        private CommandBase _addListCommand;
        private CommandBase _deleteListCommand;
        private CommandBase _upListCommand;
        private CommandBase _downListCommand;
        private readonly int MAX_NUM = 50; // 最大選択可能数
        private int _selectedListIndex = -1;

        public PropertyControlTouchViewModel(PropertyControlModel model) : base(model)
        {
            // The cancel and reset button columns are swapped, so the two buttons trade places in
            // this dialog's layout.
            var buttonIndex = CancelButtonColumn;
            CancelButtonColumn = ResetButtonColumn;
            ResetButtonColumn = buttonIndex;
        }

        public System.Windows.Data.ListCollectionView SelectablePropertyItems
        {
            get => Model.SelectablePropertyItems;
            set => Model.SelectablePropertyItems = value;
        }

        public System.Windows.Data.ListCollectionView CurrentPropertyItems
        {
            get => Model.CurrentPropertyItems;
            set => Model.CurrentPropertyItems = value;
        }

        public System.Collections.ObjectModel.ObservableCollection<PropertyListItem> CurrentItemList
        {
            get => Model.CurrentItemList;
            set => Model.CurrentItemList = value;
        }

        public PropertyListItem ListItem
        {
            get => Model.ListItem;
            set
            {
                Model.ListItem = value;
                AddListCommand.OnCanExecuteChanged();
            } // 左リスト
        }

        public PropertyListItem ListItem2
        {
            get => Model.ListItem2;
            set
            {
                // ArgumentException raised while setting the selection or refreshing the commands
                // is logged rather than passed to the binding.
                try
                {
                    Model.ListItem2 = value;
                    DeleteListCommand.OnCanExecuteChanged();
                    UpListCommand.OnCanExecuteChanged();
                    DownListCommand.OnCanExecuteChanged();
                }
                catch (ArgumentException e)
                {
                    Foundation.Logger.Error(e.ToString());
                }
            }
        }

        public int SelectedListIndex
        {
            get => _selectedListIndex;
            set => _selectedListIndex = value;
        }

        public CommandBase AddListCommand
        {
            // Adds a copy of the left selection to the right list and selects that copy. The
            // original is then hidden, and only that item is re-filtered. Because the check is
            // Count < MAX_NUM, a list of 49 still accepts one more and a list of 50 does not.
            get => _addListCommand ?? (_addListCommand = new DelegateCommand<PropertyControlTouchView>((parameter) =>
            {
                var copyItem = ListItem.Copy();
                CurrentItemList.Add(copyItem);
                ListItem2 = copyItem;
                ListItem.Visibility = false;
                Model.UpdateSelectableItemList(ListItem);
                if (parameter != null)
                    parameter?.ScrollSelectedList();
            }, (parameter) =>
            {
                return ListItem != null && CurrentItemList.Count < MAX_NUM;
            }));
        }

        public CommandBase DeleteListCommand
        {
            get => _deleteListCommand ?? (_deleteListCommand = new DelegateCommand<PropertyControlTouchView>((parameter) =>
            {
                // ListItem2 may be a copy made by AddListCommand, so the buffer original is found
                // by its type before it is made visible again and selected on the left.
                var item = Model.SelectableItemListBuffer.FirstOrDefault(x => x.ItemClassType == ListItem2.ItemClassType);

                item.Visibility = true;
                Model.UpdateSelectableItemList(item);

                ListItem = item;
                CurrentItemList.Remove(ListItem2);
                if (parameter != null)
                    parameter?.ScrollSelectableList();
            }, (parameter) =>
            {
                return ListItem2 != null;
            }));
        }

        public CommandBase UpListCommand
        {
            // SelectedListIndex is what disables Up at the first row and Down at the last row.
            // With three entries, index 0 disables Up and index 2 disables Down.
            get => _upListCommand ?? (_upListCommand = new DelegateCommand<PropertyControlTouchView>((parameter) =>
            {
                var fromIndex = CurrentItemList.IndexOf(ListItem2);
                MoveCurrentItem(fromIndex, fromIndex - 1);
                if (parameter != null)
                    parameter?.ScrollSelectedList();
            }, (parameter) =>
            {
                return ListItem2 != null && SelectedListIndex != 0;
            }));
        }

        public CommandBase DownListCommand
        {
            get => _downListCommand ?? (_downListCommand = new DelegateCommand<PropertyControlTouchView>((parameter) =>
            {
                var fromIndex = CurrentItemList.IndexOf(ListItem2);
                MoveCurrentItem(fromIndex, fromIndex + 1);
                if (parameter != null)
                    parameter?.ScrollSelectedList();
            }, (parameter) =>
            {
                return ListItem2 != null && SelectedListIndex != CurrentItemList.Count - 1;
            }));
        }

        /// <summary>
        /// Moves one entry by removing and reinserting it: from 2 to 1 on [A,B,C] takes C out to
        /// leave [A,B], then inserts it at 1, giving [A,C,B]. The moved entry is selected again,
        /// and Up and Down are re-evaluated for its new position. An index outside the list throws
        /// ArgumentOutOfRangeException, which derives from ArgumentException and so is logged here.
        /// </summary>
        public void MoveCurrentItem(int from, int to)
        {
            // Move処理を行うとDataGridだとCommandの2回目以降の処理が上手く動かているので、Removeだけ使用してしのぐ

            try
            {
                if (CurrentItemList == null) return;
                var target = CurrentItemList[from];
                CurrentItemList.RemoveAt(from);
                CurrentItemList.Insert(to, target);
                ListItem2 = target;


                UpListCommand.OnCanExecuteChanged();
                DownListCommand.OnCanExecuteChanged();
            }
            catch (ArgumentException e)
            {
                Foundation.Logger.Error(e.ToString());
            }
        }
    }
}
