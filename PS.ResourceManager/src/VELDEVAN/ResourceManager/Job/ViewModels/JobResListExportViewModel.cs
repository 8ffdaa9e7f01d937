/*
 * Runs the save dialog for exporting a job resource list to an Excel or CSV file. The constructor
 * sets up a save-file picker. Its suggested name is a prefix picked by the caller's resource type
 * code plus a yyyyMMdd-HHmmss timestamp, and its starting source and folders come from the saved
 * export settings. Apply checks that a folder and a file name were chosen, copies the choice into
 * the model with the right extension, logs it and hands over to the base class.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.ViewModels.FileSelection;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using FCL = VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
   public class JobResListExportViewModel : DefaultDialogViewModel<JobResListExportModel>
    {
        /// <summary>
        /// Maps each resource type code a caller may pass to a file name prefix; code 9, for
        /// example, gives "Form_List_". A code not listed makes the constructor throw
        /// KeyNotFoundException when it reads the table.
        /// </summary>
        private Dictionary<int, string> JobResType = new Dictionary<int, string>()
        {
            { 2, "Imposition_List_"},
            { 4, "Trapping_List_"},
            { 5, "UserRegistMark_List_"},
            { 6, "Watermark_List_"},
            { 9, "Form_List_"},
            { 14, "Pagination_List_"},
            { 15, "UserDefMemo_List_"},
            { 16, "JobPropMemo_List_"},
            { 17, "ColorPatch_List_"},
            { 7, "SpecialToner_List_"},
            { 18, "LcdsResource_List_"},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public JobResListExportViewModel(JobResListExportModel model, int nJobResType)
            : base(model)
        {
            // ファイル選択
            this.FileSelection = new SaveFileSelectionViewModel(
                "Excel File(*.xlsx)|*.xlsx|CSV File(*.csv)|*.csv",
                FileSelectionViewModel.SelectableSourceType.Both);
            
            // 初期ファイル名
            FileSelection.InitialFileName = JobResType[nJobResType] + DateTime.Now.ToString("yyyyMMdd-HHmmss");

            // Only the exact value "Client" starts on the client; any other value, empty included,
            // starts on the server. Unlike the edit dialogs, no loopback check is made here.
            if (AppSettings.Current.ConsumptionGridExportSource == "Client")
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // 保存済みの初期パスの取得
            if (AppSettings.Current.ConsumptionGridExportClientFolder != "")
            {
                FileSelection.InitialFolderPathClient
                        = AppSettings.Current.ConsumptionGridExportClientFolder;
            }
            // デフォルトの初期パスの取得
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            // 保存済みの初期パスの取得
            if (AppSettings.Current.ConsumptionGridExportServerFolder != "")
            {
                FileSelection.InitialFolderPathServer
                        = AppSettings.Current.ConsumptionGridExportServerFolder;
            }
            // デフォルトの初期パスの取得
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        public SaveFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// エクスポート実行
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Each failed check shows an error, reports false through completed and returns before
            // the model is touched, so base.Apply runs only when a folder and a name are set.
            if (FileSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowErrorMessage(null, "consoleLog_export_not_selected");
                completed(false);
                return;
            }

            if(string.IsNullOrEmpty(FileSelection.SelectedFileName))
            {
                AsyncMessage.ShowErrorMessage(null, "consoleLog_export_no_filename");
                completed(false);
                return;
            }
            
            // 出力先:クライアント、サーバー
            Model.SourceType = FileSelection.SourceType;

            // ファイルパスの取得
            Model.FolderPath = FileSelection.SelectedFolderItem.FullName;

            // ファイル名の取得
            Model.FileName = FileSelection.SelectedFileName;
            // The extension follows the chosen filter, not the typed name; any filter other than
            // the Excel one gives .csv.
            Model.FileExtension = (FileSelection.SelectedFilterPattern == "*.xlsx") ? ".xlsx" : ".csv";

            // 入力されたファイル名に拡張子がないときはつける
            if (!Model.FileName.EndsWith(Model.FileExtension))
            {
                // Appended only when the name does not already end with it, and the check is
                // case-sensitive. "list" becomes "list.xlsx", but "list.csv" saved under the Excel
                // filter becomes "list.csv.xlsx".
                Model.FileName += Model.FileExtension;
            }

            Foundation.Logger.Info("export: source={0} folder={1} filename={2}", Model.SourceType, Model.FolderPath, Model.FileName);

            // Passes the same callback to the base implementation once the model holds the source,
            // folder and final file name.
            base.Apply(completed);
        }
    }
}
