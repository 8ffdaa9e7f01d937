/*
 * Command behind the add button. It copies the item selected in the selectable list into the
 * current list, which holds at most 50 entries. The constructor subscribes to the model's
 * PropertyChanged, so any model change makes WPF ask CanExecute again. Execute adds the copy and
 * selects it as ListItem2. It then hides the source item, passes it to the model and, when given
 * the view, scrolls to the new entry.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using System.ComponentModel;
using System.Windows.Input;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// 追加ボタン用のコマンドクラス
    /// </summary>
    public class AddListCommand : ICommand
    {
        #region private field

        //ViewModel
        private readonly PropertyControlViewModel _vm;

        //リスト追加可能な最大数
        private readonly int MAX_NUM = 50;

        #endregion

        #region constructor
        public AddListCommand(PropertyControlViewModel vm)
        {
            _vm = vm;

            //プロパティ変化時にコマンドの実行可能状態を変化させる
            _vm.Model.PropertyChanged += AddModel_PropertyChanged;
        }

        //コマンドの可否を再チェックさせる
        private void AddModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raised for every model property, whatever its name, so the enabled state tracks both
            // the selection and the list size.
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
            // Needs a selected source item and room in the list; with 49 entries adding is
            // allowed, and at 50 it is not.
            return _vm.ListItem != null &&  _vm.CurrentItemList.Count < MAX_NUM;
        }

        /// <summary>
        /// 実行可能判定が変化したことをCommandManagerに通知するイベント
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// 追加ボタンを押した時の処理
        /// </summary>
        /// <param name="parameter">引数</param>
        public void Execute(object parameter)
        {
            //右リストに対象プロパティのアイテムを追加する
            var newItem = _vm.ListItem.Copy();
            // A copy is added, so the current list owns its own object while the original stays in
            // the selectable list, only hidden.
            _vm.CurrentItemList.Add(newItem);


            // Making the copy ListItem2 enables the delete command and gives ScrollSelectedList
            // its target.
            _vm.ListItem2 = newItem;

            
            //左リストから対象プロパティのアイテムを非表示にする
            _vm.ListItem.Visibility = false;

            //modelに非表示にしたアイテムを拡張リストに反映させる
            _vm.Model.UpdateSelectableItemList(_vm.ListItem);

            // The parameter is expected to be the view; anything else only skips the scrolling.
            if (parameter != null)
            {
                var view = parameter as PropertyControlView;
                if (view != null)
                {
                    //リストの選択アイテムのスクロール
                    view.ScrollSelectedList();
                }
            }
        }
        #endregion

    }
}
