/*
 * Copies a named resource under a new name into the currently selected resource set, through a
 * copy service supplied from outside in the public serviceMethod field. Apply first runs the
 * destination name and the comment through CmsCommonUtils.IsValid. CopyProfile then checks the
 * names locally, packs both names, both set names, the comment, a timestamp and a force flag into
 * a PropDict, and sends it. When the service reports that the target already exists, the user is
 * asked whether to overwrite, and on Yes the same PropDict is sent again with the force flag set.
 * Each outcome the code handles ends by calling completed, with true only for a successful copy.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Common.Models;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CMSCopyModel : ResourceCopyModel
    {
        #region Constants
        /// <summary>
        /// Keys under which CopyProfile stores each request value in the PropDict passed to
        /// serviceMethod.
        /// </summary>
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string COMMENT = "Comment";
        private const string UPDATED = "Updated";
        private const string BFORCE = "bForce";
        private const string FROMRSCSETNAME = "FromRscSetName";
        private const string TORSCSETNAME = "ToRscSetName";
        #endregion

        #region Member Variables

        /// <summary>
        /// Copy service call, assigned by whoever creates the model. It must be set before Apply,
        /// because CopyProfile invokes it without a null check and may invoke it a second time for
        /// a forced overwrite.
        /// </summary>
        public GetListServiceMethod serviceMethod;
        /// <summary>
        /// Kind of console log entry written for each copy request; it defaults to Edit.
        /// </summary>
        private ConsoleLogType _logType = ConsoleLogType.Edit;
        /// <summary>
        /// Label used only in the debug and error log lines of CopyProfile; it does not change the
        /// request.
        /// </summary>
        private string _profileName = "UserTrcProfile";

        #endregion

        #region Properties
        /// <summary>
        /// Comment text that is passed to CmsCommonUtils.IsValid and then sent with the request
        /// under the Comment key.
        /// </summary>
        public string Comment { get; set; }

        public ConsoleLogType LogType
        {
            get { return _logType; }
            set
            {
                _logType = value;
            }
        }

        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                _profileName = value;
            }
        }
        #endregion

        public CMSCopyModel()
        {
        }

        /// <summary>
        /// There is nothing to load, so this reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Validation runs through a callback. The copy is attempted only when IsValid reports
        /// true; otherwise the caller gets false and no request is sent.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            CmsCommonUtils.IsValid(DstRscName, delegate (bool result_data)
            {
                if (result_data == false)
                {
                    completed(false);
                    return;
                }

                CopyProfile(completed);
            }, Comment);
        }

        /// <summary>
        /// Runs the local checks in order, and each failing check shows a warning and completes
        /// with false. The checks are: same name in the same resource set, then an empty
        /// destination name, then a name longer than 48 characters. The request is sent only when
        /// all of them pass.
        /// </summary>
        private void CopyProfile(Action<bool> completed)
        {
            string Name = SrcRscName;
            string CopyName = DstRscName;

            // A copy is refused only when both the name and the resource set match. The same name
            // into a different set passes, and so does a different name in the same set.
            if (CopyName.Equals(Name) && SelectedResourceSet.ResourceSetName.Equals(SrcRscSetName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "file_Copy_SameName_Error");
                completed(false);
                return;
            }

            if (String.IsNullOrEmpty(CopyName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "RasterImageViewer_ProfileName_Non");
                completed(false);
                return;
            }

            // Length counts UTF-16 chars, so a 48-character name passes and a 49-character one is
            // rejected.
            if (CopyName.Length > 48)
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "file_FileName_LengthOver_Copy_Error");
                completed(false);
                return;
            }

            // The same PropDict instance is reused for the forced resend, so every value here, the
            // timestamp included, is sent unchanged the second time.
            PropDict props = new PropDict();
            props.Add<string>(FROMNAME, Name);
            props.Add<string>(FROMRSCSETNAME, SrcRscSetName);
            props.Add<string>(TONAME, CopyName);
            props.Add<string>(TORSCSETNAME, SelectedResourceSet.ResourceSetName);
            props.Add<string>(COMMENT, Comment);
            // Local time, formatted with the current culture's default date and time format.
            props.Add<string>(UPDATED, DateTime.Now.ToString());
            // The first attempt never overwrites; an RscExist answer is what leads to asking the
            // user.
            props.Add<bool>(BFORCE, false);

            // The log entry is written before the service answers, so it is recorded whether or
            // not the copy later succeeds.
            ConsoleLogGenerator.Current.AddLog(LogType, Name);

            // OK completes with true, and RscExist defers to the user's choice. Every other result
            // shows one warning or error message and completes with false.
            serviceMethod(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        Logger.Debug("{0} copy succeeded from {1}", ProfileName, result);
                        completed(true);
                        break;
                    case ResourceResult.RscExist:
                        // Yes/No prompt that names the destination. On No the copy ends with false
                        // and no second request is sent.
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // Only the force flag changes; the same request is then sent
                                // again.
                                props.Set<bool>(BFORCE, true);

                                serviceMethod(props, (result1) =>
                                {
                                    // Same mapping as the first attempt, except that there is no
                                    // RscExist case here. A second RscExist therefore falls to the
                                    // default branch and shows the generic copy error.
                                    switch (result1)
                                    {
                                        case ResourceResult.OK:
                                            Logger.Debug("{0} copy succeeded from {1}", ProfileName, result1);
                                            completed(true);
                                            break;
                                        case ResourceResult.RscModifyNG:
                                            Logger.Error("{0} copy failed by RscModifyNG from {1}", ProfileName, result1);
                                            AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Copy_Error", CopyName);
                                            completed(false);
                                            break;
                                        case ResourceResult.DiskFull:
                                            Logger.Error("{0} copy failed by DiskFull from {1}", ProfileName, result1);
                                            AsyncMessage.ShowWarningMessageOK(null, "file_ResourceList_DiskFull_Copy_Error", CopyName);
                                            completed(false);
                                            break;
                                        case ResourceResult.RscMaxEntry:
                                            Logger.Error("{0} copy failed by RscMaxEntry from {1}", ProfileName, result1);
                                            AsyncMessage.ShowWarningMessageOK(null, "file_MaxEntry_Copy_Error", CopyName);
                                            completed(false);
                                            break;
                                        case ResourceResult.RscNotExist:
                                            Logger.Error("{0} copy failed by RscNotExist from {1}", ProfileName, result1);
                                            // This is the one message that names the source, Name,
                                            // rather than the destination.
                                            AsyncMessage.ShowWarningMessageOK(null, "file_ResourceList_NotExist_Copy_Error", Name);
                                            completed(false);
                                            break;
                                        case ResourceResult.RscLocked:
                                            Logger.Error("{0} copy failed by RscLocked from {1}", ProfileName, result1);
                                            AsyncMessage.ShowWarningMessageOK(null, "file_Locked_Copy_Error", CopyName);
                                            completed(false);
                                            break;
                                        default:
                                            Logger.Error("{0} copy failed by Other from {1}", ProfileName, result1);
                                            AsyncMessage.ShowErrorMessage(null, "file_Copy_Error", CopyName);
                                            completed(false);
                                            break;
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }

                        }), (int)ASyncMessageButtons.YesNo, "file_Already_Copy", CopyName);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("{0} copy failed by RscModifyNG from {1}", ProfileName, result);
                        AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Copy_Error", CopyName);
                        completed(false);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("{0} copy failed by DiskFull from {1}", ProfileName, result);
                        AsyncMessage.ShowWarningMessageOK(null, "file_ResourceList_DiskFull_Copy_Error", CopyName);
                        completed(false);
                        break;
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("{0} copy failed by RscMaxEntry from {1}", ProfileName, result);
                        AsyncMessage.ShowWarningMessageOK(null, "file_MaxEntry_Copy_Error", CopyName);
                        completed(false);
                        break;
                    case ResourceResult.RscNotExist:
                        Logger.Error("{0} copy failed by RscNotExist from {1}", ProfileName, result);
                        AsyncMessage.ShowWarningMessageOK(null, "file_ResourceList_NotExist_Copy_Error", Name);
                        completed(false);
                        break;
                    case ResourceResult.RscLocked:
                        Logger.Error("{0} copy failed by RscLocked from {1}", ProfileName, result);
                        AsyncMessage.ShowWarningMessageOK(null, "file_Locked_Copy_Error", CopyName);
                        completed(false);
                        break;
                    default:
                        Logger.Error("{0} copy failed by Other from {1}", ProfileName, result);
                        AsyncMessage.ShowErrorMessage(null, "file_Copy_Error", CopyName);
                        completed(false);
                        break;
                }
            });

        }

        /// <summary>
        /// Shape of the copy service: it takes the request PropDict and reports a single
        /// ResourceResult through the callback.
        /// </summary>
        public delegate void GetListServiceMethod(PropDict props, Action<ResourceResult> callback);

    }
}
