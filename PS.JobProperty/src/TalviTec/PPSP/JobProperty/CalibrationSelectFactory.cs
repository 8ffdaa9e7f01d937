/*
 * Shows a 1024x768 OK/Cancel dialog that lists calibration files and can preselect one by name.
 * Both constructors set the same size, title and buttons, and the one taking a flag also records
 * local-data mode. ShowDialog picks the CalibrationSelectModel constructor from that flag and
 * loads the model asynchronously. On success it creates the view model and view, then preselects a
 * file when the view raises Loaded. On failure it calls CancelOpening without showing a message.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// 用紙キャリブレーション選択ダイアログを表示します
    /// </summary>
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView>
    {
        /// <summary>
        /// Stays false when the parameterless constructor is used, so the single-argument
        /// CalibrationSelectModel constructor is chosen.
        /// </summary>
        private bool _isLocalDataMode;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibrationSelectFactory()
        {
            Width = 1024;
            Height = 768;
            Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            Buttons = DialogButton.OK | DialogButton.Cancel;
        }

        /// <summary>  
        /// コンストラクタ
        /// </summary>
        /// <param name="isLocalDataMode">Is [LocalData] mode?</param>
        public CalibrationSelectFactory(bool isLocalDataMode)
        {
            Width = 1024;
            Height = 768;
            Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            Buttons = DialogButton.OK | DialogButton.Cancel;

            _isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        /// <param name="callerback">OKボタンが押された時に処理を行うコールバック処理を指定して下さい。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The base-class entry point delegates with no name to preselect.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// selectName may be null, which means no preselection; a name that matches no FileName
        /// leaves the view model's default selection as it is.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            CalibrationSelectModel model = null;
            if (this._isLocalDataMode) {
                model = new CalibrationSelectModel(this, this._isLocalDataMode);
            }
            else {
                model = new CalibrationSelectModel(this);
            }
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CalibrationSelectVM(model);
                    CreateDialogView(vm, callerback);
                    // Preselection waits for the view's Loaded event instead of running right
                    // after CreateDialogView.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            // The loop does not stop at a match, so with duplicate names the last
                            // one is selected; entries A, B, A with selectName A end on the third
                            // entry.
                            foreach (var item in vm.FileList)
                            {
                                if (item.FileName == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // Failure is silent here: the opening is cancelled without showing any
                    // message.
                    CancelOpening();
                }
            });
        }
    }
}
