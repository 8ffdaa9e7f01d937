/*
 * Sets up and opens the paper selection dialog. The constructor fixes an 800 by 600 window with a
 * localized title and OK/Cancel buttons. Only the callback overload of ShowDialog builds the model
 * and view model; the parameterless overload throws.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Factory for PaperSelect dialog
    /// </summary>
    public class PaperSelectFactory : TalviTec.PPSP.Framework.DialogFactory<PaperSelectModel, PaperSelectVM, PaperSelectView>
    {
        public PaperSelectFactory()
        {
            Width = 800;
            Height = 600;
            Title = ApplicationStrings.Imposition_SelectPaper_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
        }

        #region DialogFactory members

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // A new model and view model are built on every call, and the model is given this
            // factory itself.
            var vm = new PaperSelectVM(new PaperSelectModel(this));
            this.CreateDialogView(vm, callerback);
        }

        public override void ShowDialog()
        {
            throw new NotSupportedException("PaperSelectFactory requires a callback; use ShowDialog(callerback).");
        }

        #endregion
    }
}
