/*
 * Partial class member set for the inspection editor: bindable settings, loading the mini finisher
 * data behind a progress display, watching server job-status events, building the job info
 * dictionary, extracting archives with an external unzip tool, and setting up the native mini
 * finisher instance. GetMiniFinisherDataByButtonPress shows the progress steps, then runs one of
 * two async loaders; on success it chains the org-data load, whose completion closes the progress.
 * JobStatusEventReceived compares the server job list against this editor's JobId and, when the
 * job is gone or finished, shows one error and closes windows. InitMiniFinisher needs its native
 * calls in a fixed order (create, set log path, initialize, read adjust-per-page); the first
 * failure sets ProgressStatus and returns false.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using Logger = VELDEVAN.Foundation.Logger;
using COMM_COLOR_MODE = VELDEVAN.Services.CommonInfoEnum.COMM_COLOR_MODE;
using UPD_IOT_COL = VELDEVAN.Services.UPRTStructuresSABAEnum.UPD_IOT_COL;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// InspectionEditorModel Model
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region Properties

        /// <summary>
        /// IS REGISTER PAINT POINT LIST ENABLE
        /// </summary>
        public bool IsRegisterPointListEnable
        {
            get
            {
                return _isRegisterPointListEnable;
            }
            set
            {
                this._isRegisterPointListEnable = value;
                // The literal name passed here must match the property name exactly, or bound
                // views will not refresh when the value changes.
                this.OnPropertyChanged("IsRegisterPointListEnable");
            }
        }

        /// <summary>
        /// OPEN DIALOG TYPE
        /// </summary>
        public OPENING_DIALOG_TYPE OpeningType
        {
            get
            {
                return _openingType;
            }
            set
            {
                this._openingType = value;
                this.OnPropertyChanged("OpeningType");
            }
        }

        /// <summary>
        /// USE PDF X PROFILE
        /// </summary>
        public bool UsePdfXProfile
        {
            get
            {
                return _usePdfXProfile;
            }
            set
            {
                this._usePdfXProfile = value;
                this.OnPropertyChanged("UsePdfXProfile");
            }
        }

        /// <summary>
        /// COLOR MODE
        /// </summary>
        public COMM_COLOR_MODE ColorMode
        {
            get
            {
                return _colorMode;
            }
            set
            {
                this._colorMode = value;
                this.OnPropertyChanged("ColorMode");
            }
        }

        /// <summary>
        /// SPOT COLOR OVERLAP PRIORITY
        /// </summary>
        public bool SpotColorOverlapPriority
        {
            get
            {
                return _spotColorOverlapPriority;
            }
            set
            {
                this._spotColorOverlapPriority = value;
                this.OnPropertyChanged("SpotColorOverlapPriority");
            }
        }

        /// <summary>
        /// CMYK COLOR CORRECTION SYSTEM
        /// </summary>
        public bool CmykColorCorrectionSystem
        {
            get
            {
                return _cmykColorCorrectionSystem;
            }
            set
            {
                this._cmykColorCorrectionSystem = value;
                this.OnPropertyChanged("CmykColorCorrectionSystem");
            }
        }

        /// <summary>
        /// CMYK PROFILE TYPE
        /// </summary>
        public byte CmykProfileType
        {
            get
            {
                return _cmykProfileType;
            }
            set
            {
                this._cmykProfileType = value;
                this.OnPropertyChanged("CmykProfileType");
            }
        }

        /// <summary>
        /// IS FROM DEVICE LINK PROFILE PROP
        /// </summary>
        public bool IsFromDeviceLinkProfileProp
        {
            get
            {
                return _isFromDeviceLinkProfileProp;
            }
            set
            {
                // Unlike the other setters in this file, this one raises no property-change
                // notification, so bindings are not told when the flag changes.
                this._isFromDeviceLinkProfileProp = value;
            }
        }

        /// <summary>
        /// GET WARNING FEATURE INFO 
        /// </summary>
        public int WarningFeatureInfo
        {
            get
            {
                return _warningFeatureInfo;
            }
            set
            {
                this._warningFeatureInfo = value;
                this.OnPropertyChanged("WarningFeatureInfo");
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Get MiniFinisher Data By ButtonPress
        /// </summary>
        private void GetMiniFinisherDataByButtonPress()
        {
            // Each list holds the progress step ids shown by ShowIEProgressFactory, in the order
            // the load goes through them.
            ObservableCollection<int> progress;
            // A device link profile opening reads DLP data first and then image data; every other
            // opening type reads plain data first and then image data.
            if (OpeningType.Equals(OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING))
            {
                progress = new ObservableCollection<int>
                {
                    (int)IEProgressMode.STATE_READ_DLPDATA,
                    (int)IEProgressMode.STATE_READ_IMAGEDATA
                };
                this.ShowIEProgressFactory(progress);

                // Stamped just before the async load starts, so it marks the start of the whole
                // load sequence.
                _initStartTime = DateTime.Now;

                GetMiniFinisherImageFromDLPDataAsync((object sender, RunWorkerCompletedEventArgs e) =>
                {
                    // MiniFinisherAsyncResult is read after the first load completes; only a true
                    // result chains the org-data load, and a false result starts nothing more from
                    // this callback.
                    if (MiniFinisherAsyncResult)
                    {
                        GetMiniFinisherOrgDataAsync((object senderOrgData, RunWorkerCompletedEventArgs eOrgData) =>
                        {
                            // The progress is cancelled only when the org-data load completes, so
                            // it stays visible across both steps.
                            CancelIEProgressFactory();
                        }, true, true);
                    }
                }, false);
            }
            else
            {
                progress = new ObservableCollection<int>
                {
                    (int)IEProgressMode.STATE_READ_DATA,
                    (int)IEProgressMode.STATE_READ_IMAGEDATA
                };
                this.ShowIEProgressFactory(progress);

                _initStartTime = DateTime.Now;
                
                GetMiniFinisherDataAsync((object sender, RunWorkerCompletedEventArgs e) =>
                {
                    if (MiniFinisherAsyncResult)
                    {
                        GetMiniFinisherOrgDataAsync((object senderOrgData, RunWorkerCompletedEventArgs eOrgData) =>
                        {
                            CancelIEProgressFactory();
                        }, true, true);
                    }
                }, true, false, true);
            }
        }

        /// <summary>
        /// Receive Set Job Status Event
        /// </summary>
        public void JobStatusEventReceived(ServerEventArgs e)
        {
            // The Id in the event args is compared with this editor's JobId, and events for other
            // jobs are ignored.
            uint jobId = e.args.Get<uint>("Id");
            if (jobId == JobId)
            {
                JobStatus jobStatus = e.args.Get<JobStatus>("Status");
                // In these four states the job counts as a problem only if it is still listed with
                // a HaveRun value other than 2. Example: Id matches and HaveRun is 0 gives findJob
                // true and an error. HaveRun 2 gives no action, and the handler stays subscribed.
                if (jobStatus == JobStatus.JOB_STATE_POST_PROC || jobStatus == JobStatus.JOB_STATE_AVAILABLE || jobStatus == JobStatus.JOB_STATE_POST_NW_PROC || jobStatus == JobStatus.JOB_STATE_HOLD)
                {
                    ServiceLocator.Job.GetJobList(delegate (ServiceResult result, PropArray ary)
                    {
                        if (result == ServiceResult.OK)
                        {
                            if (ary.item is object[])
                            {
                                bool findJob = false;
                                foreach (PropDict propDict in ary.item)
                                {
                                    uint id = propDict.Get<uint>("Id");
                                    uint HaveRun = propDict.Get<uint>("HaveRun");
                                    if (jobId == id && HaveRun != 2)
                                    {
                                        findJob = true;
                                        // Unsubscribing here on the first match stops this editor
                                        // from handling more JobStatus events.
                                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                        break;
                                    }
                                }
                                // ErrCheck makes the message and window closing happen at most
                                // once. A second event that arrives before the unsubscribe takes
                                // effect finds ErrCheck already true.
                                if (findJob && !ErrCheck)
                                {
                                    ErrCheck = true;
                                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                                    {
                                        // Walks the window collection from the end and re-reads it
                                        // on each pass. Closing a window takes it out of the
                                        // collection, so the falling index still lands on the new
                                        // last window. Example: windows [Main, Editor, Dialog]
                                        // with Editor titled by the inspection menu string: i=3
                                        // closes Dialog, i=2 closes Editor and returns, and Main
                                        // stays open.
                                        for (int i = System.Windows.Application.Current.Windows.Cast<Window>().Count(); i > 0; i--)
                                        {
                                            Window window = System.Windows.Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                            if (window.Title.Contains(VELDEVAN.Foundation.Resources.Messages.MenuStrings.jobList_contextMenu_inspectionEquipment))
                                            {
                                                window.Close();
                                                return;
                                            }
                                            else
                                            {
                                                window.Close();
                                            }
                                        }
                                    }, "InspectionEquipment_FileDelete_Error");
                                    // The log entry tells this path (job still listed) apart from
                                    // the branch below, where the job is missing from the list.
                                    Logger.Error("Other Process Delete IE Data");
                                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Unsubscribing when the list can't be fetched also ends monitoring.
                            // Later status changes for this job are no longer checked.
                            Logger.Error("GetJobList failed");
                            ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        }
                    });
                }
                else
                {
                    // In every other state, the job counts as deleted by another process when its
                    // Id is absent from the job list. HaveRun is not examined here.
                    ServiceLocator.Job.GetJobList(delegate (ServiceResult result, PropArray ary)
                    {
                        if (result == ServiceResult.OK)
                        {
                            // If the list payload is not an object array, neither branch does
                            // anything, and the handler stays subscribed.
                            if (ary.item is object[])
                            {
                                bool findJob = false;
                                foreach (PropDict propDict in ary.item)
                                {
                                    uint id = propDict.Get<uint>("Id");
                                    if (jobId == id)
                                    {
                                        findJob = true;
                                        break;
                                    }
                                }
                                // Only a missing job triggers the error. If the job is still
                                // present, nothing happens and monitoring continues.
                                if (!findJob && !ErrCheck)
                                {
                                    ErrCheck = true;
                                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                                    {
                                        for (int i = System.Windows.Application.Current.Windows.Cast<Window>().Count(); i > 0; i--)
                                        {
                                            Window window = System.Windows.Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                            if (window.Title.Contains(VELDEVAN.Foundation.Resources.Messages.MenuStrings.jobList_contextMenu_inspectionEquipment))
                                            {
                                                window.Close();
                                                return;
                                            }
                                            else
                                            {
                                                window.Close();
                                            }
                                        }
                                    }, "InspectionEquipment_FileDelete_Error");
                                    Logger.Error("Other Process Delete IE File");
                                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            Logger.Error("GetJobList failed");
                            ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Initialize JobInfo Dictionary
        /// </summary>
        /// <returns>PropDict</returns>
        private PropDict InitJobInfoDict()
        {
            // Reads DeviceInfo.Items[0], so at least one device item must exist before this is
            // called.
            var jobInfoDict = new PropDict();

            jobInfoDict.Set(IOTID_KEY, DeviceInfo.Items[0].Id);
            jobInfoDict.Set(JOBID_KEY, JobId);
            jobInfoDict.Set(PAGENO_KEY, _pageNo);
            jobInfoDict.Set(ISLCDSJOB_KEY, IsLcdsJob);

            // A server source gets a created server directory plus a ServerType flag. A local
            // source gets only TempFolderName, so the dictionary carries one or the other, never
            // both. DirectoryInfo.Create does nothing if the directory already exists.
            if (SourceType == IESourceType.Server)
            {
                string serverDir = SERVICE_IE_PATH;
                DirectoryInfo dir = new DirectoryInfo(serverDir);
                dir.Create();
                jobInfoDict.Set(SERVERPC_BASEDIR_KEY, serverDir);
                jobInfoDict.Set("ServerType", true);
            }
            else
            {
                jobInfoDict.Set("TempFolderName", LOCAL_IE_PATH);
            }

            // The client id text is appended to BASEDIR_PATH with no separator added, so the base
            // directory is unique per client id.
            jobInfoDict.Set(BASEDIR_KEY, BASEDIR_PATH + _clientUniqueID.ToString());

            // All user adjustment curve names start empty and all user adjustment flags start
            // false, along with an empty TRC file path.
            jobInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, String.Empty);
            jobInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, String.Empty);
            jobInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, false);
            jobInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, false);
            jobInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, false);

            jobInfoDict.Set(TRCFILEPATH_KEY, String.Empty);
            jobInfoDict.Set(CLINETUNIQUEID_KEY, _clientUniqueID);
            Logger.Info("Ie Init: ClientID=" + _clientUniqueID);

            // The operating system bitness from GetOperatingSystemBits goes into the dictionary
            // with the other job info.
            jobInfoDict.Set(SYSTEMBIT_KEY, this.GetOperatingSystemBits());

            return jobInfoDict;
        }

        /// <summary>
        /// UNZIP FILE
        /// </summary>
        public bool UnZipFile(string fileName)
        {
            try
            {
                // Start time for the TimeSpend duration log written after extraction.
                var startTime = DateTime.Now;

                string tempfolderPath = LOCAL_IE_PATH;

                // Builds unzip arguments: -o overwrites existing files without prompting, and -d
                // sets the extraction folder. Quotes are stripped from the file name so it stays
                // inside its quoted argument, and a null name becomes empty. Example: a"b.zip
                // becomes -o -d "<temp folder>" "ab.zip".
                string path = String.Format(" -o -d \"{0}\" \"{1}\"",
                    tempfolderPath,
                    (fileName ?? String.Empty).Replace("\"", String.Empty));

                using (var unzipProcess = new Process())
                {
                    // unzip.exe is expected in the application's base directory, and it runs with
                    // a hidden window.
                    unzipProcess.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + "unzip.exe";
                    unzipProcess.StartInfo.Arguments = path;
                    unzipProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    unzipProcess.Start();
                    // Blocks the calling thread until extraction ends. The exit code is never
                    // read, so true means only that the process started and exited.
                    unzipProcess.WaitForExit();

                    unzipProcess.Close();
                    unzipProcess.Dispose();
                }

                TimeSpend(startTime, "UnZipFile");

                return true;
            }
            catch
            {
                Logger.Error("UnZipFile Process Catch Error");
            }
            return false;
        }

        /// <summary>
        /// InitMiniFinisher
        /// </summary>
        /// <returns>result</returns>
        private bool InitMiniFinisher()
        {
            // BeginTime is reset before each native call, so each TimeSpend entry measures that
            // call alone.
            DateTime BeginTime = DateTime.Now;
            try
            {
                // An exception from creation is the only failure mapped to the initialize-failed
                // state. Later native failures all map to the DLP-data read failure state.
                _miniFinisherInstance = miniFinisherCreate();
            }
            catch (Exception ex)
            {
                Logger.Error("miniFinisherCreate failed:{0}", ex.ToString());
                this.ProgressStatus = (int)IEProgressMode.STATE_ERROR_INITIALIZE_FAILD;
                return false;
            }

            TimeSpend(BeginTime, "miniFinisherCreate");

            BeginTime = DateTime.Now;
            // The length passed is the UTF-8 byte count of the path, not its character count. The
            // two match only for paths made entirely of ASCII characters.
            sbyte[] tempData = ConvertStringToSbyte(_logPath, System.Text.UTF8Encoding.UTF8.GetBytes(_logPath).Length);
            var result = miniFinisherSetLogPath(_miniFinisherInstance, tempData);
            TimeSpend(BeginTime, "miniFinisherSetLogPath");

            // Any nonzero native result counts as failure. The method returns at once, so later
            // steps never run on a partly set-up instance.
            if (result != 0)
            {
                Logger.Error("miniFinisherSetLogPath failed: result={0}", result.ToString());
                this.ProgressStatus = (int)IEProgressMode.STATE_READ_DLPDATA_FAILD;
                return false;
            }

            BeginTime = DateTime.Now;
            tempData = ConvertStringToSbyte(_tempPath, System.Text.UTF8Encoding.UTF8.GetBytes(_tempPath).Length);
            // Initialization takes the job id and the temp path. It runs only after the log path
            // call has returned 0.
            result = miniFinisherInitialize(_miniFinisherInstance, JobId, tempData);
            TimeSpend(BeginTime, "miniFinisherInitialize");

            if (result != 0)
            {
                Logger.Error("miniFinisherInitialize failed: result={0}", result.ToString());
                this.ProgressStatus = (int)IEProgressMode.STATE_READ_DLPDATA_FAILD;
                return false;
            }

            // When the device supports special toner, the front and back colors start from
            // InspectionCommon's current values. Ink usages can then override each side.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                IeSTColorFront = InspectionCommon.Current.IESpTonerColorFront;
                IeSTColorBack = InspectionCommon.Current.IESpTonerColorBack;

                // The Count check protects both the index Count - 1 used for the front and the
                // index 0 used for the back.
                if (DeviceInfo.Items[0].InkUsages.Count > 0)
                {
                    // The front override looks at the last ink usage and matches eight SIV color
                    // codes. Example: the front is supported and the last entry is SIV5, so the
                    // front color becomes the RIVSTARTFRONT toner color.
                    if (DeviceInfo.Items[0].SpTonerSupportedFront &&
                        (DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV1 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV5 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV8 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV10 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV11 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV12 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV14 ||
                         DeviceInfo.Items[0].InkUsages[DeviceInfo.Items[0].InkUsages.Count - 1].Color == UPD_IOT_COL.UPD_IOT_COL_SIV15
                         ))
                    {
                        IeSTColorFront = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTFRONT);
                    }

                    // The back override looks at the first ink usage and accepts only four SIV
                    // codes. SIV1, SIV11, SIV12 and SIV15 count for the front side only.
                    if (DeviceInfo.Items[0].SpTonerSupportedBack &&
                        (DeviceInfo.Items[0].InkUsages[0].Color == UPD_IOT_COL.UPD_IOT_COL_SIV5 ||
                         DeviceInfo.Items[0].InkUsages[0].Color == UPD_IOT_COL.UPD_IOT_COL_SIV8 ||
                         DeviceInfo.Items[0].InkUsages[0].Color == UPD_IOT_COL.UPD_IOT_COL_SIV10 ||
                         DeviceInfo.Items[0].InkUsages[0].Color == UPD_IOT_COL.UPD_IOT_COL_SIV14
                         ))
                    {
                        IeSTColorBack = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTBACK);
                    }
                }
            }

            BeginTime = DateTime.Now;
            // The native call writes straight into _isBeforeAdjustPerPage through the out
            // parameter.
            result = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isBeforeAdjustPerPage);
            TimeSpend(BeginTime, "miniFinisherGetAdjustPerPage");

            if (result != 0)
            {
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", result.ToString());
                this.ProgressStatus = (int)IEProgressMode.STATE_READ_DLPDATA_FAILD;
                return false;
            }

            // Reached only when all four native steps succeeded, each creation or returning 0.
            return true;
        }
        #endregion
    }
}
