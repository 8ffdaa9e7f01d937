/*
 * Opens the calibration allocation dialog. The constructor sets only the title. Each ShowDialog
 * call stops early when StartOpening returns true; otherwise it creates a new model and view-model
 * and passes the view-model to CreateDialogView, with no load step and no caller callback.
 */
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    public class CalibAllocateFactory : DialogFactory<CalibAllocateModel, CalibAllocateVM, CalibAllocateView>
    {
        #region Constructor

        public CalibAllocateFactory()
            : base()
        {
            this.Title = ApplicationStrings.calibAllocate_title;
        }

        #endregion

        # region Functions

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
            // The model and view-model are new on every opening, so no state is kept from an
            // earlier dialog.
            CalibAllocateModel model = new CalibAllocateModel();
            CalibAllocateVM vm = new CalibAllocateVM(model);

            base.CreateDialogView(vm);
        }

        #endregion
    }
}
