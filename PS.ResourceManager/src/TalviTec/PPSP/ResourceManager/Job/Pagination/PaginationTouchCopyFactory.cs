/*
 * Opens the touch-layout pagination copy dialog at 800 by 600 for one pagination item. ShowDialog
 * stops early when StartOpening returns true; otherwise it builds a copy model from the stored
 * item and page model and loads it asynchronously. The view model and view are created only after
 * a successful load.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationTouchCopyFactory : DialogFactory<PaginationCopyModel, PaginationCopyVM, Views.PaginationCopyTouchView>
    {
        private PaginationItemModel _item;
        private PaginationModel _pageModel;

        public PaginationTouchCopyFactory(PaginationItemModel item, PaginationModel model)
        {
            this._item = item;
            this._pageModel = model;
            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            PaginationCopyModel model = new PaginationCopyModel(this._item, this._pageModel);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    PaginationCopyVM vm = new PaginationCopyVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    // A failed load cancels the opening without showing a message.
                    CancelOpening();
                }
            });
        }
    }
}
