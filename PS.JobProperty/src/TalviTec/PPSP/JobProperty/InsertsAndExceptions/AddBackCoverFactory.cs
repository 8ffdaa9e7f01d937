/*
 * Opens the add-back-cover dialog. The constructor stores the special pages item and the job props
 * base model, and sets the title and a width of 500. ShowDialog then builds an AddBackCoverModel
 * from those values and loads it asynchronously. When the load callback reports success, the model
 * is wrapped in an AddBackCoverViewModel and the dialog view is created. When it reports failure,
 * an error message is shown and the opening is cancelled. StartOpening runs before any model is
 * built, and if it returns true nothing else happens.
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
    /// AddBackCover factory class
    /// </summary>
    public class AddBackCoverFactory : DialogFactory<AddBackCoverModel, AddBackCoverViewModel, AddBackCoverView>
    {
        /// <summary>
        /// Kept only to be handed, together with the base model below, to the model that ShowDialog
        /// builds.
        /// </summary>
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddBackCoverFactory" /> class.
        /// </summary>
        /// <param name="item">The special pages item.</param>
        /// <param name="model">The job props base model.</param>
        public AddBackCoverFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.AddBackCover_Title;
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
                        
            // The factory passes itself as the third argument, so the model holds a reference back
            // to this factory.
            AddBackCoverModel model = new AddBackCoverModel(this.specialPagesItem, this.baseModel,this);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    AddBackCoverViewModel viewmodel = new AddBackCoverViewModel(model);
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
