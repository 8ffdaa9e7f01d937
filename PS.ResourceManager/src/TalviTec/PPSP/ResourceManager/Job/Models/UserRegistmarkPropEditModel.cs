/*
 * Runs a properties dialog that either adds a new UserRegistmark job resource or edits the name
 * and comment of an existing one. The constructor fixes the mode: a null item starts add mode with
 * a generated dated name, while a given item starts edit mode with its current values. Apply
 * merges the original and edited values and, when adding, checks that a file was picked. It then
 * validates the name and comment through the list model. After that it uploads a client file to a
 * per-client temporary folder and imports it, registers a server-side file, or sends an edit
 * request. SaveResource runs alongside a progress dialog whose final status, translated by
 * ProgressShow, decides the reported result, while server error codes lead to messages, optional
 * forced retries, and restoring the model's selection to the original values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Holds one item being added or edited and the list model that owns it. _IsNew is fixed during
    /// construction and selects the add or edit path in the constructor, Apply and DataCheck. Every
    /// result reaches the caller through callbacks rather than return values.
    /// </summary>
    public class UserRegistmarkPropEditModel : PropsDialogModel
    {
        /// <summary>
        /// Statuses exchanged with the progress dialog. ProgressShow casts the dialog's raw integer
        /// result to this type, and SetFactoryProps receives members of it, so the explicit values
        /// must match what the dialog reports. CREATE_RUN and CREATE_ERROR have no case of their
        /// own in ProgressShow and go through its default branch.
        /// </summary>
        enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        };

        /// <summary>
        /// The item shown in the dialog. UserRegistmarkItemInit creates it when null is passed in.
        /// Apply writes the merged name and comment into it before validation, and successful
        /// requests rewrite it and hand it to the model as orgSelItem.
        /// </summary>
        private UserRegistmarkItemModel _regmarkItem = null;
        private UserRegistmarkModel _model = null;
        /// <summary>
        /// Replaced in the constructor by the model's jobRecList, so the empty collection created
        /// here does not outlive construction.
        /// </summary>
        private ObservableCollection<UserRegistmarkItemModel> UserRegistmarkListSrc = new ObservableCollection<UserRegistmarkItemModel>();
        /// <summary>
        /// Names of all queue templates, filled once in the constructor in the order
        /// QueueInfo.Current.Templates enumerates them.
        /// </summary>
        ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// True only when the constructor received a null item. UserRegistmarkItemInit sets it and
        /// no code here clears it, so it holds the dialog's mode for its whole lifetime.
        /// </summary>
        private bool _IsNew = false;
        /// <summary>
        /// In add mode this is a new ResThumbImageViewModel built for the selected resource set. In
        /// edit mode it is the item's own thumbnail.
        /// </summary>
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;

        /// <summary>
        /// Captured from the selected resource set at construction. Apply and SaveResource read
        /// ResourceSetInfo.Current.RscSetList.SelectedResourceSet again at call time instead of
        /// using this copy.
        /// </summary>
        private string _resSetName = string.Empty;
        /// <summary>
        /// Starts at 1 and is never reassigned here. It is passed to every
        /// JobResourceProgressFactory and sent as IotId in every cancel request.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// Order matters: _resSetName must be read before UserRegistmarkItemInit, because the
        /// add-mode thumbnail is built from it. After the item is settled, the template names are
        /// collected, the model's conversion of the item becomes the baseline, and _modifiedDict is
        /// emptied so no edits are pending when the dialog opens.
        /// </summary>
        public UserRegistmarkPropEditModel(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            _regmarkItem = item;
            _model = model;
            _resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            UserRegistmarkListSrc = _model.jobRecList;
            // A null item means add mode. Init then creates the item and sets _IsNew, which the
            // next check reads.
            if(_regmarkItem == null)
            {
                UserRegistmarkItemInit();
            }

            // This runs after UserRegistmarkItemInit, so _regmarkItem is never null here. In add
            // mode the thumbnail the new-item branch of Init set is kept.
            if (!_IsNew)
            {
                _UserRegistmark_ThumbNail = _regmarkItem.UserRegistmarkThumbNailBitMapImage;
            }

            foreach (TemplateItemModel templateItem in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(templateItem.Name);
            }

            // In add mode Init has already assigned _originalDict directly. This call then gives
            // SetOriginalDict the model's ChangeListItem result for the same item, and the reset
            // below leaves the edit dictionary empty in both modes.
            SetOriginalDict(_model.ChangeListItem(_regmarkItem));
            _modifiedDict = new PropDict();
        }
        /// <summary>
        /// Does real work only when no item was passed in. It marks add mode and creates an empty
        /// item named with the current dated string and with an empty comment and suffix. It also
        /// builds a new thumbnail and seeds the baseline dictionary. When an item exists it only
        /// copies that item's thumbnail.
        /// </summary>
        private void UserRegistmarkItemInit()
        {
            if (_regmarkItem == null)
            {
                _IsNew = true;
                _regmarkItem = new UserRegistmarkItemModel(new PropDict());

                // The dated string from InternationalPreference is the default name a new entry
                // shows until the user edits it.
                _regmarkItem.JobRecListName = TalviTec.PPSP.Framework.InternationalPreference.Current.getCurrentDatedString();
                _regmarkItem.JobRecListComment = "";
                _regmarkItem.UserRegistmarkFileSufix = "";

                // Built from _resSetName, which the constructor set before calling this method.
                // The other two constructor arguments are passed as they stand.
                _UserRegistmark_ThumbNail = new ResThumbImageViewModel(5, _resSetName, 1);

                // The seed holds WatermarkFileName and PrtOptTemplateName, not
                // UserRegistmarkFileName. In add mode Apply always sets UserRegistmarkFileName
                // itself, to a path or an empty string, before DataCheck reads it.
                PropDict tDict = new PropDict();
                tDict.Add("JobRecListName", _regmarkItem.JobRecListName);
                tDict.Add("JobRecListComment", _regmarkItem.JobRecListComment);
                tDict.Add("WatermarkFileName", "");
                tDict.Add("PrtOptTemplateName", "");
                _originalDict = tDict;
                _modifiedDict = new PropDict();
            }
            else
            {
                _UserRegistmark_ThumbNail = _regmarkItem.UserRegistmarkThumbNailBitMapImage;
            }
        }

        /// <summary>
        /// Reads and writes JobRecListName through the base class Get and Set, so edits go into the
        /// dialog's property dictionaries. _regmarkItem is written by Apply and by the success
        /// paths, not by this setter.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {  
                return Get<string>("JobRecListName");
            }
            set
            {
                Set<string>("JobRecListName", value);
            }
        }

        /// <summary>
        /// Same pattern for the comment. SaveResource's client import sends this value and
        /// JobRecListNameProp directly, while its server branch takes both from the merged
        /// dictionary it is given.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return Get<string>("JobRecListComment");
            }
            set
            {
                Set<string>("JobRecListComment", value);
            }
        }

        /// <summary>
        /// The setter only swaps the reference and raises no notification itself.
        /// </summary>
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get
            {
                return _UserRegistmark_ThumbNail;
            }
            set
            {
                _UserRegistmark_ThumbNail = value;
            }
        }
        /// <summary>
        /// Must be assigned before Apply runs in add mode. Apply reads its source type, selected
        /// folder, file path and file item there without a null check on FileSelection itself. Edit
        /// mode never reads it.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        #region PropsDialogModel Methods

        /// <summary>
        /// Rebuilds the baseline from the item's current name and comment, with
        /// UserRegistmarkFileName as an empty string, and clears pending edits. It then reports
        /// success synchronously. Calling it after the user has typed discards those edits.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict tDict = new PropDict();
            tDict.Add("JobRecListName", _regmarkItem.JobRecListName);
            tDict.Add("JobRecListComment", _regmarkItem.JobRecListComment);
            tDict.Add("UserRegistmarkFileName", "");
            _originalDict = tDict;
            _modifiedDict = new PropDict();
            completed(true);
        }
        /// <summary>
        /// Runs when the user confirms. In add mode it first stores the chosen source and folder in
        /// AppSettings and records the selected file path. It then checks the merged values locally
        /// and through the model, and branches into upload and import, server registration, or an
        /// edit request. On paths that show a message, completed is called only when the message
        /// returns the expected button result.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropDict CheckDict;
            bool bRet = true;
            // type is passed unchanged to every service call here and to the progress factory in
            // SaveResource.
            int type = 5;
            int nRet = 0;
            int nPos = 0;

            if(_IsNew)
            {
                // The source choice and folder are saved before any validation, so they are kept
                // even when the file check below fails.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.UserRegistmarkSource = "Client";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        // Only the folder for the active source is updated; the other source's
                        // saved folder keeps its previous value.
                        AppSettings.Current.UserRegistmarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                else
                {
                    AppSettings.Current.UserRegistmarkSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }

                // Example: a selected path ending in logo.eps puts ".eps" into
                // UserRegistmarkFileSufix. LastIndexOf returns -1 when there is no dot and 0 for a
                // leading dot. Both fail the nPos>0 test, which leaves the suffix as Init set it.
                if (FileSelection.SelectedFilePath != null)
                {
                    Set<string>("UserRegistmarkFileName", FileSelection.SelectedFilePath);
                    nPos = Get<string>("UserRegistmarkFileName").LastIndexOf(".");
                    if (nPos>0)
                    {
                        _regmarkItem.UserRegistmarkFileSufix = Get<string>("UserRegistmarkFileName").Substring(nPos);
                    }
                }
                else
                {
                    // An empty name here makes DataCheck return 7082.
                    Set<string>("UserRegistmarkFileName", "");
                }
            }

            // Originals are merged first and edits second. The resulting CheckDict is what
            // DataCheck inspects, what the item receives and what the edit request sends as the
            // new values.
            CheckDict = new PropDict();
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);

            // DataCheck returns 7082 only in add mode with an empty file name. viewMessage then
            // shows the not-selected message and returns false, so Apply ends in completed(false)
            // without contacting the model.
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                /* Display Input Alert Error */
                bRet = viewMessage(nRet);
            }

            if (bRet)
            {
                // The item takes the new name and comment before ValidateJobResource runs, so it
                // already holds them even if validation or the later request fails. Several
                // failure paths below restore only the model's JobRscListSelect.
                _regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                _regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");

                // The name and comment are checked by the model with 0 as the third argument. A
                // false result ends Apply with completed(false).
                _model.ValidateJobResource(_regmarkItem.JobRecListName, _regmarkItem.JobRecListComment, 0, (result_data) =>
                {
                    if (result_data == true)
                    {
                        if (_IsNew)
                        {
                            // When a new entry has no selected file item, completed is called
                            // with false.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // The size test applies only when ServiceBase.IsLoopback is
                                    // false. Files longer than UInt32.MaxValue bytes,
                                    // 4,294,967,295, are refused with completed(false) before any
                                    // upload starts.
                                    FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);
                                    if (!ServiceBase.IsLoopback && fi.Length > UInt32.MaxValue && FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", new object[] { FileSelection.SelectedFileItem.Name });
                                        completed(false);
                                        return;
                                    }
                                    try
                                    {
                                        // The stream stays open while the upload runs and is
                                        // disposed first thing in the upload's result callback.
                                        var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // The upload path is the per-client folder plus the file
                                        // name, but SaveResource receives only fi.Name, not this
                                        // path. The same folder is removed after the save or after
                                        // a failed upload.
                                        string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";
                                        // The progress callback is empty; only the final upload
                                        // result is used.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (x, m, p) =>
                                        {

                                        }, (result_upload) =>
                                        {
                                            fs.Dispose();
                                            if (result_upload == ServiceResult.OK)
                                            {
                                                // Whatever saveResult is, the list is refreshed with
                                                // the item's name, completed receives saveResult,
                                                // and the temporary folder is removed with its
                                                // result ignored.
                                                SaveResource(type, CheckDict, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                {
                                                    _model.JobResourceListRefresh(_regmarkItem.JobRecListName);
                                                    completed(saveResult);
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                    {
                                                    });
                                                });
                                            }
                                            else
                                            {
                                                // On upload failure completed receives true once the
                                                // user presses OK, and the temporary folder is
                                                // removed on that path too. Any other message result
                                                // leaves completed uncalled.
                                                AsyncMessage.ShowErrorMessage((sender, args) =>
                                                {
                                                    if (args.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = true;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                        {
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", new object[] { CheckDict.Get<string>("JobRecListName") });
                                            }
                                        });

                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // This covers failures raised while opening the file or
                                        // starting the upload. As in the general case below,
                                        // completed receives true only after OK.
                                        AsyncMessage.ShowErrorMessage((sender, args) =>
                                        {
                                            if (args.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", new object[] { fi.FullName });
                                    }
                                    catch (Exception e)
                                    {
                                        // Only the stack trace is logged; the message shown to the
                                        // user names the file path.
                                        Logger.Error(e.StackTrace);
                                        AsyncMessage.ShowErrorMessage((sender, args) =>
                                        {
                                            if (args.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_generalException", new object[] { fi.FullName });
                                    }
                                }
                                else
                                {
                                    // Server-side files need no upload, so SaveResource gets a
                                    // null file name. Its server branch takes every value from
                                    // CheckDict.
                                    SaveResource(type, CheckDict, FileSelection.SourceType, null, (saveResult) =>
                                    {
                                        _model.JobResourceListRefresh(_regmarkItem.JobRecListName);
                                        completed(saveResult);
                                    });
                                }
                            }
                            else
                            {
                                completed(false);
                            }
                        }
                        else
                        {

                            // Edit mode: list_src is the baseline and list_dist the merged values.
                            // bSame is true when the name did not change. It is sent in the
                            // argument position where the forced retries below pass true.
                            PropDict list_src = _originalDict;
                            PropDict list_dist = CheckDict;
                            bool bSame = false;

                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bSame = true;
                            }

                            /* IOT */
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_LISTEDIT, new[] { _regmarkItem.JobRecListName });
                            // One console log entry is added before the request. Each forced retry
                            // below adds another entry for the same name.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bSame, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<Int32>("nDetail");
                                if (!bRet)
                                {
                                    // On any failure, the text from the last dot onward is cut
                                    // from CheckDict's name before the messages are shown. For
                                    // example, "Marks.v2" becomes "Marks", while a name with no
                                    // dot, or only a leading dot, is left unchanged.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        CheckDict.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }
                                    // nDetail selects the reaction. -42 and -19 only show a
                                    // message and complete with false. -29 and -16 offer a forced
                                    // retry. Any other code restores the original name and comment
                                    // into the model's selection and completes with true.
                                    switch (nRet)
                                    {
                                        // bRet is false at this point, so completed receives
                                        // false, and only on OK.
                                        case -42: /* Locked error */
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Locked_Edit_Error", new[] {
                                                list_src.Get<string>("JobRecListName")
                                            });
                                            break;
                                        // The user chooses Yes or No. Yes resends the same edit
                                        // with true in the bSame position, and No ends with
                                        // completed(false).
                                        case -29: /* Rsc Used  error */
                                            /* Force Edit ( Yes/No ) */
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_LISTEDIT, new[] { _regmarkItem.JobRecListName });
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<Int32>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            // A lock on the retry still ends with false. Any
                                                            // other retry failure shows the edit error and, on
                                                            // OK, puts the original name and comment back into
                                                            // JobRscListSelect and completes with true.
                                                            if (nRet == -42)
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", new[] {
                                                                    list_src.Get<string>("JobRecListName")
                                                                });
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", new[] {
                                                                    list_src.Get<string>("JobRecListName")
                                                                });
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The forced edit succeeded. The item takes the
                                                            // merged values, becomes the model's orgSelItem, and
                                                            // the list refreshes by the new name.
                                                            _regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                                                            _regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");
                                                            _model.orgSelItem = _regmarkItem;
                                                            _model.JobResourceListRefresh(_regmarkItem.JobRecListName);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", new[] {
                                                list_src.Get<string>("JobRecListName")
                                            });
                                            break;
                                        // completed receives false on OK. The message names the
                                        // edited name from list_dist, not the original.
                                        case -19:
                                            // Check List error
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", new[] {
                                                list_dist.Get<string>("JobRecListName")
                                            });
                                            break;
                                        // Unlike -29, this warning continues only on OK. The retry
                                        // is the same request with true in the bSame position.
                                        case -16:
                                            // Name not unique error
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_LISTEDIT, new[] { _regmarkItem.JobRecListName });
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<Int32>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            if (nRet == -42)
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", new[] {
                                                                    list_src.Get<string>("JobRecListName")
                                                                });
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // This restore also writes the original name and
                                                                        // comment back into _regmarkItem, and cuts the
                                                                        // selection's name at its last dot. For an original
                                                                        // "List.A", JobRscListSelect gets "List" while
                                                                        // _regmarkItem keeps "List.A".
                                                                        bRet = true;
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        _regmarkItem.JobRecListName = _model.JobRscListSelect.JobRecListName;
                                                                        nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        _regmarkItem.JobRecListComment = _model.JobRscListSelect.JobRecListComment;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", new[] {
                                                                    list_src.Get<string>("JobRecListName")
                                                                });
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Success after this forced edit refreshes the list
                                                            // with null rather than a name, and leaves
                                                            // orgSelItem as it was.
                                                            _regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                                                            _regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");
                                                            _model.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", new[] {
                                                CheckDict.Get<string>("JobRecListName")
                                            });
                                            break;
                                        default:
                                            // For codes not listed, after OK the selection gets
                                            // the original comment and the original name cut at
                                            // its last dot, and completed receives true.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    bRet = true;
                                                    _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                    nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                    if (nPos > 0)
                                                    {
                                                        _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                    }
                                                    _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Edit_Error", new[] {
                                            list_src.Get<string>("JobRecListName")
                                            });
                                            break;
                                    }
                                }
                                else
                                {
                                    // Success on the first try: the item takes the merged values,
                                    // becomes orgSelItem, and the list refreshes with null.
                                    _regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                                    _regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");
                                    _model.orgSelItem = _regmarkItem;
                                    _model.JobResourceListRefresh(null);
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
        /// Registers the resource while a progress dialog runs. ProgressShow is started before the
        /// service request. Its callback fires when the dialog ends and reports callback(true) only
        /// when the dialog ends with CREATE_END. Service error codes close the dialog themselves
        /// and report through message callbacks. A successful service reply carries the ticket id
        /// in nDetail, which goes to the progress factory. filetype chooses between importing an
        /// uploaded client file by name and registering a server-side entry from list.
        /// </summary>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // The factory takes the edited name from JobRecListNameProp. The same instance is
            // reused when a forced retry opens a second dialog.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1, false);
            ProgressShow(jobresProgressFactory, showResult =>
            {
                // Every close first sets AutoClose to true. The closes on service errors reset it
                // to false in their completion action, while this one leaves it true.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { });

                // Reasons are checked in order: DISKFULL, then CANCEL, then CANCEL_FAIL. Every
                // other failure, including CREATE_ERROR from ProgressShow's default, shows the
                // generic registration error. Each failure reaches callback(false) only when its
                // message returns OK.
                if (!showResult.Get<bool>("bResult"))
                {
                    if (showResult.Get<Int32>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", new[] { list.Get<string>("JobRecListName") });
                    }
                    else if (showResult.Get<Int32>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", new[] { list.Get<string>("JobRecListName") });
                    }
                    else if (showResult.Get<Int32>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", new[] { list.Get<string>("JobRecListName") });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // bResult is true on this branch, so callback receives true.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // The client import sends JobRecListNameProp and JobRecListCommentProp rather than
            // list's values, together with the uploaded file's name. The two false flags become
            // true and false on the forced retry for -16.
            if (filetype == FileSelectionSourceType.Client)
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_ADD, new[] { JobRecListNameProp });
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, "", false, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<Int32>("nDetail");
                    if (!bRet)
                    {
                        switch (nRet)
                        {
                            // -15 is the one first-try failure whose callback receives true,
                            // because bRet is set to true after OK. Here the dialog is closed when
                            // the message returns, not before the message as in the other cases.
                            case -15:
                                // Resource not found error  
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        bRet = true;
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", new[] {
                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                    JobRecListNameProp
                                });
                                break;
                            case -16:
                                // Name not unique error
                                /* Same name -> Same name continue Add */
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });

                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        // This second dialog callback separates only DISKFULL from
                                        // other failures. CANCEL and CANCEL_FAIL fall into the
                                        // generic registration error.
                                        ProgressShow(jobresProgressFactory, showResult =>
                                        {
                                            jobresProgressFactory.AutoClose = true;
                                            jobresProgressFactory.CloseDialog(() => { });
                                            if (!showResult.Get<bool>("bResult"))
                                            {
                                                if (showResult.Get<Int32>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                    {
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            callback(false);
                                                        }
                                                    }, "jobRes_ResourceList_DiskFull_Add_Error", new[] { list.Get<string>("JobRecListName") });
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

                                        ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, "", true, false, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<Int32>("nDetail");
                                            if (!bRet)
                                            {
                                                // Each retry failure closes the dialog, shows a
                                                // message for its code, and passes bRet to callback
                                                // on OK. bRet is false here. On the retry, -15 uses
                                                // the Edit form of the not-exist message.
                                                switch (nRet)
                                                {
                                                    case -29:
                                                        // In use error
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
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    case -19:
                                                        //  Resource commit error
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
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    case -15:
                                                        // Rsc not found error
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
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", new[] {
                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    default:
                                                        // edit error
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
                                                        }, "jobRes_ResourceList_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Records the ticket and handles a cancel the same
                                                // way as the first-try success further down. On this
                                                // retry path, the item's fields and orgSelItem are
                                                // left unchanged.
                                                jobresProgressFactory.TicketId = (uint)nRet;

                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    PropDict cancelProps = new PropDict();
                                                    cancelProps.Add("IotId", _iotId);
                                                    cancelProps.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, (cancelRes) =>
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
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Import_Already", new[] {
                                    JobRecListNameProp
                                });
                                break;
                            // -13 and -36 differ only in their message. Both close the dialog
                            // first and pass false to callback on OK.
                            case -13:
                                // MaxEntry error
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
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            case -36:
                                // Diskfull error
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
                                }, "jobRes_ResourceList_DiskFull_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            // Any other code shows the generic add error and passes false on OK.
                            default:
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
                                }, "jobRes_ResourceList_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                        }
                    }
                    else
                    {
                        // nDetail is the ticket id on success. If the user cancelled the dialog
                        // before it arrived, a cancel request is sent with IotId and TicketId. Its
                        // outcome is handed to the factory as CANCEL or CANCEL_FAIL, the statuses
                        // the first dialog callback reports as separate messages. callback itself
                        // is not called here; the dialog's end status reports the result.
                        jobresProgressFactory.TicketId = (uint)nRet;

                        if (jobresProgressFactory.Canceled)
                        {
                            PropDict cancelProps = new PropDict();
                            cancelProps.Add("IotId", _iotId);
                            cancelProps.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, (cancelRes) =>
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

                        // The item takes the name, comment and file name from list, not the Prop
                        // values sent in the request, and becomes orgSelItem. In add mode, list's
                        // UserRegistmarkFileName is the path Apply recorded from
                        // FileSelection.SelectedFilePath.
                        _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                        _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                        _model.orgSelItem = _regmarkItem;
                    }
                });
            }
            else
            {
                // Server registration sends the whole merged list with the force flag false. The
                // log entry and the request both use list's name.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_ADD, new[] { list.Get<string>("JobRecListName") });
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<Int32>("nDetail");
                    if (!bRet)
                    {
                        // On failure, list's name is cut at its last dot before any message, so
                        // the messages and any forced retry use the shortened name. For example,
                        // "Mark.eps" becomes "Mark".
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }

                        switch (nRet)
                        {
                            // The dialog is closed before this message, and callback receives
                            // false on OK, unlike the client path's -15.
                            case -15:
                                // Resource not found error  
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
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", new[] {
                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            // Same flow as the client -16 case, but the retry resends
                            // SetJobResourceList with force true and logs a second add entry.
                            case -16:
                                // Name not unique error, Force Add
                                /* Same name -> Same name continue Add */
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
                                            if (!showResult.Get<bool>("bResult"))
                                            {
                                                if (showResult.Get<Int32>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                    {
                                                        if (e2.result == AsyncMessageResult.OK)
                                                        {
                                                            callback(false);
                                                        }
                                                    }, "jobRes_ResourceList_DiskFull_Add_Error", new[] { list.Get<string>("JobRecListName") });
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

                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CON_JOBRESOURCE_ADD, new[] { list.Get<string>("JobRecListName") });
                                        ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<Int32>("nDetail");
                                            if (!bRet)
                                            {
                                                // Retry errors mirror those of the client retry,
                                                // with -15 using the Edit message here too. Each
                                                // closes the dialog and passes false on OK.
                                                switch (nRet)
                                                {
                                                    case -15:
                                                        // Resource not found error  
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
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", new[] {
                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    case -19:
                                                        // Resource commit error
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
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    case -29:
                                                        // rsce in use error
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
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                    default:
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
                                                        }, "jobRes_ResourceList_Edit_Error", new[] {
                                                            list.Get<string>("JobRecListName")
                                                        });
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Success on the retry records the ticket id and
                                                // updates the item from list. It does not check for
                                                // a cancel and does not set orgSelItem.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                                            }
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Already", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            case -13:
                                // MaxEntry error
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
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            case -36:
                                // Diskfull error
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
                                }, "jobRes_ResourceList_DiskFull_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                            default:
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
                                }, "jobRes_ResourceList_Add_Error", new[] {
                                    list.Get<string>("JobRecListName")
                                });
                                break;
                        }
                    }
                    else
                    {
                        // Success on the first try records the ticket id, updates the item from
                        // list and sets orgSelItem. This branch does not read
                        // jobresProgressFactory.Canceled.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                        _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                        _model.orgSelItem = _regmarkItem;
                    }
                });
            }
        }
        /// <summary>
        /// Returns 0 when the values pass and 7082 when a new entry's UserRegistmarkFileName equals
        /// the empty string. Edit mode always passes.
        /// </summary>
        private Int32 DataCheck(PropDict CheckDict)
        {
            Int32 nRet = 0;

            if(_IsNew)
            {
                if (CheckDict.Get<string>("UserRegistmarkFileName") == "")
                {
                    nRet = 7082;  /* File is not selected */
                    return nRet;
                }
            }

            return nRet;
        }

        /// <summary>
        /// Shows the not-selected error for 7082 and nothing for any other code. It returns false
        /// in every case, so Apply ends with completed(false) whenever DataCheck reports a code.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bRet = false;

            if (code == 7082)
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    AsyncMessageResult result = e.result;
                },"jobRes_UserRegistMark_NotSelect");
            }
           
            return bRet;
        }

        /// <summary>
        /// Opens the progress dialog and turns its final integer status into a PropDict with
        /// bResult and nReason. Only CREATE_END gives bResult true. CANCEL, CANCEL_FAIL and
        /// DISKFULL keep their own reason, and any other value, including CREATE_RUN, becomes
        /// reason CREATE_ERROR. The dialog's string argument is not read.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict props = new PropDict();

                // Example: a status equal to CREATE_CANCEL yields bResult false with nReason
                // CREATE_CANCEL. SaveResource's first dialog callback shows that as the
                // import-cancelled message, while the retry callback shows the generic error.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        props.Add("bResult", true);
                        props.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        props.Add("bResult", false);
                        props.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        props.Add("bResult", false);
                        props.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        props.Add("bResult", false);
                        props.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    default:
                        props.Add("bResult", false);
                        props.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }

                // Each dialog end produces one completed call with a fresh dictionary.
                completed.Invoke(props);
            });
        }
        #endregion

    }
}
