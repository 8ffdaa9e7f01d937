/*
 * Builds the confirmation dialog for new device link properties. The constructor stores the edited
 * DialogModel and two feedback flags, then sets the size, OK and Cancel buttons, and the title.
 * ShowDialog passes those values and this factory into a DenviceLinkConfirmNewPropsModel. The view
 * model and view are built only after the model's asynchronous Load reports success. On failure a
 * service-call error is shown and the opening is cancelled.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    ///    Deviceライクのプロパティ設定確認画面を生成します。
    /// </summary>
    public class DenviceLinkConfirmNewPropsFactory : DialogFactory<DenviceLinkConfirmNewPropsModel, DenviceLinkConfirmNewPropsVM, DenviceLinkConfirmNewPropsView>
    {
        private const int WIDTH = 550;
        private const int HEIGHT = 800;
        /// <summary>
        /// Kept unchanged until ShowDialog, where it goes to the model together with the two flags
        /// below.
        /// </summary>
        private TalviTec.PPSP.Framework.Models.DialogModel _dialogModel;
        private bool _isFromFeedBack;
        private bool _isFeedBackEnd;

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="dialogModel">編集後のオブジェクト</param>
        /// <param name="isFromFeedBack">是否FeedBack画面打开</param>
        /// <param name="isFeedBackEnd">前回是否FeedBack最後のプロットを実行</param>
	    public DenviceLinkConfirmNewPropsFactory(TalviTec.PPSP.Framework.Models.DialogModel dialogModel,bool isFromFeedBack,bool isFeedBackEnd=false)
        {
            this._dialogModel = dialogModel;
            this._isFromFeedBack = isFromFeedBack;
            this._isFeedBackEnd = isFeedBackEnd;

            this.Width = WIDTH;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Touch input shortens the dialog by 50, so 800 becomes 750; the width stays 550
                // either way.
                this.Height = HEIGHT - 50;
            }
            else
            {
                this.Height = HEIGHT;
            }

            Buttons = ObrefenPrintServicesDialogButtons.Cancel | ObrefenPrintServicesDialogButtons.Ok;
            this.CustomizedButtonLabels(1, "deviceLink_ConfirmNewProps_Run_btn");   
            this.Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the call ends here and no model is created or
            // loaded.
            if (StartOpening())
            {
                return;
            }

            var model = new DenviceLinkConfirmNewPropsModel(_dialogModel,this,_isFromFeedBack,_isFeedBackEnd);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DenviceLinkConfirmNewPropsVM(model);
                    CreateDialogView(viewModel, callerback, false, null);
                    // DialogView is read only after CreateDialogView has run in this success
                    // branch, which is where the close button is hidden.
                    this.DialogView.HasCloseButton = false;
              
                }
                else
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Pairs the earlier StartOpening with CancelOpening when no view gets created.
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
