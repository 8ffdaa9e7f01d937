/*
 * Opens the imposition copy dialog for one list item. The dialog is sized by whether the touch
 * configuration is on, and its model must load before the view model and view are created.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Views;
namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class ImpositionTouchCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyTouchView>
    {
        private ImpositionListItemModel _item;
        private ImpositionManagerModel _impModel;

        public ImpositionTouchCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            this._item = item;
            this._impModel = model;

            // On the touch configuration only Width is set, to 1368; Height keeps whatever the
            // base factory provides. Otherwise the dialog is 800 by 600.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 1368;
            }
            else
            {
                this.Width = 800;
                this.Height = 600;
            }
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is loaded or shown.
            if (StartOpening())
            {
                return;
            }

            var model = new ImpositionCopyModel(this._item, this._impModel);
            // Load reports back asynchronously. On success the view model wraps the loaded model
            // and the view is created. On failure CancelOpening undoes the StartOpening call.
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new ImpositionCopyVM(model);
                    CreateDialogView(viewModel);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
