/*
 * Drives the CMYK input profile import dialog. The constructor builds a CmykPatternSelectionVM
 * whose file filter depends on the model's profile type, then seeds its source and start folders
 * from AppSettings. Apply first checks the selection: a folder, a file name and at least one file
 * item must be chosen, and a single-file import must have a profile name. It then hands the name
 * to CmsCommonUtils.IsValid, and only when that reports true does it copy the selection values
 * into the model and run base.Apply. Each failed check reports completed(false) instead, and the
 * busy-state properties read straight through to the model.
 */
using System;
using System.Linq;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	/// [CmykInputProfImportVM] class
	/// </summary>
	public class CmykInputProfImportVM : PropsDialogViewModel<CmykInputProfImportModel>
	{
        /// <summary>
        /// 拡張子
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";
        /// <summary>
        /// The filter fragments follow the label|pattern|label|pattern format, and each constant
        /// carries the bars that separate it from the label strings placed around it. For example,
        /// the IT8 type yields "&lt;mes label&gt;|*.it8;*.mes;*.txt;*.fxc|&lt;all label&gt;|*.*".
        /// </summary>
        private const string IT8MESTXTFXC = "|*.it8;*.mes;*.txt;*.fxc|";
        private const string ALL_TYPE = "|*.*";
        private const string ICCTYPE = "ICC";

		private CmykPatternSelectionVM _fileSelection;

        /// <summary>
        /// Ctor
        /// </summary>
        public CmykInputProfImportVM(CmykInputProfImportModel model)
			: base(model)
		{
            // Building the selection in the constructor means FileSelection is already set before
            // any binding or Apply reads it.
            CreateFileSelection();
		}

        /// <summary>
        /// ファイル選択コントロール
        /// </summary>
        public CmykPatternSelectionVM FileSelection
        {
            get { return this._fileSelection; }
            set { this._fileSelection = value; }
        }

        /// <summary>
        /// The three busy-state properties are read-only pass-throughs to the model, and this class
        /// raises no change notification for them.
        /// </summary>
        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }

        /// <summary>
        /// ファイル選択コントロールの作成
        /// </summary>
        private void CreateFileSelection()
        {
            string fillterString = string.Empty;
            // Only the IT8 profile type gets the measurement-data patterns. Every other type, ICC
            // included, gets the .icm/.icc pair, and both filters end with an all-files entry.
            if (this.Model.ProfileType == CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PRFILE_IT8)
            {
                fillterString = ApplicationStrings.profileImport_filterType_mes + IT8MESTXTFXC + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            }
            else
            {
               fillterString = ApplicationStrings.profileImport_filterType_icc + ICMICC + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE; 
            }
            

            // 選択コントロール
            this._fileSelection = new CmykPatternSelectionVM(fillterString, this.Model.ProfileType, true);

            // ユーザーのフォルダ選択情報を設定する
            if (this.FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // The source is chosen only when both client and server are selectable. The
                // setting must equal "Client" exactly, and any other value, empty included, picks
                // Server.
                if ("Client" == AppSettings.Current.CmykInputProfSource)
                {
                    this.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    this.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty saved folder falls back to the selection's default client path, and the
            // server folder below follows the same rule.
            if (AppSettings.Current.CmykInputProfClientFolder != "")
            {
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.CmykInputProfClientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.CmykInputProfServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.CmykInputProfServerFolder;
            }
            else 
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }
        }

        public override void Apply(System.Action<bool> completed)
        {
            string SelectfilePath = this.FileSelection.SelectedFilePath;
            // A null SelectedFilePath means no direct path was given, so the path is built from
            // the selected folder and file name. The three checks that follow stop at the first
            // missing piece, each with its own message.
            if (SelectfilePath == null)
            {
                FolderItem item = this.FileSelection.SelectedFolderItem;
                if (item == null)
                {
                    // ファイルパスの指定なし
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");                   
                    completed(false);
                    return;
                }

                string filename = this.FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(filename))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (this.FileSelection.SelectedFileItems == null || this.FileSelection.SelectedFileItems.Count <= 0)
                    {
                        AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                        completed(false);
                        return;
                    }

                // The folder's FullName and the file name are concatenated exactly as they stand,
                // with nothing inserted between them.
                this.Model.FullPath = item.FullName +  filename;
            }
            else
            {
                // ファイルパスの指定あり
                this.Model.FullPath = SelectfilePath;
            }
            // 名前が未入力
            if (this.FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(this.FileSelection.ProfileName))
            {
                // This branch is reached only when exactly one file item is selected and the
                // profile name is empty. With two or more items, an empty name passes this check.
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name",
                                                ApplicationStrings.cmykInputProfile_mgr_title);
                completed(false);
                return;
            }

            // The outcome arrives through the callback, so Apply returns before completion is
            // known. The false branch reports completed(false), and the true branch passes
            // completed on to base.Apply.
            CmsCommonUtils.IsValid(this.FileSelection.ProfileName, (result_data) =>
            {
                if (result_data == false)
                {
                    completed(false);
                }
                else
                {
                    this.Model.ProfileName = this.FileSelection.ProfileName;
                    this.Model.UploadProfileName = this.FileSelection.UploadProfileName;
                    this.Model.Comment = this.FileSelection.Comment;

                    this.Model.SourceType = this.FileSelection.SourceType;
                    // FolderPath is taken from the selected folder item even when a direct file
                    // path was used above.
                    this.Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;

                    // インポート対象ファイル名
                    this.Model.FileItems.Clear();

                    // The list is cleared first so that a repeated Apply does not stack file items
                    // from an earlier attempt; FileItemsTotalNum below then matches the copied
                    // count.
                    foreach (var item in this.FileSelection.SelectedFileItems)
                    {
                        this.Model.FileItems.Add(item);
                    }

                    this.Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;

                    // A pattern is passed on only while the pattern list is enabled, which follows
                    // the pattern checkbox; otherwise an empty string is stored.
                    this.Model.SelectedPatternItem = this.FileSelection.IsSetPatternItemEnable ? this.FileSelection.SelectedPatternItem : string.Empty;
                    

                    base.Apply(completed);
                }
            }, "");
        }
	}
}
