/*
 * Opens the pagination copy dialog in its touch view for one pagination item and its page model.
 * ShowDialog builds a PaginationCopyModel from both and, when the Load callback reports success,
 * creates the view model and calls CreateDialogView; a failed load calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Pagination
{
    public class PaginationTouchCopyFactory : DialogFactory<PaginationCopyModel, PaginationCopyVM, PaginationCopyTouchView>
    {
        private PaginationItemModel _item = null;
        private PaginationModel _pageModel = null;

        public PaginationTouchCopyFactory(PaginationItemModel item, PaginationModel model)
        {
            this._item = item;
            this._pageModel = model;

            /// Set Window Size
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // On the Fenviro touch configuration only the width is set here and the height is
                // left unset; elsewhere the window is 800 by 600.
                Width = 1368;
            }
            else
            {
                Width = 800;
                Height = 600;
            }
        }
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new PaginationCopyModel(this._item, this._pageModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new PaginationCopyVM(model);
                    base.CreateDialogView(vm, null, false, null, false, false);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
