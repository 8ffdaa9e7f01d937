/*
 * Imports one or more device-link color profiles, either from the client machine or from files
 * already on the server. Apply stores the chosen source and folder in app settings and logs the
 * names. Client files are first uploaded together into a per-client directory on the server.
 * Import then runs one file at a time: CheckTypeImportProfile takes the head of FileItems and
 * ImportProfile sends it to the device. Each success removes the head and starts the next file.
 * Overwrite-all and skip-all choices live in two flags reset per import, and imported names go to
 * the factory when the batch ends or fails.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    #region 引用

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Models.FileSelection;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using Telerik.Windows.Controls;

    #endregion

    /// <summary>
    /// 导入页面的Model层
    /// </summary>
    public class DeviceLinkProfImportModel : PropsDialogModel
    {
        /// <summary>
        /// 全路径名
        /// </summary>
        private const string FULLPATH = "FullPath";

        /// <summary>
        /// Profile名称
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Profile的备注
        /// </summary>
        private const string COMMENT = "Comment";

        /// <summary>
        /// 是否覆盖
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// 文件来源
        /// </summary>
        private const string SOURCETYPE = "SourceType";
        #region 字段（不暴露）
        /// <summary>
        /// 文件上传服务远程端目录名前缀
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";

        /// <summary>
        /// 文件上传服务远程端目录名前缀
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Profile的类型
        /// </summary>
        private const string CMYKTYPE = "CMYK";

        /// <summary>
        /// Profile的类型
        /// </summary>
        private const string TYPE = "Type";

        /// <summary>
        /// 文件选择框的批量导入个数
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// 批量的时候是否覆盖全部
        /// </summary>
        private bool _bOverwriteAll = false;

        /// <summary>
        /// 批量的时候是否不覆盖全部
        /// </summary>
        private bool _bNoOverwriteAll = false;
        #endregion

        #region 字段（暴露）

        /// <summary>
        /// 校正Profile
        /// </summary>
        private DeviceLinkProfImportFactory _factory;

        /// <summary>
        /// Profile名称
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// 批量导入ProfileName名称列表
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        /// <summary>
        /// 文件来源类型
        /// </summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>
        /// 文件列表
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// 进度条使用，提示告知用户，正在进行导入动作中
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// 是否不确定数值
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// 文件来源文件路径
        /// </summary>
        private string _fullPath;

        /// <summary>
        /// 进度条使用，导入进度条进捗值
        /// </summary>
        private int _busyStateProgressValue;
        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置Profile名称
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// 获取或设置Profile备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 文件选择框的来源
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return this._sourceType;
            }

            set
            {
                this._sourceType = value;
            }
        }

        /// <summary>
        /// 记录先前点击选择框后所选的目录
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// 文件来源文件路径
        /// </summary>
        public string FullPath 
        { 
            get
            {
                return this._fullPath;
            } 
            set
            {
                this._fullPath = value;
            }
        }

        /// <summary>
        /// 文件上传本地时需要的Profile名称参数
        /// </summary>
        public string UploadProfileName
        {
            get
            {
                return this._uploadProfileName;
            }

            set
            {
                this._uploadProfileName = value;
            }
        }

        /// <summary>
        /// 文件列表
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return this._fileItems;
            }

            set
            {
                // The change notification is raised only when a different collection instance is
                // assigned, so assigning the same instance again leaves bindings untouched.
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// 进度条使用，进度条显示的值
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
        /// 进度条使用，进度条是循环还是动画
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
        /// 进度条使用，导入进度条进捗值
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

        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化一个<see cref="DeviceLinkProfImportModel"/>类的新实例
        /// </summary>
        /// <param name="factory">工厂参数</param>
        public DeviceLinkProfImportModel(DeviceLinkProfImportFactory factory)
        {
            this._factory = factory;
        }
        #endregion

        #region 重写父类方法
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="completed">完成回调函数</param>
        public override void Load(Action<bool> completed)
        {
            // 调用回调函数
            completed(true);
        }

        /// <summary>
        /// 点击Imort处理
        /// </summary>
        /// <param name="completed">返回值</param>
        public override void Apply(Action<bool> completed)
        {
            // 保存选择文件夹的类型和路径
            this.SaveSourceTypeFolderPath();

            // Builds the list of selected names without extensions for the console log, e.g.
            // "Proof.icc" becomes "Proof". This must run before import, because the import removes
            // each item from FileItems as it finishes.
            List<string> taeget = new List<string>();
            foreach (var item in FileItems)
            {
                string fullName = System.IO.Path.GetFileNameWithoutExtension(item.Name);
                taeget.Add(fullName);
            }

            // The log entry is written before any import starts, so it lists every selected file
            // whether or not its import later succeeds.
            string message = CmsCommonUtils.SetConsoleLogNames(taeget);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CmsOperation_ImportColorProfile, message);

            // Client files must be uploaded before they can be imported; server files are imported
            // in place through their own full names.
            if (this.SourceType.Equals(FileSelectionSourceType.Client))
            {
                this.ImportDeviceLinkProfileFromClient(completed);
            }
            else
            {
                this.ImportDeviceLinkProfileFromServer(completed);
            }
        }
        #endregion

        /// <summary>
        /// 保存选择文件夹的类型和路径
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // The source is stored as "Client" or "Server", and the folder is saved under the
            // matching setting, so each source remembers its own last folder.
            if (this.SourceType.Equals(FileSelectionSourceType.Client))
            {
                AppSettings.Current.DeviceLinkProfSource = "Client";
                AppSettings.Current.DeviceLinkProfClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.DeviceLinkProfSource = "Server";
                AppSettings.Current.DeviceLinkProfServerFolder = this.FolderPath;
            }
        }


        /// <summary>
        /// 从远程端导入Profile
        /// </summary>
        /// <param name="completed">回调</param>
        private void ImportDeviceLinkProfileFromServer(Action<bool> completed)
        {
            // 批量的时候是否覆盖全部
            this._bOverwriteAll = false;
            // 批量的时候是否不覆盖全部
            this._bNoOverwriteAll = false;

            // A single file keeps the indeterminate busy animation; a batch switches to a
            // percentage bar and shows 0 done before the first import.
            if (this.FileItems.Count != 1)
            {
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }

            // An empty upload path is passed because server files are addressed by FullName, not
            // by an upload directory.
            this.CheckTypeImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }
        /// <summary>
        /// 从本地端导入Profile
        /// </summary>
        /// <param name="completed">回调</param>
        private void ImportDeviceLinkProfileFromClient(Action<bool> completed)
        {
            // 批量的时候是否覆盖全部
            this._bOverwriteAll = false;
            // 批量的时候是否不覆盖全部
            this._bNoOverwriteAll = false;

            // Every selected file is uploaded first; the sequential import starts only when the
            // upload reports success, using the remote directory the upload returns.
            this.UpLoadLocalFile(this.FileItems, (string uploadPath, bool uploadResult) =>
            {
                if (uploadResult)
                {
                    // As on the server path, a batch switches to percentage progress before the
                    // first import.
                    if (this.FileItems.Count != 1)
                    {
                        this.IsIndeterminateBusyState = false;
                        this.SetBusyState(this.FileItems);
                    }

                    this.CheckTypeImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // On upload failure the dialog completes with false and the factory still
                    // receives the names list, to which this batch has added nothing.
                    completed(false);
                    this._factory.SetFactoryProps(null, this.finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 确认导入文件的类型
        /// </summary>
        /// <param name="fileItems">要导入文件的列表</param>
        /// <param name="uploadPath">要导入文件的服务端path</param>
        /// <param name="sourceType">来源类型client server</param>
        /// <param name="completed">回调</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Always works on the first remaining file. The list shrinks by one after each
            // successful import, so the recursion walks the batch in order. A client file is
            // addressed by the upload directory joined with its file name.
            string fileFullname = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                fileFullname = uploadPath + fileItems[0].Name;
            }
            else
            {
                fileFullname = fileItems[0].FullName;
            }

            string Profie = string.Empty;
            
            // A user-entered profile name applies only when exactly one file was selected.
            // Otherwise each profile is named after its file.
            if (this.FileItemsTotalNum == 1 && (!string.IsNullOrEmpty(this.ProfileName)) )
            {
                Profie = this.ProfileName;
            }
            else
            {
                // 获取去掉后缀的文件名,作为profileName，并且截取掉文件后缀
                int index = fileItems[0].Name.LastIndexOf('.');
                // The text before the last dot becomes the profile name, e.g. "Proof.v2.icc" gives
                // "Proof.v2". A name without any dot leaves the profile name empty.
                if (index >= 0)
                {
                    Profie = fileItems[0].Name.Substring(0, index);
                }
            }

            // The callback decides the batch's fate: true (imported, or skipped by the user)
            // advances to the next file, while false stops the whole batch.
            this.ImportProfile(this.CreateInputProps(fileFullname, Profie), ret =>
            {
                if (ret)
                {
                    // Removing the head item is what advances the loop. Because this is the same
                    // collection as FileItems, the bound file list shrinks as files finish.
                    fileItems.RemoveAt(0);
                    // After the last file, a client import removes the upload directory without
                    // waiting for the result. The dialog then completes with true and the factory
                    // receives the imported names.
                    if (fileItems.Count == 0)
                    {
                        // 选择类型为client时，需要删除文件上传的临时目录
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            // 删除文件上传临时目录
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                        }

                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                        this._factory.SetFactoryProps(null, this.finallyImportNameList);
                    }
                    else
                    {
                        // Progress is refreshed before the next file starts, e.g. 4 files with 3
                        // left shows 25% and 1 of 4.
                        this.SetBusyState(fileItems);
                        this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                else
                {
                    // 删除文件上传临时目录
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        // 删除文件上传临时目录
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }

                    // Any false result ends the batch, including the user declining to overwrite a
                    // single file: later files are not imported, and a client upload directory is
                    // removed first.
                    Logger.Error("ImportProfile filed.");
                    completed(false);
                    this._factory.SetFactoryProps(null, this.finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 设置进度条的数值
        /// </summary>
        /// <param name="fileItems">要导入文件的列表</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // The completed count is the total minus the remaining items, and the percentage uses
            // integer division, so 3 files with 2 left gives 100 / 3 = 33. FileItemsTotalNum is a
            // public field that this class never assigns, so it must hold the batch size before
            // import starts.
            this.BusyStateProgressValue = ((this.FileItemsTotalNum - fileItems.Count) * 100) / this.FileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// 准备入参
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="name">Profile名称</param>
        /// <returns>入参props</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, this.Comment);
            // Force is true only after the user chose overwrite with the same-for-all option.
            // Every later file in the batch then overwrites without asking.
            if (this._bOverwriteAll)
            {
                props.Set<bool>(BFORCE, true);
            }
            else
            {
                props.Set<bool>(BFORCE, false);
            }

            // The source type enum is sent as its numeric value, and the profile type is always
            // CMYK.
            props.Add(SOURCETYPE, (uint)this.SourceType);
            props.Add(TYPE, CMYKTYPE);
            props.Add(FULLPATH, path);

            return props;
        }

        /// <summary>
        /// 导入Profile
        /// </summary>
        /// <param name="props">导入Profile需要的参数</param>
        /// <param name="completed">回调函数</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            string name = props.Get<string>(NAME);
            // The target resource set is read from the current selection on every call, including
            // retries after an overwrite prompt.
            props.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            PropArray PropArrayTest = new PropArray();
            // The service takes an array, but exactly one profile is sent per call.
            PropArrayTest.Add(props);
            bool IsForce = props.Get<bool>(BFORCE);
            // The profile goes to the first device in DeviceInfo.Items. The force flag is passed
            // both as an argument and inside props.
            ResourceProxy.ImportDeviceLinkProfile(DeviceInfo.Items[0].Id.ToString(), IsForce, PropArrayTest, importResult =>
            {
                switch (importResult)
                {
                    case CmsResResult.OK:
                        // Only successful imports are recorded, so files skipped at an overwrite
                        // prompt are not among the names handed to the factory.
                        this.finallyImportNameList.Add(name);
                        completed(true);
                        break;
                    case CmsResResult.CMSRES_NOT_OVERWRITE:
                        // Once the user has chosen skip for all, later name clashes are skipped
                        // silently. Completing with true lets the batch go on to the next file.
                        if (this._bNoOverwriteAll == true)
                        {
                            completed(true);
                            return;
                        }

                        // A single-file import gets a plain yes/no question. Yes retries with
                        // force set, and no completes with false, which ends the import.
                        if (this.FileItemsTotalNum == 1)
                        {
                            // 不覆盖则返回，进行下一换算设定文件的导入，覆盖则导入
                            AsyncMessage.ShowMessageQuestion(
                                (object send, AsyncMessageNotifyEventArgs f) =>
                                {
                                    if (f.result == AsyncMessageResult.YesButton)
                                    {
                                        props.Set<bool>(BFORCE, true);
                                        // The retry passes the same completed callback, so the
                                        // batch continues from the retry's result.
                                        this.ImportProfile(props, completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist",
                                name);
                        }
                        else
                        {
                            // In a batch the question also offers a same-for-all option
                            // (e.sameway). Yes stores it as overwrite-all and retries with force.
                            // No stores it as skip-all and completes with true so the next file is
                            // processed. Any other answer stops the batch.
                            AsyncMessage.ShowQuestionMessageWithOption(
                                (object sender, AsyncMessageNotifyEventArgs e) =>
                                {
                                    bool del = e.sameway;
                                    if (e.result == AsyncMessageResult.YesButton)
                                    {
                                        this._bOverwriteAll = del;
                                        props.Set<bool>(BFORCE, true);
                                        this.ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.NoButton)
                                    {
                                        this._bNoOverwriteAll = del;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist",
                                name);
                        }

                        break;

                    // Each error result shows a message and reports false only after the user
                    // dismisses it, which stops the batch.
                    case CmsResResult.CMSRES_OTHER:
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            },
                            "profile_import_fail",
                            ApplicationStrings.deviceLinkProfile_mgr_title,
                            name);
                        break;

                    case CmsResResult.CMSRES_SYSTEM_BUSY:
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_Modify_NG_Edit_Error",
                                name);
                        break;

                    case CmsResResult.DiskFull:
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_DiskFull_Add_Error",
                                name);
                        break;

                    case CmsResResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_MaxEntry_Import_Error",
                                name);
                        break;

                    // Any result not listed above falls back to the generic import-failure
                    // message.
                    default:
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            },
                            "profile_import_fail",
                            ApplicationStrings.deviceLinkProfile_mgr_title,
                            name);
                        break;
                }
            });
        }

        /// <summary>
        /// 从本地上传ューファイル
        /// </summary>
        /// <param name="fileItems">文件列表（本地端）</param>
        /// <param name="uploadResult">上传结果返回值、上传目录名</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // The remote upload directory is "/UI/" + this client's unique ID +
            // "/ColorProfileUploads/", so each client uploads into its own folder. The same path
            // is later joined with file names for import, and removed afterwards.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(DeviceLinkProfImportModel.UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(DeviceLinkProfImportModel.UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            // 获取完整的本地端文件路径列表
            List<string> filePathList = new List<string>();
            // All local full paths are handed to a single upload call, in the order of FileItems.
            foreach (var item in fileItems)
            {
                filePathList.Add(item.FullName);
            }

            // 计数器
            int counter = 0;

            try
            {
                ServiceLocator.File.UploadFiles(
                _uploadProfileFullPath.ToString(),
                filePathList,
                (progress, curr, total) => { },
                result =>
                {
                    // counter counts OK results, and success is reported only once it equals the
                    // number of files. With 3 files, only the third OK result starts the import.
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("template file upload completed.");

                        // 递增计数
                        counter++;

                        // For a batch, the bar switches to a percentage reading 0 of N while the
                        // files upload.
                        if (fileItems.Count != 1)
                        {
                            this.IsIndeterminateBusyState = false;
                            this.BusyStateProgressValue = 0;
                            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                        }

                        // 已经上传完成
                        if (counter == fileItems.Count)
                        {
                            Logger.Debug("Upload completed. count={0}", counter);

                            uploadResult(_uploadProfileFullPath.ToString(), true);
                        }
                    }
                    else if (result == ServiceResult.FileNotFoundException)
                    {
                        // The error message names the file at index counter, the first file not
                        // yet reported OK. Failure is passed on only when the message is
                        // dismissed, but the temporary directory is removed straight away.
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("File Not Found.");
                                uploadResult(string.Empty, false);
                            },
                            "common_import_upload_fail",
                            ApplicationStrings.deviceLinkProfile_mgr_title,
                            FolderPath + fileItems[counter].Name);

                        // 删除文件上传临时目录
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                    }
                    else if (result == ServiceResult.FileLockException)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult(string.Empty, false);
                            },
                            "common_file_unauthorizedAccess",
                            fileItems[counter].Name);

                        // 删除文件上传临时目录
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(
                            (object s, AsyncMessageNotifyEventArgs ev) =>
                            {
                                Logger.Error("General Exception.");
                                uploadResult(string.Empty, false);
                            },
                            "common_file_generalException",
                            fileItems[counter].Name);

                        // 删除文件上传临时目录
                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                    }
                },
                null,
                null);
            }
            catch (UnauthorizedAccessException)
            {
                // Exceptions thrown while starting the upload are reported the same way, without
                // removing the temporary directory.
                AsyncMessage.ShowErrorMessage(
                    (object s, AsyncMessageNotifyEventArgs ev) =>
                    {
                        Logger.Error("UnauthorizedAccessException.");
                        uploadResult(string.Empty, false);
                    },
                    "common_file_unauthorizedAccess",
                    fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(
                    (object s, AsyncMessageNotifyEventArgs ev) =>
                    {
                        Logger.Error(ex.StackTrace);
                        uploadResult(string.Empty, false);
                    },
                    "common_file_generalException",
                    fileItems[counter].Name);
            }
        }
    }
}
