/*
 * Opens the add-front-cover dialog for a special-pages item, following the same order as the other
 * cover factories. The title and the 500 width are set in the constructor. ShowDialog checks
 * StartOpening, loads an AddFrontCoverModel and waits for its callback. On success it builds the
 * view model and dialog view; on failure it shows an error and calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.InsertsAndExceptions
{
    public class AddFrontCoverFactory : DialogFactory<AddFrontCoverModel, AddFrontCoverViewModel, AddFrontCoverView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public AddFrontCoverFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base()
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.AddFrontCover_Title;
            Width = 500;
        }
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            // The model gets the item, the base model and this factory, so it can refer back to
            // the factory that created it.
            AddFrontCoverModel model = new AddFrontCoverModel(specialPagesItem, baseModel, this);
            model.Load(
            (result) =>
            {
                if (result)
                {
                    AddFrontCoverViewModel vm = new AddFrontCoverViewModel(model);
                    // The view is created inside the Load callback, so the dialog never shows
                    // before the model has finished loading.
                    CreateDialogView(vm, null, false, null, false, false);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
