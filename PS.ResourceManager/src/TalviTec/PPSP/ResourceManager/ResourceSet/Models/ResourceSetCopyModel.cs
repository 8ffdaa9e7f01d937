/*
 * Copies a resource set on the server to a new name, driven by the dialog's Apply. Apply validates
 * the new name, rejects an empty name or one equal to the source, logs the copy, stores its
 * completion callback and calls ResourceSetCopy. Once the server accepts the request, a progress
 * dialog opens and CopyProgressChanged listens on "ResourceSetProgress" for that request's ticket.
 * A final status unregisters the handler through release, closes the progress dialog and reports
 * through reply, which runs the stored callback at most once. Error -14 from the first request
 * asks the user to confirm, then reruns the copy with the force flag.
 */
namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Resources;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Services;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Portability;
    using TalviTec.PPSP.Portability.Controls;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.UserInterface.Common;
    using System;
    using System.Windows;

    /// <summary>
    /// リソースセットコピー
    /// </summary>
    public class ResourceSetCopyModel : PropsDialogModel
    {
        /// <summary>
        /// Resource type codes that can come with a status 3 event; viewErrorDialog maps each one
        /// to an error-category string, and any other value falls to the "other" category.
        /// </summary>
        private const uint RSC_SYS_TYPE_IMPOSITION_TEMPLATE = 0x2001;
        private const uint RSC_SYS_TYPE_PRINTMARK = 0x2005;
        private const uint RSC_SYS_TYPE_PAGENO = 0x2009;
        private const uint RSC_SYS_TYPE_STOCK = 0x4001;
        private const uint RSC_COLOR_TYPE_USER_ADJUST = 0x8006;
        private const uint RSC_CATEGORY_TYPE_OTHER = 0;
        /// <summary>
        /// Limit passed to ValidateStringLength for the copy name.
        /// </summary>
        private const Int32 RESOURCESET_NAME_MAX_LENGTH = 48;

        public DialogViewBase Dialog;

        /// <summary>
        /// _applyAction holds Apply's completion callback until reply runs it and clears it.
        /// _ticketId links server events to this copy. _isProcessing tells the Cancel handler
        /// whether it must ask the server to cancel.
        /// </summary>
        private ProgressDialogFactory _pDlg;
        private Action<bool> _applyAction;
        private uint _ticketId;
        private bool _isProcessing;

        private string _resourceSetName;
        private string _resourceSetCopyName;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rscSetName">リソースセット名</param>
        public ResourceSetCopyModel(string rscSetName)
        {
            _resourceSetName = rscSetName;
            // The default target name comes from formatting a resource string with the source
            // name; the dialog can overwrite it through ResourceSetCopyName.
            _resourceSetCopyName = string.Format(Foundation.Resources.Messages.ApplicationStrings.ResourceSet_tocopy_name, rscSetName);
        }

        /// <summary>
        /// リソースセット名
        /// </summary>
        public string ResourceSetName
        {
            get
            {
                return _resourceSetName;
            }
        }

        /// <summary>
        /// コピー先のリソースセット名
        /// </summary>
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


        /// <summary>
        /// 進捗の変更のイベントハンドラ
        /// </summary>
        /// <param name="e">イベント</param>
        private void CopyProgressChanged(ServerEventArgs e)
        {
            // Progress events for other operations arrive under the same event name, so events
            // whose ticket differs from this copy's are dropped.
            uint ticketId = e.args.Get<uint>(PropKey.TicketId);
            if (_ticketId != ticketId)
            {
                // 関係ないやつ
                return;
            }
            uint status = e.args.Get<uint>(PropKey.Status);
            // Integer division drops the fraction, so a Persent of 4550 becomes 45.
            uint persent = e.args.Get<uint>(PropKey.Persent) / 100;
            uint rscType = e.args.Get<uint>(PropKey.RscType);
            int errCode = e.args.Get<int>(PropKey.ErrorCode);


            // Status 1 only moves the bar. Statuses 0, 2 and 3 end the copy and call release
            // first, so no later event reaches this handler.
            switch (status)
            {
                case 0:
                    release();
                    // On status 0, reply(true) waits until the progress dialog has closed. The
                    // success message is attached to Dialog's Closed event, so it appears only
                    // after the copy dialog closes. Dialog must be set before this point because
                    // it is dereferenced here.
                    this._pDlg.DialogView.Closed += (s, e1) =>
                    {
                        this.Dialog.Closed += (s2, e2) =>
                        {
                            AsyncMessage.ShowInformationMessage(null, "resourceset_copysuccess");
                        };
                        reply(true);
                    };
                    _pDlg.Close();
                    break;

                case 2:
                    release();
                    _pDlg.Close();
                    reply(false);
                    break;

                case 1:
                    _pDlg.SetProgressValue(persent);
                    _pDlg.SetMessagePost(String.Format(MessageStrings.copy_progressing_post, persent.ToString()));
                    break;
                case 3:
                    release();
                    _pDlg.Close();
                    reply(false);
                    // checkError is false here, so rscType picks the error category, not errCode.
                    viewErrorDialog(errCode, false, rscType);
                    break;
            }
        }

        private void release()
        {
            // Removing the handler stops further events for this copy. Clearing _isProcessing
            // makes a later Cancel press skip the server cancel call.
            ServiceLocator.Event.RemoveEventHandler("ResourceSetProgress", CopyProgressChanged);
            this._isProcessing = false;
        }

        /// <summary>
        /// Clearing _applyAction after the call means later calls do nothing. A status event and a
        /// failed cancel therefore cannot complete the dialog twice.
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
        /// error_callback gets the server's nDetail code when the request is refused, and 0 when
        /// the user cancels or the cancel request succeeds. A successful copy is reported through
        /// CopyProgressChanged, never through error_callback.
        /// </summary>
        private void ResourceSetCopy(string resourceSetName, string resourceSetCopyName, bool isforce, Action<int> error_callback)
        {
            this._isProcessing = false;
            ServiceLocator.ResourceSet.ResourceSetCopy(resourceSetName, resourceSetCopyName, isforce,
                result =>
                {
                    bool isSuccess = result.Get<bool>("bResult");
                    int errCode = result.Get<int>("nDetail");
                    // The ticket is stored even when the request fails; it is only used after the
                    // success check.
                    _ticketId = result.Get<uint>(PropKey.TicketId);

                    if (!isSuccess)
                    {
                        error_callback(errCode);
                        return;
                    }

                    //プログレスバーを画面表示
                    this._isProcessing = true;
                    this._pDlg = new ProgressDialogFactory();
                    this._pDlg.SetMessage(MessageStrings.resourceset_copyfile, String.Format(MessageStrings.copy_progressing_post, "0"));
                    this._pDlg.OKButtonsVisibility(false);
                    this._pDlg.CancelButtonsVisibility(true);
                    this._pDlg.IsIndeterminate(false);
                    // With a copy running, Cancel asks the server to cancel by ticket. If that
                    // fails, the handler releases, shows an error and then replies false. If it
                    // succeeds, the final status event closes things, and error_callback(0) does
                    // nothing in Apply because Apply reacts only to -14 and nonzero codes.
                    this._pDlg.CanceledHandler = (sender, e) =>
                    {
                        if (this._isProcessing)
                        {
                            Logger.Warn("RscSetCopy ProgressView Closed");

                            // コピーキャンセルAPIよんで、
                            PropDict inDict = new PropDict();
                            inDict.Add(PropKey.TicketId, _ticketId);
                            ServiceLocator.ResourceSet.CancelResourceSetCopy(inDict,
                                (dict, cancelResult) =>
                                {
                                    if (cancelResult != ServiceResult.Ok)
                                    {
                                        release();
                                        AsyncMessage.ShowErrorMessageString((sender2, e2) =>
                                        {
                                            reply(false);
                                        }, Foundation.Resources.Messages.MessageStrings.resourceset_copy_errorcancel);
                                        return;
                                    }
                                    else
                                    {
                                        // 成功した場合は、CopyProgressChangedにて、Status＝Cancel で通知されます。
                                        error_callback(0); //【注】エラーじゃないけどね。
                                    }
                                });

                        }
                        else
                        {
                            error_callback(0); //【注】エラーじゃないけどね。
                        }
                    };

                    // ウインドウ指定してウインドウ中央、ウインドウ指定しない場合はスクリーン中央に表示される
                    Window owner = null;
                    // With the main window as owner, the progress dialog is centred on it.
                    owner = ((System.Windows.Application)Portability.Application.Current).MainWindow;

                    this._pDlg.Show(owner);


                    // 進捗を拾うよ！
                    ServiceLocator.Event.AddEventHandler("ResourceSetProgress", CopyProgressChanged);
                }
            );
        }

        /// <summary>
        /// エラーダイアログを表示する。
        /// </summary>
        private void viewErrorDialog(int errCode, bool checkError = false, uint rscType = 0)
        {
            // checkError is true for refusals of the copy request, where errCode picks the
            // message. It is false for status 3 events, where rscType picks a category inserted
            // into one common message. For example, rscType 0x2005 selects the usrmark category.
            if (checkError)
            {
                switch (errCode)
                {
                    case -15:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(Foundation.Resources.Messages.MessageStrings.resourceset_notexist_copyerror, ResourceSetName));
                        break;
                    case -12:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(Foundation.Resources.Messages.MessageStrings.resourceset_max_copyerror, ResourceSetCopyName));
                        break;
                    case -36:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(Foundation.Resources.Messages.MessageStrings.resourceset_full_copyerror, ResourceSetCopyName));
                        break;
                    case -41:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(Foundation.Resources.Messages.MessageStrings.resourceset_usingresourceset_copyerror, ResourceSetCopyName));
                        break;
                    default:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(Foundation.Resources.Messages.MessageStrings.rscsetrestore_copyerror, ResourceSetCopyName));
                        break;
                }
            }
            else
            {
                String errCategory = string.Empty;
                switch (rscType)
                {
                    case RSC_SYS_TYPE_IMPOSITION_TEMPLATE:
                        errCategory =TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_imposition;
                        break;
                    case RSC_SYS_TYPE_PRINTMARK:
                        errCategory = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_usrmark;
                        break;
                    case RSC_SYS_TYPE_PAGENO:
                        errCategory = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_pagination;
                        break;
                    case RSC_SYS_TYPE_STOCK:
                        errCategory = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_stock;
                        break;
                    case RSC_COLOR_TYPE_USER_ADJUST:
                        errCategory = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_usrtrc;
                        break;
                    case RSC_CATEGORY_TYPE_OTHER:
                    default:
                        errCategory = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_other;
                        break;
                }
                AsyncMessage.ShowErrorMessageString(null, string.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_copyerror, errCategory));
            }
        }


        /// <summary>
        /// リソースセットコピー画面初期化
        /// </summary>
        /// <param name="completed">Modelのstatus</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading, so success is reported at once.
            completed(true);
        }
        /// <summary>
        /// リソースセットコピー画面ダイアログを閉じる
        /// </summary>
        /// <param name="completed">Modelのstatus</param>
        public override void Apply(Action<bool> completed)
        {

            var rscSetList = ResourceSetInfo.Current.RscSetList;

            // The name checks run first and show their own messages. Only a valid name goes on to
            // the empty and same-name checks.
            ValidateJobResourceSet(ResourceSetCopyName, result_data =>
            {
                if (result_data)
                {
                    if (ResourceSetCopyName.Length <= 0)
                    {
                        AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceName_Empty");
                        completed(false);
                        return;
                    }
                    if (ResourceSetCopyName.Equals(ResourceSetName))
                    {
                        AsyncMessage.ShowErrorMessageString(null, TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_nameequal_copyerror);
                        completed(false);
                        return;
                    }

                    // add log
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CopyResourceSet, ResourceSetCopyName);

                    // Stored before the request so that CopyProgressChanged can complete the
                    // dialog through reply once the server reports a final status.
                    this._applyAction = completed;
                    ResourceSetCopy(ResourceSetName, ResourceSetCopyName, false,
                    (error) =>
                    {
                        // -14 asks whether to overwrite. Yes reruns the copy with isforce true,
                        // whose nonzero errors show a checked error dialog and fail. No completes
                        // with false. Any other nonzero code shows its error at once.
                        if (error == -14)
                        {
                            AsyncMessage.ShowWarningMessage((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this.ResourceSetCopy(ResourceSetName, ResourceSetCopyName, true, (overwrite_error) =>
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
                            }, AsyncMessage.DIALOG_TYPE_YESNO, "resourceset_copywarning", ResourceSetCopyName);
                        }
                        else if (error != 0)
                        {
                            viewErrorDialog(error, true);
                            completed(false);
                        }
                    }
                    );
                }
                else
                {
                    completed(false);
                }
            });

        }

        /// <summary>
        /// Every check adds to one validator, and ShowResult shows any messages collected; the name
        /// is valid only if it returns Ok. The space loop flags a space only at the first or last
        /// index, then stops so the message is added once. For example, " ab" is rejected but "a b"
        /// passes. An empty name skips the loop and is caught by the mandatory check.
        /// </summary>
        public void ValidateJobResourceSet(string name, Action<bool> result)
        {
            //バリデートチェックを行う
            PropertyValidator validator = new PropertyValidator();
            //名前の文字長チェック
            validator.ValidateStringLength(name, RESOURCESET_NAME_MAX_LENGTH, "RscSetName_length_invalid");
            // 空の名前を弾く
            validator.ValidateMandatory(name, "RscSetName_empty_invalid");
            // 禁則文字列を弾く
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "RscSetName_invalid");
            // 先頭または末尾が半角スペースの場合を弾く
            int nameLength = name.Length;
            for (int i = 0; i < nameLength; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == nameLength - 1)
                    {
                        validator.AddErrorString("RscSetName_halfspace_invalid");
                        break;
                    }
                }
            }

            var isValid = (ValidationResult.Ok == validator.ShowResult());
            result(isValid);
        }


    }
}
