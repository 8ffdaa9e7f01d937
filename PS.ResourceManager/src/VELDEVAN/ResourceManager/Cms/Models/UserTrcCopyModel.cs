/*
 * Saves the TRC curves being edited in a user TRC property dialog as a named profile on the
 * server. Load picks the target resource set, and Apply checks the name, asks before overwriting a
 * profile with the same name, then builds a request. The request holds the name, comment, origin,
 * timestamp and the C, M, Y and K control points. UpdateUserTrcProfileInfo sends the request and
 * turns each server result into a message, and a few results let the user resend it with bForce
 * set. On success it updates the factory, the caller dispatches a refresh event, and completed
 * reports true or false.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xaml;


using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for UserTrcCopy Dialog.
    /// </summary>
    public class UserTrcCopyModel : PropsDialogModel
    {
        #region ■UserTrcCopy Dictonary key

        /// <summary>
        /// Keys of the PropDict request that UpdateUserTrcProfile builds and
        /// UpdateUserTrcProfileInfo sends to the server.
        /// </summary>
        private const string FROMRSCSETNAME = "FromRscSetName";
        private const string TORSCSETNAME = "ToRscSetName";
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string ORIGINNAME = "OriginName";
        private const string UPDATED = "Updated";
        private const string BFORCE = "bForce";
        /// <summary>
        /// Each of these four keys holds a nested PropDict of In/Out values for one color channel,
        /// filled by CreatePointData.
        /// </summary>
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA = "KPointData";

        #endregion

        #region ■Private Fields
        /// <summary>
        /// Stays empty unless a caller sets JobPropResourceSet, and is read only by Load when
        /// IsJobProp is true.
        /// </summary>
        private string _jobPropResourceSet = string.Empty;
        private bool _isJobProp;
        /// <summary>
        /// Taken from the resource set selected when the model is created; Load may replace it, and
        /// every request sends it as "RsName".
        /// </summary>
        private string selectResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        #endregion

        #region ■Property
        /// <summary>
        /// UserTrcCopyProfile name.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// comment ～[○]Edit～.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// UserTrcCopyFactory.
        /// </summary>
        public UserTrcCopyFactory Factory { get; set; }

        /// <summary>
        ///Property Model of User TRC property Dialog.
        /// </summary>
        public UserTrcPropModel PropModel { get; set; }

        /// <summary>
        /// Gets or sets the job prop Res Set.
        /// </summary>
        /// <value>
        /// The job prop resource set.
        /// </value>
        public string JobPropResourceSet
        {
            get
            {
                return this._jobPropResourceSet;
            }

            set
            {
                this._jobPropResourceSet = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is a job prop.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is job prop; otherwise, <c>false</c>.
        /// </value>
        public bool IsJobProp
        {
            get
            {
                return this._isJobProp;
            }

            set
            {
                this._isJobProp = value;
            }
        }

        #endregion

        #region ■Constractor
        /// <summary>
        /// UserTrc Copy Model Constractor.
        /// </summary>
        /// <param name="profileName">UserTrc Copy Name.</param>
        /// <param name="comment">comment ～[○]Copy～.</param>
        /// <param name="factory">Factory of the owner dialog.</param>
        public UserTrcCopyModel(string profileName, string comment, UserTrcCopyFactory factory, UserTrcPropModel trcpropmodel)
        {
            ////initialize propatie
            this.ProfileName = profileName;
            this.Comment = comment;
            this.Factory = factory;
            // PropModel is read without null checks by Apply and UpdateUserTrcProfile (OldName,
            // FromPage, Collection, JobPropResourceSet), so it must not be null when Apply runs.
            this.PropModel = trcpropmodel;
        }

        #endregion

        #region ■Method
        /// <summary>
        /// Load the model.
        /// </summary>
        /// <param name="completed">Action to be called when this method is completed.</param>
        public override void Load(Action<bool> completed)
        {
            // The job property resource set only takes effect if Load runs before Apply, because
            // selectResourceSet is replaced only here.
            if (this.IsJobProp)
            {
                this.selectResourceSet = this.JobPropResourceSet;
            }

            // Load never fails and calls completed at once, with no server call.
            completed(true);
        }

        /// <summary>
        ///  Apply item need asyncronous processing.
        ///   - Validate trc name.
        ///   - double check about if it can regist to server.
        /// </summary>
        /// <param name="completed">applycallback.</param>
        public override void Apply(Action<bool> completed)
        {
            // A null or empty name stops here with a warning, before any validation or server
            // request is made.
            if (string.IsNullOrEmpty(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "RasterImageViewer_ProfileName_Non", this.ParentModelessDialogType);
                completed(false);
                return;
            }

            // The name is checked asynchronously together with the comment; a false result ends
            // Apply as failed and nothing is saved.
            CmsCommonUtils.IsValid(this.ProfileName, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                // Only the name and comment go into this dictionary; UpdateUserTrcProfile copies
                // them into a new request and adds the rest.
                var dict = new PropDict();
                dict.Add(NAME, this.ProfileName);
                dict.Add(COMMENT, this.Comment);

                // Keeping the loaded profile's name means the existing profile will be
                // overwritten, so the user must confirm with OK first.
                if (this.ProfileName == this.PropModel.OldName)
                {
                    // Lock noneed
                    AsyncMessage.ShowMessage(
                        (sender, e) =>
                        {
                            // Any answer other than OK (overwrite) ends the apply as failed, leaving
                            // the dialog open without saving.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // save
                                this.UpdateUserTrcProfile(dict, (updateRet) =>
                                {
                                    if (updateRet)
                                    {
                                        // The refresh event is sent only after a successful save,
                                        // so listeners reload only when something was written.
                                        ServerEvent ev = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                                        ServiceLocator.Event.DispatchEvent(ev);
                                    }

                                    completed(updateRet);
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        },
                        AsyncMessageType.Warn,
                        AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, AsyncMessageButton.CANCEL_BTN,
                        "userTrc_sameName_notify",
                        this.ParentModelessDialogType);
                }
                else
                {
                    // save
                    this.UpdateUserTrcProfile(dict, (updateRet) =>
                    {
                        // Same handling as the overwrite branch: refresh only on success, then
                        // pass the result on.
                        if (updateRet)
                        {
                            ServerEvent ev = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                            ServiceLocator.Event.DispatchEvent(ev);
                        }

                        completed(updateRet);
                    });
                }
            }, this.Comment);
        }

        /// <summary>
        /// UpdateUserRtcProfile
        /// </summary>
        private void UpdateUserTrcProfile(PropDict dict, Action<bool> callback)
        {
            // Builds the full server request, not just the comment: name and comment first, then
            // origin or copy fields, timestamp, force flag and point data.
            PropDict dictComment = new PropDict();
            dictComment.Add(NAME, dict.Get<string>(NAME));
            dictComment.Add(COMMENT, dict.Get<string>(COMMENT));

            // From the raster image view or job property pages, only ORIGINNAME marks the source:
            // the old name when overwriting, an empty string when saving under a new name.
            if (PageFrom.RASTERIMAGEVIEW == this.PropModel.FromPage || PageFrom.JOBPROPERTY == this.PropModel.FromPage)
            {
                if (this.ProfileName == this.PropModel.OldName)
                {
                    dictComment.Add(ORIGINNAME, this.PropModel.OldName);
                }
                else
                {
                    dictComment.Add(ORIGINNAME, string.Empty);
                }
            }
            else
            {
                // From other pages the request describes a copy inside PropModel's job property
                // resource set, which is both source and target, renaming from OldName to the new
                // name.
                dictComment.Add(FROMRSCSETNAME, this.PropModel.JobPropResourceSet);
                dictComment.Add(TORSCSETNAME, this.PropModel.JobPropResourceSet);
                dictComment.Add(FROMNAME, this.PropModel.OldName);
                dictComment.Add(TONAME, dict.Get<string>(NAME));

                // The origin is the selected color resource if there is one; otherwise the new
                // name itself is used.
                if (this.PropModel.ColorResourceSelectedItem != null)
                {
                    dictComment.Add(ORIGINNAME, this.PropModel.ColorResourceSelectedItem.Name);
                }
                else
                {
                    dictComment.Add(ORIGINNAME, dict.Get<string>(NAME));
                }
            }

            // The timestamp is local time, formatted by the default DateTime.ToString of the
            // current culture.
            dictComment.Add(UPDATED, DateTime.Now.ToString());
            // Starts false; UpdateUserTrcProfileInfo sets it to true only when the user confirms a
            // forced resend.
            dictComment.Add(BFORCE, false);

            PropDict dictKPoint = new PropDict();
            PropDict dictCPoint = new PropDict();
            PropDict dictMPoint = new PropDict();
            PropDict dictYPoint = new PropDict();

            // Collection items 0 to 3 become C, M, Y and K in that order; with fewer than four
            // items, this indexing throws ArgumentOutOfRangeException.
            this.CreatePointData(dictCPoint, this.PropModel.Collection[0]);
            this.CreatePointData(dictMPoint, this.PropModel.Collection[1]);
            this.CreatePointData(dictYPoint, this.PropModel.Collection[2]);
            this.CreatePointData(dictKPoint, this.PropModel.Collection[3]);

            dictComment.Add(CPOINTDATA, dictCPoint);
            dictComment.Add(MPOINTDATA, dictMPoint);
            dictComment.Add(YPOINTDATA, dictYPoint);
            dictComment.Add(KPOINTDATA, dictKPoint);

            // The result of the server call, including any forced resends, is passed unchanged to
            // the caller's callback.
            this.UpdateUserTrcProfileInfo(dictComment, (updateRet) => callback(updateRet));
        }

        /// <summary>
        /// Updates the user TRC profile information.
        /// </summary>
        /// <param name="props">The profile properties.</param>
        /// <param name="callback">The callback.</param>
        public void UpdateUserTrcProfileInfo(PropDict props, Action<bool> callback)
        {
            // The log entry is written before the request on every call, so each forced resend
            // adds another entry.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditUserSmoothingProfile, this.ProfileName);

            // RsName is set again on each call, so a resend uses the same props and resource set,
            // with only bForce changed.
            props.Set<string>("RsName", this.selectResourceSet);
            ResourceProxy.UpdateUserTrcProfile(props, (ResourceResult result) =>
            {
                switch (result)
                {
                    //// success
                    case ResourceResult.OK:
                        //// Set the factory
                        this.Factory.SetFactoryPropsEX(null, props);
                        Logger.Debug("UserTrcProfile edit succeeded from {0}", props.Get<string>(NAME));

                        //// Callback
                        callback(true);
                        break;
                    //// Same file name
                    case ResourceResult.RscExist:
                        // A profile with this name already exists: OK resends the same request
                        // with bForce true, Cancel fails. The resend goes through this switch
                        // again, so it may lead to another prompt.
                        AsyncMessage.ShowMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(props, (updateRet) => callback(updateRet));
                                }
                                else
                                {
                                    callback(false);
                                }
                            },
                            AsyncMessageType.Warn,
                            AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, AsyncMessageButton.CANCEL_BTN,
                            "userTrc_sameName_notify",
                            this.ParentModelessDialogType);
                        break;
                    // The profile is already in use; the prompt shows the old name, and OK forces
                    // a resend the same way as above.
                    case ResourceResult.S_AlreadyReferred:
                        AsyncMessage.ShowMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(props, (updateRet) => callback(updateRet));
                                }
                                else
                                {
                                    callback(false);
                                }
                            },
                            AsyncMessageType.Warn,
                            AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, AsyncMessageButton.CANCEL_BTN,
                            "file_rename_using",
                            this.ParentModelessDialogType,
                            this.PropModel.OldName);

                        break;
                    // The profile may be in use; the handling is the same as the case above, but
                    // with its own message text.
                    case ResourceResult.S_MaybeAlreadyReferred:
                        AsyncMessage.ShowMessage(
                                              (sender, e) =>
                                              {
                                                  if (e.result == AsyncMessageResult.OK)
                                                  {
                                                      props.Set<bool>(BFORCE, true);
                                                      this.UpdateUserTrcProfileInfo(props, (updateRet) => callback(updateRet));
                                                  }
                                                  else
                                                  {
                                                      callback(false);
                                                  }
                                              },
                                              AsyncMessageType.Warn,
                                              AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, AsyncMessageButton.CANCEL_BTN,
                                              "userTrc_maybeusing_rename",
                                              this.ParentModelessDialogType,
                                              this.PropModel.OldName);
                        break;

                    //// Other error or exclusively
                    case ResourceResult.F_Existing_Eex:
                        // The profile is locked by another operation; the old name is logged and
                        // shown, and no resend is offered.
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.PropModel.OldName);
                        AsyncMessage.ShowWarningMessageOK(
                            null,
                            "file_edit_locked",
                            this.ParentModelessDialogType,
                            this.PropModel.OldName);
                        callback(false);
                        break;

                    // MaxEntry Error
                    case ResourceResult.RscMaxEntry:
                        // Unlike the other failures, the callback here waits until the user closes
                        // the message, so completed(false) comes after the dialog is dismissed.
                        AsyncMessage.ShowWarningMessageOK(
                            (s, ev) =>
                            {
                                Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<string>(NAME));
                                callback(false);
                            },
                            "file_MaxEntry_Add_Error",
                            this.ParentModelessDialogType,
                            props.Get<string>(NAME));
                        break;

                    //// RscModifyNG Error
                    case ResourceResult.RscModifyNG:
                        // The server refused to modify the resource; the new name is logged and
                        // shown, and the call fails with no resend.
                        Logger.Error("UserTrcProfile edit failed by RscModifyNG from {0}", props.Get<string>(NAME));
                        AsyncMessage.ShowWarningMessageOK(
                            null,
                            "file_Modify_NG_Edit_Error",
                            this.ParentModelessDialogType,
                            props.Get<string>(NAME));
                        callback(false);
                        break;

                    //// DiskFull error
                    case ResourceResult.DiskFull:
                        // The server disk is full; the call fails after a warning that names the
                        // profile.
                        Logger.Error("UserTrcProfile edit failed by DiskFull from {0}", props.Get<string>(NAME));
                        AsyncMessage.ShowWarningMessageOK(
                            null,
                            "file_DiskFull_Add_Error",
                            this.ParentModelessDialogType,
                            props.Get<string>(NAME));
                        callback(false);
                        break;

                    //// TimeOut error
                    case ResourceResult.E_PrServerOut:
                        // Timeout from the print server; the message names no profile, and the
                        // call fails.
                        Logger.Error("UserTrcProfile edit failed by TimeOut from {0}", props.Get<string>(NAME));
                        AsyncMessage.ShowWarningMessageOK(
                            null,
                            "resources_create_timeout_error",
                            this.ParentModelessDialogType);
                        callback(false);
                        break;
                    // Any result not listed above shows a general edit error and fails.
                    default:
                        AsyncMessage.ShowErrorMessage(
                            null,
                            "file_edit_error",
                            this.ParentModelessDialogType);

                        Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<string>(NAME));
                        callback(false);
                        break;
                }
            });
        }

        /// <summary>
        /// CreatePointData
        /// </summary>
        /// <param name="PointData">PointData</param>
        /// <param name="Collection">UserTrcPropItemModel</param>
        private void CreatePointData(PropDict PointData, UserTrcPropItemModel Collection)
        {
            // Each control point i adds "In"+i and "Out"+i; for example three points give In0,
            // Out0, In1, Out1, In2, Out2, six entries. An empty collection leaves the dictionary
            // empty.
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }

        #endregion
    }
}
