/*
 * Opens the CMYK profile environment dialog. This factory keeps the whole JobPropsViewModel, not
 * just its Model, and passes it together with itself to CmykProfileEnvModel. ShowDialog with a
 * callback loads that model asynchronously. It then either builds the view model and view, or
 * shows the generic service error, logs the failure and cancels the opening. The constructor sets
 * no Buttons, so the value the base class holds is used.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// CMYKプロファイル環境設定ダイアログです
    /// </summary>
    public class CmykProfileEnvFactory : DialogFactory<CmykProfileEnvModel, CmykProfileEnvViewModel, CmykProfileEnvView>
    {
        /// <summary>
        /// The full view model is passed to the environment model, not only vm.Model.
        /// </summary>
        private JobPropsViewModel _vm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm">JobPropsViewModel</param>
        public CmykProfileEnvFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            Width = 580;
            Title = JobPropertyStrings.CmykProfileEnv_Title;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        /// <param name="callerback">ボタンが押された時に実施を行うコールバック処理を指定して下さい。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new CmykProfileEnvModel(_vm, this);
            // The result is checked only inside the callback, so the dialog appears after
            // ShowDialog has returned.
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CmykProfileEnvViewModel(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // The log entry sits between the user message and CancelOpening, so the
                    // failure is both visible and recorded.
                    Foundation.Logger.Error("CmykProfileEnvModel load failed.");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            StartOpening();
        }
    }
}
