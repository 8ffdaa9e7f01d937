/*
 * Opens the exceptions dialog at a width of 740, wider than the 500 used by the sibling factories.
 * ShowDialog loads an ExceptionsModel and, once that succeeds, builds an ExceptionsViewModel.
 * Unlike the other factories, it also gives the view model the JobPropsViewModel supplied to the
 * constructor. A failed load shows serviceCall_error and calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.InsertsAndExceptions
{
    public class ExceptionsFactory : DialogFactory<ExceptionsModel, ExceptionsViewModel, ExceptionsView>
    {
        /// <summary>
        /// Public and assignable after construction; ShowDialog reads it only inside the Load
        /// callback, so the value current at that moment is the one passed to the view model.
        /// </summary>
        public JobPropsViewModel JobPropsVM;
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public ExceptionsFactory(SpecialPagesItemModel item, JobPropsBaseModel model, JobPropsViewModel jobPropsVM )
            : base()
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.JobPropsVM = jobPropsVM;

            this.Title = JobPropertyStrings.Exceptions_Title;
            Width = 740;
        }
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            ExceptionsModel model = new ExceptionsModel(this.specialPagesItem, this.baseModel, this);
            model.Load(
            (result) =>
            {
                if (result)
                {
                    // The view model gets both the loaded model and JobPropsVM, which the other
                    // dialogs in this folder do not receive.
                    ExceptionsViewModel vm = new ExceptionsViewModel(model, JobPropsVM);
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
