/*
 * Backs the edit dialog for a user registration mark. The constructor builds a TIFF-only open-file
 * picker whose selectable sources depend on the pointing device, then seeds its starting folders
 * from saved settings. Picking a file sets the mark's list name to the file name without its
 * extension. The picker, name, comment and thumbnail all live on the model, which this view model
 * reads and writes through.
 */
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 用户登记标记编辑对话框属性一览ViewModel
    /// </summary>
    public class UserRegistmarkPropEditVM : PropsDialogViewModel<UserRegistmarkPropEditModel>
    {
        /// <summary>
        /// Assigned first in the constructor, because FileSelection stores the new picker into this
        /// model.
        /// </summary>
        UserRegistmarkPropEditModel _editModel = null;
        /// <summary>
        /// Both branches end with a picker and a starting source; only the non-touch branch
        /// consults the saved source setting.
        /// </summary>
        public UserRegistmarkPropEditVM(UserRegistmarkPropEditModel model)
            : base(model)
        {
            _editModel = model;

            //获取要选择的文件
            string filterFole = ApplicationStrings.jobRes_fileSelect_type3 + "|*.tif;*.tiff";
            // With the touch pointing device only the server can be picked; the client source is
            // never offered in that mode.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                FileSelection = new OpenFileSelectionViewModel(filterFole, false,
                    FileSelectionViewModel.SelectableSourceType.Server);
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filterFole, false,
                    FileSelectionViewModel.SelectableSourceType.Both);
                //README: 指印以外(鼠标)的情况下客户端的时候，设定选择实体文件源为客户端
                if ("Client" == AppSettings.Current.UserRegistmarkSource && !ServiceBase.IsLoopback)
                {
                    // Client only when the saved setting is "Client" and ServiceBase.IsLoopback is
                    // false; every other case starts on the server.
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            //获取之前已经读取的路径
            if (AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                // Folder setup runs after either branch, so the touch picker also gets a client
                // start folder even though it offers only the server.
                FileSelection.InitialFolderPathClient = AppSettings.Current.UserRegistmarkClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            //获取之前已经读取的路径
            if (AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.UserRegistmarkServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            //获取要显示的文件
            this.FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);


        }

        /// <summary>
        /// Uses the same rule as the form edit dialog: "mark.tif" becomes "mark", while a name with
        /// no dot or only a leading dot is kept whole. The explicit notification is needed because
        /// the list name setter raises none on this view model.
        /// </summary>
        void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFileName")
            {
                int dotIndex = 0;
                //当文件名发生变化的时候，列表的名称与文件保持一致
                if ((FileSelection.SelectedFilePath != null) && (FileSelection.SelectedFileName != ""))
                {
                    dotIndex = FileSelection.SelectedFileName.LastIndexOf(".");
                    if (dotIndex > 0)
                        JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, dotIndex);
                    else
                        JobRecListNameProp = FileSelection.SelectedFileName;
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }


        /// <summary>
        /// 预定义条目登记マーク名前:リスト名前
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _editModel.JobRecListNameProp; }
            set { _editModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// 預定義條目リスト説明
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _editModel.JobRecListCommentProp; }
            set { _editModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// 预定义条目登记マーク缩略图
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _editModel.UserRegistmark_ThumbNail; }
            set { _editModel.UserRegistmark_ThumbNail = value; }
        }

        /// <summary>
        /// PaperSizeTyoe
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        private string PaperSizeToString(uint nValue)
        {
            // Turns a stored uint paper code into a display name with its orientation by casting
            // through int to the media size enum.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)(int)nValue);
        }

        /// <summary>
        /// 文件选择
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            // The picker is kept on the model, so the user's file choice is reachable from the
            // model.
            get { return _editModel.FileSelection; }
            set { _editModel.FileSelection = value; }
        }
    }
}
