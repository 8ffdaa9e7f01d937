/*
 * Builds the color data file selection dialog used for feedback. The constructor records the IOT
 * id, the feedback target name and its path, and sets up an 810 by 700 dialog with OK and Cancel.
 * ShowDialog passes those three values and this factory to a DeviceLinkFileSelectModel. After its
 * asynchronous Load succeeds, it creates the view model and a view without a close button. A
 * failed load shows a service-call error and cancels the opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkFileSelectFactory : DialogFactory<DeviceLinkFileSelectModel, DeviceLinkFileSelectVM, DeviceLinkFileSelectView>
    {
        /// <summary>
        /// The initializer reads DeviceInfo.Items[0] before the constructor body runs, so at least
        /// one device item must exist to construct this factory, even though the constructor then
        /// overwrites the value.
        /// </summary>
        private int _iotId = (int)DeviceInfo.Items[0].Id;
        private string _feedBackName = string.Empty;
        private string _feedBackPatch = string.Empty;

        private const int WIDTH = 810;
        private const int HEIGHT = 700;

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="iotId">IOT-ID</param>
        /// <param name="feedBackName">FeedBack対象</param>
        /// <param name="feedBackPatch">FeedBack対象パス</param>
        public DeviceLinkFileSelectFactory(int iotId, string feedBackName, string feedBackPatch)
        {
            Title = ApplicationStrings.deviceLink_FeedBack_ColorDataFileTitle;
            Width = WIDTH;
            Height = HEIGHT;
            Buttons = ObrefenPrintServicesDialogButtons.Cancel | ObrefenPrintServicesDialogButtons.Ok;
            _iotId = iotId;
            _feedBackName = feedBackName;
            _feedBackPatch = feedBackPatch;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkFileSelectModel(this, _iotId, _feedBackName, _feedBackPatch);

            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkFileSelectVM(model);

                    CreateDialogView(viewModel, callerback, false, null);
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }

            });
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }
    }
}
