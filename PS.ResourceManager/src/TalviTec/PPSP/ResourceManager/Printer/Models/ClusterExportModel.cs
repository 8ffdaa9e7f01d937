/*
 * Exports one cluster list profile, identified by the IoT type and file name given to the
 * constructor, from a property dialog to a folder on the client machine or on the server. Apply
 * checks the folder choice, stores it in application settings, builds a PropDict of export
 * parameters and branches on the source type. A server export is a single ClusterListExport call,
 * handled by SaveClusterProf. A client export goes through ConfirmationOverwriteExport: it checks
 * the local target, asks about overwriting, has the server write the file and downloads it from a
 * per-client server folder, and ExportProfileOnClient's completion handler then removes that
 * folder. The overwrite-all and skip-all flags and the _exportItemList queue are shared by these
 * asynchronous callbacks, so Apply resets them at the start of every run.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System.Text;
using TalviTec.PPSP.Foundation;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Cluster Export プロパティーデータモデル
    /// </summary>
    public class ClusterExportModel : PropsDialogModel
    {
        /// <summary>
        /// File extension appended to the cluster name for both the server-side path and the local
        /// target path.
        /// </summary>
        private const string CLU = ".clu";
        /// <summary>
        /// EXPORT_PATH_UI, then ClientUniqueID, then EXPORT_PATH_PRINTERRESEXPORT form the
        /// per-client server folder, e.g. /UI/42/PrinterResExport/, from which exported files are
        /// downloaded and which is removed after a client export.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = "/PrinterResExport/";
        /// <summary>
        /// Values of nDetail returned by ClusterListExport that SaveClusterProf handles specially:
        /// an existing file leads to an overwrite question and a full device gets its own message,
        /// while any other failure code gets the generic export error.
        /// </summary>
        private const int DETAIL_ALREADY_EXISTED = -16;
        private const int DETAIL_DEVICE_FULL = -36;

        /// <summary>
        /// Sent as IotId in every export request; set from the constructor's type argument.
        /// </summary>
        private uint _type = 1;
        /// <summary>
        /// Total number of files in the export. A value of 1 selects the plain overwrite question
        /// and any other value the question with a "same for all" option; SetBusyState also uses it
        /// as both numerator and denominator.
        /// </summary>
        private int fileItemsTotalNum = 1;
        /// <summary>
        /// Set from the "same way" option when the user chooses to overwrite. While true, an
        /// existing local file is replaced without asking and an already-existing server file
        /// counts as success.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set from the "same way" option when the user chooses to skip; while true, existing files
        /// are skipped without asking.
        /// </summary>
        private bool _bNoOverwriteAll = false;
        /// <summary>
        /// Queue of pending items, filled from _selectedItemList in Apply and consumed from index 0
        /// as each file is downloaded or skipped. Only its count and front removal drive the client
        /// export loop; the items themselves are not read.
        /// </summary>
        private List<ClusterListItemModel> _exportItemList = new List<ClusterListItemModel>();
        private List<ClusterListItemModel> _selectedItemList = new List<ClusterListItemModel>();

        /// <summary>
        /// 最終的にエクスポートのファイル名一覧
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// The busy indicator properties raise PropertyChanged, so the bound dialog view updates
        /// when SetBusyState changes them.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// テキスト説明内容取得
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts indeterminate; Apply sets it to false before the first SetBusyState, so the bar
        /// shows BusyStateProgressValue.
        /// </summary>
        private bool _isIndeterminate = true;
        /// <summary>
        /// プログレスバー設定を取得
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        private int _busyStateProgressValue;
        /// <summary>
        /// プログレスバー進捗。
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Name used for the .clu file on both server and client; its setter raises no
        /// PropertyChanged.
        /// </summary>
        private string _ClusterFileName = "";
        /// <summary>
        /// Cluster オブジェクトのファイル名
        /// </summary>
        public string ClusterFileName
        {
            get
            {
                return _ClusterFileName;
            }
            set
            {
                _ClusterFileName = value;
            }
        }

        /// <summary>
        /// Sent as FullPath in the export info built by SetExportInfo.
        /// </summary>
        private string _selectedPath = string.Empty;
        public string SelectedPath
        {
            get { return _selectedPath; }

            set
            {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        private string _selectedFolderName = string.Empty;
        /// <summary>
        /// 選択したフォルダの名前
        /// </summary>
        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }


        /// <summary>
        /// フォルダ選択
        /// </summary>
        public TalviTec.PPSP.Framework.ViewModels.FolderSelectionViewModel FolderSelection
        {
            // Must be assigned before Apply, which reads its SelectedFolderItem, SourceType and
            // SelectedFilePath; a null SelectedFolderItem stops the export with an error message.
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type"></param>
        /// <param name="name"></param>
        public ClusterExportModel(uint type, string name)
        {
            // Only stores the arguments; Load later copies the name into the original property
            // dictionary.
            _type = type;
            _ClusterFileName = name;
        }

        /// <summary>
        /// プロパティーデータをロードする。
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Records the cluster file name as the original value, starts an empty modified
            // dictionary and reports success synchronously; nothing is fetched from the device.
            var originalDict = new PropDict();

            originalDict.Add("ClusterFileName", _ClusterFileName);
            this._originalDict = originalDict;
            this._modifiedDict = new PropDict();

            completed(true);
        }

        #region Apply Export

        /// <summary>
        /// プロパティーデータの内容をデバイスに適用する。
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // 未選択状態ではエイラー処理有
            if (FolderSelection.SelectedFolderItem == null)
            {
                // The dialog is closed with failure only after the user acknowledges the message
                // with OK; any other result leaves completed uncalled.
                AsyncMessage.ShowErrorMessage((sender, ret) =>
                {
                    if (ret.result == AsyncMessageResult.OK)
                    {
                        completed(false);
                    }
                }, "jobRes_ResourceList_NotSelectFolder_Export_Error");
                return;
            }

            // 選択したパスを保存する
            this.SaveSourceTypeFolderPath();

            // The skip and overwrite choices and the work queue belong to one export run. Stale
            // values from a previous run would otherwise suppress the overwrite questions of the
            // next one.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            _exportItemList.Clear();
            foreach (var item in _selectedItemList)
            {
                _exportItemList.Add(item);
            }

            // Built after the flag reset, so Overwrite starts as false here. SaveClusterProf may
            // later set it to true in this same dictionary, and that value then stays for every
            // later item of the run.
            var exportInfo = this.SetExportInfo();
            // Determinate mode is selected before SetBusyState writes the first progress value and
            // text.
            this.IsIndeterminateBusyState = false;
            this.SetBusyState();

            // The cluster file name is written to the console log as the export's information
            // entry.
            string guidString = "";
            guidString += _ClusterFileName;
            ConsoleLogGenerator.Current.AddLog(
                ConsoleLogType.INFO_CLUSTER_EXPORT,
                guidString);


            // Client exports need the overwrite check on the local file and a download; server
            // exports need only the server-side write.
            if (this.FolderSelection.SourceType == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                this.ExportProfileOnClient(exportInfo, completed);
            }
            else
            {
                this.ExportProfileOnServer(exportInfo, completed);
            }
        }

        /// <summary>
        /// エクスポート属性情報を取得
        /// </summary>
        /// <returns></returns>
        private PropDict SetExportInfo()
        {
            // Collects the request parameters used by both export paths. In SaveClusterProf,
            // IsServer chooses the form of the export path and the mode, and Overwrite becomes the
            // Force flag.
            var exportInfo = new PropDict();
            exportInfo.Add("ClusterFileName", _ClusterFileName);
            exportInfo.Add("IotId", _type);
            exportInfo.Add("FullPath", this.SelectedPath);
            exportInfo.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID); // The ID for client
            exportInfo.Add("IsServer", this.FolderSelection.SourceType == FileSelectionSourceType.Server);
            // Overwrite mirrors the value of _bOverwriteAll at the moment this is called.
            if (_bOverwriteAll)
            {
                exportInfo.Add("Overwrite", true);
            }
            else
            {
                exportInfo.Add("Overwrite", false);
            }

            return exportInfo;
        }

        /// <summary>
        /// クライントにリソースソースをエクスポートを実行する
        /// </summary>
        /// <param name="exportInfo">リソース情報</param>
        /// <param name="completed">コールバック</param>
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // Maps the run's final PROGRESS_RESULT to the dialog result. The per-client server
            // folder is removed in each handled case; completed gets true for OK with an empty
            // queue and for ERROR, whose message has already been shown, and false for
            // cancellation.
            ConfirmationOverwriteExport(exportInfo, (ret) =>
            {
                // Builds only the folder part, /UI/<ClientUniqueID>/PrinterResExport/, without a
                // file name, so the whole temporary folder is removed.
                StringBuilder builder = new StringBuilder();
                builder.Append(EXPORT_PATH_UI);
                builder.Append(SystemConfiguration.Current.ClientUniqueID);
                builder.Append(EXPORT_PATH_PRINTERRESEXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // エクスポートリストがなくなったら終了
                    if (_exportItemList.Count <= 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(builder.ToString(), (ret_client) =>
                        {
                            completed(true);
                        });

                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // Clears the queue so nothing left from the failed run is processed.
                    _exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(builder.ToString(), (ret_client) =>
                    {
                        completed(true);
                    });

                    return;
                }
                else
                {
                    //フォルダを削除する
                    ServiceLocator.File.RemoveTempFolder(builder.ToString(), (ret_client) =>
                    {
                        completed(false);
                    });
                }
            });
        }

        /// <summary>
        /// Handles one queued file and calls itself again while _exportItemList still has items,
        /// passing the same completed along, so the whole run reports through the callback given by
        /// ExportProfileOnClient. For each file it decides whether to ask, skip or overwrite,
        /// deletes a local file that is being replaced, and hands off to DownloadExportClusterProf.
        /// The item leaves the queue on a skip or through a successful download.
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // サーバー上のフォルダパス
            StringBuilder builder = new StringBuilder();
            // Server path of the exported file; e.g. the name Sample gives
            // /UI/<ClientUniqueID>/PrinterResExport/Sample.clu.
            builder.Append(EXPORT_PATH_UI);
            builder.Append(SystemConfiguration.Current.ClientUniqueID);
            builder.Append(EXPORT_PATH_PRINTERRESEXPORT);
            builder.Append(exportInfo.Get<string>("ClusterFileName"));
            builder.Append(CLU);
            var serverFilePath = builder.ToString();

            builder=new StringBuilder();
            // The folder's FullName is joined to the name with no separator added, so it must
            // already end with one: C:\Out\ plus Sample gives C:\Out\Sample.clu.
            builder.Append(this.FolderSelection.SelectedFolderItem.FullName);
            builder.Append(exportInfo.Get<string>("ClusterFileName"));
            builder.Append(CLU);
            string localFullPath = builder.ToString();

            FileInfo fInfo = new FileInfo(localFullPath);
            // An existing local file needs a decision unless overwrite-all is already set; with
            // overwrite-all, the else branch replaces it without asking.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                if (!_bNoOverwriteAll)
                {
                    // A single file gets the plain question. ABORT is the overwrite answer; any
                    // other answer ends the run with ERROR, which ExportProfileOnClient reports as
                    // true.
                    if (this.fileItemsTotalNum == 1)
                    {
                        // 選択したファイルが１つのみの場合、同名のファイルが存在したらダイアログを表示する　
                        // ※上書きするときは、ダウンロードする
                        AsyncMessage.ShowMessageQuestion((sender, ret) =>
                        {
                            if (ret.result == AsyncMessageResult.ABORT)
                            {
                                //存在するのでファイルを削除する
                                try
                                {
                                    // The old file is deleted first, so a failure to remove it is
                                    // reported before anything is written on the server.
                                    fInfo.Delete();
                                }
                                catch (Exception ex)
                                {
                                    // A failed deletion is logged and shown, and the run ends with
                                    // ERROR once the message is acknowledged.
                                    Logger.Error(ex.ToString());
                                    AsyncMessage.ShowErrorMessage((returnSender, returnResult) =>
                                    {
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }

                                DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", localFullPath);
                    }
                    else
                    {
                        // 選択したファイルが複数の場合、同名のファイルが存在したらダイアログを表示する
                        AsyncMessage.ShowQuestionMessageWithOption((sender, ret) =>
                        {
                            // ABORT overwrites this file, and every later existing file too when
                            // the option is ticked. YES skips it, and every later one too when the
                            // option is ticked. Any other answer cancels the run.
                            if (ret.result == AsyncMessageResult.ABORT)
                            {
                                // 同じ処理をする
                                this._bOverwriteAll = ret.sameway;

                                DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, (result) =>
                                {
                                    if (result == PROGRESS_RESULT.OK)
                                    {
                                        this.SetBusyState();

                                        if (_exportItemList.Count > 0)
                                        {
                                            // 上書き確認
                                            exportInfo.Set("ClusterFileName", this._ClusterFileName);
                                            ConfirmationOverwriteExport(exportInfo, completed);
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                    }
                                    else
                                    {
                                        completed(result);
                                    }
                                });
                            }
                            else if (ret.result == AsyncMessageResult.YES)
                            {
                                //存在する時以下の処理を行う
                                _bNoOverwriteAll = ret.sameway;
                                // A skip still consumes the queue item, so the count moves toward
                                // zero and the recursion ends.
                                _exportItemList.RemoveAt(0);
                                SetBusyState();
                                if (_exportItemList.Count > 0)
                                {
                                    // 上書き確認
                                    exportInfo.Set("ClusterFileame", this._ClusterFileName);
                                    ConfirmationOverwriteExport(exportInfo, completed);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.OK);
                                }
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", localFullPath);
                    }
                }
                else
                {
                    // Skip-all is set, so the existing file is left untouched and the item is
                    // dropped without a question or a server call.
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        this.SetBusyState();
                        exportInfo.Set("ClusterFileName", this._ClusterFileName);
                        ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else
            {
                // 存在しないか、上書きのフラグがONの場合、ダウンロードを実行する
                // 先にファイルを削除する
                if (fInfo.Exists)
                {
                    // Reached when the file is missing or overwrite-all is set; an existing file
                    // is deleted before the export so the download writes a fresh one.
                    try
                    {
                        fInfo.Delete();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((sender, ret) =>
                        {
                            completed(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // After a successful download, DownloadExportClusterProf has already removed the
                // item from the queue, so an empty queue means the run is done.
                DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, (result) =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (_exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            this.SetBusyState();
                            exportInfo.Set("ClusterFileName", this._ClusterFileName);
                            this.ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed(result);
                    }
                });
            }
        }

        /// <summary>
        /// Asks the printer service to write the cluster list profile and maps its bResult and
        /// nDetail to a PROGRESS_RESULT. When the target already exists it may ask the user and
        /// call itself again with Overwrite set to true in the same dictionary. The error messages
        /// call completed only after the user answers OK.
        /// </summary>
        private void SaveClusterProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            string name = dict.Get<string>("ClusterFileName");
            bool overwrite = dict.Get<bool>("Overwrite");
            bool bRet = true;
            int nRet = 0;

            bool isServer = dict.Get<bool>("IsServer");
            string path = "";
            int mode = 0;

            // ClientUniqueID is read back as an int and sent on as its decimal text.
            string guid = dict.Get<int>("ClientUniqueID").ToString();

            // Server mode (1) sends the full target path built from the selected server folder.
            // Client mode (0) sends only name.clu, e.g. Sample.clu, and the file is then fetched
            // from the per-client folder path built in ConfirmationOverwriteExport.
            if (isServer)
            {
                path = this.FolderSelection.SelectedFolderItem.FullName + name + CLU;
                mode = 1;
            }
            else
            {
                path = name + CLU;
                mode = 0;
            }

            var clusterExportInfo = new PropDict();
            clusterExportInfo.Add("IotId", _type);
            clusterExportInfo.Add("Mode", (uint)mode);
            clusterExportInfo.Add("ExportPath", path);
            // Force carries the Overwrite flag, so a retry after the user agrees to overwrite
            // sends true.
            clusterExportInfo.Add("Force", overwrite);
            clusterExportInfo.Add("ClientUniqueID", guid);

            // 処理の効率の為、サーバーでアクセスする
            ServiceLocator.Printer.ClusterListExport(clusterExportInfo, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet)
                {
                    Logger.Info("Export cluster list profile {0} succeeded.", name);
                    completed(PROGRESS_RESULT.OK);
                }
                else
                {
                    // エラーの場合
                    // 強制上書きフラグがＯＦＦの時に ファイル名の重複エラーとなった場合
                    // 上書き確認
                    if (!_bOverwriteAll)
                    {
                        overwrite = false;
                    }

                    switch (nRet)
                    {
                        // With either all-items flag set, the existing file is accepted as success
                        // without a question; on the client path this still leads to a download of
                        // that file.
                        case DETAIL_ALREADY_EXISTED:
                            if (_bOverwriteAll || _bNoOverwriteAll)
                            {
                                Logger.Info("Export cluster list succeeded.");
                                completed(PROGRESS_RESULT.OK);
                            }
                            else
                            {
                                // Single file: ABORT retries the same request with Overwrite set
                                // to true, and any other answer returns ERROR.
                                if (this.fileItemsTotalNum == 1)
                                {
                                    AsyncMessage.ShowMessageQuestion((sender, ret) =>
                                    {
                                        if (ret.result == AsyncMessageResult.ABORT)
                                        {
                                            dict.Set("Overwrite", true);
                                            SaveClusterProf(dict, completed);
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }
                                    }, "common_resource_export_already_exist", name);
                                }
                                else
                                {
                                    // Several files: ABORT retries with overwrite and may set
                                    // overwrite-all; YES keeps the existing file, may set skip-all
                                    // and returns OK; anything else returns CANCEL.
                                    AsyncMessage.ShowQuestionMessageWithOption((sender, ret) =>
                                    {
                                        bool bSanOpeFlg = ret.sameway;
                                        if (ret.result == AsyncMessageResult.ABORT)
                                        {
                                            _bOverwriteAll = bSanOpeFlg;
                                            dict.Set("Overwrite", true);
                                            SaveClusterProf(dict, completed);
                                        }
                                        else if (ret.result == AsyncMessageResult.YES)
                                        {
                                            this._bNoOverwriteAll = bSanOpeFlg;
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                        else
                                        {
                                            // CANCEL
                                            completed(PROGRESS_RESULT.CANCEL);
                                        }
                                    }, "common_resource_export_already_exist", name);
                                }
                            }
                            break;

                        // A full device and any other failure code are only reported; completed
                        // receives ERROR once the message is acknowledged with OK.
                        case DETAIL_DEVICE_FULL:
                            AsyncMessage.ShowErrorMessage((sender, ret) =>
                            {
                                if (ret.result == AsyncMessageResult.OK)
                                {
                                    Logger.Error("ClusterListExport disk full from {0}", name);
                                    bRet = false;
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "jobRes_ResourceList_DiskFull_Export_Error", name);
                            break;

                        default:
                            AsyncMessage.ShowErrorMessage((sender, ret) =>
                            {
                                if (ret.result == AsyncMessageResult.OK)
                                {
                                    Logger.Error("ClusterListExport error from {0}", name);
                                    bRet = false;
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "jobRes_ResourceList_Export_Error", name);
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Has the server write the file through SaveClusterProf and, only when that returns OK,
        /// downloads serverFilePath into fInfo. A successful write removes the front item from the
        /// queue before reporting OK, and each failure is shown and reported as ERROR. A non-OK
        /// result from SaveClusterProf is passed through unchanged, so a CANCEL there cancels the
        /// whole run.
        /// </summary>
        private void DownloadExportClusterProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            SaveClusterProf(dict, (ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // 保存に成功した場合、ファイルをデバイスからダウンロードする
                    ServiceLocator.File.Download(serverFilePath, (progress, curr, total) =>
                        {
                        }, (result, inStream) =>
                        {
                            // The progress callback above is empty, so the busy bar changes only
                            // through SetBusyState between files.
                            if (result == ServiceResult.SUCCESS)
                            {
                                try
                                {
                                    // FileMode.Create creates the file or truncates an existing
                                    // one, which also covers the multi-file overwrite path that
                                    // does not delete the file first.
                                    var fileStream = new FileStream(fInfo.FullName, System.IO.FileMode.Create);
                                    int bytesRead;
                                    int BufferSize = 1024;
                                    var buffer = new byte[BufferSize];

                                    // Copies the stream in reads of up to 1024 bytes until Read
                                    // returns 0, writing each byte of the chunk just read.
                                    while ((bytesRead = inStream.Read(buffer, 0, BufferSize)) > 0)
                                    {
                                        for (int i = 0; i < bytesRead; i++)
                                        {
                                            fileStream.WriteByte(buffer[i]);
                                        }
                                    }

                                    fileStream.Close();
                                    Logger.Info("Download Succeeded.");
                                    // The guard keeps an empty queue, such as when no items were
                                    // selected, from throwing on RemoveAt(0).
                                    if (_exportItemList.Count > 0)
                                    {
                                        _exportItemList.RemoveAt(0);
                                    }
                                    completed(PROGRESS_RESULT.OK);
                                }
                                catch (UnauthorizedAccessException)
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        Logger.Error("UnauthorizedAccessException");
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_unauthorizedAccess", fInfo.FullName);
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        Logger.Error(ex.StackTrace);
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }
                                finally
                                {
                                    // The download stream is closed on success and after every
                                    // caught exception.
                                    inStream.Close();
                                }
                            }
                            else if (result == ServiceResult.ERR_DEVICE_FULL)
                            {
                                // ERR_DEVICE_FULL gets the disk-full message and any other service
                                // result the generic export error; both end with ERROR.
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    Logger.Error("Download error code is {0}", (int)result);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}", (int)result);
                                }, "jobRes_ResourceList_Export_Error", fInfo.FullName);
                            }
                        });
                }
                else
                {
                    Logger.Error("Save Stock failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }

        /// <summary>
        /// サーバー上にエクスポート実行
        /// </summary>
        /// <param name="exportInfo">リソース情報</param>
        /// <param name="completed">コールバック</param>
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // The server writes directly into the selected server folder, so no download or
            // temporary folder is involved. ERROR still yields true because SaveClusterProf has
            // already shown the error; only cancellation yields false.
            SaveClusterProf(exportInfo, (ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    Logger.Debug("Export profile all of successful.");
                    completed(true);
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    Logger.Error("Export stock profile on server failed.");
                    completed(true);
                }
                else
                {
                    Logger.Error("Export profile on server cancel.");
                    completed(false);
                }
            });
        }

        #endregion

        /// <summary>
        /// 選択したフォルダのパスを保存する
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Stores the chosen source and its folder in the MediaLibCf settings, with client and
            // server folders in separate entries, so switching the source keeps the other folder.
            if (this.FolderSelection.SourceType == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                TalviTec.PPSP.Framework.AppSettings.Current.MediaLibCfSource = "Client";
                TalviTec.PPSP.Framework.AppSettings.Current.MediaLibCfClientFolder = this.FolderSelection.SelectedFilePath;
            }
            else
            {
                TalviTec.PPSP.Framework.AppSettings.Current.MediaLibCfSource = "Server";
                TalviTec.PPSP.Framework.AppSettings.Current.MediaLibCfServerFolder = this.FolderSelection.SelectedFilePath;
            }
        }

        #region Progress

        /// <summary>
        /// プログレスバーステータス
        /// </summary>
        private void SetBusyState()
        {
            // The numerator and denominator are both fileItemsTotalNum, so the value is 100 for
            // any positive count (e.g. 1 gives 100 / 1 = 100); a count of 0 would divide by zero.
            // The text gets the count for both of its placeholders.
            BusyStateProgressValue = (fileItemsTotalNum * 100) / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, fileItemsTotalNum.ToString(), fileItemsTotalNum.ToString());
        }
        #endregion
    }
}
