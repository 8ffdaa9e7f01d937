/*
 * Opens the add-front-cover dialog in the same sequence as the other cover dialog. The constructor
 * keeps the special pages item and the job props base model, and fixes the title and a width of
 * 500. ShowDialog first asks StartOpening and stops if it returns true. Otherwise it creates an
 * AddFrontCoverModel and loads it. The load callback decides the outcome: true builds an
 * AddFrontCoverViewModel and the dialog view, and false shows an error and calls CancelOpening.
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
    /// AddFrontCover factory class
    /// </summary>
    public class AddFrontCoverFactory : DialogFactory<AddFrontCoverModel, AddFrontCoverViewModel, AddFrontCoverView>
    {
        /// <summary>
        /// Stored only so ShowDialog can pass it, along with the base model, into the new
        /// AddFrontCoverModel.
        /// </summary>
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFrontCoverFactory" /> class.
        /// </summary>
        /// <param name="item">The special pages item.</param>
        /// <param name="model">The job props base model.</param>
        public AddFrontCoverFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            this.specialPagesItem = item;
            this.baseModel = model;
            this.Title = JobPropertyStrings.AddFrontCover_Title;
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
                        
            // The factory passes itself as the third argument, so the model keeps a reference to
            // the factory that opened it.
            AddFrontCoverModel model = new AddFrontCoverModel(this.specialPagesItem, this.baseModel,this);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    AddFrontCoverViewModel viewmodel = new AddFrontCoverViewModel(model);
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
