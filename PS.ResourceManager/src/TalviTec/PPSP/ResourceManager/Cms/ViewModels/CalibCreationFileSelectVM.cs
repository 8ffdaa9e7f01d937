/*
 * Lets the user pick a file from the client or the server and passes its name, path and source to
 * a factory as a property dictionary. The constructor builds the file selection view model. It
 * also restores the source type and the client and server folders that AppSettings saved from an
 * earlier run. Apply first resolves the full path and has CmsCommonUtils.IsValid check the file
 * name. Only on success does it write the chosen source and folder back to AppSettings, run the
 * base Apply and then hand the props to the factory. The outcome reaches the caller only through
 * the completed callback.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibCreationFileSelectVM : PropsDialogViewModel<CalibCreationFileSelectModel>
    {
        /// <summary>
        /// IT8, MES, TXT
        /// </summary>
        private const String IT8MESTXT = "|*.it8;*.mes;*.txt|";
        /// <summary>
        /// ALL
        /// </summary>
        private const String ALL_TYPE = "|*.*";

        /// <summary>
        /// ﾌｧｲﾙ選択のFactory
        /// </summary>
        public CalibCreationFileSelectFactory _factory;

        /// <summary>
        /// CalibCreationFileSelectVMのコンストラクタ
        /// </summary>
        /// <param name="model"></param>
        /// <param name="factroy"></param>
        public CalibCreationFileSelectVM(CalibCreationFileSelectModel model, CalibCreationFileSelectFactory factroy)
            : base(model)
        {
            // Description and pattern pairs in the pipe-separated file dialog filter format: the
            // first pair matches *.it8, *.mes and *.txt, and the second matches every file.
            String filter =
                    ApplicationStrings.calibCreation_fileSelect_mes +
                    IT8MESTXT +
                    ApplicationStrings.calibCreation_fileSelect_all +
                    ALL_TYPE;

            this._factory = factroy;

            FileSelection = new OpenFileSelectionViewModel(filter, false,
                FileSelectionViewModel.SelectableSourceType.Both, false,
                FileSelectionViewModel.CharCodeType.ANSI,UtfBomOption.WITHBOM, null);

            // [ｷｬﾘﾌﾞﾚｰｼｮﾝｻﾝﾌﾟﾙﾌｧｲﾙの作成]で保存しておいた区分(ｸﾗｲｱﾝﾄ/ｻｰﾊﾞｰ)を表示
            if (AppSettings.Current.CalibCreationFileSelectSource == FileSelectionSourceType.Client.ToString())
            {
                // Only a saved value equal to the Client enum name selects the client; any other
                // saved text, including an unset value, selects the server.
                FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else // サーバーの場合、もしくは未設定の場合
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // [ｷｬﾘﾌﾞﾚｰｼｮﾝｻﾝﾌﾟﾙﾌｧｲﾙの作成]で保存しておいたｸﾗｲｱﾝﾄとサーバーのフォルダを表示
            if (AppSettings.Current.CalibCreationFileSelectClientFolder != "")
            {
                // A folder saved by an earlier successful Apply overrides the view model's default
                // client path.
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.CalibCreationFileSelectClientFolder;
            }
            else // 設定されていない場合
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }

            // The client and server folders are restored independently, so each side keeps its own
            // last folder whichever source is shown first.
            if (AppSettings.Current.CalibCreationFileSelectServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.CalibCreationFileSelectServerFolder;
            }
            else // 設定されていない場合
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// ﾌｧｲﾙ選択の処理
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }


        /// <summary>
        /// 入力された結果より、INIファイルを設定する。
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<Boolean> completed)
        {
            String fullPath = String.Empty;
            // A non-empty SelectedFilePath is used as is; otherwise the path is built below from
            // the selected folder and the typed file name.
            String selectedPath = this.FileSelection.SelectedFilePath;

            if (String.IsNullOrEmpty(selectedPath))
            {
                FolderItem item = this.FileSelection.SelectedFolderItem;
                // With no folder selected there is nothing to build a path from, so an error
                // message is shown and failure is reported without validating anything.
                if (item == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                String filename = this.FileSelection.SelectedFileName;
                if (String.IsNullOrEmpty(filename))
                {
                    AsyncMessage.ShowErrorMessage(null, "outputProfile_import_notSelect");
                    completed(false);
                    return;
                }

                StringBuilder buffer = new StringBuilder();

                // The full path is the folder's FullName followed directly by the file name, with
                // nothing inserted between them.
                buffer.Append(item.FullName);
                buffer.Append(filename);

                fullPath = buffer.ToString();
            }
            else
            {
                fullPath = selectedPath;
            }


            // The rest runs only when IsValid invokes this callback; fullPath is captured by the
            // closure, and Apply's own return carries no result.
            CmsCommonUtils.IsValid(this.FileSelection.SelectedFileName, delegate(Boolean result_data)
            {
                if (result_data == false)
                {
                    completed(false);
                }
                else
                {
                    PropDict iniProps = new PropDict();
                    iniProps.Add<String>("Name", this.FileSelection.SelectedFileName);
                    iniProps.Add<String>("Path", CmsCommonUtils.CorrectFilePath(fullPath));
                    // The source type is stored as its underlying numeric enum value.
                    iniProps.Add<UInt32>("SourceType", (UInt32)this.FileSelection.SourceType);
                    // サーバのパスとクライアントのパスの保存
                    if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
                    {
                        // Saving the source and the selected folder here lets the constructor
                        // restore them the next time the dialog opens; only the side in use is
                        // updated.
                        AppSettings.Current.CalibCreationFileSelectSource = FileSelectionSourceType.Client.ToString();
                        AppSettings.Current.CalibCreationFileSelectClientFolder = this.FileSelection.SelectedFolderItem.FullName;
                    }
                    else // サーバーの場合
                    {
                        AppSettings.Current.CalibCreationFileSelectSource = FileSelectionSourceType.Server.ToString();
                        AppSettings.Current.CalibCreationFileSelectServerFolder = this.FileSelection.SelectedFolderItem.FullName;
                    }
                    // The base Apply runs first with the same callback, and only then does the
                    // factory receive the collected props.
                    base.Apply(completed);
                    this._factory.SetFactoryProps(null, iniProps);
                    return;
                }
            }
            );

            return;
        }
    }
}
