using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    /// <summary>
    /// Inserts factory class
    /// </summary>
    public class InsertsFactory : DialogFactory<InsertsModel, InsertsViewModel, InsertsView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertsFactory" /> class.
        /// </summary>
        /// <param name="item">The special pages item.</param>
        /// <param name="model">The job props base model.</param>
        public InsertsFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            // The item and the model are only stored here; they are used when ShowDialog builds
            // the model.
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.Inserts_Title;
            this.Width = 500;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, this call returns without creating or loading a
            // model.
            if (this.StartOpening())
            {
                return;
            }

            // Unlike the cover and exception models, this model is not given the factory itself.
            InsertsModel model = new InsertsModel(this.specialPagesItem, this.baseModel);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    InsertsViewModel viewmodel = new InsertsViewModel(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    // Service call executing error, show error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // Runs only on failure, after the error message, so that a later ShowDialog
                    // call can start again.
                    this.CancelOpening();
                }
            });
        }
    }
}
