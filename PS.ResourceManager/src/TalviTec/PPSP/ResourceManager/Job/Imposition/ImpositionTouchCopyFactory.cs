/*
 * Opens the touch version of the imposition copy dialog at 800 by 600 for one list item. Its model
 * is loaded asynchronously before the view is built.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionTouchCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyTouchView>
    {
        private ImpositionListItemModel _item;
        private ImpositionManagerModel _impModel;

        public ImpositionTouchCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model) : base()
        {
            _item = item;
            _impModel = model;
            
            base.Width = 800;
            base.Height = 600;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, the method returns without loading anything.
            if (StartOpening()) return;

            var dialogModel = new ImpositionCopyModel(_item, _impModel);

            // The view is created only inside the load callback, and only when loading succeeds.
            // On failure, CancelOpening is called instead so that it pairs with StartOpening.
            dialogModel.Load(result =>
            {
                if (result)
                {
                    var dialogVM = new ImpositionCopyVM(dialogModel);
                    CreateDialogView(dialogVM,null,false, null);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
