/*
 * Opens the LCDS resource reference dialog, seeded with search text and a search type. The
 * constructor fixes a 500 by 450 size and the title. The parameterless ShowDialog does nothing,
 * and the overload taking searchText and type does the work.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.LCDS
{
    /// <summary>
    ///  LCDS Reference 用Dialog 的工廠
    ///  (主要提供Resource Reference的推薦)
    /// </summary>
    class LCDSReferenceFactory : DialogFactory<LCDSReferenceModel, LCDSReferenceVM, LCDSReferenceView>
    {
        /// <summary>
        /// LCDS Reference用Dialog的工廠
        /// </summary>
        public LCDSReferenceFactory()
        {
            this.Width = 500;
            this.Height = 450;

            this.Title = ApplicationStrings.LCDS_Resource_Reference_title;
        }

        /// <summary>
        /// 開啟LCDS Reference用 Dialog
        /// </summary>
        public override void ShowDialog()
        { }

        /// <summary>
        /// 開啟LCDS Reference用 Dialog
        /// </summary>
        /// <param name="searchText">推薦字樣</param>
        /// <param name="type">推薦的類型</param>
        public void ShowDialog(string searchText, LCDSReferenceModel.SearchType type)
        {
            if (this.StartOpening())
                return;
            // The search text and type go into the model unchanged; a StartOpening result of true
            // returns before this point.
            var referenceModel = new LCDSReferenceModel(searchText, type);
            // Here the view model is built before loading, over the not-yet-loaded model, and is
            // used only if the load succeeds.
            var referenceVM = new LCDSReferenceVM(referenceModel);
            referenceModel.Load((result) =>
            {
                if (result)
                {
                    base.CreateDialogView(referenceVM);
                }
                else
                {
                    // A failed load only cancels the opening; no error message is shown.
                    this.CancelOpening();
                }
            });
        }
    }
}
