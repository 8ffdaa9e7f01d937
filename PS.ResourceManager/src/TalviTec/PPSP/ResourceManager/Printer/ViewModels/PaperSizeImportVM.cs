/*
 * View model for a dialog that imports paper sizes from ".psz" files: it wraps a
 * PaperSizeImportModel, sets up a file selector, and fills in the paper size name from the chosen
 * file's name. A handler on the selector's PropertyChanged keeps the name field in step with the
 * selection. When the user confirms, Apply checks the selection and copies the resolved path,
 * folder, source and selected items into the model before handing off to the base Apply.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 共通フォーム抽出フォーム画面のビューモデルを表すクラス
    /// </summary>
    public class PaperSizeImportVM : PropsDialogViewModel<PaperSizeImportModel>
    {
        /// <summary>共通フォーム抽出フォーム画面モデル</summary>
        PaperSizeImportModel _importModel;
        /// <summary>プロファイル名フィールド活性フラグ</summary>
        bool _isProfileNameReadOnly;

        /// <summary>進捗表示の文字列</summary>
        public string BusyStateText
        {
            // Read from Model on every get; nothing in this class raises a change notice for this
            // property.
            get { return Model.BusyStateText; }
        }

        /// <summary>処理状況不定状態か</summary>
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        /// <summary>進捗の値</summary>
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }
        /// <summary>
        /// プロファイル名フィールド活性ビューモデルの入出力プロパティ
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return this._isProfileNameReadOnly;
            }
            set
            {
                this._isProfileNameReadOnly = value;
                // The notice lets bindings see the change, because the field alone is not
                // observed.
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="model">共通フォーム抽出フォーム画面モデル</param>
        public PaperSizeImportVM(PaperSizeImportModel model)
            : base(model)
        {
            // 共通フォーム抽出フォーム画面モデルの保持
            _importModel = model;
            // The file dialog filter format puts the display label and the pattern on either side
            // of a pipe, so only ".psz" files are listed.
            string defaultFilter = ApplicationStrings.PaperSize_Import_FileSelect + "|*.psz";
            // Only a mouse-driven session on a loopback connection limits browsing to the PC.
            // Every other case can browse both the PC and the server.
            if ((SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) &&
                ServiceBase.IsLoopback)
            {
                FileSelection = new OpenFileSelectionViewModel(
                defaultFilter,
                true,
                FileSelectionViewModel.SelectableSourceType.Pc,
                true);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(
                defaultFilter,
                true,
                FileSelectionViewModel.SelectableSourceType.PcAndServer,
                true);
            }
            // This runs after either branch, so even the PC-only selector starts with Server as
            // its source.
            FileSelection.SourceType = FileSelectionSourceType.Server; // デフォルトは常にMC側で
            FileSelection.InitialFolderPathServer = @"C:\Users\";
            // The subscription lives as long as this FileSelection instance, and it drives the
            // name field in FileSelect_PropertyChanged.
            FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        /// <summary>
        /// ファイルが選択された時
        /// </summary>
        void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes on the selector are ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int num = 0;
                // When the path is null, as with a folder-browser selection, the name field is
                // left unchanged.
                if (FileSelection.SelectedFilePath != null)
                {
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        if (FileSelection.SelectedFileName != "")
                        {
                            // For "A4.psz" the dot is at index 2, so the name becomes "A4". For
                            // "a.b.psz" only the last extension is removed, giving "a.b".
                            num = FileSelection.SelectedFileName.LastIndexOf(".");
                            // A name such as ".psz" has its dot at index 0, so the whole name is
                            // kept.
                            if (num > 0)
                            {
                                PaperSizeName = FileSelection.SelectedFileName.Substring(0, num);
                            }
                            else
                            {
                                PaperSizeName = FileSelection.SelectedFileName;
                            }
                            IsProfileNameReadOnly = false;
                            // The PaperSizeName setter raises no notice itself, so it is raised
                            // here.
                            OnPropertyChanged("PaperSizeName");
                            // A single item with an empty file name falls through this block and
                            // changes nothing.
                            return;
                        }
                    }
                    else
                    {
                        // 複数ファイル選択時は名前をクリアして入力不可とする
                        IsProfileNameReadOnly = true;
                        // Any count other than one lands here, including zero selected items.
                        PaperSizeName = "";
                        OnPropertyChanged("PaperSizeName");
                    }
                }
            }
        }

        /// <summary>
        /// プロファイル名のビューモデルの入出力プロパティ
        /// </summary>
        public string PaperSizeName
        {
            // Stored only in _importModel, so Apply and the base class see what the user typed.
            get { return _importModel.PaperSizeName; }
            set { _importModel.PaperSizeName = value; }
        }

        /// <summary>
        /// 用紙情報コメントのビューモデルの入出力プロパティ
        /// </summary>
        public string PaperSizeComment
        {
            // Passes straight through to the model with no change notice.
            get { return _importModel.PaperSizeComment; }
            set { _importModel.PaperSizeComment = value; }
        }

        /// <summary>
        /// ファイル選択のビューモデルの入出力プロパティ
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// ファイルの取得元の入力プロパティ
        /// </summary>
        public FileSelectionSourceType SourceType { set { Model.SourceType = value; } }

        /// <summary>
        /// 抽出
        /// </summary>
        /// <param name="completed">操作が完了したときの処理</param>
        public override void Apply(Action<bool> completed)
        {
            // 入力チェック

            // 選択していない場合はエラーとして入出力画面の処理を終了
            if (FileSelection.SelectedFileItem == null)
            {
                // Calling completed(false) tells the caller the dialog operation did not finish.
                AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                completed(false);
                return;
            }

            string filePath = FileSelection.SelectedFilePath;
            // A null path means the selection came from the folder browser, so the full path is
            // built from its folder and file name.
            if (FileSelection.SelectedFilePath == null)
            {
                // フォルダブラウザによる選択の場合
                FolderItem folderItem = FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    // フォルダを選択していない場合は、エラーとして入出力を終了
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                // 指定されたファイル名
                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    // ファイルを選択していない場合はエラー
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // The full path below joins the folder name and the file name with no separator
                // added. For example, "D:\data\" plus "A4.psz" gives "D:\data\A4.psz".
                if ((FileSelection.SelectedFileItems == null) || (FileSelection.SelectedFileItems.Count <= 0))
                {
                    // ファイルを選択していない場合はエラー
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;                                         
                }

                // フォルダパスとファイル名からフルパスを作成
                _importModel.FullPath = folderItem.FullName + fileName;
            }
            else
            {
                // When the selector already holds a path, that path is used as is.
                _importModel.FullPath = filePath;
            }
			//①選択されているファイルのフルパス
            _importModel.SelectedFileFullName = FileSelection.SelectedFileItem.FullName;
			//②選択されているファイルのパス
            _importModel.SelectedFilePath = FileSelection.SelectedFilePath;
            //③現在選択されているパス
            _importModel.FolderPath = FileSelection.SelectedFolderItem.FullName;

            // SourceType has only a setter, which writes through to Model.SourceType.
            SourceType = FileSelection.SourceType;

            // Clearing first keeps items from an earlier Apply out of this run's list.
            _importModel.FileItems.Clear();

            foreach (FileItem fileItem in FileSelection.SelectedFileItems)
            {
                _importModel.FileItems.Add(fileItem);
            }

            // The total is taken from the same collection that was just copied, so it matches
            // FileItems.
            _importModel.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
            // The final completed callback is left to the base Apply.
            base.Apply(completed);
        }
    }
}
