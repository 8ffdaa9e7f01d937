/*
 * Backs the dialog that imports cluster files. The constructor builds a file picker whose
 * selectable side (client, server or both) and start folders come from the pointing device type
 * and the application settings. Each change of the picked file name drives a suggested cluster
 * name and whether the name field is read-only. ClusterFileName and FileSelection read and write
 * the model passed to the constructor. Apply checks the selection and copies the path, source
 * type, folder and selected items into the model. Only then does it hand control to the base
 * dialog's Apply.
 */
using System.ComponentModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Cluster Import ViewModel 
    /// </summary>
    public class ClusterImportViewModel : PropsDialogViewModel<ClusterImportModel>
    {
        /// <summary>
        /// Same object handed to the base constructor. ClusterFileName and FileSelection read and
        /// write through it, so it must be set before the FileSelection setter first runs.
        /// </summary>
        private ClusterImportModel _importModel;

        /// <summary>
        /// ファイル名
        /// </summary>
        private const string CLU = "|*.clu";

        /// <summary>
        /// プロファイル名入力欄の活性化状態
        /// </summary>
        private bool _isProfileNameReadOnly;

        /// <summary>
        /// プロファイル名入力欄の活性化状態
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return _isProfileNameReadOnly;
            }

            set
            {
                // Raises the change notice on every set, even when the value is unchanged.
                _isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Model</param>
        public ClusterImportViewModel(ClusterImportModel model): base(model)
        {
            // Must come before CreateFileSelection, because the FileSelection setter stores into
            // _importModel and then reads back from it.
            this._importModel = model;

            CreateFileSelection();
        }

        /// <summary>
        /// ファイル選択コントロールを生成する
        /// </summary>
        private void CreateFileSelection()
        {
            string itemFileTitle = string.Empty;
            itemFileTitle = ApplicationStrings.Cluster_Import_FileSelect + CLU;
            // Touch devices get a client-only picker; other devices may pick from client or
            // server.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                FileSelection = new OpenFileSelectionViewModel(itemFileTitle, false, FileSelectionViewModel.SelectableSourceType.Client);
            }
            else
            {
                //
                // ファイル選択VM生成
                // (Server/Clientで、Server/Client保存アイコンを切り替える。
                //
                FileSelection = new OpenFileSelectionViewModel(itemFileTitle, false, FileSelectionViewModel.SelectableSourceType.Both);
                // The starting side is chosen only when the picker reports both sides selectable.
                // A MediaLibCfSource of exactly "Client" starts on the client; any other value,
                // null included, starts on the server.
                if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    if ("Client" == AppSettings.Current.MediaLibCfSource)
                    {
                        FileSelection.SourceType = FileSelectionSourceType.Client;
                    }
                    else
                    {
                        FileSelection.SourceType = FileSelectionSourceType.Server;
                    }
                }
            }

            // クライアント側フォルダ設定
            if (AppSettings.Current.MediaLibCfClientFolder != "")
            {
                // An empty setting falls back to the picker's default path. A null setting is not
                // equal to "", so it is assigned as it is.
                FileSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            // サーバ側フォルダ設定
            if (AppSettings.Current.MediaLibCfServerFolder != "")
            {
                // Same rule as the client folder: an empty setting falls back to the picker's
                // default server path.
                FileSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            //
            // イベント登録
            //
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        /// <summary>
        /// ファイル選択のプロパティ変更時に発生するイベントを補足
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ファイル名が変更された場合
            if(e.PropertyName == "SelectedFileName")
            {
                // Only reacts when SelectedFilePath is not null and the name is not empty.
                // Otherwise the cluster name and read-only state keep their previous values and no
                // notice is raised.
                int count = 0;

                // ファイル名が入力されている場合
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    // 選択ファイル数が 1 件の場合
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        // 拡張子を除いたファイル名を入力する
                        count = FileSelection.SelectedFileName.LastIndexOf(".");
                        // For "report.v2.clu" the last dot is at 9, giving "report.v2". A name
                        // like ".clu" gives 0, and a name with no dot gives -1; both keep the
                        // whole file name.
                        if (count > 0)
                        {
                            ClusterFileName = FileSelection.SelectedFileName.Substring(0, count);
                        }
                        else
                        {
                            ClusterFileName = FileSelection.SelectedFileName;
                        }

                        // 入力欄を活性化状態に変更する
                        IsProfileNameReadOnly = false;
                    }
                    else
                    {
                        // ファイルが未選択/複数選択の場合
                        ClusterFileName = string.Empty;

                        // 入力欄を非活性状態に変更する
                        IsProfileNameReadOnly = true;
                    }

                    // プロファイル名の変更を通知する
                    OnPropertyChanged("ClusterFileName");
                }
            }
        }

        /// <summary>
        /// Passes straight through to the import model. The setter raises no change notice, so code
        /// that sets it raises "ClusterFileName" itself.
        /// </summary>
        public string ClusterFileName
        {
            get { return _importModel.ClusterFileName; }
            set { _importModel.ClusterFileName = value; }
        }

        public FileSelectionViewModel FileSelection
        {
            get
            {
                return _importModel.FileSelection;
            }

            set
            {
                _importModel.FileSelection = value;
                int count = 0;
                // Reads the picker just stored, not the previous one. The name is replaced only
                // when a dot sits past position 0; otherwise the old name stays. The notice fires
                // whenever the selected name is not null.
                string selelectedName = FileSelection.SelectedFileName;

                if (selelectedName != null)
                {
                    count = selelectedName.LastIndexOf(".");
                
                    if (count > 0)
                    {
                        ClusterFileName = selelectedName.Substring(0, count);
                    }

                    OnPropertyChanged("ClusterFileName");

                }
            }
        }

        /// <summary>
        /// Read-only pass-throughs of the base Model's busy state; nothing here raises change
        /// notices for them.
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        /// <summary>
        /// アプライ時(ダイアログのOKボタン押下時)に発生
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            // Filepath
            var fullPath = FileSelection.SelectedFilePath;
            // With no full path, the path is built from the selected folder and file name. Folder,
            // name and item list are checked in that order. The first failure shows its message,
            // reports false through completed and returns before base.Apply.
            if (fullPath == null)
            {
                FolderItem pathItem = FileSelection.SelectedFolderItem;

                if (pathItem == null)
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                // Get SelectedFileName
                string filePath = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(filePath))
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // Plain concatenation with no separator added: "in\" and "a.clu" give "in\a.clu".
                Model.FullPath = pathItem.FullName + filePath;
            }
            else
            {
                Model.FullPath = fullPath;
            }

            // Clu File Name Check
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(ClusterFileName))
            {
                Framework.AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", MessageStrings.profile_import_PrinterResource);
                completed(false);
                return;
            }

            if (FileSelection.SelectedFileItems.Count != 1)
            {
                Model.ClusterFileName = string.Empty;
            }

            // Get UploadProfileName
            Model.UploadProfileName = FileSelection.SelectedFilePath;

            // Get SourceType
            Model.SourceType = FileSelection.SourceType;

            // Get SelectedPath
            Model.FolderPath = FileSelection.SelectedFolderItem.FullName;

            // Cleared first, so the model holds exactly the current selection even when Apply runs
            // more than once.
            Model.FileItems.Clear();
            foreach (var itemSelected in FileSelection.SelectedFileItems)
            {
                Model.FileItems.Add(itemSelected);
            }

            // Taken from the same list just copied, so it equals the number of items added.
            Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

            // Reached only when every check above passed; the same callback goes to the base
            // Apply.
            base.Apply(completed);
        }
    }
}
