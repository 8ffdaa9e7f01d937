/*
 * View for the property control dialog. It holds a grid of grouped selectable properties and a
 * list of the current ones. The constructor sets the drag-drop behavior's Boundary and forwards
 * each drop's from and to indices to MoveCurrentItem. The add and delete commands call the two
 * scroll methods with this view as their parameter, after they have set ListItem2 or ListItem. The
 * view model is read from DataContext each time, so nothing happens until one is bound.
 */
#region Header

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using TalviTec.PPSP.Controls.DragDrop;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels;
using TalviTec.PPSP.Framework.Command;
using TalviTec.PPSP.Framework;

#endregion

namespace TalviTec.PPSP.JobProperty.MySettings.Views
{
    /// <summary>
    /// PropertyControlViewWpf.xaml の相互作用ロジック
    /// </summary>
    public partial class PropertyControlView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public PropertyControlView()
        {
            InitializeComponent();

            // PropertyListBoxDragDropBehaviorのBoundaryに有効ゾーン内のListBoxを設定する
            PropertyListBoxDragDropBehavior.Boundary = Boundary;

            //PropertyListBoxDragDropBehaviorのドラッグ終了時のコールバック
            PropertyListBoxDragDropBehavior.OnItemDropped +=
                new BehaviorPropertyListBoxDragDrop.ItemDroppedEventHandler((s, e) =>
                {
                    // Read at drop time rather than in the constructor, since DataContext is
                    // normally bound after construction; any other DataContext type ignores the
                    // drop.
                    var vm = this.DataContext as PropertyControlViewModel;
                    if (vm != null)
                    {
                        vm.MoveCurrentItem(e.From, e.To);
                    } 

                });
        }

        #endregion

        /// <summary>
        /// 削除ボタン用にリストスクロール
        /// </summary>
        public void ScrollSelectableList()
        {
            //現在のModelが保持しているListItemを含むグループを取得してスクロールさせる
            System.Windows.Controls.DataGridColumn column = PropertyControlGrid.Columns[0];
            var vm = this.DataContext as PropertyControlViewModel;

            // The grid shows grouped items, so the search walks every group and scrolls to the
            // group that holds ListItem.
            if (vm != null && vm.ListItem != null)
            {
                //対象プロパティのグループを列挙する
                foreach (CollectionViewGroup group in vm.SelectablePropertyItems.Groups)
                {
                    //対象プロパティのグループでループ
                    foreach (var item in group.Items)
                    {
                        //ModelのListItemとアイテムが一致しているならばグループにスクロールする
                        if ((PropertyListItem)item == vm.ListItem)
                        {
                            //ターゲットのグループにスクロールする
                            PropertyControlGrid.ScrollIntoView(group, column);

                            //スクロールの強制更新
                            var selected = PropertyControlGrid.SelectedItem;
                            // Clearing SelectedItem and setting it back produces a selection
                            // change, which is the step the code uses to force the scroll to
                            // refresh.
                            PropertyControlGrid.SelectedItem = null;
                            PropertyControlGrid.SelectedItem = selected;
                            // Stops at the first group that holds the item.
                            return;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 追加ボタン用にリストスクロール
        /// </summary>
        public void ScrollSelectedList()
        {
            //現在のModelの選択アイテムにスクロールさせる
            var vm = this.DataContext as PropertyControlViewModel;
            if (vm != null && vm.ListItem2 != null)
            {
                // Nothing scrolls when no current-list item is selected.
                PropertyControlList.ScrollIntoView(vm.ListItem2);
            }
        }
    }
}
