/*
 * Builds and shows the export dialog for the inspection equipment entries selected in the job
 * resource list, using the shared job resource export model, view model and view. ShowSave is the
 * path that opens it: after the StartOpening check it runs InitExport, sets the title, calls
 * Show(false) and then CancelOpening. InitExport gathers the names of every selected entry and
 * picks whether the folder is chosen on the client or the server. It seeds the initial client and
 * server folders from application settings or from the folder selection defaults, then wraps the
 * view in a new 850 by 750 OK/Cancel dialog. Closing that dialog dispatches a list refresh event
 * and then a list focus event.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// エクスポートダイアログを生成するファクトリークラス
    /// </summary>
    public class InspectionEquipmentExportFactory : DialogFactory<InspectionEquipmentModel, InspectionEquipmentVM, InspectionEquipmentPropView>
    {
        /// <summary>
        /// Holds the dialog built by the latest InitExport call; it is replaced each time ShowSave
        /// gets past the StartOpening check.
        /// </summary>
        private DialogView dialogView;

        private InspectionEquipmentItemModel _item;

        private InspectionEquipmentModel _inspectionEquipmentModel;

        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;

        /// <summary>エクスポート/インポートダイアログの高さ</summary>
        private const int DIALOG_EXPIMP_HEIGHT = 750;
        /// <summary>エクスポートダイアログの幅</summary>
        private const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">JobResourceListで選択されているアイテム</param>
        /// <param name="inspectionEquipment">Resource Manager とのパラメータ受け渡し</param>
        public InspectionEquipmentExportFactory(InspectionEquipmentItemModel item, InspectionEquipmentModel inspectionEquipment)
        {
            _item = item;
            _inspectionEquipmentModel = inspectionEquipment;
        }

        public override void ShowDialog()
        {
            StartOpening();
        }

        private void InitExport()
        {
            // Names come from the list model's whole selection, not from the single item given to
            // the constructor. A multiple selection therefore exports every selected entry, and an
            // empty selection yields an empty name list.
            int selectedIndexCnt = _inspectionEquipmentModel.JobRscListSelectedItems.Count;
            List<string> nameList = new List<string>();

            if (selectedIndexCnt > 0)
            {
                foreach (InspectionEquipmentItemModel item in _inspectionEquipmentModel.JobRscListSelectedItems)
                {
                    nameList.Add(item.JobRecListName);
                }
            }
            string selectedResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // The model also receives the resource set currently selected in the resource set list
            // and the list model's comment.
            modelExport = new JobResExportCommonModel(22, selectedResourceSet, nameList, _inspectionEquipmentModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // The client side is used only when the setting is exactly "Client" and the connection
            // is not loopback; any other setting, or a loopback connection, selects the server.
            if (AppSettings.Current.InspectionEquipmentSource == "Client" && !ServiceBase.IsLoopback)
            {
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            //Client上のフォルダのふるパスを設定する
            if (AppSettings.Current.InspectionEquipmentClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.InspectionEquipmentClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            //Server上のフォルダのふるパスを設定する
            if (AppSettings.Current.InspectionEquipmentServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.InspectionEquipmentServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            viewExport = new JobResExportCommonView();
            // A new dialog and Closed subscription are created on every call, so each export
            // starts from a fresh model built from the current selection.
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += dialog_Closed;
        }

        public void ShowSave()
        {
            if (this.StartOpening())
                return;
            InitExport();
            dialogView.Title = ApplicationStrings.Inspection_Resource_Export_title;
            dialogView.Show(false);
            this.CancelOpening();
        }

        /// <summary>ダイアログを閉じるときの処理</summary>
        private void dialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                serverEventArgs.ArgsAdd("result", dialogView.DialogResult == true);
                serverEventArgs.ArgsAdd("modified", true);

                // サーバー更新通知に合わせてリストをフォーカス付きで再読み込みする
                ServerEvent e_list = new ServerEvent { type = "JobResourceListRefresh" };
                // The refresh event goes out before the focus event, so focus is requested after
                // the reload has been asked for.
                ServiceLocator.Event.DispatchEvent(e_list);

                ServerEvent e_last = new ServerEvent { type = "JobResourceListFocus" };
                ServiceLocator.Event.DispatchEvent(e_last);

            }
            catch (Exception ex)
            {
                // Exceptions from building or dispatching the events are only logged and do not
                // stop the dialog from closing.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
