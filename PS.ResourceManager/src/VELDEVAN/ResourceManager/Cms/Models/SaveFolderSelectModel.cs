/*
 * Holds the state of a save-folder dialog: the chosen path and folder name, whether the source is
 * local (Host) or network, a device id and the calling screen. Load has nothing to fetch. Apply
 * first writes the chosen folder into AppSettings under the entry picked by WhereFrom and
 * SourceType, then hands the path to the factory. WhereFrom and SourceType should therefore be set
 * before Apply is called.
 */
namespace VELDEVAN.ResourceManager.Cms.Models {
    using System;
    using VELDEVAN.ResourceManager.Cms.Views;
    using VELDEVAN.ResourceManager.Printer;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.PrintService;

    /// <summary>
    /// モデル(保存フォルダ選択)
    /// </summary>
    public class SaveFolderSelectModel : PropsDialogModel {

        /// <summary>
        /// Factory
        /// </summary>
        private SaveFolderSelectFactory _factory;

        /// <summary>
        /// ローカルかネットワークかの判定指標
        /// </summary>
        private Framework.Models.FileSelection.FileSelectionSourceType _sourceType;

        /// <summary>
        /// IOT ID
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// 呼び出し元画面
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// 選択されたフォルダのパス
        /// </summary>
        private string _selectedPath = string.Empty;

        /// <summary>
        /// 選択されたフォルダ名
        /// </summary>
        private string _selectedFolderName = string.Empty;

        /// <summary>
        /// SaveFolderSelectModel constructor
        /// </summary>
        /// <param name="factory">Factory</param>
        /// <param name="iotId">IOT ID</param>
        public SaveFolderSelectModel(SaveFolderSelectFactory factory, uint iotId) {
            // The _iotId field initializer has already run, so DeviceInfo.Items[0] is read on
            // every construction before this argument replaces it.
            this._factory = factory;
            this._iotId = iotId;
        }

        /// <summary>
        /// IOTのID
        /// </summary>
        public uint IotId {
            // IotId and WhereFrom raise no PropertyChanged, unlike the other properties, so bound
            // views are not told when they change.
            get { return this._iotId; }
            set { this._iotId = value; }
        }

        /// <summary>
        /// 呼び出し元画面
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom {
            get { return this._whereFrom; }
            set { this._whereFrom = value; }
        }

        /// <summary>
        /// 選択されたフォルダのパス
        /// </summary>
        public string SelectedPath {
            get {
                return _selectedPath;
            }
            // Setting the path does not touch SelectedFolderName; the two stay consistent only if
            // the caller sets both.
            set {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        /// <summary>
        /// 選択されたフォルダ名
        /// </summary>
        public string SelectedFolderName {
            get {
                return _selectedFolderName;
            }
            set {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// ローカルかネットワークかの判定指標
        /// </summary>
        public Framework.Models.FileSelection.FileSelectionSourceType SourceType {
            get {
                return _sourceType;
            }
            set {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// 初期データロード
        /// </summary>
        /// <param name="completed">ロード完了コールバック</param>
        public override void Load(Action<bool> completed) {
            // No data is loaded; the dialog reports success at once.
            completed(true);
        }

        /// <summary>
        /// Ok処理
        /// </summary>
        /// <param name="completed">完了コールバック</param>
        public override void Apply(Action<bool> completed) {
            // Settings are written before the factory receives the path.
            SaveProFileData();
            // The factory gets SelectedPath as entered, whereas the settings store the
            // CorrectFilePath form of it.
            this._factory.SetFactoryProps(null, SelectedPath);
            // There is no failure path; completion is always reported as true.
            completed(true);
        }

        /// <summary>
        /// ユーザープロファイルを保存
        /// </summary>
        private void SaveProFileData() {
            // Any WhereFrom other than CMSTAB_OUTPUT falls through to the HighDefinition settings.
            // Within each branch, any SourceType other than Host is recorded as "Server".
            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT) {
                // 出力プロファイル作成画面の場合
                if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Host) {
                    // 出力プロファイル作成画面でローカルを選択した場合
                    AppSettings.Current.OutputProFileSource = "Client";
                    // Only the folder for the chosen source is updated; the folder saved for the
                    // other source keeps its earlier value.
                    AppSettings.Current.OutputProFileClientFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                } else {
                    // 出力プロファイル作成画面でネットワークを選択した場合
                    AppSettings.Current.OutputProFileSource = "Server";
                    AppSettings.Current.OutputProFileServerFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
            } else {
                // ハイライトのファイルから作成画面の場合
                if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Host) {
                    // ハイライトのファイルから作成画面でローカルを選択した場合
                    AppSettings.Current.HighDefinitionProFileSource = "Client";
                    // This follows the same pattern as the output branch, but writes the
                    // HighDefinition settings entries.
                    AppSettings.Current.HighDefinitionProFileClientFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                } else {
                    // ハイライトのファイルから作成画面でネットワークを選択した場合
                    AppSettings.Current.HighDefinitionProFileSource = "Server";
                    AppSettings.Current.HighDefinitionProFileServerFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
            }
        }
    }
}
