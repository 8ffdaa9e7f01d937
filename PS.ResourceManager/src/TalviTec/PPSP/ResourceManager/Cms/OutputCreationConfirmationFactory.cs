/*
 * Builds a confirmation dialog around an OutputCreationModel that the caller passes in. The
 * constructor fixes the width, the OK and Cancel buttons, a relabelled OK button and the title.
 * ShowDialog wraps the stored creation model in a new confirmation model and loads it
 * asynchronously. Only when the load succeeds does it create the view model and dialog view; a
 * failed load is logged and the opening is cancelled instead.
 */
using System;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 新景を必要とするジョブプロパティを検証するダイアログを表示を提供する　ファクトリ　であります。
    /// </summary>
    public class OutputCreationConfirmationFactory : DialogFactory<OutputCreationConfirmationModel, OutputCreationConfirmationVM, OutputCreationConfirmationView>
    {
        private OutputCreationModel _outputCreationModel;
        private int WIDTH = 535;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="outputCreationModel">出力プロファイル作成で必要とされる実行情報でありす。ジョブプロパティレソースリンク処理で及び。</param>
        public OutputCreationConfirmationFactory(OutputCreationModel outputCreationModel)
        {
            _outputCreationModel = outputCreationModel;
            Width = WIDTH;
            Buttons = (int)(DIALOG_BUTTON_OK | DIALOG_BUTTON_CANCEL);
            // The OK button at DIALOG_BUTTON_OK_INDEX gets its label from this resource key
            // instead of the default text.
            CustomizedButtonLabels(DIALOG_BUTTON_OK_INDEX, "deviceLink_ConfirmNewProps_Run_btn");
            Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }
            // The model receives both the creation model given to the constructor and the factory
            // itself.
            OutputCreationConfirmationModel model = new OutputCreationConfirmationModel(_outputCreationModel, this);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationConfirmationVM vm = new OutputCreationConfirmationVM(model);
                    CreateDialogView(vm, callerback);
                    // DialogView is touched only after CreateDialogView has run in this callback,
                    // and the dialog is then shown without a close button.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    // The result is always false on this branch, so the logged value adds no
                    // detail beyond the failure itself.
                    Logger.Error("OutputCreationConfirmationModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
    }
}
