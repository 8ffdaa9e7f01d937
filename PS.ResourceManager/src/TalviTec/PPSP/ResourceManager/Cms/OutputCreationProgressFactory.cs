/*
 * Shows a progress dialog for an output profile creation, with Cancel as its only button. The
 * model is created once in the constructor from the device id and profile name and kept in _model.
 * Because of this, the TicketId and AutoClose setters write straight into the model and may be
 * used between construction and ShowDialog. ShowDialog loads that same model and, on success,
 * builds the view without a close button.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.MVVM;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 生成プロファイルCMSのバックグラウンドで、キャッシュされていない期間中、進捗バーのパネルを表示するだけのダイアログ提供工場が表示されています。
    /// </summary>
    public class OutputCreationProgressFactory : DialogFactory<OutputCreationProgressModel, OutputCreationProgressVM, OutputCreationProgressView>
    {
        private const int WIDTH = 330;
        /// <summary>
        /// Created in the constructor, so the write-only properties below never find it null.
        /// </summary>
        private OutputCreationProgressModel _model;

        /// <summary>
        /// 生成プロファイルCMSのバックグラウンドで、キャッシュされていない期間中、Job Template Toolのうちチケットを取得するのに必要な要素
        /// </summary>
        public uint TicketId
        {
            set
            {
                // Write-only: the value goes to the model's TickedId and cannot be read back
                // through the factory.
                _model.TickedId = value;
            }
        }


        /// <summary>
        /// 処理時に表示完了の場合に、自動的にダイアログを閉じる
        /// </summary>
        public bool AutoClose
        {
            set
            {
                // Forwarded to the model; the factory keeps no copy of its own.
                _model.AutoClose = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputCreationProgressFactory(uint iotId, string profileName)
        {
            Title = ApplicationStrings.deviceLink_Progress_Title;
            Width = WIDTH;
            // Only Cancel is offered; there is no OK button.
            Buttons = (int)(DIALOG_BUTTON_CANCEL);

            this._model = new OutputCreationProgressModel(this, iotId, profileName);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">ダイアログを閉じる後、コールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }


            // The stored model is loaded rather than a new one, so values set through TicketId and
            // AutoClose before this call are kept. Calling ShowDialog again reloads the same
            // instance.
            _model.Load(result =>
            {
                if (result)
                {
                    OutputCreationProgressVM vm = new OutputCreationProgressVM(_model);
                    CreateDialogView(vm, callerback);
                    // With no close button, Cancel is the only button left for the user to close
                    // the dialog.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
