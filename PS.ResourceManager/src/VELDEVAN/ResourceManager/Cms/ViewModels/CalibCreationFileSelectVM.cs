/*
 * Dialog view model for choosing a calibration measurement file from either the server or the
 * client. The constructor builds the file selector and restores the last used source and folders
 * from application settings. Apply resolves the full path, checks the file name asynchronously,
 * and hands name, path and source type to the factory. It then records the source and folder back
 * into the settings and finishes through the base Apply.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Linq;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class CalibCreationFileSelectVM : PropsDialogViewModel<CalibCreationFileSelectModel>
    {
        /// <summary>
        /// ファイルの種類を表す文字列
        /// </summary>
        private const string IT8MESTXT = "|*.it8;*.mes;*.txt|";
        /// <summary>
        /// Filter entries alternate label and pattern, separated by "|". The first pattern allows
        /// it8, mes and txt files, and this one allows any file.
        /// </summary>
        private const string ALL_TYPE = "|*.*";
        #region Public Fields

        /// <summary>
        /// _factory
        /// </summary>
        public CalibCreationFileSelectFactory _factory;
        #endregion

        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">CalibCreationFileSelectModel</param>
        /// <param name="factroy">CalibCreationFileSelectFactory</param>
        public CalibCreationFileSelectVM(CalibCreationFileSelectModel model,
                                             CalibCreationFileSelectFactory factroy)
            : base(model)
        {
            _factory = factroy;

            // 読込ファイル選択VM初期化
            string fileTypeText = ApplicationStrings.calibCreation_fileSelect_mes + IT8MESTXT + ApplicationStrings.calibCreation_fileSelect_all + ALL_TYPE;
            // The filter text is built as "<label>|*.it8;*.mes;*.txt|<label>|*.*", which gives two
            // selectable filters.
            FileSelection = new OpenFileSelectionViewModel(
                // コントロール固有のプロパティ_ファイル選択対象の種類
                fileTypeText,
                //  コントロール固有のプロパティ_ファイルの格納場所
                false,
                // コントロール固有のプロパティ_選択可能ソース種別のセット
                OpenFileSelectionViewModel.SelectableSourceType.Server | OpenFileSelectionViewModel.SelectableSourceType.Client,
                //  _戻り値のフルパスの拡張子、マルチバイト許可フラグ
                true,
                // _戻り値のフルパスの文字コード種別
                FileSelectionViewModel.CharCodeType.JPLocal,
                //  _BOM出力オプション
                UtfBomOption.WithBOM,
                // 追加パス除外条件デリゲート
                null,
                // カレントページを初期化するか否か
                false);

            // Only the exact string "Client" selects the client side. Any other stored value,
            // including an empty one, falls back to the server.
            if ("Client" == AppSettings.Current.CalibCreationFileSelectSource)
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // An empty stored folder means none has been remembered yet, so the selector's default
            // path is used instead.
            if (AppSettings.Current.CalibCreationFileSelectClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.CalibCreationFileSelectClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.CalibCreationFileSelectServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.CalibCreationFileSelectServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// ファイル選択クラス
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }
        #endregion

        /// <summary>
        /// 実行処理
        /// </summary>
        /// <param name="completed">Action<bool></param>
        public override void Apply(Action<bool> completed)
        {
            string fullPath = string.Empty;
            // A directly selected full path wins. Otherwise the path is assembled from the
            // selected folder and file name, and each missing piece stops Apply with a warning and
            // completed(false).
            string filePath = this.FileSelection.SelectedFilePath;
            // 読込対象ファイルの取得
            if (string.IsNullOrEmpty(filePath) == true)
            {
                var selectedFolderItem = this.FileSelection.SelectedFolderItem;
                if (selectedFolderItem == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null,
                        "profile_import_no_folder");
                    completed(false);
                    return;
                }
                string fileName = this.FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName) == true)
                {
                    AsyncMessage.ShowWarningMessageOK(null,
                        "outputProfile_import_notSelect");
                    completed(false);
                    return;
                }

                // Folder and file name are joined with no separator added, so the folder's
                // FullName is expected to end with one. For example, "C:\data\" plus "a.it8" gives
                // "C:\data\a.it8".
                StringBuilder sb = new StringBuilder();
                sb.Append(selectedFolderItem.FullName);
                sb.Append(fileName);

                fullPath = sb.ToString();
            }
            else
            {
                fullPath = filePath;
            }

            // Only the file name is checked, not the assembled path. The outcome arrives through
            // the callback, so everything after this runs inside it.
            CmsCommonUtils.IsValid(this.FileSelection.SelectedFileName, isValid =>
            {
                if (isValid == false)
                {
                    // When the check fails, the dialog reports failure and the remembered source
                    // and folder stay unchanged.
                    completed(false);
                    return;
                }

                PropDict props = new PropDict();
                props.Add("Name", this.FileSelection.SelectedFileName);
                props.Add("Path", CmsCommonUtils.CorrectFilePath(fullPath));
                // The source type enum is stored as a uint in the property dictionary.
                props.Add("SourceType", (uint)FileSelection.SourceType);

                // The source and folder are saved only after validation passes. This lets the next
                // dialog reopen where the last accepted file came from.
                if (FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
                {
                    AppSettings.Current.CalibCreationFileSelectSource = "Client";
                    AppSettings.Current.CalibCreationFileSelectClientFolder = 
                        this.FileSelection.SelectedFolderItem.FullName;
                }
                else
                {
                    AppSettings.Current.CalibCreationFileSelectSource = "Server";
                    AppSettings.Current.CalibCreationFileSelectServerFolder = 
                        this.FileSelection.SelectedFolderItem.FullName;
                }

                // The factory gets the properties before base.Apply, which then invokes completed.
                this._factory.SetFactoryPropsEX(null, props);
                base.Apply(completed);
            }, "");
        }
    }
}
