/*
 * Holds the viewer's state fields and the steps that load a job into it.
 * GetMiniFinisherDataByButtonPress picks one of two mini finisher load chains from the opening
 * type, shows a progress view for both steps and closes it when the original-image step completes.
 * JobStatusEventReceived listens for status events on the viewer's own job and closes the open
 * windows once the job list shows its data is gone. InitJobInfoDict builds the start-up parameter
 * dictionary, UnZipFile extracts an archive with an external tool, and InitMiniFinisher creates
 * and sets up the native instance, returning false and setting ProgressStatus to Error at the
 * first failing call.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    #region using

    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Portability.Helper;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using VELDEVAN.ResourceManager.Cms.Views;
    using VELDEVAN.ResourceManager.Cms;

    using System.Drawing;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using System.ComponentModel;
    using System.Windows.Media.Imaging;
    using System.Windows.Documents;
    using System.Windows.Ink;

    #endregion

    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region parameter definition

        /// <summary>
        /// Magnification is kept as a string; the selection starts at "18".
        /// </summary>
        private string _selectedMagnification = "18";

        private bool _lockJob = true;

        /// <summary>
        /// Both this field and the next are read from the same application setting at construction,
        /// so they hold equal values until one of them is changed.
        /// </summary>
        private int _currentRIVImageResolution = AppSettings.Current.RIVImageResolution;

        private int _oldRIVImageResolution = AppSettings.Current.RIVImageResolution;


        private string DOWN_ARROW = "downarrowhead";

        /// <summary>
        /// Stays DateTime.MinValue until GetMiniFinisherDataByButtonPress stamps it just before
        /// starting a load chain.
        /// </summary>
        private DateTime _initStartTime = DateTime.MinValue;
    
        private string _pixelInformation = string.Empty;

        private string _oldpixelInformation = string.Empty;

        /// <summary>
        /// Starts as an item built from an empty PropDict, so the selected colour item is never
        /// null before a real selection is made.
        /// </summary>
        private ColorConcentrationItemModel _selectedColorItem = new ColorConcentrationItemModel(new PropDict());

        private ServiceResult _downLoadProFileResult = ServiceResult.Unknown;

        private PropDict _pagePhotoAndTextCheckedInfoDict = new PropDict();

        /// <summary>
        /// Starts empty.
        /// </summary>
        private List<int> _miniFinisherCompletedTimeList = new List<int>();

        private string _fileName = string.Empty;

        /// <summary>
        /// Front and back special toner colours both default to 255.
        /// </summary>
        private uint _spTonerColorFront = 255u;

        private uint _spTonerColorBack = 255u;

        /// <summary>
        /// Default value 2; InitMiniFinisher may overwrite the RivSTColorFront and RivSTColorBack
        /// properties from settings or device ink data.
        /// </summary>
        private int _rivSTColorBack = 2;

        /// <summary>
        /// The photo, text, C, M, Y, K and both special toner check flags all start checked.
        /// </summary>
        private bool _isCheckedPhoto = true;

        private bool _isCheckedText = true;

        private bool _isCheckedC = true;

        private bool _isCheckedM = true;

        private bool _isCheckedY = true;

        private bool _isCheckedK = true;

        private bool _isCheckedSTFront = true;

        private bool _isCheckedSTBack = true;

        private string _printerMode = string.Empty;

        private string _cmykDeviceLinkProfile = string.Empty;

        private string _cmykImageProfileName = string.Empty;

        private bool _isCMYKEnabled = true;

        private bool _isUserAdjustmentEnabled = true;

        private ObservableCollection<ColorAdjustmentItemModel> _colorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();

        private ObservableCollection<ColorAdjustmentItemModel> _allColorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();

        private bool _isRegisterPointListEnable = true;

        private List<string> _editKind = new List<string>();

        private string _userAdjustmentCurveName = string.Empty;

        private string _userAdjustmentPhotoCurveName = string.Empty;

        private string _userAdjustmentTextCurveName = string.Empty;

        private Cursor _rivPageCursor = Cursors.Arrow;

        private bool _isUserAdjustmentPhotoEnable = true;

        private bool _isUserAdjustmentTextEnable = true;

        /// <summary>
        /// The preview label starts as the "applied" resource string.
        /// </summary>
        private string _currentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;

        private string _selectedColorSettingValue = "3";

        private string _tempPath = string.Empty;

        private string _logPath = string.Empty;

        private string _buttonName = string.Empty;

        /// <summary>
        /// Set when the model is constructed, not when a job is loaded.
        /// </summary>
        private DateTime _beginTime = DateTime.Now;

        private string usertrcImgTempName = string.Empty;

        private string usertrcTxtTempName = string.Empty;

        private string RIVFilePath = string.Empty;

        /// <summary>
        /// The fields from here down are public and hold lookup tables that other code can read or
        /// fill directly.
        /// </summary>
        public PropDict _environmentDict = new PropDict();

        public List<ColorAdjustmentItemModel> _hidenColorAdjustmentItemList = new List<ColorAdjustmentItemModel>();

        public Dictionary<int, string> _pointNumColorDict = new Dictionary<int, string>();

        public Dictionary<ColorKind, string> _pointBackGroundColor = new Dictionary<ColorKind, string>();

        public Dictionary<ColorKind, string> _pointColorKind = new Dictionary<ColorKind, string>();

        /// <summary>
        /// Keyed by an int point number, the same key type as _pointNumColorDict.
        /// </summary>
        public Dictionary<int, System.Windows.Point> _registerPointDict = new Dictionary<int, System.Windows.Point>();

        public Dictionary<int, ORG_PAGETRC_INFO_T> _orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();

        public string _servicePath = string.Empty;

        #endregion


        /// <summary>
        /// Chooses the load chain from OpeningType. Each branch registers its two API ids with the
        /// progress view in the order they run, and it runs the original-image load only when the
        /// first step leaves MiniFinisherAsyncResult true.
        /// </summary>
        private void GetMiniFinisherDataByButtonPress()
        {
           
            // Device-link profile opening takes the image from the DLP first. Every other opening
            // type uses the plain image load.
            if (this.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                var percentList = new ObservableCollection<int>();
                // The ids are cast to int because the progress view tracks steps by number.
                percentList.Add((int)RIV_API_NAME.MINIFINISHERGETIMAGEFROMDLP);
                percentList.Add((int)RIV_API_NAME.MINIFINISHERGETORIGINALIMAGE);
                ShowRIVProgressFactory(percentList);

                this._initStartTime = DateTime.Now;
                // The progress view is closed only from the completion callback of the
                // original-image step.
                GetMiniFinisherImageFromDLPDataAsync(((object sender,  RunWorkerCompletedEventArgs e) =>
                {
                    if (this.MiniFinisherAsyncResult)
                    {
                        GetMiniFinisherOrgDataAsync(((object senderOrgData,  RunWorkerCompletedEventArgs eOrgData) =>
                        {
                            CancelRIVProgressFactory();
                        }), true, true );
                    }
                }), false);
            }
           else
            {
               var percentList = new ObservableCollection<int>();
                percentList.Add((int)RIV_API_NAME.MINIFINISHERGETIMAGE);
                percentList.Add((int)RIV_API_NAME.MINIFINISHERGETORIGINALIMAGE);
                ShowRIVProgressFactory(percentList);

                this._initStartTime = DateTime.Now;
                // This call passes a different argument list than the device-link branch, but it
                // chains to the same original-image step.
                GetMiniFinisherDataAsync(((object sender, RunWorkerCompletedEventArgs e) =>
                {
                    if (this.MiniFinisherAsyncResult)
                    {
                        GetMiniFinisherOrgDataAsync(((object senderOrgData, RunWorkerCompletedEventArgs eOrgData) =>
                        {
                            CancelRIVProgressFactory();
                        }), true, true);
                    }
                }), true ,false, true);
            }
        }

        /// <summary>
        /// Handler for "JobStatus" server events. It ignores events for other job ids and queries
        /// the job list before deciding the viewer's data is gone. The handler removes itself from
        /// the event service once it has acted or the query fails.
        /// </summary>
        public void JobStatusEventReceived(ServerEventArgs e)
        {
            var jobId = e.args.Get<uint>("Id");
            if (jobId == this.JobId)
            {
                var jobStat = e.args.Get<JobStatus>("Status");
                // Terminal states (aborted, canceled, canceling, deleted) use one rule: the data
                // counts as removed when the job is still listed with HaveRun other than 2.
                if (jobStat == JobStatus.Aborted || jobStat == JobStatus.Canceled || jobStat == JobStatus.Canceling || jobStat == JobStatus.Deleted)
                {
                    ServiceLocator.Job.GetJobList((result, ary) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            if (ary.item != null)
                            {
                                bool isRIVDataExisting = false;
                                object[] jobArray = ary.item;
                                foreach (PropDict job in jobArray)
                                {
                                    var id = job.Get<uint>("Id");
                                    var HaveRun = job.Get<uint>("HaveRun");
                                    // A match removes the handler at once, before the ErrCheck
                                    // test, so later status events for this job are no longer
                                    // received.
                                    if (jobId == id && HaveRun != 2)
                                    {
                                        isRIVDataExisting = true;
                                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                        break;
                                    }
                                }
                                // ErrCheck is set before the message is shown, so repeated events
                                // cannot queue a second error dialog.
                                if (isRIVDataExisting && !ErrCheck)
                                {
                                    ErrCheck = true;
                                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                                    {
                                        // Walks the application windows from the last to the
                                        // first, closing each one. It stops after closing the
                                        // first whose title contains "Raster Image Viewer".
                                        // Counting down keeps i in range as closed windows leave
                                        // the collection.
                                        for (int i = Application.Current.Windows.Cast<Window>().Count(); i > 0; i--)
                                        {
                                            Window w = Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                            if (w.Title.Contains("Raster Image Viewer"))
                                            {
                                                w.Close();
                                                break;
                                            }
                                            w.Close();
                                        }
                                    }, "RasterImageViewer_FileDelete_Error");
                                    Logger.Error("Other Process Delete RIV Data");
                                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // A failed job-list query also unsubscribes, so the viewer stops
                            // watching this job without reporting an error to the user.
                            Logger.Error("GetJobList failed");
                            ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                        }
                    });
                   
                }
                else
                {
                    // For any other status the data counts as removed only when the job id is
                    // missing from the list entirely. If the job is still listed, the handler
                    // stays subscribed and checks again on the next event.
                    ServiceLocator.Job.GetJobList((result, ary) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            if (ary.item != null)
                            {
                                bool isExisted = false;
                                foreach (PropDict job in ary.item)
                                {
                                    var id = job.Get<uint>("Id");
                                    if (jobId == id)
                                    {
                                        isExisted = true;
                                        break;
                                    }
                                }
                                // Reuses the same ErrCheck guard, so only one error dialog is
                                // shown whichever branch fires first.
                                if ((!isExisted) && !ErrCheck)
                                {
                                    ErrCheck = true;
                                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                                    {
                                        for (int i = Application.Current.Windows.Cast<Window>().Count(); i > 0; i--)
                                        {
                                            Window w = Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                            if (w.Title.Contains("Raster Image Viewer"))
                                            {
                                                w.Close();
                                                break;
                                            }
                                            w.Close();
                                        }
                                    }, "RasterImageViewer_FileDelete_Error");
                                    Logger.Error("Other Process Delete RIV File");
                                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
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
        /// Builds the dictionary of job, page and folder parameters, with every user adjustment
        /// curve and check cleared. Device data always comes from the first DeviceInfo item.
        /// </summary>
        private PropDict InitJobInfoDict()
        {
            PropDict outDict = new PropDict();
            outDict.Set<uint>(IOTID_KEY, DeviceInfo.Items[0].Id);
            outDict.Set<uint>(JOBID_KEY, this.JobId);
            outDict.Set<int>(PAGENO_KEY, this._pageNo);
            // Server sources need the service folder to exist, so it is created here.
            // DirectoryInfo.Create does nothing when the folder is already there. Local sources
            // only pass the temp folder name.
            if (this.SourceType == RIVSourceType.Server)
            {
                string serverTempPath = SERVICE_RIV_PATH;
                DirectoryInfo findirectory = new DirectoryInfo(serverTempPath);
                findirectory.Create();
                outDict.Set<string>(SERVERPC_BASEDIR_KEY, serverTempPath);
                outDict.Set<bool>("ServerType", true);
            }
            else
            {
                outDict.Set<string>("TempFolderName", LOCAL_RIV_PATH);
            }
            // The base directory is BASEDIR_PATH with the client id appended as text, for example
            // a client id of 7 adds "7" to the end of the path.
            outDict.Set<string>(BASEDIR_KEY, BASEDIR_PATH + this._clientUniqueID.ToString());
            outDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, string.Empty);
            outDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, string.Empty);
            outDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, false);
            outDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, false);
            outDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, false);
            outDict.Set<string>(TRCFILEPATH_KEY, string.Empty);
            outDict.Set<int>(CLINETUNIQUEID_KEY, this._clientUniqueID);
            Logger.Info("Riv Init: ClientID={0}", this._clientUniqueID);
            // The operating system bitness is passed along with the other parameters.
            outDict.Set<int>(SYSTEMBIT_KEY, GetOperatingSystemBits());
            return outDict;
        }

        /// <summary>
        /// This method used to unzip a zip file into the local temp folder.
        /// </summary>
        /// <param name="fileName">zip file name</param>
        /// <returns>true when the unzip process has run, otherwise false</returns>
        public bool UnZipFile(string fileName)
        {
            // Returns true once the tool has exited, whatever its exit code. Only an exception,
            // such as a failure to start the process, gives false.
            try
            {
                DateTime beginBasicTime = DateTime.Now;
                string tempRIVPath = LOCAL_RIV_PATH;
               // Builds the unzip arguments: -o overwrites existing files without prompting and -d
               // sets the extraction folder. Both paths are quoted so spaces in them survive.
               string args = string.Format(" -o -d \"{0}\" \"{1}\"", tempRIVPath, fileName);
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + "unzip.exe";
                    p.StartInfo.Arguments = args;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                    // Blocks the calling thread until extraction finishes, so the files exist when
                    // the method returns.
                    p.WaitForExit();
                    p.Close();
                    p.Dispose();
                }
                TimeSpend(beginBasicTime, "UnZipFile");
                return true;
            }
            catch
            {
                Logger.Error("UnZipFile Process Catch Error");
                return false;
            }
        }

        /// <summary>
        /// Initialize the miniFinisher.
        /// </summary>
        /// <returns>true when the miniFinisher is ready, otherwise false</returns>
        private bool InitMiniFinisher()
        {
            DateTime beginBasicTime = DateTime.Now;
            try
            {
                // The native instance must exist before any other miniFinisher call; on an
                // exception the method stops here and later calls never run.
                _miniFinisherInstance = miniFinisherCreate();
            }
            catch (Exception e)
            {
                Logger.Error("miniFinisherCreate failed:{0}", e.ToString());
      
                ProgressStatus = (int)RIVProgressStatus.Error;
                return false;
            }
            TimeSpend(beginBasicTime, "miniFinisherCreate");

            beginBasicTime = DateTime.Now;
            // The length passed is the UTF-8 byte count, not the character count. For example, a
            // path containing "é" counts that character as 2.
            sbyte[] _logPath_sbyte = ConvertStringToSbyte(this._logPath, System.Text.Encoding.UTF8.GetBytes(this._logPath).Length);
            // The log path is set before miniFinisherInitialize, so logging is in place for
            // initialization. A nonzero return means failure.
            int ret = miniFinisherSetLogPath(this._miniFinisherInstance, _logPath_sbyte);
            TimeSpend(beginBasicTime, "miniFinisherSetLogPath");
            if (ret != 0)
            {
                Logger.Error("miniFinisherSetLogPath failed: result={0}", ret.ToString());
             
                ProgressStatus = (int)RIVProgressStatus.Error;
                return false;
            }
            beginBasicTime = DateTime.Now;
            sbyte[] _tempPath_sbyte = ConvertStringToSbyte(this._tempPath, System.Text.Encoding.UTF8.GetBytes(this._tempPath).Length);
            // Initializes for this job, with the temp folder path encoded the same way as the log
            // path.
            ret = miniFinisherInitialize(this._miniFinisherInstance, this.JobId, _tempPath_sbyte);
            TimeSpend(beginBasicTime, "miniFinisherInitialize");
            if (ret != 0)
            {
                Logger.Error("miniFinisherInitialize failed: result={0}", ret.ToString());
                ProgressStatus = (int)RIVProgressStatus.Error;
                return false;
            }

            // Only engine type 2 sets the special toner colours. They start from the application
            // settings and are overridden when the device reports exactly six ink usages.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_2)
            {
                this.RivSTColorFront = AppSettings.Current.RIVSpTonerColorFront;
                this.RivSTColorBack = AppSettings.Current.RIVSpTonerColorBack;
                if (DeviceInfo.Items[0].InkUsages.Count == 6)
                {
                    // The sixth ink slot decides the front colour: any of the four listed clear
                    // inks switches it to the RIV front special toner colour.
                    if (DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK1 ||
                        DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK3 ||
                        DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK2 ||
                        DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK999 )
                    {
                        this.RivSTColorFront = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTFRONT);
                    }
                    // The first ink slot decides the back colour. The back check lists only three
                    // clear inks, without INK1.
                    if (DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK3 ||
                        DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK2 ||
                        DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_CLEAR_INK999 )
                    {
                        this.RivSTColorBack = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTBACK);
                    }
                }
            }

            beginBasicTime = DateTime.Now;
            // Reads the per-page adjustment flag into _isBeforeAdjustPerPage through the out
            // parameter. A nonzero result fails the whole initialization, even after the earlier
            // steps succeeded.
            int result = miniFinisherGetAdjustPerPage(this._miniFinisherInstance, out this._isBeforeAdjustPerPage);
            TimeSpend(beginBasicTime, "miniFinisherGetAdjustPerPage");
            if (result != 0)
            {
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", result.ToString());
                ProgressStatus = (int)RIVProgressStatus.Error;
                return false;
            }
            return true;
        }

    }
}
