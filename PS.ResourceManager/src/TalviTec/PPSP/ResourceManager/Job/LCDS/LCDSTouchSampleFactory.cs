/*
 * Opens the touch-layout LCDS sample dialog at 800 by 600. ShowDialog stops early when
 * StartOpening returns true; otherwise it loads a new sample model asynchronously. The view model
 * and view are created only after a successful load, and CancelOpening is called on failure.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSTouchSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleTouchView>
    {
        private LCDSListItemModel item;
        private LCDSManagerModel mgrModel;

        public LCDSTouchSampleFactory(LCDSListItemModel _item, LCDSManagerModel _model)
        {
            this.item = _item;
            this.mgrModel = _model;

            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            LCDSSampleModel model = new LCDSSampleModel();
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    // Unlike the non-touch sample factory, this view model is built after the load
                    // and without an item list.
                    LCDSSampleVM vm = new LCDSSampleVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
