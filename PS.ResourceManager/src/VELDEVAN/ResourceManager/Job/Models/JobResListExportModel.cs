/*
 * Turns a grid's current contents into CSV or xlsx bytes and saves them either as a local file or
 * at a path on the server. Apply records the chosen source and folder in AppSettings and then
 * picks SaveToClient or SaveToServer. Both save routes read the Content property, which rebuilds
 * the export from the grid on every read. The server route uploads into a per-client temporary
 * folder, asks the server to copy that file to the target, and then removes the temporary file.
 * Both routes report through the completed callback with true or false. An overwrite prompt
 * re-enters the same method with force set to true.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Exports the grid to CSV or xlsx and saves it on the client or, through a temporary upload,
    /// on the server.
    /// </summary>
    public class JobResListExportModel : DefaultDialogModel
    {
        /// <summary>
        /// Used only as the column separator for CSV output; the xlsx branch never reads it.
        /// </summary>
        public string FileDelimiter { get; set; } = @",";
        /// <summary>
        /// The grid is held by reference, so an export reflects the grid's state when Content is
        /// read, not when the model is built.
        /// </summary>
        public JobResListExportModel(RadGridView grid)
        {
            _contentGrid = grid;
        }
        private RadGridView _contentGrid { get; set; }
        public string FolderPath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Apply compares this only against Client; every other value takes the server route.
        /// </summary>
        public Framework.Models.FileSelection.FileSelectionSourceType SourceType { get; set; }
        /// <summary>
        /// Each read builds a new stream from the current grid, so every access exports again.
        /// </summary>
        private MemoryStream Content
        {
            get
            {
                // メモリを準備
                MemoryStream ms = new MemoryStream();
                // Any extension other than .xlsx is written as CSV with FileDelimiter.
                if (FileExtension == ".xlsx")
                {
                    //RadGridViewを列定義付きExcelDocument型に変換する
                    PrintSettings settings = new PrintSettings()
                    {
                        GroupHeaderBackground = Color.FromArgb(255, 216, 216, 216),
                        HeaderBackground = Color.FromArgb(255, 190, 190, 190),
                        RowBackground = Color.FromArgb(255, 255, 255, 255),
                        GroupHeaderForeground = Color.FromArgb(255, 0, 0, 0),
                        HeaderForeground = Color.FromArgb(255, 0, 0, 0),
                        RowForeground = Color.FromArgb(255, 0, 0, 0),


                    };
                    // The colors are fixed opaque values: a gray of 190 for headers, a lighter
                    // gray of 216 for group headers, white for rows, and black text throughout.
                    Workbook workbook = CreateWorkbook(_contentGrid, settings);
                    XlsxFormatProvider formatProvider = new XlsxFormatProvider();
                    // Writes the xlsx package into ms, which Content then returns.
                    formatProvider.Export(workbook, ms);
                }
                else
                {
                    // バイナリデータに変換
                    _contentGrid.Export(ms, new GridViewCsvExportOptions()
                    {
                        Format = ExportFormat.Csv,
                        ShowColumnFooters = _contentGrid.ShowColumnFooters,
                        ShowColumnHeaders = _contentGrid.ShowColumnHeaders,
                        ShowGroupFooters = _contentGrid.ShowGroupFooters,

                        Encoding = Encoding.UTF8,
                        ColumnDelimiter = FileDelimiter,
                    });

                }
                // The position is left at the end; WriteTo copies the whole buffer regardless.
                return ms;
            }
        }

        /// <summary>
        /// Builds the workbook from the grid, giving header, group header and data rows the colors
        /// in settings through a handler that runs as each element is exported.
        /// </summary>
        private static Workbook CreateWorkbook(RadGridView grid, PrintSettings settings)
        {
            EventHandler<GridViewElementExportingToDocumentEventArgs> _us = (s, e) => {
                // Elements whose visual parameters are not the document kind keep the default
                // styling.
                GridViewDocumentVisualExportParameters exportParams = e.VisualParameters as GridViewDocumentVisualExportParameters;
                if (exportParams != null)
                {
                    switch (e.Element)
                    {
                        case ExportElement.HeaderRow:

                            // The solid fill gets the same color as both pattern and background,
                            // so the cell shows one flat color.
                            exportParams.Style = new CellSelectionStyle()
                            {
                                ForeColor = new ThemableColor(settings.HeaderForeground),
                                Fill = new PatternFill(PatternType.Solid, settings.HeaderBackground, settings.HeaderBackground)
                            };
                            break;
                        case ExportElement.GroupHeaderRow:

                            exportParams.Style = new CellSelectionStyle()
                            {
                                ForeColor = new ThemableColor(settings.GroupHeaderForeground),
                                Fill = new PatternFill(PatternType.Solid, settings.GroupHeaderBackground, settings.GroupHeaderBackground)
                            };
                            break;
                        // Element kinds not listed, such as footers, fall out of the switch with
                        // no style set.
                        case ExportElement.Row:
                            exportParams.Style = new CellSelectionStyle()
                            {
                                ForeColor = new ThemableColor(settings.RowForeground),
                                Fill = new PatternFill(PatternType.Solid, settings.RowBackground, settings.RowBackground)
                            };
                            break;

                    }
                }
            };
            // The handler is added on every export and never removed, so repeated exports stack
            // handlers on the same grid.
            grid.ElementExportingToDocument += _us;
            // The export raises ElementExportingToDocument for each element, so the handler above
            // runs inside this call.
            var workbook = grid.ExportToWorkbook();

            return workbook;
        }

        /// <summary>
        /// Content compares this exactly with ".xlsx", so case and the leading dot matter; for
        /// example "xlsx" or ".XLSX" produces CSV.
        /// </summary>
        public string FileExtension { get; set; }

        /// <summary>
        /// The source and folder settings are stored before the save starts, so they persist even
        /// when the save later fails or is cancelled.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Path.Combine returns FileName alone if FileName is a rooted path.
            string path = System.IO.Path.Combine(FolderPath, FileName);

            // The folder is remembered per source so each source reopens its own last folder.
            if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                AppSettings.Current.ConsumptionGridExportSource = "Client";
                AppSettings.Current.ConsumptionGridExportClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.ConsumptionGridExportSource = "Server";
                AppSettings.Current.ConsumptionGridExportServerFolder = FolderPath;
            }

            if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
                SaveToClient(completed, path);
            else
                SaveToServer(completed, path);
        }

        /// <summary>
        /// force skips the existence check; only the retry that follows a confirmed overwrite
        /// prompt passes true.
        /// </summary>
        private void SaveToClient(Action<bool> completed, string path, bool force = false)
        {
            try
            {
                // 同名ファイルが存在する場合の警告
                if (!force && File.Exists(path))
                {
                    // The method returns right after showing the prompt, and completed is called
                    // later from the dialog callback with either the retry's result or false.
                    AsyncMessage.ShowWarningMessageYN((s, e) =>
                    {
                        // 「はい」を選択した場合は強制モードで再実行する
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // On this retry the existence check is skipped and FileMode.Create
                            // truncates the existing file.
                            SaveToClient(completed, path, true);
                        }
                        else
                        {
                            // 「いいえ」を選択した場合はキャンセル扱いとする
                            completed(false);
                        }
                    }, "deviceLinkProf_New_override", path);
                    return;
                }

                // 保存処理
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    // Content is built only after the file has been opened, so any exception from
                    // the export lands in the general catch below.
                    Content.WriteTo(stream);
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 権限が無い場合は、エラーを表示する。
                completed(false);
                // completed(false) has already run before this warning is shown.
                AsyncMessage.ShowWarningMessageOK(null, "common_file_unauthorizedAccess", path);
                return;
            }
            // 処理で考慮した例外以外はここで捉える
            catch (Exception e)
            {
                // Only the exception's type name and message are logged.
                Logger.Error(e.GetType().Name + ": " + e.Message);

                // 失敗時
                completed(false);
                AsyncMessage.ShowWarningMessageOK(null, "common_file_generalException", path);
                return;
            }

            // 成功時
            completed(true);
        }

        /// <summary>
        /// Upload and copy are asynchronous, so completed fires from the service callbacks,
        /// normally after this method has returned.
        /// </summary>
        private void SaveToServer(Action<bool> completed, string path)
        {
            MemoryStream ms = new MemoryStream();
            // The export is copied into a separate stream, and that copy is what gets uploaded and
            // later closed.
            Content.WriteTo(ms);
            // Rewound so Upload reads from the start of the copied data.
            ms.Seek(0, SeekOrigin.Begin);

            // テンポラリに対してファイルをアップロードし、アップロードに成功したら転送先へコピーする
            ServiceLocator.File.Upload(
                // ファイルのアップロードは固定でUI用テンポラリに対して行う。
                "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/" + FileName,
                ms,
                null, // プログレスダイアログに表示状態は常に不定とする
                ret =>
                {
                    // The stream is closed as soon as the upload reports any result, whether it
                    // succeeded or not.
                    ms.Close();
                    if (ret == ServiceResult.OK)
                    {
                        // An empty PropArray goes in as the log list, so the server call only
                        // copies the file; ret2 is the outcome of the whole copy chain, including
                        // any forced retry.
                        CopyToDestination(path, new PropArray(), ret2 =>
                        {
                            // テンポラリを削除
                            ServiceLocator.General.RemoveFileForce(
                                SystemConfiguration.Current.UiTempDirOnServer + "/" + SystemConfiguration.Current.ClientUniqueID + "/" + FileName, res => { });
                            // The temporary file's removal is not awaited; completed gets the copy
                            // result straight away.
                            completed(ret2);
                        }, false);
                    }
                    else
                    {
                        // 失敗時
                        completed(false);
                        // Reached when the upload fails; the copy is never attempted.
                        AsyncMessage.ShowWarningMessageOK(null, "common_file_generalException", path);
                        return;
                    }
                });
        }

        /// <summary>
        /// 指定場所にファイル（の内容）が既に存在しないか確認し、存在しない場合はコピーする
        /// </summary>
        private void CopyToDestination(string path, PropArray lineAry, Action<bool> completed, bool force = false)
        {

            // The server reads the target path, the overwrite flag, the client's ID and the log
            // lines from these keys.
            PropDict param = new PropDict();
            param.Add<bool>("Force", force);
            param.Add<string>("ToFilePath", path);
            param.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            param.Add<PropArray>("ConsoleLogList", lineAry);
            // The copy goes through SaveConsoleLog with an empty log list, and the server reports
            // an existing target through AlreadyExist.
            ServiceLocator.General.SaveConsoleLog(param, (prop, result) =>
            {
                // Any result other than OK is treated as a failure, and the AlreadyExist flag
                // tells the two kinds apart.
                if (result == ServiceResult.OK)
                {
                    // 正常時
                    completed(true);
                }
                else
                {
                    // 同名ファイルが存在する場合は強制実行をするか訪ねる
                    if (prop.Get<bool>("AlreadyExist") && (!force))
                    {
                        // The prompt appears only when the target exists and this call was not
                        // already forced; a forced call that fails again goes to the error branch
                        // instead.
                        AsyncMessage.ShowWarningMessageYN((s, e) =>
                        {
                            // 「はい」の場合だけ強制モードを実施
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // The same completed is passed down, so the cleanup and the report
                                // in SaveToServer run once, after the final attempt.
                                CopyToDestination(path, lineAry, completed, true);
                            }
                            // 「いいえ」の場合はキャンセル扱いとする
                            else
                            {
                                completed(false);
                            }
                        }, "deviceLinkProf_New_override", path);
                    }
                    // 失敗時
                    else
                    {
                        // The service result code is logged before the error dialog and
                        // completed(false).
                        Logger.Error("failed to upload: result={0}", result);
                        AsyncMessage.ShowErrorMessage(null, "fileManager_exportError", path);
                        completed(false);
                    }
                }
            });
        }
    }
}
