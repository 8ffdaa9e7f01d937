/*
 * Command behind the delete button. It takes the current-list selection ListItem2 and finds the
 * matching hidden entry in the model's SelectableItemListBuffer by ItemClassType. It shows that
 * entry again, reports it to the model and selects it as ListItem. Then it removes ListItem2 from
 * the current list and, when given the view, scrolls the grid to the restored entry. Like the add
 * command, it rechecks CanExecute on every model property change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.Framework.Command;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    public class DeleteListCommand : ICommand
    {
        #region private field

        //ViewModel
        private readonly PropertyControlViewModel _vm;

        #endregion

        #region constructor

        public DeleteListCommand(PropertyControlViewModel vm)
        {
            _vm = vm;

            //プロパティ変化時にコマンドの実行可能状態を変化させる
            _vm.Model.PropertyChanged += DeleteModel_PropertyChanged;
        }
        //コマンドの可否を再チェックさせる
        private void DeleteModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.CanExecuteChanged(this, new EventArgs());
        }
        #endregion

        #region public method

        /// <summary>
        /// 実行可能かどうかの判定
        /// </summary>
        /// <param name="parameter">引数</param>
        /// <returns>true:実行可能,false:実行禁止</returns>
        public bool CanExecute(object parameter)
        {
            // Enabled whenever an item is selected in the current list, with no check on list
            // size.
            return _vm.ListItem2 != null;
        }

        /// <summary>
        /// 実行可能判定が変化したことをCommandManagerに通知するイベント
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// 削除ボタンを押した時の処理
        /// </summary>
        /// <param name="parameter">引数</param>
        public void Execute(object parameter)
        {
            //選択可能リストの対象プロパティを再表示する
            var deleteItem = _vm.Model.SelectableItemListBuffer.FirstOrDefault(item => item.ItemClassType == _vm.ListItem2.ItemClassType);
            // The match is by ItemClassType rather than by reference, because the current list
            // holds copies made by the add command, not the buffer's own objects.
            deleteItem.Visibility = true;

            //modelに拡張リストを反映させる
            _vm.Model.UpdateSelectableItemList(deleteItem);

            // ListItem is set before scrolling because ScrollSelectableList searches the grid
            // groups for exactly this item.
            _vm.ListItem = deleteItem;

            // Removal uses the ListItem2 reference, which is the copy stored in CurrentItemList.
            _vm.CurrentItemList.Remove(_vm.ListItem2);

            if (parameter != null)
            {
                var view = parameter as PropertyControlView;
                if (view != null)
                {
                    //リストのスクロール
                    view.ScrollSelectableList();
                }
            }
        }
        #endregion

    }
}
