/*
 * Holds the print settings for one raster image job and hands them to the progress dialog. The
 * constructor copies job identity and page data from a RasterImagePrintInfo, and Load resets
 * copies, duplex and range to defaults. Apply then checks the range, normalizes the duplex and
 * range mode values and builds a new info object. The job id, job type, native finisher handle,
 * member array and service path are only carried through; this model never reads them itself.
 * Apply parses the range mode string that Load sets to "0", so Load is expected to run first.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Settings dialog model. It collects copies, duplex and page range, validates them, then opens
    /// the progress dialog with a new RasterImagePrintInfo.
    /// </summary>
    public class RasterImagePrintModel : PropsDialogModel
    {
        #region Constant

        /// <summary>
        /// Load applies these defaults. The duplex and range mode defaults are also the fallback
        /// values in GetDuplexMode and GetPhysicalPageRangeMode.
        /// </summary>
        private const ushort NUMOFCOPIES_DEFAULTVALUE = 1;
        private const byte DUPLEXMODE_DEFAULTVALUE = 0;
        private const byte PHYSICALPAGERANGEMODE_DEFAULTVALUE = 0;

        #endregion

        #region Param
        // JOB ID
        private uint _jobId;

        /// <summary>
        /// This is only copied into the outgoing info, where the progress dialog passes it to the
        /// native reads.
        /// </summary>
        private IntPtr _miniFinisherInstance;

        private CepJobInformationEnum.JOB_INFO_JOB_TYPE _jobType;

        private PropArray _buildMemberArray;

        /// <summary>
        /// These raise change notifications for binding, but Apply does not copy them into the info
        /// it builds.
        /// </summary>
        private int _pageRangeMode;
        private bool _recordSpecified;
        private int _record;
        private RIVSourceType _sourceType;
        #endregion

        #region props
        /// <summary>
        /// PageNo becomes the range for range mode 4 and is forwarded. PageCount is the upper bound
        /// passed to range validation and is formatted into its error text.
        /// </summary>
        public int PageNo { get; set; }
        public int PageCount { get; set; }
        public int PageRangeMode 
        { 
            get { return _pageRangeMode; }
            set 
            { 
                _pageRangeMode = value;
                OnPropertyChanged("PageRangeMode");
            }
        }
        public bool RecordSpecified
        {
            get { return _recordSpecified; }
            set 
            { 
                _recordSpecified = value;
                OnPropertyChanged("RecordSpecified");
            }
        }
        public int Record 
        { 
            get { return _record; }
            set 
            {
                _record = value;
                OnPropertyChanged("Record");
            }
        }

        /// <summary>
        /// This goes to the info as entered, with no range check in this model.
        /// </summary>
        public ushort NumOfCopies { get; set; }
        public string PhysicalPageRangeMode
        {
            // Kept as a string for binding and parsed back with byte.Parse, so a value that is not
            // numeric throws in Apply.
            get { return Get<string>("PhysicalPageRangeMode"); }
            set { Set<string>("PhysicalPageRangeMode", value); }
        }
        public string PhysicalPageRange { get; set; }
        public byte DuplexMode { get; set; }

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

        #region factory method

        /// <summary>
        /// Any value outside 0 to 2 falls back to the default. For example, DuplexMode 5 gives 0.
        /// </summary>
        byte GetDuplexMode()
        {
            byte value = DUPLEXMODE_DEFAULTVALUE;
            // Values outside 0 to 2 fall back to 0.
            switch (this.DuplexMode)
            {
                case 0:
                    value = 0;
                    break;
                case 1:
                    value = 1;
                    break;
                case 2:
                    value = 2;
                    break;
            }

            return value;
        }

        /// <summary>
        /// byte.Parse throws for text outside 0 to 255 as well as for text that is not numeric. For
        /// example, "300" throws instead of falling to the default case.
        /// </summary>
        byte GetPhysicalPageRangeMode()
        {
            byte value = PHYSICALPAGERANGEMODE_DEFAULTVALUE;
            // UI choice 4 maps to mode 7, which the print model later sends as 3 without a range
            // string. Unknown values become 0.
            switch (byte.Parse(this.PhysicalPageRangeMode))
            {
                case 0:
                    value = 0;
                    break;
                case 1:
                    value = 1;
                    break;
                case 2:
                    value = 2;
                    break;
                case 3:
                    value = 3;
                    break;
                case 4:
                    value = 7;
                    break;
                default:
                    value = 0;
                    break;
            }

            return value;
        }

        #endregion

        private string _servicePath = string.Empty;

        /// <summary>
        /// This leaves every field at its type default: job id 0, a zero handle, a null member
        /// array and an empty service path.
        /// </summary>
        public RasterImagePrintModel()
        {
        }

        /// <summary>
        /// Copies, duplex and range are not set here. Load sets them.
        /// </summary>
        public RasterImagePrintModel(RasterImagePrintInfo info)
        {
            _jobId = info.JobId;
            PageNo = info.PageNo;
            PageCount = info.PageCount;
            PageRangeMode = info.PageRangeMode;
            RecordSpecified = info.RecordSpecified;
            Record = info.Record;
            _miniFinisherInstance = info.MiniFinisherInstance;

            _jobType = info.JobType;
            _buildMemberArray = info.BuildMemberArray;
            _servicePath = info.ServicePath;
            SourceType = info.SourceType;
        }

        #region public method
        /// <param name="completed">async step flow control callback.</param>
        public override void Load(Action<bool> completed)
        {
            // Each call to Load discards earlier choices and restores the defaults.
            this.NumOfCopies = NUMOFCOPIES_DEFAULTVALUE;
            this.PhysicalPageRangeMode = PHYSICALPAGERANGEMODE_DEFAULTVALUE.ToString();
            this.PhysicalPageRange = String.Empty;
            this.DuplexMode = DUPLEXMODE_DEFAULTVALUE;

            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            bool result = true;

            // Only range mode 3 is validated. All checks run before ShowResult reports them
            // together.
            if (Convert.ToInt32(this.PhysicalPageRangeMode) == 3)
            {
                // A new validator is created on each Apply, so no messages carry over from an
                // earlier attempt.
                PropertyValidator validate = new PropertyValidator();

                validate.ValidateMandatory(this.PhysicalPageRange, "PhygicalPageRange_no_range_msg");

                // The message is filled with the page count. For example, PageCount 12 puts 12
                // into the text.
                string errorMessage2 = string.Format(VELDEVAN.Foundation.Resources.Messages.ValidationStrings.PhysicalPageRange_max_range_err_msg, this.PageCount);
                validate.ValidatePageRange(this.PhysicalPageRange, this.PageCount, errorMessage2);

                validate.ValidatePageRangeFormat(this.PhysicalPageRange, "PhygicalPageRange_range_err_msg");

                // For any mode other than 3, result keeps its initial true.
                if (validate.ShowResult() == ValidationResult.OK)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            // Any range text entered earlier is replaced here. Mode 4 skips the mode 3 checks, so
            // the page number is never checked against PageCount.
            if (Convert.ToInt32(this.PhysicalPageRangeMode) == 4)
            {
                // Mode 4 prints only the current page, so the range becomes that page number. For
                // example, PageNo 5 gives "5".
                this.PhysicalPageRange = this.PageNo.ToString();
            }

            if (result)
            {
                // A new info is built on each successful Apply, and each one opens its own
                // progress dialog.
                RasterImagePrintInfo info = new RasterImagePrintInfo();

                info.JobId = _jobId;
                info.JobType = _jobType;
                info.MiniFinisherInstance = _miniFinisherInstance;

                info.NumOfCopies = this.NumOfCopies;
                info.DuplexMode = GetDuplexMode();
                // For mode 4 this yields 7, and PhysicalPageRange already holds the current page
                // number at this point.
                info.PhysicalPageRangeMode = GetPhysicalPageRangeMode();
                info.PhysicalPageRange = this.PhysicalPageRange;
                info.PageNo = this.PageNo;
                info.BuildMemberArray = _buildMemberArray;
                info.ServicePath = _servicePath;
                info.SourceType = this.SourceType;

                (new RasterImageInPrintFactory(info)).ShowDialog((sen, result2) => {

                    // A false result from the progress dialog shows an error, and only after the
                    // user closes it does Apply report completion. Apply reports true either way,
                    // and false only when validation fails.
                    if (!(bool)result2)
                    {
                        // Completion waits until the user dismisses the error message.
                        AsyncMessage.ShowErrorMessage((sender, e_) =>
                        {
                            completed(true);
                        }, "RasterImageInPrint_Error_Message", null); 
                        
                    }
                    else {
                        completed(true);
                    }
                });
            }
            else
            {
                // No progress dialog is created when validation fails.
                completed(false);
            }
        }
        #endregion
    }
}
