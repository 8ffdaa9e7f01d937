/*
 * Imports paper sizes into the printer service from files chosen on the client or the server, one
 * file at a time. Apply saves the chosen source and folder, writes a console log entry and then
 * picks one of two chains. The server chain validates each name and sends an import request that
 * reads the file from FolderPath. The client chain first uploads each file to a per-client folder
 * and then imports that uploaded copy. Both chains take the head of FileItems, remove it once
 * handled and recurse from callbacks, sharing the fixed-form fields, the overwrite flags and the
 * list of imported names. A batch ends with an optional fixed-form warning, a refresh event that
 * selects the last imported name, and a call to completed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.IO;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Dialog model that imports paper sizes from one or more files, one file at a time. Each step
    /// takes the head of FileItems and removes it once handled, so the collection shrinks as the
    /// batch runs. Fixed-form names are skipped and gathered for one warning at the end, and the
    /// paper-size list is refreshed when the batch finishes.
    /// </summary>
    public class PaperSizeImportModel : PropsDialogModel
    {
        /// <summary>
        /// Folder segment for uploaded paper-size files. Joined with the "/UI/" prefix and the
        /// client's unique ID, it gives the upload folder "/UI/" + id + "/PaperSizeUploads/".
        /// Without the prefix, it gives the path handed to the import request.
        /// </summary>
        private const string UPLOAD_PAPERSIZEUPLOADS = "/PaperSizeUploads/";
        /// <summary>
        /// Prefix used only for the upload target and for removing the temporary folder. The path
        /// sent with the import request leaves it out.
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Names that were actually imported while this dialog is open. Entries are only ever
        /// added, never removed. The last entry is passed to PaperSizeListRefresh so the refreshed
        /// list selects it, and an empty string is passed when the list is empty.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        /// <summary>
        /// Resource type sent as the first argument of every PaperSizeListImport call. The
        /// constructor replaces the default of 1.
        /// </summary>
        private uint _type = 1u;
        /// <summary>
        /// Owning manager model. It answers the fixed-form name check and receives orgSelName just
        /// before the refresh event is dispatched.
        /// </summary>
        private PaperSizeMgrModel _model;

        /// <summary>
        /// Number of files when the batch started. This class reads it but never assigns it. A
        /// value above 1 makes every step name the paper size after the head file instead of after
        /// PaperSizeName. It is also the divisor in SetBusyState, which only runs while the
        /// collection holds at least two items.
        /// </summary>
        public int FileItemsTotalNum = 0;

        public string SelectedFileFullName { get; set; }

        /// <summary>
        /// Client sends Apply down the upload chain, and any other value sends it down the server
        /// chain. It also decides which settings slot SaveSourceTypeFolderPath writes.
        /// </summary>
        public FileSelectionSourceType SourceType { get; set; }
        public string SelectedFilePath { get; set; }
        /// <summary>
        /// Folder prefix joined directly to each file name, so it must end with a separator. The
        /// client chain reads local files from it, and the server chain passes it as the import
        /// path.
        /// </summary>
        public string FolderPath { get; set; }

        private string _fullPath;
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

        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// Work queue for the import. The chains remove items from index 0 as they finish them, so
        /// after a failure the collection still holds the failing item and every item after it. A
        /// change notification is raised only when a different collection instance is assigned.
        /// Item removals are reported by the collection's own change events.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get { return _fileItems; }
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
        /// Set from the "same way" option when the user answers Yes to an overwrite question. From
        /// then on, each later request is sent with force set. Both flags are cleared at the start
        /// of each server or client run.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set from the "same way" option when the user answers No. From then on, each later
        /// already-exists result is treated as a skipped success, with no question asked.
        /// </summary>
        private bool _bNoOverwriteAll = false;

        /// <summary>
        /// Shows a generic wait label until SetBusyState replaces it with "handled of total" text
        /// for a batch.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts as an indeterminate spinner. Only multi-file runs switch it to a determinate bar
        /// driven by BusyStateProgressValue.
        /// </summary>
        private bool _isIndeterminate = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Percentage of handled items, from 0 upward, written only by SetBusyState.
        /// </summary>
        private int _busyStateProgressValue = 0;
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// type is passed unchanged to every import request.
        /// </summary>
        public PaperSizeImportModel(PaperSizeMgrModel model, uint type)
        {
            // The manager model is kept for fixed-form checks and for setting the selection before
            // a refresh.
            _model = model;
            _type = type;
        }

        /// <summary>
        /// There is nothing to fetch before the dialog shows, so loading reports success at once.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply saves the chosen source and folder and logs the operation before importing. The
        /// log is written even if the import fails later.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // save current setting
            SaveSourceTypeFolderPath();

            // The count is captured before any import starts, because both import chains remove
            // items from FileItems while they run.
            int FileItems_count = FileItems.Count;
            string ConsoleLogString = string.Empty;
            if (FileItems_count > 0)
            {
                if (FileItems_count == 1)
                {
                    // A single import logs the typed name, not the file name.
                    ConsoleLogString = PaperSizeName;
                }
                else
                {
                    // The loop visits every item, but only indices 0 to 4 add text. A batch of 7
                    // therefore logs "a,b,c,d,e", and the remaining two are reported as a count.
                    for (int i = 0; i < FileItems_count; i++)
                    {
                        if (i < 5)
                        {
                            // For a batch, at most the first five names without their extensions
                            // are logged.
                            ConsoleLogString += FileItems[i].Name.Substring(0, FileItems[i].Name.LastIndexOf('.')) + ",";
                        }
                    }
                }
            }
            // Removes the comma after the last listed name. For a single import, this also strips
            // any commas at the end of the typed name. With no files, the logged text stays empty.
            ConsoleLogString = ConsoleLogString.TrimEnd(',');
            if (FileItems_count > 5)
            {
                // With 7 files, five names are listed and 7 - 5 = 2 is passed as the count of the
                // rest.
                ConsoleLogString = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, ConsoleLogString, FileItems_count - 5);
            }
            //PaperSize import log
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PaperSizeImport, ConsoleLogString);

            // Any source other than Client is imported from the server.
            if (SourceType == FileSelectionSourceType.Client)
                ImportProfileFromClient(completed);
            else
                ImportProfileFromServer(completed);
        }

        /// <summary>
        /// Entry point of the server chain. No upload takes place here, because the import request
        /// reads FolderPath + file name on the server side.
        /// </summary>
        private void ImportProfileFromServer(System.Action<bool> completed)
        {
            // Overwrite choices are reset for each run so a previous batch's answers do not carry
            // over.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // A single file keeps the indeterminate spinner, since "0 of 1" progress would add
            // nothing.
            if (FileItems.Count > 1)
            {
                // A determinate progress bar is used only when there is more than one file.
                IsIndeterminateBusyState = false;
                // The first call shows 0 percent and "0 of N", because nothing has been removed
                // yet.
                SetBusyState(FileItems);
            }

            // The live FileItems collection is passed in. Inside the chain, fileItems and
            // FileItems are the same object, so removals through either name affect both.
            CheckValidateImportPaperSize(FileItems, completed);
        }

        /// <summary>
        /// Recursive server-side step for the head item. Take three files where the second is a
        /// fixed form. The first is imported and removed, the second is counted, added to
        /// sFixedForm and removed without a request, and the third is imported. The warning then
        /// lists the second name, and the refresh selects the third.
        /// </summary>
        private void CheckValidateImportPaperSize(ObservableCollection<FileItem> fileItems, Action<bool> completed)
        {
            bool bRet = false;
            string sName = string.Empty;
            // In a batch, each name comes from the file name without its extension, so
            // "Letter.xml" becomes "Letter". A single import uses the name typed into
            // PaperSizeName.
            if (FileItemsTotalNum > 1)
            {
                // LastIndexOf('.') keeps any earlier dots, so "A4.wide.xml" gives "A4.wide".
                sName = fileItems[0].Name.Substring(0, fileItems[0].Name.LastIndexOf('.'));
            }
            else
            {
                sName = PaperSizeName;
            }

            // A true result means the name belongs to a fixed form. Such an item is never sent to
            // the import service.
            bRet = _model.CheckPaperSizeNameFixedForm(sName);
            // bFixedForm is sticky for the whole batch. Once any item is a fixed form it stays
            // true until the warning is dismissed, so the final step knows whether to show that
            // warning.
            if (!bFixedForm)
            {
                bFixedForm = bRet;
            }
            if (bRet)
            {
                nFixedFormCount++;
                // Only the first five fixed-form names go into the warning text; later ones are
                // only counted. With 8 fixed forms, 5 names are listed and the "_Other" message
                // receives 8 - 5 = 3.
                if (nFixedFormCount <= 5)
                {
                    // Each listed name ends with a newline, so the warning text shows one name per
                    // line.
                    sFixedForm = sFixedForm + sName + "\n";
                }

                // Fixed-form items are dropped without being imported. The method then recurses on
                // the same collection, so the next call sees the following file at index 0.
                fileItems.RemoveAt(0);
                if (fileItems.Count > 0)
                {
                    // Progress is updated before the next head is processed, so the bar counts the
                    // fixed-form item as handled.
                    SetBusyState(FileItems);
                    CheckValidateImportPaperSize(fileItems, completed);
                }
                else
                {
                    // Reached only when the last item in the queue was itself a fixed form, so
                    // bFixedForm is already true here. The two warnings differ only in message key
                    // and in the extra count of unlisted names.
                    if (nFixedFormCount <= 5)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            // Any button other than OK leaves the fixed-form state as it is, skips
                            // the refresh and never calls completed.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // The shared fixed-form state is reset only after OK is pressed.
                                // This stops the next Apply from starting with names and counts
                                // left over from this batch.
                                bFixedForm = false;
                                nFixedFormCount = 0;
                                sFixedForm = string.Empty;

                                string ImportPaperSizeName = string.Empty;
                                if (finallyImportNameList.Count > 0)
                                {
                                    // The refresh selects the last name that was actually
                                    // imported. If nothing was imported, an empty name is passed.
                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                }
                                PaperSizeListRefresh(ImportPaperSizeName);

                                // Reports true even if every item was a fixed form and nothing was
                                // imported, because skipping fixed forms is not treated as a
                                // failure.
                                completed(true);
                            }
                        }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bFixedForm = false;
                                nFixedFormCount = 0;
                                sFixedForm = string.Empty;

                                string ImportPaperSizeName = string.Empty;
                                if (finallyImportNameList.Count > 0)
                                {
                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                }
                                PaperSizeListRefresh(ImportPaperSizeName);

                                completed(true);
                            }
                        }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                    }
                }
            }
            else
            {
                // Without "overwrite all", the first request is sent unforced. An already-exists
                // result then leads to the question inside ImportFile.
                bool isForce = false;
                // An earlier "overwrite all" answer forces every later item to import without
                // asking again.
                if (_bOverwriteAll)
                {
                    isForce = true;
                }

                // The server chain passes FolderPath unchanged, so the service reads FolderPath +
                // head file name. ImportFile re-derives the same name as this step and validates
                // it again.
                ImportFile(FileItems, FolderPath, FileSelectionSourceType.Server, isForce,
                    (ret) =>
                    {
                        if (ret)
                        {
                            // ret is also true when the user declined to overwrite, so a skipped
                            // item lets the batch continue instead of stopping it.
                            fileItems.RemoveAt(0);
                            // More items remain, so the chain advances. Recursion happens inside
                            // the import callback, which means the requests run one after another
                            // and never overlap.
                            if (fileItems.Count > 0)
                            {
                                SetBusyState(FileItems);
                                CheckValidateImportPaperSize(fileItems, completed);
                            }
                            else
                            {
                                // The queue is empty after a success. The fixed-form warning is
                                // shown only if some earlier item in this batch was a fixed form.
                                if (bFixedForm)
                                {
                                    if (nFixedFormCount <= 5)
                                    {
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                bFixedForm = false;
                                                nFixedFormCount = 0;
                                                sFixedForm = string.Empty;

                                                string ImportPaperSizeName = string.Empty;
                                                if (finallyImportNameList.Count > 0)
                                                {
                                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                }
                                                PaperSizeListRefresh(ImportPaperSizeName);

                                                Logger.Debug("ImportProfile all of successful.");
                                                completed(true);
                                            }
                                        }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                bFixedForm = false;
                                                nFixedFormCount = 0;
                                                sFixedForm = string.Empty;

                                                string ImportPaperSizeName = string.Empty;
                                                if (finallyImportNameList.Count > 0)
                                                {
                                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                }
                                                PaperSizeListRefresh(ImportPaperSizeName);

                                                Logger.Debug("ImportProfile all of successful.");
                                                completed(true);
                                            }
                                        }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                                    }
                                }
                                else
                                {
                                    // No fixed forms were found, so the list is refreshed and the
                                    // batch completes without any extra message.
                                    string ImportPaperSizeName = string.Empty;
                                    if (finallyImportNameList.Count > 0)
                                    {
                                        ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                    }
                                    PaperSizeListRefresh(ImportPaperSizeName);

                                    Logger.Debug("ImportProfile all of successful.");
                                    completed(true);
                                }
                            }
                        }
                        else
                        {
                            // When fixed forms were skipped, a failure still finishes with true
                            // after the warning. Without fixed forms, a failure finishes with
                            // false.
                            if (bFixedForm)
                            {
                                // The failing item is not removed, so FileItems keeps it and every
                                // untried item after it.
                                if (nFixedFormCount <= 5)
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bFixedForm = false;
                                            nFixedFormCount = 0;
                                            sFixedForm = string.Empty;

                                            string ImportPaperSizeName = string.Empty;
                                            if (finallyImportNameList.Count > 0)
                                            {
                                                ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                            }
                                            PaperSizeListRefresh(ImportPaperSizeName);

                                            Logger.Error("Import file filed.");
                                            completed(true);
                                        }
                                    }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bFixedForm = false;
                                            nFixedFormCount = 0;
                                            sFixedForm = string.Empty;

                                            string ImportPaperSizeName = string.Empty;
                                            if (finallyImportNameList.Count > 0)
                                            {
                                                ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                            }
                                            PaperSizeListRefresh(ImportPaperSizeName);

                                            Logger.Error("Import file filed.");
                                            completed(true);
                                        }
                                    }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                                }
                            }
                            else
                            {
                                // The list is still refreshed on failure, so names imported before
                                // the failure appear and the last of them is selected.
                                string ImportPaperSizeName = string.Empty;
                                if (finallyImportNameList.Count > 0)
                                {
                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                }
                                PaperSizeListRefresh(ImportPaperSizeName);

                                Logger.Error("Import file filed.");
                                completed(false);
                            }
                        }
                    });
            }
        }


        /// <summary>
        /// Fixed-form state shared by both chains across a whole batch. It is cleared only in the
        /// OK handlers of the fixed-form warnings, so a batch without fixed forms never touches it.
        /// </summary>
        private bool bFixedForm = false;
        /// <summary>
        /// Counts every fixed-form name found, including those beyond the five listed in
        /// sFixedForm.
        /// </summary>
        private int nFixedFormCount = 0;
        /// <summary>
        /// Newline-separated list of at most five fixed-form names, passed as the warning's text
        /// argument.
        /// </summary>
        private string sFixedForm = string.Empty;

        /// <summary>
        /// Sends one import request for the head item and turns the outcome into completed. The
        /// path sent is importPath + head file name. For the server chain this is FolderPath +
        /// name, and for the client chain it is the uploaded copy under ClientUniqueID +
        /// "/PaperSizeUploads/". The name is PaperSizeName for a single import or the head file's
        /// stem for a batch.
        /// </summary>
        private void ImportFile(ObservableCollection<FileItem> fileItems, string importPath,
                                FileSelectionSourceType sourceType, bool bForce, Action<bool> completed)
        {
            string papersizeName = PaperSizeName;
            if (FileItemsTotalNum > 1)
            {
                papersizeName = fileItems[0].Name.Substring(0, fileItems[0].Name.LastIndexOf('.'));
            }
            // Only client imports are cut to RESOURCE_NAME_BYTE_LENGTH characters.
            // UpLoadImportFile has already applied the same cut, so this leaves the client name
            // unchanged. Server names reach validation at their full length.
            if (sourceType == FileSelectionSourceType.Client && papersizeName.Length > ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH)
            {
                papersizeName = papersizeName.Substring(0, ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH);
            }
            // The comment is validated together with the name. Validation runs again on every
            // retry, because the forced retry re-enters this method.
            ValidatePaperSizeResourceImport(papersizeName, _PaperSizeComment,
                result_data =>
                {
                    if (result_data)
                    {
                        bool bRet = true;
                        int nRet = 0;
                        // The request carries the type, name, comment, file path, the force flag
                        // and the numeric value of the source type. Its callback decides success
                        // from "bResult".
                        ServiceLocator.Printer.PaperSizeListImport(_type,
                                                           papersizeName,
                                                           _PaperSizeComment,
                                                           importPath + fileItems[0].Name,
                                                           bForce,
                                                           (int)sourceType,
                                                           (result) =>
                                                           {
                                                               // Both values are read from the result's property
                                                               // bag. nDetail is examined only when bResult is
                                                               // false.
                                                               bRet = result.Get<bool>("bResult");
                                                               nRet = result.Get<int>("nDetail");
                                                               if (!bRet)
                                                               {
                                                                   // Apart from the already-exists case, each listed
                                                                   // code differs only in the message key of its error
                                                                   // dialog. Codes not listed fall to the general
                                                                   // import error.
                                                                   switch (nRet)
                                                                   {
                                                                       // This result code is handled as "already exists".
                                                                       // If "no to all" was chosen earlier, the item is
                                                                       // skipped as a success so the batch goes on.
                                                                       case -16:
                                                                           {
                                                                               if (_bNoOverwriteAll)
                                                                               {
                                                                                   // The item is treated as skipped. It is not added to
                                                                                   // finallyImportNameList, so it cannot become the
                                                                                   // selected name after the refresh.
                                                                                   completed(true);
                                                                               }
                                                                               else
                                                                               {
                                                                                   // A single import asks a plain yes/no question. A
                                                                                   // batch uses the dialog with the "same way" option
                                                                                   // so one answer can cover the remaining items.
                                                                                   if (FileItemsTotalNum == 1)
                                                                                   {
                                                                                       // For a single import, any answer other than Yes
                                                                                       // reports false. Because FileItemsTotalNum is 1
                                                                                       // here, the chain ends without refreshing.
                                                                                       AsyncMessage.ShowMessageQuestion((sender, e) => {
                                                                                           if (e.result == AsyncMessageResult.Yes)
                                                                                           {
                                                                                               // The same item is retried with force set to true,
                                                                                               // and the same completion callback is kept.
                                                                                               ImportFile(fileItems, importPath, sourceType, true, completed);
                                                                                           }
                                                                                           else
                                                                                           {
                                                                                               completed(false);
                                                                                           }

                                                                                       },
                                                                                           "common_resource_import_already_exist", papersizeName);
                                                                                   }
                                                                                   else
                                                                                   {
                                                                                       // The answer covers the current item. The sameway
                                                                                       // checkbox decides whether the same answer is stored
                                                                                       // for the rest of the batch.
                                                                                       AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                                                                       {
                                                                                           bool same = e.sameway;
                                                                                           if (e.result == AsyncMessageResult.Yes)
                                                                                           {
                                                                                               // sameway turns this answer into the rule for the
                                                                                               // rest of the batch.
                                                                                               _bOverwriteAll = same;
                                                                                               // With sameway unchecked, _bOverwriteAll becomes
                                                                                               // false again. A later conflict in the same batch
                                                                                               // will then ask again.
                                                                                               ImportFile(fileItems, importPath, sourceType, true, completed);
                                                                                           }
                                                                                           else if (e.result == AsyncMessageResult.No)
                                                                                           {
                                                                                               _bNoOverwriteAll = same;
                                                                                               // Reporting true on No lets the chain remove this
                                                                                               // item and carry on with the next one.
                                                                                               completed(true);
                                                                                           }
                                                                                           else
                                                                                           {
                                                                                               // Any answer other than yes or no ends the batch
                                                                                               // with false.
                                                                                               completed(false);
                                                                                           }

                                                                                       }, "common_resource_import_already_exist", papersizeName);
                                                                                   }
                                                                               }
                                                                           }
                                                                           break;
                                                                       case -13:
                                                                           {
                                                                               // Each error case reports false only after the
                                                                               // message is acknowledged with OK.
                                                                               AsyncMessage.ShowErrorMessage((sender, e) =>
                                                                               {
                                                                                   if (e.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                   }
                                                                               }, "jobRes_ResourceList_MaxEntry_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                       case -36:
                                                                           {
                                                                               AsyncMessage.ShowErrorMessage((sender, e) =>
                                                                               {
                                                                                   if (e.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                   }
                                                                               }, "jobRes_ResourceList_DiskFull_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                       case -33:
                                                                           {
                                                                               AsyncMessage.ShowErrorMessage((sender, e) =>
                                                                               {
                                                                                   if (e.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                   }
                                                                               }, "jobRes_ResourceList_MissMatchVersion_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                       case -19:
                                                                           {
                                                                               AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                               {
                                                                                   if (e_force.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                       return;
                                                                                   }
                                                                               }, "jobRes_ResourceList_Modify_NG_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                       case -42:
                                                                           {
                                                                               AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                               {
                                                                                   if (e_force.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                       return;
                                                                                   }
                                                                               }, "jobRes_ResourceList_RscLocked_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                       default:
                                                                           {
                                                                               AsyncMessage.ShowErrorMessage((sender, e) =>
                                                                               {
                                                                                   if (e.result == AsyncMessageResult.OK)
                                                                                   {
                                                                                       completed(false);
                                                                                   }
                                                                               }, "jobRes_ResourceList_Import_Error", papersizeName);
                                                                           }
                                                                           break;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   // Only successful imports are recorded. The last
                                                                   // entry decides which paper size is selected after
                                                                   // the refresh.
                                                                   finallyImportNameList.Add(papersizeName);
                                                                   // bRet is true in this branch, so this always
                                                                   // reports success after recording the name.
                                                                   completed(bRet);
                                                               }
                                                           }
                        );
                    }
                    else
                    {
                        // If validation fails, false is reported and no import request is sent.
                        completed(result_data);
                    }
                }
            );
        }

        /// <summary>
        /// Entry point of the client chain. The setup matches the server chain, but each item is
        /// uploaded before its import request.
        /// </summary>
        private void ImportProfileFromClient(System.Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            if (FileItems.Count > 1)
            {
                // The bar switches to determinate mode only for batches, exactly as in the server
                // chain.
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            // As on the server side, the live FileItems collection is handed to the recursion,
            // which consumes it from the head.
            UploadImportPaperSize(FileItems, completed);
        }

        /// <summary>
        /// Client counterpart of CheckValidateImportPaperSize. It keeps the same naming, fixed-form
        /// counting and removal of handled items, but sends each non-fixed item through
        /// UpLoadImportFile. The exits inside the upload callback remove the temporary upload
        /// folder before the refresh.
        /// </summary>
        private void UploadImportPaperSize(ObservableCollection<FileItem> fileItems, Action<bool> completed)
        {
            bool bRet = false;
            string sName = string.Empty;
            if (FileItemsTotalNum > 1)
            {
                sName = fileItems[0].Name.Substring(0, fileItems[0].Name.LastIndexOf('.'));
            }
            else
            {
                sName = PaperSizeName;
            }

            // The fixed-form check uses the untruncated name. Truncation happens later in
            // UpLoadImportFile.
            bRet = _model.CheckPaperSizeNameFixedForm(sName);
            if (!bFixedForm)
            {
                bFixedForm = bRet;
            }
            if (bRet)
            {
                // The count keeps growing past five, so the "_Other" warning can report how many
                // names were left out of the list.
                nFixedFormCount++;
                if (nFixedFormCount <= 5)
                {
                    sFixedForm = sFixedForm + sName + "\n";
                }

                // Fixed-form items are removed before any upload, so no file is sent for them.
                fileItems.RemoveAt(0);
                if (fileItems.Count > 0)
                {
                    SetBusyState(FileItems);
                    UploadImportPaperSize(fileItems, completed);
                }
                else
                {
                    // Reached only when the final queued item was a fixed form. This exit
                    // refreshes without calling RemoveTempFolder.
                    if (nFixedFormCount <= 5)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bFixedForm = false;
                                nFixedFormCount = 0;
                                sFixedForm = string.Empty;

                                string ImportPaperSizeName = string.Empty;
                                if (finallyImportNameList.Count > 0)
                                {
                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                }
                                PaperSizeListRefresh(ImportPaperSizeName);

                                // As on the server chain, a batch made only of fixed forms still
                                // completes with true once OK is pressed.
                                completed(true);
                            }
                        }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bFixedForm = false;
                                nFixedFormCount = 0;
                                sFixedForm = string.Empty;

                                string ImportPaperSizeName = string.Empty;
                                if (finallyImportNameList.Count > 0)
                                {
                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                }
                                PaperSizeListRefresh(ImportPaperSizeName);

                                completed(true);
                            }
                        }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                    }
                }
            }
            else
            {
                // The callback's result is that of the upload and import together, because
                // UpLoadImportFile forwards it to ImportFile.
                UpLoadImportFile(fileItems, uploadResult =>
                {
                    // The upload folder is rebuilt in this callback. Every end of the batch
                    // removes it before refreshing the list.
                    string uploadPath = UPLOAD_DIR_PATH_UI + SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;
                    if (uploadResult)
                    {
                        // Only a successful or skipped item is removed. A failed one stays at the
                        // head of the queue.
                        fileItems.RemoveAt(0);
                        if (fileItems.Count > 0)
                        {
                            SetBusyState(FileItems);
                            UploadImportPaperSize(fileItems, completed);
                        }
                        else
                        {
                            // This is logged whenever the queue empties after a success, before
                            // any fixed-form warning is shown.
                            Logger.Debug("Import all of successful.");
                            if (bFixedForm)
                            {
                                if (nFixedFormCount <= 5)
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bFixedForm = false;
                                            nFixedFormCount = 0;
                                            sFixedForm = string.Empty;

                                            // The temporary upload folder is removed first; the
                                            // refresh and completion run only in its callback.
                                            ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                (res_rtf) =>
                                                {
                                                    string ImportPaperSizeName = string.Empty;
                                                    if (finallyImportNameList.Count > 0)
                                                    {
                                                        ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                    }
                                                    PaperSizeListRefresh(ImportPaperSizeName);

                                                    completed(true);
                                                }
                                            );
                                        }
                                    }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bFixedForm = false;
                                            nFixedFormCount = 0;
                                            sFixedForm = string.Empty;

                                            ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                    (res_rtf) =>
                                                    {
                                                        string ImportPaperSizeName = string.Empty;
                                                        if (finallyImportNameList.Count > 0)
                                                        {
                                                            ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                        }
                                                        PaperSizeListRefresh(ImportPaperSizeName);

                                                        completed(true);
                                                    }
                                                );
                                        }
                                    }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                                }
                            }
                            else
                            {
                                // With no fixed forms, the temporary folder is removed right away.
                                // The refresh and completion wait for the removal callback.
                                ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                            (res_rtf) =>
                                                            {
                                                                string ImportPaperSizeName = string.Empty;
                                                                if (finallyImportNameList.Count > 0)
                                                                {
                                                                    ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                                }
                                                                PaperSizeListRefresh(ImportPaperSizeName);

                                                                completed(true);
                                                            }
                                                        );
                            }
                        }
                    }
                    else
                    {
                        // The failure is logged before any dialog appears. The failing item stays
                        // in FileItems.
                        Logger.Error("Import file filed.");
                        // As on the server chain, a failure in a batch that contained fixed forms
                        // ends with true after the warning. Without fixed forms it ends with
                        // false.
                        if (bFixedForm)
                        {
                            if (nFixedFormCount <= 5)
                            {
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        bFixedForm = false;
                                        nFixedFormCount = 0;
                                        sFixedForm = string.Empty;
                                        ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                                (res_rtf) =>
                                                                {
                                                                    string ImportPaperSizeName = string.Empty;
                                                                    if (finallyImportNameList.Count > 0)
                                                                    {
                                                                        ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                                    }
                                                                    PaperSizeListRefresh(ImportPaperSizeName);

                                                                    completed(true);
                                                                }
                                                            );
                                    }
                                }, 1, "PaperSizeManager_Import_FixedForm_Exist", sFixedForm);
                            }
                            else
                            {
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        bFixedForm = false;
                                        nFixedFormCount = 0;
                                        sFixedForm = string.Empty;

                                        ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                (res_rtf) =>
                                                {
                                                    string ImportPaperSizeName = string.Empty;
                                                    if (finallyImportNameList.Count > 0)
                                                    {
                                                        ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                    }
                                                    PaperSizeListRefresh(ImportPaperSizeName);

                                                    completed(true);
                                                }
                                            );
                                    }
                                }, 1, "PaperSizeManager_Import_FixedForm_Exist_Other", sFixedForm, nFixedFormCount - 5);
                            }
                        }
                        else
                        {
                            // The folder is removed and the list refreshed even on failure, so
                            // earlier imports in the batch still appear and the last one is
                            // selected.
                            ServiceLocator.File.RemoveTempFolder(uploadPath,
                                                                (res_rtf) =>
                                                                {
                                                                    string ImportPaperSizeName = string.Empty;
                                                                    if (finallyImportNameList.Count > 0)
                                                                    {
                                                                        ImportPaperSizeName = finallyImportNameList[finallyImportNameList.Count - 1];
                                                                    }
                                                                    PaperSizeListRefresh(ImportPaperSizeName);

                                                                    completed(false);
                                                                }
                                                            );
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Handles one client file. The name is derived and truncated the same way as in
        /// ImportFile, then validated. Next, the local file at FolderPath + file name is opened and
        /// uploaded to the per-client folder. When the upload succeeds, ImportFile runs with the
        /// same completed callback, so the import's outcome becomes this method's outcome.
        /// </summary>
        private void UpLoadImportFile(ObservableCollection<FileItem> fileItems, Action<bool> completed)
        {
            string papersizeName = PaperSizeName;
            if (FileItemsTotalNum > 1)
            {
                papersizeName = fileItems[0].Name.Substring(0, fileItems[0].Name.LastIndexOf('.'));
            }
            // The name is cut to RESOURCE_NAME_BYTE_LENGTH characters before validation, so a long
            // file name is shortened instead of being rejected for length.
            if (papersizeName.Length > ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH)
            {
                // Substring counts characters, so a name of N characters where N exceeds the limit
                // keeps its first limit characters.
                papersizeName = papersizeName.Substring(0, ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH);
            }
            ValidatePaperSizeResourceImport(papersizeName, _PaperSizeComment,
                result_data =>
                {
                    if (result_data)
                    {
                        // The local path is FolderPath joined directly to the head file name.
                        FileInfo fi = new FileInfo(FolderPath + fileItems[0].Name);
                        try
                        {
                            // The file is opened here so that open failures reach the catch blocks
                            // below. On a completed upload, the stream is disposed in the upload
                            // callback.
                            var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                            // Each file is uploaded under its own name into the shared per-client
                            // folder.
                            string uploadDirPath = UPLOAD_DIR_PATH_UI + SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;
                            // The progress callback is left empty. The only progress shown is the
                            // per-item count from SetBusyState.
                            ServiceLocator.File.Upload(uploadDirPath + fi.Name,
                                fs,
                                (progress, curr, total) => { },
                                result_upload =>
                                {
                                    // The stream is disposed first, on every upload outcome,
                                    // before any result is handled.
                                    fs.Dispose();
                                    if (result_upload == ServiceResult.OK)
                                    {
                                        Logger.Debug("template file upload completed.");
                                        // This path has no "/UI/" prefix, unlike the path used for
                                        // the upload. It is the path handed to the import request.
                                        string uploadPath = SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;
                                        bool bForce = false;
                                        // As on the server chain, "overwrite all" sends the
                                        // request forced, so no already-exists question is asked.
                                        if (_bOverwriteAll)
                                        {
                                            bForce = true;
                                        }
                                        // The import reads the uploaded copy, not the local file.
                                        ImportFile(fileItems, uploadPath, FileSelectionSourceType.Client, bForce, completed);
                                    }
                                    else if (result_upload == ServiceResult.FileNotFound)
                                    {
                                        // This callback completes with false whatever button was
                                        // pressed.
                                        AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            Logger.Error("File Not Found.");
                                            completed(false);
                                        }, "common_import_upload_fail", ApplicationStrings.papersize_lbl, FolderPath + fileItems[0].Name);
                                    }
                                    else
                                    {
                                        // Any other failed upload result reports false only after
                                        // the error is acknowledged with OK.
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(false);
                                            }
                                        }, "common_import_upload_fail", ApplicationStrings.papersize_lbl, FolderPath + fileItems[0].Name);
                                    }
                                });
                        }
                        catch (UnauthorizedAccessException)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                }
                            }, "common_file_unauthorizedAccess", fi.FullName);
                        }
                        catch (Exception ex)
                        {
                            // Only the stack trace is logged. The user sees the generic
                            // upload-failure message with the full path.
                            Logger.Error(ex.StackTrace);
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                }
                            }, "common_import_upload_fail", ApplicationStrings.papersize_lbl, fi.FullName);
                        }
                    }
                    else
                    {
                        // Validation failed, so no file is opened or uploaded. The false result
                        // goes back through UploadImportPaperSize's failure branch.
                        Logger.Error("Import file filed.");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Derives both progress values from how many items have left the queue. The collection
        /// passed in is always FileItems itself.
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Progress counts the items already handled, because this runs before the head item is
            // processed. With a total of 4 and 3 items left, the value is (1*100)/4 = 25 and the
            // text shows 1 of 4. Integer division truncates, so a total of 3 with 2 left gives 33.
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            // The text receives the same handled count as the bar, together with the batch total,
            // both as strings.
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress,
                                        (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Stores the chosen source in application settings. Any source other than Client is stored
        /// as "Server", with its folder written to the server slot.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                // The last source and folder are remembered separately for the client and the
                // server.
                AppSettings.Current.PaperSizeSource = "Client";
                AppSettings.Current.PaperSizeClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.PaperSizeSource = "Server";
                AppSettings.Current.PaperSizeServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Signals that the paper-size list should reload. Every caller in this class passes a
        /// string, which is empty when nothing was imported.
        /// </summary>
        private void PaperSizeListRefresh(string ImportPaperSizeName = null)
        {
            // orgSelName is set before the event is dispatched, so the list can select the
            // imported name when it reloads.
            _model.orgSelName = ImportPaperSizeName;

            // The event carries the name to select and an IsImport flag that marks the reload as
            // caused by an import.
            PropDict p = new PropDict();
            p.Add("ImportPaperSizeName", ImportPaperSizeName);
            p.Add("IsImport", true);

            ServerEvent e = new ServerEvent()
            {
                type = "PaperSize_Refresh",
                args = p
            };
            // The event is dispatched through the event service, not sent to the model directly.
            // The model's orgSelName has already been set.
            ServiceLocator.Event.DispatchEvent(e);
        }

        private string _PaperSizeName = "";
        /// <summary>
        /// Name used for single-file imports and for the single-import log entry. A batch ignores
        /// it and names each item after its file.
        /// </summary>
        public string PaperSizeName
        {
            get
            {
                return this._PaperSizeName;
            }
            set
            {
                this._PaperSizeName = value;
                // Names longer than RESOURCE_NAME_LENGTH are silently truncated.
                if (_PaperSizeName.Length > TextInputFilter.RESOURCE_NAME_LENGTH)
                {
                    // The value is cut before the change notification fires, so bound controls
                    // receive the shortened value rather than what was typed.
                    _PaperSizeName = _PaperSizeName.Substring(0, TextInputFilter.RESOURCE_NAME_LENGTH);
                }
                OnPropertyChanged("PaperSizeName");
            }
        }

        private string _PaperSizeComment = "";
        /// <summary>
        /// The comment is stored as typed and sent with every import in the batch. Its length is
        /// checked only by validation, which caps it at 80 characters.
        /// </summary>
        public string PaperSizeComment
        {
            get
            {
                return this._PaperSizeComment;
            }
            set
            {
                this._PaperSizeComment = value;
                OnPropertyChanged("PaperSizeComment");
            }
        }
        /// <summary>
        /// Runs every check on the name and comment through one PropertyValidator, giving each
        /// check its own message key. The callback runs synchronously, with true only when
        /// ShowResult returns OK.
        /// </summary>
        public void ValidatePaperSizeResourceImport(string name, string comment, Action<bool> result)
        {
            PropertyValidator pv = new PropertyValidator();
            // Names are limited to 48 characters and comments to 80.
            pv.ValidateStringLength(name, 48, "paperSizeRscName_length_invalid");
            pv.ValidateMandatory(name, "paperSizeRscName_empty_invalid");
            // Names containing any of \ / : * ? " < > | are rejected, so "A4/Wide" fails while
            // "A4-Wide" passes.
            pv.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "paperSizeRscName_invalid");
            int length = name.Length;
            for (int i = 0; i < length; i++)
            {
                // Only a half-width space at the start or end is rejected. " A4" fails, but "A 4"
                // passes.
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == length - 1)
                    {
                        pv.AddErrorString("paperSizeRscName_halfspace_invalid");
                        // The loop stops at the first space found at either end, so " A4 "
                        // produces the half-space error only once.
                        break;
                    }
                }
            }
            // The comment has only a length check. No mandatory or character check applies to it.
            pv.ValidateStringLength(comment, 80, "paperSizeRscComment_length_invalid");
            // result receives true only if every check passed.
            result(pv.ShowResult() == ValidationResult.OK);
        }
    }
}
