/*
 * Shows the resource copy dialog for a model supplied by the caller. ShowDialog(title, model) sets
 * the title and waits for the model's asynchronous Load. It then builds a ResourceCopyViewModel
 * and either the Fenviro touch view or the standard view, each given a character limit for the
 * destination name. A failed load cancels the opening and shows an error message.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Common.Models;
using VELDEVAN.ResourceManager.Common.ViewModels;
using VELDEVAN.ResourceManager.Common.Views;
using VELDEVAN.Controls;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.ResourceManager.Common
{
    public class ResourceCopyFactory : DialogFactory<ResourceCopyModel, ResourceCopyViewModel, VELDEVAN.Controls.UserControl>
    {
        /// <summary>
        /// Theme color handed to the Fenviro view when it is created; it is read only in that
        /// branch, so it has to be set before ShowDialog.
        /// </summary>
        public ThemeColor tc;

        /// <summary>
        /// The dialog size depends on the device: 500x540 for Fenviro touch, 500x550 for mouse, and
        /// 800x600 for anything else.
        /// </summary>
        public ResourceCopyFactory()
        {
            this.Buttons = DialogButtons.Cancel | DialogButtons.OK;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 500;
                Height = 540;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Width = 500;
                Height = 550;
            }
            else
            {
                Width = 800;
                Height = 600;
            }
        }

        public override void ShowDialog()
        {
            throw new NotImplementedException("Not Supported ");
        }

        public void ShowDialog(string title, ResourceCopyModel model)
        {
            if (StartOpening())
            {
                return;
            }
            // Title is set before loading because the name limit below is chosen by comparing it.
            this.Title = title;

            model.Load(
               delegate(bool result)
               {
                   if (result)
                   {
                       var viewModel = new ResourceCopyViewModel(model);
                       int maxlen = 48;

                       // The destination name limit is 48 characters, raised to 64 only when the
                       // title equals the media library copy title.
                       if (Title == Foundation.Resources.Messages.ApplicationStrings.MediaLib_Resource_Copy_Title) maxlen = 64;

                       if (SystemConfiguration.Current.IsFenviroTouch)
                       {
                           var dialogView = new ResourceCopyView_Fenviro(maxlen);
                           //Set Theme Color
                           dialogView.ThemeColor = tc;
                           this.CreateDialogView(viewModel, dialogView, null, false, null, false, false);
                       }
                       else
                       {
                           var dialogView = new ResourceCopyUIView(maxlen);
                           this.CreateDialogView(viewModel, dialogView, null, false, null, false, false);
                       }
                   }
                   else
                   {
                       // On a failed load no view is created; the opening is cancelled and a
                       // generic service-call error is shown.
                       CancelOpening();
                       AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                   }
               });
        }
    }
}
