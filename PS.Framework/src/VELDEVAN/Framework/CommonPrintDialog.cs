/*
 * Opens the print dialog through the generic DialogFactory. The constructor fixes the title and
 * the OK/Cancel buttons, and records which optional parts the model receives. ShowDialog(callback)
 * builds a CommonPrintModel, loads it asynchronously, and creates the view model and view only if
 * the load succeeds. On failure it shows an error message and calls CancelOpening to undo the
 * opening. When StartOpening returns true, the call returns without building anything.
 */
using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;


namespace VELDEVAN.Framework
{
    /// <summary>
    /// 印刷処理ダイアログクラス
    /// </summary>
    public class CommonPrintDialog : DialogFactory<CommonPrintModel, CommonPrintVM, CommonPrintView>
    {
        private UserControl _customControl;
        private bool _isIOTShow = true;
        private bool _isSaveShow = true;

        public CommonPrintDialog(string title, bool isIOTShow = true, bool isSaveShow = true, VELDEVAN.Controls.UserControl control = null)
        {
            // A null title falls back to the print title resource, while an empty string is kept
            // as given.
            if (title != null)
            {
                Title = title;
            }
            else
            {
                Title = ApplicationStrings.print_title;
            }
            Buttons = ChildWindowButton.Ok | ChildWindowButton.Cancel;

            _isIOTShow = isIOTShow;
            _isSaveShow = isSaveShow;
            _customControl = control;

        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // 印刷ダイアログのモデル生成
            var model = new CommonPrintModel(this, _isIOTShow, _isSaveShow, _customControl);

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CommonPrintVM(model);

                    // CloseHandler is assigned again on every successful load, so it points at the
                    // view model built for this opening.
                    CloseHandler = new EventHandler(vm.WindowClose);

                    CreateDialogView(vm, callerback, false, null, false, false);
                }
                else
                {
                    // 印刷開始の失敗. モデルの処理異常、とりあえずモデル側でメッセージ拾いで。
                    AsyncMessage.ShowErrorMessage(null, "print_start_fail");

                    // オープン処理のキャンセル
                    CancelOpening();

                }
            });
        }
        public override void ShowDialog()
        {

            if (StartOpening())
            {
                return;
            }
        }


    }
}
