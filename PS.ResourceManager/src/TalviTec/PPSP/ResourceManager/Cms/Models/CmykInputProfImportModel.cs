/*
 * Imports one or more CMYK input colour profiles into the selected resource set, as either ICC or
 * the other profile type chosen at construction. Apply saves the chosen source and folder to the
 * app settings and logs the file names. Client files are first uploaded together into a per-client
 * folder on the server. FileItems is then worked through one file at a time: the server checks the
 * profile type, the file is imported, the head is removed, and the method recurses until the list
 * is empty or a step fails. The overwrite flags and finallyImportNameList are shared across that
 * chain, and each finished chain calls completed and then passes the name list to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Parametric;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Data.ModelSync;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CmykInputProfImportDialog的Model
    /// </summary>
    public class CmykInputProfImportModel : PropsDialogModel
    {
        #region Private
        /// <summary>
        /// Keys for the PropDict entries sent to ResourceProxy; TYPE is the key read back from the
        /// type-check result.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// These two segments frame the client upload folder as "/UI/" + ClientUniqueID +
        /// "/ColorProfileUploads/", which UpLoadLocalFile builds.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string TYPE = "Type";
        private const string MES_PATTERN = "MesPattern";

        /// <summary>
        /// Receives finallyImportNameList through SetFactoryProps at the end of every import chain,
        /// whether it succeeded or failed.
        /// </summary>
        private CmykInputProfImportFactory _factory;
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Set by the caller to the number of files selected before Apply runs. It drives the
        /// rename rule, the choice between the simple and the "same way" overwrite prompts, and the
        /// denominator of the progress percentage.
        /// </summary>
        public int FileItemsTotalNum = 0;
        /// <summary>
        /// Set from the "same way" option when the user chooses to overwrite. While it is true,
        /// CreateInputProps sends bForce=true, so later files overwrite existing entries without
        /// another prompt.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set from the "same way" option when the user chooses to skip. While it is true, a later
        /// EntryAlreadyExist result is treated as success without asking.
        /// </summary>
        private bool _bNoOverwriteAll = false;
        private FileSelectionSourceType _sourceType;
        private string _fullPath;
        /// <summary>
        /// The constructor replaces this default. The value selects the proxy import call and must
        /// match the type reported by the server check.
        /// </summary>
        private CommonInfoEnum.COMM_PRFILE_TYPE _profileType = CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PFILE_MSC;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private int _busyStateProgressValue = 0;
        /// <summary>
        /// Stays true for a single-file import. Multi-file imports switch it to false so that
        /// BusyStateProgressValue is shown.
        /// </summary>
        private bool _isIndeterminate = true;
        /// <summary>
        /// Names of profiles the server reported as imported successfully; files that were skipped
        /// or failed are not added.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        #endregion

        #region Public
        /// <summary>
        /// 构造函数
        /// </summary>
        public CmykInputProfImportModel(CmykInputProfImportFactory factory, CmykProfileType cmykProfileType)
        {
            // CmykProfileType.ICC maps to COMM_PFILE_ICC; every other value maps to
            // COMM_PFILE_MSC.
            _factory = factory;
            if (cmykProfileType == CmykProfileType.ICC) {
                ProfileType = CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PFILE_ICC;
            } else {
                ProfileType = CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PFILE_MSC;
            }
        }

        /// <summary>
        /// ProfileName
        /// </summary>
		public string ProfileName { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
		public string Comment { get; set; }

        /// <summary>
        /// ファイル選択方式。ユーザが選択するのはファイルなのか、フォルダを指定するのか。
        /// </summary>
        public FileSelectionSourceType SourceType 
        {
            get { return this._sourceType; }
            set
            {
                this._sourceType = value;
            }
        }

        /// <summary>
        /// 選択したフォルダのパス 
        /// バインディング用。ウインドウアプリケーションの場合は、フォルダー選択ダイアログのセットに利用。
        /// Webブラウザアプリケーションの場合は、決められたフォルダのサブフォルダ一覧を表示するのに利用。
        /// </summary>
        public string FolderPath { get; set; }

        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }

        /// <summary>
        /// ローカルから選択したファイルの名前を格納する
        /// 参照ボタンを押下して、読み込んだ選択したファイルにおいてはポー
        /// プアップに選択したファイル名を表示する必要が有るため、追加
        /// </summary>
        public string UploadProfileName
        {
            get
            {
                return _uploadProfileName;
            }
            set
            {
                _uploadProfileName = value;
            }
        }

        /// <summary>
        /// 选择的ProfileType类型
        /// </summary>
        public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType 
        {
            get { return _profileType; }
            set
            {
                _profileType = value;
            }
        }

        /// <summary>
        ///  FileItems
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            // The import chain shrinks this collection in place with RemoveAt. Only assigning a
            // different instance raises the FileItems notification here.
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
        /// ステータス文字列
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
        /// ステータスバー不確定フラグ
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

        /// <summary>
        /// ステータスバーの値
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
        /// <summary>
        /// Sent as the MesPattern entry. The server can reject it with SelectErrorOfPattern or
        /// UnMatchPattern.
        /// </summary>
        public String SelectedPatternItem { get; set; }
        #endregion

        #region Override
        /// <summary>
        /// DataLoad
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // 終了
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Settings are saved before the import starts, so they are kept even if the import
            // fails.
            SaveSourceTypeFolderPath();

            // Extensions are stripped for the console log, so "Coated.icc" is logged as "Coated".
            // The log entry is written before any import result is known.
            var selectedFileNames = new List<String>();
            foreach (var item in FileItems)
            {
                var fileName = Path.GetFileNameWithoutExtension(item.Name);
                selectedFileNames.Add(fileName);
            }
            string logNames = CmsCommonUtils.SetConsoleLogNames(selectedFileNames);
            //Add Profile Import Console Log
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PROFILE_IMPORT, logNames);

            // クライアントからのインポート
            if (SourceType == FileSelectionSourceType.Client)
            {
                // The completed callback is passed down through the chain and is called once, when
                // the last file finishes or the first failure stops the chain.
                ImportCMYKProfileFromClient(completed);
            }
            // サーバーからのインポート
            else
            {
                ImportCMYKProfileFromServer(completed);
            }
        }
        /// <summary>
        /// Client and server folders are stored in separate settings, so each source keeps its own
        /// last folder alongside the "Client"/"Server" marker.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.CmykInputProfSource = "Client";
                AppSettings.Current.CmykInputProfClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.CmykInputProfSource = "Server";
                AppSettings.Current.CmykInputProfServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// サーバーからのCMYKプロファイルのインポートを実行
        /// </summary>
        private void ImportCMYKProfileFromServer(Action<bool> completed)
        {
            // Clears any "apply to all" answers left over from an earlier Apply on this model.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            // With more than one file, progress becomes determinate and starts at 0 percent,
            // because none of FileItems has been removed yet.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            // Import
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// クライアントからのCMYKプロファイルのインポートを実行
        /// </summary>
        private void ImportCMYKProfileFromClient(Action<bool> completed)
        {
            // Resets the overwrite answers for this run, as the server path does.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            // 優先転送
            UpLoadLocalFile(FileItems, (uploadPath, uploadResult) =>
            {
                if (uploadResult == true)
                {
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }
                    // Import
                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // An upload failure ends the run before any import, and the factory still
                    // receives the name list.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// プロファイル種類判定
        /// </summary>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Only fileItems[0] is handled per call. For a client file the path is the upload
            // folder plus the file name, for example "/UI/<id>/ColorProfileUploads/" +
            // "Coated.icc".
            string _path = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                _path = uploadPath + fileItems[0].Name;
            }
            else
            {
                _path = fileItems[0].FullName;
            }
            //拡張子取得
            string name = string.Empty;
            // The dialog's ProfileName replaces the file name only when exactly one file was
            // selected in total and ProfileName is not the empty string.
            if (FileItemsTotalNum == 1 && !string.Empty.Equals(ProfileName))
            {
                //プロファイル名変更
                name = ProfileName;
            }
            else
            {
                // Otherwise the text before the last dot is used: "Coated.v2.icc" gives
                // "Coated.v2". A name with no dot leaves the name empty.
                int index = fileItems[0].Name.LastIndexOf('.');
                if (index >= 0)
                {
                    name = fileItems[0].Name.Substring(0, index);
                }
            }

            // The type check must pass before the import is attempted. this.SourceType is passed,
            // which in both callers equals the sourceType parameter.
            CheckSelectedFileType(_path, (uint)this.SourceType, (checkResult) =>
            {
                if (checkResult == true)
                {
                    // Profileインポート
                    ImportProfile(CreateInputProps(_path, name), delegate(bool ret)
                    {
                        if (ret == true)
                        {
                            // Removes the file just imported from the shared collection, so the
                            // next recursive call sees the following file at index 0.
                            fileItems.RemoveAt(0);
                            // When the list is empty, the whole batch has succeeded. Removal of
                            // the client temp folder is started and not awaited before completed
                            // runs.
                            if (fileItems.Count == 0)
                            {
                                // DEL（TempFolder）
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    // 優先転送一時ファイル削除
                                    ServiceLocator.File.RemoveTempFolder(
                                        uploadPath.ToString(),
                                        res => { });
                                }
                                Logger.Debug("ImportProfile all of successful.");
                                completed(true);
                                // The factory is handed the names only after completed(true) has
                                // run.
                                _factory.SetFactoryProps(null, finallyImportNameList);
                            }
                            else
                            {
                                // Progress is refreshed from the shrunken list before the next
                                // file, for example 5 total with 3 left shows 40 percent.
                                SetBusyState(fileItems);
                                CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                        else
                        {
                            // DEL（TempFolder）
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                // 優先転送一時ファイル削除
                                ServiceLocator.File.RemoveTempFolder(
                                    uploadPath.ToString(),
                                    res => { });
                            }
                            // An import failure stops the batch, so any files still in the list
                            // are not attempted.
                            Logger.Error("ImportProfile filed.");
                            completed(false);
                            _factory.SetFactoryProps(null, finallyImportNameList);
                        }
                    });
                }
                else
                {
                    // DEL（TempFolder）
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        // 優先転送一時ファイル削除
                        ServiceLocator.File.RemoveTempFolder(
                            uploadPath.ToString(),
                            res => { });
                    }

                    // A type mismatch or failed check also stops the batch and cleans up the
                    // client upload folder.
                    Logger.Error("CheckSelectedFileType filed.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// ステータスバーの値を設定
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Done count is the total minus the remaining count. Integer division truncates, so 1
            // done of 3 gives 33.
            BusyStateProgressValue = (((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum);
            BusyStateText = String.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }
        /// <summary>
        /// プロパティセット生成
        /// </summary>
        private TalviTec.PPSP.PrintService.PropDict CreateInputProps(string path, string name)
        {
            // bForce follows _bOverwriteAll at build time. ImportProfile may later set it to true
            // on the same dictionary before retrying.
            TalviTec.PPSP.PrintService.PropDict propDict = new TalviTec.PPSP.PrintService.PropDict();

            propDict.Add<string>(NAME, name);
            propDict.Add<string>(COMMENT, Comment);
            if (_bOverwriteAll == true)
            {
                propDict.Set<bool>(BFORCE, true);
            }
            else
            {
                propDict.Set<bool>(BFORCE, false);
            }
            // The numeric value of SourceType tells the server whether FullPath refers to an
            // uploaded client file or a server file.
            propDict.Add<uint>(SOURCETYPE, (uint)SourceType);
            propDict.Add<string>(FULLPATH, path);
            propDict.Add<string>(MES_PATTERN, SelectedPatternItem);
            return propDict;
        }

        /// <summary>
        /// Profileのインポート
        /// </summary>
        /// <param name="props">プロパティセット</param>
        /// <param name="completed">
        /// 完了ハンドラ
        /// bool: 正常に終了したかどうか true：正常に終了
        /// </param>
        void ImportProfile(TalviTec.PPSP.PrintService.PropDict props, Action<bool> completed)
        {
            // The name is read before the call so that messages, logs and finallyImportNameList
            // use the same value sent as NAME.
            string name = props.Get<string>(NAME);

            // Targets the resource set currently selected in the shared ResourceSetInfo; this key
            // is set again on each retry.
            props.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // ICC profiles go to the ICC import call; every other type goes to the MES import
            // call. Both handle results the same way, except that only the MES call handles
            // UnMatchPattern.
            if (ProfileType == CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PFILE_ICC)
            {
                // Profile インポート
                ResourceProxy.ImportCMYKInputICCProfile(props, (importResult) =>
                {
                    switch (importResult)
                    {
                        case PrintService.ResourceResult.Success:
                            // Only a server-confirmed success adds the name to the list handed to
                            // the factory.
                            finallyImportNameList.Add(name);
                            completed(true);
                            break;
                        case PrintService.ResourceResult.EntryAlreadyExist:
                            // An earlier "skip, same way" answer makes duplicates count as success
                            // without prompting. The skipped name is not recorded.
                            if (_bNoOverwriteAll == true)
                            {
                                completed(true);
                            }
                            else
                            {
                                // For a single-file import, a plain yes/no prompt is shown. Yes
                                // sets bForce and retries the same props recursively, and that
                                // retry reports through the same completed.
                                if (FileItemsTotalNum == 1)
                                {
                                    AsyncMessage.ShowMessageQuestion((send, f) =>
                                    {
                                        if (f.result == AsyncMessageResult.Yes)
                                        {
                                            props.Set<bool>(BFORCE, true);
                                            ImportProfile(props, completed);
                                        }
                                        else { completed(false); }
                                    }, "common_resource_import_already_exist", name);
                                }
                                else
                                {
                                    // For a multi-file import, the prompt carries a "same way"
                                    // option. Yes overwrites this file and stores the option in
                                    // _bOverwriteAll. YesToAll skips this file as a success and
                                    // stores the option in _bNoOverwriteAll. Any other answer
                                    // fails and stops the batch.
                                    AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                     {
                                         bool sameway = e.sameway;
                                         if (e.result == AsyncMessageResult.Yes)
                                         {
                                             _bOverwriteAll = sameway;
                                             props.Set<bool>(BFORCE, true);
                                             ImportProfile(props, completed);
                                         }
                                         else if (e.result == AsyncMessageResult.YesToAll)
                                         {
                                             _bNoOverwriteAll = sameway;
                                             completed(true);
                                         }
                                         else { completed(false); }
                                     }, "common_resource_import_already_exist", name);
                                }
                            }
                            break;
                        // Each error case calls completed(false) only inside the message callback,
                        // so the chain waits until the user dismisses the message.
                        case PrintService.ResourceResult.SelectErrorOfPattern:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "profile_import_pattern_notSelect");
                            break;
                        case PrintService.ResourceResult.ImportErrorOfModify:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                            break;
                        case PrintService.ResourceResult.DiskFull:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                            break;
                        case PrintService.ResourceResult.Failure:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                        case PrintService.ResourceResult.FullOfEntry:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", name);
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
            else
            {
                // Profile インポート
                ResourceProxy.ImportCMYKInputMesProfile(props, (importResult) =>
                {
                    switch (importResult)
                    {
                        case PrintService.ResourceResult.Success:
                            finallyImportNameList.Add(name);
                            completed(true);
                            break;
                        case PrintService.ResourceResult.EntryAlreadyExist:
                            if (_bNoOverwriteAll == true)
                            {
                                completed(true);
                            }
                            else
                            {
                                if (FileItemsTotalNum == 1)
                                {
                                    AsyncMessage.ShowMessageQuestion((send, f) =>
                                    {
                                        if (f.result == AsyncMessageResult.Yes)
                                        {
                                            props.Set<bool>(BFORCE, true);
                                            ImportProfile(props, completed);
                                        }
                                        else { completed(false); }
                                    }, "common_resource_import_already_exist", name);
                                }
                                else
                                {
                                    AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            _bOverwriteAll = sameway;
                                            props.Set<bool>(BFORCE, true);
                                            ImportProfile(props, completed);
                                        }
                                        else if (e.result == AsyncMessageResult.YesToAll)
                                        {
                                            _bNoOverwriteAll = sameway;
                                            completed(true);
                                        }
                                        else { completed(false); }
                                    }, "common_resource_import_already_exist", name);
                                }
                            }
                            break;
                        case PrintService.ResourceResult.SelectErrorOfPattern:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import pattern not select", name);
                                completed(false);
                            }, "profile_import_pattern_notSelect");
                            break;
                        // Raised only by the MES import, for a pattern that does not match the
                        // profile's patches.
                        case PrintService.ResourceResult.UnMatchPattern:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import unmatch patch", name);
                                completed(false);
                            }, "profile_import_unmatchPatch");
                            break;
                        case PrintService.ResourceResult.ImportErrorOfModify:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                            break;
                        case PrintService.ResourceResult.DiskFull:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                            break;
                        case PrintService.ResourceResult.Failure:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                        case PrintService.ResourceResult.FullOfEntry:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", name);
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// 優先転送を実行する。
        /// </summary>
        /// <param name="fileItems">優先転送元のファイル一覧</param>
        /// <param name="uploadResult">優先転送完了</param> true:成功 false:失敗
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Builds the per-client upload folder "/UI/" + ClientUniqueID +
            // "/ColorProfileUploads/". The same string is returned to the caller and used for
            // cleanup.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            // Uploads use each item's full local path. The file names under the folder are later
            // rebuilt from item.Name.
            List<string> uploadFileList = new List<string>();
            foreach (FileItem item in fileItems)
            {
                uploadFileList.Add(item.FullName);
            }

            // Counts success callbacks. Reaching fileItems.Count is what fires uploadResult(true),
            // once. It also indexes the file named in error messages, which is the first file not
            // yet counted.
            int counter = 0;
            // 上传模板文件        
            try
            {
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(),
                        uploadFileList,
                        (progress, curr, total) =>
                        {

                        },
                        result =>
                        {
                            if (result == PrintService.ServiceResult.Success)
                            {
                                Logger.Debug("template file upload completed.");
                                counter++;
                                // After each successful upload, multi-file progress is reset to 0
                                // of N, because imports have not started yet.
                                if (fileItems.Count != 1)
                                {
                                    IsIndeterminateBusyState = false;
                                    BusyStateProgressValue = 0;
                                    BusyStateText = String.Format(MessageStrings.common_resource_import_progress, 0.ToString(), fileItems.Count.ToString());
                                }
                                // For example, with three files, the third success callback makes
                                // counter 3 and triggers the import with the upload folder.
                                if (counter == fileItems.Count)
                                {
                                    Logger.Debug("Upload completed. count={0}", counter);
                                    uploadResult(_uploadProfileFullPath.ToString(), true);
                                }
                            }
                            else if (result == PrintService.ServiceResult.FileNotFound)
                            {
                                // The failure is reported to the caller only after the message is
                                // dismissed. Removal of the temp folder is started at once and not
                                // awaited.
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("FileNotFound.");
                                    uploadResult(string.Empty, false);
                                }, "common_import_upload_fail", ApplicationStrings.cmykInputProfile_mgr_title, FolderPath + fileItems[counter].Name);

                                // 優先転送一時ファイル削除
                                ServiceLocator.File.RemoveTempFolder(
                                    _uploadProfileFullPath.ToString(),
                                    res => { });
                            }
                            else if (result == PrintService.ServiceResult.FileLockError)
                            {
                                // A locked local file is reported with the unauthorized-access
                                // message, naming the file at the current counter.
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("FileLockError from {0}", fileItems[counter].Name);
                                    uploadResult(string.Empty, false);
                                }, "common_file_unauthorizedAccess", fileItems[counter].Name);

                                // 優先転送一時ファイル削除
                                ServiceLocator.File.RemoveTempFolder(
                                    _uploadProfileFullPath.ToString(),
                                    res => { });
                            }
                            else
                            {
                                // Any other service result uses the general-exception message, and
                                // cleanup is started the same way.
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("Other failed to import");
                                    uploadResult(string.Empty, false);
                                }, "common_file_generalException", fileItems[counter].Name);

                                // 優先転送一時ファイル削除
                                ServiceLocator.File.RemoveTempFolder(
                                    _uploadProfileFullPath.ToString(),
                                    res => { });
                            }
                        });
            }
            catch (UnauthorizedAccessException)
            {
                // Catches exceptions thrown by the UploadFiles call itself, as opposed to failures
                // reported through its result callback.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException");
                    uploadResult(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception e)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(e.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }

        /// <summary>
        /// Asks the server to identify the file's profile type and compares it with ProfileType. On
        /// a mismatch, the error message has no callback and checkResult(false) runs at once. If
        /// the check call itself fails, the result waits for the message to be dismissed.
        /// </summary>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {
            PropDict propDict = new PropDict();
            propDict.Add<string>(FULLPATH, selectedFileFullName);
            propDict.Add<uint>(SOURCETYPE, sourceType);

            propDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.CheckSelectedFileType(propDict, (resultDict, result) =>
            {
                if (result == PrintService.ResourceResult.Success)
                {
                    // The server returns the type as an int under TYPE, which is cast to
                    // COMM_PRFILE_TYPE for the comparison.
                    if (ProfileType != (CommonInfoEnum.COMM_PRFILE_TYPE)resultDict.Get<int>(TYPE))
                    {
                        AsyncMessage.ShowErrorMessage(null, "profile_import_type_error", selectedFileFullName);
                        checkResult(false);
                    }
                    else
                    {
                        checkResult(true);
                    }
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("selected file type is not right {0}", selectedFileFullName);
                        checkResult(false);
                    }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, selectedFileFullName);
                }
            });
        }
        #endregion
    }
}
