/*
 * Opens the LCDS copy dialog for one list item. The constructor keeps the item and the
 * LCDSManagerModel and fixes a 500 by 520 size on every device. ShowDialog builds an LCDSCopyModel
 * from both and loads it, creating the view from an LCDSCopyVM only when loading succeeds.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.LCDS
{
    /// <summary>
    /// LCDS Copy 用Dialog 的工廠
    /// </summary>
    class LCDSCopyFactory : DialogFactory<LCDSCopyModel, LCDSCopyVM, LCDSCopyView>
    {
        /// <summary>
        /// LCDS Copy 用Dialog 的工廠
        /// </summary>
        /// <param name="item">發送項目</param>
        public LCDSCopyFactory(LCDSListItemModel item, LCDSManagerModel model)
        {
            this._item = item;
            this._lcdsModel = model;

            this.Width = 500;
            this.Height = 520;
        }

        LCDSListItemModel _item = null;

        LCDSManagerModel _lcdsModel = null;

        /// <summary>
        /// 開啟LCDS Copy 用 Dialog
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, no copy model is built or loaded.
            if (this.StartOpening())
                return;

            var copyModel = new LCDSCopyModel(this._item, this._lcdsModel);
            copyModel.Load((result) =>
            {
                if (result)
                {
                    var copyVM = new LCDSCopyVM(copyModel);
                    base.CreateDialogView(copyVM);
                }
                else
                {
                    // On failure the opening is cancelled before the serviceCall_error message is
                    // shown, and no view model is created.
                    this.CancelOpening();
                    Framework.AsyncMessage.ShowErrorMessage("serviceCall_error");
                }
            });
        }


    }
}
