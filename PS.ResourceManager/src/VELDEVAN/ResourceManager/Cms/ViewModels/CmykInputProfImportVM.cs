/*
 * Drives the dialog that imports CMYK input profiles. The constructor builds a
 * CmykPatternSelectionVM whose file filter depends on the model's profile type, and whose initial
 * source and client and server folders come from app settings. Apply checks the selection and
 * writes the resolved full path into the model. It then checks the profile name asynchronously
 * through CmsCommonUtils.IsValid. Only when that check succeeds does it copy the selection's
 * values into the model and hand the same completed callback to base Apply. Each failed check
 * calls completed(false) instead.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 入力プロファイル登録画面ViewModelクラス
    /// </summary>
    public class CmykInputProfImportVM : Framework.ViewModels.PropsDialogViewModel<CmykInputProfImportModel>
    {
        #region FieldType
        /// <summary>
        /// Set in the constructor, so FileSelection is non-null by the time Apply reads it, unless
        /// a caller replaces it through the setter.
        /// </summary>
        private CmykPatternSelectionVM _fileSelection;
        #endregion

        #region Constant
        /// <summary>
        /// Filter fragments are joined with localized labels into "label|patterns" pairs, for
        /// example "&lt;icc label&gt;|*.icm;*.icc|&lt;all label&gt;|*.*", which gives two filter
        /// entries.
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";
        private const string IT8MESTXTCPM = "|*.it8;*.mes;*.txt;*.cpm|";
        private const string ALL_TYPE = "|*.*";
        private const string ICCTYPE = "ICC";
        #endregion

        #region public method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public CmykInputProfImportVM(CmykInputProfImportModel model)
            : base(model)
        {
            // Must run in the constructor because the view binds to FileSelection and Apply reads
            // it without a null check.
            CreateFileSelection();
        }

        #endregion

        #region Property
        /// <summary>
        /// ファイル選択に関するZViewModelへの参照。
        /// </summary>
        public CmykPatternSelectionVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// BusyStateText
        /// </summary>
        public string BusyStateText
        {
            // Read-only pass-throughs to the model; this view model raises no change notification
            // for them itself.
            get { return Model.BusyStateText; }
        }

        /// <summary>
        /// IsIndeterminateBusyState
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        /// <summary>
        /// BusyStateProgressValue
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        #endregion

        #region Method

        /// <summary>
        /// インスタンス作成
        /// </summary>
        private void CreateFileSelection()
        {
            string filter = string.Empty;
            // Only MEASUREMENT gets the measurement filter; every other profile type falls to the
            // ICC filter.
            if (Model.ProfileType == Services.CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT)
            {
                filter = ApplicationStrings.profileImport_filterType_mes + IT8MESTXTCPM + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            }
            else
            {
                filter = ApplicationStrings.profileImport_filterType_icc + ICMICC + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            }

            // Multi-select is on, both client and server sources are offered and the text box is
            // read-only, following the parameter order of the CmykPatternSelectionVM constructor.
            _fileSelection = new VELDEVAN.ResourceManager.Cms.ViewModels.CmykPatternSelectionVM(filter, Model.ProfileType, true, Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both, true);

            if(FileSelection.SelectableType == Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact string "Client" chooses the client source; any other setting
                // value chooses the server.
                if("Client" == Framework.AppSettings.Current.CmykInputProfSource) 
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }
            // An empty setting falls back to the selection's default client path; the server
            // folder below follows the same rule.
            if (Framework.AppSettings.Current.CmykInputProfClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = Framework.AppSettings.Current.CmykInputProfClientFolder;
            }
            else
            {
               FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (Framework.AppSettings.Current.CmykInputProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = Framework.AppSettings.Current.CmykInputProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }


        /// <summary>
        /// OKボタンのCommandを実行した際に呼ばれるデリゲート。
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            string profPath = FileSelection.SelectedFilePath;
            // With no ready-made path, the path has to be built from the selected folder and file
            // name, so both are checked first.
            if (profPath == null) {

                //必須チェック(フォルダ)
                if (FileSelection.SelectedFolderItem == null) {
                    // Each failed check shows a warning, reports false and returns, so
                    // Model.FullPath is left unchanged.
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                //ファイル名必須チェック
                if (string.IsNullOrEmpty(FileSelection.SelectedFileName)) {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0) {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // Plain concatenation: any separator between folder and file name must already end
                // FullName.
                Model.FullPath = FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName;
            }
            else {
                Model.FullPath = profPath;
            }

            //プロファイル名必須チェック
            if (FileSelection.SelectedFileItems.Count == 1)
            {
                if (string.IsNullOrEmpty(FileSelection.ProfileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_name", ApplicationStrings.cmykInputProfile_mgr_title);
                    completed(false);
                    return;
                }
            }

            //プロファイル名文字チェック
            CmsCommonUtils.IsValid(FileSelection.ProfileName, (result_data)=>{
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                Model.ProfileName = FileSelection.ProfileName;
                Model.UploadProfileName = FileSelection.UploadProfileName;
                Model.Comment = FileSelection.Comment;
                Model.SourceType = FileSelection.SourceType;
                Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
                // Cleared first so that a repeated Apply replaces the file list rather than
                // appending to it.
                Model.FileItems.Clear();
                foreach (Framework.Models.FileSelection.FileItem fileItem in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(fileItem);
                }
                Model.FileItemsTotalNum = (FileSelection.SelectedFileItems.Count);
                // The chosen pattern is passed on only while IsSetPatternItemEnable is true;
                // otherwise an empty string is stored.
                Model.SelectedPatternItem = FileSelection.IsSetPatternItemEnable ? FileSelection.SelectedPatternItem : string.Empty;

                // base.Apply receives the same callback, so the caller learns the final outcome
                // from it.
                base.Apply(completed);
            }, "");
        }

        #endregion
    }
}
