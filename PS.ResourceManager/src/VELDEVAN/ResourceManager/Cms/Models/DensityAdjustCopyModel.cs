/*
 * Runs a save-as dialog for a density-adjust profile and sends the edited profile to the print
 * service. The constructor copies the name, comment, original name and the C, M, Y and K
 * control-point sets from a save-as info object. Apply rejects an empty name and waits for an
 * asynchronous validity check. It then calls UpdateProfile, which asks for confirmation when the
 * name is unchanged, and UpdateDensityAdjustProp, which builds the property dictionary.
 * UpdateDensityAdjustPropInfo reads the service result: after a confirmed conflict it retries with
 * the force flag, and on success it pushes the saved name and comment to the factory. Each step
 * reports through a callback chain that ends in the completion passed to Apply.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DensityAdjustCopyModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Key strings for the property dictionary sent to the service. Each constant holds the
        /// exact key the request uses, so changing a value changes the payload.
        /// </summary>
        private const string NAME = "Name";
        private const string BFORCE = "bForce";
        private const string UPDATED = "Updated";
        private const string COMMENT = "Comment";

        private const string COLORPOINT = "ColorPoint";
        private const string ORIGINNAME = "OriginName";
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA = "KPointData";

        /// <summary>
        /// Keys for the per-channel exceptional flags. Their values are read from the info object's
        /// checked states at save time.
        /// </summary>
        private const string CEXCEPTIONAL = "CExceptional";
        private const string MEXCEPTIONAL = "MExceptional";
        private const string YEXCEPTIONAL = "YExceptional";
        private const string KEXCEPTIONAL = "KExceptional";
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";

        /// <summary>
        /// Receives the saved name and comment, and only after the service reports OK.
        /// </summary>
        private DensityAdjustCopyFactory _factory;

        /// <summary>
        /// Kept so the exceptional flags are read when the request is built, not when the dialog
        /// opens.
        /// </summary>
        private DensityAdjust_SaveAs_Info _info;

        /// <summary>
        /// The profile name when the dialog opened. Comparing ProfileName against it decides both
        /// the overwrite prompt and the OriginName value sent.
        /// </summary>
        private string _origName = string.Empty;
        /// <summary>
        /// The empty initial collection is replaced in the constructor by the info object's
        /// collection. The reference is shared, so changes made to that collection after
        /// construction are what gets sent.
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _pointData = new ObservableCollection<DensityAdjustPropItemModel>();
        private string _profileName = string.Empty;
        /// <summary>
        /// Raises change notification with a literal property name rather than one of the key
        /// constants.
        /// </summary>
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged(COMMENT);
            }
        }
        /// <summary>
        /// Info must not be null, because all of its fields are read at once. Assigning through
        /// ProfileName and Comment raises their change notifications during construction.
        /// </summary>
        public DensityAdjustCopyModel(DensityAdjust_SaveAs_Info info, DensityAdjustCopyFactory factory)
        {
            ProfileName = info.Name;
            Comment = info.Comment;
            _origName = info.OldName;
            _pointData = info.PointData;

            _factory = factory;
            _info = info;
        }

        /// <summary>
        /// There is nothing to fetch before the dialog shows, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }
        /// <summary>
        /// Completed receives true only when the service finally reports OK; every earlier
        /// rejection or refusal gives false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Only an exactly empty string is caught here. A null name does not equal string.Empty
            // and goes on to the validity check.
            if (string.Empty.Equals(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "Profile_edit_none_error");
                completed.Invoke(false);
                return;
            }

            // The check runs asynchronously and also takes the comment. A false result completes
            // with false without this method showing any message.
            CmsCommonUtils.IsValid(this.ProfileName, (result_data) =>
            {
                if (!result_data)
                {
                    completed.Invoke(false);
                    return;
                }
                else
                {
                    UpdateProfile(completed);
                }
            }, this.Comment);
        }

        private void UpdateProfile(Action<bool> completed)
        {
            // Saving under the original name overwrites it, so the user must confirm before
            // anything is sent.
            if (this.ProfileName == this._origName)
            {
                // Only an allAffirm answer to the same-name warning goes ahead; any other answer
                // completes with false and nothing is sent.
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.allAffirm)
                    {
                        this.UpdateDensityAdjustProp((updateRet) =>
                        {
                            if (updateRet)
                            {
                                // The refresh event is dispatched only after a successful save,
                                // and before completion is reported to the caller.
                                ServerEvent evt = new ServerEvent()
                                {
                                    type = "UTRC_SaveAs_Refresh"
                                };
                                ServiceLocator.Event.DispatchEvent(evt);
                            }
                            completed.Invoke(updateRet);
                        });
                    }
                    else
                    {
                        completed.Invoke(false);
                    }
                }, 12, "densityAdjust_sameName_notify");
            }
            else
            {
                // A changed name is sent without a prompt. A clash with an existing profile comes
                // back as RscExist and is confirmed there instead.
                this.UpdateDensityAdjustProp((updateRet) =>
                {
                    if (updateRet)
                    {
                        ServerEvent evt = new ServerEvent()
                        {
                            type = "UTRC_SaveAs_Refresh"
                        };
                        ServiceLocator.Event.DispatchEvent(evt);
                    }
                    completed.Invoke(updateRet);
                });
            }
        }

        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            // Builds a new dictionary on each call, so a retry from Apply never carries over an
            // earlier bForce value.
            PropDict paramDict = new PropDict();
            paramDict.Add(NAME, this.ProfileName);
            paramDict.Add(COMMENT, this.Comment);
            // OriginName is sent only when the name is unchanged; a new name sends an empty
            // OriginName.
            if (this.ProfileName.Equals(this._origName))
            {
                paramDict.Add(ORIGINNAME, this._origName);
            }
            else
            {
                paramDict.Add(ORIGINNAME, string.Empty);
            }
            // The first attempt never forces. Only a confirmed conflict in
            // UpdateDensityAdjustPropInfo turns this flag to true.
            paramDict.Add(BFORCE, false);
            // The timestamp uses the local culture's default format.
            paramDict.Add(UPDATED, DateTime.Now.ToString());

            PropDict cPointData = new PropDict();
            PropDict mPointData = new PropDict();
            PropDict yPointData = new PropDict();
            PropDict kPointData = new PropDict();
            // The four point sets are taken in C, M, Y, K order from the first four entries, so
            // the order of PointData matters. With fewer than four entries an error is shown, and
            // the callback is never invoked, so the caller's completion never fires.
            if (this._pointData.Count >= 4)
            {
                this.CreatePointData(cPointData, this._pointData[0]);
                this.CreatePointData(mPointData, this._pointData[1]);
                this.CreatePointData(yPointData, this._pointData[2]);
                this.CreatePointData(kPointData, this._pointData[3]);
            }
            else
            {
                Logger.Error("Failed to point data count error.");
                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                return;
            }

            paramDict.Add(CPOINTDATA, cPointData);
            paramDict.Add(MPOINTDATA, mPointData);
            paramDict.Add(YPOINTDATA, yPointData);
            paramDict.Add(KPOINTDATA, kPointData);
            paramDict.Add(CEXCEPTIONAL, this._info.IsExceptionalCyanChecked);
            paramDict.Add(MEXCEPTIONAL, this._info.IsExceptionalMagentaChecked);
            paramDict.Add(YEXCEPTIONAL, this._info.IsExceptionalYellowChecked);
            paramDict.Add(KEXCEPTIONAL, this._info.IsExceptionalBlackChecked);
            paramDict.Add(TWOCOLOREXCEPTIONAL, this._info.IsExceptionalRGBChecked);
            // The resource set name is fixed for every request, whatever the profile.
            paramDict.Add("RsName", "SYSTEM_DEFAULT");

            // The service result is passed straight through to the callback with no change.
            UpdateDensityAdjustPropInfo(paramDict, (updateRet) =>
            {
                callback.Invoke(updateRet);
            });
        }

        /// <summary>
        /// Sends the update, and when the user confirms a same-name or in-use conflict, calls
        /// itself again with bForce set to true on the same props. A second conflict on that forced
        /// retry prompts again.
        /// </summary>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            // A console log entry is added before every send, so a confirmed forced retry logs a
            // second entry.
            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.DensAry_Edit, ProfileName);
            ResourceProxy.UpdateDensityAdjustProfile(props, delegate (VELDEVAN.PrintService.ResourceResult result)
            {
                switch (result)
                {
                    case VELDEVAN.PrintService.ResourceResult.OK:
                        // Only name and comment are pushed to the factory. Point data and flags
                        // are not written back through this path.
                        PropDict newProps = new PropDict();
                        newProps.Add(NAME, this.ProfileName);
                        newProps.Add(COMMENT, this.Comment);
                        // Only on success are the new name and comment handed to the factory, so
                        // the caller sees the saved values.
                        _factory.SetFactoryProps(null, newProps);

                        Logger.Debug("DensityAdjustProp edit succeeded from {0}", this.ProfileName);
                        callback.Invoke(true);
                        break;
                    // Another profile already has this name. Confirming resends the same
                    // dictionary with bForce set.
                    case VELDEVAN.PrintService.ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.allAffirm)
                            {
                                // Set changes the shared props dictionary in place, so bForce
                                // stays true for the retried call and any later retry built on it.
                                props.Set(BFORCE, true);

                                this.UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        }, 12, "densityAdjust_sameName_notify");
                        break;
                    // The profile is in use. The message shows the original name, and confirming
                    // also forces a resend.
                    case VELDEVAN.PrintService.ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.allAffirm)
                            {
                                props.Set(BFORCE, true);

                                this.UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        }, 12, "file_rename_using", new object[] { _origName });
                        break;

                    // A locked profile is not retried. Closing the OK dialog always completes with
                    // false, whatever button was used.
                    case VELDEVAN.PrintService.ResourceResult.RscLocked:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", _origName);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            callback.Invoke(false);
                        }, "file_edit_locked", new object[] { _origName });
                        break;
                    // The entry limit is reached, so no retry is offered. The dialog names the new
                    // ProfileName rather than the original.
                    case VELDEVAN.PrintService.ResourceResult.RscMaxEntry:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowWarningMessageOK((object snder, AsyncMessageNotifyEventArgs e) =>
                        {
                            callback.Invoke(false);
                        }, "file_MaxEntry_Add_Error", new object[] { this.ProfileName });
                        break;
                    // For the no-change and disk-full results the callback runs only if the dialog
                    // returns Warn_Yes; any other result leaves the caller waiting.
                    case VELDEVAN.PrintService.ResourceResult.Err_ModifyNoChange:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Warn_Yes)
                            {
                                callback.Invoke(false);
                            }
                        }, "file_Modify_NG_Edit_Error", new object[] { this.ProfileName });
                        break;
                    case VELDEVAN.PrintService.ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Warn_Yes)
                            {
                                callback.Invoke(false);
                            }
                        }, "file_DiskFull_Add_Error", new object[] { this.ProfileName });
                        break;
                    // Unlike the default case, the message is shown without a callback and false
                    // is reported at once, without waiting for the dialog to close.
                    case VELDEVAN.PrintService.ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        callback.Invoke(false);
                        break;
                    // Any result not listed above reports false only once the error dialog closes.
                    default:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callback.Invoke(false);
                        }, "file_edit_error");
                        break;
                }
            });
        }

        /// <summary>
        /// Writes flat keys In0/Out0, In1/Out1 and so on, one pair per control point. For example,
        /// three points give six keys, In0 through Out2.
        /// </summary>
        private void CreatePointData(PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            // An empty ControlPointCollection adds no keys and leaves that channel's dictionary
            // empty. For example, points (0,0), (128,140), (255,255) give In0=0, Out0=0, In1=128,
            // Out1=140, In2=255, Out2=255. Each index is used once, so no key is added twice.
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }
    }
}
