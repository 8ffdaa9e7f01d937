/*
 * Creates the profile export dialog for a list of profile items on a given device. The constructor
 * stores the items and the device id and sets the size and title. ShowDialog passes both to a new
 * model and loads it. On success it builds the view model and view; otherwise it shows the service
 * call error and cancels the opening.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// プロファイルエクスポート」ボタンをクリックする時のポップアップ画面を提供する　ファクトリ　であります。
    /// </summary>
    public class OutputExportFactory : DialogFactory<OutputExportModel, OutputExportVM, OutputExportView>
    {
        /// <summary>
        /// Replaced by the list given to the constructor, so the caller's list object itself
        /// reaches the model, not a copy.
        /// </summary>
        private List<ProFileItemModel> _items = new List<ProFileItemModel>();

        /// <summary>
        /// Evaluated before the constructor body runs, so DeviceInfo.Items needs at least one entry
        /// even though iotId then replaces this value.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputExportFactory(List<ProFileItemModel> items, uint iotId)
        {
            // No Buttons value is set here, so the dialog keeps whatever the base class provides.
            this.Width = 800;
            this.Height = 700;
            this.Title = ApplicationStrings.outputProfile_export_tilte;

            this._items = items;
            this._iotId = iotId;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
        public override void ShowDialog(Action<string, object> callback)
        {
            if (StartOpening())
            {
                return;
            }

            OutputExportModel model = new OutputExportModel(this, this._items, this._iotId);
            model.Load(result =>
            {
                if (result)
                {
                    OutputExportVM vm = new OutputExportVM(model);
                    CreateDialogView(vm, callback);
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
