/*
 * Opens the LCDS resource reference dialog for a search. The parameterless ShowDialog does
 * nothing, so callers use the overload that takes the search text and search type. That overload
 * builds the model and view model up front and creates the view only once the model's asynchronous
 * load succeeds.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSReferenceFactory : DialogFactory<LCDSReferenceModel, LCDSReferenceVM, LCDSReferenceView>
    {
        public LCDSReferenceFactory()
        {
            this.Width = 600;
            this.Height = 500;
            this.Title = ApplicationStrings.LCDS_Resource_Reference_title;
        }

        public override void ShowDialog()
        {

        }

        public void ShowDialog(string searchText, LCDSReferenceModel.SearchType type)
        {
            if (this.StartOpening())
                return;

            LCDSReferenceModel model = new LCDSReferenceModel(searchText, type);
            LCDSReferenceVM vm = new LCDSReferenceVM(model);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    CreateDialogView(vm);
                }
                else
                {
                    // A failed load calls CancelOpening instead of creating the view, and no error
                    // message is shown.
                    CancelOpening();
                }
            });
        }
    }
}
