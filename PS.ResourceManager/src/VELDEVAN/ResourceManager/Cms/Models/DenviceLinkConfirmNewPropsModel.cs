/*
 * Turns either the props dialog model or a feedback condition dictionary into a flat list of
 * name/content rows, then runs one of three service jobs. Load picks the source from
 * IsFromFeedBack. The feedback source first decodes unReset_Flag into _resetFlagList, and the K
 * color and Others builders index into that list. Every builder appends rows through one helper,
 * so the order of calls is the display order, and the target-adjust builders can delete rows back
 * to their own header. Apply opens a progress dialog, sends the request, attaches the returned
 * ticket id to the dialog and maps the final job status to a single completed call.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.Windows;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using PropDict = VELDEVAN.PrintService.PropDict;

using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Confirmation page model for a device-link profile. It builds ConfirmContent as name/content
    /// rows grouped by settings tab, taken either from the props dialog (new profile) or from the
    /// condition dictionary of a feedback round. Apply then starts the matching service job and
    /// follows it through a progress dialog.
    /// </summary>
    public class DenviceLinkConfirmNewPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Only one of these two models is set, chosen in the constructor by isFromFeedBack, and
        /// the other stays null. The new-profile builders, GetPageData and ApplyDeviceLinkProfProps
        /// read _deviceLinkProfPropsModel. The feedback fetch and both feedback apply methods read
        /// _deviceLinkProfFeedBackModel.
        /// </summary>
        private DeviceLinkProfPropsModel _deviceLinkProfPropsModel;
        private DeviceLinkProfFeedBackModel _deviceLinkProfFeedBackModel;
        /// <summary>
        /// ResetFlagList
        /// </summary>
        private List<string> _resetFlagList = new List<string>();
        /// <summary>
        /// Filled from the ResourceName of a successful create reply. ProgressShow later adds it to
        /// the text-save request and passes it to GetProcessErrCodeMessage, so both see an empty
        /// string until that reply has arrived.
        /// </summary>
        private string _resourceName = String.Empty;
        /// <summary>
        /// Set once per create in ApplyDeviceLinkProfProps. It is then reused as the progress
        /// dialog title, in the console log, in the RscMaxEntry log line and in the MaxEntry
        /// message shown by ProgressShow.
        /// </summary>
        private string _progressProfileName = String.Empty;

        // Constants for combining output string
        private const string SPACE = " ";
        /// <summary>
        /// COLON is stripped from several label strings so the row name has no trailing colon.
        /// Labels that are not passed through Replace keep their colon.
        /// </summary>
        private const string COLON = ":";
        /// <summary>
        /// ZERO is both the pad character for the reset-flag bit string and the value each reset
        /// flag is compared with. A flag counts as off only when its entry is exactly "0".
        /// </summary>
        private const string ZERO = "0";
        /// <summary>
        /// ENTER and LONG_SPACE are used only by GetPageData, which flattens each confirm row into
        /// one text line.
        /// </summary>
        private const string ENTER = "\n";
        private const string LONG_SPACE = "          ";
        /// <summary>
        /// Appended to the toner control value as text, so a value of 80 shows as 80%.
        /// </summary>
        private const string PERCENT = "%";

        #region default values
        // Slider default values
        private const short DEFAULT_BRIGHTNESS = 0;
        /// <summary>
        /// A slider row appears only when its value differs from its default. All four slider
        /// defaults are 0, so a slider left at 0 adds no row, while a brightness of 5 adds a row
        /// with the text 5.
        /// </summary>
        private const short DEFAULT_VIVIDNESS = 0;
        private const short DEFAULT_COLOR_A = 0;
        private const short DEFAULT_COLOR_B = 0;

        private const bool DEFAULT_RANGE_BRIGHTNESS_HIGH = true;
        private const bool DEFAULT_RANGE_BRIGHTNESS_MID = true;
        private const bool DEFAULT_RANGE_BRIGHTNESS_SHADOW = true;
        private const bool DEFAULT_RANGE_HUE_Y = true;
        private const bool DEFAULT_RANGE_HUE_G = true;
        private const bool DEFAULT_RANGE_HUE_R = true;
        private const bool DEFAULT_RANGE_HUE_C = true;
        private const bool DEFAULT_RANGE_HUE_M = true;
        private const bool DEFAULT_RANGE_HUE_B = true;
        private const bool DEFAULT_FIX_WHITE = false;
        private const bool DEFAULT_FIX_ACHROMATIC = false;
        private const bool DEFAULT_FIX_BLACK = false;
        private const bool DEFAULT_FIX_CHROMATIC = false;
        private const bool DEFAULT_ONLY_SHADOW = false;
        #endregion

        #region variables
        /// <summary>
        /// Seven is the number of RESET_FLAG_ENUM indexes, 0 to 6. Padding the bit string to this
        /// length guarantees that each of those indexes exists in _resetFlagList.
        /// </summary>
        private const int RESETFLAG_LENGTH = 7;
        #endregion

        /// <summary>
        /// Current confirm content.
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            // Returns the same collection that the builders fill. The builders add to the backing
            // field directly, so the property and the field refer to one list.
            get { return _confirmContent; }
            // Assigning a new collection raises no property change, so a bound view keeps the old
            // collection until something raises ConfirmContent, as Load does after filling it.
            set { _confirmContent = value; }
        }
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();

        /// <summary>
        /// Sent in the create request under the IsSaveAsTxt key and read again by ProgressShow when
        /// the job ends. When it is true, a successful job is followed by a text-save request
        /// before completed is called.
        /// </summary>
        public bool IsSaveAsTxt { get; set; }
        /// <summary>
        /// Apply calls SetFactoryProps on it with the returned name only after a successful job. A
        /// failed or cancelled job leaves the factory untouched.
        /// </summary>
        public DenviceLinkConfirmNewPropsFactory _factory;

        /// <summary>
        /// FEED_BACK is the prefix of the round number in a feedback name, such as the FB in
        /// Name_FB02. ApplyFeedBackInfoData strips it to read the number and adds it back in front
        /// of the next number.
        /// </summary>
        private const string FEED_BACK = "FB";
        /// <summary>
        /// Used only in the progress title of a new profile that is not built from a profile, where
        /// it marks round zero of the feedback series.
        /// </summary>
        private const string FEED_BACK_START = "FB00";
        /// <summary>
        /// Set only by the constructor. In feedback mode it decides whether Apply ends the series
        /// or starts the next round.
        /// </summary>
        private bool _isFeedBackEnd;
        private bool _isFromFeedBack;
        /// <summary>
        /// Load and Apply both branch on this flag, and each branch uses only the dialog model the
        /// constructor cast for that mode. The flag and the model field that was set must therefore
        /// agree. The setter raises a change notification even when the value does not change.
        /// </summary>
        public bool IsFromFeedBack
        {
            get { return _isFromFeedBack; }
            set
            {
                _isFromFeedBack = value;
                OnPropertyChanged("IsFromFeedBack");
            }
        }
        private bool _isAppClose;
        /// <summary>
        /// The setter raises a change notification on every assignment, including one that does not
        /// change the value.
        /// </summary>
        public bool IsAppClose
        {
            get { return _isAppClose; }
            set
            {
                _isAppClose = value;
                OnPropertyChanged("IsAppClose");
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dialogModel"></param>
        /// <param name="factory"></param>
        /// <param name="isFromFeedBack"></param>
        /// <param name="isFeedBackEnd"></param>
        public DenviceLinkConfirmNewPropsModel(DialogModel dialogModel, DenviceLinkConfirmNewPropsFactory factory, bool isFromFeedBack, bool isFeedBackEnd)
        {
            // Assigned through the property, so construction already raises the IsFromFeedBack
            // change before either model is cast.
            IsFromFeedBack = isFromFeedBack;
            _isFeedBackEnd = isFeedBackEnd;
            // In feedback mode only _deviceLinkProfFeedBackModel is set, and in new-profile mode
            // only _deviceLinkProfPropsModel, so every later method has to run in the mode that
            // matches its model.
            if (IsFromFeedBack)
            {
                // This is a direct cast, so passing a model of the other kind throws
                // InvalidCastException here rather than at first use.
                _deviceLinkProfFeedBackModel = (DeviceLinkProfFeedBackModel)dialogModel;
            }
            else
            {
                _deviceLinkProfPropsModel = (DeviceLinkProfPropsModel)dialogModel;
                // IsSaveAsTxt is reset only for a new profile. In feedback mode it keeps whatever
                // value it already had, and only ProgressShow, used by the new-profile path, reads
                // it.
                IsSaveAsTxt = false;
            }
            // The factory is kept only so that Apply can hand it the resulting name after a
            // successful job.
            _factory = factory;
            // This replaces the collection created by the field initializer. Rows are only ever
            // appended to it, later in Load.
            ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        /// <summary>
        /// set ConfirmContent
        /// </summary>
        private void SetConfirmContent()
        {
            // get data from xml and set content
            SetProfileTabContent();
            // Every builder after the profile tab starts with a spacer row and then a tab header
            // row, so the list reads as blocks separated by blank rows. The profile tab begins
            // with just its header row.
            SetKColorTabContent();
            SetOthersTabContent();
            SetTonerTabContent();
            SetTargetAdjustTabContent();
            SetPaperColorTabContent();
        }

        /// <summary>
        /// set ConfirmContent
        /// </summary>
        private void SetConfirmContent(PropDict conditionDict)
        {
            // set reset flgs
            SetResetFlagList(conditionDict);
            // get data from xml and set content
            SetProfileTabContent(conditionDict);
            // The reset-flag list must be filled before this line. The K color and Others builders
            // index into it, and on an empty list the indexer throws ArgumentOutOfRangeException.
            SetKColorTabContent(conditionDict);
            SetOthersTabContent(conditionDict);
            SetTonerTabContent(conditionDict);
            SetTargetAdjustTabContent(conditionDict);
            SetPaperColorTabContent(conditionDict);
        }

        /// <summary>
        /// set _resetFlagList
        /// </summary>
        private void SetResetFlagList(PropDict conditionDict)
        {
            // unReset_Flag is read as a bit field: it is cast to long and written in base 2, so
            // bit 0 ends up as the rightmost character of the string. Values at or above 2^63 turn
            // negative after the cast and give a 64-character string.
            string resetFlag = Convert.ToString((long)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // The string is padded on the left with '0' to RESETFLAG_LENGTH, so every
            // RESET_FLAG_ENUM index up to 6 exists even when the high bits are clear. For example,
            // a value of 5 gives "101", which is padded to "0000101".
            if (resetFlag.Length < RESETFLAG_LENGTH)
            {
                // Only strings shorter than seven characters are padded. A value with a bit above
                // bit 6 set is already longer, so it is neither padded nor cut, and the list gets
                // entries past index 6 that no RESET_FLAG_ENUM index reads.
                StringBuilder sb = new StringBuilder();
                // The loop adds one "0" per missing character. A three-character string gets four
                // of them, giving seven in total.
                for (int i = resetFlag.Length; i < RESETFLAG_LENGTH; i++)
                {
                    sb.Append(ZERO);
                }
                sb.Append(resetFlag);
                resetFlag = sb.ToString();
            }

            // The characters are added right to left, so list index i holds bit i. "0000101"
            // becomes ["1","0","1","0","0","0","0"]. That makes PAPER_COLOR_CORRECTION (index 0)
            // "1" and PURE_Y (index 3) "0".
            for (int i = resetFlag.Length - 1; i >= 0; i--)
            {
                // Each entry is a single "0" or "1" string. Callers compare it against ZERO or
                // pass it to AdjustYesOrNo, which parses it as SELECT_K. The list is only ever
                // appended to, so calling SetResetFlagList twice would leave the first set of
                // flags at indexes 0 to 6.
                _resetFlagList.Add(resetFlag[i].ToString());
            }
        }

        /// <summary>
        /// set ConfirmContent
        /// </summary>
        /// <param name="propsName">propsName</param>
        /// <param name="propsContent">propsContent</param>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            // Each row is a PropDict holding PropsName and PropsContent, wrapped in an item model
            // and appended. An empty name with empty content makes a spacer row. A tab header has
            // a name formatted with the tab title and empty content.
            PropDict propDict = new PropDict();
            propDict.Add("PropsName", propsName);
            propDict.Add("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel itemModel = new DenviceLinkConfirmNewPropsItemModel(propDict);
            // Rows are added to the backing field, not through the property, so no property change
            // is raised per row. ObservableCollection still raises its own collection-changed
            // event for each Add.
            _confirmContent.Add(itemModel);
        }

        #region private

        #region add data to confirm content
        /// <summary>
        /// set profile tab content
        /// </summary>
        private void SetProfileTabContent()
        {
            // add tab name row and empty row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            // input file(inputfile_Lbl)
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, _deviceLinkProfPropsModel.InputFileName);
            // input file type(inputfiletype_lbl)
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), _deviceLinkProfPropsModel.InputFileKindString);
            // output file(outputfile_lbl)
            if (!_deviceLinkProfPropsModel.IsStandardChecked)
            {
                // A standard output profile has no file, so the output file row shows an empty
                // value. GetPageData likewise sends an empty OutputFileName in that case.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, _deviceLinkProfPropsModel.OutputFileName);
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
            }
            // output file type(outputfiletype_Lbl)
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), _deviceLinkProfPropsModel.OutputFileKindString);
            // printer configure file(printerConfigFile_Lbl)
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, _deviceLinkProfPropsModel.PCFDisplayName);
        }
        /// <summary>
        /// set profile tab content
        /// </summary>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            // add tab name row and empty row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            // input file(inputfile_Lbl)
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, conditionDict.Get<String>("chIn_Filename_Mes"));
            // input file type(inputfiletype_lbl)
            ulong unInType = conditionDict.Get<ulong>("unIn_Type");
            // This switch has no default, so an input type other than the two listed adds no
            // input-type row at all, and the section is one row shorter than usual.
            switch (unInType)
            {
                case (ulong)PROFILE_TYPE.COLORIMETRIC:
                    // The input-type label has its colon removed, while the input file label above
                    // is used unchanged.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (ulong)PROFILE_TYPE.ICC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
            }
            // output file(outputfile_lbl)
            ulong unOutType = conditionDict.Get<ulong>("unOut_Type");
            // Unlike the input switch, any output type other than the two known ones is shown as
            // the standard profile with an empty file name, and chOut_Filename_Mes is not read.
            switch (unOutType)
            {
                case (ulong)PROFILE_TYPE.COLORIMETRIC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<String>("chOut_Filename_Mes"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (ulong)PROFILE_TYPE.ICC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<String>("chOut_Filename_Mes"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title);
                    break;
            }
            // chPCF_Filename is optional in the condition dictionary, and a missing key shows as
            // an empty value.
            string pcfName = string.Empty;
            if (conditionDict.Contains("chPCF_Filename"))
            {
                pcfName = conditionDict.Get<String>("chPCF_Filename");
            }
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, pcfName);
        }
        /// <summary>
        /// set kcolor tab content
        /// </summary>
        private void SetKColorTabContent()
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            // Paper color correction
            int paperColorCorrectRadio = int.Parse(_deviceLinkProfPropsModel.PaperColorCorrectRadio);
            // int.Parse throws on a null, empty or non-numeric string, so the radio value must be
            // a number string. A number outside 0 to 3 still adds the row, but with an empty
            // value.
            switch (paperColorCorrectRadio)
            {
                case (int)COLOR_CORRECTION.RELATIVE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                    break;
                case (int)COLOR_CORRECTION.RELATIVEMID:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTEWHITE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                    break;
            }
            // if is from Profile
            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // black point correction
                AdjustYesOrNo(_deviceLinkProfPropsModel.BlackPointRadio, ApplicationStrings.deviceLinkNew_BlackPoint_lbl);
                // Keep K pixel
                AdjustYesOrNo(_deviceLinkProfPropsModel.KKeepRadio, ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            }
            // K kolor settings
            if (_deviceLinkProfPropsModel.KKeepRadio.Equals(((int)SELECT_K.NO).ToString()))
            {
                // With K preservation off, both K rows are forced to No, and KOneColorRadio and
                // K100Radio are not read. The test is a string comparison with "0", so a value
                // such as "00" goes to the other branch.
                AdjustYesOrNo(((int)SELECT_K.NO).ToString(), ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else   // Keep K pixel option selected
            {
                // The Print K only row goes through AdjustYesOrNo(string). "1" shows Yes, "0"
                // shows No, and any other number shows an empty value.
                AdjustYesOrNo(_deviceLinkProfPropsModel.KOneColorRadio, ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
                // Another int.Parse, with the same throw on non-numeric text. PRINT_K100 maps 0 to
                // K100, 1 to K100 only and 2 to No, and any other number gives an empty value.
                int KJKRadio = int.Parse(_deviceLinkProfPropsModel.K100Radio);
                switch (KJKRadio)
                {
                    case (int)PRINT_K100.K100:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
                        break;
                    case (int)PRINT_K100.K100_ONLY:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
                        break;
                    case (int)PRINT_K100.NO:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
                        break;
                }
            }
        }
        /// <summary>
        /// set kcolor tab content
        /// </summary>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            // Paper color correction
            if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                // When the paper-color reset bit, bit 0, is clear, the row shows Absolute whatever
                // unPaperwhite_Type holds, and that key is not read at all.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                // When the bit is set, the stored type uses the same mapping as the dialog path: 0
                // relative, 1 relative middle, 2 absolute white, 3 absolute, and anything else an
                // empty value.
                ulong unPaperType = conditionDict.Get<ulong>("unPaperwhite_Type");
                switch (unPaperType)
                {
                    case (ulong)COLOR_CORRECTION.RELATIVE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                        break;
                    case (ulong)COLOR_CORRECTION.RELATIVEMID:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                        break;
                    case (ulong)COLOR_CORRECTION.ABSOLUTEWHITE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                        break;
                    case (ulong)COLOR_CORRECTION.ABSOLUTE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                        break;
                }
            }
            // black point correction
            ulong blackPointFlag = conditionDict.Get<ulong>("unBlackPointFlag");
            // The ulong is turned into a string so the string overload applies. 0 shows No, 1
            // shows Yes, and any other value, such as 2, shows an empty value.
            AdjustYesOrNo(blackPointFlag.ToString(), ApplicationStrings.deviceLinkNew_BlackPoint_lbl);
            // Keep K pixel
            ulong keepKPixel = conditionDict.Get<ulong>("unK_Preservation");
            AdjustYesOrNo(keepKPixel.ToString(), ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            // K kolor settings - K Only
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY], ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
            // K kolor settings - K 100 %
            if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                // The two bits are read as a pair, K100_ONLY at index 1 and K100 at index 6. An
                // unReset_Flag of 2 gives "0000010", so index 1 is "1" and the row shows K100
                // only. A flag of 64 gives "1000000", so index 6 is "1" and the row shows K100.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else if (!ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
            }
            else if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && !ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
            }
            else
            {
                // When both bits are set, the row is still added, but its value is empty.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
            }
        }
        /// <summary>
        /// set toner tab content
        /// </summary>
        private void SetTonerTabContent()
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            // Toner control
            int tonerCtrlRadio = int.Parse(_deviceLinkProfPropsModel.TonerCtrlRadio);
            // Case 2 is a third toner mode with no name in ADJUST_TARGET_KIND. It shows
            // TonerRegulateSelected instead of SplitControlValue. Any other value drops the row
            // label's colon removal and leaves the value empty.
            switch (tonerCtrlRadio)
            {
                case (int)ADJUST_TARGET_KIND.UNDO_ADJUST:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case (int)ADJUST_TARGET_KIND.DO_ADJUST:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    // SplitControlValue is joined with PERCENT as text, so a value of 80 shows as
                    // 80%. Only this branch and case 2 add a second row after the control row.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty), (_deviceLinkProfPropsModel.SplitControlValue + PERCENT));
                    break;
                case 2:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty), (_deviceLinkProfPropsModel.TonerRegulateSelected + PERCENT));
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, string.Empty);
                    break;
            }
        }
        /// <summary>
        /// set toner tab content
        /// </summary>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            // Toner control
            ulong unToner = conditionDict.Get<ulong>("unToner_Limit_Flag");
            // In the feedback path, case 2 and DO_ADJUST both show the same unToner_Limit_Value.
            // Any other flag value adds no toner row.
            switch (unToner)
            {
                // The stored flag is compared with the same ADJUST_TARGET_KIND values as the
                // dialog radio: 0 for default toner and 1 for toner control.
                case (ulong)ADJUST_TARGET_KIND.UNDO_ADJUST:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case (ulong)ADJUST_TARGET_KIND.DO_ADJUST:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    // A ulong added to a string concatenates, so an unToner_Limit_Value of 300
                    // shows as 300%.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty), (conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT));
                    break;
                case 2:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty), (conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT));
                    break;
            }
        }
        /// <summary>
        /// set target adjust tab content
        /// </summary>
        private void SetTargetAdjustTabContent()
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);
            // no adjust
            if (!_deviceLinkProfPropsModel.TargetAdjustChecked)
            {
                // The row name is the tab title itself. Returning here skips all slider, hue,
                // brightness and fix rows, so the section is just the header and this one row.
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }

            // Target type
            if (_deviceLinkProfPropsModel.BrightnessSlider != DEFAULT_BRIGHTNESS)
            {
                // Sliders are listed in the order brightness, chroma, green-red and blue-yellow,
                // and each one only when it is not at its default.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty), _deviceLinkProfPropsModel.BrightnessSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.ChromaSlider != DEFAULT_VIVIDNESS)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty), _deviceLinkProfPropsModel.ChromaSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.HueGRSlider != DEFAULT_COLOR_A)
            {
                // The label is the adjust format string filled with the green and red labels
                // joined with no separator. The blue-yellow row below is built the same way.
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, (ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl)), _deviceLinkProfPropsModel.HueGRSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.HueBYSlider != DEFAULT_COLOR_B)
            {
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, (ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl)), _deviceLinkProfPropsModel.HueBYSlider.ToString());
            }
            // target area Hue
            TargetArea_Hue targetAreaHue;
            // TargetArea_Hue is declared without new, so C# requires every field to be assigned
            // before the struct is passed. A field added to that struct must also be set here.
            targetAreaHue.c = _deviceLinkProfPropsModel.HueCChecked;
            targetAreaHue.m = _deviceLinkProfPropsModel.HueMChecked;
            targetAreaHue.y = _deviceLinkProfPropsModel.HueYChecked;
            targetAreaHue.r = _deviceLinkProfPropsModel.HueRChecked;
            targetAreaHue.g = _deviceLinkProfPropsModel.HueGChecked;
            targetAreaHue.b = _deviceLinkProfPropsModel.HueBChecked;

            // The hue rows come before the brightness rows, and brightness and fix rows are added
            // only when the hue check returns true. If no hue is checked, everything below is
            // skipped.
            if (SetTargetAreaHue(targetAreaHue))
            {
                //target area Brightness
                TargetArea_Brightness targetAreaBrightness;
                // The same definite-assignment rule applies to TargetArea_Brightness, so all three
                // of its fields are set before the call.
                targetAreaBrightness.highLight = _deviceLinkProfPropsModel.HighlightChecked;
                targetAreaBrightness.halfTone = _deviceLinkProfPropsModel.MidChecked;
                targetAreaBrightness.shadow = _deviceLinkProfPropsModel.ShadowChecked;

                // A false result means the brightness builder has already replaced the section
                // with its OFF row, so the fix rows below are skipped.
                if (SetTargetAreaBrightness(targetAreaBrightness))
                {
                    // White Point
                    if (_deviceLinkProfPropsModel.WhitePointChecked)
                    {
                        // Each fix option is listed only when checked. Because the bool overload
                        // then receives true, the row always reads Yes, and an unchecked option
                        // adds no row rather than a No row.
                        AdjustYesOrNo(_deviceLinkProfPropsModel.WhitePointChecked, ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }
                    // Gray Area
                    if (_deviceLinkProfPropsModel.GrayAreaChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.GrayAreaChecked, ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }
                    // BalckPoint
                    if (_deviceLinkProfPropsModel.BlackPointChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.BlackPointChecked, ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }
                    // Only Chromatic
                    if (_deviceLinkProfPropsModel.OnColorChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.OnColorChecked, ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }
                    // Only Shadow
                    if (_deviceLinkProfPropsModel.ShadowOnlyChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.ShadowOnlyChecked, ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }
        /// <summary>create target area brightness content
        /// </summary>
        /// <param name="brightness">TargetArea_Brightness</param>
        /// <returns>
        /// bool(none area checked return false,else return true)
        /// </returns>
        private bool SetTargetAreaBrightness(TargetArea_Brightness brightness)
        {
            // There are three outcomes. All areas off deletes the section and returns false. All
            // on adds nothing, because that is the default. A mix adds one row listing the checked
            // areas.
            StringBuilder sb = new StringBuilder();

            if (!brightness.highLight && !brightness.halfTone && !brightness.shadow)
            {
                // none area checked
                string tabNameTargetAdj = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // The loop removes rows from the end back to the Target Adjust header row. This
                // relies on the header being present, because otherwise the loop clears the whole
                // collection, including earlier tabs.
                for (int i = _confirmContent.Count - 1; 0 <= i; i--)
                {
                    // The header is recognised by its exact formatted text, so it must be built
                    // with the same format string and tab title as in the target-adjust builders.
                    if (tabNameTargetAdj.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    // Rows are removed from the end, which keeps the remaining indexes valid. For
                    // a section holding the header, a brightness row and a hue row, both rows go
                    // and the header stays. The OFF row is then added after the header.
                    _confirmContent.RemoveAt(i);
                }
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_brightnessOFF);
                // Returning false tells the caller to stop adding target-adjust rows, so the OFF
                // row stays the last row of the section.
                return false;
            }
            else if (brightness.highLight && brightness.halfTone && brightness.shadow)
            {
                // default value
                return true;
            }
            else
            {
                // Create Highlight/Mid/Shadow
                if (brightness.highLight)
                {
                    // Labels are joined in the fixed order highlight, mid, shadow, with the comma
                    // string between them. With highlight and shadow checked, the value is the
                    // highlight label, a comma and the shadow label.
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
                }
                if (brightness.halfTone)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
                }
                if (brightness.shadow)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
                }
                SetConfirmContent(ApplicationStrings.deviceLink_targetArea_brightness, sb.ToString());
                return true;
            }
        }
        /// <summary>create target area hue content
        /// </summary>
        /// <param name="hue">TargetArea_Hue</param>
        /// <returns>
        /// bool(none area checked return false,else return true)
        /// </returns>
        private bool SetTargetAreaHue(TargetArea_Hue hue)
        {
            StringBuilder sb = new StringBuilder();

            // The hue check follows the brightness pattern: all off deletes the section, all six
            // on adds nothing, and a mix adds one row.
            if (!hue.y && !hue.r && !hue.m && !hue.b && !hue.c && !hue.g)
            {
                // none area checked
                string tabNameTargetAdj = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                for (int i = _confirmContent.Count - 1; 0 <= i; i--)
                {
                    // Uses the same header match as the brightness check. The loop stops at the
                    // header and keeps it.
                    if (tabNameTargetAdj.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    // At this point the section holds only the header and any slider rows, so
                    // those slider rows are deleted too. A brightness of 5 is therefore not shown
                    // when no hue is checked.
                    _confirmContent.RemoveAt(i);
                }
                // The hue OFF row replaces everything after the header, and the false result stops
                // the brightness and fix rows from being added.
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_hueOFF);
                return false;
            }
            else if (hue.y && hue.r && hue.m && hue.b && hue.c && hue.g)
            {
                // default value
                return true;
            }
            else
            {
                // Create Y/R/M/B/C/G
                if (hue.y)
                {
                    // The join order is Y, R, M, B, C, G, which differs from the order in which
                    // the callers assign the fields. With C and Y checked, the value is the Y
                    // label, a comma, then the C label.
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Y_lbl);
                }
                if (hue.r)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_R_lbl);
                }
                if (hue.m)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_M_lbl);
                }
                if (hue.b)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_B_lbl);
                }
                if (hue.c)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_C_lbl);
                }
                if (hue.g)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(ApplicationStrings.deviceLink_comma);
                    }
                    sb.Append(ApplicationStrings.deviceLinkNew_Ajst_G_lbl);
                }
                SetConfirmContent(ApplicationStrings.deviceLink_targetArea_hue, sb.ToString());
                return true;
            }
        }
        /// <summary>
        /// set taget adjust tab content
        /// </summary>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);
            // An unAdj_Flag of 0 means no adjust. Any non-zero value lists the adjust rows.
            if (conditionDict.Get<ulong>("unAdj_Flag") == 0)
            {
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }
            // Target type
            if (conditionDict.Get<long>("nAdj_Brightness") != 0)
            {
                // Slider values are read as signed long, and each is listed only when it is
                // nonzero, matching the default-0 rule of the dialog path. Each key is read twice,
                // once for the test and once for the text.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty), conditionDict.Get<long>("nAdj_Brightness").ToString());
            }
            if (conditionDict.Get<long>("nAdj_Vividness") != 0)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty), conditionDict.Get<long>("nAdj_Vividness").ToString());
            }
            if (conditionDict.Get<long>("nAdj_Color_A") != 0)
            {
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, (ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl)), conditionDict.Get<long>("nAdj_Color_A").ToString());
            }
            if (conditionDict.Get<long>("nAdj_Color_B") != 0)
            {
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, (ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl)), conditionDict.Get<long>("nAdj_Color_B").ToString());
            }
            TargetArea_Hue targetAreaHue;
            // Only a value equal to DO_ADJUST (1) counts as checked. Any other non-zero range
            // value counts as unchecked.
            targetAreaHue.c = conditionDict.Get<ulong>("unAdj_Range_Hue_C") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            targetAreaHue.m = conditionDict.Get<ulong>("unAdj_Range_Hue_M") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            targetAreaHue.y = conditionDict.Get<ulong>("unAdj_Range_Hue_Y") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            targetAreaHue.r = conditionDict.Get<ulong>("unAdj_Range_Hue_R") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            targetAreaHue.g = conditionDict.Get<ulong>("unAdj_Range_Hue_G") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            targetAreaHue.b = conditionDict.Get<ulong>("unAdj_Range_Hue_B") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
            if (SetTargetAreaHue(targetAreaHue))
            {
                TargetArea_Brightness targetAreaBrightness;
                // Brightness ranges follow the same rule as hue, where only 1 counts as checked. A
                // condition with all three at 1 adds no brightness row.
                targetAreaBrightness.highLight = conditionDict.Get<ulong>("unAdj_Range_Brightness_High") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
                targetAreaBrightness.halfTone = conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
                targetAreaBrightness.shadow = conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow") == (ulong)ADJUST_TARGET_KIND.DO_ADJUST ? true : false;
                if (SetTargetAreaBrightness(targetAreaBrightness))
                {
                    // White Point
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_White")))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_White").ToString(), ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }
                    // Gray Area
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Achromatic")))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }
                    // Ballack Point
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Black")))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(), ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }
                    // Only Chromatic
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Chromatic")))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }
                    // Only Shadow
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Only_Shadow")))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(), ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }
        /// <summary>
        /// set paper color tab content
        /// </summary>
        private void SetPaperColorTabContent()
        {
            // The Paper Color tab, including its header, appears only when the dialog came from a
            // profile. The feedback overload always adds it.
            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // add empty row
                SetConfirmContent(string.Empty, string.Empty);
                // add tab name row
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
                // Print XYZ Val
                int printXYZValRadio = int.Parse(_deviceLinkProfPropsModel.PrintXYZValRadio);
                // Another int.Parse of a radio string. 0 shows automatic calculation, 1 builds the
                // XYZ text from the three print values, and any other number shows an empty value.
                switch (printXYZValRadio)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        // Builds the XYZ value as label X, value, space, label Y, value, space,
                        // label Z, value, with no separator between a label and its value.
                        StringBuilder printXYZUseval = new StringBuilder();
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrintXVal);
                        printXYZUseval.Append(SPACE);
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrintYVal);
                        printXYZUseval.Append(SPACE);
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrintZVal);
                        // For X 95, Y 100 and Z 108, the content is the X label followed by 95, a
                        // space, the Y label and 100, a space, then the Z label and 108.
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, printXYZUseval.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                        break;
                }
                // Printer XYZ Val
                int printerXYZValRadio = int.Parse(_deviceLinkProfPropsModel.PrinterXYZValRadio);
                // The printer side repeats the same mapping under its own label, using the printer
                // X, Y and Z values.
                switch (printerXYZValRadio)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder printXYZUseval = new StringBuilder();
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrinterXVal);
                        printXYZUseval.Append(SPACE);
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrinterYVal);
                        printXYZUseval.Append(SPACE);
                        printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        printXYZUseval.Append(_deviceLinkProfPropsModel.PrinterZVal);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, printXYZUseval.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                        break;
                }
            }
        }
        /// <summary>
        /// set paper color tab content
        /// </summary>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
            // Print XYZ Val
            ulong unInXYZFlag = conditionDict.Get<ulong>("unIn_XYZ_Flag");
            // The three dIn_XYZ keys are read only when this flag is 1. A flag of 0 or any other
            // value never touches them.
            switch (unInXYZFlag)
            {
                case (ulong)PRINT_XYZ_VAL.AUTOCALC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                case (ulong)PRINT_XYZ_VAL.USEVAL:
                    StringBuilder printXYZUseval = new StringBuilder();
                    printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    // The XYZ values are read as ulong, so the dictionary must hold them as that
                    // type for Get to return them.
                    printXYZUseval.Append(conditionDict.Get<ulong>("dIn_XYZ_X"));
                    printXYZUseval.Append(SPACE);
                    printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    printXYZUseval.Append(conditionDict.Get<ulong>("dIn_XYZ_Y"));
                    printXYZUseval.Append(SPACE);
                    printXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    printXYZUseval.Append(conditionDict.Get<ulong>("dIn_XYZ_Z"));
                    // Values come back as ulong, so the row shows them as whole numbers with no
                    // decimal part.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, printXYZUseval.ToString());
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                    break;
            }
            // Printer XYZ Val
            ulong unOutXYZFlag = conditionDict.Get<ulong>("unOut_XYZ_Flag");

            // The output side uses the same mapping and reads the dOut_XYZ keys only when its flag
            // is 1.
            switch (unOutXYZFlag)
            {
                case (ulong)PRINT_XYZ_VAL.AUTOCALC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                case (ulong)PRINT_XYZ_VAL.USEVAL:
                    StringBuilder printerXYZUseval = new StringBuilder();
                    printerXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    printerXYZUseval.Append(conditionDict.Get<ulong>("dOut_XYZ_X"));
                    printerXYZUseval.Append(SPACE);
                    printerXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    printerXYZUseval.Append(conditionDict.Get<ulong>("dOut_XYZ_Y"));
                    printerXYZUseval.Append(SPACE);
                    printerXYZUseval.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    printerXYZUseval.Append(conditionDict.Get<ulong>("dOut_XYZ_Z"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, printerXYZUseval.ToString());
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                    break;
            }
        }
        /// <summary>
        /// set others tab content
        /// </summary>
        private void SetOthersTabContent()
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            // precision
            int precisionRadio = int.Parse(_deviceLinkProfPropsModel.PrecisionRadio);
            // The precision row is always present, with 0 for standard, 1 for high quality and an
            // empty value otherwise. Gamut compression below appears only for a profile source.
            switch (precisionRadio)
            {
                case (int)PRECISION.STD_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (int)PRECISION.HIGHQUALITY_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
                    break;
            }
            // if is from Profile
            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // Gamut compress
                int GamutCompRadio = int.Parse(_deviceLinkProfPropsModel.GamutCompRadio);
                // Gamut compression is listed only for a profile source: 0 perceptual, 1
                // colorimetric, 2 saturation, and any other number an empty value.
                switch (GamutCompRadio)
                {
                    case (int)GAMUT_COMPRESS.PERCEPTUAL:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.SATURATION:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
                        break;
                }
            }
            // PureC
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorCRadio, ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));
            // PureM
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorMRadio, ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));
            // PureY
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorYRadio, ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
        }
        /// <summary>
        /// set others tab content
        /// </summary>
        private void SetOthersTabContent(PropDict conditionDict)
        {
            // add empty row
            SetConfirmContent(string.Empty, string.Empty);
            // add tab name row
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            // precision
            ulong unPercise = conditionDict.Get<ulong>("unPercise");
            // The key is read exactly as spelled, unPercise, so it must match the key in the
            // condition dictionary.
            switch (unPercise)
            {
                case (ulong)PRECISION.STD_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (ulong)PRECISION.HIGHQUALITY_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
                    break;
            }
            // Gamut compress
            ulong unGmtcmpType = conditionDict.Get<ulong>("unGmtcmp_Type");
            // In the feedback path gamut compression is always listed, while the dialog path lists
            // it only for a profile source.
            switch (unGmtcmpType)
            {
                case (ulong)GAMUT_COMPRESS.PERCEPTUAL:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                    break;
                case (ulong)GAMUT_COMPRESS.COLORIMETRIC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                    break;
                case (ulong)GAMUT_COMPRESS.SATURATION:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
                    break;
            }
            // PureC
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_C], ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));
            // PureM
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_M], ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));
            // PureY
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y], ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
        }
        #endregion

        #region common
        /// <summary>
        /// Check whether checked
        /// </summary>
        /// <param name="isChecked">checked status</param>
        /// <param name="title">radio title</param>
        private void AdjustYesOrNo(bool isChecked, string title)
        {
            // This overload has only two outcomes, Yes or No. Unlike the string overload, it never
            // produces an empty value.
            if (isChecked)
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
            }
            else
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }
        /// <summary>
        /// Check whether checked
        /// </summary>
        /// <param name="radioValue">checked status</param>
        /// <param name="title">radio title</param>
        private void AdjustYesOrNo(string radioValue, string title)
        {
            int yesorno = 0;
            // A null or non-numeric string fails TryParse and shows No, while a number other than
            // 0 or 1 parses and shows an empty value. For example, "abc" gives No and "2" gives an
            // empty content.
            if (int.TryParse(radioValue, out yesorno))
            {
                switch (yesorno)
                {
                    case (int)SELECT_K.NO:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;
                    case (int)SELECT_K.YES:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                        break;
                    default:
                        SetConfirmContent(title, string.Empty);
                        break;
                }
            }
            else
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }
        /// <summary>
        /// Gathers everything the create request needs from the props dialog. It is only valid in
        /// new-profile mode, because _deviceLinkProfPropsModel is null in feedback mode.
        /// ConfirmContent is flattened to name, ten spaces, content and a newline per row, and may
        /// be written out as the text file.
        /// </summary>
        private PropDict GetPageData()
        {
            // This dictionary is the only request object for the create job.
            // ApplyDeviceLinkProfProps adds RsName, the overwrite path changes ForceFlag with Set,
            // and ProgressShow adds ResourceName before the text save.
            PropDict ret = new PropDict();
            StringBuilder sbConfirmContent = new StringBuilder();

            // is Save As Txt
            ret.Add("IsSaveAsTxt", IsSaveAsTxt);
            ret.Add("IsFromProfile", _deviceLinkProfPropsModel.IsFromProfile);
            // loop confimeContent
            foreach (DenviceLinkConfirmNewPropsItemModel item in ConfirmContent)
            {
                // A header row becomes its title, ten spaces and a newline, and a spacer row
                // becomes just ten spaces and a newline. A row named Input with content a.csv
                // becomes Input, ten spaces, a.csv and a newline.
                sbConfirmContent.Append(item.PropsName);
                sbConfirmContent.Append(LONG_SPACE);
                sbConfirmContent.Append(item.PropsContent);
                sbConfirmContent.Append(ENTER);
            }
            ret.Add("ConfirmContent", sbConfirmContent.ToString());

            // IOT Id
            ret.Add("IotId", _deviceLinkProfPropsModel.IotId);
            // input file name
            if (String.Empty.Equals(_deviceLinkProfPropsModel.InputRealFilePath))
            {
                // An empty real path falls back to InputOrgFileName. String.Empty.Equals(null) is
                // false, so a null real path is sent as null instead of falling back.
                ret.Add("InputFileName", _deviceLinkProfPropsModel.InputOrgFileName);
            }
            else
            {
                ret.Add("InputFileName", _deviceLinkProfPropsModel.InputRealFilePath);
            }
            // output file name
            if (!_deviceLinkProfPropsModel.IsStandardChecked)
            {
                if (String.Empty.Equals(_deviceLinkProfPropsModel.OutputRealFilePath))
                {
                    // The output side falls back to OutputFileName, the same name shown in the
                    // confirmation rows, instead of an original file name.
                    ret.Add("OutputFileName", _deviceLinkProfPropsModel.OutputFileName);
                }
                else
                {
                    ret.Add("OutputFileName", _deviceLinkProfPropsModel.OutputRealFilePath);
                }
            }
            else
            {
                // A standard output sends an empty file name, matching the empty output file row
                // on the confirm page.
                ret.Add("OutputFileName", String.Empty);
            }
            // Profile Name
            if (!String.IsNullOrEmpty(_deviceLinkProfPropsModel.ProfileName))
            {
                // The profile name is cut to its first 43 characters. A 50-character name is sent
                // as characters 0 to 42, and that cut name is also what the progress, override and
                // error messages show.
                if (_deviceLinkProfPropsModel.ProfileName.Length > 43)
                {
                    ret.Add("ProfileName", _deviceLinkProfPropsModel.ProfileName.Substring(0, 43));
                }
                else
                {
                    ret.Add("ProfileName", _deviceLinkProfPropsModel.ProfileName);
                }
            }
            else
            {
                // A null name and an empty name both send an empty string.
                ret.Add("ProfileName", string.Empty);
            }
            // Comment
            ret.Add("Comment", _deviceLinkProfPropsModel.Comment);
            // PrinterConfigFileName
            ret.Add("PrinterConfigFileName", _deviceLinkProfPropsModel.PrinterConfigFileName);
            // BlackPointRadio
            ret.Add("BlackPointRadio", _deviceLinkProfPropsModel.BlackPointRadio);
            // KKeepRadio
            ret.Add("KKeepRadio", _deviceLinkProfPropsModel.KKeepRadio);
            // KOneColorRadio
            ret.Add("KOneColorRadio", _deviceLinkProfPropsModel.KOneColorRadio);
            // K100Radio
            ret.Add("K100Radio", _deviceLinkProfPropsModel.K100Radio);
            // KColorCtrlSelected
            ret.Add("KColorCtrlSelected", _deviceLinkProfPropsModel.KColorCtrlSelected);
            // TonerCtrlRadio
            ret.Add("TonerCtrlRadio", _deviceLinkProfPropsModel.TonerCtrlRadio);
            // TonerRegulateSelected
            ret.Add("TonerRegulateSelected", _deviceLinkProfPropsModel.TonerRegulateSelected);
            // PaperColorCorrectRadio
            ret.Add("PaperColorCorrectRadio", _deviceLinkProfPropsModel.PaperColorCorrectRadio);
            // PrintXYZValRadio
            ret.Add("PrintXYZValRadio", _deviceLinkProfPropsModel.PrintXYZValRadio);
            // PrinterXYZValRadio
            ret.Add("PrinterXYZValRadio", _deviceLinkProfPropsModel.PrinterXYZValRadio);
            // PrecisionRadio
            ret.Add("PrecisionRadio", _deviceLinkProfPropsModel.PrecisionRadio);
            // GamutCompRadio
            ret.Add("GamutCompRadio", _deviceLinkProfPropsModel.GamutCompRadio);
            // PureColorCRadio
            ret.Add("PureColorCRadio", _deviceLinkProfPropsModel.PureColorCRadio);
            // PureColorMRadio
            ret.Add("PureColorMRadio", _deviceLinkProfPropsModel.PureColorMRadio);
            // PureColorYRadio
            ret.Add("PureColorYRadio", _deviceLinkProfPropsModel.PureColorYRadio);
            // ForceFlag
            ret.Add("ForceFlag", _deviceLinkProfPropsModel.ForceFlag);
            // NeedFxa
            ret.Add("NeedFxa", true);
            // TargetAdjustChecked
            ret.Add("TargetAdjustChecked", _deviceLinkProfPropsModel.TargetAdjustChecked);
            // HighlightChecked
            ret.Add("HighlightChecked", _deviceLinkProfPropsModel.HighlightChecked);
            // MidChecked
            ret.Add("MidChecked", _deviceLinkProfPropsModel.MidChecked);
            // ShadowChecked
            ret.Add("ShadowChecked", _deviceLinkProfPropsModel.ShadowChecked);
            // HueYChecked
            ret.Add("HueYChecked", _deviceLinkProfPropsModel.HueYChecked);
            // HueGChecked
            ret.Add("HueGChecked", _deviceLinkProfPropsModel.HueGChecked);
            // HueRChecked
            ret.Add("HueRChecked", _deviceLinkProfPropsModel.HueRChecked);
            // HueCChecked
            ret.Add("HueCChecked", _deviceLinkProfPropsModel.HueCChecked);
            // HueMChecked
            ret.Add("HueMChecked", _deviceLinkProfPropsModel.HueMChecked);
            // HueBChecked
            ret.Add("HueBChecked", _deviceLinkProfPropsModel.HueBChecked);
            // WhitePointChecked
            ret.Add("WhitePointChecked", _deviceLinkProfPropsModel.WhitePointChecked);
            // GrayAreaChecked
            ret.Add("GrayAreaChecked", _deviceLinkProfPropsModel.GrayAreaChecked);
            // BlackPointChecked
            ret.Add("BlackPointChecked", _deviceLinkProfPropsModel.BlackPointChecked);
            // OnColorChecked
            ret.Add("OnColorChecked", _deviceLinkProfPropsModel.OnColorChecked);
            // ShadowOnlyChecked
            ret.Add("ShadowOnlyChecked", _deviceLinkProfPropsModel.ShadowOnlyChecked);
            // InputFileKind
            ret.Add("InputFileKind", _deviceLinkProfPropsModel.InputFileKind);
            // OutputFileKind
            ret.Add("OutputFileKind", _deviceLinkProfPropsModel.OutputFileKind);
            // InputFilePatternName
            if (_deviceLinkProfPropsModel.InputFileKind == (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC
                && _deviceLinkProfPropsModel.InputMesPatternChecked)
            {
                // The pattern name is sent only for a colorimetric input with its pattern box
                // checked, so an ICC input always sends an empty pattern name. The test uses
                // DeviceLinkPropertyModel.PROFILE_TYPE, not the nested enum of this class.
                ret.Add("InputFilePatternName", _deviceLinkProfPropsModel.InputFilePatternName);
            }
            else
            {
                ret.Add("InputFilePatternName", string.Empty);
            }
            // OutputFilePatternName
            if (_deviceLinkProfPropsModel.OutputFileKind == (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC
                && _deviceLinkProfPropsModel.OutputMesPatternChecked)
            {
                // The output pattern name follows the same rule: only a colorimetric output with
                // its pattern box checked sends the name.
                ret.Add("OutputFilePatternName", _deviceLinkProfPropsModel.OutputFilePatternName);
            }
            else
            {
                ret.Add("OutputFilePatternName", string.Empty);
            }
            // PCFName
            if (_deviceLinkProfPropsModel.OutputFileKind == (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC ||
                _deviceLinkProfPropsModel.OutputFileKind == (uint)DeviceLinkPropertyModel.PROFILE_TYPE.STANDERD)
            {
                // The PCF name is sent for a colorimetric or standard output and left empty for
                // any other kind.
                ret.Add("PCFName", _deviceLinkProfPropsModel.PCFName);
            }
            else
            {
                ret.Add("PCFName", string.Empty);
            }
            // SplitControlValue
            ret.Add("SplitControlValue", _deviceLinkProfPropsModel.SplitControlValue);
            // BrightnessSlider
            ret.Add("BrightnessSlider", _deviceLinkProfPropsModel.BrightnessSlider);
            // ChromaSlider
            ret.Add("ChromaSlider", _deviceLinkProfPropsModel.ChromaSlider);
            // HueGRSlider
            ret.Add("HueGRSlider", _deviceLinkProfPropsModel.HueGRSlider);
            // HueBYSlider
            ret.Add("HueBYSlider", _deviceLinkProfPropsModel.HueBYSlider);
            // PrintXVal
            ret.Add("PrintXVal", _deviceLinkProfPropsModel.PrintXVal);
            // PrintYVal
            ret.Add("PrintYVal", _deviceLinkProfPropsModel.PrintYVal);
            // PrintZVal
            ret.Add("PrintZVal", _deviceLinkProfPropsModel.PrintZVal);
            // PrinterXVal
            ret.Add("PrinterXVal", _deviceLinkProfPropsModel.PrinterXVal);
            // PrinterYVal
            ret.Add("PrinterYVal", _deviceLinkProfPropsModel.PrinterYVal);
            // PrinterZVal
            ret.Add("PrinterZVal", _deviceLinkProfPropsModel.PrinterZVal);
            // The returned dictionary already holds the flattened ConfirmContent text, so Load
            // must have filled the rows before Apply calls this, or an empty text is sent.
            return ret;
        }

        /// <summary>
        /// Fetches the stored condition of the selected feedback round and builds the rows from it.
        /// On failure only an error is shown and no rows are built. The callback fires in both
        /// cases, so Load always completes with true.
        /// </summary>
        private void GetFeedBackProfileData(Action<bool> callback)
        {
            // The request identifies the feedback round by IotId, feedback name and the currently
            // selected resource set.
            PropDict param = new PropDict();
            param.Add("IotId", _deviceLinkProfFeedBackModel.IotId);
            param.Add("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            // ResourceSet Name
            param.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // The reply arrives in this callback. Until it does, ConfirmContent stays empty.
            ResourceProxy.GetFeedBackInfoData(param, (resultDict, result) =>
            {
                if (ResourceResult.OK == result)
                {
                    SetFeedBackInfoData(resultDict);
                    // Raised only after the rows exist, so the view refreshes once with the full
                    // list.
                    OnPropertyChanged("ConfirmContent");
                }
                else
                {
                    // display error message
                    Logger.Error("Get FeedBack Profile Data Failed.");
                    // On failure the error is shown with no owner, and the list stays as the
                    // constructor left it, empty.
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_GetInfoFailed");
                }
                // Called on both branches, and Load ignores the value anyway, so a failed fetch
                // still completes the load with an empty list.
                callback(true);
            });
        }
        /// <summary>
        /// Reached only from the success branch of GetFeedBackProfileData. The Condition entry of
        /// the reply drives the whole feedback row list.
        /// </summary>
        private void SetFeedBackInfoData(PropDict infoDict)
        {
            // The condition is expected under the "Condition" key. The tab builders then read a
            // fixed set of keys from it, such as unReset_Flag, unIn_Type and unAdj_Flag.
            PropDict conditionDict = infoDict.Get<PropDict>("Condition");

            // set confirm data
            SetConfirmContent(conditionDict);

        }

        /// <summary>
        /// The new-profile path builds the rows synchronously. The feedback path builds them when
        /// the service replies, and raises the ConfirmContent change only on success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (IsFromFeedBack)
            {
                // The inner result is discarded and true is passed on, so the caller cannot tell a
                // failed fetch from a good one by this value.
                GetFeedBackProfileData((result) => completed(true));
            }
            else
            {
                // Builds from the dialog model synchronously, so completed runs only after all
                // rows are present.
                SetConfirmContent();
                OnPropertyChanged("ConfirmContent");
                completed(true);
            }
        }
        #endregion
        #region apply
        /// <summary>
        /// apply
        /// </summary>
        /// <param name="completed">callback</param>
        private void ApplyDeviceLinkProfProps(Action<string, bool> completed)
        {
            // inData is shared by every later step of this job. The first request, the overwrite
            // resend and the text save all use this one object.
            PropDict inData = GetPageData();
            inData.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // For a profile source, the progress title is the profile name. Otherwise it is
            // formatted with the feedback start suffix FB00, because a new profile not built from
            // a profile starts the feedback series.
            _progressProfileName = _deviceLinkProfPropsModel.IsFromProfile ? inData.Get<String>("ProfileName") : string.Format(ApplicationStrings.DeviceLinkProfile_FeedBack_ProgressProfileName, inData.Get<String>("ProfileName"), FEED_BACK_START);
            // The factory is built with the title computed above and shown before the request is
            // sent, so the dialog already exists when the ticket id arrives.
            var deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfPropsModel.IotId, _progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            // progress show
            ProgressShow(inData, deviceLinkProfileProgressFactory, (str, res) => { completed(str, res); });

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CREATEING_PROFILE_CONFIRM_FROM_SCANNER_LOG, _progressProfileName);
            // Success is reported later through the ProgressShow callback, while the error
            // branches below report directly through completed.
            ResourceProxy.CreateCMYKDeviceLinkProfile(inData, (resultDict, result) =>
            {
                if (ResourceResult.OK == result)
                {
                    // The name is kept in a field because ProgressShow's callback, which runs
                    // later, needs it for the text save and for error-code messages.
                    _resourceName = resultDict.Get<string>("ResourceName");
                    // The ticket id is read from the "TickedId" key spelled as shown here, while
                    // the feedback paths read "TicketId". The key must match exactly what the
                    // service returns.
                    deviceLinkProfileProgressFactory.TicketId = resultDict.Get<uint>("TickedId");
                    // On success nothing else happens here. completed is called later from the
                    // ProgressShow callback, once the job status arrives.
                    return;
                }
                // override
                else if (ResourceResult.RscExist == result)
                {
                    // When the resource already exists, the first progress dialog is closed and
                    // the user is asked about overwriting. Yes resends the same request with
                    // ForceFlag set, in a new progress dialog. No reports failure.
                    AsyncMessage.ShowWarningMessage((s, e) =>
                    {
                        // Close progress dialog
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        // execute override
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // Set changes the existing ForceFlag entry in the same inData, so the
                            // resend carries every other value unchanged.
                            inData.Set<bool>("ForceFlag", true);
                            // Reassigning this captured local makes the TicketId write and the
                            // Close calls in the resend's callbacks act on the second dialog.
                            deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfPropsModel.IotId, _progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
                            // progress show
                            ProgressShow(inData, deviceLinkProfileProgressFactory, (str, res) => { completed(str, res); });

                            // The resend maps fewer results than the first attempt. MaxEntry and
                            // the four pattern results are not singled out, so they go to the
                            // generic branch.
                            ResourceProxy.CreateCMYKDeviceLinkProfile(inData, (secondResultDict, secondresult) =>
                            {
                                if (ResourceResult.OK == secondresult)
                                {
                                    // The resend's reply replaces _resourceName, so the text save
                                    // and error-code messages use the name from the second
                                    // attempt.
                                    _resourceName = secondResultDict.Get<string>("ResourceName");
                                    deviceLinkProfileProgressFactory.TicketId = secondResultDict.Get<uint>("TickedId");
                                    return;
                                }
                                else
                                {
                                    string msgKey = "deviceLinkProf_New_error";
                                    if (ResourceResult.RscModifyNG == secondresult)
                                    {
                                        Logger.Error("DeviceLinkProfile New failed by RscModifyNG from {0}", inData.Get<String>("ProfileName"));
                                        msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                                    }
                                    else if (ResourceResult.DiskFull == secondresult)
                                    {
                                        Logger.Error("DeviceLinkProfile New failed by DiskFull from {0}", inData.Get<String>("ProfileName"));
                                        msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                                    }
                                    else if (ResourceResult.RSC_CMS_PRESS_XYZ_ERROR == secondresult)
                                    {
                                        Logger.Error("DeviceLinkProfile New failed by PressXYZError from {0}", inData.Get<String>("ProfileName"));
                                        msgKey = "deviceLinkProf_PressXYZ_Error";
                                    }
                                    else if (ResourceResult.RSC_CMS_PRINTER_XYZ_ERROR == secondresult)
                                    {
                                        Logger.Error("DeviceLinkProfile New failed by PrinterXYZError from {0}", inData.Get<String>("ProfileName"));
                                        msgKey = "deviceLinkProf_PrinterXYZ_Error";
                                    }
                                    else
                                    {
                                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<String>("ProfileName"));
                                        // GetErrCodeMessage returning true means that an error
                                        // code message has already been shown. The dialog is then
                                        // only closed, and no second message appears.
                                        if (!CmsCommonErrCode.GetErrCodeMessage(secondresult, inData.Get<String>("ProfileName")))
                                        {
                                            msgKey = "deviceLinkProf_New_error";
                                        }
                                        else
                                        {
                                            deviceLinkProfileProgressFactory.DialogView.Close();
                                            completed(string.Empty, false);
                                            return;
                                        }
                                    }
                                    // display error message
                                    AsyncMessage.ShowErrorMessage((s2, ev) =>
                                    {
                                        // Close progress dialog
                                        deviceLinkProfileProgressFactory.DialogView.Close();
                                        // Closing the error message is what closes the progress
                                        // dialog and reports failure, so completed waits for the
                                        // user.
                                        completed(string.Empty, false);
                                    }, msgKey, inData.Get<String>("ProfileName"));
                                }
                            });

                        }
                        // execute cancel
                        else
                        {
                            // Choosing No only reports failure. The first dialog was already
                            // closed at the top of this callback.
                            completed(string.Empty, false);
                        }
                    }, (int)ASyncMessageButtons.YesNo, "deviceLinkProf_New_override", inData.Get<String>("ProfileName"));
                    return;
                }

                else
                {
                    // Each known result picks a message key and writes a log line. The message is
                    // shown once at the end, and closing it closes the progress dialog and reports
                    // failure.
                    string msgKey = "deviceLinkProf_New_error";
                    if (ResourceResult.RscModifyNG == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by RscModifyNG from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    }
                    else if (ResourceResult.DiskFull == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by DiskFull from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                    }
                    else if (ResourceResult.RSC_CMS_PRESS_XYZ_ERROR == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PressXYZError from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "deviceLinkProf_PressXYZ_Error";
                    }
                    else if (ResourceResult.RSC_CMS_PRINTER_XYZ_ERROR == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PrinterXYZError from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "deviceLinkProf_PrinterXYZ_Error";
                    }
                    else if (ResourceResult.RscMaxEntry == result)
                    {
                        // Unlike the other branches, this log line uses the progress title, which
                        // in the feedback-start case carries the FB00 suffix, rather than the
                        // plain profile name.
                        Logger.Error("DeviceLinkProfile New failed by RscMaxEntry from {0}", _progressProfileName);
                        msgKey = "jobRes_ResourceList_MaxEntry_Add_Error";
                    }
                    else if (ResourceResult.RSC_INVALID_PATCH_FILE == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PatternNotExist from {0}", inData.Get<String>("ProfileName"));
                        // The four pattern results are kept apart: missing or mismatched input
                        // patterns here, then missing or mismatched output patterns below.
                        msgKey = "deviceLinkProf_needMesPattern_error";
                    }
                    else if (ResourceResult.RSC_PATCH_MISMATCH == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by UnmatchPatch from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "deviceLinkProf_unMatchPatch_error";
                    }
                    else if (ResourceResult.RSC_INVALID_OPP_PATCH_FILE == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by OutPatternNotExist from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "deviceLinkProf_outNeedMesPattern_error";
                    }
                    else if (ResourceResult.RSC_OPP_PATCH_MISMATCH == result)
                    {
                        Logger.Error("DeviceLinkProfile New failed by OutUnmatchPatch from {0}", inData.Get<String>("ProfileName"));
                        msgKey = "deviceLinkProf_outUnMatchPatch_error";
                    }
                    else
                    {
                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<String>("ProfileName"));
                        // An unlisted result is first offered to GetErrCodeMessage, and the
                        // generic create error is used only when that returns false.
                        if (!CmsCommonErrCode.GetErrCodeMessage(result, inData.Get<String>("ProfileName")))
                        {
                            msgKey = "deviceLinkProf_New_error";
                        }
                        else
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                            return;
                        }
                    }
                    // The profile name is passed as the message argument, so a message with a
                    // placeholder shows the name as sent, which is cut to 43 characters.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        // Close progress dialog
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(string.Empty, false);
                    }, msgKey, inData.Get<String>("ProfileName"));
                }
            });
        }
        /// <summary>
        /// Maps the final job status to the outcome. Success either returns the progress result or,
        /// when text saving is on, first saves the settings text and reports that result. Cancel
        /// and known errors show a message and report failure.
        /// </summary>
        private void ProgressShow(PropDict inData, DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory, Action<string, bool> completed)
        {
            // The callback receives a result string and a status value, which is cast to
            // PROGRESS_STATUS. Any number outside the named branches, such as 1 or 4, reaches the
            // final else branch.
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                PROGRESS_STATUS resourceResult = (PROGRESS_STATUS)dict;
                // Success is either a plain end or an end followed by a text save. Unlike the
                // feedback-end path, this callback closes no dialog on any status.
                if (PROGRESS_STATUS.CEP_PROFILE_CREATE_END == resourceResult)
                {
                    if (IsSaveAsTxt)
                    {
                        // The resource name comes from the create reply. If the job finishes
                        // before that reply arrives, the name is still empty.
                        inData.Add("ResourceName", _resourceName);
                        // The save runs only after the job ends successfully, and its result
                        // replaces the job result. A failed save shows the generic create error
                        // and reports failure, even though the profile job ended.
                        ResourceProxy.SaveCMYKDeviceLinkProfileAsTxtFile(inData, (saveResult) =>
                        {
                            if (ResourceResult.OK == saveResult)
                            {
                                // completed gets an empty string here, so Apply passes an empty
                                // name to SetFactoryProps, unlike the no-save branch, which passes
                                // the progress result.
                                completed(string.Empty, true);
                                return;
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                                completed(string.Empty, false);
                                return;
                            }
                        });
                    }
                    else
                    {
                        // The progress result string is passed on, and Apply hands it to
                        // SetFactoryProps.
                        completed(result, true);
                    }
                    return;

                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL == resourceResult)
                {
                    // display error message
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    // A cancelled job reports failure after the information message, so Apply does
                    // not update the factory.
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL == resourceResult)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR == resourceResult)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        // Failure is reported only when the message is closed with OK. Any other
                        // close leaves the caller waiting.
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(string.Empty, false);
                        }
                    }, "deviceLinkProf_PressXYZ_Error");
                    return;
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR == resourceResult)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(string.Empty, false);
                        }
                    }, "deviceLinkProf_PrinterXYZ_Error");
                    return;
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == resourceResult)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        // The log line and the message both use the progress title, which carries
                        // the FB00 suffix for a source that is not a profile.
                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", _progressProfileName);
                        // Failure is reported whichever button closes this message, unlike the two
                        // XYZ branches above, which report only on OK.
                        completed(string.Empty, false);
                    }, "jobRes_ResourceList_MaxEntry_Add_Error", _progressProfileName);
                    return;
                }
                else
                {
                    // display error message
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _resourceName))
                    {
                        // Any other status is first offered to GetProcessErrCodeMessage with the
                        // resource name, and the generic message appears only when that returns
                        // false.
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                    }
                    // completed runs as soon as the message is requested, without waiting for it
                    // to close, since no close handler is given.
                    completed(string.Empty, false);
                    return;
                }
            });
        }
        /// <summary>
        /// Ends a feedback series. The profile name is the feedback name up to its last underscore,
        /// so "Name_FB02" gives "Name". A name without any underscore makes LastIndexOf return -1,
        /// and Substring then throws.
        /// </summary>
        private void ApplyFeedBackEndInfoData(Action<string, bool> completed)
        {
            // The request carries the current feedback name, the color data path held by the
            // feedback model and the selected resource set.
            PropDict paramDict = new PropDict();
            paramDict.Add("IotId", _deviceLinkProfFeedBackModel.IotId);
            paramDict.Add("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            paramDict.Add("ColorFileFullPath", _deviceLinkProfFeedBackModel._colorDataFullPathForService);
            paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            string profileName = _deviceLinkProfFeedBackModel.FeedBackName.Substring(0, _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));

            // progress dialog
            var deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfFeedBackModel.IotId, profileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            // The dialog callback handles the final job status. The request below only attaches
            // the ticket id or reports a request failure.
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                // The mapping matches ProgressShow, except that there are no XYZ branches, so
                // those statuses go to the generic branch.
                PROGRESS_STATUS b = (PROGRESS_STATUS)dict;
                if (PROGRESS_STATUS.CEP_PROFILE_CREATE_END == b)
                {
                    // close progress dialog
                    deviceLinkProfileProgressFactory.DialogView.Close();
                    // On success the base profile name is passed back, not the feedback name, so
                    // Name_FB02 yields Name.
                    completed(profileName, true);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL == b)
                {
                    // display error message
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL == b)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == b)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    completed(string.Empty, false);
                    return;
                }
                else
                {
                    Logger.Error("DeviceLink feedBack create failed.");

                    // Unknown statuses use the feedback name for the error-code message, while the
                    // MaxEntry message above uses the base profile name.
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            // Close progress dialog
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                        }, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    else
                    {
                        // Close progress dialog
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(string.Empty, false);
                    }
                    return;
                }
            });
            // The console log is written after the dialog is shown and before the request is sent,
            // with the base profile name.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DEVICE_LINK_PROFILE_FB_END_BUTTON, profileName);
            // The progress dialog is shown first so that the ticket id from a successful reply can
            // be attached to it. Failures close the dialog and report failure.
            ResourceProxy.MakeCMYKDeviceLinkProfileFBEnd(paramDict, (dict, result) =>
            {
                if (ResourceResult.OK == result)
                {
                    deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                    return;
                }
                else
                {
                    if (ResourceResult.RscMaxEntry == result)
                    {
                        // The MaxEntry request failure shows the base profile name, and closing
                        // the message closes the dialog and reports failure.
                        Logger.Error("Apply FeedBack Info Data End Failed by RscMaxEntry from {0}.", profileName);
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            // Close progress dialog
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    }
                    else
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed.");
                        if (CmsCommonErrCode.GetErrCodeMessage(result, _deviceLinkProfFeedBackModel.FeedBackName))
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                            return;
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                // Close progress dialog
                                deviceLinkProfileProgressFactory.DialogView.Close();
                                completed(string.Empty, false);
                            }, "deviceLinkProf_FeedBack_CreateFailed");
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Starts the next feedback round, named from the current one. For example "Name_FB02"
        /// gives "Name_FB03". The part after the last underscore, with "FB" removed, must parse as
        /// Int16, and ToString("00") gives at least two digits, so round 99 becomes 100.
        /// </summary>
        private void ApplyFeedBackInfoData(Action<string, bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add("IotId", _deviceLinkProfFeedBackModel.IotId);
            paramDict.Add("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            paramDict.Add("ColorFileFullPath", _deviceLinkProfFeedBackModel._colorDataFullPathForService);
            paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // The new name is built as the base, an underscore, FB and the two-digit next number.
            StringBuilder sbFeedBackName = new StringBuilder();
            // The base is everything before the last underscore, so A_B_FB02 keeps A_B, and only
            // the final part is treated as the round.
            string fullName = _deviceLinkProfFeedBackModel.FeedBackName.Substring(0, _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));
            sbFeedBackName.Append(fullName);
            sbFeedBackName.Append("_");
            sbFeedBackName.Append(FEED_BACK);
            // Count FeedBack 00, FeedBack 01 ...
            string temp = _deviceLinkProfFeedBackModel.FeedBackName.Substring(
                                _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") + 1,
                                _deviceLinkProfFeedBackModel.FeedBackName.Length - _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") - 1);
            // For Name_FB02, temp is FB02, removing FB leaves 02, Convert.ToInt16 gives 2, adding
            // 1 gives 3, and the result is formatted as 03. A part that is not a number after
            // removing FB, such as X1, throws FormatException.
            sbFeedBackName.Append((Convert.ToInt16(temp.Replace(FEED_BACK, String.Empty)) + 1).ToString("00"));

            paramDict.Add("NewFeedBackName", sbFeedBackName.ToString());

            // progress dialog
            var deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfFeedBackModel.IotId, sbFeedBackName.ToString(), DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                // The mapping matches the feedback-end path, except that success here does not
                // close the dialog before calling completed.
                PROGRESS_STATUS b = (PROGRESS_STATUS)dict;
                if (PROGRESS_STATUS.CEP_PROFILE_CREATE_END == b)
                {
                    // The new round's name is returned, and Apply then gives it to the factory.
                    completed(sbFeedBackName.ToString(), true);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL == b)
                {
                    // display error message
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL == b)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                    return;
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == b)
                {
                    // display error message
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<String>("NewFeedBackName"));
                    // The MaxEntry message and log use the new round name, while the error-code
                    // lookups below use the current feedback name.
                    completed(string.Empty, false);
                    return;
                }
                else
                {

                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                    return;
                }
            });
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DEVICE_LINK_PROFILE_FB_BUTTON, paramDict.Get<String>("NewFeedBackName"));
            // Sent after the dialog is shown, so a successful reply can attach its ticket id to
            // that dialog.
            ResourceProxy.MakeCMYKDeviceLinkProfileFB(paramDict, (dict, result) =>
            {
                if (ResourceResult.OK == result)
                {
                    deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                    return;
                }
                else
                {
                    if (ResourceResult.RscMaxEntry == result)
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed by RscMaxEntry from {0}.", paramDict.Get<String>("NewFeedBackName"));
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            // Close progress dialog
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<String>("NewFeedBackName"));
                    }
                    else
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed.");

                        // display error message
                        if (CmsCommonErrCode.GetErrCodeMessage(result, _deviceLinkProfFeedBackModel.FeedBackName))
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                            return;
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                // Close progress dialog
                                deviceLinkProfileProgressFactory.DialogView.Close();
                                completed(string.Empty, false);
                            }, "deviceLinkProf_FeedBack_CreateFailed");
                        }
                    }
                }
            });
        }

        /// <summary>
        /// IsAppClose is raised before the job starts. Each path passes the result to completed
        /// first and updates the factory with the returned name only on success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
			// Set before branching, so all three paths raise it even when the job later fails.
			IsAppClose = true;
            if (IsFromFeedBack)
            {
                if (_isFeedBackEnd)
                {
                    // The end-of-series path passes back the base profile name on success.
                    ApplyFeedBackEndInfoData((str, result) =>
                    {
                        completed(result);
                        if (result)
                        {
                            _factory.SetFactoryProps(str, result);
                        }
                    });
                }
                else
                {
                    // The next-round path passes back the new round name, such as Name_FB03.
                    ApplyFeedBackInfoData((str, result) =>
                    {
                        completed(result);
                        if (result)
                        {
                            _factory.SetFactoryProps(str, result);
                        }
                    });
                }
            }
            else
            {
                // The create path passes back the progress result string, or an empty string when
                // the settings were also saved as text.
                ApplyDeviceLinkProfProps((str, result) =>
                {
                    completed(result);
                    if (result)
                    {
                        _factory.SetFactoryProps(str, result);
                    }
                });
            }
        }
        #endregion

        #endregion

        #region enum
        /// <summary>
        /// The numeric values of these enums must match the values the service and the dialog
        /// radios use. The switches above compare against them directly.
        /// </summary>
        enum ADJUST_TARGET_KIND : int
        {
            /** no adjust */
            UNDO_ADJUST = 0,
            /** do adjust */
            DO_ADJUST = 1
        };
        /** Paper color correction */
        enum COLOR_CORRECTION : int
        {
            /** Relative */
            RELATIVE = 0,
            /** Relative (Middle) */
            RELATIVEMID = 1,
            /** Absolute (White) */
            ABSOLUTEWHITE = 2,
            /** Absolute */
            ABSOLUTE = 3,
        };
        /** gamut_compress */
        enum GAMUT_COMPRESS : int
        {
            /** Perceptual */
            PERCEPTUAL = 0,
            /** Colorimetric */
            COLORIMETRIC = 1,
            /** Saturation */
            SATURATION = 2
        };
        /** precision */
        enum PRECISION : int
        {
            /** StdMode */
            STD_MODE = 0,
            /** HighQualityMode */
            HIGHQUALITY_MODE = 1,
        };
        /** K100 */
        enum PRINT_K100 : int
        {
            /** K100 */
            K100 = 0,
            /** K100 Only */
            K100_ONLY = 1,
            /** No */
            NO = 2,

        };
        /** Use XYZ Values */
        enum PRINT_XYZ_VAL : int
        {
            /** AUTOCALC calculate automatically */
            AUTOCALC = 0,
            /** USEVAL use val */
            USEVAL = 1,
        };
        /** profileType */
        enum PROFILE_TYPE : int
        {
            /** COLORIMETRIC */
            COLORIMETRIC = 0,
            /** ICC	 */
            ICC = 1,
        };
        /** progress status */
        enum PROGRESS_STATUS : int
        {
            // ジョブ実行ステータ ス:正常終了
            CEP_PROFILE_CREATE_END = 0,
            //  ジョブ実行ステータ ス:実行中
            CEP_PROFILE_CREATE_RUN = 1,
            //  ジョブ実行ステータ ス:キャンセル完了通知
            CEP_PROFILE_CREATE_CANCEL = 2,
            //  ジョブ実行ステータ ス:キャンセル失敗通知
            CEP_PROFILE_CREATE_CANCEL_FAIL = 3,
            //  ジョブ実行ステータ ス:異常終了
            CEP_PROFILE_CREATE_ERROR = 4,

            // Error
            /** Profile Full */
            CEP_RSC_ERR_RSC_MAXENTRY = -13,
            /** pressXYZ error */
            CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR = -1080,
            /** printerXYZ error */
            CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR = -1081,
       };
        /** reset flag index */
        enum RESET_FLAG_ENUM : int
        {
            /** paper color correction */
            PAPER_COLOR_CORRECTION = 0,
            /** K K100 only */
            K_K100_ONLY = 1,
            /** K PRINTK only */
            K_PRINTK_ONLY = 2,
            /** pure Y */
            PURE_Y = 3,
            /** pure M */
            PURE_M = 4,
            /** pure C */
            PURE_C = 5,
            /** K K100 */
            K_K100 = 6,
        };
        /// <summary>
        /// Used as the 0/1 meaning of every Yes/No value, not only for K.
        /// </summary>
        enum SELECT_K : int
        {
            /// <summary>
            /// NO is 0. AdjustYesOrNo maps "0" to No, and the dialog path compares KKeepRadio with
            /// its string form "0".
            /// </summary>
            NO = 0,
            /// <summary>
            /// YES is 1, so "1" shows Yes. Any other number that parses shows an empty value.
            /// </summary>
            YES = 1,
        };
        #endregion
    }
}
