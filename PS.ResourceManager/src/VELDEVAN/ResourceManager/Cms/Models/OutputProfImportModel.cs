/*
 * Models the output profile import dialog. Load fetches the selected resource set's printer
 * profile settings and printer configuration file (PCF) list, then asks for the toner limit of the
 * chosen PCF, and reports through its callback only after both asynchronous calls finish. Apply
 * records the chosen source and folder, writes a console log entry, and imports the FileItems one
 * at a time: client files are first uploaded to a folder named after the client ID, and server
 * files are used where they are. Each file is type-checked on the server, imported with toner
 * settings built from this model's properties, and removed from FileItems before the next call
 * recurses. Overwrite answers given in "already exists" prompts persist in two flags for the rest
 * of the run, and the names imported so far are handed to the factory when the run ends.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Linq;
using VELDEVAN.Framework.ResourceSet;
using System.IO;
using System.Text;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputProfImportModelクラス
    /// </summary>
    public class OutputProfImportModel : PropsDialogModel
    {
        #region Define "ProfImport" variables
        /// <summary>
        /// Keys of the property dictionary that CreateInputProps builds for
        /// ResourceProxy.ImportOutputICCProfile; ImportProfile reads NAME back and rewrites BFORCE
        /// when the user agrees to overwrite.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        #endregion

        #region Define "checkSelectedFileType" variables
        /// <summary>
        /// Fixed segments of the client upload folder path built in UpLoadLocalFile.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        /// <summary>
        /// Key of the profile type number in the reply of ResourceProxy.CheckSelectedFileType,
        /// compared with ProfileType.
        /// </summary>
        private const string TYPE = "Type";
        #endregion
        /// <summary>
        /// IOTID keys the device ID in the Load, PCF and import requests; ANPURPOSE carries
        /// SetMode, parsed as an unsigned number, in the import request.
        /// </summary>
        private const string IOTID = "IotId";
        private const string ANPURPOSE = "AnPurpose";

        /// <summary>
        /// ファクトリ
        /// </summary>
        private OutputProfImportFactory _factory;

        /// <summary>
        /// ファイルアイテム数 
        /// </summary>
        public int FileItemsTotalNum;

        /// <summary>
        /// 完全上書き
        /// </summary>
        private bool _bOverwriteAll;

        /// <summary>
        /// 上書き確認のダイアログで「上書きしない」
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// ソース タイプ
        /// </summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>
        /// ローカルファイル フォルダパス
        /// </summary>
        private string _fullPath;

        /// <summary>
        /// 出力プロファイル タイプ
        /// </summary>
        private COMM_PRFILE_TYPE _profileType;

        /// <summary>
        /// 出力プロファイル アップロード名
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// 画質調整状態
        /// </summary>
        private string _setMode = string.Empty;

        /// <summary>
        /// インポートに成功のファイル一覧
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        /// <summary>
        /// タイトルメッセージ
        /// </summary>
        public string TitleString = DeviceInfo.Items[0].IsContinuousSheet ? ApplicationStrings.outputProfile_mgr_NoSpot_title : ApplicationStrings.outputProfile_mgr_title;

        /// <summary>
        /// プリンター調整ファイル情報
        /// </summary>
        private Collection<string> _printerConfigFiles = new Collection<string>();

        /// <summary>
        /// プリンター調整ファイル情報(表示用)
        /// </summary>
        private Collection<string> _printerConfigFilesDisplay = new Collection<string>();

        /// <summary>
        /// プリンター調整ファイル名称
        /// </summary>
        private string _printerConfigFileName = string.Empty;

        /// <summary>
        /// プリンター調整ファイル名称(表示用)
        /// </summary>
        private string _printerConfigFileNameDisplay = string.Empty;

        /// <summary>
        /// プリンター調整ファイル最大ｻｲｽﾞ
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200;

        /// <summary>
        /// トナー制御方式
        /// </summary>
        private string _tonerCtrlRadio = ((int)COMM_TONER_CTL_MODE.UNIT).ToString();

        /// <summary>
        /// 分割数
        /// </summary>
        private uint _splitControlValue = 200;

        /// <summary>
        /// 選択色数
        /// </summary>
        private string _tonerRegulateSelected = "200";

        /// <summary>
        /// 選択したプリンター調整ファイルのインデックス番号
        /// </summary>
        private int _selectedPCFComboBoxIndex;

        /// <summary>
        /// 追加されのアイテム（選択したファイルリスト）
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// インポート進捗ステータス
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// 不確定進捗
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// 進捗%
        /// </summary>
        private int _busyStateProgressValue;

        /// <summary>
        /// インポートボタンの起動Tab
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        #region コンストラクタ
        /// <summary>
        /// OutputProfImportModelクラスオブジェクトを初期化します。
        /// </summary>
        /// <param name="factory">出力プロファイルインポートのファクトリ</param>
        public OutputProfImportModel(OutputProfImportFactory factory)
        {
            this._factory = factory;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// プロファイル名
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// ソース タイプ
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        /// <summary>
        /// フォルダパス
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// ローカルファイル フォルダパス
        /// </summary>
        public string FullPath
        {
            get
            {
                return _fullPath;
            }
            set
            {
                _fullPath = value;
            }
        }

        /// <summary>
        /// 出力プロファイル アップロード名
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
        /// 出力プロファイル タイプ
        /// </summary>
        public COMM_PRFILE_TYPE ProfileType
        {
            get
            {
                // ProfileType has no setter; CheckSelectedFileType casts it to int and rejects any
                // file whose server-reported Type differs.
                return _profileType;
            }
        }

        /// <summary>
        /// 画質調整状態
        /// </summary>
        public string SetMode
        {
            get
            {
                return _setMode;
            }
            set
            {
                // SetMode stores a number as text because CreateInputProps parses it with
                // uint.Parse into the AnPurpose entry; GetPrintProfileProperty sets it to the
                // PrinterProfile mode.
                this._setMode = value;
                this.OnPropertyChanged("SetMode");
            }
        }

        /// <summary>
        /// プリンター調整ファイル情報
        /// </summary>
        public Collection<string> PrinterConfigFiles
        {
            get
            {
                return this._printerConfigFiles;
            }

            set
            {
                // Assigning a new collection raises no change notification, unlike the display
                // list; GetPrintProfileProperty raises PrinterConfigFiles explicitly after filling
                // the list.
                this._printerConfigFiles = value;
            }
        }

        /// <summary>
        /// プリンター調整ファイル情報(表示用)
        /// </summary>
        public Collection<string> PrinterConfigFilesDisplay
        {
            get
            {
                return this._printerConfigFilesDisplay;
            }

            set
            {
                this._printerConfigFilesDisplay = value;
                this.OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }

        /// <summary>
        /// プリンター調整ファイル名称
        /// </summary>
        public string PrinterConfigFileName
        {
            get
            {
                return this._printerConfigFileName;
            }
            set
            {
                this._printerConfigFileName = value;
                this.OnPropertyChanged("PrinterConfigFileName");
            }
        }

        /// <summary>
        /// プリンター調整ファイル名称(表示用)
        /// </summary>
        public string PrinterConfigFileNameDisplay
        {
            get
            {
                return this._printerConfigFileNameDisplay;
            }
            set
            {
                this._printerConfigFileNameDisplay = value;
                this.OnPropertyChanged("PrinterConfigFileNameDisplay");
            }
        }

        /// <summary>
        /// プリンター調整ファイル最大ｻｲｽﾞ
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return this._printerConfigFileTonerLimitMax;
            }
            set
            {
                this._printerConfigFileTonerLimitMax = value;
                this.OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// トナー制御方式
        /// </summary>
        public string TonerCtrlRadio
        {
            get
            {
                return this._tonerCtrlRadio;
            }
            set
            {
                // Holds a COMM_TONER_CTL_MODE value as its decimal text, UNIT by default; the
                // other methods compare it by string equality against the DIVISION and SELECTION
                // values, and CreateInputProps parses it with uint.Parse.
                this._tonerCtrlRadio = value;
                this.OnPropertyChanged("TonerCtrlRadio");
            }
        }

        /// <summary>
        /// 分割数
        /// </summary>
        public uint SplitControlValue
        {
            get
            {
                return this._splitControlValue;
            }
            set
            {
                this._splitControlValue = value;
                this.OnPropertyChanged("SplitControlValue");
            }
        }

        /// <summary>
        /// 選択色数
        /// </summary>
        public string TonerRegulateSelected
        {
            get
            {
                return this._tonerRegulateSelected;
            }
            set
            {
                // Sent as SplitControlValue only in SELECTION mode, where CreateInputProps parses
                // it with uint.Parse, so it must hold decimal digits.
                this._tonerRegulateSelected = value;
                this.OnPropertyChanged("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// 選択したプリンター調整ファイルのインデックス番号
        /// </summary>
        public int SelectedPCFComboBoxIndex
        {
            get
            {
                return this._selectedPCFComboBoxIndex;
            }
            set
            {
                // Index shared by PrinterConfigFiles and PrinterConfigFilesDisplay, which
                // GetPrintProfileProperty fills with the same names in the same order.
                this._selectedPCFComboBoxIndex = value;
                this.OnPropertyChanged("SelectedPCFComboBoxIndex");
            }
        }

        /// <summary>
        /// 出力デバイスの固有ID
        /// </summary>
        public int IotId { get; set; }

        /// <summary>
        /// 追加されのアイテム
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return this._fileItems;
            }
            set
            {
                // Compares references, so reassigning the same collection instance raises no
                // notification; changes to items are reported by the ObservableCollection itself.
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// インポート進捗ステータス
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }
            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// 不確定進捗
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// 進捗%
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
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// インポートボタンの起動Tab
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                return _whereFrom;
            }
            set
            {
                _whereFrom = value;
            }
        }

        #endregion

        #region Load/Apply
        /// <summary>
        /// 出力プロファイルインポートダイアログの初期化
        /// </summary>
        /// <param name="completed">完成レスポンス　コールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Load completes in two asynchronous steps: the printer profile data request, then
            // GetOutputProfilePCF, whose result becomes Load's result. If the first step fails, it
            // logs and reports false without making the second request.
            var dict = new PropDict();
            // IotId is fixed at 1 for this request, while the later PCF and import requests send
            // the first device's Id instead.
            IotId = 1;
            dict.Add(IOTID, IotId);
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetPrintProfileData(dict, (result, dict2) =>
            {
                if (result == CmsResResult.OK)
                {
                    this.GetPrintProfileProperty(dict2);
                    this.GetOutputProfilePCF((pcfresult) =>
                    {
                        completed.Invoke(pcfresult);
                    });
                }
                else
                {
                    Logger.Error("OutputProfImportModel GetPrintProfileData Error");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Get Print Profile プロパティ
        /// </summary>
        /// <param name="dict">dict</param>
        public void GetPrintProfileProperty(PropDict dict)
        {
            // Only keys present in the reply overwrite current values, so PrinterConfigFileName
            // stays empty and TonerCtrlRadio stays UNIT when the server omits them.
            if (dict.Contains("PrinterConfigFileName"))
            {
                this.PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");
            }

            if (dict.Contains("TonerCtrlRadio"))
            {
                this.TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            }

            // Unlike the other keys, PCFNames is read without a Contains check, and each item is
            // cast to string as it is added.
            var arr = dict.Get<PropArray>("PCFNames");
            var pcfNames = arr.item.Select(x => x);
            // Each name is appended to both the value list and the display list, so an index found
            // in one selects the matching entry in the other.
            foreach (var name in pcfNames)
            {
                this.PrinterConfigFiles.Add((string)name);
                this.PrinterConfigFilesDisplay.Add((string)name);
            }

            this.OnPropertyChanged("PrinterConfigFiles");
            this.OnPropertyChanged("PrinterConfigFilesDisplay");

            if (this.PrinterConfigFiles.Count > 0)
            {
                // Picks the first entry equal to the current file name; for example names ["A",
                // "B"] with current name "B" give index 1. With no match the index keeps its
                // previous value, 0 on first load, so the first entry is shown.
                for (int i = 0; i < this.PrinterConfigFiles.Count; ++i)
                {
                    if (this.PrinterConfigFileName.CompareTo(this.PrinterConfigFiles[i]) == 0)
                    {
                        this.SelectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }

            // Guards the display lookup so an empty list, or an index past its end, leaves the
            // display name unchanged.
            if (this.PrinterConfigFilesDisplay.Count > this.SelectedPCFComboBoxIndex)
            {
                this.PrinterConfigFileNameDisplay = this.PrinterConfigFilesDisplay[this.SelectedPCFComboBoxIndex];
            }

            // The import purpose is set to the printer profile mode whatever the server returned.
            this.SetMode = ((uint)CommData.Setmode.PrinterProfile).ToString();

            // SplitControlValue is taken only in DIVISION mode. In SELECTION mode
            // TonerRegulateSelected is read instead, but only when the reply also contains
            // SplitControlValue, and in UNIT mode neither is read.
            if (dict.Contains("SplitControlValue"))
            {
                if (this.TonerCtrlRadio == ((int)COMM_TONER_CTL_MODE.DIVISION).ToString())
                {
                    this.SplitControlValue = dict.Get<uint>("SplitControlValue");
                }
                else if (this.TonerCtrlRadio == ((int)COMM_TONER_CTL_MODE.SELECTION).ToString())
                {
                    if (dict.Contains("TonerRegulateSelected"))
                    {
                        this.TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                    }
                }
            }
        }

        /// <summary>
        /// プリンター調整ファイル情報を取得
        /// </summary>
        /// <param name="completed">完成レスポンス　コールバック</param>
        public void GetOutputProfilePCF(Action<bool> completed)
        {
            // Asks for the toner limit of the PCF named by PrinterConfigFileName, so
            // GetPrintProfileProperty must run first; the request uses the first device's Id and
            // the selected resource set.
            var dict = new PropDict();
            dict.Set(IOTID, DeviceInfo.Items[0].Id);
            dict.Set(NAME, this.PrinterConfigFileName);
            dict.Set("PCFFileId", (uint)TONER_CONTRL_KIND.KIND_TONER_LIMIT);
            dict.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProfilePCFPath(dict, (result, dict1) =>
            {
                if (result == ResourceResult.OK)
                {
                    // A missing TonerLimit key keeps the previous maximum, 200 by default, and
                    // still reports success.
                    if (dict1.Contains("TonerLimit"))
                    {
                        this.PrinterConfigFileTonerLimitMax = dict1.Get<uint>("TonerLimit");
                        // Outside DIVISION mode the split value follows the limit, so a limit of
                        // 180 sets SplitControlValue to 180; in DIVISION mode SplitControlValue
                        // keeps the value GetPrintProfileProperty gave it.
                        if (!this.TonerCtrlRadio.Equals(((int)COMM_TONER_CTL_MODE.DIVISION).ToString()))
                        {
                            this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                        }
                    }
                    completed.Invoke(true);
                }
                else
                {
                    Logger.Error("OutputProfImportModel GetOutputProfilePCFPath Error");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// 出力プロファイルインポートの処理
        /// </summary>
        /// <param name="completed">完成レスポンス　コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            //ソース タイプとフォルダパスを保存
            this.SaveSourceTypeFolderPath();

            //ユーザーがインポートボタンをクリックした時、コンソールログ
            List<string> lstContents = new List<string>();
            // The console log lists the selected names without extensions, taken before the import
            // consumes FileItems; "profile.icc" is logged as "profile".
            foreach (var fileitem in FileItems)
            {
                string fileName = Path.GetFileNameWithoutExtension(fileitem.Name);
                lstContents.Add(fileName);
            }
            string strFilesList = CmsCommonUtils.SetConsoleLogNames(lstContents);
            // The launching tab chooses the log entry: the output profile tab logs a profile
            // import, and any other tab logs a temperature import.
            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS0461_ImportOutputProfile, strFilesList);
            }
            else
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMS0501_ImportOutputTemperature, strFilesList);
            }

            // Only Client sources are uploaded first; every other source type goes through the
            // server branch using the file's full name.
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                this.ImportOutputProfileFromClient(completed);
            }
            else
            {
                this.ImportOutputProfileFromServer(completed);
            }
        }

        #region 出力プロファイルインポートFromClientの処理
        /// <summary>
        /// ネイティブの場合、出力プロファイルインポートの処理
        /// </summary>
        /// <param name="completed">完成レスポンス　コールバック</param>
        private void ImportOutputProfileFromClient(Action<bool> completed)
        {
            // Both flags are cleared before the first file so that overwrite answers from an
            // earlier run do not carry over.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            this.UpLoadLocalFile(this.FileItems, (uploadPath, uploadResult) =>
            {
                if (uploadResult)
                {
                    // With exactly one file the progress stays indeterminate; otherwise
                    // SetBusyState shows a percentage computed from FileItemsTotalNum.
                    if (this.FileItems.Count != 1)
                    {
                        this.IsIndeterminateBusyState = false;
                        this.SetBusyState(this.FileItems);
                    }
                    this.CheckTypeImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // On upload failure the run stops with false, and the factory still receives
                    // the current list of imported names.
                    completed.Invoke(false);
                    //インポートに成功のファイル一覧
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }
        #endregion

        #region 出力プロファイルインポートFromServerの処理
        /// <summary>
        /// Webの場合、出力プロファイルインポートの処理
        /// </summary>
        /// <param name="completed">完成レスポンス　コールバック</param>
        private void ImportOutputProfileFromServer(Action<bool> completed)
        {
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            // Progress is set up the same way as in the client branch, but there is no upload
            // step, and an empty upload path is passed on.
            if (this.FileItems.Count != 1)
            {
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }

            this.CheckTypeImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }
        #endregion

        /// <summary>
        ///  タイプのチェック　＆　出力プロファイルインポートの処理
        /// </summary>
        /// <param name="fileItems">インポートのファイルリスト</param>
        /// <param name="uploadPath">ローカルファイルをアップロードするパス</param>
        /// <param name="sourceType">ソース タイプ</param>
        /// <param name="completed">完成レスポンス　コールバック</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            //ソース タイプによって、パスを取得
            string path = string.Empty;
            // Each call processes only the head item. A client file is addressed in the upload
            // folder by appending its name to uploadPath, which ends with a slash; a server file
            // uses its own full name.
            if (sourceType == FileSelectionSourceType.Client)
            {
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }

            //プロファイル名を取得
            string name = string.Empty;
            // A single file uses ProfileName and falls back to the file name without its last
            // extension when ProfileName is empty. For example "Gloss.v2.icc" gives "Gloss.v2",
            // and a name with no dot leaves the name empty.
            if (fileItems.Count == 1)
            {
                if (string.Empty.Equals(this.ProfileName))
                {
                    int dotPos = fileItems[0].Name.LastIndexOf('.');
                    if (dotPos >= 0)
                    {
                        name = fileItems[0].Name.Substring(0, dotPos);
                    }
                }
                else
                {
                    name = this.ProfileName;
                }
            }
            else
            {
                // With several files the dialog's ProfileName is ignored, so each profile is named
                // after its own file.
                int dotPos = fileItems[0].Name.LastIndexOf('.');
                if (dotPos >= 0)
                {
                    name = fileItems[0].Name.Substring(0, dotPos);
                }
            }

            // The import request is built only after the server confirms that the file's type
            // matches ProfileType. BFORCE is read from _bOverwriteAll at that point, so an
            // "overwrite all" answer applies to every later file.
            this.CheckSelectedFileType(path, (uint)this.SourceType, checkResult =>
            {
                if (checkResult)
                {
                    this.ImportProfile(this.CreateInputProps(path, name), ret =>
                    {
                        if (ret)
                        {
                            //１ファイルのprofileをImportした後
                            fileItems.RemoveAt(0);
                            // The handled head item has just been removed from the collection,
                            // which is this.FileItems when called from Apply, so an empty
                            // collection means every file was imported or skipped. The client
                            // upload folder is then deleted and success is reported.
                            if (fileItems.Count == 0)
                            {
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    //アップロードしたファイルを削除
                                    ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(),
                                res => { });
                                }

                                Logger.Debug("ImportProfile all of successful.");
                                completed.Invoke(true);
                                //インポートに成功のファイル一覧
                                _factory.SetFactoryProps(null, finallyImportNameList);
                            }
                            else
                            {
                                //インポート進捗処理
                                this.SetBusyState(fileItems);

                                // The next head item is processed only from the previous import's
                                // callback, so files are imported strictly one after another.
                                this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                        else
                        {
                            // A failed import ends the whole run: the remaining items stay in
                            // FileItems, the client upload folder is deleted, and the factory
                            // receives only the names imported before the failure.
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                //アップロードしたファイルを削除
                                ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(),
                                res => { });
                            }

                            Logger.Error("ImportProfile filed.");
                            completed.Invoke(false);
                            //インポートに成功のファイル一覧
                            _factory.SetFactoryProps(null, finallyImportNameList);
                        }
                    });
                }
                else
                {
                     // A failed type check ends the run the same way as a failed import, before
                     // any import request is sent for this file.
                     if (sourceType == FileSelectionSourceType.Client)
                     {
                         //アップロードしたファイルを削除
                         ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(),
                         res => { });
                     }

                    Logger.Error("CheckSelectedFileType filed.");
                    completed.Invoke(false);
                    //インポートに成功のファイル一覧
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 出力プロファイルインポートの進捗処理
        /// </summary>
        /// <param name="fileItems">インポートのファイルリスト</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Progress counts handled files. With FileItemsTotalNum 5 and 3 items left, the value
            // is (5 - 3) * 100 / 5 = 40 and the text shows 2 of 5; FileItemsTotalNum is the
            // divisor and must be nonzero.
            this.BusyStateProgressValue = (this.FileItemsTotalNum - fileItems.Count) * 100 / this.FileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// 出力プロファイルインポートのプロパティ作成
        /// </summary>
        /// <param name="path">プロファイルインポートファイルのパス</param>
        /// <param name="name">プロファイルインポートファイルの名称</param>
        /// <returns>出力プロファイルインポートのプロパティ</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            PropDict dict = new PropDict();
            dict.Set(NAME, name);
            dict.Set(COMMENT, this.Comment);
            // BFORCE starts true only after the user chose overwrite with the "same way" option;
            // for a single answer, ImportProfile sets it on this dictionary before retrying.
            if (this._bOverwriteAll)
            {
                dict.Set(BFORCE, true);
            }
            else
            {
                dict.Set(BFORCE, false);
            }
            dict.Set(SOURCETYPE, (uint)this.SourceType);
            dict.Set(FULLPATH, path);
            dict.Set(IOTID, DeviceInfo.Items[0].Id);
            // uint.Parse throws FormatException for non-numeric text, so SetMode and
            // TonerCtrlRadio must hold decimal numbers by the time a file is imported.
            dict.Set(ANPURPOSE, uint.Parse(this.SetMode));
            dict.Set("PrinterConfigFileName", this.PrinterConfigFileName);
            dict.Set("TonerCtrlRadio", uint.Parse(this.TonerCtrlRadio));
            // The split entry depends on the mode: DIVISION sends the numeric split value,
            // SELECTION sends the parsed selected color count, and UNIT sends none.
            if (this.TonerCtrlRadio == ((int)COMM_TONER_CTL_MODE.DIVISION).ToString())
            {
                dict.Set("SplitControlValue", this.SplitControlValue);
            }
            else if (this.TonerCtrlRadio == ((int)COMM_TONER_CTL_MODE.SELECTION).ToString())
            {
                dict.Set("SplitControlValue", uint.Parse(this.TonerRegulateSelected));
            }
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return dict;
        }

        /// <summary>
        /// 出力プロファイルインポートの処理
        /// </summary>
        /// <param name="props">プロファイルインポートのプロパティ</param>
        /// <param name="completed">完成レスポンス　コールバック</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read up front so that the callbacks can use it in messages and in the
            // success list.
            string cmpName = props.Get<string>(NAME);
            ResourceProxy.ImportOutputICCProfile(props,
            importResult =>
            {
                switch (importResult)
                {
                    // OK is the only case that adds the name to finallyImportNameList; files
                    // skipped at an overwrite prompt report true without being listed.
                    case ResourceResult.OK:
                        //インポートに成功のファイル名を取得
                        finallyImportNameList.Add(cmpName);
                        completed.Invoke(true);
                        break;
                    case ResourceResult.RscExist:
                        // After a "do not overwrite, same way" answer, later name clashes are
                        // skipped silently and the run continues.
                        if (this._bNoOverwriteAll)
                        {
                            completed.Invoke(true);
                        }
                        else
                        {
                            // A run of one file gets a plain yes/no question, where "no" reports
                            // false and so ends the run as a failure. Longer runs get a question
                            // with a "same way" option and a neutral skip answer.
                            if (this.FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowMessageQuestion(
                                    (sender, f) =>
                                    {
                                        // "OK"
                                        if (f.result == AsyncMessageResult.Positive)
                                        {
                                            props.Set(BFORCE, true);
                                            // Retries with the same dictionary and BFORCE set, so
                                            // the second request can still return another result,
                                            // such as DiskFull, which this same switch handles.
                                            this.ImportProfile(props, completed);
                                        }
                                        else
                                        {
                                            completed.Invoke(false);
                                        }
                                    }, "common_resource_import_already_exist", cmpName);
                            }
                            else
                            {
                                AsyncMessage.ShowQuestionMessageWithOption(
                                    (sender, e) =>
                                    {
                                        // sameway is the dialog's option to apply the answer to
                                        // later clashes. With a Positive answer it sets
                                        // _bOverwriteAll, which makes CreateInputProps force
                                        // overwrite for the following files.
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Positive)
                                        {
                                            this._bOverwriteAll = sameway;
                                            props.Set(BFORCE, true);
                                            this.ImportProfile(props, completed);
                                        }
                                        else if (e.result == AsyncMessageResult.Neutral)
                                        {
                                            // Skips this file: true keeps the run going, and the
                                            // name is not listed as imported.
                                            this._bNoOverwriteAll = sameway;
                                            completed.Invoke(true);
                                        }
                                        else
                                        {
                                            // Any other answer cancels the run.
                                            completed.Invoke(false);
                                        }
                                    }, "common_resource_import_already_exist", cmpName);
                            }
                        }

                        break;
                    // Each error result shows its message and reports false only from the
                    // dismissal callback, so the run stops after the user closes the message.
                    // Error and unlisted results share the same message.
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", cmpName);
                                completed.Invoke(false);
                            }, "profile_import_fail", TitleString, cmpName);
                        break;
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscModifyNG from {0}", cmpName);
                            completed.Invoke(false);
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", cmpName);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by DiskFull from {0}", cmpName);
                            completed.Invoke(false);
                        }, "jobRes_ResourceList_DiskFull_Add_Error", cmpName);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscMaxEntry from {0}", cmpName);
                            completed.Invoke(false);
                        }, "jobRes_ResourceList_MaxEntry_Import_Error", cmpName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", cmpName);
                                completed.Invoke(false);
                            }, "profile_import_fail", TitleString, cmpName);
                        break;
                }
            });
        }

        /// <summary>
        /// ローカルファイルのアップロード
        /// </summary>
        /// <param name="fileItems">アップロードするファイルリスト</param>
        /// <param name="uploadResult">アップロード結果　コールバック</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // The folder is "/UI/" + the client's unique ID text + "/ColorProfileUploads/"; its
            // trailing slash lets CheckTypeImportProfile append a file name directly.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            List<string> srcs = new List<string>();
            foreach (FileItem _fileItem in fileItems)
            {
                srcs.Add(_fileItem.FullName);
            }
            var counter = 0;
            try
            {
                // All files go in one UploadFiles call. The progress callback is ignored, and
                // progress is updated from the result callback instead.
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), srcs, (progress, curr, total) =>
                {
                    // do nothing
                }, result =>
                {
                    if (result == VELDEVAN.PrintService.ServiceResult.OK)
                    {
                        Logger.Debug("template file upload completed.");
                        // counter counts OK results, and the folder path is reported only once
                        // counter reaches the item count. On an error result, fileItems[counter]
                        // names the file at the position after the successful ones.
                        counter++;
                        if (fileItems.Count != 1)
                        {
                            // Each OK result while several files are uploading resets the bar to a
                            // determinate "0 of N", so it starts empty when the imports begin.
                            this.IsIndeterminateBusyState = false;
                            this.BusyStateProgressValue = 0;
                            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                        }
                        if (counter == fileItems.Count)
                        {
                            Logger.Debug("Upload completed. count={0}", counter);
                            uploadResult.Invoke(_uploadProfileFullPath.ToString(), true);
                        }
                    }
                    else if (result == VELDEVAN.PrintService.ServiceResult.FileNotFound)
                    {
                        // The message joins the dialog's FolderPath with the file name. Failure is
                        // reported to the caller only after the message is closed, while the
                        // upload folder is removed right away.
                        AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("FileNotFound.");
                                    uploadResult.Invoke(string.Empty, false);
                                }, "common_import_upload_fail", ApplicationStrings.outputProfile_mgr_title, this.FolderPath + fileItems[counter].Name);
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                        res => { });
                    }
                    else if (result == VELDEVAN.PrintService.ServiceResult.FileLockError)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by FileLockError from {0}", fileItems[counter].Name);
                                uploadResult.Invoke(string.Empty, false);
                            }, "common_file_unauthorizedAccess", fileItems[counter].Name);
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                        res => { });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", fileItems[counter].Name);
                                uploadResult.Invoke(string.Empty, false);
                            }, "common_file_generalException", fileItems[counter].Name);
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                        res => { });
                    }
                }, null);
            }
            catch (UnauthorizedAccessException)
            {
                // These catches cover exceptions thrown synchronously by the UploadFiles call
                // itself; they report failure after the message is closed and do not remove the
                // upload folder.
                AsyncMessage.ShowErrorMessage(
                    (s, ev) =>
                    {
                        Logger.Error("UnauthorizedAccessException");
                        uploadResult.Invoke(string.Empty, false);
                    }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(
                    (s, ev) =>
                    {
                        Logger.Error(ex.StackTrace);
                        uploadResult.Invoke(string.Empty, false);
                    }, "common_file_generalException", fileItems[counter].Name);
            }
        }

        /// <summary>
        /// 選択したファイルとプロファイルタイプ比較
        /// </summary>
        /// <param name="selectedFileFullName">選択したファイルの名前</param>
        /// <param name="checkResult">プロファイルインポートタイプチェックの結果</param>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {
            // Sends the path to check, its source type and the selected resource set; for client
            // files the path points into the upload folder.
            PropDict data = new PropDict();
            data.Add(FULLPATH, selectedFileFullName);
            data.Add(SOURCETYPE, sourceType);
            data.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.CheckSelectedFileType(data,
                (resultDict, result) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Compares the type number returned under TYPE with ProfileType cast to
                        // int; a mismatch rejects the file.
                        if ((int)this.ProfileType != resultDict.Get<int>(TYPE))
                        {
                            // This message has no callback, so false is reported at once rather
                            // than after the user closes it.
                            AsyncMessage.ShowErrorMessage(null, "profile_import_type_error", selectedFileFullName);
                            checkResult.Invoke(false);
                        }
                        else
                        {
                            checkResult.Invoke(true);
                        }
                    }
                    else
                    {
                        // A failed check request reports false only after the message is closed.
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("selected file type is not right {0}", selectedFileFullName);
                            checkResult.Invoke(false);
                        }, "profile_import_fail", TitleString, selectedFileFullName);
                    }
                });
        }
        #endregion

        /// <summary>
        /// フォルダパスをiniファイルに保存する
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Client and server folders are remembered separately, so switching source keeps the
            // other side's last folder; any source other than Client is stored as "Server".
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.OutputProfSource = "Client";
                AppSettings.Current.OutputProfClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.OutputProfSource = "Server";
                AppSettings.Current.OutputProfServerFolder = this.FolderPath;
            }
        }
    }
}
