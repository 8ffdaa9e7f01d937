/*
 * Backs a file-selection dialog. It builds a root folder list from one of three sources (client,
 * server or network), tracks the selected folder, its breadcrumb and the selected files, and
 * exposes commands for moving through folders. The constructor narrows the permitted
 * SelectableSourceType flags from runtime conditions and picks the starting source and its
 * IFileSelectionModel. Switching SourceType cancels the old model, remembers the folder of the
 * source being left and creates a new model. Root folders arrive through the model's
 * GetRootFolders callback; an initial or remembered path is then expanded with PreloadFolder and
 * selected, which starts the derived class's ReloadFiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.Security.Cryptography;
using System.Timers;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Controls;
using Microsoft.Win32;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Derived classes implement ReloadFiles, OnFileSelectionChanged and SelectedFilePath. The base
    /// calls ReloadFiles whenever the folder, the filter pattern or the root list changes. It calls
    /// OnFileSelectionChanged after the grid's selection has been copied into SelectedFileItems.
    /// </summary>
    public abstract class FileSelectionViewModel : NotificationObject
    {
        /// <summary>
        /// Added to the server root list only when the server is restricted (AllowServerFullAccess
        /// false) and the first device is a cut-sheet model; see AddOptionalFolders. It is a public
        /// array field, so callers can edit its entries before the roots load.
        /// </summary>
        public String[] CutPaperPrinterAccessibleFolder = new String[]{
   "C:/Users",
   "D:/var0/usr"                                   
                                                     };
        
        
        protected bool _enableSaveToServerFolder;
        /// <summary>
        /// Copied from SystemConfiguration in the constructor and passed to every FolderItem. When
        /// false, selecting a folder expands it in the tree.
        /// </summary>
        private bool _loadAllFolders = true;
        /// <summary>
        /// Replaced on every source switch. ReloadRootFolders captures the instance current at call
        /// time, so callbacks from a replaced model can see IsCanceled and stop.
        /// </summary>
        protected IFileSelectionModel _model;
        /// <summary>
        /// Extra roots registered through AddOptionalFolderPath. The list is created on the first
        /// add, so null means none were registered. Entries are merged into the root list only
        /// while the server source is restricted.
        /// </summary>
        private List<String> _OptionalClientFolderPath;
        private List<String> _OptionalServerFolderPath;
        /// <summary>
        /// Permitted sources after the constructor's adjustments; read later by SelectableType and
        /// ShowSourceType.
        /// </summary>
        protected SelectableSourceType _selectableType;
        /// <summary>
        /// Source currently shown. It changes only through the SourceType setter, which also
        /// replaces _model.
        /// </summary>
        private FileSelectionSourceType _sourceType;
        public enum SelectableSourceType
        {
            // Bit Flags
            Server = 0x01,
            /// <summary>
            /// Flags combine with |, so Both is 3 and All is 7. Removing a source with &amp;=
            /// ~Client turns Both (3) into Server (1).
            /// </summary>
            Client = 0x02,
            Both = Server | Client,
            Network = 0x04,
            All = Server | Client | Network,
        }

        /// <summary>
        /// Chosen per dialog and mapped to constructor flags in CharCodeCollection. None hides the
        /// encoding selector; None and Unknown leave the collection null.
        /// </summary>
        public enum CharCodeType
        {
            None = 0,		//ない場合
            JPLocal = 1,	//Ｓｈｉｆｔ-JIS 
            APLocal = 2,	//ＡＳＣＩＩ 
            OnlyUTF8 = 3,   //Ｕｎｉｃｏｄｅ（	ＢＯＭが付いたUTF-8）
            ALL = 4,		    //ALL（４項目出力）
            // Members the job property screens name (PS.JobProperty).
            Unknown = 5,
        }
        /// <summary>
        /// Whether the selection offers the delimiter of the file it writes.
        /// </summary>
        public bool ShowDelimiter { get; private set; }

        /// <summary>
        /// The adjustments run in order, and later ones can override earlier ones. A web-browser or
        /// touch client loses Client; a loopback connection with device data loses Client; a
        /// continuous-sheet first device loses Network. When the product saves to the UIC drive,
        /// the whole value is replaced by Both or Client. Example: Both on a touch panel becomes
        /// Server (1), the server model is created and only the server source is made visible.
        /// </summary>
        public FileSelectionViewModel(
                                        bool multiSelect,
                                        SelectableSourceType selectableType = SelectableSourceType.Both, 
                                        bool isTextBoxReadOnly = false,
                                        bool enableSaveToServerFolder = false,
                                        CharCodeType SelectCharCode = CharCodeType.None,
                                        UtfBomOption bom = UtfBomOption.ALL,
                                        bool showDelimiter = false
                                        )
        {
            ShowDelimiter = showDelimiter;
            // タッチ画面の場合はクライアント側を選択させない
            // ※サーバブラウザの場合はタッチ画面でも端末内のフォルダを選択する
            if (SystemState.ConnectionState.IsWebBrowserApplication ||
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Web clients and touch panels may not browse the client side, so Client is
                // stripped. The UIC-drive override below can still put it back.
                Logger.Info("forcibly select server-side folder");
                selectableType &= ~SelectableSourceType.Client;
            }
            // On a loopback connection, Client is removed only when device information is present;
            // the log line is written either way.
            if (ServiceBase.IsLoopback)
            {
                Logger.Info("forcibly select server-side folder");
                if (DeviceInfo.Items != null)
                {
                    selectableType &= ~SelectableSourceType.Client;
                }
            }

            // A continuous-sheet first device never offers the network source, whatever flags the
            // caller passed.
            if (DeviceInfo.Items != null &&
                DeviceInfo.Items[0].IsContinuousSheet == true)
            {
                selectableType &= ~SelectableSourceType.Network;
            }

            _enableSaveToServerFolder = enableSaveToServerFolder;
            // This block discards every earlier adjustment, including a caller's Network flag; the
            // result is either Both or Client.
            if (ProductDepend.Current != null && ProductDepend.Current.FileSaveToUICDrive)
            {
                // Both is allowed only off loopback, and only when saving to the server folder is
                // enabled or the configuration grants full server access.
                if (ServiceBase.IsLoopback == false
                    && (EnableSaveToServerFolder || SystemConfiguration.Current.AllowServerFullAccess))
                {
                    selectableType = SelectableSourceType.Both;
                }
                else
                {
                    selectableType = SelectableSourceType.Client;
                }
            }

            _multiSelect = multiSelect;
            _selectableType = selectableType;
            _isTextBoxReadOnly = isTextBoxReadOnly;
            // Read once here, so later configuration changes do not affect a dialog that is
            // already open.
            _loadAllFolders = SystemConfiguration.Current.LoadAllFolders;

            FilterItems = new List<FilterItem>();

            // A value with Server but without Client starts on the server. Any other combination,
            // including Network alone, starts on the client model.
            if ((_selectableType & SelectableSourceType.Server) != 0 &&
                (_selectableType & SelectableSourceType.Client) == 0)
            {
                _sourceType = FileSelectionSourceType.Server;
                _model = new ServerFileSelectionModel();
            }
            else
            {
                _sourceType = FileSelectionSourceType.Client;
                _model = new ClientFileSelectionModel();
            }

            // Publishes one visibility flag per source so the view shows only the permitted source
            // buttons. It is skipped when no controller exists.
            if (SystemState.VisibilityController != null)
            {
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeClient", (_selectableType & SelectableSourceType.Client) != 0);
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeServer", (_selectableType & SelectableSourceType.Server) != 0);
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeNetwork", (_selectableType & SelectableSourceType.Network) != 0);
            }

            _codeType = SelectCharCode;
            _utfBomOption = bom;
        }

        /// <summary>
        /// Fixed at construction. Under UIC-drive saving, the SourceType setter also uses it to
        /// decide whether the server source may be chosen.
        /// </summary>
        public bool EnableSaveToServerFolder
        {
            get
            {
                return _enableSaveToServerFolder;
            }
        }

        /// <summary>
        /// UI共有フォルダへ保存するかどうか
        /// </summary>
        private bool IsClientSaveToServer
        {
            // True only when server-folder saving is enabled and the connection is not loopback.
            get
            {
                return (EnableSaveToServerFolder == true && ServiceBase.IsLoopback == false);
            }
        }

        public IFileSelectionModel model
        {
            get
            {
                return _model;
            }
        }

        /// <summary>
        /// The Personal folder of the user running this process, resolved on each read.
        /// </summary>
        public string DefaultClientPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        public string DefaultServerPath
        {
            get
            {
                return "C:/Users";
            }
        }

        // サーバドライブを取得
        public string DefaultServerDrivePath
        {
            get
            {
                // Takes the first two characters of DefaultServerPath, giving "C:" for the fixed
                // "C:/Users".
                return DefaultServerPath.Substring(0, 2);
            }
        }

        /// <summary>
        /// 追加ドライブパス登録（記憶メディアだけでなく有線LANのサーバ名などを追加可能）
        /// </summary>
        /// <param name="FolderPath"></param>
        /// <param name="AddSourceType"></param>
        public void AddOptionalFolderPath(string FolderPath, SelectableSourceType AddSourceType = SelectableSourceType.Both)
        {
            // Any value other than exactly Client or Server registers the path for both sources;
            // that includes Network and All. Entries are appended without a duplicate check, and
            // AddOptionalFolders skips repeats when it builds the root list. A path appears only
            // if it is registered before ReloadRootFolders runs.
            string ClientDrive = null;
            string ServerDrive = null;

            if (AddSourceType == SelectableSourceType.Client)
            {
                ClientDrive = FolderPath;
            }
            else if (AddSourceType == SelectableSourceType.Server)
            {
                ServerDrive = FolderPath;
            }
            else
            {
                ClientDrive = FolderPath;
                ServerDrive = FolderPath;
            }
            if (ClientDrive != null)
            {
                if (_OptionalClientFolderPath == null)
                {
                    _OptionalClientFolderPath = new List<string>();
                }
                _OptionalClientFolderPath.Add(ClientDrive);
            }
            if (ServerDrive != null)
            {
                if (_OptionalServerFolderPath == null)
                {
                    _OptionalServerFolderPath = new List<string>();
                }
                _OptionalServerFolderPath.Add(ServerDrive);
            }
        }

        public SelectableSourceType SelectableType
        {
            get
            {
                return _selectableType;
            }
        }

        /// <summary>
        /// Collapsed when exactly one source is permitted. Both, All, Server|Network and an empty
        /// value (0) all show the source selector.
        /// </summary>
        public Visibility ShowSourceType
        {
            get
            {
                if (_selectableType == SelectableSourceType.Server ||
                    _selectableType == SelectableSourceType.Client ||
                    _selectableType == SelectableSourceType.Network)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                if (_sourceType != value)
                {
                    if (_model != null)
                    {
                        // Marks the outgoing model, so any GetRootFolders or connect callback
                        // still pending from it returns without touching FolderItems.
                        _model.IsCanceled = true; 
                    }
                    
                    // Under UIC-drive saving, any requested source becomes Client on loopback, or
                    // when neither server-folder saving nor full server access is allowed. The web
                    // and touch rule below is then not applied.
                    if (ProductDepend.Current.FileSaveToUICDrive)
                    {
                        if (ServiceBase.IsLoopback ||
                            (!EnableSaveToServerFolder && !SystemConfiguration.Current.AllowServerFullAccess))
                        {
                            // ローバックの場合はサーバ側は選択しない
                            // サーバブラウザからの保存は除く
                            value = FileSelectionSourceType.Client;
                        }
                    } 
                    else if (value == FileSelectionSourceType.Client)
                    {
                        // Without UIC-drive saving, a request for Client on a web-browser client
                        // or touch panel is redirected to Server.
                        if (SystemState.ConnectionState.IsWebBrowserApplication ||
                            SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            Logger.Info("forcibly select server-side folder");
                            value = FileSelectionSourceType.Server;
                        }
                    }

                    // Remembers the folder of the source being left, keyed by the old _sourceType,
                    // so ReloadRootFolders can reopen it on return. Example: leaving Server while
                    // in D:/data stores D:/data in _CurrentFolderPathServer.
                    if (_selectedFolderItem != null)
                    {
                        if (FileSelectionSourceType.Network == _sourceType)
                        {
                            _CurrentFolderPathNetwork = _selectedFolderItem.FullName;
                        }
                        else if(FileSelectionSourceType.Server == _sourceType)
                        {
                            _CurrentFolderPathServer = _selectedFolderItem.FullName;
                        }
                        else
                        {
                            _CurrentFolderPathClient = _selectedFolderItem.FullName;
                        }
                    }

                    // The notifications and the model swap run even when the coercion above made
                    // value equal to the current source.
                    _sourceType = value;
                    OnPropertyChanged("SourceType");
                    OnPropertyChanged("SourceTypeText");
                    // Each switch creates a new model instance; an undefined enum value throws.
                    switch (value)
                    {
                        case FileSelectionSourceType.Client:
                            _model = new ClientFileSelectionModel();
                            break;
                        case FileSelectionSourceType.Server:
                            _model = new ServerFileSelectionModel();
                            break;
                        case FileSelectionSourceType.Network:
                            _model = new NetworkFileSelectionModel();
                            break;

                        default:
                            throw new NotImplementedException("unknown source type: " + value);
                    }

                    Logger.Debug("SourceType={0}", value);

                    // Assigning a new collection runs the FolderItems setter, which reloads roots
                    // and files from the new model. If the tree was never read, the lazy getter
                    // loads it on first access instead.
                    if (_folderItems != null)
                    {
                        FolderItems = new ObservableCollection<FolderItem>();
                    }
                }
            }
        }

        public string SourceTypeText
        {
            get
            {
                return _sourceType.ToString();
            }
            set
            {
                // Parsing ignores case, so "server" selects Server. Text that names no member
                // makes Enum.Parse throw before SourceType is touched.
                FileSelectionSourceType value1 = (FileSelectionSourceType)Enum.Parse(typeof(FileSelectionSourceType), value, true);
                SourceType = value1;
            }
        }

        public DataGridSelectionMode FileSelectionMode
        {
            get
            {
                // A single-select dialog limits the data grid to one row; a multi-select dialog
                // allows extended selection.
                if (_multiSelect == false)
                {
                    return DataGridSelectionMode.Single;
                }
                else
                {
                    return DataGridSelectionMode.Extended;
                }
            }
        }

        public bool MultiSelect
        {
            get 
            {
                return _multiSelect;
            }
        }

        private bool _multiSelect;
        private ObservableCollection<FolderItem> _folderItems;
        public ObservableCollection<FolderItem> FolderItems
        {
            get
            {
                // The first read creates the collection and starts loading roots and the file
                // list, so binding the tree is what starts the initial load.
                if (_folderItems == null)
                {
                    _folderItems = new ObservableCollection<FolderItem>();
                    ReloadRootFolders();
                    ReloadFiles(null);
                }
                return _folderItems;
            }
            set
            {
                // A new collection reloads roots and files. The ReloadRootFolders callback later
                // clears and fills it through this property.
                if (_folderItems != value)
                {
                    _folderItems = value;
                    OnPropertyChanged("FolderItems");
                    ReloadRootFolders();
                    ReloadFiles(null);
                }
            }
        }

        private string _CurrentFolderPathClient;
        private string _CurrentFolderPathServer;
        private string _CurrentFolderPathNetwork;

        private FolderItem _selectedFolderItem;
        public virtual FolderItem SelectedFolderItem
        {
            get
            {
                return _selectedFolderItem;
            }
            set
            {
                if (_selectedFolderItem != value)
                {
                    _selectedFolderItem = value;
                    // Without full folder preloading, selecting a node expands it so that its
                    // children get loaded.
                    if (_selectedFolderItem != null && _loadAllFolders == false)
                    {
                        _selectedFolderItem.IsExpanded = true;
                    }
                    OnPropertyChanged("SelectedFolderItem");

                    // Builds the breadcrumb from the root down by walking Parent and inserting
                    // each ancestor at the front. Selecting Logs under C:/ > data yields [C:/,
                    // data, Logs].
                    List<FolderItem> tree = new List<FolderItem>();
                    for (FolderItem item = _selectedFolderItem; item != null; item = item.Parent)
                    {
                        tree.Insert(0, item);
                    }
                    SelectedFolderItemTree = tree;

                    // FileItemsLoaded is raised only when the derived ReloadFiles reports success
                    // through this callback.
                    ReloadFiles(result =>
                    {
                        if (result == true)
                        {
                            if (FileItemsLoaded != null)
                            {
                                FileItemsLoaded(this, new RoutedEventArgs());
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// A public delegate field rather than an event, so assigning it replaces any previous
        /// handler.
        /// </summary>
        public RoutedEventHandler FileItemsLoaded;
        private ICommand _folderSelChangeCmd;
        public ICommand FolderSelectionChangedCommand
        {
            get
            {
                // Created once and cached. A parameter that is not a FolderItem clears the folder
                // selection.
                return _folderSelChangeCmd ??
                    (_folderSelChangeCmd = new DelegateCommand<object>(
                        (parameter) =>
                        {
                            SelectedFolderItem = parameter as FolderItem;
                        })
                    );
            }
        }

        //--------------------------------------------
        private bool _isTextBoxReadOnly;
        public bool IsTextBoxReadOnly
        {
            get
            {
                return _isTextBoxReadOnly;
            }
        }

        private string _initialFolderPathClient;
        /// <summary>
        /// The initial paths are one-shot: ReloadRootFolders uses one and then nulls it. After
        /// that, the remembered current folder of that source takes over.
        /// </summary>
        public string InitialFolderPathClient
        {
            get
            {
                return _initialFolderPathClient;
            }
            set
            {
                if (_initialFolderPathClient != value)
                {
                    _initialFolderPathClient = value;
                    OnPropertyChanged("InitialFolderPathClient");
                }
            }
        }
        private string _initialFolderPathServer;
        public string InitialFolderPathServer
        {
            get
            {
                return _initialFolderPathServer;
            }
            set
            {
                if (_initialFolderPathServer != value)
                {
                    _initialFolderPathServer = value;
                    OnPropertyChanged("InitialFolderPathServer");
                }
            }
        }
        private string _initialFolderPathNetwork;

        public string InitialFolderPathNetwork
        {
            get
            {
                return _initialFolderPathNetwork;
            }
            set
            {
                if (_initialFolderPathNetwork != value)
                {
                    _initialFolderPathNetwork = value;
                    OnPropertyChanged("InitialFolderPathNetwork");
                }
            }
        }
        private List<FolderItem> _selectedFolderItemTree;
        /// <summary>
        /// Rebuilt whenever the selected folder changes or an initial folder is restored; only this
        /// class can set it.
        /// </summary>
        public List<FolderItem> SelectedFolderItemTree
        {
            get
            {
                return _selectedFolderItemTree;
            }
            private set
            {
                if (_selectedFolderItemTree != value)
                {
                    _selectedFolderItemTree = value;
                    OnPropertyChanged("SelectedFolderItemTree");
                }
            }
        }

        /// <summary>
        /// Hidden only for None. Unknown still shows the selector, even though CharCodeCollection
        /// stays null for it.
        /// </summary>
        public Visibility CodeSelectionVisible
        {
            get
            {
                if (_codeType == CharCodeType.None)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        private CharCodeType _codeType;

        private LogCharCodeCollection _logCharCodeCollection;
        /// <summary>
        /// Built on first read from _codeType and the BOM option. ALL enables both local encodings,
        /// APLocal and JPLocal enable one each, and OnlyUTF8 enables neither. None and Unknown
        /// build nothing, so the getter returns null and checks again on every read.
        /// </summary>
        public LogCharCodeCollection CharCodeCollection
        {
            get
            {
                if (_logCharCodeCollection == null)
                {
                    if (_codeType == CharCodeType.ALL)
                    {
                        _logCharCodeCollection = new LogCharCodeCollection(useJPLocalCode: true, useAPLocalCode: true, utfBomOption: (uint)_utfBomOption);
                    }
                    if (_codeType == CharCodeType.APLocal)
                    {
                        _logCharCodeCollection = new LogCharCodeCollection(useJPLocalCode: false, useAPLocalCode: true, utfBomOption: (uint)_utfBomOption);
                    }
                    if (_codeType == CharCodeType.JPLocal)
                    {
                        _logCharCodeCollection = new LogCharCodeCollection(useJPLocalCode: true, useAPLocalCode: false, utfBomOption: (uint)_utfBomOption);
                    }
                    if (_codeType == CharCodeType.OnlyUTF8)
                    {
                        _logCharCodeCollection = new LogCharCodeCollection(useJPLocalCode: false, useAPLocalCode: false, utfBomOption: (uint)_utfBomOption);
                    }

                }

                return _logCharCodeCollection;
            }
        }

        public String CharCode { get; set; }

        /// <summary>
        /// ログイン情報制御の端末情報取得I/Fで取得するキャラクターコード種別の値
        /// </summary>
        public UInt32 CharCodeValue
        {
            get
            {
                // Parses CharCode as an unsigned integer; null, empty or non-numeric text yields
                // 0. The setter stores the decimal string, so the two properties stay in step.
                UInt32 value = 0;
                uint.TryParse(CharCode, out value);
                return value;
            }
            set
            {
                CharCode = value.ToString();
            }
        }


        //--------------------------------------------
        private ObservableCollection<FileItem> _fileItems;
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                if (_fileItems == null)
                {
                    _fileItems = new ObservableCollection<FileItem>();
                }
                return _fileItems;
            }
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
        /// Raised after SelectedFileItem changes.
        /// </summary>
        public event EventHandler SelectedFileChanged;

        /// <summary>
        /// Raises PropertyChanged and then SelectedFileChanged, and only when a different item is
        /// assigned.
        /// </summary>
        private FileItem _selectedFileItem;
        public FileItem SelectedFileItem
        {
            get
            {
                return _selectedFileItem;
            }
            set
            {
                if (_selectedFileItem != value)
                {
                    _selectedFileItem = value;
                    OnPropertyChanged("SelectedFileItem");
                    SelectedFileChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Mirrors the grid's current row, which can be a folder. Only non-folder rows reach
        /// SelectedFileItem; a folder or null clears it.
        /// </summary>
        private FileItem _internalSelectedFileItem;
        public FileItem InternalSelectedFileItem
        {
            get
            {
                return _internalSelectedFileItem;
            }
            set
            {
                if (_internalSelectedFileItem != value)
                {
                    _internalSelectedFileItem = value;
                    OnPropertyChanged("InternalSelectedFileItem");

                    if (_internalSelectedFileItem != null && _internalSelectedFileItem.IsFolder == false)
                    {
                        SelectedFileItem = value;
                    }
                    else
                    {
                        SelectedFileItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Filled only by FileSelectionChangedCommand, so it stays null until the grid first
        /// reports a selection.
        /// </summary>
        public IList SelectedFileItems
        {
            get;
            private set;
        }



        private ICommand _fileSelChangeCmd;
        public ICommand FileSelectionChangedCommand
        {
            get
            {
                return _fileSelChangeCmd ??
                    (_fileSelChangeCmd = new DelegateCommand<IList>(
                        (parameter) =>
                        {
                            // Folder rows are dropped, so selecting two files and one folder
                            // yields a list of two. Cast throws if the grid passes an item that is
                            // not a FileItem.
                            List<FileItem> list = parameter.Cast<FileItem>().Where(x => x.IsFolder == false).ToList();
                            SelectedFileItems = list;

                            OnFileSelectionChanged();
                        }
                        )
                    );
            }
        }

        protected abstract void OnFileSelectionChanged();

        private string _selectedFileName;
        public string SelectedFileName
        {
            get
            {
                return _selectedFileName;
            }
            set
            {
                if (value != _selectedFileName)
                {
                    _selectedFileName = value;
                    OnPropertyChanged("SelectedFileName");
                }
            }
        }

        protected string _initialFileName;
        public string InitialFileName
        {
            get
            {
                return _initialFileName;
            }
            set
            {
                if (_initialFileName != value)
                {
                    // Setting the initial name also overwrites SelectedFileName, but only when the
                    // initial name actually changes.
                    _initialFileName = value;
                    OnPropertyChanged("InitialFileName");
                    SelectedFileName = value;
                }
            }
        }

        public abstract string SelectedFilePath
        {
            get;
        }
        //--------------------------------------------
        private ICommand _defaultActionCmd;
        public ICommand DefaultActionCommand
        {
            get
            {
                return _defaultActionCmd ??
                    (_defaultActionCmd = new DelegateCommand<IList>(
                        (parameter) =>
                        {
                            // For a file, this sends Enter to the access-key manager, so whichever
                            // element registered Enter as its access key handles it, such as a
                            // button with IsDefault set. For a folder, it opens the subfolder of
                            // the current folder that has the same Name.
                            if (InternalSelectedFileItem != null)
                            {
                                if (InternalSelectedFileItem.IsFolder == false)
                                {
                                    AccessKeyManager.ProcessKey(null, "\r", false);
                                }
                                else
                                {
                                    // Relies on SelectedFolderItem being set whenever a folder row
                                    // is listed; if no subfolder matches, the selection stays
                                    // unchanged.
                                    FolderItem childFolder = SelectedFolderItem.SubFolders.Where(x => x.Name == InternalSelectedFileItem.Name).FirstOrDefault();
                                    if (childFolder != null)
                                    {
                                        SelectedFolderItem = childFolder;
                                    }
                                }
                            }
                        }
                        )
                    );
            }
        }

        private ICommand _parentFolderCmd;
        public ICommand ParentFolderCommand
        {
            get
            {
                return _parentFolderCmd ??
                    (_parentFolderCmd = new DelegateCommand<IList>(
                        (parameter) =>
                        {
                            // At a root, Parent is null and the command does nothing.
                            FolderItem parent = SelectedFolderItem.Parent;
                            if (parent != null)
                            {
                                SelectedFolderItem = parent;
                            }
                        }
                        )
                    );
            }
        }

        /// <summary>
        /// Created empty by the constructor; derived classes fill it with name and pattern pairs.
        /// </summary>
        public List<FilterItem> FilterItems
        {
            get;
            protected set;
        }

        public class FilterItem
        {
            public FilterItem(string name, string pattern)
            {
                Name = name;
                Pattern = pattern;
            }

            public string Name
            {
                get;
                set;
            }

            public string Pattern
            {
                get;
                set;
            }
        }

        private string _selectedFilterPattern;
        public string SelectedFilterPattern
        {
            get
            {
                return _selectedFilterPattern;
            }
            set
            {
                if (_selectedFilterPattern != value)
                {
                    _selectedFilterPattern = value;
                    OnPropertyChanged("SelectedFilterPattern");

                    // A new pattern reloads the file list without a completion callback, so
                    // FileItemsLoaded is not raised.
                    ReloadFiles(null);
                }
            }
        }

        /// <summary>
        /// Derived classes load FileItems for the current folder and filter, and report success
        /// through the callback when one is given. Only the SelectedFolderItem setter passes a
        /// callback here.
        /// </summary>
        protected abstract void ReloadFiles(Action<bool> completed);

        protected virtual void ReloadRootFolders()
        {
            // Captures the model current at call time. The callback checks that instance rather
            // than _model, so a source switch during loading discards the stale result.
            IFileSelectionModel model = _model;
            NetworkFileSelectionModel networkModel = _model as NetworkFileSelectionModel;
            _model.GetRootFolders(
                (result, folders) =>
                {
                    if (model.IsCanceled == true)
                    {
                        Logger.Warn("reload folder canceled");
                        return;
                    }
                    
                    // FolderItems is read through the property here, so the collection already
                    // exists when the callback runs.
                    FolderItems.Clear();
                    // A null item list leaves the tree empty, and no folder is restored.
                    if (folders.item != null)
                    {
                        List<string> folderpath = new List<string>();
                        if (SourceType == FileSelectionSourceType.Network)
                        {
                            // A pending initial network path is preferred over the remembered one.
                            // The choice is captured in this local before any connection
                            // completes.
                            string _FolderPathNetwork = null;

                            if (_initialFolderPathNetwork != null)
                            {
                                _FolderPathNetwork = _initialFolderPathNetwork;
                            }
                            else if (_CurrentFolderPathNetwork != null)
                            {
                                _FolderPathNetwork = _CurrentFolderPathNetwork;
                            }

                            // Destinations are requested in DestName order, but each root is added
                            // only when its own connection callback fires.
                            foreach (PropDict tmpfolder in folders.item.OrderBy(d => ((PropDict)d).Get<string>("DestName")))
                            {
                                // アクセス許可チェッカー（情報取得はできるだけ独立処理としているので切り出しをここまで元ソースに関与させない）
                                networkModel.ConnectNetworkFolder(tmpfolder.Get<string>("DestName"), (resC) =>
                                {
                                    if (model.IsCanceled == true)
                                    {
                                        Logger.Warn("reload folder canceled");
                                        return;
                                    }
                                    // Name holds the path and DisplayName the destination label.
                                    // The item is added whatever result the connection reports.
                                    FolderItem folderItem = new FolderItem(_model, _loadAllFolders) { Name = tmpfolder.Get<string>("Path"), DisplayName = tmpfolder.Get<string>("DestName") };
                                    FolderItems.Add(folderItem);

                                    // Restoring is tried after each added root, so it succeeds
                                    // once a root whose Name is a prefix of the saved path is
                                    // present. The initial field is cleared after the first
                                    // callback, but the captured local keeps being checked.
                                    if (_FolderPathNetwork != null)
                                    {
                                        // ネットワークドライブが認識できなくなる事象回避のための（初期パスがネットワークドライブ時の）パス復元。
                                        if (FolderItems.Where(x => _FolderPathNetwork.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault() != null)
                                        {
                                            SetInitialNetworkFolder(_FolderPathNetwork);
                                        }
                                        if (_initialFolderPathNetwork != null)
                                        {
                                            _initialFolderPathNetwork = null;
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Desktop, Documents and Pictures head the tree only with a mouse, and
                            // only for the client source or for the server source on a loopback
                            // connection.
                            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                            {
                                if (SourceType == FileSelectionSourceType.Client)
                                {
                                    AddLocalSpecialFolders();
                                }
                                else if (SourceType == FileSelectionSourceType.Server && ServiceBase.IsLoopback)
                                {
                                    AddLocalSpecialFolders();
                                }
                            }

                            // Only the server source can be restricted; client roots always use
                            // full access.
                            bool AllowServerFullAccess = true;
                            if (SourceType == FileSelectionSourceType.Server)
                            {
                                AllowServerFullAccess = SystemConfiguration.Current.AllowServerFullAccess;
                            }
                            // Restricted server roots begin with the fixed and registered optional
                            // folders; the allowed drives are added after them.
                            if (AllowServerFullAccess == false) 
                            {
                                AddOptionalFolders(folders, folderpath);
                            }

                            AddDrives(folders, folderpath, AllowServerFullAccess); 

                            // Sorted with the default string comparer. The special folders added
                            // earlier stay in front because they are already in FolderItems.
                            folderpath.Sort();

                            foreach (string FolderName in folderpath)
                            {
                                FolderItem folderItem = new FolderItem(_model, _loadAllFolders) { Name = FolderName, DisplayName = FolderName };
                                FolderItems.Add(folderItem);
                            }

                            // A pending initial path wins over the remembered one and is used up,
                            // so it applies to the first load only. The remembered path is kept
                            // for later reloads.
                            if (SourceType == FileSelectionSourceType.Server)
                            {
                                if (_initialFolderPathServer != null)
                                {
                                    SetInitialFolder(_initialFolderPathServer);
                                    _initialFolderPathServer = null;
                                }
                                else if (_CurrentFolderPathServer != null)
                                {
                                    SetInitialFolder(_CurrentFolderPathServer);
                                }
                            }
                            else
                            {
                                if (_initialFolderPathClient != null)
                                {
                                    SetInitialFolder(_initialFolderPathClient);
                                    _initialFolderPathClient = null;
                                }
                                else if (_CurrentFolderPathClient != null)
                                {
                                    SetInitialFolder(_CurrentFolderPathClient);
                                }
                            }
                        }
                    }
                }
            );
        }

        /// <summary>
        /// Each entry is a PropDict carrying Path, Type and two removable flags. For a restricted
        /// server, only drives of Type 2 or with a removable flag pass, and on a cut-sheet device
        /// Type 4 drives pass too (types as listed in the comment below). A drive is then skipped
        /// if a listed entry shares its first character. So a drive letter stays out when a folder
        /// on it, such as C:/Users, is already listed.
        /// </summary>
        virtual protected void AddDrives(PropArray folders, List<String> folderpath, bool AllowServerFullAccess)
        {

            foreach (PropDict tmpfolder in folders.item)
            {
                string drivepath = tmpfolder.Get<string>("Path");
                UInt32 DriveType = tmpfolder.Get<UInt32>("Type");
                Boolean bRemovable = tmpfolder.Get<Boolean>("h_media_removable");
                Boolean bUSBFixedMedia = tmpfolder.Get<Boolean>("h_device_removable");
                if (AllowServerFullAccess == false && SourceType == FileSelectionSourceType.Server)
                {
                    // ハードディスクと記憶媒体（USBメモリなど）は許可しない。(1:ハードディスク 2:リムーバブルメディア 3:ネットワーク共有 4:CD/DVDROM)
                    // 切り紙専用機の場合、サーバブラウザでC:\Usersへのアクセス許可
                    if (DeviceInfo.Items[0].IsCutSheet == true)
                    {
                        if (DriveType != 4 && DriveType != 2 && !(bRemovable || bUSBFixedMedia))
                        {
                            continue;
                        }
                    }
                    else if (DriveType != 2 && !(bRemovable || bUSBFixedMedia))
                    {
                        continue;
                    }
                }

                if (folderpath.Contains(drivepath) == false)
                {
                    // ワークアラウンド Webネットワーク対応「iOS」「Android」
                    if (ProductDepend.Current != null && ProductDepend.Current.FileSaveToUICDrive && SourceType == FileSelectionSourceType.Client && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        if (!AllowServerFullAccess) // サーバドライブのみのとき
                        {
                            // On a touch client of a UIC-drive product without full access, only
                            // removable drives are kept.
                            if (!(DriveType == 2 || bRemovable || bUSBFixedMedia))
                            {
                                continue;
                            }
                        }
                    }

                    // 重要：ワークアラウンド Webネットワーク対応「iOS」「Android」（記憶媒体削除が考慮されていません）
                    int DriveExistFlg = 0;

                    // Counts entries until one starts with the same first character; reaching the
                    // end means there was no match. Example: with [C:/Users], drive E:\ counts to
                    // 1, which equals Count, so it is added. Drive C:\ breaks at 0 and is skipped.
                    foreach (string driveLetter in folderpath)
                    {
                        if (driveLetter.Substring(0, 1) == drivepath.Substring(0, 1))
                        {
                           break;
                        }
                        DriveExistFlg += 1;
                    }

                    if (DriveExistFlg >= folderpath.Count())
                    {
                        // ドライブ一覧作成
                        folderpath.Add(drivepath);
                    }
                }
            }
        }

        /// <summary>
        /// Merges fixed and registered folders into the path list, skipping entries already
        /// present. A cut-sheet device adds CutPaperPrinterAccessibleFolder for the server source,
        /// then the registered list for the current source is appended.
        /// </summary>
        private void AddOptionalFolders(PropArray folders, List<String> folderpath)
        {

            if (SourceType == FileSelectionSourceType.Server)
            {
                // DeviceInfo.Items is indexed directly here, so it must be populated whenever the
                // server source is restricted.
                if (DeviceInfo.Items[0].IsCutSheet == true)
                {
                    foreach (String StrFolder in CutPaperPrinterAccessibleFolder)
                    {
                        if (folderpath.Contains(StrFolder) == false)
                        {
                            folderpath.Add(StrFolder);
                        }
                    }
                }
            }

            if (SourceType == FileSelectionSourceType.Server)
            {
                if (_OptionalServerFolderPath != null)
                {
                    foreach (String StrFolderpath in _OptionalServerFolderPath)
                    {
                        if (folderpath.Contains(StrFolderpath) == false)
                        {
                            folderpath.Add(StrFolderpath);
                        }
                    }
                }
            }
            else if (SourceType == FileSelectionSourceType.Client)
            {
                if (_OptionalClientFolderPath != null)
                {
                    foreach (String StrFolderpath in _OptionalClientFolderPath)
                    {
                        if (folderpath.Contains(StrFolderpath) == false)
                        {
                            folderpath.Add(StrFolderpath);
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Virtual, so derived dialogs can change which shortcuts head the tree. Each item is built
        /// on the current model.
        /// </summary>
        protected virtual void AddLocalSpecialFolders()
        {
            foreach (FolderItem item in GetSpecialFolders())
            {
                FolderItems.Add(item);
            }
        }

        private IEnumerable<FolderItem> GetSpecialFolders()
        {
            // Display names come from localized resources; Name holds the real path used for
            // loading.
            yield return new FolderItem(_model, _loadAllFolders) { DisplayName = ApplicationStrings.specialFolderName_desktop, Name = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) };
            yield return new FolderItem(_model, _loadAllFolders) { DisplayName = ApplicationStrings.specialFolderName_mydocuments, Name = Environment.GetFolderPath(Environment.SpecialFolder.Personal) };
            yield return new FolderItem(_model, _loadAllFolders) { DisplayName = ApplicationStrings.specialFolderName_mypictures, Name = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) };
        }

        private void SetInitialFolder(string path)
        {
            // Picks the first root whose Name is a prefix of path, ignoring case. It strips that
            // prefix and any slashes at either end, then asks the root to preload the remainder.
            // Example: path D:/data/logs with root D:/ preloads data/logs. If no root matches, an
            // error is logged and the selection stays as it is.
            FolderItem rootFolder = FolderItems.Where(x => path.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (rootFolder == null)
            {
                Logger.Error("root folder not found: {0}", path);
                return;
            }

            string folder_name = path.Substring(rootFolder.Name.Length).Trim('/', '\\');
            
            rootFolder.PreloadFolder(folder_name, 
                (folderItem) =>
                {
                    Logger.Debug("initial folder = {0}", folderItem.FullName);

                    List<FolderItem> tree = new List<FolderItem>();

                    // Assigning the folder runs the SelectedFolderItem setter, which builds the
                    // breadcrumb and reloads the files.
                    SelectedFolderItem = folderItem;
                    for (FolderItem item = folderItem; item != null; item = item.Parent)
                    {
                        tree.Insert(0, item);
                    }
                    SelectedFolderItemTree = tree;
                }
            );
        }

        private void SetInitialNetworkFolder(string folder_name)
        {
            // Follows the same steps as SetInitialFolder, applied to network roots whose Name
            // holds the share path.
            FolderItem rootFolder = FolderItems.Where(x => folder_name.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (rootFolder == null)
            {
                Logger.Error("root folder not found: {0}", folder_name);
                return;
            }

            string folder_path = folder_name.Substring(rootFolder.Name.Length).Trim('/', '\\');
            rootFolder.PreloadFolder(folder_path,
                (folderItem) =>
                {
                    Logger.Debug("initial folder = {0}", folderItem.FullName);

                    List<FolderItem> tree = new List<FolderItem>();

                    SelectedFolderItem = folderItem;
                    for (FolderItem item = folderItem; item != null; item = item.Parent)
                    {
                        tree.Insert(0, item);
                    }
                    SelectedFolderItemTree = tree;
                }
            );
        }

        public void DisconnectAllNetworkFolders(Action<bool> completed)
        {
            // Acts only when the current model is the network one. Otherwise completed is never
            // invoked, so callers must not wait on it.
            if (_model is NetworkFileSelectionModel)
            {
                ((_model as NetworkFileSelectionModel)).DisconnectAllNetworkFolders(completed, true);
            }
        }

        /// <summary>
        /// The default is replaced by the constructor's bom argument and cast to uint when
        /// CharCodeCollection is built.
        /// </summary>
        private UtfBomOption _utfBomOption = UtfBomOption.ALL;
    }


}
