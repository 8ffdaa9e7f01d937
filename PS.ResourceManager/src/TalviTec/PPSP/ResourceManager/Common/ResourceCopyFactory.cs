/*
 * Opens the shared resource-copy dialog for a model supplied by the caller. The dialog size
 * depends on the pointing device: 500 by 500 with a mouse and 800 by 600 otherwise. ShowDialog
 * sets the title, loads the model, and creates the dialog with no callback on success or shows a
 * service-call error on failure.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Models;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;

namespace TalviTec.PPSP.ResourceManager.Common
{
    public class ResourceCopyFactory : DialogFactory<ResourceCopyModel, ResourceCopyViewModel, ResourceCopyView>
    {
        public ResourceCopyFactory()
        {
            this.Buttons = Foundation.Controls.MessageButtons.OKCancel;
            if (SystemConfiguration.Current.PointingDevice ==PointingDeviceType.Mouse)
            {
                this.Width = 500;
                this.Height = 500;
            }
            else
            {
                this.Width = 800;
                this.Height = 600;
            }
        }

        /// <summary>
        /// Only the title-and-model overload is supported.
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotImplementedException("Not Supported ");
        }

        public void ShowDialog(string title, ResourceCopyModel model)
        {
            this.Title = title;

            // No StartOpening or CancelOpening calls wrap this load, unlike the calibration dialog
            // factories.
            model.Load(ret =>
            {
                if (ret == true)
                {
                    var viewModel = new ResourceCopyViewModel(model);
                    CreateDialogView(viewModel, null);
                }
                else
                {
                    // resource server error
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, TalviTec.PPSP.Framework.ApplicationMessage.ErrorCode.serviceCall_error);
                }
            });
        }
    }
}
