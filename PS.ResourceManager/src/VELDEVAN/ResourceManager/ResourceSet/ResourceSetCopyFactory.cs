/*
 * Sets up the dialog for copying a resource set: the constructor picks the title, a size for the
 * input device and OK/Cancel buttons, and ShowDialog(model) fills the dialog. The caller supplies
 * an already built model. Its Load callback creates the view model and the view, then gives the
 * resulting DialogView back to the model. The parameterless ShowDialog is blocked, so this
 * overload is the only way to open the dialog.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    public class ResourceSetCopyFactory : DialogFactory<ResourceSetCopyModel, ResourceSetCopyVM, ResourceSetCopyView>
    {
        public ResourceSetCopyFactory()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copyresource_title;
            // The Fenviro touch check comes before the finger check, so a Fenviro panel always
            // gets 720x380 even when the pointing device is a finger.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
                Height = 380;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 1000;
                Height = 600;
            }
            else
            {
                Width = 550;
                Height = 360;
            }
            // OK and Cancel are set after the size, so they apply whichever of the three size
            // branches ran.
            Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        public void ShowDialog(ResourceSetCopyModel model)
        {
            // When StartOpening returns true, the method returns before Load, so no view model or
            // view is made.
            if (StartOpening())
            {
                return;
            }

            // The view is built only inside the Load callback, after the model has loaded; the
            // result argument is not read.
            model.Load(result =>
            {
                ResourceSetCopyVM viewModel = new ResourceSetCopyVM(model);
                CreateDialogView(viewModel);
                // This runs after CreateDialogView, so the model gets the DialogView as it stands
                // once that call has finished.
                model.Dialog = DialogView;
            });
        }

        public override void ShowDialog()
        {
            // Callers must pass a model, so the inherited parameterless form throws.
            throw new NotSupportedException();
        }
    }
}
