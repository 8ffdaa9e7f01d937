/*
 * Wraps a MarkItemListModel as a list of MarkItemVM view models. It passes the model's
 * AllMarkSizeLoaded event on to a callback supplied by the caller, and it exposes the model's own
 * loaded flag.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    public class MarkItemListVM : ItemListBaseVM<MarkItemModel, MarkItemVM> {
        public MarkItemListVM(MarkItemListModel listModel, Action markSizeLoaded) : base(listModel) {
            _listModel = listModel;
            // The handler ignores its sender and arguments and only runs the callback, so a null
            // callback would throw when the event fires, not here.
            _listModel.AllMarkSizeLoaded += (s, e) => {
                markSizeLoaded();
            };
        }

        /// <summary>
        /// Each model gets its own MarkItemVM, in input order.
        /// </summary>
        protected override IList<MarkItemVM> Transform(IList<MarkItemModel> list) {
            var vmList = new List<MarkItemVM>();

            foreach (var model in list) {
                vmList.Add(new MarkItemVM(model));
            }

            return vmList;
        }

        private MarkItemListModel _listModel { get; set; }

        /// <summary>
        /// Model 로드가 완료됐는지 여부
        /// </summary>
        public bool MarkSizeLoaded {
            get { return _listModel.MarkSizeLoaded; }
        }
    }
}
