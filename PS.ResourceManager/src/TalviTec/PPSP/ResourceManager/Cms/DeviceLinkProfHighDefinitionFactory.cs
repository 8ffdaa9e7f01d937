/*
 * Builds the dialog for making a profiling file high definition. The constructor stores the IOT
 * id, sizes the dialog by input type and gives it a single Close button. ShowDialog passes the id
 * and this factory to a DeviceLinkProfHighDefinitionModel. On a successful Load the view model is
 * created, its close method is set as the factory's CloseHandler, and the view is built. A failed
 * load shows a service-call error and cancels the opening.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    ///  プロファイリング作成ファイル高精細化画面を生成します。
    /// </summary>
    public class DeviceLinkProfHighDefinitionFactory : DialogFactory<DeviceLinkProfHighDefinitionModel, DeviceLinkProfHighDefinitionVM, DeviceLinkProfHighDefinitionView>
    {
        private int _iotId;
        private const int WIDTH = 600;
        private const int HEIGHT = 500;

        /// <summary>
        /// ダイアログを生成。
        /// </summary>
        /// <param name="iotId">IOT-ID</param>
        public DeviceLinkProfHighDefinitionFactory(int iotId)
        {
            _iotId = iotId;

            // Touch adds 50 to each side, giving 650 by 550; otherwise the width is 600 and the
            // height stays at the base default, since HEIGHT is used only for touch.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = WIDTH + 50;
                this.Height = HEIGHT + 50;
            }
            else
            {
                this.Width = WIDTH;
            }

            this.Buttons = ObrefenPrintServicesDialogButtons.Close;
            this.CustomizedButtonLabels(ObrefenPrintServicesDialogButtons.Close, "common_close_btn");
            this.Title = ApplicationStrings.deviceLink_highDefinition_title;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        /// <param name="callerback">コールバック。</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfHighDefinitionModel(this, _iotId);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkProfHighDefinitionVM(model);
                    // The handler is assigned before CreateDialogView runs, tying the dialog's
                    // close handling to the view model's DeviceLinkProfHighDefinitionClose method.
                    this.CloseHandler = new System.EventHandler(viewModel.DeviceLinkProfHighDefinitionClose);
                    CreateDialogView(viewModel, callerback, false, null);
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
            throw new System.NotImplementedException();
        }
    }
}
