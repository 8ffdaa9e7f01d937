/*
 * Drives the add-or-edit dialog for one color patch entry in a job resource list. The constructor
 * picks add or edit mode. Apply checks the input, then either registers a new entry or edits an
 * existing one on the job service, and reports the outcome through its completed callback. In add
 * mode a client file is first uploaded to a per-client folder and then imported by SaveResource,
 * while a server file is registered directly. SaveResource opens a progress dialog before it sends
 * its request; ProgressShow turns the dialog's end status into the result that picks the final
 * message. Edited values are held in _colorpatchNewItem and copied to the caller's item only after
 * a successful reply.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Logs;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// It is a class which deals with the model of ColorPatchPropDialog.
    /// </summary>
    public class ColorPatchPropModel : PropsDialogModel
    {
        /// <summary>
        /// Indicates progress status of job resource creation
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>To end progress dialog</summary>
            CEP_JOBRESOURCE_CREATE_END = 0,

            /// <summary>To Run progress dialog</summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,

            /// <summary>Cancel after a request to a printer succeeded</summary>
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,

            /// <summary>Failed to cancel the dialog</summary>
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,

            /// <summary>Creation error of Job resource</summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,

            /// <summary>Disk full(in the client)</summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        };

        /// <summary>true:"Add" or false("Edit")</summary>
        private bool _bNewFlag = true;

        /// <summary>The editing item is set up. It is set from an outside program.</summary>
        private ColorPatchItemModel _colorpatchItem;

        /// <summary>The Apply item is set up.</summary>
        private ColorPatchItemModel _colorpatchNewItem;

        /// <summary>ColorPatchModel instance</summary>
        private ColorPatchModel _colorpatchModel;

        /// <summary>IOT UID</summary>
        private uint _iotId = 1;

        /// <summary>Thumbnail</summary>
        private ResThumbImageViewModel _ColorPatch_ThumbNail = null;

        /// <summary>Indicates the file that the color patch file is selected from lists when editing</summary>
        private bool _IsSelectFile = true;

        /// <summary>
        /// It is constructor which sets _colorpatchItem which received from the outside and _colorpatchModel to this class' _colorpatchItem and _colorpatchModel
        /// </summary>
        /// <param name="item">ColorPatchItemModel instance</param>
        /// <param name="model">ColorPatchModel instance</param>
        public ColorPatchPropModel(ColorPatchItemModel item, ColorPatchModel model)
        {
            // The caller's item. In edit mode it keeps the values from before editing, which Apply
            // sends as the source record, and it takes the new values only after the service
            // accepts them.
            _colorpatchItem = item;
            _colorpatchModel = model;

            // A null item means add mode. A blank item is built with every text field set to an
            // empty string, and _bNewFlag and _IsSelectFile keep their add-mode default of true.
            if (_colorpatchItem == null)
            {
                _colorpatchItem = new ColorPatchItemModel(new PropDict());
                //SetDefault
                _colorpatchItem.JobRecListName = string.Empty;
                _colorpatchItem.JobRecListComment = string.Empty;
                _colorpatchItem.JobRecListDateTime = string.Empty;
                // The display fields copy the list fields, so after this block both pairs hold
                // empty strings, and the file name below is empty too.
                _colorpatchItem.DisplayName = _colorpatchItem.JobRecListName;
                _colorpatchItem.DisplayComment = _colorpatchItem.JobRecListComment;
                _colorpatchItem.ColorPatchFileName = string.Empty;

                // The object created here is replaced on the next line. In add mode
                // _colorpatchNewItem and _colorpatchItem are therefore the same object, so values
                // set through the Prop properties also appear on _colorpatchItem, and
                // ChangeListItem returns the same values for either field.
                _colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                _colorpatchNewItem = _colorpatchItem;
            }
            else
            {
                // Edit mode copies each text field into a separate object so that the dialog edits
                // the copy. The date is copied too, although ChangeListItem never sends it.
                _colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                _colorpatchNewItem.JobRecListName = _colorpatchItem.JobRecListName;
                _colorpatchNewItem.JobRecListComment = _colorpatchItem.JobRecListComment;
                _colorpatchNewItem.DisplayName = _colorpatchItem.DisplayName;
                _colorpatchNewItem.DisplayComment = _colorpatchItem.DisplayComment;
                _colorpatchNewItem.JobRecListDateTime = _colorpatchItem.JobRecListDateTime;
                _colorpatchNewItem.ColorPatchFileName = _colorpatchItem.ColorPatchFileName;
                // Edit mode turns off add mode. _bNewFlag then sends Apply down the
                // EditJobResourceList path and makes DataCheck skip its file check.
                _IsSelectFile = false;
                _bNewFlag = false;
            }
            // The thumbnail comes from the item passed in, or from the blank item in add mode.
            _ColorPatch_ThumbNail = _colorpatchItem.ColorPatchThumbNailBitMapImage;
        }

        /// <summary>
        /// This function acquires the thumbnail of ColorPatch.
        /// Return is ColorPatch_ThumbNail of ResThumbImageViewModel type.
        /// </summary>
        public ResThumbImageViewModel ColorPatch_ThumbNail
        {
            // Plain backing field; nothing else in this class reads it after construction.
            get { return _ColorPatch_ThumbNail; }
            set { _ColorPatch_ThumbNail = value; }
        }

        /// <summary>
        /// Gets or sets FileSelectionViewModel of OpenFileSelectionViewModel type.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Process executed before the ColorPatchPropDialog is shown.
        /// </summary>
        /// <param name="completed">Async callback when it completes processing. Return judges the success of processing with boolean.</param>
        public override void Load(Action<bool> completed)
        {
            // No data is loaded before the dialog opens. Success is reported at once, on the
            // calling thread, before Load returns.
            completed.Invoke(true);
        }

        /// <summary>Apply process</summary>
        /// <param name="completed">It is async call-back when it completes processing. Return judges the success of processing with boolean</param>
        public override void Apply(Action<bool> completed)
        {
            // bRet, nRet and nPos are captured by the nested callbacks below, and those callbacks
            // write to them again, so their values at any moment depend on which service reply
            // arrived last.
            bool bRet = true;
            // Resource type code, passed unchanged to every job-resource service call and to the
            // progress factory.
            int type = 17;
            int nRet = 0;
            int nPos = 0;

            // The chosen source and folder are written to the application settings before any
            // check runs, so they are kept even when Apply later reports failure.
            if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ColorPatchSource = "Client";

                // A null folder item leaves the stored folder setting unchanged for that source.
                if (this.FileSelection.SelectedFolderItem != null)
                {
                    AppSettings.Current.ColorPatchClientFolder = this.FileSelection.SelectedFolderItem.FullName;
                }
            }
            else
            {
                AppSettings.Current.ColorPatchSource = "Server";

                if (this.FileSelection.SelectedFolderItem != null)
                {
                    AppSettings.Current.ColorPatchServerFolder = this.FileSelection.SelectedFolderItem.FullName;
                }
            }

            // The selected path is written to _colorpatchItem. In add mode that is also
            // _colorpatchNewItem, the object DataCheck tests. In edit mode the copy being checked
            // keeps its earlier file name.
            _colorpatchItem.ColorPatchFileName = this.FileSelection.SelectedFilePath;
            
            // DataCheck returns 0, or 7082 only in add mode when the file name is null or empty.
            nRet = this.DataCheck();

            if (nRet != 0)
            {
                // viewMessage returns false for every code, so any non-zero code ends Apply with
                // completed(false) while the message stays on screen.
                bRet = viewMessage(nRet);
            }

            if (bRet == true)
            {
                // The list model checks the pending name and comment first (the third argument is
                // passed as 0). The service work below starts only when it answers true; otherwise
                // completed(false) is reported.
                _colorpatchModel.ValidateJobResource(_colorpatchNewItem.JobRecListName, _colorpatchNewItem.JobRecListComment, 0, (result_data) =>
                {
                    if (result_data == true)
                    {
                        // Snapshot of the pending values as a PropDict keyed by JobRecListName,
                        // JobRecListComment, DisplayName, DisplayComment and ColorPatchFileName.
                        // The message texts and the item updates below read from it.
                        PropDict list = ChangeListItem(_colorpatchNewItem);

                        if (_bNewFlag == true)
                        {
                            // Add mode needs a selected file item. Without one, completed(false)
                            // is reported and no message is shown.
                            if (this.FileSelection.SelectedFileItem != null)
                            {
                                // add
                                if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // FileInfo is built from the selected item's full path; its
                                    // Length is read from the file on disk on the next line.
                                    FileInfo fi = new FileInfo(this.FileSelection.SelectedFileItem.FullName);
                                    // Over a non-loopback connection, a file longer than
                                    // 0xffffffff bytes (4,294,967,295, the largest 32-bit unsigned
                                    // value) is refused before any upload, and completed(false)
                                    // follows at once. A file of exactly 4,294,967,295 bytes
                                    // passes. A loopback connection skips this limit.
                                    if (ServiceBase.IsLoopback == false &&
                                        fi.Length > 0xffffffff && this.FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", this.FileSelection.SelectedFileItem.Name);
                                        completed.Invoke(false);
                                        return;
                                    }

                                    try
                                    {
                                        // The stream is opened read-only and disposed in the
                                        // upload's completion callback. A using block would close
                                        // it while the asynchronous upload still reads from it.
                                        FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // Per-client upload folder built from ClientUniqueID; for
                                        // example, an ID of 5 and a file patch.ps give
                                        // "/UI/5/JobResImport/patch.ps".
                                        string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                        // The progress callback ignores its values. The user sees
                                        // progress only later, through the job-resource progress
                                        // dialog that SaveResource opens.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (int progress, long curr, long total) =>
                                        {
                                            return;
                                        }, (result_upload) =>
                                        {
                                            fs.Dispose();
                                            // The stream is disposed first, whatever the result.
                                            // Only a successful upload leads to registration, and
                                            // SaveResource receives just the bare file name, not
                                            // the upload path.
                                            if (result_upload == ServiceResult.Success)
                                            {
                                                SaveResource(type, list, this.FileSelection.SourceType, fi.Name, (saveResult) =>
                                                {
                                                    // The list is refreshed with the new name before
                                                    // completed gets the save result. The temporary
                                                    // folder is removed afterwards, and the removal
                                                    // result is ignored.
                                                    _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                                    completed.Invoke(saveResult);
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) => { return; });
                                                });
                                            }
                                            else
                                            {
                                                // Import error .. To user
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        // After an upload failure the add-error message is
                                                        // shown. When OK is pressed, completed receives true
                                                        // and the folder is removed; any other answer leaves
                                                        // completed uncalled.
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                            completed.Invoke(bRet);
                                                            ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) => { return; });
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                            }

                                        });
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Access to the file was denied when the stream was
                                        // opened. completed(false) is reported first, then the
                                        // message is shown with no callback.
                                        completed.Invoke(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other exception while opening the stream or starting
                                        // the upload is logged by stack trace only, then reported
                                        // as completed(false) with a general file error naming the
                                        // path.
                                        Logger.Error(ex.StackTrace);
                                        completed.Invoke(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // Server source: nothing is uploaded. SaveResource gets a null
                                    // file name and registers the entry by sending the list
                                    // PropDict instead of importing a file.
                                    SaveResource(type, list, this.FileSelection.SourceType, null, (saveResult) =>
                                    {
                                        _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                        completed.Invoke(saveResult);

                                    });
                                }
                            }
                            else
                            {
                                // Add mode without a selected file item ends quietly with failure.
                                completed.Invoke(false);
                            }
                        }
                        else
                        {
                            //Update
                            PropDict list_dist = ChangeListItem(_colorpatchNewItem);
                            // list_src holds the values from before editing and list_dist the
                            // edited values; EditJobResourceList receives both.
                            PropDict list_src = ChangeListItem(_colorpatchItem);

                            bool bForceEdit = false;
                            // Force is set when the old DisplayName equals the new JobRecListName.
                            // For example, changing only the comment of "Patch1" sends true, while
                            // renaming it to "Patch2" sends false, and the service may then answer
                            // -16.
                            if (list_src.Get<string>("DisplayName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bForceEdit = true;
                            }

                            // The console log records the edit under the old list name, before the
                            // request is sent; each retry below logs again.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditColorPatchFileInfo, _colorpatchItem.JobRecListName);
                            // The edit is sent for the resource set selected at this moment. The
                            // reply PropDict carries bResult and the detail code nDetail.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bForceEdit, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                if (bRet == false)
                                {
                                    // On failure, the name in list (the snapshot from
                                    // ChangeListItem) is cut at its last dot for the messages.
                                    // "patch.ps" becomes "patch", while ".ps" gives nPos 0 and is
                                    // kept whole. list_dist is not changed.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }

                                    switch (nRet)
                                    {
                                        // Code -42 gets its own locked-resource message, naming
                                        // the old display name. OK reports completed with the
                                        // false bRet.
                                        case -42:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed.Invoke(bRet);
                                                }
                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;
                                        // Name already exists: a warning asks the user. OK sends
                                        // the same source and destination again with force set to
                                        // true; any other answer reports completed(false).
                                        case -16://CEC_JOBRESOURCE_NAME_EXIST
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditColorPatchFileInfo, _colorpatchItem.JobRecListName);
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        // The forced reply overwrites the captured bRet and
                                                        // nRet, so the handlers below report the retry's
                                                        // result, not the first one.
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            if (nRet == -42)
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // This handler tests result_message, the answer to
                                                                    // the earlier warning, which was OK to reach this
                                                                    // point. completed therefore fires whatever button
                                                                    // closes this message.
                                                                    if (result_message == AsyncMessageResult.OK)
                                                                    {
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // After OK, the list model's selected entry goes
                                                                        // back to the old name, cut after its last dot, and
                                                                        // to the old comment, so the list shows the values
                                                                        // from before editing.
                                                                        _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                        nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Success: the original item takes the edited values
                                                            // from list, which was built from _colorpatchNewItem
                                                            // before the request. orgSelItem is not set on this
                                                            // path.
                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");

                                                            // Refresh is passed null here, while the add path
                                                            // passes the new name.
                                                            _colorpatchModel.JobResourceListRefresh(null);
                                                            completed.Invoke(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed.Invoke(false);
                                                }
                                            }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                            break;
                                        // Code -19: the resource is in use and cannot be changed.
                                        // OK reports completed(false); the message names the
                                        // edited name from list_dist.
                                        case -19://CEC_JOBRESOURCE_RSCUSED
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed.Invoke(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                            break;
                                        // Code -29: a warning asks Yes or No, with 12 and 8 passed
                                        // as given. Yes resends the edit with force set to true;
                                        // any other answer reports the false bRet of the first
                                        // reply.
                                        case -29://CEC_JOBRESOURCE_RSCUSING_NG
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.Yes)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditColorPatchFileInfo, _colorpatchItem.JobRecListName);
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            if (nRet == -42)
                                                            {
                                                                // A lock (-42) on this forced retry is shown as a
                                                                // warning carrying an extra argument of 1, rather
                                                                // than as an error.
                                                                AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, 1, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // Here the old name is restored without being cut at
                                                                        // its last dot, unlike the -16 retry and default
                                                                        // branches.
                                                                        _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                        _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Success after a forced edit: the original item
                                                            // takes the edited values, becomes the list model's
                                                            // orgSelItem, and the list is refreshed before
                                                            // completion.
                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                            _colorpatchModel.orgSelItem = _colorpatchItem;
                                                            _colorpatchModel.JobResourceListRefresh(null);

                                                            completed.Invoke(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed.Invoke(bRet);
                                                }
                                            }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                            break;
                                        // Any other code: after OK, the list selection is reset to
                                        // the old name, cut at its last dot, and to the old
                                        // comment, and completed gets false.
                                        default:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                    nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                    if (nPos > 0)
                                                    {
                                                        _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                    }
                                                    _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                    completed.Invoke(bRet);
                                                }
                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // The direct success of the first edit request: the same
                                    // updates as the forced -29 success, and completed receives
                                    // true.
                                    _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                    _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                    _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                    _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                    _colorpatchModel.orgSelItem = _colorpatchItem;
                                    _colorpatchModel.JobResourceListRefresh(null);
                                    completed.Invoke(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        // The list model rejected the name or comment, so nothing is sent to the
                        // service.
                        completed.Invoke(false);
                    }
                });
            }
            else
            {
                // A DataCheck failure also ends here, with its message already shown.
                completed.Invoke(false);
            }
        }

        /// <summary>
        /// Register the selected resource file.
        /// </summary>
        /// <param name="type">PDL type.</param>
        /// <param name="list">Resource list information.</param>
        /// <param name="filetype">Selected file type.</param>
        /// <param name="filename">Filename.</param>
        /// <param name="callback">Callback</param>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // Captured and rewritten by the request callbacks below, like the locals in Apply.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // Progress factory built from the type, the fixed _iotId of 1, the pending display
            // name, 1 and false. The success paths store the returned ticket on it, and
            // cancellations report back through SetFactoryProps.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, this.JobRecListNameProp, 1, false);

            // The dialog is opened before the request is sent. On a successful request, callback
            // is reached only through this handler: ProgressShow's mapped result gives bResult and
            // nReason, and END passes true with no message.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                // The dialog is closed with AutoClose set, whatever its outcome, before any
                // message appears.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { });
                if (showResult.Get<bool>("bResult") == false)
                {
                    // nReason holds PROGRESS_STATUS numbers: 36 is disk full, 2 is cancelled and 3
                    // is a failed cancel. Any other failure (ProgressShow maps unknown values to
                    // 4) gets a generic message with no name.
                    if (showResult.Get<int>("nReason") == 36)//CEP_JOBRESOURCE_CREATE_DISKFULL
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == 2)//CEP_JOBRESOURCE_CREATE_CANCEL
                    {
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == 3)//CEP_JOBRESOURCE_CREATE_CANCEL_FAIL
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    callback.Invoke(showResult.Get<bool>("bResult"));
                }
            });

            // A client file is imported by its uploaded name; any other source registers the entry
            // from the list PropDict.
            if (filetype == FileSelectionSourceType.Client)
            {
                // add
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImportResource, JobRecListNameProp);
                // The import uses the pending display name and comment from the Prop properties,
                // not the values in list. The first of the two false flags becomes true on the
                // retry after the user confirms.
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, null, false, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (bRet == false)
                    {
                        switch (nRet)
                        {
                            // Each failure case closes the progress dialog with AutoClose set and
                            // resets AutoClose to false once the close finishes. It then shows its
                            // message, and callback gets false after OK.
                            case -36://CEC_JOBRESOURCE_DISKFULL
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            // For -15 the dialog is closed only inside the message handler, after
                            // the user answers, so it stays open behind the message; the other
                            // cases close it first.
                            case -15://CEC_JOBRESOURCE_RECSET_NOT_FOUND
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                break;
                            // Name already exists: the warning is shown while the progress dialog
                            // stays open. OK repeats the import with the overwrite flag set; any
                            // other answer reports false without closing the dialog.
                            case -16://CEC_JOBRESOURCE_NAME_EXIST

                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImportResource, JobRecListNameProp);
                                        ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, null, true, false, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (bRet == false)
                                            {
                                                switch (nRet)
                                                {
                                                    // Retry failures close the dialog and show the
                                                    // matching message. On this path -15 names the entry
                                                    // with the edit text, not the add text.
                                                    case -15://CEC_JOBRESOURCE_RECSET_NOT_FOUND
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;
                                                    case -19://CEC_JOBRESOURCE_RSCUSED
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    case -29://CEC_JOBRESOURCE_RSCUSING_NG
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // On success, nDetail holds the creation ticket,
                                                // cast to uint and stored on the factory; for
                                                // example, 57 becomes ticket 57.
                                                jobresProgressFactory.TicketId = (uint)nRet;

                                                // If the factory already shows Canceled when the
                                                // ticket arrives, the creation is cancelled by IotId
                                                // and TicketId. The outcome goes back to the dialog
                                                // as CANCEL or CANCEL_FAIL, which ProgressShow
                                                // reports as nReason 2 or 3.
                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    // cancel
                                                    PropDict cancelTicket = new PropDict();
                                                    cancelTicket.Add<uint>("IotId", _iotId);
                                                    cancelTicket.Add<uint>("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, cancelTicket, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.Success)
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
                                        // The user declined to overwrite. callback gets false, and
                                        // the progress dialog is left as it is.
                                        callback.Invoke(false);
                                    }
                                }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                break;
                            // Code -13: the resource list has reached its entry limit.
                            case -13://CEC_JOBRESOURCE_MAX_ENTRY
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            // Any other import failure shows the generic add error with the name
                            // from list.
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // The first import succeeded, and the same ticket and cancel handling as
                        // the retry applies.
                        jobresProgressFactory.TicketId = (uint)nRet;

                        if (jobresProgressFactory.Canceled)
                        {
                            // cancel
                            PropDict cancelTicket = new PropDict();
                            cancelTicket.Add<uint>("IotId", _iotId);
                            cancelTicket.Add<uint>("TicketId", (uint)nRet);

                            ServiceLocator.Job.CancelCreateJobResource(type, cancelTicket, (cancelRes) =>
                            {
                                if (cancelRes == ResourceResult.Success)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }

                        // The caller's item takes the submitted values and becomes the list
                        // model's orgSelItem. callback is left to the progress dialog's result.
                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                        _colorpatchModel.orgSelItem = _colorpatchItem;

                    }

                });
            }
            else
            {
                //Import
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImportResource, list.Get<string>("JobRecListName"));
                // Server source: the whole list PropDict is sent, with false as the overwrite
                // flag; the console log uses the name from list.
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");


                    if (bRet == false)
                    {
                        // On failure, the name in list is cut at its last dot before any message
                        // or retry, so a confirmed retry sends the shorter name. For example,
                        // "patch.ps" is resent as "patch".
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }
                        switch (nRet)
                        {
                            case -36://CEC_JOBRESOURCE_DISKFULL
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            case -15://CEC_JOBRESOURCE_RECSET_NOT_FOUND
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                break;
                            // Name already exists: OK resends the possibly shortened list with the
                            // overwrite flag true; any other answer reports false and leaves the
                            // dialog open.
                            case -16://CEC_JOBRESOURCE_NAME_EXIST
                                AsyncMessage.ShowWarningMessage((sender1, e1) =>
                                {
                                    if (e1.result == AsyncMessageResult.OK)
                                    {
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImportResource, list.Get<string>("JobRecListName"));
                                        ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (bRet == false)
                                            {
                                                switch (nRet)
                                                {
                                                    // The retry's failure codes have the same handling
                                                    // as in the client import retry.
                                                    case -15://CEC_JOBRESOURCE_RECSET_NOT_FOUND
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;
                                                    case -19://CEC_JOBRESOURCE_RSCUSED
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    case -29://CEC_JOBRESOURCE_RSCUSING_NG
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // The forced set succeeded, and its nDetail is
                                                // stored as the ticket, as on the other success
                                                // paths.
                                                jobresProgressFactory.TicketId = (uint)nRet;

                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    // cancel
                                                    PropDict cancelTicket = new PropDict();
                                                    cancelTicket.Add<uint>("IotId", _iotId);
                                                    cancelTicket.Add<uint>("TicketId", (uint)nRet);

                                                    ServiceLocator.Job.CancelCreateJobResource(type, cancelTicket, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.Success)
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }

                                                // This retry path copies the values into
                                                // _colorpatchItem but does not set orgSelItem,
                                                // unlike the first-attempt success below.
                                                _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                                            }
                                        });
                                    }
                                    else
                                    {
                                        callback.Invoke(false);
                                    }
                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                break;
                            // Code -13: the entry limit is reached, and the message names the
                            // possibly shortened name.
                            case -13://CEC_JOBRESOURCE_MAX_ENTRY
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // The first set request succeeded; the ticket and cancel handling match
                        // the client path.
                        jobresProgressFactory.TicketId = (uint)nRet;

                        if (jobresProgressFactory.Canceled)
                        {
                            // cancel
                            PropDict cancelTicket = new PropDict();
                            cancelTicket.Add<uint>("IotId", _iotId);
                            cancelTicket.Add<uint>("TicketId", (uint)nRet);

                            ServiceLocator.Job.CancelCreateJobResource(type, cancelTicket, (cancelRes) =>
                            {
                                if (cancelRes == ResourceResult.Success)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }

                        // The caller's item takes the sent values, including the file name, and
                        // becomes the list model's orgSelItem; callback again waits for the
                        // progress dialog.
                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                        _colorpatchModel.orgSelItem = _colorpatchItem;
                    }

                });
            }
        }

        /// <summary>
        /// Copies the five text fields of an item into a new PropDict under their property names.
        /// Apply and SaveResource read values back by these exact keys, so a renamed key here would
        /// break those reads. The date field is not copied.
        /// </summary>
        private PropDict ChangeListItem(ColorPatchItemModel listItem)
        {
            PropDict ret = new PropDict();
            ret.Add<string>("JobRecListName", listItem.JobRecListName);
            ret.Add<string>("JobRecListComment", listItem.JobRecListComment);
            ret.Add<string>("DisplayName", listItem.DisplayName);
            ret.Add<string>("DisplayComment", listItem.DisplayComment);
            ret.Add<string>("ColorPatchFileName", listItem.ColorPatchFileName);
            return ret;
        }

        /// <summary>
        /// It is a data check process of the resource information of DataCheck Overcolor (color patch)
        /// </summary>
        /// <returns>Return is an error code</returns>
        private int DataCheck()
        {
            int code = 0;
            string resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // Only add mode with a null or empty file name fails. Edit mode, and a null
            // _colorpatchNewItem, both return 0.
            if (_colorpatchNewItem != null)
            {
                if (_bNewFlag == true)
                {
                    if (_colorpatchNewItem.ColorPatchFileName == "" || _colorpatchNewItem.ColorPatchFileName == null)
                    {
                        // error7082CEM_JOBRESCLORPATCH_NOTSELECT
                        code = 7082;
                        return code;
                    }
                }
            }

            return code;
        }

        /// <summary>
        /// Show error message
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Return result</returns>
        private bool viewMessage(int code)
        {
            // The result is false for every code, and a code other than 7082 shows nothing.
            bool bRet = false;

            if (code == 7082)//CEM_JOBRESCLORPATCH_NOTSELECT
            {
                // The message is shown without waiting for its answer, so Apply goes on at once
                // with the false result.
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    AsyncMessageResult result_message = e.result;
                },
                    "jobRes_ColorPatch_NotSelect");
            }

            return bRet;
        }

        /// <summary>
        /// Name of the resource list
        /// </summary>
        /// <returns>Return is a resource name</returns>
        public string JobRecListNameProp
        {
            get
            {
                // Reads DisplayName, while the setter writes both JobRecListName and DisplayName,
                // so setting through this property keeps the pair equal.
                return _colorpatchNewItem.DisplayName;
            }
            set
            {
                _colorpatchNewItem.JobRecListName = value;
                _colorpatchNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Comment of resource list
        /// </summary>
        /// <returns>Return is a resource comment</returns>
        public string JobRecListCommentProp
        {
            get
            {
                // Reads DisplayComment, while the setter writes both comment fields, which
                // SaveResource's import then sends.
                return _colorpatchNewItem.DisplayComment;
            }
            set
            {
                _colorpatchNewItem.JobRecListComment = value;
                _colorpatchNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// It is a file name. "Type" is File.
        /// </summary>
        public string JobRecListFileName
        {
            get
            {
                // The pending item's file name. In add mode it is the same object as
                // _colorpatchItem, whose file name Apply overwrites from the file selection.
                return _colorpatchNewItem.ColorPatchFileName;
            }
            set
            {
                _colorpatchNewItem.ColorPatchFileName = value;
            }
        }

        /// <summary>
        /// Indicates the file that the color patch file is selected from lists when editing
        /// </summary>
        public bool IsSelectFile
        {
            get
            {
                // Starts true in add mode and false in edit mode; outside code may change it.
                return _IsSelectFile;
            }
            set
            {
                _IsSelectFile = value;
            }
        }

        /// <summary>
        /// Progress show
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // Waits for the dialog to end and turns its integer status into bResult and nReason.
            // END (0) is the only success. CANCEL (2), CANCEL_FAIL (3) and DISKFULL (36) keep
            // their codes, and anything else, RUN (1) included, becomes ERROR (4); for example, 7
            // gives false and 4.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict progress_result = new PropDict();
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        progress_result.Add<bool>("bResult", true);
                        progress_result.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        progress_result.Add<bool>("bResult", false);
                        progress_result.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        progress_result.Add<bool>("bResult", false);
                        progress_result.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        progress_result.Add<bool>("bResult", false);
                        progress_result.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    default:
                        progress_result.Add<bool>("bResult", false);
                        progress_result.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
 
                // The mapped result goes to SaveResource's handler, which closes the dialog and
                // picks the message.
                completed.Invoke(progress_result);
            });
        }
    }
}
