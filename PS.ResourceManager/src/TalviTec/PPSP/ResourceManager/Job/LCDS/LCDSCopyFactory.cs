/*
 * Opens the LCDS copy dialog for one list item. ShowDialog builds a copy model from the stored
 * item and manager model and loads it asynchronously. Only after a successful load does it wrap
 * the model in a view model and create the 500 by 500 view.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSCopyFactory : DialogFactory<LCDSCopyModel, LCDSCopyVM, LCDSCopyView>
    {
        private LCDSListItemModel _item;
        private LCDSManagerModel _lcdsModel;

        public LCDSCopyFactory(LCDSListItemModel item, LCDSManagerModel model)
        {
            this._item = item;
            this._lcdsModel = model;
            this.Width = 500;
            this.Height = 500;
        }

        public override void ShowDialog()
        {
            LCDSCopyModel model = new LCDSCopyModel(this._item, this._lcdsModel);
            // A failed load shows the error message keyed serviceCall_error, and no view is
            // created.
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    LCDSCopyVM vm = new LCDSCopyVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
    }
}
