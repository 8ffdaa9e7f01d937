/*
 * Builds the page-item list view model over a PageItemListModel. Transform wraps each
 * PageItemModel in its own PageItemVM, keeping the input order.
 */
using System.Collections.Generic;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    public class PageItemListVM : ItemListBaseVM<PageItemModel, PageItemVM> {
        public PageItemListVM(PageItemListModel listModel) : base(listModel) {
            
        }

        protected override IList<PageItemVM> Transform(IList<PageItemModel> list) {
            var vmList = new List<PageItemVM>();

            foreach (var model in list) {
                vmList.Add(new PageItemVM(model));
            }

            return vmList;
        }
    }
}
