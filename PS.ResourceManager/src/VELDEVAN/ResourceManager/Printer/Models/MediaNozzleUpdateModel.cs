/*
 * Drives a missing-nozzle update for one media item on the first printer device. Load registers
 * the device for asynchronous notifications and, if that succeeds, subscribes to file-update and
 * set-response events. MissingNozzleUpdate then sends the job settings. When the device reports a
 * file update, UpdateFtnDetect sends the list of per-face, per-colour nozzle files to the printer
 * service. On success, it refreshes the item in the manager view model and closes the dialog.
 * IsBusyState reports progress to listeners, and AddDialog_Closed must run when the dialog closes
 * so that the two event subscriptions end.
 */
using System;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// The media item, manager view model and dialog factory are fixed at construction. The print
    /// settings are set by the caller before MissingNozzleUpdate runs.
    /// </summary>
    public class MediaNozzleUpdateModel : PropsDialogModel
    {
        public delegate void BusyStateEventHandler(object sender, Framework.EventArgs<bool> e);

        /// <summary>
        /// Raised on every assignment to IsBusyState, including when the value does not change.
        /// </summary>
        public event BusyStateEventHandler BusyStateChanged;

        private readonly MediaResourceListItemModel _mediaItem;
        private readonly MediaLibMgrVM _mgrVM;
        /// <summary>
        /// Used only to close the dialog view after a successful update.
        /// </summary>
        private readonly MediaNozzleUpdateDialogFactory _factory;

        public ColorModes UIColorMode { get; set; } = ColorModes.FullColor;
        public CommonInfoEnum.COMM_PRINT_MODE PrintMode { get; set; }
        public TowerTypes UITowerType { get; set; }

        /// <summary>
        /// Combines the colour mode and tower type into one of four head values. FullColor gives
        /// KCMY, and any other colour mode is treated as K only. SingleTower gives UPPER, and any
        /// other tower type gives BOTH. Example: Mono with a two-tower type gives BOTH_K.
        /// </summary>
        public IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD ColorMode
        {
            get
            {
                if (UIColorMode == ColorModes.FullColor)
                {
                    if (UITowerType == TowerTypes.SingleTower)
                    {
                        return IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.UPPER_KCMY;
                    }
                    else
                    {
                        return IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.BOTH_KCMY;
                    }
                }
                else
                {
                    if (UITowerType == TowerTypes.SingleTower)
                    {
                        return IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.UPPER_K;
                    }
                    else
                    {
                        return IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.BOTH_K;
                    }
                }
            }
        }

        private bool _isBusyState = false;
        /// <summary>
        /// The setter notifies listeners without checking for a change. UpdateFtnDetect and the
        /// set-response error path are where it is cleared.
        /// </summary>
        public bool IsBusyState
        {
            get => _isBusyState;
            set
            {
                _isBusyState = value;
                BusyStateChanged?.Invoke(this, new Framework.EventArgs<bool>(value));
            }
        }
        public MediaNozzleUpdateModel(MediaResourceListItemModel mediaItem, MediaLibMgrVM mgrVM, MediaNozzleUpdateDialogFactory factory)
        {
            _mediaItem = mediaItem;
            _mgrVM = mgrVM;
            _factory = factory;
        }

        /// <summary>
        /// Registers one asynchronous notification code with the first device. The file-update and
        /// set-response handlers are subscribed only when the device answers bResult true.
        /// completed receives that same flag, so a caller that ignores false gets no events.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            PropArray array = new PropArray();
            PropDict dict_notiAsync = new PropDict();
            dict_notiAsync.Add("code", 0x050B4026u);
            //Listener Start
            array.Add(dict_notiAsync);

            dict.Add("CommandAsyncList", array);
            // Always addresses DeviceInfo.Items[0], so at least one device must be known.
            ServiceLocator.Iot.NotifyIotCommASYNC(VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id, dict,
                (result) =>
                {
                    bool bResult = result.Get<Boolean>("bResult"); //Notigy 성공여부

                    if (bResult == true)
                    {
                        // These subscriptions stay active until AddDialog_Closed removes them.
                        ServiceLocator.Event.AddEventHandler("Touch_UI_FileUpdateAsync", FileUpdateEventReceived);
                        ServiceLocator.Event.AddEventHandler("Touch_UI_SetResponse", SetResponseReceived);
                    }
                    completed(bResult);
                });            
        }

        /// <summary>
        /// Sends the nozzle job settings to the first device. The result only says whether the
        /// request was accepted. The follow-up arrives later through FileUpdateEventReceived and
        /// SetResponseReceived. On failure the error is shown before completed(false) is called.
        /// </summary>
        public void MissingNozzleUpdate(Action<bool> completed)
        {
            PropDict requestDict = new PropDict();
            uint code = 0x050B304A;
            requestDict.Add("code", code);

            PropDict jobSettingDict = new PropDict();
            jobSettingDict.Add("head_id", 0);
            jobSettingDict.Add("mask_mode", 0);

            // The combined head value from ColorMode, so UIColorMode and UITowerType must already
            // be set.
            jobSettingDict.Add("color_mode", (int)ColorMode);
            jobSettingDict.Add("paper_kind", (int)_mediaItem.CoatingMaterial);
            jobSettingDict.Add("print_mode", (int)PrintMode);
            // This is the same client folder that UpdateFtnDetect later points to with the
            // per-colour .dat file names.
            string path = "/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/mnozzle/";
            jobSettingDict.Add("path", path);
            jobSettingDict.Add("correct_level_array", new PropArray());

            ServiceLocator.Iot.SetIotCommInfo(VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id, requestDict, jobSettingDict,
                    (result) =>
                    {
                        bool bResult = result.Get<Boolean>("bResult"); //Notigy 성공여부
                        if (bResult == true)
                        {
                            Logger.Debug("IOTCOMM_SET_MISSING_NOZZLE_INFO Success.");
                        }
                        else
                        {
                            Logger.Error("IOTCOMM_SET_MISSING_NOZZLE_INFO Error.");
                            AsyncMessage.ShowErrorMessage(
                                 (sender, e) => { },
                                 "NozzleUpdate_Failed");
                        }
                        completed(bResult);
                    });
        }

        /// <summary>
        /// Builds one UpdateInfo entry per face and colour for the current head value and sends
        /// them in a single request, together with the selected resource set, media name and device
        /// id. Each entry carries the print mode, face number, colour number, an empty FilePath,
        /// and the .dat path in FilePathSuff.
        /// </summary>
        private void UpdateFtnDetect(Action<bool> callback)
        {
            PropDict requestDict = new PropDict();
            PropArray UpdateInfoList = new PropArray();

            //Set Printer Mode, Face, Color, File Component options
            requestDict.Add("RscsetName", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            requestDict.Add("MediaName", _mediaItem.MediaName);
            requestDict.Add("IotId", VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id); //IOT ID

            PropDict UpdateInfo = new PropDict();
            uint facenum;
            uint colornum;
            string colorsubstr;
            string Filepath;
            IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD colormode = ColorMode;

            // ColorMode only returns these four values, so every call falls into one of the cases.
            switch (colormode)
            {
                case IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.UPPER_K:
                    facenum = 0;
                    colornum = 0;
                    colorsubstr = "ak";
                    Filepath = "/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/mnozzle/" + colorsubstr + ".dat";

                    UpdateInfo.Add("PrinterMode", (uint)PrintMode);
                    //Face is front side(Duplex)
                    UpdateInfo.Add("Face", facenum);
                    //Monochrome
                    UpdateInfo.Add("Color", colornum);

                    UpdateInfo.Add("FilePath", "");
                    UpdateInfo.Add("FilePathSuff", Filepath);

                    UpdateInfoList.Add(UpdateInfo);
                    break;

                case IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.UPPER_KCMY:
                    // The loop runs ten times, but only indices 0 to 3 are listed, so four entries
                    // are built, all for face 0. For example, i = 2 gives Color 2 and the file
                    // "am.dat".
                    for (int i = 0; i < 10; i++)
                    {
                        UpdateInfo = new PropDict();
                        facenum = 0;
                        colornum = 0;
                        colorsubstr = "ak";

                        switch (i)
                        {
                            case 0:
                                break;
                            case 1:
                                colornum = 1;
                                colorsubstr = "ac";
                                break;
                            case 2:
                                colornum = 2;
                                colorsubstr = "am";
                                break;
                            case 3:
                                colornum = 3;
                                colorsubstr = "ay";
                                break;
                            // Unlisted indices skip straight to the next iteration, so nothing is
                            // added to the list for them.
                            default:
                                continue;
                        }
                        Filepath = "/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/mnozzle/" + colorsubstr + ".dat";

                        UpdateInfo.Add("PrinterMode", (uint)PrintMode);
                        UpdateInfo.Add("Face", facenum);
                        //Color
                        UpdateInfo.Add("Color", colornum);

                        UpdateInfo.Add("FilePath", "");
                        UpdateInfo.Add("FilePathSuff", Filepath);

                        UpdateInfoList.Add(UpdateInfo);
                    }
                    break;
                // Only i = 0 and i = 5 produce entries. That gives two black entries: face 0 with
                // "ak" and face 1 with "bk".
                case IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.BOTH_K:
                    for (int i = 0; i < 10; i++)
                    {
                        UpdateInfo = new PropDict();
                        facenum = 0;
                        colornum = 0;
                        colorsubstr = "ak";

                        switch (i)
                        {
                            case 0:
                                break;
                            case 5:
                                facenum = 1;
                                colorsubstr = "bk";
                                break;
                            default:
                                continue;
                        }

                        Filepath = "/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/mnozzle/" + colorsubstr + ".dat";

                        UpdateInfo.Add("PrinterMode", (uint)PrintMode);
                        UpdateInfo.Add("Face", facenum);
                        //Color
                        UpdateInfo.Add("Color", colornum);

                        UpdateInfo.Add("FilePath", "");
                        UpdateInfo.Add("FilePathSuff", Filepath);

                        UpdateInfoList.Add(UpdateInfo);
                    }
                    break;
                // Indices 0 to 3 give face 0 and indices 5 to 8 give face 1, each with colours 0
                // to 3, for eight entries. Indices 4 and 9 are skipped. For example, i = 7 gives
                // Face 1, Color 2 and "bm.dat".
                case IocUiDefinesEnum.IOTCOMM_PRINTED_HEAD.BOTH_KCMY:
                    for (int i = 0; i < 10; i++)
                    {
                        UpdateInfo = new PropDict();
                        facenum = 0;
                        colornum = 0;
                        colorsubstr = "ak";

                        switch (i)
                        {
                            case 0:
                                break;
                            case 1:
                                colornum = 1;
                                colorsubstr = "ac";
                                break;
                            case 2:
                                colornum = 2;
                                colorsubstr = "am";
                                break;
                            case 3:
                                colornum = 3;
                                colorsubstr = "ay";
                                break;
                            case 5:
                                facenum = 1;
                                colorsubstr = "bk";
                                break;
                            case 6:
                                facenum = 1;
                                colornum = 1;
                                colorsubstr = "bc";
                                break;
                            case 7:
                                facenum = 1;
                                colornum = 2;
                                colorsubstr = "bm";
                                break;
                            case 8:
                                facenum = 1;
                                colornum = 3;
                                colorsubstr = "by";
                                break;
                            default:
                                continue;
                        }

                        Filepath = "/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/mnozzle/" + colorsubstr + ".dat";

                        UpdateInfo.Add("PrinterMode", (uint)PrintMode);
                        UpdateInfo.Add("Face", facenum);
                        //Color
                        UpdateInfo.Add("Color", colornum);

                        UpdateInfo.Add("FilePath", "");
                        UpdateInfo.Add("FilePathSuff", Filepath);

                        UpdateInfoList.Add(UpdateInfo);
                    }
                    break;
            }

            requestDict.Add("UpdateInfoList", UpdateInfoList);

            // A success message is shown when the service returns OK. Only after the user
            // dismisses it is the item info refreshed, callback(true) called and the dialog
            // closed. A failure calls callback(false) when its message is dismissed.
            ServiceLocator.Printer.UpdateFtnDetect(requestDict,
                    (prop, result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            AsyncMessage.ShowMessage(
                                (sender, e) =>
                                {
                                    // Refreshes the item in the manager view model before the
                                    // dialog closes, so the list reflects the update.
                                    _mgrVM.updateIlsInfo(_mediaItem);
                                    callback(true);
                                    _factory.DialogView.Close();
                                },
                                AsyncMessageType.Information,
                                1, null, "NozzleUpdate_Success");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                             (sender, e) =>
                             {
                                 callback(false);
                             },
                             "NozzleUpdate_Failed");
                        }
                        // Busy is cleared as soon as the reply arrives, without waiting for the
                        // message to be dismissed.
                        IsBusyState = false;

                    });
        }

        /// <summary>
        /// A file-update event that contains the expected key starts UpdateFtnDetect, with a
        /// callback that does nothing. Events without the key are ignored.
        /// </summary>
        private void FileUpdateEventReceived(ServerEventArgs e)
        {
            if (e.args.Contains("IOTCOMM_ASYNC_FILE_UPDATE"))
            {
                PropDict DetectDict = e.args.Get<PropDict>("IOTCOMM_ASYNC_FILE_UPDATE"); //Notigy 성공여부
                this.UpdateFtnDetect((ret) => { });
            }
        }

        /// <summary>
        /// Reports a device rejection of a set command. A zero nResult is only logged here, and a
        /// nonzero one shows an error.
        /// </summary>
        private void SetResponseReceived(ServerEventArgs e)
        {
            if (e.args.Contains("IOTCOMM_SET_RESPONSE"))
            {
                PropDict DetectDict = e.args.Get<PropDict>("IOTCOMM_SET_RESPONSE");
                uint code = DetectDict.Get<uint>("code");
                Logger.Debug("SetResponseReceived code={0}", code);
                int ret = DetectDict.Get<int>("nResult");
                
                // Busy is cleared only when the user dismisses the error. Success does not clear
                // it here.
                if (ret != 0)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, ev) =>
                        {
                            IsBusyState = false;
                        },
                        "NozzleUpdate_Failed");
                }
            }
        }

        /// <summary>
        /// Removes the two subscriptions made in Load. An exception is logged at debug level rather
        /// than thrown, so closing the dialog does not fail.
        /// </summary>
        public void AddDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServiceLocator.Event.RemoveEventHandler("Touch_UI_FileUpdateAsync", FileUpdateEventReceived);
                ServiceLocator.Event.RemoveEventHandler("Touch_UI_SetResponse", SetResponseReceived);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Nothing is stored on apply. The update work runs through MissingNozzleUpdate and the
        /// events.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
