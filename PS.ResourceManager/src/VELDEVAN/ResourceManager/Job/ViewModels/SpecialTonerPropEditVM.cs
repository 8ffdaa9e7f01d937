/*
 * Drives the special toner property edit dialog. The constructor builds a file picker limited to
 * PostScript, PDF and TIFF files and chooses whether it starts on the client or the server. It
 * sets both starting folders from the application settings and listens for the picked file, so the
 * list name fills from the file name without its extension. All other properties read and write
 * the edit model, including the picker itself, which is stored there.
 */
using System;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System.ComponentModel;
using VELDEVAN.Services;
using VELDEVAN.Framework.Job;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class SpecialTonerPropEditVM : PropsDialogViewModel<SpecialTonerPropEditModel>
    {
        private SpecialTonerPropEditModel _editModel;

        //-----------------
        //項目：コンストラクタ
        //-----------------
        public SpecialTonerPropEditVM(SpecialTonerPropEditModel model)
            : base(model)
        {
            _editModel = model;
            //ファイル選択のモデルとVMを作成
            string szfilter = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif;*.tiff";  //ファイル選択ダイアログのフィルター設定

            // Assigned through the FileSelection setter, so the picker is stored in the edit model
            // rather than in this class.
            this.FileSelection = new OpenFileSelectionViewModel(szfilter, false  
                                , FileSelectionViewModel.SelectableSourceType.Server , false, FileSelectionViewModel.CharCodeType.ALL ,UtfBomOption.Detect,null);

            //モードごとのデフォルトフォルダ設定
            if ("Client" == AppSettings.Current.SpecialTonerSource && !ServiceBase.IsLoopback)
            {
                // The client is used only when the setting is exactly "Client" and
                // ServiceBase.IsLoopback is false. Any other setting, or a loopback service, uses
                // the server.
                this.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty setting falls back to the picker's default client path, and the server
            // folder below follows the same rule.
            if (AppSettings.Current.SpecialTonerClientFolder != "")
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.SpecialTonerClientFolder;
            else
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
           
            if (AppSettings.Current.SpecialTonerServerFolder != "")
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.SpecialTonerServerFolder;
            else
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            // The handler below fills the list name whenever a file is picked.
            this.FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        //項目：ファイル名の拡張子を除いてリスト名に入れる
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFileName")
            {
                int nStrno = 0;
                if ((null != FileSelection.SelectedFilePath) && ("" != FileSelection.SelectedFileName))
                {
                    // The last dot splits off the extension: "logo.v2.pdf" gives 7 and the name
                    // "logo.v2". A name that starts with a dot (0) or has no dot (-1) is copied
                    // whole.
                    nStrno= FileSelection.SelectedFileName.LastIndexOf(".");
                    if (nStrno > 0)
                    {
                        this.JobRecListNameProp = FileSelection.SelectedFileName.Substring( 0, nStrno );
                    }
                    else
                    {
                         this.JobRecListNameProp = FileSelection.SelectedFileName;
                    }
                    // The JobRecListNameProp setter only writes the model, so the change is raised
                    // here for the binding.
                    OnPropertyChanged("JobRecListNameProp");
                }
            }
        }


        //--------------
        //項目：プロパティ
        //--------------
        public string JobRecListNameProp
        {
            get { return _editModel.JobRecListNameProp; }
            set { _editModel.JobRecListNameProp = value; }
        }

        public string JobRecListCommentProp
        {
            get { return _editModel.JobRecListCommentProp; }
            set { _editModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// S/T: プレビュー イメージ
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _editModel.SpecialToner_ThumbNail; }
            set { _editModel.SpecialToner_ThumbNail = value; }
        }

        private string PaperSizeToString(uint nValue)
        {
            // Casts the number to the media-size enum and asks the paper size table for its output
            // name with direction.
            return (PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)nValue));
        }

        public OpenFileSelectionViewModel FileSelection
        {
            get { return _editModel.FileSelection; }
            set { _editModel.FileSelection = value; }
        }

        /// <summary>
        /// テンプレート名 コンボボックス
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get { return _editModel.TemplateAll; }
            // Assignments are ignored; the list always comes from the edit model.
            set { }
        }

        public string TemplateName
        {
            get { return _editModel.TemplateName; }
            set { _editModel.TemplateName = value; }
        }

        public int TemplateIndex
        {
            get { return _editModel.TemplateIndex; }
            set { _editModel.TemplateIndex = value; }
        }
    }
}
