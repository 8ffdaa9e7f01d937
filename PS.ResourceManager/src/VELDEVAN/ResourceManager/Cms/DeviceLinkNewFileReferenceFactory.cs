/*
 * Opens the dialog for choosing a reference file for a new device link, titled for either the
 * input or the output file depending on the dialog type. The size is 800 by 700 with OK and Cancel
 * buttons. The dialog type is stored and passed to the model together with this factory.
 * ShowDialog loads the model asynchronously, then either creates the view with the caller's
 * callback or, if loading fails, shows the service error and cancels opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DeviceLinkNewFileReferenceFactory : DialogFactory<DeviceLinkNewFileReferenceModel, DeviceLinkNewFileReferenceVM, DeviceLinkNewFileReferenceView>
    {
        private const int WIDTH = 800;
        private const int HEIGHT = 700;
        private OpenDeviceLinkFileReferenceDialogType _dialogType;
        public DeviceLinkNewFileReferenceFactory(OpenDeviceLinkFileReferenceDialogType dialogType)
        {
            // Any type other than INPUT gets the output file title.
            if (dialogType == OpenDeviceLinkFileReferenceDialogType.INPUT)
            {
                this.Title = ApplicationStrings.deviceLinkNew_file_inputfile_lbl;
            }
            else
            {
                this.Title = ApplicationStrings.deviceLinkNew_file_outputfile_lbl;
            }
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = WIDTH;
                Height = HEIGHT;
            }
            else
            {
                Width = WIDTH;
                Height = HEIGHT;
            }
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
            _dialogType = dialogType;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns without loading anything when StartOpening reports true.
            if (StartOpening()) return;
            DeviceLinkNewFileReferenceModel model = new DeviceLinkNewFileReferenceModel(this, _dialogType);
            model.Load((result) =>
            {
                if (result)
                {
                    DeviceLinkNewFileReferenceVM vm = new DeviceLinkNewFileReferenceVM(model);
                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
