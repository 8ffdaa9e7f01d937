/*
 * Dialog model that copies a resource set under a new name. Apply validates the name and asks the
 * resource set service to start the copy. On a successful start it shows a progress dialog and
 * listens for ResourceSetProgress events that carry the returned ticket. The progress handler
 * takes the dialog to success, cancellation or error and reports the outcome once through the
 * callback stored by Apply. If the first attempt fails with detail -14, the user is asked to
 * confirm, and a Yes retries the copy with the force flag set.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    public class ResourceSetCopyModel : PropsDialogModel
    {
        /// <summary>
        /// Resource type codes from progress events; viewErrorDialog maps them to error categories,
        /// and any other code falls into the "other" category.
        /// </summary>
        private const uint RSC_SYS_TYPE_IMPOSITION_TEMPLATE = 0x2001;
        private const uint RSC_SYS_TYPE_PRINTMARK = 0x2005;
        private const uint RSC_SYS_TYPE_PAGENO = 0x2009;
        private const uint RSC_SYS_TYPE_MEDIA = 0x4001;
        private const uint RSC_COLOR_TYPE_USER_ADJUST = 0x8006;
        private const uint RSC_CATEGORY_TYPE_OTHER = 0;

        public DialogViewBase Dialog;
        private ProgressDialogFactory _pDlg;
        /// <summary>
        /// Completion callback of the pending Apply. reply invokes it at most once and then clears
        /// it.
        /// </summary>
        private Action<bool> _applyAction;
        /// <summary>
        /// Ticket of the running copy. It filters progress events and is the target of a cancel
        /// request.
        /// </summary>
        private uint _ticketId;
        /// <summary>
        /// True from a successful copy start until release. It decides whether cancelling the
        /// progress dialog must ask the service to stop the copy.
        /// </summary>
        private bool _isProcessing;
        private string _resourceSetName;
        private string _resourceSetCopyName;

        /// <summary>
        /// Upper bound passed to the length check in ValidateJobResourceSet.
        /// </summary>
        private const int RESOURCESET_NAME_MAX_LENGTH = 48;

        #region プロパティ
        public string ResourceSetName
        {
            get
            {
                return _resourceSetName;
            }
        }

        public string ResourceSetCopyName
        {
            get
            {
                return _resourceSetCopyName;
            }
            set
            {
                _resourceSetCopyName = value;
            }
        }
        #endregion

        public ResourceSetCopyModel(string rscSetName)
        {
            _resourceSetName = rscSetName;
            // The default copy name is an application format string filled with the source name.
            _resourceSetCopyName = String.Format(ApplicationStrings.ResourceSet_tocopy_name, rscSetName);
        }

        // ResourceSet Copy Progress
        private void CopyProgressChanged(ServerEventArgs e)
        {
            // Progress events for any ticket other than the current copy's are ignored.
            var ticketId = e.args.Get<uint>("TicketId");

            if (_ticketId != ticketId)
                return;

            var status = e.args.Get<uint>("Status");
            // Integer division: a raw value of 4550 becomes 45, and that same value feeds both the
            // bar and the message.
            var persent = e.args.Get<uint>("Persent") / 100;
            var rscType = e.args.Get<uint>("RscType");
            var errCode = e.args.Get<int>("ErrorCode");

            switch (status)
            {
                // The callback and the success message are chained to the closing of the progress
                // dialog and then of Dialog, so the message appears only after Dialog closes.
                // Dialog must be set by then, or the closed handler throws.
                case 0: // Over copy (Success)
                    release();
                    _pDlg.DialogView.Closed += (s, e1) =>
                    {
                        Dialog.Closed += (s2, e2) =>
                        {
                            AsyncMessage.ShowInformationMessage(null, "resourceset_copysuccess");
                        };
                        reply(true);
                    };
                    _pDlg.Close();
                    break;

                case 1: // copying
                    _pDlg.SetProgressValue(persent);
                    _pDlg.SetMessagePost(String.Format(MessageStrings.copy_progressing_post, persent.ToString()));
                    break;

                // The handler is released before the dialog closes, and the result false is
                // reported.
                case 2: // canceled copy
                    release();
                    _pDlg.Close();
                    reply(false);
                    break;

                // The result false is reported before the error naming the category of the failing
                // resource type is shown.
                case 3: // ERROR!!
                    release();
                    _pDlg.Close();
                    reply(false);
                    viewErrorDialog(errCode, false, rscType);
                    break;
            }
        }

        /// <summary>
        /// Unsubscribes from progress events and clears the processing flag. Every terminal status
        /// calls it before closing the dialog, so later events cannot act on a closed dialog.
        /// </summary>
        private void release()
        {
            // イベントから登録解除
            ServiceLocator.Event.RemoveEventHandler("ResourceSetProgress", CopyProgressChanged);
            _isProcessing = false;
        }

        /// <summary>
        /// Clearing the callback after the first call turns any second terminal path into a no-op.
        /// </summary>
        private void reply(bool result)
        {
            if (_applyAction != null)
            {
                _applyAction(result);
                _applyAction = null;
            }
        }

        /// <summary>
        /// A failed start passes nDetail to error_callback without showing any dialog. A successful
        /// start records the ticket, shows a cancellable progress dialog and only then subscribes
        /// to progress events.
        /// </summary>
        private void ResourceSetCopy(string resourceSetName, string resourceSetCopyName, bool isforce, Action<int> error_callback)
        {
            _isProcessing = false;
            ServiceLocator.ResourceSet.ResourceSetCopy(resourceSetName, resourceSetCopyName, isforce,
                (PropDict result) =>
                {
                    var resultb = result.Get<bool>("bResult");
                    var nDetail = result.Get<int>("nDetail");
                    _ticketId = result.Get<uint>("TicketId");

                    if (resultb == false)
                    {
                        error_callback(nDetail);
                        return;
                    }

                    _isProcessing = true;

                    // プログレス画面の表示
                    _pDlg = new ProgressDialogFactory();
                    _pDlg.SetMessage(MessageStrings.resourceset_copyfile, String.Format(MessageStrings.copy_progressing_post, "0"));
                    _pDlg.OKButtonsVisibility(false);
                    _pDlg.CancelButtonsVisibility(true);
                    _pDlg.IsIndeterminate(false);
                    // While the copy runs, cancelling sends a cancel request for the ticket. A
                    // refused cancel releases the handler and reports false once the error message
                    // is dismissed. An accepted cancel passes 0 on and keeps the handler
                    // registered, so a later status event can end the copy.
                    _pDlg.CanceledHandler = (sender, e) =>
                    {
                        if (_isProcessing)
                        {
                            Foundation.Logger.Warn("RscSetCopy ProgressView Closed");

                            var dict = new PropDict();
                            dict.Add("TicketId", _ticketId);

                            ServiceLocator.ResourceSet.CancelResourceSetCopy(dict, (PropDict rDict, ServiceResult cancelResult) =>
                            {
                                if (cancelResult != ServiceResult.OK)
                                {
                                    release();
                                    AsyncMessage.ShowErrorMessageString(
                                        (s, e2) =>
                                        {
                                            reply(false);
                                        },
                                        MessageStrings.resourceset_copy_errorcancel
                                    );
                                }
                                else
                                {
                                    error_callback(0);
                                }
                            });
                        }
                        else
                        {
                            // With no running copy there is nothing to stop. The 0 passed on
                            // counts as no error in Apply's callbacks.
                            error_callback(0);
                        }
                    };
                    _pDlg.Show();

                    // イベントに登録
                    ServiceLocator.Event.AddEventHandler("ResourceSetProgress", CopyProgressChanged);
                }
            );
        }

        /// <summary>
        /// With checkError set, start-failure detail codes map to specific warnings naming the
        /// source or the copy, and any other code gets a generic copy error. Otherwise rscType
        /// chooses the category named in the copy error, as for a status 3 event.
        /// </summary>
        private void viewErrorDialog(int errCode, bool checkError = false, uint rscType = 0)
        {
            if (checkError)
            {
                switch (errCode)
                {
                    case -15:
                        AsyncMessage.ShowWarningMessageOK(null, "resourceset_notexist_copyerror", ResourceSetName);
                        break;
                    case -12:
                        AsyncMessage.ShowWarningMessageOK(null, "resourceset_max_copyerror", ResourceSetCopyName);
                        break;
                    case -36:
                        AsyncMessage.ShowWarningMessageOK(null, "resourceset_full_copyerror", ResourceSetCopyName);
                        break;
                    case -41:
                        AsyncMessage.ShowWarningMessageOK(null, "resourceset_usingresourceset_copyerror", ResourceSetCopyName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(MessageStrings.rscsetrestore_copyerror, ResourceSetCopyName));
                        break;
                }
            }
            else
            {
                string category = string.Empty;
                switch (rscType)
                {
                    case RSC_SYS_TYPE_IMPOSITION_TEMPLATE:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_imposition;
                        break;
                    case RSC_SYS_TYPE_PRINTMARK:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_usrmark;
                        break;
                    case RSC_SYS_TYPE_PAGENO:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_pagination;
                        break;
                    case RSC_SYS_TYPE_MEDIA:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_media;
                        break;
                    case RSC_COLOR_TYPE_USER_ADJUST:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_usrtrc;
                        break;
                    default:
                        category = ApplicationStrings.ResourceSet_copy_errcategory_other;
                        break;
                }
                AsyncMessage.ShowErrorMessageString(null, String.Format(MessageStrings.resourceset_copyerror, category));
            }
        }

        /// <summary>
        /// There is nothing to fetch, so loading completes with true at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            var currentresourcesetlist = ResourceSetInfo.Current.RscSetList;
            // Validation runs first. Its callback then rejects an empty name and a copy name equal
            // to the source, each with completed(false).
            ValidateJobResourceSet(ResourceSetCopyName, (result_data) =>
            {
                if (result_data)
                {
                    if (ResourceSetCopyName.Length <= 0)
                    {
                        // ResourceSetコピー情報を入力してください。
                        AsyncMessage.ShowWarningMessageOK(null, "jobRes_ResourceName_Empty");
                        completed(false);
                        return;
                    }

                    // string.Equals is ordinal and case-sensitive, so a copy named "Set1" from a
                    // source named "set1" passes this check.
                    if (ResourceSetCopyName.Equals(ResourceSetName))
                    {
                        AsyncMessage.ShowWarningMessageOK(null, "resourceset_nameequal_copyerror");
                        completed(false);
                        return;
                    }

                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceSetCopy, new string[] { ResourceSetCopyName });

                    // Stored before the start so the progress handler can report the final result;
                    // start failures call completed directly instead.
                    _applyAction = completed;
                    ResourceSetCopy(ResourceSetName, ResourceSetCopyName, false, (error) =>
                    {
                        // Only the first attempt prompts here. The forced retry shows errors
                        // through viewErrorDialog and never asks again, and a detail of 0 from
                        // either attempt leaves completion to the progress handler.
                        if (error == -14)
                        {
                            AsyncMessage.ShowWarningMessageYN((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    ResourceSetCopy(ResourceSetName, ResourceSetCopyName, true, (overwrite_error) =>
                                    {
                                        if (overwrite_error != 0)
                                        {
                                            viewErrorDialog(overwrite_error, true);
                                            completed(false);
                                        }
                                    });
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "resourceset_copywarning", ResourceSetCopyName);
                        }
                        else if (error != 0)
                        {
                            viewErrorDialog(error, true);
                            completed(false);
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Adds the length, mandatory and prohibited-character checks, then flags a leading or
        /// trailing half-width space: " abc" and "abc " fail, while "a bc" passes. The callback
        /// receives true only when ShowResult returns OK.
        /// </summary>
        public void ValidateJobResourceSet(string name, Action<bool> result)
        {
            var validator = new PropertyValidator();
            validator.ValidateStringLength(name, RESOURCESET_NAME_MAX_LENGTH, "RscSetName_length_invalid");
            validator.ValidateMandatory(name, "RscSetName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "RscSetName_invalid");

            // Only the first and last positions matter, so a name of a single space fails at i ==
            // 0. The break adds the error once. name must be non-null, because the loop reads
            // name.Length.
            for (int i = 0, len = name.Length; i < len; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if ((i == 0) || (i == (len - 1)))
                    {
                        validator.AddErrorString("RscSetName_halfspace_invalid");
                        break;
                    }
                }
            }

            result(validator.ShowResult() == ValidationResult.OK);
        }
    }
}
