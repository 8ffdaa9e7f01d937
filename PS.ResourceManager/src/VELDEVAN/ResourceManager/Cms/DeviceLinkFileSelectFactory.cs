/*
 * Opens the color data file selection dialog for device link feedback, fixed at 810 by 700 with OK
 * and Cancel buttons. The constructor stores a device id plus the feedback name and patch strings,
 * which ShowDialog passes to the model together with this factory. After a successful asynchronous
 * load, the view is created with the caller's callback and its close button turned off. A failed
 * load shows the service error and cancels opening.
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
    public class DeviceLinkFileSelectFactory : DialogFactory<DeviceLinkFileSelectModel, DeviceLinkFileSelectVM, DeviceLinkFileSelectView>
    {
        /// <summary>
        /// This initializer still runs on every construction, so Items must hold at least one entry
        /// when the factory is built, even though the constructor then overwrites the value with
        /// iotId.
        /// </summary>
        private int _iotId = (int)Framework.Printer.DeviceInfo.Items[0].Id;
        private string _feedBackName = string.Empty;
        private string _feedBackPatch = string.Empty;
        public DeviceLinkFileSelectFactory(int iotId,string feedBackName,string feedBackPatch)
        {
            this.Title = ApplicationStrings.deviceLink_FeedBack_ColorDataFileTitle;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 810;
                Height = 700;
            }
            else
            {
                Width = 810;
                Height = 700;
            }
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
            
            _iotId = iotId;
            
            _feedBackName = feedBackName;
			_feedBackPatch = feedBackPatch;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns without loading anything when StartOpening reports true.
            if (StartOpening()) return;
            DeviceLinkFileSelectModel model = new DeviceLinkFileSelectModel(this, _iotId, _feedBackName, _feedBackPatch);
            model.Load((result) =>
            {
                if (result)
                {
                    DeviceLinkFileSelectVM vm = new DeviceLinkFileSelectVM(model);
                    this.CreateDialogView(vm, callerback);
                    this.DialogView.HasCloseButton = false;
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
