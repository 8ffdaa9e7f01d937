/*
 * Creates the dialog for choosing a created profile file as a source. The constructor sets the
 * title and width by pointing device, a fixed height of 768, and OK and Cancel buttons. ShowDialog
 * loads a fresh model on every call. It builds the view model and view only after a successful
 * load; otherwise it shows the service call error and cancels the opening.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.MVVM;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 作成プロファイルをソースとして利用ボタンをクリックする時のポップアップ画面を提供する　ファクトリ　であります
    /// </summary>
    public class OutputCreationFileSelectFactory : DialogFactory<OutputCreationFileSelectModel, OutputCreationFileSelectVM, OutputCreationFileSelectView>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputCreationFileSelectFactory()
        {
            // A mouse gets the NoSpot title and a width of 880; other devices get the regular
            // title and a width of 808.
            this.Title = (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) ? ApplicationStrings.outputProfile_creationFileSelect_NoSpot_title : ApplicationStrings.outputProfile_creationFileSelect_title;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Width = 880;
            }
            else
            {
                Width = 808;
            }
            Height = 768;
            Buttons = (int)(DIALOG_BUTTON_OK | DIALOG_BUTTON_CANCEL);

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

            // A new model is made on every call, so nothing loaded by an earlier opening is
            // reused.
            OutputCreationFileSelectModel model = new OutputCreationFileSelectModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationFileSelectVM vm = new OutputCreationFileSelectVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // The error message is shown with no owner window, and CancelOpening runs
                    // after it.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });

        }
    }
}
