using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
 
using TalviTec.PPSP.Business.Job;
using TalviTec.PPSP.Business.Print;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Collections.ObjectModel;
using System.ServiceModel;
using TalviTec.PPSP.Framework.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for one special toner entry. The name and comment properties go through the
    /// base class Get and Set by key, and Apply reads the final values by merging _originalDict
    /// with _modifiedDict. The class only holds a reference to the list model and the item, so a
    /// successful save changes the item object that the list model also sees.
    /// </summary>
    public class SpecialTonerPropEditModel : PropsDialogModel
    {
        /// <summary>
        /// The entry being edited, or, when the constructor receives null, an empty entry built by
        /// SpecialTonerItemInit. After the constructor it is never null, and on a successful save
        /// it receives the new name, comment, file name and template name.
        /// </summary>
        private SpecialTonerItemModel _SpTonerItem = null;
        /// <summary>
        /// The list model that owns the entries. This class uses it for the shared list, the
        /// original property dictionary, server-side name validation, list refresh, the selected
        /// row and the item to reselect after a refresh.
        /// </summary>
        private SpecialTonerModel _model = null;

        /// <summary>
        /// A null item means the dialog creates a new entry. Any other item is edited in place, and
        /// only its name and comment can change.
        /// </summary>
        public SpecialTonerPropEditModel(SpecialTonerItemModel item, SpecialTonerModel model)
        {
            _SpTonerItem = item;
            _model = model;
            // The resource set name must be read before SpecialTonerItemInit, which uses it for
            // the thumbnail.
            _resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // This line takes the model's collection by reference, so the field and the model see
            // the same list and no copy is made.
            SpecialTonerListSrc = _model.jobRecList;

            //Nullの可能性が出てきたので最初に追加
            if (_SpTonerItem == null)
            {
                // SpecialTonerItemInit runs here only for a null item, so on this call it always
                // takes its "new item" branch and sets _IsNew to true.
                SpecialTonerItemInit();
            }

            // This reads the thumbnail from the item; for a new item the one SpecialTonerItemInit
            // set is kept.
            if (!_IsNew)
            {
                _SpecialToner_ThumbNail = _SpTonerItem.SpecialTonerThumbNailBitMapImage;
            }

            // The names are added once, in the order QueueInfo returns them. No template is
            // preselected: _TemplateName stays empty and TemplateIndex stays at -1 until the view
            // sets them.
            foreach (var t in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(t.Name);
            }

            // This replaces the original dictionary that SpecialTonerItemInit built, so the values
            // used come from the model's view of the item.
            SetOriginalDict(_model.ChangeListItem(_SpTonerItem));
            // The modified dictionary starts empty after the original one is set, so no edit is
            // pending when the dialog opens. Apply later merges it over the original values.
            _modifiedDict = new PropDict();
        }

        /// <summary>
        /// Builds an empty item and marks the dialog as new. It does nothing more when an item
        /// already exists, apart from taking its thumbnail.
        /// </summary>
        void SpecialTonerItemInit()
        {
            // Only the null case builds anything. Called from the constructor, this method never
            // reaches the else branch, because the constructor calls it only for a null item.
            if (_SpTonerItem == null)
            {
                // _IsNew is set only at this point and never reset. It decides, for the rest of
                // the dialog's life, whether Apply adds or edits and whether DataCheck checks
                // anything.
                _IsNew = true;

                // The new item starts from an empty property dictionary, so every value it exposes
                // comes from the assignments that follow.
                _SpTonerItem = new SpecialTonerItemModel(new PropDict());
                _SpTonerItem.JobRecListName = string.Empty;
                _SpTonerItem.JobRecListComment = "";
                // The suffix starts empty. Apply overwrites it only when the chosen file name has
                // a dot after its first character.
                _SpTonerItem.SpecialTonerFileSufix = "";

                // The thumbnail is tied to the resource set selected when the dialog opened.
                _SpecialToner_ThumbNail = new ResThumbImageViewModel(7, _resSetName, 1);

                {
                    // These keys are the ones Apply and DataCheck read. The file name and template
                    // start as "", so DataCheck rejects a new entry until Apply writes real values
                    // into them.
                    var maindict = new PropDict();
                    maindict.Add("JobRecListName", _SpTonerItem.JobRecListName);
                    maindict.Add("JobRecListComment", _SpTonerItem.JobRecListComment);
                    maindict.Add("SpecialTonerFileName", "");
                    maindict.Add("PrtOptTemplateName", "");
                    _originalDict = maindict;

                    // This reset is superseded by the constructor, which builds a new modified
                    // dictionary right after SetOriginalDict.
                    _modifiedDict = new PropDict();
                }

            }
            else
            {
                _SpecialToner_ThumbNail = _SpTonerItem.SpecialTonerThumbNailBitMapImage;
            }
        }


        /// <summary>
        /// This collection is replaced in the constructor by the model's list, so both refer to the
        /// same list.
        /// </summary>
        private ObservableCollection<SpecialTonerItemModel> SpecialTonerListSrc = new ObservableCollection<SpecialTonerItemModel>();

        /// <summary>
        /// This property is also read by SaveResource for the import request, the progress factory
        /// and the console log. Those places see whatever the user typed, not the value stored in
        /// the item.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return Get<string>("JobRecListName");
            }
            set
            {
                Set("JobRecListName", value);
            }
        }

        /// <summary>
        /// The comment reaches the server as a separate import argument on the client path and
        /// inside the merged dictionary on the server path.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return Get<string>("JobRecListComment");
            }
            set
            {
                Set("JobRecListComment", value);
            }
        }

        /// <summary>
        /// For a new entry this holds the thumbnail built for the resource set chosen at open time.
        /// For an edit it holds the item's own thumbnail.
        /// </summary>
        private ResThumbImageViewModel _SpecialToner_ThumbNail = null;
        public ResThumbImageViewModel SpecialToner_ThumbNail
        {
            get
            {
                return _SpecialToner_ThumbNail;
            }
            set
            {
                _SpecialToner_ThumbNail = value;
            }
        }

        /// <summary>
        /// Apply reads SourceType, SelectedFolderItem, SelectedFilePath and SelectedFileItem from
        /// this object when the item is new. For a new entry it must therefore be assigned, with a
        /// folder selected, before Apply runs.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get;
            set;
        }

        /// <summary>
        /// Filled once by the constructor from QueueInfo templates. The setter of TemplateAll
        /// cannot replace it.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();

        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return _TemplateAll;
            }
            // The setter ignores its value. The template list is filled once in the constructor
            // from QueueInfo.
            set
            {

            }
        }

        /// <summary>
        /// False for an edit. It is set to true only in SpecialTonerItemInit, when no item was
        /// passed in.
        /// </summary>
        private bool _IsNew = false;
        /// <summary>
        /// Captured once in the constructor and used only for the new-item thumbnail. Every server
        /// request instead reads ResourceSetInfo.Current.RscSetList.SelectedResourceSet at the
        /// moment it is sent.
        /// </summary>
        private string _resSetName = "";
        /// <summary>
        /// Every progress and cancel request uses the primary output target.
        /// </summary>
        private uint _iotId = IOT_ID.PRIMARY;
        /// <summary>
        /// Starts empty. For a new entry Apply copies it into PrtOptTemplateName, so an empty value
        /// makes DataCheck report that no template was selected.
        /// </summary>
        private string _TemplateName = "";

        /// <summary>
        /// The view sets this when a template is chosen. SaveResource passes it directly to the
        /// client-side import request.
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }

        /// <summary>
        /// Starts at -1, meaning no template chosen. Nothing in this class reads it back; only the
        /// property exposes it.
        /// </summary>
        private int _TemplateIndex = -1;

        public int TemplateIndex
        {
            get { return _TemplateIndex; }
            set { _TemplateIndex = value; }
        }

        /// <summary>
        /// Resets the starting values from the item and clears all edits. It always reports
        /// success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            // The name and comment come from the item's current values. After a successful save
            // they are the saved values, because the save paths copy them into the item.
            var maindict = new PropDict();
            maindict.Add("JobRecListName", _SpTonerItem.JobRecListName);
            maindict.Add("JobRecListComment", _SpTonerItem.JobRecListComment);
            maindict.Add("WatermarkFileName", "");
            maindict.Add("PrtOptTemplateName", "");
            _originalDict = maindict;

            // Clearing the modified dictionary drops every edit made since the dialog opened or
            // was last loaded.
            _modifiedDict = new PropDict();

            // completed runs before Load returns. No server call is involved.
            completed(true);
        }
 
        /// <summary>
        /// Returns through completed exactly along one path. Validation failure and server
        /// rejection give false. An upload, save or edit failure shows a message and reports its
        /// result after the user presses OK. A new entry is saved through SaveResource, and an
        /// existing one is edited directly with EditJobResourceList.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // CheckDict holds the merged values that are validated and sent. For an edit it is
            // also the "after" dictionary, compared against _originalDict.
            PropDict CheckDict;
            var type = (int)ResourceType.JT_SPECIAL_TONER;

            // bRet, nRet and nPos are captured by the nested callbacks and overwritten by each
            // server reply. Their values inside a callback are those of the most recent reply or
            // calculation, not those from the start of Apply.
            var bRet = true;
            var nRet = 0;
            var nPos = 0;

            // The chosen source and folder are stored in app settings before validation, so they
            // are remembered even if the check below fails.
            if (_IsNew)
            {
                // The source type decides both which remembered folder is stored and, later,
                // whether the file is uploaded or named on the server.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.SpecialTonerSource = "Client";
                    AppSettings.Current.SpecialTonerClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
                else
                {
                    AppSettings.Current.SpecialTonerSource = "Server";
                    AppSettings.Current.SpecialTonerServerFolder = FileSelection.SelectedFolderItem.FullName;
                }


                // SelectedFilePath is null when no file is chosen. An empty name is stored
                // instead, so DataCheck can report the missing file.
                if (FileSelection.SelectedFilePath != null)
                {
                    // The full path is stored for the check and for a server-side save. The
                    // client-side import sends only the file name.
                    Set("SpecialTonerFileName", FileSelection.SelectedFilePath);
                    // The suffix runs from the last dot. For example, "a.b.tif" gives ".tif". A
                    // dot at index 0 or no dot at all leaves the previous suffix in place.
                    nPos = Get<string>("SpecialTonerFileName").LastIndexOf(".");
                    // For "C:\\data\\toner.tif" nPos is 14 and the suffix becomes ".tif". For
                    // "toner" nPos is -1 and the suffix is left as it was.
                    if (nPos > 0)
                    {
                        _SpTonerItem.SpecialTonerFileSufix = Get<string>("SpecialTonerFileName").Substring(nPos);
                    }
                }
                else
                {
                    // Storing "" rather than null matters because DataCheck compares with "", so
                    // an empty name is caught there and a null one would pass.
                    Set("SpecialTonerFileName", "");
                }

                // The template is read from _TemplateName, not from the dictionary, so whatever
                // the combo box last set is what gets checked and sent.
                Set("PrtOptTemplateName", _TemplateName);

            }


            // The modified values are merged after the original ones, so an edited field overrides
            // its starting value in CheckDict.
            CheckDict = new PropDict();
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);

            // Only a new item is checked here. An edit always passes and goes straight to server
            // validation.
            nRet = DataCheck(CheckDict);

            // Any code other than PARAM_MANDATORY_OK shows its message. The code then continues
            // only through bRet, which viewMessage sets to false.
            if (nRet != (int)RESULT_MESSAGE.PARAM_MANDATORY_OK)
            {
                // viewMessage returns false in every case, so any failed check ends Apply with
                // completed(false) after the message is shown.
                bRet = viewMessage(nRet);
            }

            // Reached with bRet still true only when DataCheck passed, because bRet is set just
            // before and changed only by viewMessage.
            if (bRet)
            {
                // The server validates the name and comment before any upload or save. Without
                // this, a bad name would be found only after a possibly large upload.
                _model.ValidateJobResource(CheckDict.Get<string>("JobRecListName"), CheckDict.Get<string>("JobRecListComment"), _model.JobRecListCall, result_data =>
                {
                    // result_data is the server's verdict on the name and comment. Only true lets
                    // either the add or the edit path run.
                    if (result_data)
                    {
                        if (_IsNew)
                        {
                            // SelectedFileItem is checked separately from SelectedFilePath. When
                            // no file item is selected, Apply ends with false and shows no
                            // message.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // FileInfo gives the size for the limit check and the bare
                                    // name used for the upload path and the import request.
                                    var fi = new FileInfo(FileSelection.SelectedFileItem.FullName);
                                    // Size limit applies only when the server is not on the same
                                    // machine; 4294967295 is uint.MaxValue, so a local file of 4
                                    // GiB or more is refused before any upload starts and Apply
                                    // ends with completed(false).
                                    if ((!ServiceBase.IsLoopback) && (fi.Length > 4294967295))
                                    {
                                        if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                            completed(false);
                                            return;
                                        }
                                    }

                                    try
                                    {
                                        // The file is opened for reading only. A failure to open
                                        // it lands in one of the catch blocks below before any
                                        // server call or temporary folder exists.
                                        var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // The upload goes into a temporary folder keyed by this
                                        // client's unique ID, so two clients importing at once
                                        // never share a folder. The import call later gets only
                                        // fi.Name, so the server must resolve the name inside this
                                        // folder.
                                        var dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                        // The progress callback is left empty on purpose: upload
                                        // progress is not shown. The progress dialog opens only
                                        // once SaveResource runs.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) =>
                                        {
                                        }, result_upload =>
                                        {
                                            // The stream is disposed here rather than with a using
                                            // block because Upload is asynchronous. Disposing it
                                            // when the call returns would close the file while the
                                            // upload is still reading it.
                                            fs.Dispose();

                                            // Any result other than ServiceResult.OK is treated as
                                            // an upload failure and shows the add error for the
                                            // entry name.
                                            if (result_upload == ServiceResult.OK)
                                            {
                                                // SaveResource is called only after the upload
                                                // reports OK, because the server-side import reads
                                                // the uploaded copy, not the local file.
                                                SaveResource(type, CheckDict, FileSelection.SourceType, fi.Name, saveResult =>
                                                {
                                                    // The add path passes the new name to the refresh.
                                                    // The edit paths pass null and set orgSelItem
                                                    // instead.
                                                    _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                                    completed(saveResult);

                                                    // The temporary folder is removed only after
                                                    // completed has run, so the dialog result does not
                                                    // wait on the cleanup. A failed removal is ignored.
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                    {
                                                    });


                                                });

                                            }
                                            else
                                            {
                                                // On upload failure the temporary folder is removed
                                                // only after the user presses OK, and completed runs
                                                // first.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        // Even a failed upload reports true once the user
                                                        // acknowledges the error, so the dialog is treated
                                                        // as done rather than left open.
                                                        bRet = true;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                        {
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", CheckDict.Get<string>("JobRecListName"));

                                            }
                                        });
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Opening the file can throw before any server call is
                                        // made. These handlers therefore have no temporary folder
                                        // to clean up.
                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                        {
                                            if (e2.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception e)
                                    {
                                        // Only the stack trace is logged. The exception message
                                        // itself reaches neither the log nor the user.
                                        Logger.Error(e.StackTrace);
                                        // As with the access error, completed(true) runs only
                                        // after OK, so the dialog is treated as finished even
                                        // though nothing was saved.
                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                        {
                                            if (e2.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // A server-side file needs no upload. The server already holds
                                    // it, so no file name is passed.
                                    SaveResource(type, CheckDict, FileSelection.SourceType, null, saveResult =>
                                    {
                                        _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                        completed(saveResult);
                                    });

                                    // This return leaves the validation callback. Nothing after it
                                    // would run in this branch anyway.
                                    return;
                                }
                            }
                            else
                            {
                                // Reached when no file item is selected. The dialog reports
                                // failure without a message.
                                completed(false);
                            }
                        }
                        else
                        {
                            // list_dist is the same object as CheckDict. Any change made through
                            // it, such as cutting the extension on failure, also changes
                            // CheckDict.
                            var list_src = _originalDict;
                            var list_dist = CheckDict;
                            var bModify = false;
                             
                            //変更されているかチェック
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bModify = true;
                            }

                            // The console log entry is written before the request, so it appears
                            // even when the edit later fails.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_CHANGE_RESOURCE_SETTING_TOUCH, _SpTonerItem.JobRecListName);
                            // The reply holds "bResult" for success and "nDetail" for the failure
                            // reason. Only bResult and nDetail are read from it.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bModify, SystemConfiguration.Current.ClientUniqueID, result => 
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                if (!bRet)
                                {
                                    // On failure, any extension is cut from the new name before it
                                    // is shown. For example, "toner.tif" becomes "toner". A name
                                    // whose only dot is at index 0 keeps it.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        // The cut name is written into list_dist, so a forced
                                        // retry below sends the shortened name, not the one the
                                        // user typed.
                                        list_dist.Set("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }
                                    // Only four detail codes get their own handling. Any other
                                    // code shows the general edit error and restores the selected
                                    // row's name and comment.
                                    switch (nRet)
                                    {
                                        // Each failure branch calls completed only when the user
                                        // presses OK. No other path ends Apply here.
                                        case (int)DetailCode.JM_RESOURCE_LOCK_BY_OTHERS:
                                            {
                                                // A lock held by another client is not retried.
                                                // completed receives the failure result once OK is
                                                // pressed.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            }
                                            break;
                                        case (int)DetailCode.EX_RESULT_RSC_USING:
                                            {
                                                // A resource in use can still be edited once the
                                                // user agrees. The request is resent with the force
                                                // flag set to true. Any other answer ends Apply with
                                                // the original failure result.
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    // This question is answered with Yes to force the
                                                    // edit, unlike the name-clash question below, which
                                                    // uses OK.
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_CHANGE_RESOURCE_SETTING_TOUCH, _SpTonerItem.JobRecListName);
                                                        // The forced edit sends the same before and after
                                                        // dictionaries, with the flag set to true.
                                                        ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");
                                                            if (!bRet)
                                                            {
                                                                // Even a forced edit can fail on a lock held by
                                                                // another client. That case gets the lock message
                                                                // rather than the general edit error.
                                                                if (nRet == (int)DetailCode.JM_RESOURCE_LOCK_BY_OTHERS)
                                                                {
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                    return;
                                                                }

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // After a failed forced edit, the selected list
                                                                        // entry is reset to the original name and comment,
                                                                        // so the list does not show values that were never
                                                                        // saved.
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                return;
                                                            }

                                                            // On success the item takes the names from
                                                            // list_dist, which are the shortened names if the
                                                            // first reply cut an extension.
                                                            _SpTonerItem.JobRecListName = list_dist.Get<string>("JobRecListName");
                                                            _SpTonerItem.JobRecListComment = list_dist.Get<string>("JobRecListComment");
                                                            // orgSelItem is pointed at the edited item before
                                                            // the list refresh, so the refresh can reselect it.
                                                            _model.orgSelItem = _SpTonerItem;
                                                            // The refresh gets null, so the reselection relies
                                                            // on orgSelItem, which was set just before.
                                                            _model.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // Any answer other than Yes ends Apply with the
                                                        // failure result of the first request, without a
                                                        // second request.
                                                        completed(bRet);
                                                    }
                                                }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                            }
                                            break;
                                        case (int)DetailCode.JM_RESOURCE_MODIFY_NG:
                                            {
                                                // A modify refusal is shown with the new name,
                                                // whereas the lock and general errors show the
                                                // original name.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                            }
                                            break;
                                        case (int)DetailCode.JM_RESOURCE_ALREADY:
                                            {
                                                // For a name that already exists, OK means
                                                // overwrite. The edit is resent with the force flag
                                                // true, and any other answer ends with false.
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    // OK means overwrite the existing entry. The forced
                                                    // request carries the same dictionaries as the first
                                                    // attempt.
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_CHANGE_RESOURCE_SETTING_TOUCH, _SpTonerItem.JobRecListName);
                                                        ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                        {
                                                            // The reply is read the same way as the first edit:
                                                            // bResult for success, nDetail for the reason.
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");
                                                            if (!bRet)
                                                            {
                                                                if (nRet == (int)DetailCode.JM_RESOURCE_LOCK_BY_OTHERS)
                                                                {
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                    return;
                                                                }

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // After a failed forced overwrite, completed
                                                                        // receives true once OK is pressed, so the dialog is
                                                                        // treated as done.
                                                                        bRet = true;
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");

                                                                        // The original name is restored without its
                                                                        // extension. For example, "toner.tif" is shown as
                                                                        // "toner".
                                                                        nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }

                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");

                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                return;
                                                            }

                                                            // On this path the item is updated and the list
                                                            // refreshed without setting orgSelItem first.
                                                            _SpTonerItem.JobRecListName = list_dist.Get<string>("JobRecListName");
                                                            _SpTonerItem.JobRecListComment = list_dist.Get<string>("JobRecListComment");
                                                            _model.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // Declining the overwrite ends Apply with false and
                                                        // sends nothing more.
                                                        completed(false);
                                                    }
                                                }, "jobRes_ResourceList_Already", list_dist.Get<string>("JobRecListName"));
                                            }
                                            break;
                                        default:
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        // The selected list row gets back the original name
                                                        // and comment, so it does not keep showing values
                                                        // that were never saved.
                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");

                                                        // For "toner.tif" nPos is 5 and the row shows
                                                        // "toner". A name without a dot is left as it is.
                                                        nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                        if (nPos > 0)
                                                        {
                                                            _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                        }

                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");

                                                        completed(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            }
                                            break;
                                    }

                                    // The failure branches finish through their message callbacks.
                                    // This return stops the edit from also running the success
                                    // path below.
                                    return;
                                }
                                else
                                {
                                    // Only on success are the new name and comment copied into the
                                    // item and the list refreshed.
                                    _SpTonerItem.JobRecListName = list_dist.Get<string>("JobRecListName");
                                    // The shortened name, if any, is what the item keeps, because
                                    // list_dist may have been changed on an earlier failure.
                                    _SpTonerItem.JobRecListComment = list_dist.Get<string>("JobRecListComment");
                                    // orgSelItem is set before the refresh so the refresh can find
                                    // the edited entry again.
                                    _model.orgSelItem = _SpTonerItem;
                                    _model.JobResourceListRefresh(null);
                                    completed(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        // Server-side validation rejected the name or comment, so nothing is sent.
                        completed(false);
                    }
                });
            }
            else
            {
                // Reached when DataCheck failed. Its message has already been started by
                // viewMessage.
                completed(false);
            }
        }

        /// <summary>
        /// Shows the progress dialog and then starts the import or save. The dialog opens first so
        /// that a cancel pressed while the request is pending is seen when the reply arrives.
        /// callback receives true only when the progress dialog ends in success. Every failure
        /// shows a message and calls back once the user presses OK.
        /// </summary>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These are captured by the request and message callbacks and overwritten by every
            // server reply. They are not shared with Apply's locals of the same names.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;


            // A single progress factory serves the whole call, including the forced retry, so its
            // cancel state and ticket carry over.
            var jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1, false);
            // The dialog callback is registered before the request goes out. It runs when the
            // dialog itself ends and decides the final value passed to callback.
            ProgressShow(jobresProgressFactory, showResult =>
            {
                // AutoClose is set before CloseDialog so the dialog closes without waiting for the
                // user.
                jobresProgressFactory.AutoClose = true;
                // The empty close callback leaves AutoClose true here, unlike the failure paths,
                // which set it back to false.
                jobresProgressFactory.CloseDialog(() => { });

                // nReason comes from ProgressShow, which maps each dialog end status to a
                // ProcessState.
                if (!showResult.Get<bool>("bResult"))
                {
                    // nReason is compared in order DISK_FULL, NO_PAGE, CANCELED, FAILED. Anything
                    // else, including ERROR, shows the general registration error.
                    if (showResult.Get<int>("nReason") == (int)ProcessState.DISK_FULL)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)ProcessState.NO_PAGE)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)ProcessState.CANCELED)
                    {
                        // A cancel is shown as an information message rather than an error, but it
                        // still reports false.
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)ProcessState.FAILED)
                    {
                        // FAILED is what ProgressShow maps a failed cancel to, so this message
                        // covers a cancel that the server did not carry out.
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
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
                    // Only a dialog that ended in CREATE_END gets here, so callback receives true.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // A client-side file is imported from the uploaded copy by name. A server-side file is
            // registered by sending the whole property dictionary.
            if (filetype == FileSelectionSourceType.Client)
            {

                // The log entry records the typed name before the request is sent.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_ADD_SPECIAL_TONER_RUNNING, JobRecListNameProp);
                // The first request passes false for overwrite. A name clash then comes back as
                // JM_RESOURCE_ALREADY, so the user can confirm before anything is replaced.
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, false, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // A failed import closes the progress dialog inside each case before
                        // showing its message. The later dialog callback therefore is not the one
                        // that reports the result.
                        switch (nRet)
                        {
                            // The message names both the selected resource set and the entry,
                            // because the set was missing on the server.
                            case (int)DetailCode.JM_RESOURCE_ACTIVE_RESOURCE_NOT_EXIST:
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // Each failure closes the progress dialog before or inside
                                        // the message. Resetting AutoClose to false in the close
                                        // callback leaves the factory ready for the next dialog.
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });

                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            // bRet is false here, taken from the import reply.
                                            callback(bRet);

                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);

                                }
                                break;
                            case (int)DetailCode.JM_RESOURCE_ALREADY:
                                {
                                    // The dialog is closed before the overwrite question, and a
                                    // new one is opened by ProgressShow if the user agrees.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        // Only OK starts the forced import. Any other answer ends
                                        // SaveResource with false.
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            // The progress dialog is shown again before the forced
                                            // import is sent, so progress and cancel work for the
                                            // retry too.
                                            ProgressShow(jobresProgressFactory, showResult =>
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { });

                                                if (!showResult.Get<bool>("bResult"))
                                                {
                                                    // Only DISK_FULL and NO_PAGE get their own message
                                                    // in this retry. Every other failure reason, cancel
                                                    // included, shows jobRes_Resource_Regist_Error.
                                                    if (showResult.Get<int>("nReason") == (int)ProcessState.DISK_FULL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            if (e2.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else if (showResult.Get<int>("nReason") == (int)ProcessState.NO_PAGE)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            if (e2.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(false);
                                                            }
                                                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else
                                                    {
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
                                                    callback(showResult.Get<bool>("bResult"));
                                                }
                                            });

                                            // This is the same import with overwrite set to true,
                                            // sent only after the user confirmed.
                                            ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, true, false, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if (!bRet)
                                                {
                                                    // These are the failure codes of the forced import.
                                                    // They use the edit error messages, while the first
                                                    // attempt uses the add messages.
                                                    switch (nRet)
                                                    {
                                                        case (int)DetailCode.JM_RESOURCE_ACTIVE_RESOURCE_NOT_EXIST:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }

                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        case (int)DetailCode.JM_RESOURCE_MODIFY_NG:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        // A resource in use during a forced import reports
                                                        // false after OK, unlike the server-side retry path,
                                                        // which reports true.
                                                        case (int)DetailCode.EX_RESULT_RSC_USING:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        default:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);

                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // On success, nDetail holds the ticket of the
                                                    // running job, not an error code. The progress
                                                    // dialog needs it to follow the job.
                                                    jobresProgressFactory.TicketId = (uint)nRet;

                                                    // If the user cancelled while the request was
                                                    // pending, the job is cancelled now that its ticket
                                                    // is known. The dialog is then told whether that
                                                    // cancel worked.
                                                    if (jobresProgressFactory.Canceled)
                                                    {
                                                        // The cancel request identifies the job by the
                                                        // primary output target and the ticket just
                                                        // received.
                                                        var cancelDict = new PropDict();
                                                        cancelDict.Add("IotId", _iotId);
                                                        cancelDict.Add("TicketId", (uint)nRet);

                                                        // The dialog is told only whether the cancel
                                                        // succeeded. It then ends with CANCEL or
                                                        // CANCEL_FAIL, which ProgressShow maps to CANCELED
                                                        // or FAILED.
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
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Declining the overwrite ends SaveResource with false
                                            // and sends no second import.
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                }
                                break;

                            // The server refused the entry because its list is full. The entry
                            // name is shown and false is reported after OK.
                            case (int)DetailCode.JM_RESOURCE_MAXENTRY:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;

                            // This disk-full case comes from the request reply itself, separate
                            // from the DISK_FULL status the progress dialog can report later.
                            case (int)DetailCode.JM_RESOURCE_DISK_FULL:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;
                            // Every other import failure shows the general add error with the
                            // entry name.
                            default:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;
                        }
                    }
                    else
                    {
                        // The ticket is stored before the cancel check, because the cancel request
                        // needs it.
                        jobresProgressFactory.TicketId = (uint)nRet;

                        // Canceled reflects a cancel pressed in the progress dialog before this
                        // reply arrived. Without this check, that job would keep running.
                        if (jobresProgressFactory.Canceled)
                        {
                            var cancelDict = new PropDict();
                            cancelDict.Add("IotId", _iotId);
                            cancelDict.Add("TicketId", (uint)nRet);

                            // The reply of the cancel request only changes the dialog's final
                            // status. callback itself is still called from the ProgressShow
                            // handler.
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

                        // The item takes the new values as soon as the request is accepted, before
                        // the progress dialog reports the outcome.
                        _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");
                        _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        // The file name and template are taken from the merged dictionary that
                        // Apply built, not from FileSelection or _TemplateName.
                        _SpTonerItem.SpecialTonerFileName = list.Get<string>("SpecialTonerFileName");
                        _SpTonerItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                        // orgSelItem is set so that the list refresh Apply runs after callback can
                        // select this entry.
                        _model.orgSelItem = _SpTonerItem;

                    }
                });
            }
            else
            {
                // The server-side path logs the name from the dictionary, while the client path
                // logs JobRecListNameProp.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_ADD_SPECIAL_TONER_RUNNING, list.Get<string>("JobRecListName"));
                // The whole merged dictionary is sent, including the server-side file path Apply
                // stored in SpecialTonerFileName.
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // The extension is cut from the name in the shared dictionary itself
                        // before messages are shown, so the forced retry below sends the shortened
                        // name.
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            // For "toner.tif" the stored name becomes "toner". Apply's refresh and
                            // the failure messages that follow then use the shortened name.
                            list.Set("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }

                        // The cases match those of the client-side import, with each failure
                        // closing the progress dialog before its message.
                        switch (nRet)
                        {
                            // bRet is false in every case of this switch, so each acknowledged
                            // error reports false.
                            case (int)DetailCode.JM_RESOURCE_ACTIVE_RESOURCE_NOT_EXIST:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));

                                }
                                break;
                            // The dialog is closed before the overwrite question, and a new one is
                            // opened by ProgressShow only if the user answers OK.
                            case (int)DetailCode.JM_RESOURCE_ALREADY:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            ProgressShow(jobresProgressFactory, showResult =>
                                            {

                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { });

                                                // As in the client-side retry, only DISK_FULL and
                                                // NO_PAGE have their own message here. Other reasons
                                                // show the general registration error.
                                                if (!showResult.Get<bool>("bResult"))
                                                {
                                                    if (showResult.Get<int>("nReason") == (int)ProcessState.DISK_FULL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            if (e2.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else if (showResult.Get<int>("nReason") == (int)ProcessState.NO_PAGE)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            if (e2.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(false);
                                                            }
                                                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else
                                                    {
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
                                                    callback(showResult.Get<bool>("bResult"));
                                                }
                                            });

                                            // A second log entry is written for the forced save,
                                            // so one add can appear twice in the console log.
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JT_ADD_SPECIAL_TONER_RUNNING, list.Get<string>("JobRecListName"));
                                            // This is a forced save with overwrite set to true,
                                            // sent only after the user confirmed the name clash.
                                            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if (!bRet)
                                                {
                                                    // Failure codes of the forced save use the edit
                                                    // error messages, each shown after the progress
                                                    // dialog is closed.
                                                    switch (nRet)
                                                    {
                                                        case (int)DetailCode.JM_RESOURCE_ACTIVE_RESOURCE_NOT_EXIST:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }

                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        case (int)DetailCode.JM_RESOURCE_MODIFY_NG:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        case (int)DetailCode.EX_RESULT_RSC_USING:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // Unlike the other failures, a resource in use
                                                                        // reports true once acknowledged.
                                                                        bRet = true;
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                        // Any other failure of the forced save shows the
                                                        // general edit error and reports false.
                                                        default:
                                                            {
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);


                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                            }
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // On success nDetail is the ticket, stored before
                                                    // the cancel check that needs it.
                                                    jobresProgressFactory.TicketId = (uint)nRet;

                                                    if (jobresProgressFactory.Canceled)
                                                    {
                                                        var cancelDict = new PropDict();
                                                        cancelDict.Add("IotId", _iotId);
                                                        cancelDict.Add("TicketId", (uint)nRet);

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

                                                    // orgSelItem is not updated on this path, unlike the
                                                    // first successful save.
                                                    _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    _SpTonerItem.SpecialTonerFileName = list.Get<string>("SpecialTonerFileName");
                                                    _SpTonerItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Declining the overwrite ends SaveResource with false
                                            // and sends no forced save.
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                }
                                break;

                            // A full list is reported with the possibly shortened name, because
                            // the extension was cut before this switch.
                            case (int)DetailCode.JM_RESOURCE_MAXENTRY:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;

                            case (int)DetailCode.JM_RESOURCE_DISK_FULL:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;

                            // Every other save failure shows the general add error and reports
                            // false after OK.
                            default:
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                }
                                break;
                        }
                    }
                    else
                    {
                        // The accepted save's ticket goes to the factory first, so a pending
                        // cancel below can name the job.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        if (jobresProgressFactory.Canceled)
                        {
                            var cancelDict = new PropDict();
                            cancelDict.Add("IotId", _iotId);
                            cancelDict.Add("TicketId", (uint)nRet);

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

                        _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");
                        _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _SpTonerItem.SpecialTonerFileName = list.Get<string>("SpecialTonerFileName");
                        _SpTonerItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                        // As on the client path, orgSelItem points at the updated item so Apply's
                        // refresh can select it.
                        _model.orgSelItem = _SpTonerItem;

                    }
                });
            }
        }

        /// <summary>
        /// Returns the first missing mandatory field for a new item: the file comes first, then the
        /// template. An edit always passes, and so does a null value, because it does not equal "".
        /// </summary>
        private int DataCheck(PropDict CheckDict)
        {
            // The default is PARAM_MANDATORY_OK, returned for every edit and for a new entry with
            // both fields filled in.
            int nRet = (int)RESULT_MESSAGE.PARAM_MANDATORY_OK;

            if (_IsNew)
            {
                // If both fields are empty, only the file code is returned. For example, file ""
                // and template "" give PARAM_SELECT_SPECIAL_TONER_FILE, and the template is not
                // checked.
                if (CheckDict.Get<string>("SpecialTonerFileName") == "")
                {
                    nRet = (int)RESULT_MESSAGE.PARAM_SELECT_SPECIAL_TONER_FILE;
                    return nRet;
                }

                if (CheckDict.Get<string>("PrtOptTemplateName") == "")
                {
                    nRet = (int)RESULT_MESSAGE.PARAM_SELECT_SPECIAL_TONER_TEMPLATE;
                    return nRet;
                }
            }

            return nRet;
        }

        /// <summary>
        /// Shows the message for a check result. Codes not listed show nothing. The result is false
        /// in every case.
        /// </summary>
        private bool viewMessage(int code)
        {
            // bRet is never changed after this line, so every caller gets false.
            bool bRet = false;

            // The message callbacks are empty, so pressing OK on any of these messages triggers
            // nothing further in this class.
            switch (code)
            {
                case (int)RESULT_MESSAGE.PARAM_NAME_EMPTY:
                    {
                      AsyncMessage.ShowErrorMessage((sender, e) =>
                       {
                       }, "jobRes_ResourceName_Empty", _SpTonerItem.JobRecListName);

                    }
                    break;
                case (int)RESULT_MESSAGE.PARAM_SELECT_SPECIAL_TONER_FILE:
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "jobRes_SpecialToner_NotSelect");
                    }
                    break;
                case (int)RESULT_MESSAGE.PARAM_SELECT_SPECIAL_TONER_TEMPLATE:
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "jobRes_SpecialToner_Template_NotSelect");
                    }
                    break;

            }

            return bRet;
        }

        /// <summary>
        /// Status codes delivered by the progress dialog. ProgressShow maps them to ProcessState. A
        /// value not listed here ends up as ProcessState.ERROR.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>
            /// The values are fixed by the progress dialog, which reports them as integers.
            /// SetFactoryProps in SaveResource sends CANCEL or CANCEL_FAIL back to it.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            /// <summary>
            /// RUN has no case in ProgressShow, so a dialog ending with this status is mapped to
            /// ProcessState.ERROR.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            /// <summary>
            /// ERROR also has no case of its own and reaches the default case, giving
            /// ProcessState.ERROR.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
        }

        /// <summary>
        /// Opens the progress dialog. When it ends, completed receives "bResult", which is true
        /// only for CREATE_END, and "nReason". CREATE_RUN and CREATE_ERROR both fall to the default
        /// case.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // Only the integer status is used. The string passed with it is ignored.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                // A new dictionary is built for every end of the dialog, holding exactly the two
                // keys "bResult" and "nReason".
                var progressResult = new PropDict();
                // The dialog reports a raw integer, which is cast to PROGRESS_STATUS without a
                // range check. Any unlisted value reaches the default case.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        {
                            // CREATE_END is the only status that sets bResult to true.
                            progressResult.Add("bResult", true);
                            progressResult.Add("nReason", (int)ProcessState.SUCCESS);
                        }
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        {
                            progressResult.Add("bResult", false);
                            progressResult.Add("nReason", (int)ProcessState.CANCELED);
                        }
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        {
                            progressResult.Add("bResult", false);
                            progressResult.Add("nReason", (int)ProcessState.FAILED);
                        }
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        {
                            progressResult.Add("bResult", false);
                            progressResult.Add("nReason", (int)ProcessState.DISK_FULL);
                        }
                        break;

                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        {
                            progressResult.Add("bResult", false);
                            progressResult.Add("nReason", (int)ProcessState.NO_PAGE);
                        }
                        break;
                    default:
                        {
                            progressResult.Add("bResult", false);
                            progressResult.Add("nReason", (int)ProcessState.ERROR);
                        }
                        break;
                }
                // completed runs once each time the dialog ends. SaveResource registers a new
                // handler each time it opens the dialog again for a retry.
                completed(progressResult);
            });

        }
    }
}
