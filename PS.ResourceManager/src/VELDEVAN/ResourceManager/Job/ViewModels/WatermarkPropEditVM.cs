/*
 * Drives the watermark edit dialog. It wraps an edit model: the name, comment, template choice and
 * thumbnail can be edited, while the job name, paper size and color type are shown as read-only
 * text. The constructor builds a file selector limited to .ps, .pdf and .tif files, uses the
 * application settings to decide whether it browses client or server files and where each side
 * starts, and stores it on the model. When the user picks a file, its name without the extension
 * becomes the default edit name.
 */
using System;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using VELDEVAN.Foundation.Collections;
using System.Collections.ObjectModel;
using VELDEVAN.Services;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ジョブレシピリスト情報（透かし合成）の編集画面 ViewModelクラスです。
    /// </summary>
    public class WatermarkPropEditVM : PropsDialogViewModel<VELDEVAN.ResourceManager.Job.Models.WatermarkPropEditModel>
    {
        private WatermarkPropEditModel _editModel;
        public WatermarkPropEditVM(WatermarkPropEditModel model)
            : base(model)
        {
            this._editModel = model;

            // Uses the "label|patterns" filter format, so the selector lists files ending in .ps,
            // .pdf, .tif or .tiff under the jobRes_fileSelect_type2 caption.
            string strFilter = ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif;*.tiff";

            // The selector is stored on the model through the FileSelection property. The lines
            // that follow choose client browsing only when the WatermarkSource setting is "Client"
            // and the service is not reached over loopback; "Client" over a loopback connection
            // still browses the server.
            FileSelection = new OpenFileSelectionViewModel(strFilter,
                                                            false,
                                                            OpenFileSelectionViewModel.SelectableSourceType.All,
                                                            false,
                                                            FileSelectionViewModel.CharCodeType.None,
                                                            UtfBomOption.UseBom,
                                                            null);

            //「表示用ファイル」プロパティでコンピュータが指定されれば、転送元PathがクライアントPC、ソースがPCに切り替える
            if ("Client" == AppSettings.Current.WatermarkSource && !ServiceBase.IsLoopback)
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            else
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;

            //「表示用ファイル」プロパティで指定されたパスがあれば、それを初期表示パスにして。指定されてなければexe実行ためファイルのあるパスを初期表示パスにする。
            if (AppSettings.Current.WatermarkClientFolder != "")
            {
                // A non-empty WatermarkClientFolder is used; otherwise the selector's own default
                // client path is used. Both start folders are set whichever source type was
                // chosen, so either side has a start folder.
                FileSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            //「表示用ファイル」プロパティで指定されたパスがあれば、それを初期表示パスにして。指定されてなければexe実行ためファイルのあるパスを初期表示パスにする。
            if (AppSettings.Current.WatermarkServerFolder != "")
            {
                // The same rule applies to the server side, using WatermarkServerFolder and
                // DefaultServerPath.
                FileSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            // Subscribed only after configuration, so changes made while the selector is set up do
            // not reach the handler.
            FileSelection.PropertyChanged += new PropertyChangedEventHandler(this.FileSelect_PropertyChanged);
        }

        /// <summary>
        /// Turns a picked file name into the default edit name by dropping its extension. For
        /// example, "logo.tif" becomes "logo" and "a.b.pdf" becomes "a.b". ".tif" stays whole
        /// because its dot is at index 0 and the test needs a position above 0.
        /// </summary>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFileName")
            {
                int pointindex = 0;
                if (FileSelection.SelectedFilePath != null && !FileSelection.SelectedFileName.Equals(""))
                {
                    pointindex = FileSelection.SelectedFileName.LastIndexOf(".");
                    if (pointindex > 0)
                    {
                        this.JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, pointindex);
                    }
                    else
                    {
                        this.JobRecListNameProp = FileSelection.SelectedFileName;
                    }

                    // The JobRecListNameProp setter raises no notification itself, so this call
                    // makes the view show the new name.
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        // 編集名
        public string JobRecListNameProp
        {
            get
            {
                return this._editModel.JobRecListNameProp;
            }
            set
            {
                this._editModel.JobRecListNameProp = value;
            }
        }

        // 編集コメント
        public string JobRecListCommentProp
        {
            get
            {
                return this._editModel.JobRecListCommentProp;
            }
            set
            {
                this._editModel.JobRecListCommentProp = value;
            }
        }

        // 透かし合成情報 | ジョブ
        public string JobName
        {
            get
            {
                return this._editModel.JobName;
            }
            set
            {
            }
        }

        // jobTicket | Output Paper Size Attribute / プロパティ “PaperSize” の取得可能な値
        public string PaperSize
        {
            get
            {
                // The model stores the paper size as a number, which PaperSizeToString turns into
                // a display name.
                UInt32 local_PaperSize = this._editModel.PaperSize;
                return this.PaperSizeToString(local_PaperSize);
            }
            set
            {
            }
        }

        #region フルカラー/モノクロ
        /// <summary>
        ///  フルカラー/モノクロが入ります
        /// </summary>
        public string ColorType
        {
            get
            {
                UInt32 localColorType = this._editModel.ColorType;

                string localTypeStr = "";

                // 0 maps to the grayscale label and 1 to full color; any other value gives an
                // empty string.
                switch (localColorType)
                {
                    case 0://モノクロ
                        localTypeStr = ApplicationStrings.JobRes_Watermark_Grayscale;
                        break;
                    case 1://フルカラー
                        localTypeStr = ApplicationStrings.JobRes_Watermark_FullColor;                    
                        break;
                }
                return localTypeStr;
            }
            set
            {
            }
        }
        #endregion

        #region サムネイル
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return this._editModel.Watermark_ThumbNail; }
            set { this._editModel.Watermark_ThumbNail = value; }
        }
        #endregion


        #region 用紙サイズ傾向
        /// <summary>
        ///  用紙サイズ名を返却します
        /// </summary>
        private string PaperSizeToString(uint nValue)
        {
            // Casts the number to COMM_MEDIA_SIZE and looks it up in the paper size list that
            // includes custom sizes, returning the name with its direction.
            return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((Services.CommonInfoEnum.COMM_MEDIA_SIZE)nValue);
        }

        #endregion


        #region ファイル選択
        /// <summary>
        /// ファイル選択
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            // Backed by the model, so the selector built in the constructor lives on the model
            // rather than in this view model.
            get { return this._editModel.FileSelection; }
            set { this._editModel.FileSelection = value; }
        }
        #endregion


        #region テンプレート名
        /// <summary>
        ///  テンプレート名
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> TemplateAll
        {
            get { return this._editModel.TemplateAll; }
            // The empty setter drops a written value; the template list is supplied by the model.
            set { }
        }

        /// <summary>
        ///  テンプレート名 / 選択されているテンプレート名
        /// </summary>
        public string TemplateName
        {
            get { return this._editModel.TemplateName; }
            set { this._editModel.TemplateName = value; }
        }

        /// <summary>
        ///  テンプレート名 / インデックス
        /// </summary>
        public int TemplateIndex
        {
            // The name and the index are passed to the model separately; this view model does not
            // keep them in step.
            get { return this._editModel.TemplateIndex; }
            set { this._editModel.TemplateIndex = value; }
        }
        #endregion
    }
}
