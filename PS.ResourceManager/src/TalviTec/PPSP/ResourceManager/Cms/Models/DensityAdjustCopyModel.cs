/*
 * Saves a density-adjust profile, copied or overwritten, under the name and comment typed in a
 * properties dialog. The constructor takes the name, comment, original name and per-channel curve
 * points from the save-as info. Apply rejects an empty name and runs CmsCommonUtils.IsValid before
 * calling UpdateProfile, which asks for confirmation when the name matches the original.
 * UpdateDensityAdjustProp then builds the request dictionary with the C, M, Y and K curves and the
 * exceptional flags. UpdateDensityAdjustPropInfo sends it, and after the user confirms an
 * AlreadyExist or InUse result it resends with bForce set. On success the factory gets the new
 * name and comment, and a refresh event is dispatched.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Foundation.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Commands;
using TalviTec.PPSP.Framework.Messages;
using TalviTec.PPSP.Framework.Middleware;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.Account;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views.Admin;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DensityAdjustCopyModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict sent to ResourceProxy.UpdateDensityAdjustProfile and of the
        /// dictionary handed to the factory on success; COLORPOINT is not referenced by the methods
        /// here.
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
        private const string CEXCEPTIONAL = "CExceptional";
        private const string MEXCEPTIONAL = "MExceptional";
        private const string YEXCEPTIONAL = "YExceptional";
        private const string KEXCEPTIONAL = "KExceptional";
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";

        /// <summary>
        /// Receives the saved name and comment through SetFactoryProps once the server reports
        /// Success.
        /// </summary>
        private DensityAdjustCopyFactory _factory;
        /// <summary>
        /// Kept so that the five exceptional flags are read when the request is built, not when the
        /// dialog opens.
        /// </summary>
        private DensityAdjust_SaveAs_Info _info;
        /// <summary>
        /// Name of the profile being copied; when ProfileName equals it, the save is treated as an
        /// overwrite that needs confirmation and is sent with OriginName filled in.
        /// </summary>
        private string _origName = string.Empty;
        /// <summary>
        /// Curves per channel, read by index: 0 is cyan, 1 magenta, 2 yellow and 3 black; fewer
        /// than four entries aborts the save.
        /// </summary>
        private ObservableCollection<TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models.DensityAdjustPropItemModel> _pointData = new ObservableCollection<TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models.DensityAdjustPropItemModel>();

        /// <summary>
        /// Initializes a new instance of the DensityAdjustCopyModel class.
        /// </summary>
        /// <param name="info">DensityAdjust_SaveAs_Info</param>
        /// <param name="factory">factory</param>
        public DensityAdjustCopyModel(DensityAdjust_SaveAs_Info info, DensityAdjustCopyFactory factory)
        {
            this.ProfileName = info.Name;
            this.Comment = info.Comment;
            this._origName = info.OldName;
            // ObservableCollection is a reference type, so this is the same collection object as
            // info.PointData; points edited through the info are the ones saved.
            this._pointData = info.PointData;
            this._factory = factory;
            this._info = info;
        }

        private string _profileName = string.Empty;
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }

            set
            {
                this._profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                OnPropertyChanged(COMMENT);
            }
        }

        /// <summary>
        /// Nothing is fetched; every value came from the constructor, so loading reports success at
        /// once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Only an exactly empty name is stopped here; a name made of spaces gets through and
            // is left to IsValid, and a null name is not caught because Equals returns false for
            // null.
            if (string.Empty.Equals(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, DialogResource.caption_presetSelection, "Profile_edit_none_error");
                completed(false);
            }
            else
            {
                // IsValid checks the name together with the comment and reports asynchronously; on
                // false the dialog just completes with false, and any message is left to IsValid.
                CmsCommonUtils.IsValid(this.ProfileName, delegate(bool result_data)
                {
                    if (!result_data)
                    {
                        completed(false);
                    }
                    else
                    {
                        this.UpdateProfile(completed);
                    }
                }, this.Comment);
            }
        }

        /// <summary>
        /// UpdateProfile
        /// </summary>
        /// <param name="completed">Result</param>
        private void UpdateProfile(Action<bool> completed)
        {
            // An unchanged name means the original profile will be overwritten, so the user must
            // answer Yes before anything is sent; any other answer completes with false.
            if (this.ProfileName == this._origName)
            {
                AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler(
                    delegate (
                    object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            this.UpdateDensityAdjustProp(delegate(bool updateRet)
                            {
                                if (updateRet)
                                {
                                    // The refresh event is raised only after a successful save, so
                                    // that listeners of UTRC_SaveAs_Refresh reload their lists.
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
                    }
                ), DialogResource.caption_warning, "densityAdjust_sameName_notify");
            }
            else
            {
                // A new name needs no confirmation; it goes straight to the save with the same
                // success handling as the overwrite path.
                this.UpdateDensityAdjustProp(delegate(bool updateRet)
                {
                    if (updateRet)
                    {
                        ServerEvent ev = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                        ServiceLocator.Event.DispatchEvent(ev);
                    }

                    completed(updateRet);
                });
            }
        }

        /// <summary>
        /// UpdateDensityAdjustProp
        /// </summary>
        /// <param name="callback">callback</param>
        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            PropDict props = new PropDict();
            props.Add(NAME, this.ProfileName);
            props.Add(COMMENT, this.Comment);
            // OriginName carries the original name only for an overwrite; for a new name an empty
            // string is sent.
            if (this.ProfileName.Equals(this._origName))
            {
                props.Add(ORIGINNAME, this._origName);
            }
            else
            {
                props.Add(ORIGINNAME, string.Empty);
            }

            // The first attempt is never forced; UpdateDensityAdjustPropInfo switches this to true
            // in the same dictionary after the user agrees to overwrite.
            props.Add(BFORCE, false);
            // Local time formatted with the current culture's default DateTime pattern.
            props.Add(UPDATED, DateTime.Now.ToString());
            PropDict cPointData = new PropDict();
            PropDict mPointData = new PropDict();
            PropDict yPointData = new PropDict();
            PropDict kPointData = new PropDict();
            // Channels are taken positionally from the first four items and any further items are
            // ignored. With fewer than four the error is logged and shown and the method returns
            // before any request is sent.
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

            props.Add(CPOINTDATA, cPointData);
            props.Add(MPOINTDATA, mPointData);
            props.Add(YPOINTDATA, yPointData);
            props.Add(KPOINTDATA, kPointData);
            // The flags are read from the save-as info at this moment, so changes made to it after
            // construction are included.
            props.Add(CEXCEPTIONAL, this._info.IsExceptionalCyanChecked);
            props.Add(MEXCEPTIONAL, this._info.IsExceptionalMagentaChecked);
            props.Add(YEXCEPTIONAL, this._info.IsExceptionalYellowChecked);
            props.Add(KEXCEPTIONAL, this._info.IsExceptionalBlackChecked);
            props.Add(TWOCOLOREXCEPTIONAL, this._info.IsExceptionalRGBChecked);
            this.UpdateDensityAdjustPropInfo(
                props,
                delegate(bool updateRet)
                {
                    callback(updateRet);
                });
        }

        /// <summary>
        /// UpdateDensityAdjustPropInfo
        /// </summary>
        /// <param name="props">Density Adjust Properties</param>
        /// <param name="callback">Result</param>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            // The console log entry is written before the request, so it records an attempt
            // whether or not the save succeeds.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.AP_DADJ_COLOR_UPDATE, this.ProfileName);

            ResourceProxy.UpdateDensityAdjustProfile(props, 
                delegate(ResourceResult result)
                {
                    switch (result)
                    {
                        case ResourceResult.Success:
                            // Only name and comment are passed to the factory, with null as the
                            // first argument; the curve data is not passed back.
                            PropDict propDict = new PropDict();
                            propDict.Add(NAME, this.ProfileName);
                            propDict.Add(COMMENT, this.Comment);
                            this._factory.SetFactoryProps(null, propDict);
                            Logger.Debug("DensityAdjustProp edit succeeded from {0}", this.ProfileName);
                            callback(true);
                            break;
                        // On a name conflict the user is asked; Yes sets bForce in the same props
                        // and calls this method again, so the retry writes another log entry and
                        // can land in any other case, including a second prompt.
                        case ResourceResult.AlreadyExist:
                            AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate (
                                object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        props.Set(BFORCE, true);
                                        this.UpdateDensityAdjustPropInfo(props, 
                                        delegate(bool updateRet)
                                        {
                                            callback(updateRet);
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                }
                            ), DialogResource.caption_warning, "densityAdjust_sameName_notify");
                            break;
                        // Same retry pattern as AlreadyExist, but the message shows the original
                        // name because that profile is reported as in use.
                        case ResourceResult.InUse:
                            AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate (
                                object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        props.Set(BFORCE, true);
                                        this.UpdateDensityAdjustPropInfo(props, 
                                        delegate(bool updateRet)
                                        {
                                            callback(updateRet);
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                }
                            ), DialogResource.caption_warning, "file_rename_using", this._origName);
                            break;
                        // A locked file cannot be forced, so the save ends with false once the
                        // error dialog is closed.
                        case ResourceResult.FileLocked:
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", this._origName);
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    callback(false);
                                })
                                , "file_rename_locked", this._origName);
                            break;
                        case ResourceResult.MaxEntry:
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate(object snder, AsyncMessageNotifyEventArgs e)
                                {
                                    callback(false);
                                })
                                , "jobRes_ResourceList_MaxEntry_Add_Error", this.ProfileName);
                            break;
                        // For ModifyNGorEditError and DiskFull, callback(false) runs only when the
                        // dialog returns OK.
                        case ResourceResult.ModifyNGorEditError:
                            Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                            ), "jobRes_ResourceList_Modify_NG_Edit_Error", this.ProfileName);
                            break;
                        case ResourceResult.DiskFull:
                            Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                            ), "jobRes_ResourceList_DiskFull_Add_Error", this.ProfileName);
                            break;
                        // Unlike the other error cases, NG completes at once without waiting for
                        // the message to be closed.
                        case ResourceResult.NG:
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                            callback(false);
                            break;
                        default:
                            Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(
                                delegate (
                                object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    callback(false);
                                }
                            ), "file_edit_error");
                            break;
                    }
                }
            );
        }


        /// <summary>
        /// CreatePointData
        /// </summary>
        /// <param name="PointData">Point Data</param>
        /// <param name="Collection">Collection(PointDataModel)</param>
        private void CreatePointData(PropDict PointData, TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models.DensityAdjustPropItemModel Collection)
        {
            // Each control point j becomes two entries, "In"+j and "Out"+j. For three points the
            // keys are In0, Out0, In1, Out1, In2 and Out2; with no points the channel dictionary
            // stays empty.
            for (int j = 0; j < Collection.ControlPointCollection.Count; j++)
            {
                PointData.Add("In" + j.ToString(), Collection.ControlPointCollection[j].InValue);
                PointData.Add("Out" + j.ToString(), Collection.ControlPointCollection[j].OutValue);
            }
        }
    }
}
