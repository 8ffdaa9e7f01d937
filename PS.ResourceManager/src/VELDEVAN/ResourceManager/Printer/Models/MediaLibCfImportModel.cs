/*
 * Imports one or more media profile files into the selected printer resource set, from the client
 * machine or from the server. Apply checks the folder and file selection, validates name and
 * comment, and logs the operation. It then either uploads the first file to a temporary server
 * folder before registering it (client) or registers files in place (server). CheckImportProfile
 * and ImportProfile handle FileItems one item at a time, removing each finished item and recursing
 * until none remain, so the collection is consumed. Overwrite choices from duplicate-name dialogs
 * are kept in two flags that later items read, and a refresh event finally reports the imported
 * names.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class MediaLibCfImportModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict built by CreateInputProps and read back by ImportProfile.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Combined with UPLOAD_DIR_PATH_UI and the client unique ID in UpLoadLocalFile, this gives
        /// the folder "/UI/" + id + "/MediaProfileUploads/", to which the file name is appended.
        /// </summary>
        private const string UPLOAD_DIR_PATH_MEDIAPROFILEUPLOADS = "/MediaProfileUploads/";  //tempディレクトリ内に用紙取り込みプロファイルの保存先
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Characters rejected in a single resource name when the engine is not PRPM; the PRPM set
        /// below holds these plus further bracket and punctuation characters.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";
        private const string DISABLETEXT_PRPM = "\\/:*?\"<>|[]{}`()+;"; // PRPM対応は選び直しが発生したので禁止文字を増やします。

        /// <summary>
        /// Codes returned by DataCheck; only NOT_SELECT_FOLDER and NOT_SELECT_FILE are produced
        /// there, and viewMessage shows a warning for just those two.
        /// </summary>
        private enum IMPORT_ERROR_ID
        {
            //エラーIDがModelView、及びViewで表示する文字列であることに注意
            JOB_RESOURCE_ALREADY	= 7080,	///< ジョブ資源が指定されました「既に存在します。」
            INPUT_JOB_RESOURCE_NAME	= 7081,	///< ジョブ資源名を入力されました「ジョブ資源名は必須入力です。」
            NOT_SELECT_FILE			= 7082,	///< ファイルが選択されていません。<br>「取り込みファイルを選択してください。」
            NOT_SELECT_TEMPLATE     = 7083,	///< テンプレートが未選択です。テンプレート選択文字「テンプレートを選択してください。」
            NOT_SELECT_FOLDER		= 7084,	///< フォルダが選択されていません。<br>「フォルダを選択してください。」
        };

        /// <summary>
        /// Number of files chosen, set from outside. It selects single- or multi-file validation
        /// and dialogs, and it is the progress denominator while FileItems shrinks as items finish.
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// The type value is passed unchanged as the first argument of every
        /// StkCfResourceListImport call.
        /// </summary>
        public MediaLibCfImportModel(uint type)
        {
            _type = type;
        }

        /// <summary>
        /// Names registered successfully. This class only adds to it, so it grows across runs on
        /// the same instance, and MediaListRefresh sends it with the refresh event.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        private uint _type = 1;
        private string _MediaName = "";
        /// <summary>
        /// 用紙、印刷面、不透明度選択時名前、コメント
        /// </summary>
        public string MediaName
        {
            get { return _MediaName; }
            set { _MediaName = value; }
        }

        /// <summary>
        /// Kept separately from FileSelection.SourceType: Apply branches on the latter, while
        /// CreateInputProps sends this value to the import call.
        /// </summary>
        private FileSelectionSourceType _sourceType;
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        public string ProfileName { get; set; }

        /// <summary>
        /// Default busy label until SetBusyState or the upload step replaces it with a progress
        /// count.
        /// </summary>
        private string _busyStateText = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// 表示するメッセージを取得、設定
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
        private bool _isIndeterminate = true;
        /// <summary>
        /// 不確定な進行状態を表示するかどうかを取得、設定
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
        /// 進行状態の割合を取得、設定
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        private string _MediaComment = "";
        /// <summary>
        /// 用紙、印刷面、不透明度選択時名前、コメント
        /// </summary>
        public string MediaComment
        {
            get { return _MediaComment; }
            set { _MediaComment = value; }
        }

        /// <summary>
        /// ファイル選択用サブ画面ViewModel
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// リソースコメント
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 取込先
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// 用紙カスタマイズファイルフルパス。
        /// </summary>
        private string _fullPath;
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }

        private string _uploadProfileName = string.Empty;
        /// <summary>
        /// アップロードプロファイル名。
        /// </summary>
        public string UploadProfileName
        {
            get { return _uploadProfileName; }
            set { _uploadProfileName = value; }
        }


        /// <summary>
        /// リソース取込ファイルリスト
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// Files still to be imported; CheckImportProfile removes item 0 after each success, so the
        /// collection empties as the import runs.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get { return _fileItems; }
            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Nothing to load, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Set from the "same way" checkbox of the multi-file duplicate dialog. Overwrite-all makes
        /// CreateInputProps request a forced import, and no-overwrite-all makes later duplicates
        /// count as success without importing. Apply resets both before each run.
        /// </summary>
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;
        /// <summary>
        /// Completes false without importing when a selection is missing or validation fails.
        /// Otherwise the completion is handed to the client or server chain, which reports when
        /// every item is done or one fails.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool bRetDataCheck = true;
            int CheckRet = 0;
            string sFolderName = "";
            string sFileName = "";

            if (null != FileSelection)
            {
                if (null != FileSelection.SelectedFolderItem)
                {
                    // A missing folder item leaves the name empty, which DataCheck reports as no
                    // folder selected.
                    sFolderName = FileSelection.SelectedFolderItem.FullName;
                }
                sFileName = FileSelection.SelectedFileName;
            }

            // DataCheck returns 0 or an error ID. viewMessage shows the warning and returns false,
            // so any nonzero result ends Apply with completed(false).
            CheckRet = DataCheck(sFolderName, sFileName);
            if (CheckRet != 0)
            {
                bRetDataCheck = viewMessage(CheckRet);
            }

            if (bRetDataCheck)
            {
                // リソース名、コメント入力内容の妥当性チェック
                ValidateMediaResourceImport(_MediaName, _MediaComment, delegate(bool result_data)
                {
                    if (result_data)
                    {
                        // リソース取り込みメイン処理
                        if (FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName != null)
                        {
                            // Source and folder are saved in AppSettings before importing, so they
                            // are remembered even if the import fails.
                            SaveSourceTypeFolderPath();

                            // Overwrite choices last for one run only.
                            _bOverwriteAll = false;
                            _bNoOverwriteAll = false;

                            // Builds the console log text. One file uses the entered MediaName;
                            // several use the part of each of the first five names before its
                            // first dot, comma-separated. Example: seven files a.icc to g.icc give
                            // "a,b,c,d,e", and the format string then receives that text and 2 for
                            // the files not listed.
                            int len = FileItems.Count;
                            string fileName = string.Empty;
                            if (len > 0)
                            {
                                if (len == 1)
                                {
                                    fileName = MediaName;
                                }
                                else
                                {
                                    for (int i = 0; i < len; i++)
                                    {
                                        if (i < 5)
                                        {
                                            fileName = fileName + FileItems[i].Name.Split('.')[0] + ",";
                                        }
                                    }
                                }
                            }
                            fileName = fileName.TrimEnd(',');
                            if (len > 5)
                            {
                                fileName = String.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_RscNames, fileName, len - 5);
                            }
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RESOURCE_IMPORT_MEDIA, fileName);

                            // On success the completion is called before the list refresh that
                            // selects MediaName; on failure the refresh passes no name to select.
                            if (FileSelection.SourceType == FileSelectionSourceType.Client)
                            {
                                // ファイルをアップロードし、取込プロファイルの取込を行う
                                ImportProfileFromClient((ret) =>
                                {
                                    if (ret)
                                    {
                                        completed(true);
                                        // 一覧を更新させる
                                        this.MediaListRefresh(MediaName);
                                    }
                                    else
                                    {
                                        completed(false);
                                        this.MediaListRefresh();
                                    }
                                });
                            }
                            else
                            {
                                // サーバーに置かれているファイルの取込プロファイルを登録する
                                ImportProfileFromServer(completed);
                            }
                        }
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                completed(false);
            }
        }

        private void ImportProfileFromServer(Action<bool> completed)
        {
            // A single file keeps the indeterminate busy display, while several switch to a
            // percentage bar.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            // 登録処理
            CheckImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, (ret) =>
            {
                if (ret)
                {
                    completed(true);
                    // 一覧を更新させる
                    this.MediaListRefresh(MediaName);
                }
                else
                {
                    completed(false);
                    this.MediaListRefresh();
                }
            });
        }

        /// <summary>
        /// Uploads only FileItems[0]. CheckImportProfile calls this method again for each following
        /// item, so every client file is uploaded just before it is registered.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            // ファイルのアップロード
            this.UpLoadLocalFile(this.FileItems, (uploadPath, uploadResult) =>
            {
                // アップロード結果チェック
                if (uploadResult)
                {
                    // Same switch to a percentage display as the server path, repeated after each
                    // upload.
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }

                    // 登録処理
                    this.CheckImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// 取込プロファイルの登録処理をおこなう。
        /// </summary>
        /// <param name="fileItems">リソースファイルアイテム。</param>
        /// <param name="uploadPath">アップロードパス。</param>
        /// <param name="sourceType">取込プロファイルが置かれているリソースの位置。</param>
        /// <param name="completed">完了匿名回呼インスタンス。</param>
        private void CheckImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Client files are addressed by the upload folder plus file name, and server files by
            // their full name.
            string fileTargetName = string.Empty;

            // リソースファイルが置かれている位置により分岐
            if (sourceType == FileSelectionSourceType.Client)
            {
                // クライアントの場合は、アップロードパスとファイル名を。
                fileTargetName = uploadPath + fileItems[0].Name;
            }
            else
            {
                // サーバの場合はフルパス名を。
                fileTargetName = fileItems[0].FullName;
            }

            // リソースの名前を出力
            string name = string.Empty;
            // fileItems.Count is the remaining count, so the entered MediaName is used whenever
            // one item is left and the name is not empty, including the last item of a multi-file
            // run. Otherwise the text before the last dot is used: "gloss.v2.icc" gives
            // "gloss.v2", and a name with no dot leaves name empty.
            if (fileItems.Count == 1 && !(string.Empty.Equals(this.MediaName)))
            {
                // 取込プロファイルが単一の場合は、UIで入力された名前を設定。
                name = this.MediaName;
            }
            else
            {
                // 取込プロファイルが複数の場合は、拡張子を除く取込プロファイルファイル名を。
                int k = fileItems[0].Name.LastIndexOf('.');
                if (k >= 0)
                {
                    name = fileItems[0].Name.Substring(0, k);
                }
            }

            // 継続、登録処理へ
            this.ImportProfile(this.CreateInputProps(fileTargetName, name), (ret) =>
            {
                if (ret)
                {
                    // 処理済みの取込プロファイルアイテムを削除する。
                    fileItems.RemoveAt(0);

                    // 処理すべき取込プロファイルがなくなったら終了
                    if (fileItems.Count == 0)
                    {
                        // Removal of the temporary upload folder starts without waiting for its
                        // result.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            // 一次ディレクトリ削除を非同期で実行する。
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res) => { });
                        }

                        Logger.Debug("ImportProfile all of successful.");

                        completed(true);
                    }
                    else
                    {
                        // 処理中の名称（カウンター）表示、プログレスバーの状態表示を更新する。
                        this.SetBusyState(fileItems);

                        // Pauses 100 ms on the calling thread before the next item is processed.
                        Thread.Sleep(100);

                        // リソースファイルが置かれている位置により分岐
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            // アップロードも含めて再帰。
                            this.ImportProfileFromClient(completed);
                        }
                        else
                        {
                            // 登録処理を再帰。
                            this.CheckImportProfile(fileItems, uploadPath, sourceType, completed);
                        }
                    }
                }
                else
                {
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        if (fileItems.Count == 0)
                        {
                            // 一次ディレクトリ削除を非同期で実行する。
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res) => { });
                        }
                    }

                    Logger.Error("ImportProfile filed.");                       
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Progress is done/total as an integer percentage. Example: total 4 with 3 remaining gives
        /// (1*100)/4 = 25, and the text shows 1 of 4. FileItemsTotalNum must be nonzero here.
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            BusyStateProgressValue = ((this.FileItemsTotalNum - fileItems.Count) * 100) / this.FileItemsTotalNum;
            BusyStateText = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        ///  リソース取込プロファイルを行う。
        /// </summary>
        /// <param name="props">入力データセット。</param>
        /// <param name="completed">完了匿名回呼インスタンス。</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // bForce is read from props on every call, so a retry after setting it to true imports
            // with overwrite.
            bool bRet;
            int nRet;
            bool bForce = props.Get<bool>(BFORCE);
            string propName = props.Get<string>(NAME);
            uint sourceType = props.Get<uint>(SOURCETYPE);
            string resourceSet = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // The comment sent is MediaComment, not the COMMENT entry of props. The result's
            // bResult and nDetail decide the outcome.
            ServiceLocator.Printer.StkCfResourceListImport(_type, resourceSet, propName, this._MediaComment, props.Get<string>(FULLPATH), bForce, (int)sourceType, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");
                if (bRet)
                {
                    // Only successful imports are recorded; duplicates skipped by choice are not.
                    finallyImportNameList.Add(propName);
                    completed(bRet);
                }
                else
                {
                    switch (nRet)
                    {
                        // With no-overwrite-all set, the duplicate is reported as success without
                        // being imported, so the chain moves on to the next item.
                        case -16:
                            if (_bNoOverwriteAll)
                            {
                                // 全ファイル非上書することに
                                completed(true);
                            }
                            else
                            {
                                // リソース名重複

                                // 上書きメッセージ処理へ
                                if (FileItemsTotalNum == 1)
                                {
                                    // 上書き or 継続しない ボタンあり
                                    AsyncMessage.ShowWarningMessageYN((send, ev) =>
                                    {
                                        // Yes retries the same props with force set; any other
                                        // answer stops the chain.
                                        if (AsyncMessageResult.Yes == ev.result)
                                        {
                                            // 上書き
                                            // 上書きフラグを立てる
                                            props.Set<bool>(BFORCE, true);

                                            // 再帰
                                            this.ImportProfile(props, completed);
                                        }
                                        else
                                        {
                                            // 継続しない
                                            completed(false);
                                        }
                                    }, "common_resource_import_already_exist", propName);
                                }
                                else
                                {
                                    // すべて同様に処理する チェックボックスあり
                                    // すべて上書き or すべて継続しない  ボタンあり
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                     {
                                         // The checkbox value goes only to the flag of the chosen
                                         // button. Ticked with Yes, later items start forced;
                                         // ticked with No, every later duplicate is skipped. A
                                         // result other than Yes or No stops the import.
                                         bool sameway = e.sameway;
                                         if (AsyncMessageResult.Yes == e.result)
                                         {
                                             // 上書き
                                             _bOverwriteAll = sameway;
                                             // 上書きフラグを立てる
                                             props.Set<bool>(BFORCE, true);

                                             // 再帰
                                             this.ImportProfile(props, completed);
                                         }
                                         else if (AsyncMessageResult.No == e.result)
                                         {
                                             _bNoOverwriteAll = sameway;
                                             // 全ファイル非上書することに
                                             completed(true);
                                         }
                                         else
                                         {
                                             // 継続しない
                                             completed(false);
                                         }
                                     }, "common_resource_import_already_exist", propName);
                                }
                            }
                            break;
                        // These failures, and any other code, show a message and complete false
                        // only when the dialog returns OK.
                        case -13:
                            // リソース最大エントリ数超過
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    Logger.Error("Profile import failed by RscMaxEntry from {0}", propName);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                            break;
                        case -36:
                            // ディスク容量不足
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_DiskFull_Import_Error", propName);
                            break;
                        case -33:
                            // ファイル形式が不正
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    Logger.Error("Profile import failed by MissMatchVersion from {0}", propName);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_MissMatchVersion_Import_Error", propName);
                            break;
                        default:
                            // 取込失敗
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    Logger.Error("Profile import failed by Error from {0}", propName);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_Import_Error", propName);
                            break;
                    }
                }
            });
        }

        #region ファイルアップロード処理

        /// <summary>
        /// Only fileItems[0] is sent, under its own name, into the per-client upload folder. The
        /// callback receives that folder path, or an empty string with false on failure.
        /// </summary>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // アップロードをおこなう一時ディレクトリのパスを作成
            var _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_MEDIAPROFILEUPLOADS);

            //リソースファイルのパスからFileInfoオブジェクトを生成する。（アップロードするファイルのパス情報を生成する。）
            var fi = new FileInfo(fileItems[0].FullName);
            // Opening the stream can throw; the catches below then show a message and report
            // failure without calling Upload.
            try
            {
                //アップロードファイルのストリームを生成
                var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                //アップロードを行う。
                ServiceLocator.File.Upload(_uploadProfileFullPath?.ToString() + fi.Name, fs, (progress, curr, total) => { }, (result_upload) =>
                {
                    // The stream stays open until the upload callback, which disposes it first
                    // whatever the result.
                    fs.Dispose();
                    
                    if (result_upload == ServiceResult.OK)
                    {
                        Logger.Debug("template file upload completed.");
                        // For several files the bar is reset to 0 here, and
                        // ImportProfileFromClient then calls SetBusyState, which replaces it with
                        // the real count.
                        if (fileItems.Count != 1)
                        {
                            IsIndeterminateBusyState = false;
                            BusyStateProgressValue = 0;
                            BusyStateText = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                        }

                        // アップロードの終了
                        Logger.Debug("Upload completed. count={0}", this.FileItemsTotalNum - fileItems.Count + 1);
                        // The folder path, not the file path, is returned, and CheckImportProfile
                        // appends the file name. The debug count above is total minus remaining
                        // plus one: total 3 with 3 remaining logs 1.
                        uploadResult(_uploadProfileFullPath.ToString(), true);
                    }
                    else if (result_upload == ServiceResult.FileNotFound)
                    {
                        // Upload failures report false and start temporary folder removal once the
                        // error dialog closes, whatever button closed it.
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Not Found.");
                            uploadResult(string.Empty, false);
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                        }, "common_import_upload_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Media_Resource_Import_title, fi.FullName);
                    }
                    else if (result_upload == ServiceResult.FILE_ERROR_LOCK)
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Lock Error.");
                            uploadResult(string.Empty, false);
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                        }, "common_file_unauthorizedAccess", fi.FullName);
                    }                        
                    else
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("General Exception.");
                            uploadResult(string.Empty, false);
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                        }, "common_import_upload_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Media_Resource_Import_title, fi.FullName);
                        
                    }
                }, 0, 200, null);
            }
            catch (UnauthorizedAccessException)
            {
                // Exceptions report failure only when the dialog returns OK, and they start no
                // temporary folder removal.
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (AsyncMessageResult.OK == e.result)
                    {
                        Logger.Error("UnauthorizedAccessException.");
                        uploadResult(string.Empty, false);
                    }
                }, "common_file_unauthorizedAccess", fi.FullName);
            }
            catch (Exception e)
            {
                AsyncMessage.ShowErrorMessage((sender, ev) =>
                {
                    if (AsyncMessageResult.OK == ev.result)
                    {
                        Logger.Error(e.StackTrace);
                        uploadResult(string.Empty, false);
                    }
                }, "common_import_upload_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Media_Resource_Import_title, fi.FullName);
            }
        }
        #endregion
        /// <summary>
        /// Saves the source as a string plus the folder under a separate setting per source, so the
        /// client and server folders are remembered independently.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.MediaLibCfSource = FileSelectionSourceType.Client.ToString();
                AppSettings.Current.MediaLibCfClientFolder = FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.MediaLibCfSource = FileSelectionSourceType.Server.ToString();
                AppSettings.Current.MediaLibCfServerFolder = FileSelection.SelectedFolderItem.FullName;
            }
        }

        // 入力用のProps
        private PropDict CreateInputProps(string path, string name)
        {
            // Force starts from the overwrite-all flag, so after an overwrite-all answer later
            // items import forced without asking. The source type comes from this model's
            // SourceType property.
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, this.Comment);
            if (_bOverwriteAll)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }
            props.Add(SOURCETYPE, (uint)this.SourceType);
            props.Add(FULLPATH, path);

            return props;
        }

        /// <summary>
        /// On failure the selection name is null; the event always includes the names imported so
        /// far.
        /// </summary>
        private void MediaListRefresh(string MediaName = null)
        {
            PropDict dic = new PropDict();
            dic.Add("SelResName", MediaName);
            // 登録できたリソース名リストをイベントを通して渡す。
            // リソースリストはイベント発行のたびにサーバから取ってくるので
            // その際に新規登録したリソースを選択させるためにリソース名が必要。
            dic.Add("FinallyImportNameList", finallyImportNameList);
            var event_obj = new ServerEvent()
            {
                type = "MediaLib_Refresh",
                args = dic
            };
            ServiceLocator.Event.DispatchEvent(event_obj);
        }

        /// <summary>
        /// リソース名・コメントの文字数上限及び禁止文字列チェック
        /// </summary>
        /// <param name="name">リソース名</param>
        /// <param name="comment">リソースコメント</param>
        /// <param name="result">入力値検査結果</param>
        public void ValidateMediaResourceImport(string name, string comment, Action<bool> result)
        {
            // Only when FileItemsTotalNum is 1 is the entered name checked. With several files,
            // only the length of each derived name and the comment are checked. Errors build up in
            // the validator, and ShowResult gives the final result.
            PropertyValidator validator = new PropertyValidator();
            if (FileItemsTotalNum == 1)
            {
                // リソース名
                validator.ValidateStringLength(name, 64, "mediaRscName_length_invalid");
                validator.ValidateMandatory(name, "mediaRscName_empty_invalid");
                // The first device's engine type chooses the rules: PRPM also rejects multibyte
                // characters and uses the larger prohibited set.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE.PRPM)
                {
                    // PRPMエンジン選択時
                    validator.ValidateMultiByteChar(name, "mediaRscName_Multibyte_Invalid");
                    validator.ValidateProhibitCharacters(name, DISABLETEXT_PRPM, "mediaRscName_invalid_PRPM"); // PRPM対応は選び直しが発生したので禁止文字を増やします。
                }
                else
                {
                    // PS3エンジン選択時
                    validator.ValidateProhibitCharacters(name, DISABLETEXT, "mediaRscName_invalid");
                }

                // Rejects a half-width space only at the first or last position: " abc" and "abc "
                // fail, "a bc" passes.
                int j = name.Length;
                for (int i = 0; i < j; i++)
                {
                    if (name[i].CompareTo(' ') == 0)
                    {
                        //先頭末尾に半角モードで「スペース」が入力された
                        if (i == 0 || i == (j - 1))
                        {
                            validator.AddErrorString("mediaRscName_halfspace_invalid");
                            break;
                        }
                    }
                }
                // リソースコメント
                validator.ValidateStringLength(comment, 80, "mediaRscComment_length_invalid");
                result(validator.ShowResult() == ValidationResult.OK);
            }
            else if (FileItemsTotalNum >= 2)
            {
                // The base name is the text before the last dot, empty when there is none, and the
                // loop stops at the first length error. It indexes FileItems up to
                // FileItemsTotalNum, so the two must agree.
                for (var i = 0; i < FileItemsTotalNum; i++)
                {
                    var fileName = string.Empty;
                    var key_i = FileItems[i].Name.LastIndexOf('.');
                    if (key_i >= 0)
                    {
                        fileName = FileItems[i].Name.Substring(0, key_i);
                    }
                    validator.ValidateStringLength(fileName, 64, "mediaRscName_length_invalid");
                    if (validator.Count != 0)
                    {
                        break;
                    }
                }
                // リソースコメント
                validator.ValidateStringLength(comment, 80, "mediaRscComment_length_invalid");
                result(validator.ShowResult() == ValidationResult.OK);
            }
        }

        // 入力チェック
        private int DataCheck(string folder, string filename)
        {
            // The folder is checked before the file, so with neither selected only the folder code
            // is returned; 0 means both are present.
            int CheckResult = 0;

            // 実行時の選択フォルダチェック
            if (folder == "" || folder == null)
            {
                CheckResult = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return CheckResult;
            }

            // ファイル未選択チェック
            if (filename == "" || filename == null)
            {
                CheckResult = (int)IMPORT_ERROR_ID.NOT_SELECT_FILE;
                return CheckResult;
            }

            return CheckResult;
        }

        // メッセージ表示
        private bool viewMessage(int code)
        {
            // bRet is never changed, so the caller always gets false, and the dialog callbacks do
            // nothing further.
            bool bRet = false;
            string strCom = "prtRes_Media_NotSelect";
            string strFold = "jobRes_import_no_folder";

            switch (code)
            {
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        if (AsyncMessageResult.OK == e.result)
                        {
                            // 確認。
                        }

                    }, strCom);
                    break;
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        if (AsyncMessageResult.OK == e.result)
                        {
                            // 確認。
                        }

                    }, strFold);
                    break;
            }
            return bRet;
        }
    }
}
