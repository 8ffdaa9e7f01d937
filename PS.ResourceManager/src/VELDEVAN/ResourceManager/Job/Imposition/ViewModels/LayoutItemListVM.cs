using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    using static CustomLayoutEnum;

    /// <summary>
    /// Holds layout items in stacking order: index 0 is the topmost item and carries the highest
    /// IndexZ, the last item carries IndexZ 0.
    /// </summary>
    public class LayoutItemListVM : ObservableCollection<ILayoutItem> {
        public LayoutItemListVM(IList<ILayoutItem> list) {
            Initialize(list);
        }

        private void Initialize(IList<ILayoutItem> list) {
            if (this.Any()) {
                this.Clear();
            }

            // Sorting by descending IndexZ puts the topmost item first, matching the order ZOrder
            // later writes back.
            list.OrderByDescending(l => l.IndexZ)
                .ToList()
                .ForEach(item => this.Add(item));
        }

        /// <summary>
        /// 아이템의 Z-Index 를 변경하고 위치를 이동 시킴
        /// </summary>
        /// <param name="itemList"></param>
        /// <param name="type"></param>
        public void MoveItem(IList<ILayoutItem> itemList, ITEM_ARRANGE type) {
            // Only the IndexZ values of the selection are kept; items are found again by IndexZ,
            // so IndexZ must be unique in this list or SingleOrDefault throws.
            var zOrderList = itemList.Select(i => i.IndexZ).OrderByDescending(i => i).ToList();

            switch (type) {
                case ITEM_ARRANGE.TOP:      MoveToFirst(zOrderList);    break;
                case ITEM_ARRANGE.UP:       MoveToPrevious(zOrderList); break;
                case ITEM_ARRANGE.DOWN:     MoveToNext(zOrderList);     break;
                case ITEM_ARRANGE.BOTTOM:   MoveToLast(zOrderList);     break;
            }

            ZOrder();
        }

        /// <summary>
        /// 선택된 아이템을 가장 상위(보이는 가장 위)로
        /// </summary>
        /// <param name="list"></param>
        private void MoveToFirst(List<uint> list) {
            // Ascending order moves the lowest selected item to the top first, so the highest ends
            // up at index 0 and the selection keeps its relative order.
            foreach (var zIndex in list.OrderBy(i => i)) {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);

                if (item != null) {
                    this.RemoveItem(this.IndexOf(item));
                    this.InsertItem(0, item);
                }
            }
        }

        /// <summary>
        /// 선택된 아이템을 Z-Order 를 하나 위로
        /// </summary>
        /// <param name="list"></param>
        private void MoveToPrevious(IList<uint> list) {
            // Descending IndexZ means the highest item moves first, so an item never jumps over
            // another selected item that has not moved yet.
            var minIndex = 0;
            foreach (var zIndex in list) {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);

                if (item != null) {
                    var toIndex = this.IndexOf(item) - 1;

                    // An item already at the top, or right below selected items held there, stays put.
                    if (toIndex < minIndex)
                        toIndex = minIndex++;

                    this.RemoveItem(this.IndexOf(item));
                    this.InsertItem(toIndex, item);

                }
            }
        }

        /// <summary>
        /// 선택된 아이템을 Z-Order 를 하나 아래로
        /// </summary>
        /// <param name="list"></param>
        private void MoveToNext(IList<uint> list) {
            // Ascending IndexZ moves the lowest item first, so selected neighbours keep their
            // relative order while moving down.
            var maxIndex = this.Count - 1;
            foreach (var zIndex in list.OrderBy(i => i)) {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);

                if (item != null) {
                    var toIndex = this.IndexOf(item) + 1;

                    // An item already at the bottom, or right above selected items held there, stays put.
                    if (toIndex > maxIndex)
                        toIndex = maxIndex--;

                    this.RemoveItem(this.IndexOf(item));
                    this.InsertItem(toIndex, item);
                }
            }
        }

        /// <summary>
        /// 선택된 아이템을 가장 하위(보이는 가장 아래로)
        /// </summary>
        /// <param name="list"></param>
        private void MoveToLast(IList<uint> list) {
            // Descending IndexZ appends the highest item first, so the lowest selected item ends
            // last and the selection keeps its order.
            foreach (var zIndex in list) {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);

                if (item != null) {
                    this.RemoveItem(this.IndexOf(item));
                    this.Add(item);
                }
            }
        }

        /// <summary>
        /// 아이템 추가 후 z-order 변경 가능
        /// </summary>
        public void AddItems(IList<ILayoutItem> itemList, bool updateZOrder) {
            // Each item goes to index 0, so the last item in itemList ends on top.
            foreach (var item in itemList) {
                this.Insert(0, item);
            }

            if (updateZOrder)
                ZOrder();
        }

        /// <summary>
        /// 아이템 삭제 후 z-order 갱신
        /// </summary>
        /// <param name="itemList"></param>
        public void DeleteItems(IList<ILayoutItem> itemList) {
            foreach (var item in itemList) {
                // Items are flagged as deleted before removal.
                item.Deleted = true;
                this.Remove(item);
            }

            // Renumbering closes the gap the removed items leave in IndexZ.
            ZOrder();
        }

        /// <summary>
        /// Z-order 변경
        /// </summary>
        public void ZOrder() {
            // Rewrites IndexZ from list position: with 4 items, indices 0..3 get IndexZ 3, 2, 1,
            // 0.
            var itemIndex = this.Count - 1;

            for (int i = 0; i < this.Count; i++) {
                this[i].IndexZ = (uint)itemIndex--;
            }
        }
    }
}
