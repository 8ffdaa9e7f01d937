/*
 * Imports one or more RGB input profile files into the selected resource set, either straight from
 * server paths or after uploading local files to a per-client temporary folder. Apply stores the
 * chosen source and folder in application settings and writes the file names to the console log.
 * It then starts a chain of asynchronous callbacks that handles the first item of FileItems,
 * removes it on success and calls itself again until the collection is empty. For each file, the
 * server first reports the profile type, which must match ProfileType, before the import call
 * runs. An existing profile brings up an overwrite question, and its "apply to all" answer is kept
 * in two flags for the rest of the run. Each path that ends the run calls the caller's completion
 * callback and passes the list of imported names to the factory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Threading;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Framework.Views;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.ResourceManager.Cms.Models;
using System.IO;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ImportRGBInputProfモデルクラス
    /// </summary>
    public class RgbInputProfImportModel : PropsDialogModel
    {
        #region プロパティキー

        /// <summary>
        /// プロパティキー：フルパス
        /// </summary>
        private const string FULLPATH = "FullPath";

        /// <summary>
        /// プロパティキー：カラープロファイル名
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// プロパティキー：説明
        /// </summary>
        private const string COMMENT = "Comment";

        /// <summary>
        /// プロパティキー：強制操作
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// プロパティキー：ソースタイプ
        /// </summary>
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// プロパティキー：ファイルアップロードパス
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = @"/ColorProfileUploads/";

        /// <summary>
        /// プロパティキー：ファイルアップロードパス
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = @"/UI/";

        /// <summary>
        /// プロパティキー：ファイルタイプ
        /// </summary>
        private const string TYPE = "Type";

        #endregion プロパティキー

        #region プライベート変数

        /// <summary>
        /// RgbInputProfImportファクトリークラス
        /// </summary>
        private RgbInputProfImportFactory _factory;
        /// <summary>
        /// リソース登録完了済みプロファイル名リスト
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        /// <summary>
        /// 全文件数
        /// </summary>
        public int FileItemsTotalNum;

        /// <summary>
        /// 上書きの是否全てに対して実施するかどうかのフラグ
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// 上書き不可の是否全てに対して実施するかどうかのフラグ
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// アップロードプロファイル名
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// ソースタイプ変数
        /// </summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>
        /// フルパス変数
        /// </summary>
        private string _fullPath;

        /// <summary>
        /// Files still waiting to be imported. The import chain removes each one from the front as
        /// it succeeds, so a fully successful run leaves this collection empty.
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// Expected profile type. CheckSelectedFileType rejects any file whose server-reported Type
        /// differs from this value cast to int.
        /// </summary>
        private COMM_PRFILE_TYPE _profileType;

        /// <summary>
        /// Starts as the generic wait label. It is replaced with a "done of total" message only in
        /// runs with more than one file.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// Stays indeterminate for single-file runs. Runs with more than one file switch it off so
        /// that a percentage can be shown.
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// Percentage from 0 to 100, written by SetBusyState and reset to 0 during uploads.
        /// </summary>
        private int _busyStateProgressValue;

        #endregion プライベート変数

        #region プロパティ
        //ImportRGBInputProfモデルクラスのコンストラクタ
        public RgbInputProfImportModel(RgbInputProfImportFactory factory)
        {
            // The factory receives the names imported so far through SetFactoryProps when a run
            // ends, whether it finished or stopped early.
            this._factory = factory;
        }

        #region プロパティ

        /// <summary>
        /// プロフィル名プロパティ
        /// </summary>
        /// <returns>プロフィル名</returns>
        public string ProfileName { get; set; }

        /// <summary>
        /// 説明プロパティ
        /// </summary>
        /// <returns>説明</returns>
        public string Comment { get; set; }

        /// <summary>
        /// ソースタイププロパティ
        /// </summary>
        /// <returns>データのソースタイプ</returns>
        public FileSelectionSourceType SourceType
        {
            get { return this._sourceType; }
            set { this._sourceType = value; }
        }

        /// <summary>
        /// フォルダパスプロパティ
        /// </summary>
        /// <returns>フォルダパス</returns>
        public string FolderPath { get; set; }

        /// <summary>
        /// フルパスプロパティ
        /// </summary>
        /// <returns>フルパス</returns>
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }

        /// <summary>
        /// ファイルプロパティ
        /// </summary>
        /// <returns>ファイル</returns>
        public string UploadProfileName
        {
            get { return _uploadProfileName; }
            set { _uploadProfileName = value; }
        }

        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public COMM_PRFILE_TYPE ProfileType
        {
            // Read-only. Its integer value is compared with the Type entry returned by the server
            // file check.
            get { return this._profileType; }
        }
        /// <summary>
        /// 選択したファイルセット
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return this._fileItems;
            }

            set
            {
                // Compares references, so a change is raised only when a different collection
                // instance is assigned. Adding or removing items is reported by the collection
                // itself.
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// busy state text
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return _busyStateText;
            }
            set
            {
                // Raises a change on every assignment, even when the value is the same, so a bound
                // busy indicator refreshes each time.
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// is busy state progress indeterminate?
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// busy state progress value
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return this._busyStateProgressValue;
            }
            set
            {
                this._busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        #endregion プロパティ

        #endregion プロパティ

        #region public method

        /// <summary>
        /// Nothing needs loading before the dialog opens, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Returns before any import finishes. completed is called later from a callback, with true
        /// only when every file was imported or skipped by the user's choice.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //今回のソースタイプとフォルダパスをコンフィグに記憶する
            SaveSourceTypeFolderPath();

            // 選択したファイルリスト
            List<string> selectedFiles = new List<string>();
            // The names without extensions are used only for the console log entry. The import
            // itself reads FileItems directly.
            foreach (FileItem fileInfo in FileItems)
            {
                // ファイル名を取得（拡張子付きの場合は拡張子をカットする）
                string name = Path.GetFileNameWithoutExtension(fileInfo.Name);
                selectedFiles.Add(name);
            }

            // ファイルを改行区切りの文字列に変換
            string uploadFilesWithEnterKey = CmsCommonUtils.SetConsoleLogNames(selectedFiles);
            // Logged before anything is sent, so the entry records the attempt whatever the
            // outcome.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.AddRGBInputProfile,
                                                new string[] { uploadFilesWithEnterKey });

            //対象ファイルの場所クライアント上のファイルの場合ファイルのインポート
            if (SourceType == FileSelectionSourceType.Local)
            {
                //プロファイルファイルをクライアント上から選択して指定したサーバー側に転送しインポートを実行する
                ImportRGBProfileFromClient(completed);
            }
            else
            {
                //サーバ上から対象プロファイルを選択してRGB InputProfileをサーバ上に登録する
                ImportRGBProfileFromServer(completed);
            }

        }
        #endregion public method

        #region private method
        /// <summary>
        /// サーバー側に保存されているproファイルを取得して、RGB入力プロフィルを追加する。
        /// </summary>
        /// <param name="completed"></param>
        private void ImportRGBProfileFromServer(Action<bool> completed)
        {
            // Overwrite answers from an earlier run must not carry over, so both "apply to all"
            // flags are cleared before the first file.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // With a single file, the indeterminate indicator is kept. With more, the bar becomes
            // determinate and shows 0 percent first; for example, 3 files with FileItemsTotalNum 3
            // gives (3-3)*100/3 = 0.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;//フレームワーク機能のあわせ
                //ProgressBarのInitialize
                SetBusyState(FileItems);
            }

            //選択したファイルをインポートの実行
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Public, completed);
        }

        /// <summary>
        /// クライアント端末上に保存されているproファイルを取得して、指定したサーバー側に転送しインポートを実行する。
        /// </summary>
        /// <param name="completed"></param>
        private void ImportRGBProfileFromClient(Action<bool> completed)
        {
            // Same reset as the server path, because this run's overwrite answers start empty.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            //選択したファイルをアップロードする
            UpLoadLocalFile(FileItems, delegate(string uploadPath, bool uploadResult)
            {
                // Import starts only after the upload reports every file done. uploadPath is the
                // folder prefix ending in a slash, and each file name is appended to it.
                if (uploadResult)
                {
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;//フレームワーク機能のあわせ
                        //ProgressBarのInitialize
                        SetBusyState(FileItems);
                    }

                    //選択したファイルをインポートの実行
                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Local, completed);
                }
                else
                {
                    // The upload failed, so nothing was imported. The factory still receives the
                    // name list, which may be empty.
                    completed(false);
                    //上書きインポートを一つでも成功した場合、ジョブリロード処理を行うためARSへメッセージを送信する。
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 選択したパスをコンフィグに記憶する。
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // A local source is stored as "Client" and a server source as "Server". Each keeps its
            // own folder setting, so saving one does not replace the other.
            if (SourceType == FileSelectionSourceType.Local)
            {
                VELDEVAN.Framework.AppSettings.Current.RgbInputProfSource = "Client";
                VELDEVAN.Framework.AppSettings.Current.RgbInputProfClientFolder = FolderPath;
            }
            else
            {
                VELDEVAN.Framework.AppSettings.Current.RgbInputProfSource = "Server";
                VELDEVAN.Framework.AppSettings.Current.RgbInputProfServerFolder = FolderPath;
            }
        }
        /// <summary>
        /// 指定したファイルをインポートする
        /// </summary>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Builds the path the server should read. Uploaded files use the temporary folder plus
            // the file name, and server files use the item's own full name.
            string fileFullName = string.Empty;
            if (sourceType == FileSelectionSourceType.Local)
            {
                //アップロードの場合、アップロードパスを取得
                fileFullName = uploadPath + fileItems[0].Name;
            }
            else
            {
                //サーバから参照した場合、フルパスを取得
                fileFullName = fileItems[0].FullName;
            }
            //プロフィール名を取得
            string name = string.Empty;
            // A typed profile name is used only when the run has exactly one file; otherwise each
            // profile is named after its file. For example, "a.v2.icc" is cut at the last dot to
            // give "a.v2", and a name with no dot leaves name empty.
            if (FileItemsTotalNum == 1 && !string.IsNullOrEmpty(this.ProfileName))
            {
                name = this.ProfileName;
            }
            else
            {
                int pos = fileItems[0].Name.LastIndexOf('.');
                if (pos >= 0) name = fileItems[0].Name.Substring(0, pos);
            }
            // Passes the SourceType property cast to uint, not the sourceType parameter. The
            // import API is called only when this type check reports true.
            CheckSelectedFileType(fileFullName, (uint)SourceType, delegate(bool checkResult)
            {
                //ファイルタイプが間違わない場合、上書き不可の処理を実行する
                if (checkResult)
                {
                    //入力されたパラメータをインポートAPIを呼出してProfileをインポット実行する
                    ImportProfile(CreateInputProps(fileFullName, name), delegate(bool ret)
                    {
                        // On success the first item is dropped. This advances the loop and also
                        // shrinks FileItems as any binding sees it.
                        if (ret)
                        {
                            //選択したProfileリストのProfileを削除する
                            fileItems.RemoveAt(0);
                            // An empty list means the last file is done.
                            if (fileItems.Count == 0)
                            {
                                //アップロードの場合取得したprofileが保存されたフォルダを削除する
                                if (sourceType == FileSelectionSourceType.Local)
                                {
                                    // The upload folder is deleted only after the last file,
                                    // because later files are still read from it. The result of
                                    // the removal is ignored.
                                    ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res) { });
                                }

                                Logger.Debug("ImportProfile all of successful.");
                                // The caller is told about success before the factory is updated.
                                completed(true);

                                //上書きインポートを一つでも成功した場合、ジョブリロード処理を行うためARSへメッセージを送信する。
                                _factory.SetFactoryProps(null, finallyImportNameList);
                            }
                            else
                            {
                                //ProgressBarのバインド用の対象数
                                SetBusyState(fileItems);

                                // Recursion rather than a loop: each next file starts from inside
                                // the previous import's callback, so two imports never run at
                                // once.
                                CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }

                        }
                        else
                        {
                            //アップロードの場合取得したprofileが保存されたフォルダを削除する
                            if (sourceType == FileSelectionSourceType.Local)
                            {
                                // Any failure stops the whole run. Unprocessed items stay in
                                // fileItems, the temporary folder is deleted, and the names
                                // imported so far still go to the factory.
                                ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res) { });
                            }

                            Logger.Error("ImportProfile filed.");

                            //ファイルインポットを途中に終了したので、ProfileListを更新する
                            _factory.SetFactoryProps(null, finallyImportNameList);

                            completed(false);
                        }
                    });
                }
                else
                {
                    //アップロードの場合取得したprofileが保存されたフォルダを削除する
                    if (sourceType == FileSelectionSourceType.Local)
                    {
                        // A rejected file type ends the run with the same cleanup. Here
                        // completed(false) is called before the factory is updated.
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res) { });
                    }

                    Logger.Error("CheckSelectedFileType filed.");
                    completed(false);

                    //ファイルインポットを途中に終了したので、ProfileListを更新する
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// プログレスバーの進捗状況をセットする
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Percentage of files finished, using integer division; for example, a total of 4 with
            // 3 remaining gives (4-3)*100/4 = 25, and the text shows 1 and 4. FileItemsTotalNum is
            // not assigned in this class and must be the non-zero starting count.
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100 / FileItemsTotalNum);
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress
                                           , (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// パラメータを生成する
        /// </summary>
        /// <param name="path">データファイルのパス</param>
        /// <param name="name">名称</param>
        /// <returns>パラメーターの集合</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            // One property set per file, sent to the import API. bForce starts true only after the
            // user chose overwrite for all, so later existing profiles are replaced without asking
            // again.
            PropDict dict = new PropDict();
            dict.Add(NAME, name);
            dict.Add(COMMENT, this.Comment);
            if (_bOverwriteAll)
            {
                dict.Set(BFORCE, true);
            }
            else
            {
                dict.Set(BFORCE, false);
            }
            dict.Add(SOURCETYPE, (uint)this.SourceType);
            dict.Add(FULLPATH, path);
            // Ties the profile to the resource set selected when the props are built.
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return dict;
        }

        /// <summary>
        /// 各カラープロフィールのインポットを実行する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="completed"></param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read back for the imported-names list and for the messages shown on
            // errors.
            string name = props.Get<string>(NAME);

            // The API takes an array of profile property sets. Each call here sends exactly one.
            PropArray profile = new PropArray();
            profile.Add(props);

            // RGB入力プロファイル追加API実行
            ResourceProxy.ImportRgbInputProfile(props.Get<bool>(BFORCE),
                                                profile,
                                                delegate(ResourceResult importResult)
            {
                //インポットの処理より返ったResultをチェック
                switch (importResult)
                {
                    // Only this branch records a name, so skipped or failed profiles are not
                    // reported to the factory as imported.
                    case ResourceResult.OK:
                        //リソース登録完了済みプロファイル名リストにリソース名を追加
                        finallyImportNameList.Add(name);

                        completed(true);
                        break;
                    // The profile already exists. The code skips it, asks the user, or retries
                    // with force.
                    case ResourceResult.RscExist:
                        //上書き不可するとのことをチェック
                        if (_bNoOverwriteAll)
                        {
                            // Skipping counts as success, so the chain continues with the next
                            // file.
                            completed(true);
                        }
                        else
                        {
                            //選択したProfileが1つ場合
                            if (FileItemsTotalNum == 1)
                            {
                                // With a single file there is no "apply to all" option. Yes
                                // retries with force, and any other answer fails the run.
                                AsyncMessage.ShowMessageQuestion((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //ユーザーにより上書き許可された場合
                                        props.Set("bForce", true);
                                        //プロフィールインポットを呼出して、再びインポットを行う
                                        ImportProfile(props, completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist", name);
                            }
                            else
                            {
                                //ユーザーにより上書き許可する／上書き不可のダイアログを表示する
                                AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                {
                                    // sameway is the dialog's "apply to all" choice. It is stored
                                    // only for the answer given: Yes sets the overwrite flag and
                                    // No sets the skip flag, so later files follow that choice.
                                    bool sameway = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //同じような処理が全て対象に適用するかどうかのフラグを保存する
                                        _bOverwriteAll = sameway;

                                        //ユーザーにより上書き許可された場合
                                        props.Set("bForce", true);
                                        //プロフィールインポットを呼出して、再びインポットを行う
                                        ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        //同じような処理が全て対象に適用するかどうかのフラグを保存する
                                        _bNoOverwriteAll = sameway;
                                        //上書き不可という選択された場合
                                        completed(true);
                                    }
                                    else
                                    {
                                        // Any answer other than Yes or No stops the run.
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist", name);
                            }
                        }
                        break;
                    // Each error result shows its own message. Failure is reported only from the
                    // dialog's close callback, so the run waits until the message is dismissed.
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                            completed(false);
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by DiskFull from {0}", name);
                            completed(false);
                        }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Error from {0}", name);
                            completed(false);
                        }, "profile_import_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title, name);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                            completed(false);
                        }, "jobRes_ResourceList_MaxEntry_Import_Error", name);
                        break;
                    // Results not listed above get the generic import-failure message.
                    default:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", name);
                            completed(false);
                        }, "profile_import_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title, name);
                        break;
                }

            });
        }

        /// <summary>
        /// ファイルをアップロードする
        /// </summary>
        /// <param name="fileItems"></param>
        /// <param name="uploadResult"></param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            //アップロードするファイル名
            System.Text.StringBuilder _uploadProfileFullPath = new System.Text.StringBuilder();
            // The upload target is "/UI/" plus the client unique ID plus "/ColorProfileUploads/",
            // so each client has its own folder. The trailing slash lets CheckTypeImportProfile
            // append file names directly.
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            // アップロードファイルのフルパス
            List<string> files = new List<string>();

            foreach (FileItem file in fileItems)
            {
                // Local full names of the selected files, in FileItems order.
                files.Add(file.FullName);
            }

            //ProfileのUploadのカウンター
            int counter = 0;

            // ファイル転送APIを使用して、指定したファイルをアップロードする。
            try
            {
                // The progress callback is empty. counter counts OK results, and uploadResult
                // fires only when that count equals the number of items, so one OK result per file
                // is needed before the import can start.
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), files, delegate(int progress, long curr, long total)
                {
                },
                            //コールバック関数
                            delegate(ServiceResult result)
                            {

                                //プロフィールファイルのアップロード完了
                                if (result == ServiceResult.OK)
                                {


                                    Logger.Debug("template file upload completed.");

                                    //ProfileのUpdateのカウンター＋１
                                    counter++;

                                    //単一ファイルのアップロード時は、プログレスを表示しない。
                                    if (fileItems.Count != 1)
                                    {
                                        //ProgressBarメッセージの初期化
                                        IsIndeterminateBusyState = false;
                                        // Shows 0 of N while uploads finish. This runs again on
                                        // every OK result, and the import phase recalculates the
                                        // bar afterwards.
                                        BusyStateProgressValue = 0;
                                        BusyStateText = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                                    }

                                    //全件数アップデットが完了した場合
                                    if (counter == fileItems.Count)
                                    {
                                        // Every file is on the server, so control returns with the
                                        // folder path.
                                        Logger.Debug("Upload completed. count={0}", counter);
                                        //サーバへの転送が完了したことを通知(呼出元に制御を戻す）
                                        uploadResult(_uploadProfileFullPath.ToString(), true);
                                    }
                                }
                                else if (result == ServiceResult.FileNotFound)
                                {
                                    // Error branches show a message and delete the temporary
                                    // folder at once. Failure is reported only after the message
                                    // closes. fileItems[counter] is the item whose index equals
                                    // the number of OK results so far.
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        Logger.Error("FileNotFound.");
                                        uploadResult(string.Empty, false);
                                    },
                                        "common_import_upload_fail",
                                        ApplicationStrings.rgbInputProfile_mgr_title, FolderPath + fileItems[counter].Name);

                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                                                delegate(ServiceResult res) { });
                                }
                                else if (result == ServiceResult.FileLockError)
                                {
                                    // Same pattern for a locked file, with an access message
                                    // instead of not-found.
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        Logger.Error("FileLockError from {0}", fileItems[counter].Name);
                                        uploadResult(string.Empty, false);
                                    },
                                        "common_file_unauthorizedAccess",
                                        fileItems[counter].Name);

                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                                                delegate(ServiceResult res) { });
                                }
                                else
                                {
                                    // Any other upload result gets the general exception message.
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        Logger.Error("Profile import other failed by Other from {0}", fileItems[counter].Name);
                                        uploadResult(string.Empty, false);
                                    },
                                        "common_file_generalException",
                                        fileItems[counter].Name);

                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res) { });
                                }
                            },
                            // 同一処理を今回限り実行するか否か
                            null,

                            // 選択内容で問い合わせ不要なファイル名
                            null);

            }
            catch (UnauthorizedAccessException)
            {
                // Exceptions thrown by the UploadFiles call are turned into the same failure
                // report. counter picks the item name shown in the message.
                AsyncMessage.ShowErrorMessage(
                                    (s, ev) =>
                                    {
                                        Logger.Error("UnauthorizedAccessException from {0}", fileItems[counter].Name);
                                        uploadResult(string.Empty, false);
                                    },
                                    "common_file_unauthorizedAccess",
                                    fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, and the message names the item at index counter.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }

        /// <summary>
        /// 指定したファイルのタイプをチェックする
        /// </summary>
        /// <param name="selectedFileFullName"></param>
        /// <param name="sourceType"></param>
        /// <param name="checkResult"></param>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {

            // Asks the server to read the file and report its profile type. It uses the same
            // FULLPATH, SOURCETYPE and RsName keys as the import.
            PropDict dict = new PropDict();
            dict.Add(FULLPATH, selectedFileFullName);
            dict.Add(SOURCETYPE, sourceType);
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.CheckSelectedFileType(dict, delegate(PropDict resultDict, ResourceResult result)
            {
                //プロフィルタイプにより、インポートの処理を行う、プロフィルタイプが違っている場合、ただちに中断と、エラーメッセージをを表示する。
                if (result == ResourceResult.OK)
                {
                    // Both sides are compared as integers.
                    if ((int)ProfileType != resultDict.Get<int>(TYPE))
                    {
                        // There is no close callback, so checkResult(false) runs straight away
                        // without waiting for the dialog.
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
                    // The check call itself failed. Failure is reported after the message is
                    // closed.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("selected file type is not right {0}", selectedFileFullName);
                        checkResult(false);

                    }, "profile_import_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title, selectedFileFullName);
                }
            });
        }

        #endregion private method
    }
}
