/*
 * Keeps the job-property values for cover page media, several print-language (LCDS, IPDS, AFP,
 * PCL) options, auto export, transfer and save, and tray and media selection, each stored under a
 * key equal to its property name. The tray and media properties also drive what calibration is
 * shown. Setting TrayUIEx stores the tab-separated string in newValue and parses its first field
 * into TrayUI. When TrayUI changes, its callback stores TrayUIEx and then either sets MediaName
 * from the second field or calls GetCalibInfo. Those lookups fill calibTimeInfo and call
 * GetCalibTime, whose callback runs InitCalibInfoCommon to fill the image, text and special toner
 * front and back names and dates from calibTimeOrg or through ChangeCalibrationInfo;
 * NeedsCalibInfo gates this work.
 */
using System;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        /// <summary>
        /// The plain properties in this file, from here through the PCL size and again for Tray and
        /// MediaTray, read the stored value with Get&lt;T&gt; under the property's own name and
        /// write it through _set, with no range or null check here; the type argument differs
        /// between int, uint, string and bool from key to key.
        /// </summary>
        public int CoverPageMediaCustomPaperNumber
        {
            get { return Get<int>("CoverPageMediaCustomPaperNumber"); }
            set { _set("CoverPageMediaCustomPaperNumber", value); }
        }

        public int CoverPageMediaSequence
        {
            get { return Get<int>("CoverPageMediaSequence"); }
            set { _set("CoverPageMediaSequence", value); }
        }

        public string CoverPageMediaPaperColor
        {
            get { return Get<string>("CoverPageMediaPaperColor"); }
            set { _set("CoverPageMediaPaperColor", value); }
        }

        public string CoverPageMediaCustomPaperColor
        {
            get { return Get<string>("CoverPageMediaCustomPaperColor"); }
            set { _set("CoverPageMediaCustomPaperColor", value); }
        }

        public string CoverPageMediaWeight
        {
            get { return Get<string>("CoverPageMediaWeight"); }
            set { _set("CoverPageMediaWeight", value); }
        }

        public int CoverPageMediaWeightValue
        {
            get { return Get<int>("CoverPageMediaWeightValue"); }
            set { _set("CoverPageMediaWeightValue", value); }
        }

        public string CoverPageMediaCoatingMaterial
        {
            get { return Get<string>("CoverPageMediaCoatingMaterial"); }
            set { _set("CoverPageMediaCoatingMaterial", value); }
        }
        public string CoverPageMediaDrilled
        {
            get { return Get<string>("CoverPageMediaDrilled"); }
            set { _set("CoverPageMediaDrilled", value); }
        }
        public string CoverPageMediaGlossFine
        {
            get { return Get<string>("CoverPageMediaGlossFine"); }
            set { _set("CoverPageMediaGlossFine", value); }
        }
        public string CoverPageMediaPreprinted
        {
            get { return Get<string>("CoverPageMediaPreprinted"); }
            set { _set("CoverPageMediaPreprinted", value); }
        }

        /// <summary>
        /// Unlike the int cover page fields above, these two are read and written as uint under
        /// their keys.
        /// </summary>
        public uint CoverPageMediaFeedAssist
        {
            get { return Get<uint>("CoverPageMediaFeedAssist"); }
            set { _set("CoverPageMediaFeedAssist", value); }
        }

        public uint CoverPageMediaUseDevice
        {
            get { return Get<uint>("CoverPageMediaUseDevice"); }
            set { _set("CoverPageMediaUseDevice", value); }
        }

        /// <summary>
        /// The LCDS values, including the AS400 group below, are stored as independent keys;
        /// nothing in this file reads one to decide another.
        /// </summary>
        public string LcdsRscSetName
        {
            get { return Get<string>("LcdsRscSetName"); }
            set { _set("LcdsRscSetName", value); }
        }

        public string LcdsJdlName
        {
            get { return Get<string>("LcdsJdlName"); }
            set { _set("LcdsJdlName", value); }
        }

        public string LcdsJdeName
        {
            get { return Get<string>("LcdsJdeName"); }
            set { _set("LcdsJdeName", value); }
        }

        public bool LcdsSpecifyAs400
        {
            get { return Get<bool>("LcdsSpecifyAs400"); }
            set { _set("LcdsSpecifyAs400", value); }
        }

        public uint LcdsAs400OneByteCpi
        {
            get { return Get<uint>("LcdsAs400OneByteCpi"); }
            set { _set("LcdsAs400OneByteCpi", value); }
        }

        public uint LcdsAs400TwoByteCpi
        {
            get { return Get<uint>("LcdsAs400TwoByteCpi"); }
            set { _set("LcdsAs400TwoByteCpi", value); }
        }

        public uint LcdsAs400OneByteFont
        {
            get { return Get<uint>("LcdsAs400OneByteFont"); }
            set { _set("LcdsAs400OneByteFont", value); }
        }

        public uint LcdsAs400TwoByteFont
        {
            get { return Get<uint>("LcdsAs400TwoByteFont"); }
            set { _set("LcdsAs400TwoByteFont", value); }
        }

        public uint LcdsAs400SoSi
        {
            get { return Get<uint>("LcdsAs400SoSi"); }
            set { _set("LcdsAs400SoSi", value); }
        }

        public uint LcdsAs400Lpi
        {
            get { return Get<uint>("LcdsAs400Lpi"); }
            set { _set("LcdsAs400Lpi", value); }
        }

        /// <summary>
        /// Each AS400 format flag and its numeric value live under separate keys, so setting one
        /// does not change the other.
        /// </summary>
        public bool LcdsAs400FormatLength
        {
            get { return Get<bool>("LcdsAs400FormatLength"); }
            set { _set("LcdsAs400FormatLength", value); }
        }

        public uint LcdsAs400FormatLengthValue
        {
            get { return Get<uint>("LcdsAs400FormatLengthValue"); }
            set { _set("LcdsAs400FormatLengthValue", value); }
        }

        public bool LcdsAs400FormatWidth
        {
            get { return Get<bool>("LcdsAs400FormatWidth"); }
            set { _set("LcdsAs400FormatWidth", value); }
        }

        public uint LcdsAs400FormatWidthValue
        {
            get { return Get<uint>("LcdsAs400FormatWidthValue"); }
            set { _set("LcdsAs400FormatWidthValue", value); }
        }

        public uint LcdsAs400PaperSize
        {
            get { return Get<uint>("LcdsAs400PaperSize"); }
            set { _set("LcdsAs400PaperSize", value); }
        }

        /// <summary>
        /// Both overwrite flags and FeederCluster are plain stored values with no cross-checks in
        /// this file.
        /// </summary>
        public bool OverwritePdlFeederCluster
        {
            get { return Get<bool>("OverwritePdlFeederCluster"); }
            set { _set("OverwritePdlFeederCluster", value); }
        }

        public uint FeederCluster
        {
            get { return Get<uint>("FeederCluster"); }
            set { _set("FeederCluster", value); }
        }

        public bool OverwritePdlNumOfCopies
        {
            get { return Get<bool>("OverwritePdlNumOfCopies"); }
            set { _set("OverwritePdlNumOfCopies", value); }
        }

        public bool PauseByOText
        {
            get { return Get<bool>("PauseByOText"); }
            set { _set("PauseByOText", value); }
        }
        public bool DisplayIText
        {
            get { return Get<bool>("DisplayIText"); }
            set { _set("DisplayIText", value); }
        }

        public uint LcdsOpeInfoPageBehavior
        {
            get { return Get<uint>("LcdsOpeInfoPageBehavior"); }
            set { _set("LcdsOpeInfoPageBehavior", value); }
        }

        public uint LcdsAccSumPageBehavior
        {
            get { return Get<uint>("LcdsAccSumPageBehavior"); }
            set { _set("LcdsAccSumPageBehavior", value); }
        }

        public uint LcdsExceptionPageBehavior
        {
            get { return Get<uint>("LcdsExceptionPageBehavior"); }
            set { _set("LcdsExceptionPageBehavior", value); }
        }

        public uint LcdsDefaultA4
        {
            get { return Get<uint>("LcdsDefaultA4"); }
            set { _set("LcdsDefaultA4", value); }
        }

        /// <summary>
        /// The IPDS attachment name and its three notification flags are stored separately from the
        /// AFP values that follow.
        /// </summary>
        public string IpdsAttachmentName
        {
            get { return Get<string>("IpdsAttachmentName"); }
            set { _set("IpdsAttachmentName", value); }
        }

        public bool IpdsMakeExceptionInfo
        {
            get { return Get<bool>("IpdsMakeExceptionInfo"); }
            set { _set("IpdsMakeExceptionInfo", value); }
        }

        public bool IpdsNotifyPositionCheckError
        {
            get { return Get<bool>("IpdsNotifyPositionCheckError"); }
            set { _set("IpdsNotifyPositionCheckError", value); }
        }

        public bool IpdsNotifyUndefCharError
        {
            get { return Get<bool>("IpdsNotifyUndefCharError"); }
            set { _set("IpdsNotifyUndefCharError", value); }
        }

        public string AfpdsAttachmentName
        {
            get { return Get<string>("AfpdsAttachmentName"); }
            set { _set("AfpdsAttachmentName", value); }
        }

        /// <summary>
        /// Stored as a whole uint; nothing in this file splits it into bits.
        /// </summary>
        public uint AfpAbortMask
        {
            get { return Get<uint>("AfpAbortMask"); }
            set { _set("AfpAbortMask", value); }
        }

        public bool HighLightMark
        {
            get { return Get<bool>("HighLightMark"); }
            set { _set("HighLightMark", value); }
        }

        /// <summary>
        /// The auto export switch, its three uint settings and the two flags after it are
        /// independent keys, so turning AutoJobExport off leaves the others as they were.
        /// </summary>
        public bool AutoJobExport
        {
            get { return Get<bool>("AutoJobExport"); }
            set { _set("AutoJobExport", value); }
        }

        public uint AutoJobExportFileFormat
        {
            get { return Get<uint>("AutoJobExportFileFormat"); }
            set { _set("AutoJobExportFileFormat", value); }
        }

        public uint AutoJobExportTiming
        {
            get { return Get<uint>("AutoJobExportTiming"); }
            set { _set("AutoJobExportTiming", value); }
        }

        public uint AutoJobExportIfExist
        {
            get { return Get<uint>("AutoJobExportIfExist"); }
            set { _set("AutoJobExportIfExist", value); }
        }

        public bool DeleteAutoExportedJob
        {
            get { return Get<bool>("DeleteAutoExportedJob"); }
            set { _set("DeleteAutoExportedJob", value); }
        }

        public bool KeepAutoJobExport
        {
            get { return Get<bool>("KeepAutoJobExport"); }
            set { _set("KeepAutoJobExport", value); }
        }

        /// <summary>
        /// The transfer server type and name stay stored whatever AutoJobTransfer holds.
        /// </summary>
        public bool AutoJobTransfer
        {
            get { return Get<bool>("AutoJobTransfer"); }
            set { _set("AutoJobTransfer", value); }
        }

        public uint AutoJobTransferServerType
        {
            get { return Get<uint>("AutoJobTransferServerType"); }
            set { _set("AutoJobTransferServerType", value); }
        }

        public string AutoJobTransferServerName
        {
            get { return Get<string>("AutoJobTransferServerName"); }
            set { _set("AutoJobTransferServerName", value); }
        }

        /// <summary>
        /// The save folder string is kept even when AutoJobSave is false.
        /// </summary>
        public bool AutoJobSave
        {
            get { return Get<bool>("AutoJobSave"); }
            set { _set("AutoJobSave", value); }
        }

        public string AutoJobSaveFolder
        {
            get { return Get<string>("AutoJobSaveFolder"); }
            set { _set("AutoJobSaveFolder", value); }
        }

        public bool PclSyteRo
        {
            get { return Get<bool>("PclSyteRo"); }
            set { _set("PclSyteRo", value); }
        }

        public string PclSyteRoName
        {
            get { return Get<string>("PclSyteRoName"); }
            set { _set("PclSyteRoName", value); }
        }

        /// <summary>
        /// Width and height are unsigned, so a negative size can't be stored, but zero can.
        /// </summary>
        public uint PclCustomPaperSizeWidth
        {
            get { return Get<uint>("PclCustomPaperSizeWidth"); }
            set { _set("PclCustomPaperSizeWidth", value); }
        }

        public uint PclCustomPaperSizeHeight
        {
            get { return Get<uint>("PclCustomPaperSizeHeight"); }
            set { _set("PclCustomPaperSizeHeight", value); }
        }

        /// <summary>
        /// Combined tray selection string: the first tab-separated field is the tray number, and an
        /// optional second field is a media name, as in "3\tPlain" giving tray 3 and media "Plain".
        /// </summary>
        public string TrayUIEx
        {
            get
            {
                return Get<string>("TrayUIEx");
            }
            // The raw string has to go into newValue before TrayUI is assigned, because the TrayUI
            // change callback reads newValue rather than its own argument; the setter never stores
            // TrayUIEx itself.
            set
            {
                newValue = value;
                // Int32.Parse throws if the first field is not an integer, and Split throws on a
                // null value; for "3\tPlain", test[0] is "3", so TrayUI becomes 3.
                string[] test = value.Split('\t');
                TrayUI = Int32.Parse(test[0]);
            }
        }

        /// <summary>
        /// Tray number used for tray lookups and for the special cases 0, 200 and 25 in
        /// GetCalibInfo.
        /// </summary>
        public int TrayUI
        {
            get { return Get<int>("TrayUI"); }
            set
            {
                // The callback does its work only when _set reports a change, so TrayUIEx, the
                // visibility reset and the calibration lookup are updated only when the tray
                // number differs from the stored one.
                _set("TrayUI", value, changed =>
                {
                    if (changed)
                    {
                        // TrayUIEx is stored here before the lookups below, because GetCalibInfo
                        // reads the current TrayUIEx to find the tray item.
                        Set("TrayUIEx", newValue);

                        // Visibility is reset first, so the lookup starts from default visibility
                        // rather than from the previous tray's state.
                        InitCalibrationVisible();

                        string[] test = newValue.Split('\t');
                        // With a media name present, assigning MediaName starts that property's
                        // own calibration lookup; otherwise, when NeedsCalibInfo allows it, the
                        // tray number string goes to GetCalibInfo.
                        if (test.Length > 1)
                        {
                            MediaName = test[1];
                        }
                        else
                        {
                            if (NeedsCalibInfo())
                            {
                                GetCalibInfo(test[0]);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Loads calibration for the tray choice in _originalDict, not the current one, after
        /// resetting visibility; it does nothing more when NeedsCalibInfo is false.
        /// </summary>
        public void InitCalibInfo()
        {
            InitCalibrationVisible();

            if (NeedsCalibInfo())
            {
                // With a second field, the lookup is by media name; otherwise the first field goes
                // to GetCalibInfo, which still finds its tray item through the current TrayUIEx.
                string[] test = _originalDict.Get<string>("TrayUIEx").Split('\t');
                if (test.Length > 1)
                {
                    GetMediaCalibInfo(test[1]);
                }
                else
                {
                    GetCalibInfo(test[0]);
                }
            }
        }

        /// <summary>
        /// Resolves the display name and date for four channels, image, text, special toner front
        /// and back, in that order, by each channel's type: 2 with a name set fetches info for that
        /// name, 0 copies the values held in calibTimeOrg, and anything else clears them.
        /// </summary>
        private void InitCalibInfoCommon()
        {
            // The image and text types are strings compared to "2" and "0", while the special
            // toner types further down are ints; a type of "2" with an empty ImageCalibration
            // fails both tests and falls through to clearing.
            if (ImageCalibrationType == (2).ToString() && !string.Empty.Equals(ImageCalibration))
            {
                ChangeCalibrationInfo(ImageCalibration, "CMYK", "Image");
            }
            else if (ImageCalibrationType == (0).ToString())
            {
                ImagePhotoCalibrationName = calibTimeOrg.imageCalib;
                ImagePhotoCalibDate = calibTimeOrg.imageCalibDate;

                // The image and both toner channels pass the copied values on to
                // CalibCommandCommon, but the text channel below only sets its name and date.
                CalibCommandCommon("Image", this.ImagePhotoCalibrationName, this.ImagePhotoCalibDate);
            }
            else
            {
                // Not Exist
                ImagePhotoCalibrationName = string.Empty;
                ImagePhotoCalibDate = string.Empty;
            }

            if (TextCalibrationType == (2).ToString() && !string.Empty.Equals(TextCalibration))
            {
                ChangeCalibrationInfo(TextCalibration, "CMYK", "Text");
            }
            else if (TextCalibrationType == (0).ToString())
            {
                ImageTextCalibrationName = calibTimeOrg.textCalib;
                ImageTextCalibDate = calibTimeOrg.textCalibDate;
            }
            else
            {
                ImageTextCalibrationName = string.Empty;
                ImageTextCalibDate = string.Empty;
            }

            // The front channel reads the name from calibTimeOrg.spFName and the date from
            // spFDate, which GetCalibInfo can fill from the tray's calibration text.
            if (SpTonerCalibrationTypeFront == (2) && !string.Empty.Equals(SpTonerCalibrationFront))
            {
                ChangeCalibrationInfo(SpTonerCalibrationFront, "Front", "Front");
            }
            else if (SpTonerCalibrationTypeFront == (0))
            {
                SpTonerCalibrationFrontName = calibTimeOrg.spFName;
                SpTonerCalibrationFrontDate = calibTimeOrg.spFDate;

                CalibCommandCommon("Front", SpTonerCalibrationFrontName, SpTonerCalibrationFrontDate);
            }
            else
            {
                SpTonerCalibrationFrontName = string.Empty;
                SpTonerCalibrationFrontDate = string.Empty;
            }

            if (SpTonerCalibrationTypeBack == (2) && !string.Empty.Equals(SpTonerCalibrationBack))
            {
                ChangeCalibrationInfo(SpTonerCalibrationBack, "Back", "Back");
            }
            else if (SpTonerCalibrationTypeBack == (0))
            {
                SpTonerCalibrationBackName = calibTimeOrg.spBName;
                SpTonerCalibrationBackDate = calibTimeOrg.spBDate;

                CalibCommandCommon("Back", SpTonerCalibrationBackName, SpTonerCalibrationBackDate);
            }
            else
            {
                SpTonerCalibrationBackName = string.Empty;
                SpTonerCalibrationBackDate = string.Empty;
            }


        }

        /// <summary>
        /// Looks up calibration from the tray item matching the current TrayUIEx, after clearing
        /// the displayed list and the CMYK name and date.
        /// </summary>
        private void GetCalibInfo(string strTrayUI)
        {
            ClearCalibInfo();

            // Int32.Parse runs only when IsPaperAutoAndCustomCalibShow is true, because &&
            // short-circuits; tray 25 skips the tray lookup and goes to the media branch below.
            if (IsPaperAutoAndCustomCalibShow() && Int32.Parse(strTrayUI) != 25)
            {
                // Matches on SourceTypeEx equal to the full TrayUIEx string, so "3" and "3\tPlain"
                // are different keys; with no match, FirstOrDefault gives null, and so does the
                // cast when the item is not a FeederTrayItemModel.
                FeederTrayItemModel mediatrayitemed = TrayList.Where(x => x.SourceTypeEx == this.TrayUIEx.ToString()).FirstOrDefault() as FeederTrayItemModel;

                if (mediatrayitemed != null)
                {
                    string calibname = mediatrayitemed.MediaTrayCalibName;
                    // A non-empty tray calibration name starts an asynchronous time lookup; an
                    // empty one instead clears the cached image name and date and resolves right
                    // away.
                    if (!string.Empty.Equals(calibname))
                    {
                        calibTimeInfo = new CALIB_TIME_INFO();
                        // The tray name holds up to three lines: for "A\r\nB\r\nC", calibName is
                        // "A", and when special toner info is supported, spFName is "B" and
                        // spBName is "C"; missing lines leave those fields unset.
                        string[] calibinfo = calibname.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        if (calibinfo != null && calibinfo.Length > 0)
                        {
                            calibTimeInfo.calibName = calibinfo[0];

                            if (IsSpTonerCalibInfoSuooprted())
                            {
                                if (calibinfo.Length > 1) { calibTimeInfo.spFName = calibinfo[1]; }
                                if (calibinfo.Length > 2) { calibTimeInfo.spBName = calibinfo[2]; }
                            }
                        }

                        // Media name and the four per-channel names are blanked, so the time
                        // lookup is driven only by the tray's names.
                        calibTimeInfo.mediaName = string.Empty;

                        calibTimeInfo.imageCalib = string.Empty;
                        calibTimeInfo.textCalib = string.Empty;
                        calibTimeInfo.spCalibFront = string.Empty;
                        calibTimeInfo.spCalibBack = string.Empty;

                        ClearCalibInfo();
                        // GetCalibTime gets the new calibTimeInfo, and InitCalibInfoCommon runs in
                        // its callback, so the channel values are resolved only after that call
                        // completes.
                        GetCalibTime(calibTimeInfo,
                            ret =>
                            {
                                InitCalibInfoCommon();
                            });
                    }
                    else
                    {
                        // Only the image name and date are cleared; the text and toner values held
                        // in calibTimeOrg stay for InitCalibInfoCommon to copy.
                        calibTimeOrg.imageCalib = string.Empty;
                        calibTimeOrg.imageCalibDate = string.Empty;

                        InitCalibInfoCommon();
                    }
                }
                else
                {
                    // With no matching tray item, only tray numbers 0 and 200 still resolve
                    // calibration; other trays keep the cleared display.
                    if (this.TrayUI == 0 ||
                        this.TrayUI == 200)
                    {
                        InitCalibInfoCommon();
                    }
                }
            }
            else
            {
                // Needs TrayUIEx to be exactly "25" with no media field and a non-empty MediaName
                // before it looks up by media.
                if (TrayUIEx == (25).ToString() && MediaName.Equals(string.Empty) == false)
                {
                    GetMediaCalibInfo(MediaName);
                }
            }
        }

        /// <summary>
        /// Empties the calibration item list and the CMYK name and date, so entries from an earlier
        /// tray don't remain while a new lookup is pending.
        /// </summary>
        private void ClearCalibInfo()
        {
            CalibrationItems.Clear();

            CalibrationNameCmyk = string.Empty;
            CalibDateCmyk = string.Empty;
        }

        /// <summary>
        /// Collapses the four calibration visibility flags at once.
        /// </summary>
        private void CalibInfoHide()
        {
            IsDIACalibrationVisible = Visibility.Collapsed;
            IsFPGACalibrationVisible = Visibility.Collapsed;
            IsImagePhotoCalibrationVisible = Visibility.Collapsed;
            IsImageTextCalibrationVisible = Visibility.Collapsed;
        }

        /// <summary>
        /// Picks the name and date for one channel ("CMYK", "Front" or "Back") from the channel's
        /// type: 0 takes the given calibName and createDate, 1 leaves them empty, 2 takes the
        /// stored channel name and date. It then adds a list item when special toner info is
        /// supported, or otherwise sets the CMYK fields.
        /// </summary>
        private void SetPaperCalibrationInfo(string calibType, string calibName, string createDate)
        {
            string calibnamemodel = string.Empty;
            string calibdatemodel = string.Empty;

            InitCalibrationVisible();

            // Without special toner support, only "CMYK" is handled, and other types end with
            // nothing set.
            if (!IsSpTonerCalibInfoSuooprted())
            {
                if (calibType == "CMYK")
                {
                    if (IQImageSettingToText)
                    {
                        // Int32.Parse throws if ImageCalibrationType is not numeric; a type
                        // outside 0 to 2 leaves both values empty.
                        if (Int32.Parse(ImageCalibrationType) == 0)
                        {
                            // Calibration to Media Tray Target
                            calibnamemodel = calibName;
                            calibdatemodel = createDate;
                        }
                        else if (Int32.Parse(ImageCalibrationType) == 1)
                        {
                            // No Calibration
                            calibnamemodel = string.Empty;
                            calibdatemodel = string.Empty;
                            IsImagePhotoCalibrationVisible = Visibility.Collapsed;
                        }
                        else if (Int32.Parse(ImageCalibrationType) == 2)
                        {
                            // Calibration to Above Name
                            calibnamemodel = ImagePhotoCalibrationName;
                            calibdatemodel = ImagePhotoCalibDate;
                        }
                    }
                    else
                    {
                        // Not Display
                        CalibInfoHide();
                    }
                }
            }
            else
            {
                // CMYK Calibration
                if (calibType == "CMYK")
                {
                    if (IQImageSettingToText)
                    {
                        if (Int32.Parse(ImageCalibrationType) == 0)
                        {
                            // Calibration to Media Tray Target
                            calibnamemodel = calibName;
                            calibdatemodel = createDate;
                        }
                        else if (Int32.Parse(ImageCalibrationType) == 1)
                        {
                            // No Calibration
                            calibnamemodel = string.Empty;
                            calibdatemodel = string.Empty;
                            IsImagePhotoCalibrationVisible = Visibility.Collapsed;
                        }
                        else if (Int32.Parse(ImageCalibrationType) == 2)
                        {
                            // Calibration to Above Name
                            calibnamemodel = ImagePhotoCalibrationName;
                            calibdatemodel = ImagePhotoCalibDate;
                        }
                    }
                    else
                    {
                        // With IQImageSettingToText false in the supported branch, both image
                        // visibilities are collapsed, but an item with an empty name is still
                        // added below.
                        calibnamemodel = string.Empty;
                        calibdatemodel = string.Empty;
                        IsImagePhotoCalibrationVisible = Visibility.Collapsed;
                        IsImageTextCalibrationVisible = Visibility.Collapsed;
                    }
                }

                // Front Calibration
                else if (calibType == "Front")
                {
                    // Returns before adding any item when the first device lacks front support, so
                    // the list gets no entry for this channel.
                    if (DeviceInfo.Items[0].SpTonerSupportedFront == false)
                    {
                        // Not Display
                        return;
                    }

                    // A type outside 0, 1 and 2 leaves the name and date empty, and an empty item
                    // is then added.
                    if (SpTonerCalibrationTypeFront == (0))
                    {
                        // Calibration to Media Tray Target
                        calibnamemodel = calibName;
                        calibdatemodel = createDate;
                    }
                    else if (SpTonerCalibrationTypeFront == (1))
                    {
                        // No Calibration
                        calibnamemodel = string.Empty;
                        calibdatemodel = string.Empty;
                    }
                    else if (SpTonerCalibrationTypeFront == (2))
                    {
                        // Calibration to Above Name
                        calibnamemodel = SpTonerCalibrationFrontName;
                        calibdatemodel = SpTonerCalibrationFrontDate;
                    }
                }
                // Back Calibration
                else if (calibType == "Back")
                {
                    if (DeviceInfo.Items[0].SpTonerSupportedBack == false)
                    {
                        // Not Display
                        return;
                    }

                    if (SpTonerCalibrationTypeBack == (0))
                    {
                        // Calibration to Media Tray Target
                        calibnamemodel = calibName;
                        calibdatemodel = createDate;
                    }
                    else if (SpTonerCalibrationTypeBack == (1))
                    {
                        // No Calibration
                        calibnamemodel = string.Empty;
                        calibdatemodel = string.Empty;
                    }
                    else if (SpTonerCalibrationTypeBack == (2))
                    {
                        // Calibration to Above Name
                        calibnamemodel = SpTonerCalibrationBackName;
                        calibdatemodel = SpTonerCalibrationBackDate;
                    }
                }
            }

            // In the supported case, each call appends one item with the keys FileName and Create,
            // so repeated calls add more entries until ClearCalibInfo runs.
            if (IsSpTonerCalibInfoSuooprted())
            {
                PropDict file = new PropDict();
                file.Add("FileName", calibnamemodel);
                file.Add("Create", calibdatemodel);
                CalibrationItemModel f = new CalibrationItemModel(file);
                CalibrationItems.Add(f);
            }
            else
            {
                if (calibType == "CMYK")
                {
                    CalibrationNameCmyk = calibnamemodel;
                    CalibDateCmyk = calibdatemodel;
                }
            }
        }

        /// <summary>
        /// Finds the creation date for a named calibration and then stores it through
        /// SetCalibrationInfo and CalibCommandCommon; calibType chooses the display fields and
        /// calibConlType is passed to both.
        /// </summary>
        private void ChangeCalibrationInfo(string calibName, string calibType, string calibConlType)
        {
            if (NeedsCalibInfo() == false)
            {
                return;
            }

            string createDate = string.Empty;

            // An empty name skips the lookup and stores empty values, and CalibCommandCommon at
            // the end still runs with the empty name and date.
            if (calibName != string.Empty)
            {
                // The cached names are checked in this order and the first match wins; if "X" is
                // both the image and text calibration, the image date is used.
                if (calibName.Equals(calibTimeOrg.imageCalib))
                {
                    createDate = calibTimeOrg.imageCalibDate;
                }
                else if (calibName.Equals(calibTimeOrg.textCalib))
                {
                    createDate = calibTimeOrg.textCalibDate;
                }
                else if (calibName.Equals(calibTimeOrg.spFName))
                {
                    createDate = calibTimeOrg.spFDate;
                }
                else if (calibName.Equals(calibTimeOrg.spBName))
                {
                    createDate = calibTimeOrg.spBDate;
                }
                else if (calibName.Equals(calibTimeOrg.spCalibFront))
                {
                    createDate = calibTimeOrg.spCalibFrontDate;
                }
                else if (calibName.Equals(calibTimeOrg.spCalibBack))
                {
                    createDate = calibTimeOrg.spCalibBackDate;
                }
                else if (calibName.Equals(calibTimeOrg.calibName))
                {
                    createDate = calibTimeOrg.calibDate;
                }
                else
                {
                    // The name is not cached, so the service is queried with the first device's
                    // Id, the name and the current stat mode; the answer arrives in the callback.
                    PropDict queryProps = new PropDict();
                    queryProps.Add("IotId", DeviceInfo.Items[0].Id);
                    queryProps.Add("CalibName", calibName);
                    queryProps.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);

                    ServiceLocator.Job.GetJobCalibInfo(queryProps, (result, props) =>
                    {
                        if (result == ServiceResult.Succeed)
                        {
                            if (props.Contains("CalibCreateTime"))
                            {
                                // Only a successful result that contains CalibCreateTime updates
                                // anything; a success without that key changes nothing and logs
                                // nothing.
                                string creat = InternationalPreference.Current.ConvertShortDateTimeString(
                                                            props.Get<DateTime>("CalibCreateTime"));

                                SetCalibrationInfo(calibType, calibName, creat, calibConlType);
                                CalibCommandCommon(calibConlType, calibName, creat);
                            }
                        }
                        else
                        {
                            Logger.Error("GetJobMediaCalibInfo error." + result.ToString());
                        }
                    });

                    // The early return keeps the final CalibCommandCommon from running with an
                    // empty date, because the callback makes that call itself once the date is
                    // known.
                    return;
                }

                SetCalibrationInfo(calibType, calibName, createDate, calibConlType);
            }
            else
            {
                SetCalibrationInfo(calibType, string.Empty, string.Empty, calibConlType);
            }

            CalibCommandCommon(calibConlType, calibName, createDate);
        }

        /// <summary>
        /// Stores a name and date for one channel when calibType matches it and calibConlType is
        /// either that channel or "Common" with type 0. The inner test also needs type 0, or type 2
        /// with a stored name.
        /// </summary>
        private void SetCalibrationInfo(string calibType, string calibName, string createDate, string calibConlType)
        {
            if (calibType == "CMYK")
            {
                // For "CMYK" with "Common", the image and text blocks are both checked and can
                // both apply; with "Text", only the text block below writes.
                if (calibConlType == "Image" ||
                   (calibConlType == "Common" && Int32.Parse(ImageCalibrationType) == 0))
                {
                    if (Int32.Parse(ImageCalibrationType) == 0 ||
                       (Int32.Parse(ImageCalibrationType) == 2 && !string.Empty.Equals(ImageCalibration)))
                    {
                        ImagePhotoCalibrationName = calibName;
                        ImagePhotoCalibDate = createDate;
                        // The values are also written to calibTimeOrg, so a later
                        // ChangeCalibrationInfo for the same name finds the date locally without
                        // another service query.
                        calibTimeOrg.imageCalib = calibName;
                        calibTimeOrg.imageCalibDate = createDate;
                    }
                }
            }
            if (calibType == "CMYK")
            {
                if (calibConlType == "Text" ||
                  (calibConlType == "Common" && Int32.Parse(TextCalibrationType) == 0))
                {
                    if (Int32.Parse(TextCalibrationType) == 0 ||
                       (Int32.Parse(TextCalibrationType) == 2 && !string.Empty.Equals(TextCalibration)))
                    {
                        ImageTextCalibrationName = calibName;
                        ImageTextCalibDate = createDate;
                        calibTimeOrg.textCalib = calibName;
                        calibTimeOrg.textCalibDate = createDate;
                    }
                }
            }
            if (calibType == "Front")
            {
                if (calibConlType == "Front" ||
                   (calibConlType == "Common" && SpTonerCalibrationTypeFront == (0)))
                {
                    if (SpTonerCalibrationTypeFront == (0) ||
                       (SpTonerCalibrationTypeFront == (2) && !string.Empty.Equals(SpTonerCalibrationFront)))
                    {
                        SpTonerCalibrationFrontName = calibName;
                        SpTonerCalibrationFrontDate = createDate;
                        // Front and back results go to spCalibFront and spCalibBack in
                        // calibTimeOrg, not to spFName and spFDate, which InitCalibInfoCommon
                        // copies for type 0.
                        calibTimeOrg.spCalibFront = calibName;
                        calibTimeOrg.spCalibFrontDate = createDate;
                    }
                }
            }
            if (calibType == "Back")
            {
                if (calibConlType == "Back" ||
                   (calibConlType == "Common" && SpTonerCalibrationTypeBack == (0)))
                {
                    if (SpTonerCalibrationTypeBack == (0) ||
                       (SpTonerCalibrationTypeBack == (2) && !string.Empty.Equals(SpTonerCalibrationBack)))
                    {
                        SpTonerCalibrationBackName = calibName;
                        SpTonerCalibrationBackDate = createDate;
                        calibTimeOrg.spCalibBack = calibName;
                        calibTimeOrg.spCalibBackDate = createDate;
                    }
                }
            }
        }

        public int Tray
        {
            get { return Get<int>("Tray"); }
            set { _set("Tray", value); }
        }

        public int MediaTray
        {
            get { return Get<int>("MediaTray"); }
            set { _set("MediaTray", value); }
        }

        /// <summary>
        /// Setting a media name stores it first and then, when NeedsCalibInfo allows, starts a
        /// lookup keyed only by media name; this runs on every assignment, even with the same
        /// value.
        /// </summary>
        public string MediaName
        {
            get { return Get<string>("MediaName"); }
            set
            {
                _set("MediaName", value);

                if (NeedsCalibInfo())
                {
                    // A fresh CALIB_TIME_INFO holds only the media name, with all tray and channel
                    // names empty, so GetCalibTime works from the media alone.
                    calibTimeInfo = new CALIB_TIME_INFO();
                    calibTimeInfo.mediaName = MediaName;
                    calibTimeInfo.calibName = string.Empty;
                    calibTimeInfo.spFName = string.Empty;
                    calibTimeInfo.spBName = string.Empty;

                    calibTimeInfo.imageCalib = string.Empty;
                    calibTimeInfo.textCalib = string.Empty;
                    calibTimeInfo.spCalibFront = string.Empty;
                    calibTimeInfo.spCalibBack = string.Empty;

                    ClearCalibInfo();
                    // The display is cleared before the request, and InitCalibInfoCommon fills the
                    // channels again in the callback.
                    GetCalibTime(calibTimeInfo,
                        ret =>
                        {
                            InitCalibInfoCommon();
                        });
                }
            }
        }

        /// <summary>
        /// Same media-based lookup as the MediaName setter, but for a given name and with no
        /// NeedsCalibInfo check of its own; its callers shown here check it first.
        /// </summary>
        private void GetMediaCalibInfo(string mediaName)
        {
            ClearCalibInfo();

            calibTimeInfo = new CALIB_TIME_INFO();
            calibTimeInfo.mediaName = mediaName;
            calibTimeInfo.calibName = string.Empty;
            calibTimeInfo.spFName = string.Empty;
            calibTimeInfo.spBName = string.Empty;

            calibTimeInfo.imageCalib = string.Empty;
            calibTimeInfo.textCalib = string.Empty;
            calibTimeInfo.spCalibFront = string.Empty;
            calibTimeInfo.spCalibBack = string.Empty;

            GetCalibTime(calibTimeInfo,
                ret =>
                {
                    InitCalibInfoCommon();
                });
        }

        /// <summary>
        /// Calibration info is needed only for a colour first device, outside the two scan
        /// favourite types, and not when a driver or drop-utility option runs with the standalone
        /// service.
        /// </summary>
        private bool NeedsCalibInfo()
        {
            // For example, a Driver option with ServiceLocator.Standalone false does not count as
            // standalone, so the result then depends on the favourite type and colour check.
            bool isStandaloneOption = (OptionKind == PrintOptionKind.Driver) ||
                (OptionKind == PrintOptionKind.DropUtility);
            bool isStandalone = ServiceLocator.Standalone;
            bool yapisstandalone = (isStandaloneOption && isStandalone);

            if (FavoriteType != JobTemplateType.FavScan &&
                FavoriteType != JobTemplateType.FavScanPull &&
                !yapisstandalone && DeviceInfo.Items[0].IsColor)
            {
                return true;
            }

            return false;
        }

    }
}
