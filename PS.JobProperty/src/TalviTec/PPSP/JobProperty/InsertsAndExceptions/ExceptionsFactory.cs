/*
 * Opens the exceptions dialog at a width of 720. It carries a JobPropsViewModel alongside the
 * special pages item and the job props base model. ShowDialog checks StartOpening and returns
 * early when it reports true. It then builds an ExceptionsModel, which is also given the factory,
 * and loads it. On success the callback creates an ExceptionsViewModel from both the model and
 * JobPropsVM and shows the view. On failure it shows an error and cancels the opening.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Core.PrintSubSystem;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    /// <summary>
    /// Exceptions factory class
    /// </summary>
    public class ExceptionsFactory : DialogFactory<ExceptionsModel, ExceptionsViewModel, ExceptionsView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;
       

        /// <summary>
        /// Public field, first set by the constructor and later given to the ExceptionsViewModel.
        /// The load callback reads it only when it runs, so any value assigned after construction
        /// but before the load completes is the one the view model receives.
        /// </summary>
        public JobPropsViewModel JobPropsVM;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionsFactory" /> class.
        /// </summary>
        /// <param name="item">The special pages item.</param>
        /// <param name="model">The job props base model.</param>
        /// <param name="jobPropsVM">The jobPropsVM </param>
        public ExceptionsFactory(SpecialPagesItemModel item, JobPropsBaseModel model, JobPropsViewModel jobPropsVM)
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.JobPropsVM = jobPropsVM;
            this.Title = JobPropertyStrings.Exceptions_Title;
            this.Width = 720;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
                        
            ExceptionsModel model = new ExceptionsModel(this.specialPagesItem, this.baseModel,this);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    ExceptionsViewModel viewmodel = new ExceptionsViewModel(model,JobPropsVM);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    // Service call executing error, show error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // Runs after the error message. This is the failure-path counterpart of
                    // StartOpening, because no view is created here.
                    this.CancelOpening();
                }
            });
        }
    }
}
