/*
 * Opens the paper selection dialog with OK and Cancel. It is sized 1600x900, with the same minimum
 * size, for the new theme with a hybrid mouse, and 800x600 otherwise. Both ShowDialog overloads
 * end in the callback version. That version builds the model with a reference to this factory,
 * wraps it in PaperSelectVM and creates the view right away, passing on the caller's callback,
 * which is null from the parameterless overload.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    public class PaperSelectFactory : DialogFactory<PaperSelectModel, PaperSelectVM, PaperSelectView>
    {
        public PaperSelectFactory()
        {
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice==PointingDeviceType.HybridMouse)
            {
                this.Width = 1600;
                this.Height = 900;
                // In this layout the minimum size equals the initial size.
                this.MinWidth = 1600;
                this.MinHeight = 900;
            }
            else
            {
                this.Width = 800;
                this.Height = 600;
            }
            this.Title = ApplicationStrings.Imposition_SelectPaper_title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
        }
        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string,object> callerback)
        {
            // When StartOpening returns true, no model or view model is created.
            if (this.StartOpening()) return;

            var model = new PaperSelectModel(this);
            var vm = new PaperSelectVM(model);
            this.CreateDialogView(vm, callerback);
        }
    }
}
