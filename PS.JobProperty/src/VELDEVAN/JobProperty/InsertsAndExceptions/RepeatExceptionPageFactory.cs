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
    public class RepeatExceptionPageFactory : DialogFactory<RepeatExceptionPageModel, RepeatExceptionPageVM, RepeatExceptionPageView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public RepeatExceptionPageFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base()
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.Repeat_Title;
            Width = 500;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // No factory reference is passed, so the model works only from the special-pages item
            // and base model.
            RepeatExceptionPageModel model = new RepeatExceptionPageModel(specialPagesItem, baseModel);
            model.Load(
            (result) =>
            {
                if (result)
                {
                    RepeatExceptionPageVM vm = new RepeatExceptionPageVM(model);
                    CreateDialogView(vm, null, false, null, false, false);
                }
                else
                {
                    // A failed load shows serviceCall_error and then calls CancelOpening rather
                    // than opening an empty dialog.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
