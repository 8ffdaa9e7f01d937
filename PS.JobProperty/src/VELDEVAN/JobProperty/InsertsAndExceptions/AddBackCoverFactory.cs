/*
 * Opens the add-back-cover dialog for one special-pages item. The constructor keeps the item and
 * job-properties model and sets the title and width. ShowDialog then loads an AddBackCoverModel
 * asynchronously and creates a view only after that load succeeds. When StartOpening returns true,
 * nothing is built.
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
    public class AddBackCoverFactory : DialogFactory<AddBackCoverModel, AddBackCoverViewModel, AddBackCoverView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public AddBackCoverFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base()
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.AddBackCover_Title;
            Width = 500;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            // The factory passes itself to the model along with the item and base model, so the
            // model keeps a reference back to this factory.
            AddBackCoverModel model = new AddBackCoverModel(specialPagesItem, baseModel, this);
            model.Load(
            (result) =>
            {
                if (result)
                {
                    AddBackCoverViewModel vm = new AddBackCoverViewModel(model);
                    CreateDialogView(vm, null, false , null, false, false);
                }
                else
                {
                    // When the load reports false, the serviceCall_error message key is shown and
                    // CancelOpening is called, and no view model or view is created.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
