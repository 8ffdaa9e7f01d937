/*
 * Saves the UserTrc profile edited in a properties dialog under a name and comment, built up as a
 * PropDict and sent to the resource service. Apply checks the name and asks before reusing the old
 * one. UpdateUserTrcProfile then gathers the name fields and each item's control points from
 * PropModel, and UpdateUserTrcProfileInfo sends them, resending with the force flag when the user
 * confirms a conflict prompt. The target resource set lives in one field: it is taken from the
 * current selection at construction, and Load swaps it for JobPropResourceSet when IsJobProp is
 * set, so Load must run before Apply for that swap to reach the request. On success a refresh
 * event is dispatched and the factory is given the sent properties.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class UserTrcCopyModel : PropsDialogModel
    {
        #region Private Members
        /// <summary>
        /// Read once when the instance is created, so later changes to the current selection do not
        /// reach it unless Load replaces it. It is sent as "RsName" on every update request.
        /// </summary>
        string selectResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private string _jobPropResourceSet = string.Empty;
        
        /// <summary>
        /// Keys of the PropDict sent to ResourceProxy.UpdateUserTrcProfile; the four point-data
        /// keys hold nested PropDicts of numbered In/Out values.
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
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA ="KPointData";
        #endregion

        #region Public Members
        private bool _isJobProp;
        public string ProfileName 
        { 
            get; 
            set; 
        }

        public string Comment 
        {
            get;
            set;
        }

        public UserTrcCopyFactory Factory 
        {
            get;
            set;
        }

        public UserTrcPropModel PropModel
        {
            get;
            set;
        }

        /// <summary>
        /// Read only by Load, and only when IsJobProp is true; UpdateUserTrcProfile uses
        /// PropModel.JobPropResourceSet instead for the from/to set names.
        /// </summary>
        public string JobPropResourceSet
        {
            get
            {
                return _jobPropResourceSet;
            }
            set
            {
                _jobPropResourceSet = value;
            }
        }

        public bool IsJobProp
        {
            get
            {
                return _isJobProp;
            }
            set
            {
                _isJobProp = value;
            }
        }
        #endregion
        public UserTrcCopyModel(string profileName, string comment, UserTrcCopyFactory factory, UserTrcPropModel trcpropmodel)
        {
            this.ProfileName = profileName;
            this.Comment = comment;
            this.Factory = factory;
            this.PropModel = trcpropmodel;
        }

        /// <summary>
        /// Changes nothing except the resource set choice, and always reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (IsJobProp)
            {
                selectResourceSet = JobPropResourceSet;
            }
            completed(true);
        }

        /// <summary>
        /// completed receives false for an empty name, a failed validation or a declined prompt,
        /// and otherwise the result of the update.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(ProfileName))
	        {
                // Nothing waits on this message; completed(false) follows at once.
                AsyncMessage.ShowWarningMessage(null, 1, "RasterImageViewer_ProfileName_Non");
                completed(false);
                return;
	        }
            // The validation result arrives in this callback, so every later step runs inside it.
            CmsCommonUtils.IsValid(ProfileName, (result_data) =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }
                    PropDict dict = new PropDict();
                    dict.Add(NAME, this.ProfileName);
                    dict.Add(COMMENT, this.Comment);
                    // Shared by both update paths, so the refresh event is dispatched only on
                    // success while completed is still called once either way.
                    Action<bool> afterUpdate = (updateRet) =>
                    {
                        if (updateRet)
                        {
                            ServerEvent refreshEvent = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                            ServiceLocator.Event.DispatchEvent(refreshEvent);
                        }
                        completed(updateRet);
                    };
                    // Keeping the old name overwrites the existing profile, so the user must
                    // confirm first; declining ends with false and nothing is sent.
                    if (ProfileName == PropModel.OldName)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                this.UpdateUserTrcProfile(dict, afterUpdate);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "userTrc_sameName_notify");
                        return;
                    }
                    else
                    {
                        this.UpdateUserTrcProfile(dict, afterUpdate);
                    }
                }, Comment);
        }

        /// <summary>
        /// Apply処理
        /// </summary>
        private void UpdateUserTrcProfile(PropDict dict, Action<bool> callback)
        {
            // Builds a fresh dictionary, so dict is only read; only the name and comment come from
            // it.
            PropDict trcProfileInfo = new PropDict();
            trcProfileInfo.Add(NAME, dict.Get<string>(NAME));
            trcProfileInfo.Add(COMMENT, dict.Get<string>(COMMENT));
            // From the raster image viewer or job property page, OriginName alone marks an
            // overwrite: it is the old name when unchanged, otherwise empty. Any other page sends
            // a from/to rename within PropModel.JobPropResourceSet, with OriginName taken from the
            // selected color resource or, when none is selected, the new name.
            if (PageFrom.RASTERIMAGEVIEW == this.PropModel.FromPage || PageFrom.JOBPROPERTY == this.PropModel.FromPage)
            {
                if (this.ProfileName == this.PropModel.OldName)
                {
                    trcProfileInfo.Add(ORIGINNAME, this.PropModel.OldName);
                }
                else
                {
                    trcProfileInfo.Add(ORIGINNAME, string.Empty);
                }
            }
            else
            {
                trcProfileInfo.Add(FROMRSCSETNAME, this.PropModel.JobPropResourceSet);
                trcProfileInfo.Add(TORSCSETNAME, this.PropModel.JobPropResourceSet);
                trcProfileInfo.Add(FROMNAME, this.PropModel.OldName);
                trcProfileInfo.Add(TONAME, dict.Get<string>(NAME));
                if (this.PropModel.ColorResourceSelectedItem != null)
                {
                    trcProfileInfo.Add(ORIGINNAME, this.PropModel.ColorResourceSelectedItem.Name);
                }
                else
                {
                    trcProfileInfo.Add(ORIGINNAME, dict.Get<string>(NAME));
                }
            }
            // Uses the local clock, formatted with the current culture's default format.
            trcProfileInfo.Add(UPDATED, DateTime.Now.ToString());
            // Starts unforced; UpdateUserTrcProfileInfo sets it to true only after the user
            // confirms a conflict prompt.
            trcProfileInfo.Add(BFORCE, false);

            PropDict CPointData = new PropDict();
            PropDict MPointData = new PropDict();
            PropDict YPointData = new PropDict();
            PropDict KPointData = new PropDict();

            // Collection is indexed from 0 to 3, so PropModel.Collection needs at least four items
            // or these lines throw.
            CreatePointData(MPointData, this.PropModel.Collection[0]);
            CreatePointData(YPointData, this.PropModel.Collection[1]);
            CreatePointData(KPointData, this.PropModel.Collection[2]);
            CreatePointData(CPointData, this.PropModel.Collection[3]);

            trcProfileInfo.Add(CPOINTDATA, MPointData);
            trcProfileInfo.Add(MPOINTDATA, YPointData);
            trcProfileInfo.Add(YPOINTDATA, KPointData);
            trcProfileInfo.Add(KPOINTDATA, CPointData);

            // The result is forwarded unchanged.
            this.UpdateUserTrcProfileInfo(trcProfileInfo, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// UserTrcProfile情報更新処理
        /// </summary>
        public void UpdateUserTrcProfileInfo(PropDict props, Action<bool> callback)
        {
            // Logged on every attempt, including each forced resend.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PrintOptions, this.ProfileName);
            // Set is used on the same props object that a forced resend passes back through here.
            props.Set<string>("RsName", selectResourceSet);
            ResourceProxy.UpdateUserTrcProfile(props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // Hands the sent properties to the factory; what the null first argument
                        // means is up to SetFactoryProps.
                        Factory.SetFactoryProps(null, props);
                        Logger.Debug("UserTrcProfile edit succeeded from {0}", props.Get<string>(NAME));
                        callback(true);
                        break;
                    // The three conflict cases share one pattern: on Yes the same props are resent
                    // with bForce true through a recursive call, and the nested result goes to
                    // callback; on any other answer callback gets false. Only the message differs,
                    // and the last two messages name the old profile.
                    case ResourceResult.SameNameExists:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // Mutates props in place, so the resend also carries every other
                                // field unchanged, including RsName.
                                props.Set<bool>(BFORCE, true);
                                this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "userTrc_sameName_notify");
                        break;
                    case ResourceResult.EditByOther:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                    {
                                        callback(updateRet);
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            }, 12, "file_rename_using", PropModel.OldName);
                        break;
                    case ResourceResult.EditByOtherStrong:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                    {
                                        callback(updateRet);
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            }, 12, "userTrc_maybeusing_rename", PropModel.OldName);
                        break;
                    // A locked profile cannot be forced: there is no prompt, only an error message
                    // and false.
                    case ResourceResult.EditByOtherLocked:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", PropModel.OldName);
                        AsyncMessage.ShowErrorMessage(null, "file_rename_locked", PropModel.OldName);
                        callback(false);
                        break;
                    case ResourceResult.MaxEntry:
                        // Here callback waits until the error message's handler runs, whereas the
                        // other error cases call it right after showing the message.
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<string>(NAME));
                            callback(false);
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", props.Get<string>(NAME));
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("UserTrcProfile edit failed by RscModifyNG from {0}", props.Get<string>(NAME));
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", props.Get<string>(NAME));
                        callback(false);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("UserTrcProfile edit failed by DiskFull from {0}", props.Get<string>(NAME));
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", props.Get<string>(NAME));
                        callback(false);
                        break;
                    // Any result not listed above is reported as a generic edit failure.
                    default:
                        AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<string>(NAME));
                        callback(false);
                        break;
                }
            }
            );
        }

        /// <summary>
        /// Flattens control points into numbered keys; for example, points (10,12) and (200,190)
        /// become In0=10, Out0=12, In1=200 and Out1=190. An empty collection adds nothing.
        /// </summary>
        private void CreatePointData(PropDict PointData, UserTrcPropItemModel Collection)
        {
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }
    }

}
