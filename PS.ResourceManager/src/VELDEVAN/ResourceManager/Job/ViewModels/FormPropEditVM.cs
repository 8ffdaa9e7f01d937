/*
 * Backs the edit dialog for a form resource. The constructor builds an open-file picker, and from
 * then on the model's list name follows whichever file the user picks. The picker's starting
 * source (client or server) and its starting folders come from saved application settings, with
 * defaults when none are saved. The picker is stored on the model through FileSelection. Most
 * other properties are read-only views that turn the model's numeric codes for paper size, file
 * type, status and colour into display text.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System.Windows;
using VELDEVAN.Framework.ResourceSet.Models;


namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 精饰编辑对话框属性一览ViewModel
    /// </summary>
    public class FormPropEditVM : PropsDialogViewModel<FormPropEditModel>
    {
        /// <summary>
        /// Assigned first in the constructor, because FileSelection and every other property read
        /// and write through it.
        /// </summary>
        FormPropEditModel _editModel = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">精饰编辑Model</param>
        public FormPropEditVM(FormPropEditModel model)
            : base(model)
        {
            _editModel = model;

            //获取要选择的文件
            string filterFilePs = ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif;*.tiff";
            // The picker accepts only .ps, .pdf, .tif and .tiff files and may browse either
            // source; SourceType below only decides which one is shown first.
            FileSelection = new OpenFileSelectionViewModel(filterFilePs, false, 
                    FileSelectionViewModel.SelectableSourceType.Both);
            //README: 指印以外(鼠标)的情况下客户端的时候，设定选择实体文件源为客户端
            if ("Client" == AppSettings.Current.FormSource && !ServiceBase.IsLoopback)
            {
                // Client is chosen only when the saved setting is exactly "Client" and
                // ServiceBase.IsLoopback is false; any other value, or a loopback service, starts
                // on the server.
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            //获取之前已经读取的路径
            if (AppSettings.Current.FormClientFolder != "")
            {
                // A non-empty saved folder is used as is; only an empty string falls back to the
                // picker's default path. The server folder below follows the same rule.
                FileSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            //获取之前已经读取的路径
            if(AppSettings.Current.FormServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            //获取要显示的文件
            this.FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);


        }

        /// <summary>
        /// Derives the list name by cutting the selected file name at its last dot.
        /// "invoice.v2.pdf" gives "invoice.v2". "readme" has no dot (index -1) and ".hidden" has
        /// its dot at index 0, so both keep the whole name and the result is never empty. The
        /// change is announced explicitly because the JobRecListNameProp setter only writes to the
        /// model and raises nothing on this view model.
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
        /// 精饰名前
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _editModel.JobRecListNameProp; }
            set { _editModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// 精饰説明
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _editModel.JobRecListCommentProp; }
            set { _editModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// 精饰作业名
        /// </summary>
        public string JobName
        {
            get { return _editModel.JobName; }
            set {  }
        }

        /// <summary>
        /// 精饰纸的大小
        /// </summary>
        public string PaperSize
        {
            get {
                // The model keeps paper size as a numeric code; PaperSizeToString turns it into
                // the display name.
                uint paperSizeType = _editModel.PaperSize;
                return PaperSizeToString(paperSizeType);
            }
            set { }
        }

        /// <summary>
        /// 精饰页数
        /// </summary>
        public string FormPageNum
        {
            // The page count is shown as its decimal text; the empty setter keeps it read-only.
            get { return _editModel.PageNum.ToString();}
            set { }
        }

        /// <summary>
        /// 精饰扫描者
        /// </summary>
        public string Owner
        {
            get { return _editModel.Owner; }
            set { }
        }

        /// <summary>
        /// 精饰文件类型
        /// </summary>
        public string FileType
        {
            get {
                uint fileType = _editModel.FileType;
                string sFileType = "";
                // Code 0 shows as PS and 1 as PDF; any other code yields an empty string.
                switch(fileType)
                {
                    case 0:
                        sFileType = "PS";
                        break;
                    case 1:
                        sFileType = "PDF";
                        break;
                }
                return sFileType;
            }
            set { }
        }

        /// <summary>
        /// 精饰加工日时
        /// </summary>
        public string InputDateTime
        {
            get { return _editModel.InputDateTime; }
            set { }
        }

        /// <summary>
        /// 精饰文件大小
        /// </summary>
        public string FileSize
        {
            // Scaled to kilobytes and formatted with "#.#", which drops a zero fraction: 2048
            // shows as "2KB".
            get { return ((double)(_editModel.FileSize / 1024)).ToString("#.#") + "KB" ; }
            set { }
        }

        /// <summary>
        /// 精饰制作软件名
        /// </summary>
        public string Application
        {
            get { return _editModel.Application; }
            set { }
        }

        /// <summary>
        /// 精饰状态
        /// </summary>
        public string JobStatus
        {
            get {
                uint jobStatus = _editModel.JobStatus;
                string strStatus = "";
                // Code 0 reads Hold and 1 reads Error; any other code shows an empty string.
                switch(jobStatus)
                {
                    case 0:
                        strStatus = "Hold";
                        break;
                    case 1:
                        strStatus = "Error";
                        break;
                }
                return strStatus;
            }
            set { }
        }

        /// <summary>
        /// 精饰归属者
        /// </summary>
        public string Account
        {
            get 
            {
                return _editModel.Account; 
            }
            set { }
        }

        /// <summary>
        /// 精饰付加的颜色版
        /// </summary>
        public string ColorType
        {
            get {
                uint nColorType = _editModel.ColorType;
                string strColorType = "";
                // Code 0 maps to the localised grayscale label and 1 to the full-colour label;
                // other codes show nothing.
                switch(nColorType)
                {
                    case 0:
                        strColorType = ApplicationStrings.JobRes_Watermark_Grayscale;
                        break;
                    case 1:
                        strColorType = ApplicationStrings.JobRes_Watermark_FullColor;
                        break;
                }
                return strColorType;
            }
            set { }
        }

        /// <summary>
        /// 精饰的ThumbNailモード
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _editModel.Form_ThumbNail; }
            set { _editModel.Form_ThumbNail = value; }
        }

        /// <summary>
        /// PaperSizeTyoe
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        private string PaperSizeToString(uint nValue)
        {
            // Casts the stored uint to int and then to the media size enum. It then looks up that
            // size, with its orientation, in the full list that also holds custom sizes.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)(int)nValue);
        }

        /// <summary>
        /// 文件选择
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            // The picker is kept on the model, so code holding the model can read the user's file
            // choice.
            get { return _editModel.FileSelection; }
            set { _editModel.FileSelection = value; }
        }

        /// <summary>
        /// 模板信息
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            // The template list is read-only here, while TemplateName and TemplateIndex pass
            // straight to the model without the index filtering used in the copy dialogs.
            get { return _editModel.TemplateAll; }
            set { }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName
        {
            get { return _editModel.TemplateName; }
            set { _editModel.TemplateName = value; }
        }

        /// <summary>
        /// 模板下标
        /// </summary>
        public int TemplateIndex
        {
            get { return _editModel.TemplateIndex; }
            set { _editModel.TemplateIndex = value; }
        }
    }
}
