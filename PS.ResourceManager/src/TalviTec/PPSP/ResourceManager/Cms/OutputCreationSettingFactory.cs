/*
 * Creates the settings dialog for output profile creation. The constructor stores the device id,
 * RGB type, CLUT grid type and printer file string. ShowDialog passes all four to a new model,
 * loads it, and builds the view model and view on success. A failed load only cancels the opening;
 * no message is shown and nothing is logged.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.MVVM;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 生成プロファイルCMSのセットアップを行うためのダイアログ提供　ファクトリ　であります
    /// </summary>
    public class OutputCreationSettingFactory : DialogFactory<OutputCreationSettingModel, OutputCreationSettingVM, OutputCreationSettingView>
    {
        private uint _rgbType;
        private uint _clutGridType;
        /// <summary>
        /// The initializer reads DeviceInfo.Items[0] when the object is built, before the
        /// constructor overwrites the value with iotId, so Items must hold at least one entry.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printerFileStr = string.Empty;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputCreationSettingFactory(uint iotId, uint rgbType, uint clutGridType, string printerFileStr)
        {
            this.Title = ApplicationStrings.outputProfile_creationSettings_title;
            Width = 400;

            Buttons = (int)(DIALOG_BUTTON_OK | DIALOG_BUTTON_CANCEL);

            this._iotId = iotId;
            this._rgbType = rgbType;
            this._clutGridType = clutGridType;
            this._printerFileStr = printerFileStr;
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

            // The values given to the constructor go to the model unchanged; this factory does no
            // validation of its own.
            OutputCreationSettingModel model = new OutputCreationSettingModel(this, this._iotId, this._rgbType, this._clutGridType, this._printerFileStr);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationSettingVM vm = new OutputCreationSettingVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // Unlike the sibling factories, this branch shows no error, and it does not
                    // call the caller's callback.
                    CancelOpening();
                }
            });
        }
    }
}
