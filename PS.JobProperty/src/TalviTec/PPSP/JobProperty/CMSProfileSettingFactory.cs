/*
 * Opens the CMS profile setting dialog for a job's properties. The constructor keeps the job model
 * and sets a width of 1000, the title and OK/Cancel buttons. Once StartOpening returns false,
 * ShowDialog creates a CMSProfileSettingModel from this factory and the job model, then loads it
 * asynchronously. The view model and view are built only inside the Load callback, and only when
 * the result is true. On a false result the user gets the generic service error and CancelOpening
 * ends the opening sequence that StartOpening began.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// CMSプロファイル設定ダイアログを表示します
    /// </summary>
    public class CMSProfileSettingFactory : DialogFactory<CMSProfileSettingModel, CMSProfileSettingVM, CMSProfileSettingView>
    {
        private JobPropsBaseModel _model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CMSProfileSettingFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Width = 1000;
            Title = JobPropertyStrings.CMSProfileSetting_Dlg_title;
            Buttons = DialogButton.OK | DialogButton.Cancel;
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

            var model = new CMSProfileSettingModel(this, _model);
            // Everything after this line runs in the callback, so ShowDialog may return before the
            // dialog exists.
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CMSProfileSettingVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Follows the error message so that the opening started above is not left
                    // pending.
                    CancelOpening();
                }
            });
        }

        private void SetInputProfileDialog()
        {
            Buttons = DialogButton.OK |
                            DialogButton.Cancel;
        }

    }
}
