/*
 * Backs the add and edit dialog for a form job resource, working against the list model passed in
 * and the job service. The constructor takes the item, or builds a blank one when it is null, and
 * that choice fixes _IsNew, which steers Apply and DataCheck for the rest of the dialog's life.
 * Apply merges the original and edited values into one PropDict and checks it locally and then
 * through the model. It then uploads a client file and imports it, registers a server-side file,
 * or edits the name and comment of an existing resource. SaveResource runs the progress dialog
 * beside the import or registration call, and ProgressShow turns the dialog's status number into
 * the bResult and nReason pair that SaveResource reads. Every outcome reaches the caller through a
 * completion callback, often only after the user dismisses a message box, so callback order rather
 * than return values carries the result.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Load and Apply override members of PropsDialogModel and both report through an
    /// Action&lt;bool&gt; instead of a return value. _originalDict, _modifiedDict, SetOriginalDict,
    /// Get and Set are not declared in this class and are reached through the base class. Callers
    /// are expected to construct the model, set FileSelection when adding, and then call Apply.
    /// </summary>
    public class FormPropEditModel : PropsDialogModel
    {
        /// <summary>
        /// These are the status numbers reported by the progress dialog. They are not contiguous: 0
        /// to 4 are set in order, while the disk-full and page errors keep fixed numbers that must
        /// match what the dialog reports.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>
            /// END is the only status that ProgressShow reports as success, with bResult true.
            /// Every other status, listed or not, ends up with bResult false.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            /// <summary>
            /// RUN is not singled out by ProgressShow, so if the dialog ever finishes with this
            /// value it falls through to the generic ERROR reason.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_RUN,
            /// <summary>
            /// Besides coming from the dialog, CANCEL is pushed by SaveResource through
            /// SetFactoryProps after the server accepts a cancel request. SaveResource then shows
            /// the cancel notice instead of an error.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL,
            /// <summary>
            /// CANCEL_FAIL is pushed through SetFactoryProps when the cancel request does not come
            /// back as ResourceResult.OK, and SaveResource then shows the cancel-failed error box.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,
            /// <summary>
            /// ERROR is the reason ProgressShow gives for any status it does not list by name.
            /// SaveResource answers it with the generic registration error, which carries no
            /// resource name.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_ERROR,

            /// <summary>
            /// Each of the fixed-number statuses below gets its own warning text in SaveResource,
            /// built with the resource name taken from list.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
            CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60
        }

        /// <summary>
        /// Holds the item being edited, or the blank item FormItemInit builds for an add. After a
        /// save succeeds, its name and comment are overwritten with the values that were sent, and
        /// it may become the model's orgSelItem.
        /// </summary>
        private FormItemModel _formItem = null;
        /// <summary>
        /// The collection created here is replaced in the constructor by the model's jobRecList, so
        /// after construction both names refer to the model's list.
        /// </summary>
        ObservableCollection<FormItemModel> FormListSrc = new ObservableCollection<FormItemModel>();

        /// <summary>
        /// The list model. It checks names through ValidateJobResource, refreshes the resource list
        /// after a save, and owns the selected row that the edit error paths put back to its
        /// original values.
        /// </summary>
        private FormModel _model = null;

        /// <summary>
        /// True only when the constructor received a null item. It then stays fixed, switching
        /// Apply to the file and template path and enabling the checks in DataCheck.
        /// </summary>
        private bool _IsNew = false;

        /// <summary>
        /// An empty string until the constructor copies the selected resource set, which happens
        /// before FormItemInit uses it for a new item's thumbnail.
        /// </summary>
        private string _resSetName = "";

        /// <summary>
        /// The same value is handed to the progress dialog factory and to every cancel request as
        /// IotId, so a cancel names the job the dialog was opened for together with the ticket.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// item may be null, which means an add. model may not be null, because its jobRecList,
        /// Form_ThumbNail and ChangeListItem are used here without a check.
        /// </summary>
        public FormPropEditModel(FormItemModel item, FormModel model)
        {
            this._formItem = item;
            this._model = model;

            // The resource set is read once, at construction. The thumbnail uses this copy, while
            // the later service calls read the current selection again.
            _resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // After this assignment, FormListSrc refers to the model's list rather than the empty
            // collection created by its initializer.
            FormListSrc = this._model.jobRecList;

            // A null item means the dialog adds a new form, and FormItemInit builds an empty item
            // and its starting values.
            if (this._formItem == null)
            {
                // FormItemInit runs before the thumbnail and original values below are set,
                // because both read _formItem, which is only non-null once this call has built the
                // blank item.
                FormItemInit();
            }

            // This replaces the thumbnail that FormItemInit just made for a new item, using the
            // model's thumbnail instead.
            _Form_ThumbNail = this._model.Form_ThumbNail;

            //テンプレート一覧を取得
            foreach (var item1 in QueueInfo.Current.Templates)
            {
                // Only the names are copied, in the order the queue yields them. Later changes to
                // QueueInfo.Current.Templates are not reflected in TemplateAll.
                _TemplateAll.Add(item1.Name);
            }

            // The original values come from the model's view of the item, which replaces the
            // dictionary FormItemInit set up. Load later resets them again.
            this.SetOriginalDict(this._model.ChangeListItem(this._formItem));
            // An empty modified dictionary means no field counts as edited until the user changes
            // one.
            this._modifiedDict = new PropDict();

        }

        /// <summary>
        /// This builds a blank item for the add case, and _IsNew switches Apply to the upload and
        /// import path. In the edit case, only the thumbnail is taken from the existing item.
        /// </summary>
        private void FormItemInit()
        {
            if (this._formItem == null)
            {
                this._IsNew = true;
                // The blank item starts from an empty PropDict. Its name, comment and suffix are
                // set right after so that the first Load and the original values have strings
                // rather than nothing to read.
                this._formItem = new FormItemModel(new PropDict()); 

                this._formItem.JobRecListName = string.Empty;
                this._formItem.JobRecListComment = "";
                // FormFileSufix stays empty until Apply finds an extension in the chosen file
                // path.
                this._formItem.FormFileSufix = "";

                //スレットネイル初期化
                this._Form_ThumbNail = new ResThumbImageViewModel(9, this._resSetName, 1);

                // These four keys match the ones Load builds. DataCheck reads FormFileName and
                // PrtOptTemplateName, while Apply and SaveResource read the name and comment.
                var tmpDict = new PropDict();
                tmpDict.Add<string>("JobRecListName", this._formItem.JobRecListName);
                tmpDict.Add<string>("JobRecListComment", this._formItem.JobRecListComment);
                tmpDict.Add<string>("FormFileName", "");
                tmpDict.Add<string>("PrtOptTemplateName", "");
                // FormFileName and PrtOptTemplateName start empty, so DataCheck fails until Apply
                // records a file and a template.
                this._originalDict = tmpDict;
                this._modifiedDict = new PropDict();
            }
            else
            {
                // In the edit case the item's own bitmap thumbnail is used, though the constructor
                // overwrites it with the model's thumbnail once this method returns.
                this._Form_ThumbNail = this._formItem.FormThumbNailBitMapImage;
            }

        }

        /// <summary>
        /// The name is read and written under the "JobRecListName" key. SaveResource sends this
        /// property, not the merged list, as the name for client imports and as the progress
        /// dialog's title.
        /// </summary>
        public String JobRecListNameProp
        {
            get { return this.Get<String>("JobRecListName"); }
            set { this.Set<String>("JobRecListName", value); }
        }

        /// <summary>
        /// The comment is read and written under the "JobRecListComment" key, and client imports
        /// send this value as the comment.
        /// </summary>
        public String JobRecListCommentProp
        {
            get { return this.Get<String>("JobRecListComment"); }
            set { this.Set<String>("JobRecListComment", value); }
        }
        /// <summary>
        /// These read-only views of the form's server info have setters that ignore the value, so
        /// bindings can be two-way without changing the item.
        /// </summary>
        public String JobName
        {
            get
            {
                // The value is read from FormInfo on each call, so it follows whatever the item's
                // server info holds at the time of reading.
                return _formItem.FormInfo.FormJobName;
            }
            set
            {
            }

        }

        public UInt32 PaperSize
        {
            get
            {
                // This is returned as the raw number held in FormInfo, with no mapping to a size
                // name in this class.
                return _formItem.FormInfo.FormPaperSize;
            }
            set
            {
            }

        }

        public UInt32 PageNum
        {
            get
            {
                // This is the page count as stored in FormInfo, and it is not compared against the
                // page limits that SaveResource reports.
                return _formItem.FormInfo.FormPageNum;
            }
            set
            {
            }
        }

        public String Owner
        {
            get
            {
                return _formItem.FormInfo.FormOwner;
            }
            set
            {
            }

        }

        public UInt32 FileType
        {
            get
            {
                // The file type is passed through as its stored number, and nothing here maps it
                // to the suffix kept in FormFileSufix.
                return _formItem.FormInfo.FormFileType;
            }
            set
            {
            }
        }

        public String InputDateTime
        {
            get
            {
                return _formItem.FormInfo.FormInputDateTime;
            }
            set
            {
            }
        }

        public UInt64 FileSize
        {
            get
            {
                // UInt64 matches FormFileSize. The upload limit in Apply is checked separately
                // against the local file's length, not against this value.
                return _formItem.FormInfo.FormFileSize;
            }
            set
            {
            }
        }
        public String Application
        {
            get
            {
                return _formItem.FormInfo.FormApplication;
            }
            set
            {
            }
        }

        public UInt32 JobStatus
        {
            get
            {
                // JobStatus reads FormStatus, which is not the same as the progress statuses this
                // class handles during an import.
                return _formItem.FormInfo.FormStatus;
            }
            set
            {
            }
        }

        public String Account
        {
            get
            {
                return _formItem.FormInfo.FormAccount;
            }
            set
            {
            }
        }

        public UInt32 ColorType
        {
            get
            {
                return _formItem.FormInfo.FormColorType;
            }
            set
            {
            }
        }

        public ResThumbImageViewModel Form_ThumbNail
        {
            get
            {
                // This returns the thumbnail the constructor assigned last, which is the model's
                // thumbnail for both add and edit.
                return _Form_ThumbNail;
            }
            set
            {
                _Form_ThumbNail = value;
            }
        }
        ResThumbImageViewModel _Form_ThumbNail = null;

        /// <summary>
        /// Apply reads this without a null check whenever _IsNew is true, so it must be set before
        /// Apply is called for a new form. The edit path never touches it.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// The template list is filled once from the queue's templates in the constructor. The
        /// setter ignores assignments.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return this._TemplateAll;
            }
            set
            {
            }
        }

        ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();

        /// <summary>
        /// Apply copies _TemplateName into PrtOptTemplateName for new forms, and client imports
        /// send it directly. If it is left empty, DataCheck returns 7083.
        /// </summary>
        public string TemplateName
        {
            get
            {
                return this._TemplateName;
            }
            set
            {
                this._TemplateName = value;
            }
        }
        string _TemplateName = "";

        /// <summary>
        /// The index is only stored here. Its starting value of -1 is the usual value for no
        /// selection in a list.
        /// </summary>
        public int TemplateIndex
        {
            get
            {
                return this._TemplateIndex;
            }
            set
            {
                this._TemplateIndex = value;
            }
        }
        int _TemplateIndex = -1;

        /// <summary>
        /// Load resets the original values to the item's current name and comment, with an empty
        /// file and template, and clears all edits. It reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The values come from _formItem, so for an add they are the empty strings
            // FormItemInit set, and for an edit they are the item's current name and comment.
            var tmpDict = new PropDict();
            tmpDict.Add<string>("JobRecListName", this._formItem.JobRecListName);
            tmpDict.Add<string>("JobRecListComment", this._formItem.JobRecListComment);
            tmpDict.Add<string>("FormFileName", "");
            tmpDict.Add<string>("PrtOptTemplateName", "");
            this._originalDict = tmpDict;
            this._modifiedDict = new PropDict();

            // completed runs before Load returns, so the caller sees success synchronously.
            completed(true);
        }

        /// <summary>
        /// Apply validates the input, checks the name on the server, and then either uploads and
        /// imports a new form or edits an existing one. completed receives true only when the save
        /// succeeded.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            var CheckDict = new PropDict();
            var bRet = true;
            // type is passed unchanged to SaveResource and to every EditJobResourceList call
            // below.
            var type = 9;
            int nRet = 0;
            int nPos = 0;

            // Only a new form carries a file and a template. Edits change only the name and the
            // comment, so this whole block is skipped for them.
            if (_IsNew)
            {
                // FileSelection is dereferenced here, so a new form without a file selection view
                // throws before any validation runs.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    // The chosen source and folder are saved to AppSettings before validation
                    // runs. The next dialog then opens in the same place even if this apply fails.
                    AppSettings.Current.FormSource = "Client";

                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.FormClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }

                }
                else
                {
                    AppSettings.Current.FormSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.FormServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }

                // The path recorded here feeds validation and server-side registration, while the
                // upload below opens SelectedFileItem.FullName. The two come from the same
                // selection view but are read separately.
                if (FileSelection.SelectedFilePath != null)
                {
                    this.Set<string>("FormFileName", FileSelection.SelectedFilePath);
                    // The extension is taken from the last dot. A dot at index 0, as in ".pdf", is
                    // not treated as an extension, so FormFileSufix keeps its previous value. For
                    // example, "C:/f/a.b.pdf" gives ".pdf".
                    nPos = this.Get<string>("FormFileName").LastIndexOf(".");
                    if (nPos > 0)
                    {
                        // FormFileSufix is only read by code outside this class, and it is set
                        // before any server check, so a failed apply still leaves the new suffix
                        // on the blank item.
                        _formItem.FormFileSufix = this.Get<string>("FormFileName").Substring(nPos);
                    }
                }
                else
                {
                    // An empty name is recorded on purpose so that DataCheck reports "no form
                    // selected" (code 7082).
                    this.Set<string>("FormFileName", "");
                }

                // The template is recorded unconditionally, so an empty _TemplateName becomes an
                // empty PrtOptTemplateName that DataCheck rejects.
                this.Set<string>("PrtOptTemplateName", _TemplateName);
            }

            // The modified values are merged over the original ones, so later keys win. CheckDict
            // then holds every field, edited or not.
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);

            // DataCheck returns 0 when the data is fine, and otherwise the code of the first
            // missing item. viewMessage always returns false, so any nonzero code ends Apply with
            // completed(false) after the warning is shown.
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            // bRet stays true only when DataCheck returned 0, because viewMessage never returns
            // true.
            if (bRet)
            {
                //サーバチェック
                this._model.ValidateJobResource(CheckDict.Get<string>("JobRecListName"), CheckDict.Get<string>("JobRecListComment"), this._model.JobRecListCall, result_data =>
                {
                    if (result_data)
                    {
                        // list is the same PropDict object as CheckDict, not a copy. Any change
                        // made through list later, such as trimming the name, is also seen through
                        // CheckDict.
                        var list = CheckDict;

                        //申請実行                
                        if (_IsNew)
                        {
                            // When no file item is selected, completed is called with false.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // FileInfo is built from the selected item's full path. Its
                                    // Length is read for the size check, and its FullName opens
                                    // the stream.
                                    var fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                    //4GB超の場合は、エラー
                                    if ((!ServiceBase.IsLoopback) && fi.Length > uint.MaxValue && FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                        completed(false);
                                        return;
                                    }

                                    // The stream is disposed only in the upload completion
                                    // callback, not by a using block. The upload keeps reading
                                    // from it after this method returns.
                                    FileStream fs;
                                    try
                                    {
                                        // If opening the file throws, fs is never assigned and no
                                        // upload starts. The catches below report the failure
                                        // instead.
                                        fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                                        // Each client gets its own upload folder, keyed by
                                        // ClientUniqueID, so that concurrent clients do not
                                        // overwrite each other's files. The same path is removed
                                        // once the import result is known.
                                        var dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";

                                        // The upload path is the per-client folder plus the bare
                                        // file name. The empty progress callback means no upload
                                        // progress is shown, and the progress dialog only appears
                                        // later, in SaveResource.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) => { }, (result_upload) =>
                                        {
                                            // Disposing first releases the file whatever the
                                            // upload result, before either the import or the error
                                            // message starts.
                                            fs.Dispose();
                                            if (result_upload == ServiceResult.OK)
                                            {
                                                // Only the bare file name is passed on. The server
                                                // resolves it inside the per-client folder the file
                                                // was just uploaded to.
                                                this.SaveResource(type, list, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                {
                                                    // The list is refreshed before completed() is called
                                                    // and before the temporary folder is removed. The
                                                    // temporary folder removal is fire-and-forget, and
                                                    // its result is ignored.
                                                    this._model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                                    completed(saveResult);

                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                    {
                                                    });
                                                });
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = true;
                                                        completed(bRet);

                                                        ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                        {
                                                            //client temp folder remove
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));

                                            }
                                        });

                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // completed runs before the warning is queued, so the
                                        // caller learns of the failure without waiting for the
                                        // user to dismiss the box.
                                        completed(false);
                                        AsyncMessage.ShowWarningMessageOK(null, "common_file_unauthorizedAccess", fi.FullName);
                                        return;
                                    }
                                    catch (Exception exp)
                                    {
                                        // Only the stack trace is logged. The message shown to the
                                        // user names the file but not the exception.
                                        Logger.Error(exp.StackTrace);
                                        completed(false);
                                        AsyncMessage.ShowWarningMessageOK(null, "common_file_generalException", fi.FullName);
                                        return;
                                    }

                                }
                                else
                                {
                                    //サーバ上から選択してくる場合
                                    this.SaveResource(type, list, FileSelection.SourceType, null, (saveResult) =>
                                    {
                                        // Because list aliases CheckDict, a name that SaveResource
                                        // trimmed on a failed registration is also the name passed
                                        // to this refresh.
                                        this._model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                        completed(saveResult);
                                    });
                                }
                            }
                            else
                            {
                                // The user gets no message here. The caller only sees
                                // completed(false).
                                completed(false);
                            }
                        }
                        else
                        {
                            //更新
                            var no_extention_file_name = false;

                            // The comparison is an exact, case-sensitive string match between the
                            // original name and the merged one. For example, "Form1" against
                            // "Form1" sets the flag, while "Form1" against "form1" does not.
                            if (this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()).Equals(list.Get<string>(AttributeName.JobRecListName.ToString())))
                            {
                                no_extention_file_name = true;
                            }

                            // The log entry uses the item's name before the edit, not the new name
                            // being sent.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Edit1, new[]
                            {
                            this._formItem.JobRecListName
                            });

                            // The fifth argument is true only when the name is unchanged on this
                            // first call, and the retries below always pass true in that slot. The
                            // resource set is read fresh here rather than taken from _resSetName.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this._originalDict, list, no_extention_file_name, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                // On failure, nDetail holds one of the Result codes, and the
                                // checks below branch on it.
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                if (!bRet)
                                {
                                    // On failure, the extension is cut from the name held in list
                                    // so that the prompts and any retry use the bare name. For
                                    // example, "form.pdf" becomes "form". A leading-dot name is
                                    // left as it is.
                                    nPos = list.Get<string>(AttributeName.JobRecListName.ToString()).LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        list.Set<string>(AttributeName.JobRecListName.ToString(), list.Get<string>(AttributeName.JobRecListName.ToString()).Substring(0, nPos));
                                    }
                                    // A duplicate name asks the user first. On Yes, the same edit
                                    // is resent with the force flag set to true.
                                    if (nRet == (int)Result.ERR_JOBRESOURCE_NAME_DUPULICATE)
                                    {
                                        //登録済確認
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // A second log entry is written for the retry, again
                                                // with the item's pre-edit name.
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Edit1, new[]
                                                {
                                                    this._formItem.JobRecListName
                                                });

                                                ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this._originalDict, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        // A lock reported on the retry gets the locked
                                                        // warning, and completed receives false once OK is
                                                        // pressed.
                                                        if (nRet == (int)Result.ERR_JOBRESOURCE_LOCKED)
                                                        {
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Locked_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                                        }
                                                        else
                                                        {
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    // After a failed forced edit, the selected row is
                                                                    // restored to the original name, without its
                                                                    // extension, and to the original comment. The list
                                                                    // then no longer shows the rejected values.
                                                                    _model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>(AttributeName.JobRecListName.ToString());
                                                                    nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                    if (nPos > 0)
                                                                    {
                                                                        _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                    }
                                                                    _model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>(AttributeName.JobRecListComment.ToString());
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //最新化
                                                        _formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                                                        _formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                                                        this._model.JobResourceListRefresh();

                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                    }
                                    else if (nRet == (int)Result.ERR_JOBRESOURCE_DELETE_NG)
                                    {
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Edit1, new[]
                                                {
                                                    this._formItem.JobRecListName
                                                });

                                                ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this._originalDict, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        if (nRet == (int)Result.ERR_JOBRESOURCE_LOCKED)
                                                        {
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Locked_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                                        }
                                                        else
                                                        {
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //最新化
                                                        _formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                                                        _formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                                                        // orgSelItem is set to the edited item before the
                                                        // refresh, so the model holds the updated item when
                                                        // the list reloads.
                                                        _model.orgSelItem = _formItem;
                                                        this._model.JobResourceListRefresh();

                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // bRet is false at this point because it holds the
                                                // failed first reply, so declining reports failure.
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_RscUsing_Force_Edit", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                    }
                                    else if (nRet == (int)Result.ERR_JOBRESOURCE_MODIFY_NG)
                                    {
                                        // A refused modification offers no retry. completed
                                        // receives false once the warning is acknowledged.
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                    }
                                    else if (nRet == (int)Result.ERR_JOBRESOURCE_LOCKED)
                                    {
                                        // A lock on the first attempt is reported the same way as
                                        // a lock on a retry, with the original name.
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Locked_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                // Any other failure puts the selected row back to
                                                // the original name, trimmed of its extension, and
                                                // the original comment, in the same way as a failed
                                                // forced edit.
                                                _model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>(AttributeName.JobRecListName.ToString());
                                                nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                if (nPos > 0)
                                                {
                                                    _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                }
                                                _model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>(AttributeName.JobRecListComment.ToString());
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error", this._originalDict.Get<string>(AttributeName.JobRecListName.ToString()));
                                    }
                                }
                                else
                                {
                                    //最新化
                                    _formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                                    _formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                                    _model.orgSelItem = _formItem;
                                    this._model.JobResourceListRefresh();

                                    completed(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                completed(false);
            }

        }

        /// <summary>
        /// SaveResource shows the progress dialog and starts the import. The callback is driven by
        /// the dialog outcome and by the message boxes for server errors.
        /// </summary>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are captured by every callback below and overwritten by each reply, so
            // a retry's result replaces the first one.
            var bRet = true;
            var nRet = 0;
            var nPos = 0;

            //処理中ダイアログを表示
            var jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, this.JobRecListNameProp, 1, false);

            // The dialog is shown before the import call starts, and this callback runs only when
            // the dialog finishes. Every outcome the dialog reports, success or failure, is routed
            // to the caller's callback from here. The import reply handlers below close the dialog
            // themselves only on failure; on success the dialog stays open and this handler ends
            // the flow.
            ProgressShow(jobresProgressFactory, showResult =>
            {
                // AutoClose is set before CloseDialog so that the dialog closes without waiting
                // for the user. The failure paths below also set it back to false inside the close
                // callback.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { });

                // Any failure is turned into a message box, and the callback receives false only
                // after the user presses OK, never at the moment the dialog closes.
                if (!showResult.Get<bool>("bResult"))
                {
                    // These reasons come only from ProgressShow, so each value compared here is
                    // one of the PROGRESS_STATUS members it emits.
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_OutOfPage_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_MaxPageOver_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
					else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        // A cancel that went through is shown as information rather than as an
                        // error, but the caller still receives false.
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
					else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                    }
                    else
                    {
                        // ERROR, and every status that ProgressShow did not single out, share this
                        // generic message, which takes no resource name.
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // This branch is reached only for END, so the callback always receives true
                    // here.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // A client file was already uploaded and is imported by file name. A server file is
            // registered from the values in list, with the file path held under FormFileName.
            if (filetype == FileSelectionSourceType.Client)
            {
                // The log entry for a client import uses the typed name.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Create1, new[]
                {
                    JobRecListNameProp
                });

                // The first attempt sends force=false. Only the duplicate-name reply leads to a
                // second call with force=true.
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, false, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (!bRet)
                    {
                        // The resource set may have been removed while the dialog was open. The
                        // progress dialog is closed before the message box returns control.
                        if (nRet == (int)Result.ERR_JOBRESOURCE_RECSET_NOT_EXIST)
                        {
                            // The message names both the current resource set and the typed
                            // resource name, and the dialog is closed whichever button ends the
                            // box.
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                        }
                        else if (nRet == (int)Result.ERR_JOBRESOURCE_NAME_DUPULICATE)
                        {
                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // The retry uses the same bare file name, which is still in
                                    // the per-client upload folder because Apply removes that
                                    // folder only after SaveResource reports back.
                                    ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, true, false, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                    {
                                        bRet = force_result.Get<bool>("bResult");
                                        nRet = force_result.Get<int>("nDetail");

                                        if (!bRet)
                                        {
                                            // Each failure of the forced import closes the dialog
                                            // first and then shows its message, and the callback
                                            // receives false after OK.
                                            if (nRet == (int)Result.ERR_JOBRESOURCE_DELETE_NG)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else if (nRet == (int)Result.ERR_JOBRESOURCE_MODIFY_NG)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else if (nRet == (int)Result.ERR_JOBRESOURCE_RECSET_NOT_EXIST)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                        }
                                        else
                                        {
                                            // The forced import that follows a duplicate-name
                                            // answer gets the same ticket and cancel handling as a
                                            // first import. A cancel pressed while the user was
                                            // answering the prompt still reaches the server.
                                            jobresProgressFactory.TicketId = (uint)nRet;
                                            // Canceled can only have become true while the dialog
                                            // was open, so this check covers a cancel pressed
                                            // before the forced import returned a ticket.
                                            if (jobresProgressFactory.Canceled)
                                            {
                                                //申請キャンセル
                                                var cancelDict = new PropDict();
                                                cancelDict.Add<uint>("IotId", _iotId);
                                                cancelDict.Add<uint>("TicketId", (uint)nRet);

                                                ServiceLocator.Job.CancelCreateJobResource(type, cancelDict, cancelRes =>
                                                {
                                                    if (cancelRes == ResourceResult.OK)
                                                    {
                                                        // Reporting CANCEL to the dialog makes it finish,
                                                        // and the handler above then shows the cancel
                                                        // message.
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                    }
                                                    else
                                                    {
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                    }
                                                });
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    // When the user declines to overwrite, the progress dialog is
                                    // closed and failure is reported. The dialog-close handler may
                                    // report again through its own path.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                        }
                        else if (nRet == (int)Result.ERR_JOBRESOURCE_MAX_ENTRY_OVER)
                        {
                            // The entry limit is reported after the dialog closes, with the name
                            // taken from list rather than from the typed property.
                            jobresProgressFactory.AutoClose = true;
                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                        }
                        else
                        {
                            // ERR_JOBRESOURCE_DATA_IO is shown with the disk-full text, the same
                            // text used for the DISKFULL progress status.
                            if (nRet == (int)Result.ERR_JOBRESOURCE_DATA_IO)
                            {
                                // The data I/O reply shares the disk-full warning text with the
                                // DISKFULL dialog status.
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                            }
                            else
                            {
                                // Any unlisted failure gets the generic add error naming the
                                // resource from list.
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                            }
                        }

                        // This return only ends the reply handler. The outcome is delivered
                        // through the message box callbacks above.
                        return;
                    }
                    else
                    {
                        // A successful import returns the new request's ticket in nDetail rather
                        // than an error code, so it is stored on the progress dialog here. The
                        // cancel request below needs that ticket to name the server-side job.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        // The user may press cancel before the import reply arrives, when no
                        // ticket exists yet. In that case the cancel is sent now that the ticket
                        // is known. The dialog is then told the outcome through SetFactoryProps,
                        // and ProgressShow turns that into a CANCEL or CANCEL_FAIL reason.
                        if (jobresProgressFactory.Canceled)
                        {
                            //処理中にキャンセルが実行されたらこきらが実行
                            var cancelDict = new PropDict();
                            cancelDict.Add<uint>("IotId", _iotId);
                            cancelDict.Add<uint>("TicketId", (uint)nRet);

                            ServiceLocator.Job.CancelCreateJobResource(type, cancelDict, cancelRes =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    // After a cancel the item still receives the new values below,
                                    // because these updates run whether or not a cancel was
                                    // requested.
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }

                        //最新化
                        this._formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                        this._formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                        this._model.orgSelItem = this._formItem;
                    }
                });
            }
            else
            {
                // For a server file, the log entry uses the name from list.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Create1, new[]
                {
                    list.Get<string>(AttributeName.JobRecListName.ToString())

                });

                // list carries every merged field, including the FormFileName path, and the first
                // attempt sends false as the force flag.
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (!bRet)
                    {
                        // The name in list loses its extension before the error messages are
                        // built, so that they show the bare name.
                        nPos = list.Get<string>(AttributeName.JobRecListName.ToString()).LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>(AttributeName.JobRecListName.ToString(), list.Get<string>(AttributeName.JobRecListName.ToString()).Substring(0, nPos));
                        }
                        // The limit and missing-set warnings show the name after its extension was
                        // removed above.
                        if (nRet == (int)Result.ERR_JOBRESOURCE_MAX_ENTRY_OVER)
                        {
                            jobresProgressFactory.AutoClose = true;
                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                        }
                        else if (nRet == (int)Result.ERR_JOBRESOURCE_RECSET_NOT_EXIST)
                        {
                            jobresProgressFactory.AutoClose = true;
                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(AttributeName.JobRecListName.ToString()));
                        }
                        else if (nRet == (int)Result.ERR_JOBRESOURCE_NAME_DUPULICATE)
                        {
                            // The duplicate prompt shows the trimmed name, and a Yes sends that
                            // trimmed name back to the server in list.
                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Plugin_JobResource_Create1, new[]
                                    {
                                        list.Get<string>(AttributeName.JobRecListName.ToString())
                                    });

                                    // This is the forced re-registration of a server-side file
                                    // after the user accepts the overwrite.
                                    ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                    {
                                        bRet = force_result.Get<bool>("bResult");
                                        nRet = force_result.Get<int>("nDetail");

                                        if (!bRet)
                                        {
                                            // These branches match the forced client import. Each
                                            // one closes the dialog, shows its message and reports
                                            // false after OK.
                                            if (nRet == (int)Result.ERR_JOBRESOURCE_DELETE_NG)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else if (nRet == (int)Result.ERR_JOBRESOURCE_MODIFY_NG)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else if (nRet == (int)Result.ERR_JOBRESOURCE_RECSET_NOT_EXIST)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                            else
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                {
                                                    if (e_force.result == AsyncMessageResult.OK)
                                                    {
                                                        callback(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                                            }
                                        }
                                        else
                                        {
                                            // This is the same ticket and cancel handling as for a
                                            // client import. It runs after the forced overwrite of
                                            // a server-side file is accepted.
                                            jobresProgressFactory.TicketId = (uint)nRet;
                                            if (jobresProgressFactory.Canceled)
                                            {
                                                //申請キャンセル
                                                var cancelDict = new PropDict();
                                                cancelDict.Add<uint>("IotId", _iotId);
                                                cancelDict.Add<uint>("TicketId", (uint)nRet);

                                                ServiceLocator.Job.CancelCreateJobResource(type, cancelDict, cancelRes =>
                                                {
                                                    if (cancelRes == ResourceResult.OK)
                                                    {
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                    }
                                                    else
                                                    {
                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                    }
                                                });
                                            }

                                            //最新化
                                            this._formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                                            this._formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                                            this._model.orgSelItem = this._formItem;
                                            // The server path refreshes the list here on success
                                            // and again in Apply's callback.
                                            this._model.JobResourceListRefresh();
                                        }
                                    });
                                }
                                else
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    callback(false);
                                    // The return only leaves the message box callback, after
                                    // failure has been reported.
                                    return;
                                }
                            }, "jobRes_ResourceList_Already", list.Get<string>(AttributeName.JobRecListName.ToString()));
                        }
                        else
                        {
                            // As for client imports, a data I/O failure is reported with the
                            // disk-full warning text.
                            if (nRet == (int)Result.ERR_JOBRESOURCE_DATA_IO)
                            {
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                            }
                            else
                            {
                                // The remaining failures share the generic add error. The name
                                // shown has already lost its extension.
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>(AttributeName.JobRecListName.ToString()));
                            }
                        }
                    }
                    else
                    {
                        // Server-side files go through SetJobResourceList, and the ticket comes
                        // back in nDetail on success, just as it does for imports.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        // A cancel is sent only if the user pressed cancel before this reply
                        // arrived. A cancel pressed later is handled by the dialog itself.
                        if (jobresProgressFactory.Canceled)
                        {
                            //申請キャンセル
                            var cancelDict = new PropDict();
                            cancelDict.Add<uint>("IotId", _iotId);
                            cancelDict.Add<uint>("TicketId", (uint)nRet);

                            ServiceLocator.Job.CancelCreateJobResource(type, cancelDict, cancelRes =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }

                        //最新化
                        this._formItem.JobRecListName = list.Get<string>(AttributeName.JobRecListName.ToString());
                        this._formItem.JobRecListComment = list.Get<string>(AttributeName.JobRecListComment.ToString());
                        this._model.orgSelItem = this._formItem;
                        // This refresh runs while the progress dialog is still open, before
                        // ProgressShow reports END.
                        this._model.JobResourceListRefresh();
                    }
                });
            }
        }

        /// <summary>
        /// For edits the result is always 0, because only the name and comment change and the
        /// server checks them. For a new form, a file "C:/f/a.pdf" with template "" gives 7083, and
        /// an empty file name gives 7082 whatever the template holds.
        /// </summary>
        private int DataCheck(PropDict CheckDict)
        {
            var nRet = 0;
            if (_IsNew)
            {
                // Only new forms are checked, in order: the file first, then the template. The
                // first empty value wins. Both values come from Apply and are set to "" when
                // nothing is chosen.
                if (CheckDict.Get<string>("FormFileName") == "")
                {
                    // 7082 means no form file is chosen, and viewMessage maps it to
                    // jobRes_Form_NotSelect.
                    nRet = 7082;
                    return nRet;
                }
                if (CheckDict.Get<string>("PrtOptTemplateName") == "")
                {
                    // 7083 means no print template is chosen, and viewMessage maps it to
                    // jobRes_Form_Template_NotSelect.
                    nRet = 7083;
                    return nRet;
                }
            }

            // Reaching here means either an edit or a new form with both values filled in.
            return nRet;

        }
        /// <summary>
        /// This shows the warning for a DataCheck code. The return value is false for every code,
        /// including unknown ones, so the caller always stops after it.
        /// </summary>
        private bool viewMessage(int code)
        {
            // bRet is never changed, so the value returned is always false.
            var bRet = false;

            switch (code)
            {
                case 7082:
                    // The warning's callback is empty, so viewMessage returns before the user
                    // dismisses the box.
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                    }, "jobRes_Form_NotSelect");
                    break;
                case 7083:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                    }, "jobRes_Form_Template_NotSelect");
                    break;
                // An unknown code shows no message at all, yet Apply still stops, because the
                // return value is false.
                default:

                    break;

            }



            return bRet;
        }

        /// <summary>
        /// completed receives one PropDict for each status the dialog reports, and SaveResource
        /// decides on bResult first and then on nReason.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The progress dialog reports a raw status number, which is cast to PROGRESS_STATUS
            // and collapsed into a bResult/nReason pair. Only END counts as success. Any number
            // not listed in the enum, including RUN and ERROR, is reported as ERROR, so
            // SaveResource sees a single generic failure for all of them.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                // The string the dialog passes along with the status is ignored. Only the number
                // decides the outcome.
                var props = new PropDict();
                // The cast accepts any int, so statuses outside the enum reach the final else and
                // are reported as ERROR.
                var status = (PROGRESS_STATUS)result;

                if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END)
                {
                    props.Add<bool>("bResult", true);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                }
                else if (status == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER)
                {
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER);
                }
                else
                {
                    // RUN and ERROR both end up here, as generic failures.
                    props.Add<bool>("bResult", false);
                    props.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                }

                // completed is always called with both keys set, so SaveResource can read bResult
                // and nReason without checking whether they exist.
                completed(props);
            });
        }

        /// <summary>
        /// Detail codes ("nDetail") the job resource service answers with, as the other resource
        /// models name them by number.
        /// </summary>
        private enum Result
        {
            /// <summary>
            /// These members are cast to int before being compared, because nDetail is read as an
            /// int. The same nDetail field holds a ticket number instead whenever bResult is true.
            /// </summary>
            ERR_JOBRESOURCE_MAX_ENTRY_OVER = -13,
            ERR_JOBRESOURCE_RECSET_NOT_EXIST = -15,
            ERR_JOBRESOURCE_NAME_DUPULICATE = -16,
            ERR_JOBRESOURCE_MODIFY_NG = -19,
            ERR_JOBRESOURCE_DELETE_NG = -29,
            ERR_JOBRESOURCE_DATA_IO = -36,
            ERR_JOBRESOURCE_LOCKED = -42,
        }
    }
}
