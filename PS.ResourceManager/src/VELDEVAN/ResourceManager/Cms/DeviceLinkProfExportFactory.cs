/*
 * Builds the export dialog for a list of device-link profile items on one IoT device. The
 * constructor stores the items and the ID and sets the dialog size and title. ShowDialog then
 * creates the model, loads it asynchronously, and creates the view model and view only if the load
 * succeeds.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// [c#]DeviceLinkProfExportFactoryの実装クラス（CMS）
    /// </summary>
    public class DeviceLinkProfExportFactory : DialogFactory<DeviceLinkProfExportModel, DeviceLinkProfExportVM, DeviceLinkProfExportView>
    {  
        private List<DeviceLinkProfileItemModel> _items = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// The field initializer runs before the constructor body, which then replaces this value
        /// with the iotId argument.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;
        /// <summary>
        /// [c#]DeviceLinkProfExportFactoryのコンストラクタ
        /// </summary>
        /// <param name="items">デバイスリンクプロファイルアイテム</param>
        /// <param name="iotId">IoTID</param>
        public DeviceLinkProfExportFactory(List<DeviceLinkProfileItemModel> items ,uint iotId)
        {
            // Both touch and non-touch modes get the same 800x700 size and title; a null
            // IsFenviroTouch would match neither branch and keep the base defaults.
            if (SystemConfiguration.Current.IsFenviroTouch == true)
            {
                // Width and height are applied only when IsFenviroTouch is true or false.
                Width = 800;
                Height = 700;
                Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProf_export_title;
            }
            else if(SystemConfiguration.Current.IsFenviroTouch == false)
            {
                Width = 800;
                Height = 700;
                Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProf_export_title;
            }
            // The list is kept by reference, so any changes the caller makes before ShowDialog are
            // seen when the model is built.
            _items = items;
            _iotId = iotId;
        }

        /// <summary>
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callback)
        {
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }
            // The model receives this factory together with the stored items and ID, so it can
            // work with the dialog that opens it.
            var model = new DeviceLinkProfExportModel(this, _items,_iotId);
            // Load reports its result through a callback, and the view is only created inside that
            // callback.
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new DeviceLinkProfExportVM(model);
                    // The caller's callback goes to the view, so it runs for the view's result and
                    // not for the load result.
                    CreateDialogView(vm, callback);
                }
                else
                {
                    // A failed load is only logged and no message is shown to the user;
                    // CancelOpening is then called in place of CreateDialogView.
                    Logger.Error("DeviceLinkProfExportModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Modelessで操作する場合に生成する。
        /// ダイアログの表示処理
        /// </summary>
        public override void ShowDialog()
        {
            // ダイアログ表示中は直前に開いたダイアログをModelessにして別キュー時に生成する。
            if (StartOpening())
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }
            // このパスは通らない
            throw new System.NotImplementedException();
        }
    }
}
