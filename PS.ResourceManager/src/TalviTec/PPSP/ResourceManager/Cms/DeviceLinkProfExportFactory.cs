/*
 * Builds the profile export dialog. The constructor keeps the list of destination items and the
 * IOT id, and sets an 800 by 700 dialog with a title, leaving the buttons to the base class.
 * ShowDialog passes the list, the id and this factory to a DeviceLinkProfExportModel, and creates
 * the view model and view when its Load succeeds.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfExportFactory : DialogFactory<DeviceLinkProfExportModel, DeviceLinkProfExportVM, DeviceLinkProfExportView>
    {
        /// <summary>
        /// The list given to the constructor replaces this empty one and is stored as the same
        /// reference, so the model later receives that caller's list.
        /// </summary>
        List<DeviceLinkProfileItemModel> _items = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// Indexing Items[0] here means construction needs at least one device item, even though
        /// the constructor overwrites the id.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// ダイアログ生成。
        /// </summary>
        /// <param name="items">出力先情報</param>
        /// <param name="iotId">IOT-ID</param>
        public DeviceLinkProfExportFactory(List<DeviceLinkProfileItemModel> items, uint iotId)
        {
            this.Width = 800;
            this.Height = 700;

            this.Title = ApplicationStrings.deviceLinkProf_export_title;
            _items = items;
            _iotId = iotId;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfExportModel(this, _items, _iotId);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkProfExportVM(model);
                    CreateDialogView(viewModel, callback, false, null);
                }
                else
                {
                    // A failed load is only logged, with result always false here, and no message
                    // is shown before the opening is cancelled.
                    Logger.Error("DeviceLinkProfExportModel load failed by Other from {0}", result);
                    CancelOpening();
                }

            });
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new System.NotImplementedException();
        }
    }
}
