/*
 * View model for a custom-note property dialog that lets the user pick a .ps file and name the
 * entry. The constructor builds an open-file selector and stores it on the model. It then chooses
 * client or server as the browse source and sets both starting folders from application settings.
 * Finally it listens to the selector, so each newly chosen file name fills in the entry name
 * without its extension. Every other property reads and writes the model directly, so the model
 * holds all dialog state.
 */
using System;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// CustomNotePropVMクラスです。
    /// </summary>
    public class CustomNotePropVM : PropsDialogViewModel<CustomNotePropModel>
    {        
        /// <summary>
        /// モデルクラス
        /// </summary>
        private CustomNotePropModel _customnotePropModel = null;

        /// <summary>
        /// 作成を行います。
        /// </summary>
        /// <param name="model">CustomNotePropModelクラスのインスタンス</param>
        public CustomNotePropVM(CustomNotePropModel model)
            : base(model)
        {
            // Kept under its own type so the wrappers below can reach the model's own members.
            this._customnotePropModel = model;

            // Filter in the "label|pattern" form used by file dialogs, offering only files ending
            // in .ps.
            String allFilter = ApplicationStrings.jobRes_fileSelect_type1 + "|*.ps";            
            // The setter stores the selector on the model, so FileSelection reads back this same
            // instance everywhere below, including in the change handler.
            FileSelection = new OpenFileSelectionViewModel(allFilter);

            // Client-side browsing is used only when the setting is exactly "Client" and the
            // service is not reached over loopback. A loopback connection, or any other setting
            // value, falls back to server browsing.
            if ((AppSettings.Current.CustomNoteSource == "Client") && (ServiceBase.IsLoopback == false))
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty setting means no saved folder, so the selector's default client path is
            // used instead.
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder ;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }

            // Same rule for the server side: an empty setting falls back to the default server
            // path.
            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer= AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer= this.FileSelection.DefaultServerPath;
            }

            // The setup changes above are made before subscribing, so none of them reach the
            // handler.
            this.FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        /// <summary>
        /// ファイル選択の変更結果で呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the chosen file name matters; other selector notifications are
            // ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int n = 0 ;
                if ((this.FileSelection.SelectedFilePath != null) && (this.FileSelection.SelectedFileName != ""))
                {
                    // The last dot is used so only the final extension is dropped: "note.v2.ps"
                    // becomes "note.v2".
                    n = this.FileSelection.SelectedFileName.LastIndexOf(".");
                    // n > 0 keeps a name whole when it has no dot (-1) or only a leading dot (0),
                    // such as ".ps".
                    if (n > 0)
                    {
                        JobRecListNameProp = this.FileSelection.SelectedFileName.Substring(0, n);
                    }
                    else
                    {
                        JobRecListNameProp = this.FileSelection.SelectedFileName;
                    }
                    // The name setter writes straight to the model without notifying, so the
                    // change is raised here for bindings.
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        /// <summary>
        /// カスタムノートレシピの名前
        /// </summary>
        public string JobRecListNameProp
        {
            get { return this._customnotePropModel.JobRecListNameProp; }
            set { this._customnotePropModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// カスタムノートレシピのコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return this._customnotePropModel.JobRecListCommentProp; }
            set { this._customnotePropModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// 選択したファイル名
        /// </summary>
        public string JobRecListFileName
        {
            get { return this._customnotePropModel.JobRecListFileName;}
            set { this._customnotePropModel.JobRecListFileName= value; }
        }

        /// <summary>
        /// ファイルを選択しているかどうか
        /// </summary>
        public bool IsSelectFile
        {
            get { return this._customnotePropModel.IsSelectFile; }
            set {this._customnotePropModel.IsSelectFile = value; }
        }

        /// <summary>
        /// ファイル選択クラス
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get { return _customnotePropModel.FileSelection; }
            set { this._customnotePropModel.FileSelection = value; }
        }		
    }
}
