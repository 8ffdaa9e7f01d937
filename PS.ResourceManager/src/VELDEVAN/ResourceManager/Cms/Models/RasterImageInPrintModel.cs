/*
 * Drives a dialog that prints a raster image job through a native mini finisher and a resource
 * server. The constructor copies the job settings from the info object and subscribes to
 * "JobStatus" events. ReadyRivPrint sends the job properties and per-member change options to the
 * server and stores the returned output job id. RivPrint and the delete step then act on that id.
 * The dialog closes either through JobStatusEventReceived, when that output job completes or needs
 * user intervention, or through RasterImageInPrintWindowClose when the user closes it.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class RasterImageInPrintModel : PropsDialogModel
    {
        #region props

        public RasterImageInPrintFactory Factory { get; set; }

        /// <summary>
        /// Set to true only after ReadyRivPrint succeeds; a manual close checks it to decide
        /// whether the readied job must be deleted on the server.
        /// </summary>
        public bool IsReleaseJob
        {
            get { return _isReleaseJob; }
            set
            {
                _isReleaseJob = value;
            }
        }

        /// <summary>
        /// Set only on a manual close that was not preceded by an automatic one.
        /// </summary>
        public bool IsWindowClose { get; set; }

        /// <summary>
        /// Set by JobStatusEventReceived before it closes the dialog, so a later
        /// RasterImageInPrintWindowClose only unsubscribes and does not delete the job.
        /// </summary>
        public bool IsAutoWindowClose { get; set; }

        /// <summary>
        /// Unlike the other properties, this one raises a change notification.
        /// </summary>
        public RIVSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        #endregion

        #region Flag

        #region Key
        /// <summary>
        /// Keys for the PropDicts exchanged with ResourceProxy; OUTJOBID_KEY is read from the
        /// reply, and the others are written into requests.
        /// </summary>
        private const string JOBID_KEY = "JobId";
        private const string JOBTYPE_KEY = "JobType";
        private const string NUMOFCOPIES_KEY = "NumOfCopies";
        private const string DUPLEXMODE_KEY = "DuplexMode";
        private const string PHYSICALPAGERANGEMODE_KEY = "PhysicalPageRangeMode";
        private const string PHYSICALPAGERANGE_KEY = "PhysicalPageRange";
        private const string TRCFILEPATH_KEY = "TrcFilePath";
        private const string MEMBERID_KEY = "MemberId";
        private const string CHANGEOPTION_KEY = "ChangeOption";
        private const string BRIGHTNESS_KEY = "Brightness";
        private const string IMAGEUSERADJUST_KEY = "ImageUserAdjust";
        private const string IMAGEUSERADJUSTNAME_KEY = "ImageUserAdjustName";
        private const string TEXTUSERADJUST_KEY = "TextUserAdjust";
        private const string TEXTUSERADJUSTNAME_KEY = "TextUserAdjustName";
        private const string COLORIMGSETTINGTOTEXT_KEY = "ColorImgSettingToText";
        private const string OUTJOBID_KEY = "OutJobId";

        /// <summary>
        /// Length of the two name buffers allocated before each native change-option query.
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 50;
        #endregion

        #region Param
        // JOB ID
        private uint _jobId;

        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;

        /// <summary>
        /// Native handle passed unchanged to both native calls; this class neither creates nor
        /// releases it.
        /// </summary>
        private IntPtr _miniFinisherInstance;

        private ushort _numOfCopies;

        private byte _duplexMode;

        /// <summary>
        /// GetReadyRivPrintPropertyInfo may rewrite this from 7 to 3.
        /// </summary>
        private byte _physicalPageRangeMode;

        private string _physicalPageRange = string.Empty;

        private int _pageNo;

        private PropArray _buildMemberArray;

        /// <summary>
        /// Zero until ReadyRivPrint succeeds; used to match status events and as the target of
        /// RivPrint and the delete request.
        /// </summary>
        private uint _outJobId;

        private bool _isReleaseJob;

        /// <summary>
        /// Once set, further calls to RasterImageInPrintWindowClose return at once, so the close
        /// logic runs at most once.
        /// </summary>
        private bool _cancelResult;

        private RIVSourceType _sourceType;

        public string _servicePath = string.Empty;

        #endregion

        #endregion

        #region Service
        /// <summary>
        /// Both native functions return 0 on success, which is the only value the callers treat as
        /// success.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, SByte[] outPath, int size);

        #endregion

        #region public method

        /// <param name="factory">RasterImageInPrintFactory</param>
        /// <param name="info">RasterImagePrintInfo</param>
        public RasterImageInPrintModel(RasterImageInPrintFactory factory, RasterImagePrintInfo info)
        {
            _jobId = info.JobId;
            _jobType = info.JobType;
            _miniFinisherInstance = info.MiniFinisherInstance;

            this.Factory = factory;

            _numOfCopies = info.NumOfCopies;
            _duplexMode = info.DuplexMode;
            _physicalPageRangeMode = info.PhysicalPageRangeMode;
            _physicalPageRange = info.PhysicalPageRange;
            _pageNo = info.PageNo;
            _buildMemberArray = info.BuildMemberArray;
            _servicePath = info.ServicePath;

            IsWindowClose = false;
            IsAutoWindowClose = false;

            // Every path that finishes the dialog removes this handler.
            ServiceLocator.Event.AddEventHandler("JobStatus", this.JobStatusEventReceived);

            // Assigned last, so the change notification fires after every other field has been
            // filled.
            this.SourceType = info.SourceType;
        }

        /// <param name="completed">async step flow control callback.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load; the step completes at once with success.
            completed(true);
        }
        /// <param name="completed">async step flow control callback.</param>
        public override void Apply(Action<bool> completed)
        {
            // Nothing to apply; the step completes at once with success.
            completed(true);
        }
        #endregion

        #region internal method

        /// <returns>PropDict</returns>
        private PropDict GetReadyRivPrintPropertyInfo(string trcFilePath)
        {
            // Builds the request dictionary for ReadyRivPrint from the fields copied in the
            // constructor plus the uploaded trace path.
            PropDict readyRivPrintPropertyInfoDict = new PropDict();

            readyRivPrintPropertyInfoDict.Add<uint>(JOBID_KEY, _jobId);
            readyRivPrintPropertyInfoDict.Add<int>(JOBTYPE_KEY, (int)_jobType);
            readyRivPrintPropertyInfoDict.Add<ushort>(NUMOFCOPIES_KEY, _numOfCopies);
            readyRivPrintPropertyInfoDict.Add<byte>(DUPLEXMODE_KEY, _duplexMode);
            readyRivPrintPropertyInfoDict.Add<int>("RivPageNo", _pageNo);
            readyRivPrintPropertyInfoDict.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            readyRivPrintPropertyInfoDict.Add<string>(TRCFILEPATH_KEY, trcFilePath);

            // Mode 3 also sends the range string, and mode 7 is sent as 3 without a range. Because
            // the field itself is overwritten, a second call after mode 7 would include the range.
            if (_physicalPageRangeMode == 3)
            {
                readyRivPrintPropertyInfoDict.Add<string>(PHYSICALPAGERANGE_KEY, _physicalPageRange);
            }
            else if (_physicalPageRangeMode == 7)
            {
                _physicalPageRangeMode = 3;
            }
            readyRivPrintPropertyInfoDict.Add<byte>(PHYSICALPAGERANGEMODE_KEY, _physicalPageRangeMode);

            return readyRivPrintPropertyInfoDict;
        }

        /// <summary>
        /// Reports through the callback, synchronously, the change options read from the native
        /// side. For BUILD jobs there is one dict per member id, in array order, and the first
        /// failed query yields null with the partial results discarded. Other jobs query report 0
        /// once.
        /// </summary>
        private void GetChangeOptionArray(Action<PropArray> getChangeOptionResult)
        {
            PropArray changeOptionArray = new PropArray();
            XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOption;
            if (_jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                for (int i = 0; i < _buildMemberArray.Length; i++)
                {
                    changeOption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                    changeOption.imageUserAdjustName = new SByte[COMM_RSC_NAME_SIZE_INCL];
                    changeOption.textUserAdjustName = new SByte[COMM_RSC_NAME_SIZE_INCL];
                    // The member id from the build array is used as the native report number.
                    if (!GetChangeOption(_buildMemberArray.Get<ushort>(i), ref changeOption))
                    {
                        getChangeOptionResult(null);
                        return;
                    }
                    else
                    {
                        PropDict changeOptionDict = new PropDict();
                        changeOptionDict.Add<ushort>(MEMBERID_KEY, _buildMemberArray.Get<ushort>(i));
                        // Both branches store the same value, so build members always carry a
                        // ChangeOption entry, possibly 0.
                        if (changeOption.changeOption != 0)
                        {
                            changeOptionDict.Add<ushort>(CHANGEOPTION_KEY, changeOption.changeOption);
                        }
                        else
                        {
                            changeOptionDict.Add<ushort>(CHANGEOPTION_KEY, 0);
                        }
                        changeOptionDict.Add<byte>(BRIGHTNESS_KEY, changeOption.brightness);
                        // Native flags become booleans: any nonzero value maps to true.
                        changeOptionDict.Add<bool>(IMAGEUSERADJUST_KEY, Convert.ToBoolean(changeOption.imageUserAdjust));
                        changeOptionDict.Add<string>(IMAGEUSERADJUSTNAME_KEY, ConvertSbyteToString(changeOption.imageUserAdjustName));
                        changeOptionDict.Add<bool>(TEXTUSERADJUST_KEY, Convert.ToBoolean(changeOption.textUserAdjust));
                        changeOptionDict.Add<string>(TEXTUSERADJUSTNAME_KEY, ConvertSbyteToString(changeOption.textUserAdjustName));
                        changeOptionDict.Add<bool>(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(changeOption.colorImgSettingToText));
                        changeOptionDict.Add<bool>("CMYKImageCorrect", Convert.ToBoolean(changeOption.cmykImageCorrect));
                        changeOptionDict.Add<string>("DeviceLinkProfileName", ConvertSbyteToString(changeOption.deviceLinkProfileName));

                        changeOptionArray.Add<PropDict>(changeOptionDict);
                    }
                }

                getChangeOptionResult(changeOptionArray);
            }
            else
            {
                XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOption2;
                changeOption2 = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                changeOption2.imageUserAdjustName = new SByte[COMM_RSC_NAME_SIZE_INCL];
                changeOption2.textUserAdjustName = new SByte[COMM_RSC_NAME_SIZE_INCL];
                // A failed query yields null, which ReadyRivPrint treats as an error.
                if (!GetChangeOption(0, ref changeOption2))
                {
                    getChangeOptionResult(null);
                }
                else
                {
                    // A zero change option adds no entry, so the callback gets an empty array
                    // rather than null, and ReadyRivPrint still proceeds.
                    if (changeOption2.changeOption != 0)
                    {
                        PropDict changeOptionDict = new PropDict();
                        changeOptionDict.Add<ushort>(MEMBERID_KEY, 0);
                        changeOptionDict.Add<ushort>(CHANGEOPTION_KEY, changeOption2.changeOption);
                        changeOptionDict.Add<byte>(BRIGHTNESS_KEY, changeOption2.brightness);
                        changeOptionDict.Add<bool>(IMAGEUSERADJUST_KEY, Convert.ToBoolean(changeOption2.imageUserAdjust));
                        changeOptionDict.Add<string>(IMAGEUSERADJUSTNAME_KEY, ConvertSbyteToString(changeOption2.imageUserAdjustName));
                        changeOptionDict.Add<bool>(TEXTUSERADJUST_KEY, Convert.ToBoolean(changeOption2.textUserAdjust));
                        changeOptionDict.Add<string>(TEXTUSERADJUSTNAME_KEY, ConvertSbyteToString(changeOption2.textUserAdjustName));
                        changeOptionDict.Add<bool>(COLORIMGSETTINGTOTEXT_KEY, Convert.ToBoolean(changeOption2.colorImgSettingToText));
                        changeOptionDict.Add<bool>("CMYKImageCorrect", Convert.ToBoolean(changeOption2.cmykImageCorrect));
                        changeOptionDict.Add<string>("DeviceLinkProfileName", ConvertSbyteToString(changeOption2.deviceLinkProfileName));

                        changeOptionArray.Add<PropDict>(changeOptionDict);
                    }

                    getChangeOptionResult(changeOptionArray);
                }
            }
        }

        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            // The struct comes back through the out marshalling, replacing whatever the caller had
            // put in it.
            int result = miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            return result == 0;
        }

        /// <param name="e">ServerEventArgs</param>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            // Events for other jobs are ignored; before ReadyRivPrint succeeds, the id compared
            // against is 0.
            if (e.args.Get<uint>("Id") == _outJobId)
            {
                var jobStatus = e.args.Get<JobStatus>("Status");

                // Completed closes the dialog and reports success, and user intervention closes it
                // and reports failure; any other status keeps the handler waiting.
                if (jobStatus == JobStatus.Completed)
                {
                    // Set before Close so that the manual-close path, if it is reached afterwards,
                    // does not delete the job.
                    this.IsAutoWindowClose = true;

                    Factory.DialogView.Close();

                    this.Factory.SetFactoryProps(String.Empty, true);

                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                }
                else if (jobStatus == JobStatus.USERINTERVENTION_REQUIRED_ERROR)
                {
                    this.IsAutoWindowClose = true;

                    Factory.DialogView.Close();

                    this.Factory.SetFactoryProps(String.Empty, false);

                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                }
            }

        }

        /// <summary>
        /// Maps the server result to a bool: only CmsResResult.OK counts as success.
        /// </summary>
        private void DeleteRivPrint(Action<bool> deleteRivPrintResult)
        {
            ResourceProxy.RivDeletePrintJob(_outJobId, (result) =>
            {
                deleteRivPrintResult(result == CmsResResult.OK);
            });
        }

        /// <summary>
        /// Reinterprets the sbyte buffer as bytes through an object cast, decodes it as UTF-8 and
        /// keeps the text before the first NUL; for example, the bytes of "abc" followed by zeros
        /// yield "abc". A null buffer yields an empty string.
        /// </summary>
        private string ConvertSbyteToString(SByte[] target)
        {
            if (target != null)
            {
                return Encoding.UTF8.GetString((byte[])(object)target).Split('\0')[0];
            }
            return string.Empty;
        }

        public bool GetTrcFilePath(ref string trcFilePath)
        {
            // A fixed 100-byte buffer; the same size is passed to the native call as its limit.
            SByte[] trcFilePathSbyte = new SByte[100];
            int result = miniFinisherGetTrcFilePath(_miniFinisherInstance, trcFilePathSbyte, 100);
            // On failure the ref argument is left unchanged and the native result code is logged.
            if (result == 0)
            {
                trcFilePath = ConvertSbyteToString(trcFilePathSbyte);
                return true;
            }

            Logger.Error("miniFinisherGetTrcFilePath Result=[0]", result.ToString());
            return false;
        }

        public void UpLoadTrcFile(string trcFilePath, Action<bool, string> upLoadResult)
        {
            // Used only for the file name appended to the target path.
            FileInfo trcFileInfo = new FileInfo(trcFilePath);
            try
            {
                FileStream fs = new FileStream(trcFilePath, FileMode.Open, FileAccess.Read);

                // The upload target removes every "/tmp0" from the service path, but the path
                // reported on success keeps it. For example, service path "/a/tmp0" and file
                // "x.trc" upload to "/a/x.trc" and report "/a/tmp0/x.trc".
                ServiceLocator.File.Upload(this._servicePath.Replace("/tmp0", string.Empty) + "/" + trcFileInfo.Name, fs, (progress, curr, total) =>
                {
                }, ret =>
                {
                    // The stream is closed only when the upload completes, whatever the outcome.
                    fs.Dispose();
                    if (ret == ServiceResult.OK)
                    {
                        upLoadResult(true, this._servicePath + "/" + trcFileInfo.Name);
                    }
                    else
                    {
                        upLoadResult(false, String.Empty);
                    }
                }, 0, 0, null);
            }
            catch (UnauthorizedAccessException)
            {
                upLoadResult(false, String.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", trcFilePath);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                upLoadResult(false, String.Empty);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", trcFilePath);
            }
        }

        public void ReadyRivPrint(string trcFilePath, Action<bool> readyRivPrintResult)
        {
            // The property dictionary is built before the change options are read, so a 7-to-3
            // page range rewrite has already happened even if the later steps fail.
            PropDict readyRivPrintPropertyInfoDict = GetReadyRivPrintPropertyInfo(trcFilePath);

            GetChangeOptionArray(changeOptionArray =>
            {
                // Null means a native query failed; no server request is made and the caller gets
                // false.
                if (changeOptionArray != null)
                {
                    ResourceProxy.ReadyRivPrint(readyRivPrintPropertyInfoDict, changeOptionArray, (dict, result) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            // The returned id becomes the job that status events, RivPrint and the
                            // delete request refer to, and marking the job as released makes a
                            // manual close delete it.
                            _outJobId = dict.Get<uint>(OUTJOBID_KEY);
                            this.IsReleaseJob = true;
                            readyRivPrintResult(true);
                        }
                        else
                        {
                            Logger.Error("ReadyRivPrint Result Error");
                            readyRivPrintResult(false);
                        }

                    });
                }
                else
                {
                    Logger.Error("GetChangeOptionArray Result is null");
                    readyRivPrintResult(false);
                }
            });
        }

        /// <summary>
        /// Riv Print
        /// </summary>
        public void RivPrint(Action<bool> rivPrintResult)
        {
            // Acts on _outJobId, so ReadyRivPrint must have succeeded first; otherwise id 0 is
            // sent.
            ResourceProxy.RivPrint(_outJobId, (result) =>
            {
                rivPrintResult(result == CmsResResult.OK);
            });
        }

        #endregion

        #region RasterImageInPrintWindow method
        /// <summary>
        /// Handles the user closing the dialog. After an automatic close it only unsubscribes. If
        /// the job was readied, it deletes it, then closes the dialog and reports the delete
        /// result. Otherwise it unsubscribes and reports success without closing the view here.
        /// </summary>
        public void RasterImageInPrintWindowClose()
        {
            if (_cancelResult)
            {
                return;
            }
            
            _cancelResult = true;
            if (this.IsAutoWindowClose)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
            }
            else
            {
                this.IsWindowClose = true;

                if (this.IsReleaseJob)
                {
                    // The dialog is closed and the factory updated only after the server answers
                    // the delete request.
                    this.DeleteRivPrint(deleteRivPrintResult =>
                    {
                        Factory.DialogView.Close();

                        this.Factory.SetFactoryProps(String.Empty, deleteRivPrintResult);

                        ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                    });
                }
                else
                {
                    // No job exists on the server yet, so there is nothing to delete and the
                    // result is reported as success.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                    this.Factory.SetFactoryProps(String.Empty, true);
                }
            }

        }
        #endregion
    }
}
