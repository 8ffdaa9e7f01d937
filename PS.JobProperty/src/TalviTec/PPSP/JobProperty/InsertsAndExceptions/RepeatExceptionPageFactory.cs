/*
 * Opens the repeat dialog for an exception page at a width of 500. It uses the same steps as its
 * sibling factories: StartOpening as a guard, then an asynchronous Load on a
 * RepeatExceptionPageModel. The view model and view are built only inside the callback when Load
 * reports true. When it reports false, an error is shown and CancelOpening is called. The model
 * here is built from the special pages item and the base model alone.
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
    /// RepeatExceptionPage factory class
    /// </summary>
    public class RepeatExceptionPageFactory : DialogFactory<RepeatExceptionPageModel, RepeatExceptionPageVM, RepeatExceptionPageView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepeatExceptionPageFactory" /> class.
        /// </summary>
        /// <param name="item">The special pages item.</param>
        /// <param name="model">The job props base model.</param>
        public RepeatExceptionPageFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.Repeat_Title;
            this.Width = 500;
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
            
            // Only two arguments are passed here, so this model is given no reference to the
            // factory.
            RepeatExceptionPageModel model = new RepeatExceptionPageModel(this.specialPagesItem, this.baseModel);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    RepeatExceptionPageVM viewmodel = new RepeatExceptionPageVM(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    // Service call executing error, show error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    this.CancelOpening();
                }
            });
        }
    }
}
