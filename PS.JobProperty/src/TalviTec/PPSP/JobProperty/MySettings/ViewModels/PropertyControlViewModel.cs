/*
 * View model for the property control dialog. Most properties pass straight through to
 * PropertyControlModel, so the two list views, the current item list and the two selections live
 * in the model and are shared with the commands. ListItem is the selection on the selectable side
 * and ListItem2 the selection on the current side. Each of the four list commands is created once,
 * on first access. MoveCurrentItem reorders the current list after a drag and drop and keeps the
 * moved item selected.
 */
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Data;
using System;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Json;
using TalviTec.PPSP.Framework.Command;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;
using System.Collections.ObjectModel;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels
{
    public class PropertyControlViewModel : PropsDialogViewModel<PropertyControlModel>
    {
        #region private field

        private ICommand _addListCommand;
        private ICommand _deleteListCommand;
        private ICommand _upListCommand;
        private ICommand _downListCommand;

        /// <summary>
        /// Starts at -1, the WPF value for no selection; the property only stores it.
        /// </summary>
        private int _selectedListIndex = -1;

        #endregion


        public PropertyControlViewModel(PropertyControlModel model)
            : base(model)
        {
            //CancelとResetのボタンの位置をいれかえる
            int buttonCount = this.CancelButtonColumn;
            // The two inherited column numbers are swapped through a temporary: if Cancel sat in
            // column 2 and Reset in column 3, they end in 3 and 2.
            this.CancelButtonColumn = this.ResetButtonColumn;
            this.ResetButtonColumn = buttonCount;
        }

        #region プロパティ

        //選択可能な追加用リストのプロパティ
        public ListCollectionView SelectablePropertyItems 
        {
            get { return Model.SelectablePropertyItems; }
            set { Model.SelectablePropertyItems = value; }
        }

        // 現在ユーザが登録しているフィールドのリストのプロパティ
        public ListCollectionView CurrentPropertyItems 
        {
            get { return Model.CurrentPropertyItems; }
            set { Model.CurrentPropertyItems = value; }
        }

        public ObservableCollection<PropertyListItem> CurrentItemList
        {
            get { return Model.CurrentItemList; }
            set { Model.CurrentItemList = value; }
        }

        /// <summary>
        /// Selected item in the selectable list; the add command copies it and the delete command
        /// sets it to the restored entry.
        /// </summary>
        public PropertyListItem ListItem 
        {
            get { return Model.ListItem; }
            set { Model.ListItem = value; }
        }

        /// <summary>
        /// Selected item in the current list; the delete command removes it and the view scrolls to
        /// it.
        /// </summary>
        public PropertyListItem ListItem2
        {
            get { return Model.ListItem2; }
            set { Model.ListItem2 = value; }
        }

        public int SelectedListIndex
        {
            get { return _selectedListIndex; }
            set { _selectedListIndex = value; }
        }
        #endregion

        #region command
        // 追加ボタン用のコマンド
        public ICommand AddListCommand
        {
            // Built lazily and then reused, so the command's constructor subscribes to
            // Model.PropertyChanged only once.
            get { return _addListCommand ?? (_addListCommand = new AddListCommand(this)); }
        }
        public ICommand DeleteListCommand
        {
            get { return _deleteListCommand ?? (_deleteListCommand = new DeleteListCommand(this)); }
        }
        public ICommand UpListCommand { get { return _upListCommand ?? (_upListCommand = new UpListCommand(this)); } }
        public ICommand DownListCommand { get { return _downListCommand ?? (_downListCommand = new DownListCommand(this)); } }

        #endregion

        #region method

        /// <summary>
        /// カレントのアイテムを移動する
        /// </summary>
        /// <param name="from">移動元のインデックス</param>
        /// <param name="to">移動先のインデックス</param>
        public void MoveCurrentItem(int from, int to)
        {
            try
            {
                //nullであった場合、処理を中断する
                if (CurrentItemList == null)
                {
                    return;
                }
                // The item is removed before the insert, so to is an index in the shortened list:
                // moving from 0 to 2 in [A,B,C] gives [B,C] and then [B,C,A].
                var temporary = CurrentItemList[from];
                CurrentItemList.RemoveAt(from);
                CurrentItemList.Insert(to, temporary);
                // Selecting the moved item keeps it highlighted and makes it the target of the
                // delete command.
                this.ListItem2 = temporary;
            }
            catch (ArgumentException e)
            {
                // An out-of-range index throws ArgumentOutOfRangeException, which derives from
                // ArgumentException, so a bad move is logged and the list is left as it was.
                Logger.Error(e.ToString());
            }
        }
        #endregion
    }
}
