/*
 * Opens the dialog for selecting a file for calibration creation, at a fixed size of 810 by 500
 * with its title. ShowDialog builds a CalibCreationFileSelectModel around the factory and waits
 * for its Load callback. Success creates CalibCreationFileSelectVM, which also receives the
 * factory, and then the view. Failure only logs and cancels the opening, with no message to the
 * user.
 */
using TalviTec.PPSP.Framework.DataHandling.Conversions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibCreationFileSelectFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationFileSelectModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationFileSelectVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibCreationFileSelectView>
    {
        public CalibCreationFileSelectFactory()
        {
            this.Width = 810.0;
            this.Height = 500.0;
            this.Title = ApplicationStrings.calibCreation_fileSelect_title;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is built.
            if (this.StartOpening())
            {
                return;
            }
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationFileSelectModel calibCreationFileSelectModel = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationFileSelectModel(this);
            calibCreationFileSelectModel.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationFileSelectVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationFileSelectVM(calibCreationFileSelectModel, this);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibCreationFileSelectModel load failed.", new object[0]);
                base.CancelOpening();
            });
            // Unlike the other factories here, this one also calls the base ShowDialog with the
            // same callback, right after Load has been started.
            base.ShowDialog(callerback);
        }
    }
}
