/*
 * Imports colour resource files one after another through the abstract ImportFile that each
 * subclass supplies. Apply resets the per-run state and, for files chosen on the client, first
 * uploads them all into a per-client temporary folder on the server. ImportNext then works through
 * the list from its head, handing each file to Import, which turns the service result into a go-on
 * or stop answer and may ask the user about overwriting. A Yes or No given with "the same for all"
 * is kept in two flags for the rest of the run. Each ending path removes the upload folder if
 * there is one, calls the completion callback and then Finish.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Import of colour resource files, as the scanner profile and spot colour imports do it:
    /// files chosen on the client are uploaded first, then each file is imported under its own
    /// name (or the name typed for a single file), asking before an existing one is
    /// overwritten. The names imported go back to the factory's caller.
    /// </summary>
    public abstract class CmsImportModel : PropsDialogModel
    {
        /// <summary>
        /// Parts of the per-client upload folder, joined as /UI/ + ClientUniqueID +
        /// /ColorProfileUploads/.
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";

        /// <summary>
        /// Set when the user answers Yes or No with "the same for all": later existing files are
        /// then forced over, or skipped without asking. Both are cleared at the start of each
        /// Apply.
        /// </summary>
        private bool _overwriteAll;
        private bool _noOverwriteAll;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminateBusyState = true;
        private int _busyStateProgressValue;

        /// <summary>
        /// Names the service accepted in this run; skipped files are not added. Subclasses hand
        /// this list on in Finish.
        /// </summary>
        protected readonly List<string> ImportedNames = new List<string>();

        /// <summary>
        /// With exactly 1, a typed ProfileName can replace the file name; above 1, the busy
        /// indicator shows counted progress.
        /// </summary>
        public int FileItemsTotalNum { get; set; }
        public string ProfileName { get; set; }
        public string UploadProfileName { get; set; }
        public string Comment { get; set; }
        public FileSelectionSourceType SourceType { get; set; }
        public string FolderPath { get; set; }
        public string FullPath { get; set; }
        public ObservableCollection<FileItem> FileItems { get; } = new ObservableCollection<FileItem>();

        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminateBusyState; }
            set
            {
                _isIndeterminateBusyState = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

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
        /// Message text naming the kind of resource in the failure messages.
        /// </summary>
        protected abstract string ResourceKindText { get; }

        /// <summary>
        /// Keeps the source and folder for the next import.
        /// </summary>
        protected abstract void SaveSourceTypeFolderPath();

        /// <summary>
        /// Imports one file (Name, Comment, bForce, SourceType, FullPath, RsName).
        /// </summary>
        protected abstract void ImportFile(PropDict props, Action<ResourceResult> callback);

        /// <summary>
        /// Hands the imported names to the caller.
        /// </summary>
        protected abstract void Finish();

        /// <summary>
        /// Nothing needs reading before the dialog shows, so loading succeeds at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            SaveSourceTypeFolderPath();
            _overwriteAll = false;
            _noOverwriteAll = false;
            ImportedNames.Clear();
            // A copy, so ImportNext can drop finished files from its head without changing the
            // bound collection.
            var files = new List<FileItem>(FileItems);
            // Files not on the client are imported from their own paths, so nothing is uploaded
            // and uploadPath stays null, which later tells EndImport there is no folder to remove.
            if (SourceType != FileSelectionSourceType.Client)
            {
                ImportNext(files, null, completed);
                return;
            }
            string uploadPath = UPLOAD_DIR_PATH_UI + SystemConfiguration.Current.ClientUniqueID + UPLOAD_DIR_PATH_COLORPROFILEUPLOADS;
            var localFiles = new List<string>();
            foreach (FileItem file in files)
            {
                localFiles.Add(file.FullName);
            }
            // All files are uploaded in one call before any import starts; a failed upload imports
            // nothing.
            ServiceLocator.File.UploadFiles(uploadPath, localFiles, (progress, curr, total) => { }, result =>
            {
                if (result == ServiceResult.OK)
                {
                    ImportNext(files, uploadPath, completed);
                    return;
                }
                Logger.Error("Upload of the import files failed : {0}", result);
                // The message names the first file; once it is closed the upload folder is removed
                // and the dialog is told the apply failed.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    ServiceLocator.File.RemoveTempFolder(uploadPath, res => { });
                    completed(false);
                    Finish();
                }, result == ServiceResult.FileLockError ? "common_file_unauthorizedAccess" : "common_file_generalException", files[0].Name);
            }, null, null);
        }

        private void ImportNext(List<FileItem> files, string uploadPath, Action<bool> completed)
        {
            // Every file has been handled, skipped ones included, so the run counts as a success.
            if (files.Count == 0)
            {
                EndImport(uploadPath);
                completed(true);
                Finish();
                return;
            }
            // Progress is shown only for batches. For example, 4 files with 3 left give done = 1,
            // so 1 * 100 / 4 = 25 percent and the text counts 1 of 4.
            if (FileItemsTotalNum > 1)
            {
                IsIndeterminateBusyState = false;
                BusyStateProgressValue = (FileItemsTotalNum - files.Count) * 100 / FileItemsTotalNum;
                BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - files.Count).ToString(), FileItemsTotalNum.ToString());
            }
            FileItem file = files[0];
            // A single file takes the typed ProfileName when there is one; otherwise the file name
            // without its extension, so sample.icc is imported as sample.
            string name = FileItemsTotalNum == 1 && !string.IsNullOrEmpty(ProfileName) ? ProfileName : Path.GetFileNameWithoutExtension(file.Name);
            var props = new PropDict();
            props.Add("Name", name);
            props.Add("Comment", Comment);
            // Starts as the overwrite-all choice, so after a Yes for all the later files are
            // forced without asking.
            props.Add("bForce", _overwriteAll);
            props.Add("SourceType", (uint)SourceType);
            // Uploaded files are addressed inside the upload folder by their bare names.
            props.Add("FullPath", uploadPath == null ? file.FullName : uploadPath + file.Name);
            props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // moreFiles is true only while another file follows this one, so the last file of a
            // batch, like a single file, gets the plain Yes/No question.
            Import(props, name, files.Count > 1, ok =>
            {
                if (ok)
                {
                    files.RemoveAt(0);
                    ImportNext(files, uploadPath, completed);
                }
                else
                {
                    // A refusal, cancel or error stops the run; the files after this one are not
                    // tried.
                    EndImport(uploadPath);
                    completed(false);
                    Finish();
                }
            });
        }

        private void Import(PropDict props, string name, bool moreFiles, Action<bool> next)
        {
            ImportFile(props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        ImportedNames.Add(name);
                        next(true);
                        break;
                    case ResourceResult.RscExist:
                        // Skipped under No for all: the file counts as handled, but its name is
                        // not recorded.
                        if (_noOverwriteAll)
                        {
                            next(true);
                        }
                        else if (!moreFiles)
                        {
                            AsyncMessage.ShowWarningMessageYN((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // Retries the same request with bForce set; its result comes
                                    // through this switch again.
                                    props.Set("bForce", true);
                                    Import(props, name, moreFiles, next);
                                }
                                else
                                {
                                    // Answering No here ends the whole run, not only this file.
                                    next(false);
                                }
                            }, "common_resource_import_already_exist", name);
                        }
                        else
                        {
                            AsyncMessage.ShowWarningMessageWithOption((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // Yes for all also starts the later files with bForce true,
                                    // through _overwriteAll.
                                    _overwriteAll = e.sameway;
                                    props.Set("bForce", true);
                                    Import(props, name, moreFiles, next);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    _noOverwriteAll = e.sameway;
                                    next(true);
                                }
                                else
                                {
                                    // Any answer other than Yes or No ends the run.
                                    next(false);
                                }
                            }, "common_resource_import_already_exist", name);
                        }
                        break;
                    case ResourceResult.RscModifyNG:
                        // Each failure below shows its message and stops the run once the message
                        // is closed.
                        AsyncMessage.ShowWarningMessageOK((s, e) => next(false), "file_Modify_NG_Edit_Error", name);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowWarningMessageOK((s, e) => next(false), "file_DiskFull_Add_Error", name);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowWarningMessageOK((s, e) => next(false), "file_MaxEntry_Import_Error", name);
                        break;
                    case ResourceResult.RscVersion:
                        AsyncMessage.ShowErrorMessage((s, e) => next(false), "profile_MissMatchVersion_Import_Error", name);
                        break;
                    default:
                        // Results not listed above are logged with the raw code before the general
                        // failure message.
                        Logger.Error("Import failed : {0} {1}", name, result);
                        AsyncMessage.ShowErrorMessage((s, e) => next(false), "profile_import_fail", ResourceKindText, name);
                        break;
                }
            });
        }

        private void EndImport(string uploadPath)
        {
            // Only a client import has an upload folder to remove; the outcome of the removal is
            // ignored.
            if (uploadPath != null)
            {
                ServiceLocator.File.RemoveTempFolder(uploadPath, result => { });
            }
        }
    }
}
