using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Load and Apply override PropsDialogModel and report through the callback they are given, so
    /// a caller learns the outcome only after the asynchronous service and message calls have
    /// finished.
    /// </summary>
    public class DeviceLinkPropertyModel : PropsDialogModel
    {
        #region Type

        /// <summary>
        /// Read from both unIn_Type and unOut_Type. The input side handles only COLORIMETRIC and
        /// ICC, so an input of STANDERD or any other number adds no type row. The output side
        /// handles all three.
        /// </summary>
        public enum PROFILE_TYPE
        {
            COLORIMETRIC = 0,        // 測色データ
            ICC = 1,                 // ICCプロファイル測色データ
            STANDERD = 2             // 標準エミュレーションプロファイル
        }

        /// <summary>
        /// Compared with unPercise in the Others block. Any value other than these two gives a
        /// precision row whose value is empty.
        /// </summary>
        private enum PRECISION
        {
            STD_MODE = 9,            // 標準精度モード
            HIGHQUALITY_MODE = 17    // 高品質モード
        }

        /// <summary>
        /// Compared with unGmtcmp_Type in the Others block. The value 255 never reaches that
        /// switch, because SetDeviceLinkProfilePageData builds no rows for it.
        /// </summary>
        private enum GAMUT_COMPRESS
        {
            PERCEPTUAL = 0,        // 知覚的
            COLORIMETRIC = 1,      // 測色的
            SATURATION = 2         // 彩度重視
        }

        /// <summary>
        /// The meaning of a single 0/1 flag as parsed by AdjustYesOrNo. Any other parsed number
        /// matches neither member.
        /// </summary>
        private enum CHECK_KIND
        { 
            NO = 0,
            YES = 1,
        }

        /// <summary>
        /// Bit numbers within unReset_Flag, used directly as indexes into _resetFlagList.
        /// K_K100_ONLY and K_K100 are read as a pair to pick one of three K100 answers.
        /// </summary>
        private enum RESET_FLAG_ENUM
        { 
            PAPER_COLOR_CORRECTION = 0,
            K_K100_ONLY = 1,
            K_PRINTK_ONLY = 2,
            PURE_Y = 3,
            PURE_M = 4,
            PURE_C = 5,
            K_K100 = 6,
        }

        /// <summary>
        /// Read from unPaperwhite_Type only when the PAPER_COLOR_CORRECTION bit is set. A value of
        /// 0 then falls to the default branch and shows an empty value.
        /// </summary>
        private enum COLOR_CORRECTION    // 0は何もなし、1が何か選択したということ
        {
            RELATIVE = 1,            // 相対
            ABSOLUTEWHITE = 2,       // 絶対(白部)
            RELATIVEMID = 3          // 相対(白ずれ更正時)
        }

        /// <summary>
        /// plusTONER_LIMIT_FLAG
        /// </summary>
        private enum TONER_CONTROL
        {
            /// <summary>
            /// Read from unToner_Limit_Flag. DEFAULT adds one row, the other two each add a control
            /// row and a percentage row, and any other value adds nothing under the toner heading.
            /// </summary>
            DEFAULT = 0,     // 装置設定優先
            NORMAL_CONTROL = 1,          // 通常制限(:1～100%)
            LOW_CONTROL = 2    // 低制限(:0～100%)
        }

        /// <summary>
        /// unADJ_FLAG
        /// </summary>
        private enum ADJUST_TARGET_KIND
        {
            /// <summary>
            /// Only UNDO_ADJUST is tested. Any other unAdj_Flag value, not only 1, lets the
            /// target-adjust rows be built.
            /// </summary>
            UNDO_ADJUST = 0,         // しない
            DO_ADJUST = 1            // する
        }

        /// <summary>
        /// unIN_XYZ_FLAG、unOUT_XYZ_FLAG
        /// </summary>
        private enum PRINT_XYZ_VAL
        {
            /// <summary>
            /// Read separately from unIn_XYZ_Flag and unOut_XYZ_Flag. USEVAL shows the three stored
            /// CIE-XYZ numbers, AUTOCALC shows a fixed label, and any other value shows an empty
            /// value.
            /// </summary>
            AUTOCALC = 0,
            USEVAL = 1
        }
        #endregion

        #region Const
        /// <summary>
        /// Removed from several label strings with Replace. That call drops every colon in the
        /// label, not only a trailing one.
        /// </summary>
        private const string COLON = ":";
        private const int RESETFLAG_LENGTH = 7;
        private const string ZERO = "0";
        private const string SPACE = " ";
        private const string PERCENT = "%";

        private const long DEFAULT_BRIGHTNESS = 0;
        private const long DEFAULT_VIVIDNESS = 0;
        private const long DEFAULT_COLOR_A = 0;
        private const long DEFAULT_COLOR_B = 0;

        private const ulong DEFAULT_RANGE_BRIGHTNESS_HIGH = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_MID = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_SHADOW = 1;

        private const ulong DEFAULT_RANGE_HUE_Y = 1;
        private const ulong DEFAULT_RANGE_HUE_G = 1;
        private const ulong DEFAULT_RANGE_HUE_R = 1;
        private const ulong DEFAULT_RANGE_HUE_C = 1;
        private const ulong DEFAULT_RANGE_HUE_M = 1;
        private const ulong DEFAULT_RANGE_HUE_B = 1;

        /// <summary>
        /// The target-adjust fix and shadow-only entries are compared with these defaults, and a
        /// row is added only when an entry differs from its default.
        /// </summary>
        private const ulong DEFAULT_FIX_WHITE = 0;
        private const ulong DEFAULT_FIX_ACHROMATIC = 0;
        private const ulong DEFAULT_FIX_BLACK = 0;
        private const ulong DEFAULT_FIX_CHROMATIC = 0;
        private const ulong DEFAULT_ONLY_SHADOW = 0;

        private const ulong DEVICELINKPROFILE_GAMUT_TYPE = 255;

        #endregion

        #region variable
        /// <summary>
        /// Holds one "0" or "1" string per bit of unReset_Flag, with each index equal to its bit
        /// number. SetResetFlagList fills it, and only the K-colour and Others blocks read it.
        /// </summary>
        private List<string> _resetFlagList = new List<string>();
        /// <summary>
        /// Receives the profile name that results from Apply, through SetFactoryProps.
        /// </summary>
        private DeviceLinkPropertyFactory _factory = null;

        /// <summary>
        /// Sent as IotId in both the attribute request and the edit request.
        /// </summary>
        private int _iotId = 0;
        private string oldProfileName = String.Empty;

        ItemModel _selectedItem;
        /// <summary>
        /// Typed as ItemModel, but every read in this class casts it to DeviceLinkProfileItemModel,
        /// so it must hold that type whenever Load or Apply runs.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }
        /// <summary>
        /// Holds the CEP_CMYK_DLP_DATA_FORMAT value as an int. SetPageInitData builds ICC data for
        /// 1 and summary rows for 2, and SetPropertyDict sends the value back as a uint.
        /// </summary>
        int _dataFormatKind;
        public int DataFormatKind
        {
            get { return _dataFormatKind; }
            set { _dataFormatKind = value; }
        }
        private string _displayName = String.Empty;
        private string _displayComment = String.Empty;

        /// <summary>
        /// Set from the same loaded name as _displayName. It is the name sent when the name field
        /// is unchanged, the OriginName in every edit request, the target of the console log, and
        /// the name given to the factory when nothing changed.
        /// </summary>
        private string orgName = String.Empty;
        private string orgComment = String.Empty;

        /// <summary>
        /// Kept in the base property store under the key "ProfileName", the same key that is
        /// written into the dictionary passed to SetOriginalDict. Apply compares it with
        /// _displayName.
        /// </summary>
        public string ProfileName
        {
            get { return this.Get<string>("ProfileName"); }
            set { this.Set<string>("ProfileName", value); }
        }
        public string Comment
        {
            get { return this.Get<string>("Comment"); }
            set { this.Set<string>("Comment", value); }
        }
        private string _copyright = String.Empty;
        /// <summary>
        /// A plain field with no change notification. It is filled only for data format kind 1,
        /// before the load callback reports success.
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }
        private string _description = String.Empty;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        /// <summary>
        /// The rows of the read-only summary. The collection is filled in place, and the
        /// target-range checks also remove rows from its end. Replacing the collection through this
        /// setter raises no change notification.
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            set { _confirmContent = value; }
        }

        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        /// <summary>
        /// Set to Visible only when the Condition's gamut type is 255. Every other gamut type
        /// collapses it and builds the summary rows instead.
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return this._isICCDeviceLinkProfileVisible;
            }
            set
            {
                this._isICCDeviceLinkProfileVisible = value;
                OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }
        private bool _isProfileNameReadOnly = false;
        /// <summary>
        /// Taken from the selected item's FeedBackStatus when the model is built. The setter raises
        /// a change notification so the view can lock the name field.
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return this._isProfileNameReadOnly;
            }
            set
            {
                this._isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores its arguments, so no data exists until Load runs. selectedItem must not be
        /// null, because its FeedBackStatus is read here.
        /// </summary>
        public DeviceLinkPropertyModel(int iotId, DeviceLinkPropertyFactory factory, DeviceLinkProfileItemModel selectedItem,
            DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT dataFormatKind)
        {
            this._iotId = iotId;
            this._factory = factory;
            this.SelectedItem = selectedItem;
            this.DataFormatKind = (int)dataFormatKind;
            this.IsProfileNameReadOnly = selectedItem.FeedBackStatus;
        }
        #endregion

        #region Get/Set Propertys

        /// <summary>
        /// Fetches the profile's attributes and sets up the dialog state. getResult is invoked
        /// once, with true only when the service returned OK and all the state below has been set.
        /// </summary>
        private void GetDeviceLinkProfileAttribute(Action<bool> getResult)
        {
            // Type, Name and RsName identify the profile to fetch. RsName is the resource set that
            // is selected at the moment of this call.
            PropDict propertyDict = new PropDict();
            propertyDict.Add<int>("IotId", this._iotId);
            propertyDict.Add<string>("Type", ((DeviceLinkProfileItemModel)this.SelectedItem).Type);
            propertyDict.Add<string>("Name", ((DeviceLinkProfileItemModel)this.SelectedItem).Name);
            propertyDict.Add<int>("DataFormatKind", this.DataFormatKind); // (int)DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT
            propertyDict.Add<string>("RsName",
                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Kept so that lock, rename and disk-full messages name the profile as it was before
            // this edit.
            this.oldProfileName = ((DeviceLinkProfileItemModel)this.SelectedItem).Name;

            // The lambda runs when the service replies. On failure, oldProfileName is the only
            // field that has changed, and nothing else is reset.
            ResourceProxy.GetDeviceLinkProfileAttribute(propertyDict, (result, resinfo) =>
            {
                if (result == ServiceResult.OK)
                {
                    string valueNameStr = String.Empty;
                    string valueCommentStr = String.Empty;
                    // Either key may be absent from the reply; the name or comment then stays an
                    // empty string.
                    if (resinfo.Contains("ProfileName"))
                    {
                        valueNameStr = resinfo.Get<string>("ProfileName");
                    }
                    if (resinfo.Contains("Comment"))
                    {
                        valueCommentStr = resinfo.Get<string>("Comment");
                    }

                    // The name and comment as shown at load time; Apply and SetPropertyDict
                    // compare the edited values against these to decide whether anything changed.
                    this._displayName = valueNameStr;
                    this._displayComment = valueCommentStr;
                    // Writing back the values guarantees both keys exist in the original
                    // dictionary, so missing entries read as empty strings rather than absent.
                    resinfo.Set<string>("ProfileName", this._displayName);
                    resinfo.Set<string>("Comment", this._displayComment);

                    // These hold the same loaded values as _displayName and _displayComment. They
                    // are the values sent back when a field is left unchanged, and the name used
                    // as OriginName.
                    this.orgName = valueNameStr;
                    this.orgComment = valueCommentStr;
                    // The base class receives the dictionary before the page data is built from
                    // it, and _modifiedDict is replaced only after both steps.
                    this.SetOriginalDict(resinfo);
                    this.SetPageInitData(resinfo);
                    // Starting with an empty modification set makes the freshly loaded values the
                    // unmodified baseline.
                    this._modifiedDict = new PropDict();

                    getResult.Invoke(true);
                }
                else
                {
                    Logger.Error("DeviceLinkProfile Get Output Profile Attribute failed.");
                    getResult.Invoke(false);
                }
            });
        }

        /// <summary>
        /// SetPageInitData
        /// </summary>
        private void SetPageInitData(PropDict pageInfo)
        {
            // Kind 0, and any value other than 1 or 2, sets no page data at all, so neither the
            // ICC fields nor the summary rows are filled.
            switch (this.DataFormatKind)
            {
                case 0:
                    break;

                case 1:
                    this.SetIccPageData(pageInfo);
                    break;

                case 2:
                    this.SetDeviceLinkProfilePageData(pageInfo);
                    
                    // ConfirmContent is replaced by nothing here, only filled, so the change is
                    // raised explicitly after all rows are added.
                    this.OnPropertyChanged("ConfirmContent");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike the name and comment, these keys are read without a Contains check.
        /// </summary>
        private void SetIccPageData(PropDict pageInfo)
        {
            this.Copyright = pageInfo.Get<string>("Copyright");
            this.Description = pageInfo.Get<string>("Description");
        }

        private void SetDeviceLinkProfilePageData(PropDict pageInfo)
        {
            // Every summary value comes from this nested dictionary, not from the top-level reply.
            PropDict condition = pageInfo.Get<PropDict>("Condition");
            // A gamut type of 255 marks the ICC-style device link; for it no summary rows are
            // built and only the ICC panel is shown.
            if (condition.Get<ulong>("unGmtcmp_Type") != DEVICELINKPROFILE_GAMUT_TYPE)
            {// 色域類似変換タイプではない場合はブラックポイントは非表示
                this.IsICCDeviceLinkProfileVisible = Visibility.Collapsed;
                SetConfirmContent(condition);
            }
            else
            {
                this.IsICCDeviceLinkProfileVisible = Visibility.Visible;
            }
        }
        private void SetResetFlagList(PropDict conditionDict)
        {
            // unReset_Flag is read as a bit field: it is rendered in base 2, left-padded with
            // zeros to RESETFLAG_LENGTH (7) digits, then stored least significant bit first. For
            // example, 0b0000101 (5) becomes the list "1","0","1","0","0","0","0", so index 0 is
            // bit 0. RESET_FLAG_ENUM values are these bit positions.
            string strResetFlg = Convert.ToString((long)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // Values longer than seven bits are not truncated; their extra high bits land at
            // indexes above K_K100 and are never read.
            if (strResetFlg.Length < RESETFLAG_LENGTH)
            {
                // Example of the padding: an unReset_Flag of 5 gives "101", which has length 3, so
                // four zeros are written first to give "0000101".
                StringBuilder tempStrBuilder = new StringBuilder();
                for (int i = strResetFlg.Length; i < RESETFLAG_LENGTH; i++)
                {
                    tempStrBuilder.Append(ZERO);
                }
                tempStrBuilder.Append(strResetFlg);
                strResetFlg = tempStrBuilder.ToString();
            }
            // Reversing the string makes list index equal bit number, which is what the
            // RESET_FLAG_ENUM indexes rely on.
            for (int i = strResetFlg.Length - 1; i >= 0; i--)
            {
                // The list is only ever appended to, so this method must run once per model; a
                // second call would leave the first set of bits at indexes 0 to 6.
                this._resetFlagList.Add(strResetFlg[i].ToString());
            }
        }

        /// <summary>
        /// The order of these calls is the order of rows in the summary list, and SetResetFlagList
        /// must come first because the K-colour and Others tabs index into _resetFlagList.
        /// </summary>
        private void SetConfirmContent(PropDict conditionDict)
        {
            SetResetFlagList(conditionDict);
            SetProfileTabContent(conditionDict);
            SetKColorTabContent(conditionDict);
            SetOthersTabContent(conditionDict);
            SetTonerTabContent(conditionDict);
            SetTargetAdjustTabContent(conditionDict);
            SetPaperColorTabContent(conditionDict);
        }

        /// <summary>
        /// Appends one row to the end of ConfirmContent, so rows appear in the order of the calls.
        /// An empty name and an empty content make the spacer row placed before each tab heading,
        /// and a heading row has empty content.
        /// </summary>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            PropDict confirmItemDict = new PropDict();
            confirmItemDict.Add<string>("PropsName", propsName);
            confirmItemDict.Add<string>("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel newItem = new DenviceLinkConfirmNewPropsItemModel(confirmItemDict);
            this._confirmContent.Add(newItem);
        }

        /// <summary>
        /// Renders a 0/1 flag as No or Yes. A number other than 0 or 1 gives an empty value, and
        /// text that is not an integer is shown as No.
        /// </summary>
        private void AdjustYesOrNo(string radioValue, string title)
        {
            // Flags arrive here as the text of a ulong. A value above Int32.MaxValue, such as
            // 4294967296, fails TryParse and is shown as No, while 2 parses and shows an empty
            // value.
            int radioKind = 0;
            if (Int32.TryParse(radioValue, out radioKind))
            {
                switch ((CHECK_KIND)radioKind)
                {
                    case CHECK_KIND.NO:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;

                    case CHECK_KIND.YES:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                        break;

                    default:
                        SetConfirmContent(title, String.Empty);
                        break;
                }
            }
            else
            {
                // Non-numeric input falls back to No instead of leaving the row blank.
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// プロファイルタブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            // プロファイルタブ
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File),
                String.Empty);
            // 入力プロファイルファイル名
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, conditionDict.Get<string>("chIn_Filename_Mes"));
            // 入力プロファイル種類
            PROFILE_TYPE profileType = (PROFILE_TYPE)conditionDict.Get<ulong>("unIn_Type");
            // Only the two input types that have labels add a type row. The input file name row
            // above is added whatever the type.
            switch (profileType)
            {
                case PROFILE_TYPE.COLORIMETRIC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;

                case PROFILE_TYPE.ICC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;

                default:
                    break;
            }
            // 出力プロファイルファイル名
            // 出力プロファイル種類
            profileType = (PROFILE_TYPE)conditionDict.Get<ulong>("unOut_Type");
            // For the standard emulation profile, the output file name row is added with an empty
            // value and chOut_Filename_Mes is not read.
            switch (profileType)
            {
                case PROFILE_TYPE.STANDERD:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, String.Empty);
                    SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, String.Empty),
                        ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title);
                    break;

                case PROFILE_TYPE.COLORIMETRIC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;

                case PROFILE_TYPE.ICC:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;

                default:
                    break;
            }
            // プリンタコンフィグレーションファイル
            string chPCF_Filename = String.Empty;
            // The printer configuration file key is optional. Its row is always added, with an
            // empty value when the key is missing.
            if (conditionDict.Contains("chPCF_Filename"))
            {
                chPCF_Filename = conditionDict.Get<string>("chPCF_Filename");
            }
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, chPCF_Filename);
        }

        /// <summary>
        /// Ｋ－色タブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            // A spacer row and then the tab heading, as at the start of every block after the
            // profile block.
            SetConfirmContent(String.Empty, String.Empty);
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor),
                String.Empty);

            // Ｋ－色合わせ調整タブ：色補正方式
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                // When bit 0 of unReset_Flag is clear, absolute correction is shown and
                // unPaperwhite_Type is not read at all.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                COLOR_CORRECTION color_Correction = (COLOR_CORRECTION)conditionDict.Get<ulong>("unPaperwhite_Type");
                switch (color_Correction)
                {
                    case COLOR_CORRECTION.RELATIVE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                        break;
                    case COLOR_CORRECTION.RELATIVEMID:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                        break;
                    case COLOR_CORRECTION.ABSOLUTEWHITE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, String.Empty);
                        break;
                }
            }

            // Ｋ－色合わせ調整タブ：ブラックポイント:String.Empty
            ulong blackPointFlag = conditionDict.Get<ulong>("unBlackPointFlag");
            // The flag is passed as text so that AdjustYesOrNo's rules apply: 0 shows No, 1 shows
            // Yes, and any other number shows an empty value.
            AdjustYesOrNo(blackPointFlag.ToString(), ApplicationStrings.deviceLinkNew_BlackPoint_lbl);

            // Ｋ－色合わせ調整タブ：Ｋを残して色合わせ:String.Empty
            ulong kPreservation = conditionDict.Get<ulong>("unK_Preservation");
            AdjustYesOrNo(kPreservation.ToString(), ApplicationStrings.deviceLinkNew_K_KeepK_lbl);



            // Ｋ－色合わせ調整タブ：Ｋだけでプリントする
            AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY], ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, String.Empty));

            // Ｋ－色合わせ調整タブ：黒(Ｋ100％)
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]) && ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]))
            {
                // This branch and the next ones decide the K100 row from the pair (K_K100_ONLY,
                // K_K100): 0,0 shows No, 1,0 shows the K100-only choice, 0,1 shows the K100
                // choice, and 1,1 shows an empty value. The list holds only "0" or "1", so "not
                // equal to ZERO" means the bit is set.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else if (!ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
            }
            else if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && !ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, String.Empty);
            }
        }

        /// <summary>
        /// トナータブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            SetConfirmContent(String.Empty, String.Empty);
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner),
                String.Empty);

            // トナータブ：コントロール
            ulong togonerLimit = conditionDict.Get<ulong>("unToner_Limit_Flag");
            // Only the two limiting branches read unToner_Limit_Value. A flag other than 0, 1 or 2
            // leaves the toner block with just its heading.
            switch ((TONER_CONTROL)togonerLimit)
            {
                case TONER_CONTROL.DEFAULT:
                    // コントロール：装置設定優先
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                // The normal and low settings both show unToner_Limit_Value with a percent sign.
                // For example, 80 is shown as "80%".
                case TONER_CONTROL.NORMAL_CONTROL:
                    // コントロール：制限する
                    // コントロール：-(ゼロ)%以下(装置で決められた値)
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, String.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, String.Empty), conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT);
                    break;
                case TONER_CONTROL.LOW_CONTROL:
                    // コントロール：制限する
                    // コントロール：-(ゼロ)%以下(装置で決められた値)
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, String.Empty), conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ターゲット調整タブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            SetConfirmContent(String.Empty, String.Empty);
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust),
                String.Empty);

            // ターゲット調整タブ：調整実施
            if (conditionDict.Get<ulong>("unAdj_Flag") == (ulong)ADJUST_TARGET_KIND.UNDO_ADJUST)
            {
                // With an unAdj_Flag of 0 the block ends with this single row, and none of the
                // adjustment or range entries are read. Any other value continues past this point.
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return; // 以降処理はなし
            }

            // ターゲット調整タブ：明度(B)
            if (conditionDict.Get<long>("nAdj_Brightness") != 0)
            {
                // A zero adjustment adds no row. A nonzero one is shown as its signed number; for
                // example, -3 is shown as "-3".
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, String.Empty), conditionDict.Get<long>("nAdj_Brightness").ToString());
            }

            if (conditionDict.Get<long>("nAdj_Vividness") != 0)
            {
                // ターゲット調整タブ：彩度(C)
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, String.Empty), conditionDict.Get<long>("nAdj_Vividness").ToString());
            }

            // The label for this axis is the format string filled with the green and red labels
            // joined together. nAdj_Color_B below uses the blue and yellow labels in the same way.
            if (conditionDict.Get<long>("nAdj_Color_A") != 0)
            {
                // ターゲット調整タブ：色味(C)(H)
                SetConfirmContent(
                    String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl),
                    conditionDict.Get<long>("nAdj_Color_A").ToString());
            }

            if (conditionDict.Get<long>("nAdj_Color_B") != 0)
            {
                // ターゲット調整タブ：色味(L)(a)
                SetConfirmContent(
                    String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl),
                    conditionDict.Get<long>("nAdj_Color_B").ToString());
            }

            // ターゲット調整タブ：調整領域-色相
            TargetArea_Hue hue = default(TargetArea_Hue);
            // A range entry equal to 1 counts as checked; any other value counts as unchecked.
            hue.c = conditionDict.Get<ulong>("unAdj_Range_Hue_C") == DEFAULT_RANGE_HUE_C ? true : false;
            hue.m = conditionDict.Get<ulong>("unAdj_Range_Hue_M") == DEFAULT_RANGE_HUE_M ? true : false;
            hue.y = conditionDict.Get<ulong>("unAdj_Range_Hue_Y") == DEFAULT_RANGE_HUE_Y ? true : false;
            hue.r = conditionDict.Get<ulong>("unAdj_Range_Hue_R") == DEFAULT_RANGE_HUE_R ? true : false;
            hue.g = conditionDict.Get<ulong>("unAdj_Range_Hue_G") == DEFAULT_RANGE_HUE_G ? true : false;
            hue.b = conditionDict.Get<ulong>("unAdj_Range_Hue_B") == DEFAULT_RANGE_HUE_B ? true : false;

            // Processing stops when no hue is checked, because SetTargetAreaHue has then replaced
            // the tab's rows with a single "off" row.
            if (!SetTargetAreaHue(hue))
            {   // 調整領域-色相がチェックされていない場合はここまで
                return;
            }

            //ターゲット調整タブ：調整領域-明度
            TargetArea_Brightness brightness = default(TargetArea_Brightness);
            // Brightness ranges are read only after at least one hue was selected, because an
            // unselected hue range returns early.
            brightness.highLight = conditionDict.Get<ulong>("unAdj_Range_Brightness_High") == DEFAULT_RANGE_BRIGHTNESS_HIGH ? true : false;
            brightness.halfTone = conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid") == DEFAULT_RANGE_BRIGHTNESS_MID ? true : false;
            brightness.shadow = conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow") == DEFAULT_RANGE_BRIGHTNESS_SHADOW ? true : false;

            // This runs after the hue range. A brightness "off" result therefore also removes a
            // hue row added just before, along with any adjustment value rows.
            if (!SetTargetAreaBrightness(brightness))
            {   // 調整領域-明度がチェックされていない場合はここまで
                return;
            }

            // ターゲット調整タブ：調整する明度範囲
            if (conditionDict.Get<ulong>("unAdj_Fix_White") != DEFAULT_FIX_WHITE)
            {
                // These entries reach AdjustYesOrNo only when they are nonzero. A value of 1 shows
                // Yes, any other nonzero value shows an empty value, and No is never shown for
                // these rows.
                AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_White").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
            }

            if (conditionDict.Get<ulong>("unAdj_Fix_Achromatic") != DEFAULT_FIX_ACHROMATIC)
            {
                AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
            }

            if (conditionDict.Get<ulong>("unAdj_Fix_Black") != DEFAULT_FIX_BLACK)
            {
                AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
            }

            if (conditionDict.Get<ulong>("unAdj_Fix_Chromatic") != DEFAULT_FIX_CHROMATIC)
            {
                AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
            }

            if (conditionDict.Get<ulong>("unAdj_Only_Shadow") != DEFAULT_ONLY_SHADOW)
            {
                AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
            }
        }

        /// <summary>
        /// 調整領域-明度を確認ビューに出力する
        /// </summary>
        /// <param name="brightness">調整領域-明度</param>
        private bool SetTargetAreaBrightness(TargetArea_Brightness brightness)
        {
            // Returns false when the caller should stop adding rows for this tab, and true
            // otherwise, including the all-selected case where no row is added.
            StringBuilder tempContent = new StringBuilder();
            // With nothing checked, every row added after this tab's heading is removed, walking
            // back from the end, and a single "off" row is added in their place. The heading
            // itself stays.
            if (!brightness.highLight && !brightness.halfTone && !brightness.shadow)
            {   // 調整領域-明度がチェックが１つもない場合
                // Must produce the same text as the heading row added in
                // SetTargetAdjustTabContent, because rows are removed back to the first row equal
                // to it.
                string tabName = String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // Walking backwards lets RemoveAt run without shifting the indexes still to be
                // visited. If the heading is not found, every row in the list is removed.
                for (int i = this._confirmContent.Count - 1; i >= 0; i--)
                {
                    if (tabName.Equals(this._confirmContent[i].PropsName))
                    {
                        break;  // tabの場合はbreakして終了
                    }
                    // tab配下の項目は削除する
                    this._confirmContent.RemoveAt(i);
                }
                // ターゲット調整タブ：調整領域-明度
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_brightnessOFF);
                return false;
            }

            // When all three are checked no row is added, so a full range shows as no restriction.
            if (brightness.highLight && brightness.halfTone && brightness.shadow)
            {   // 調整領域-明度がすべてチェックの場合
                return true;
            }

            if (brightness.highLight)
            {   // 調整領域-明度のチェックが"高調"の場合
                // Selected parts are joined with the comma string in the order highlight, mid,
                // shadow. For example, highlight and shadow give the highlight label, then the
                // comma string, then the shadow label.
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
            }
            if (brightness.halfTone)
            {   // 調整領域-明度のチェックが"中間調"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
            }
            if (brightness.shadow)
            {   // 調整領域-明度のチェックが"暗調"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
            }

            // ターゲット調整タブ：調整領域-明度
            SetConfirmContent(ApplicationStrings.deviceLink_targetArea_brightness, tempContent.ToString());
            return true;
        }

        /// <summary>
        /// 調整領域-色相を確認ビューに出力する
        /// </summary>
        /// <param name="hue">調整領域-色相</param>
        private bool SetTargetAreaHue(TargetArea_Hue hue)
        {
            // Returns false once the tab's rows have been replaced by the off row. Returns true
            // when all hues or some hues are selected; a row is added only in the "some" case.
            StringBuilder tempContent = new StringBuilder();
            // Same rule as for brightness: nothing checked clears the rows under the heading, and
            // all checked adds no row.
            if (!hue.y && !hue.r && !hue.m && !hue.b && !hue.c && !hue.g)
            {   // 調整領域-色相がチェックが１つもない場合
                string tabName = String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // Walks back to the heading as the brightness check does. At this point the only
                // rows that can be removed are the brightness, chroma and two colour adjustment
                // rows.
                for (int i = this._confirmContent.Count - 1; i >= 0; i--)
                {
                    if (tabName.Equals(this._confirmContent[i].PropsName))
                    {
                        break;  // tabの場合はbreakして終了
                    }
                    // tab配下の項目は削除する
                    this._confirmContent.RemoveAt(i);
                }
                // ターゲット調整タブ：調整領域-色相
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_hueOFF);
                return false;
            }

            if (hue.y && hue.r && hue.m && hue.b && hue.c && hue.g)
            {   // 調整領域-色相がすべてチェックの場合
                return true;
            }

            // Checked hues are joined with the comma string in the fixed order Y, R, M, B, C, G.
            // For example, Y and C checked gives "Y, C".
            if (hue.y)
            {   // 調整領域-色相のチェックが"Y"の場合
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_Y_lbl);
            }
            if (hue.r)
            {   // 調整領域-色相のチェックが"R"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_R_lbl);
            }
            if (hue.m)
            {   // 調整領域-色相のチェックが"M"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_M_lbl);
            }
            if (hue.b)
            {   // 調整領域-色相のチェックが"B"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_B_lbl);
            }
            if (hue.c)
            {   // 調整領域-色相のチェックが"C"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_C_lbl);
            }
            if (hue.g)
            {   // 調整領域-色相のチェックが"G"の場合
                if (tempContent.Length > 0)
                {
                    tempContent.Append(ApplicationStrings.deviceLink_comma);
                }
                tempContent.Append(ApplicationStrings.deviceLinkNew_Ajst_G_lbl);
            }

            // ターゲット調整タブ：調整領域-色相
            SetConfirmContent(ApplicationStrings.deviceLink_targetArea_hue, tempContent.ToString());
            return true;
        }

        /// <summary>
        /// 給紙色タブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            // A spacer and a heading start the paper colour block, which is the last block in the
            // summary.
            SetConfirmContent(String.Empty, String.Empty);
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor),
                String.Empty);

            // 給紙色タブ：印刷用Ｘ値(ＣＩＥ-ＸＹＺ)
            PRINT_XYZ_VAL printX_Val = (PRINT_XYZ_VAL)conditionDict.Get<ulong>("unIn_XYZ_Flag");
            // Input and output XYZ are handled alike but from separate flags and keys, so one side
            // can show auto-calculation while the other shows stored values.
            switch (printX_Val)
            {
                case PRINT_XYZ_VAL.AUTOCALC: // 自動計算
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;

                // The three CIE-XYZ values are appended using the current culture's number format
                // and separated by single spaces.
                case PRINT_XYZ_VAL.USEVAL:   // 以下の値を使用
                    StringBuilder tempStr0 = new StringBuilder();
                    tempStr0.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    tempStr0.Append(conditionDict.Get<double>("dIn_XYZ_X"));
                    tempStr0.Append(SPACE);
                    tempStr0.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    tempStr0.Append(conditionDict.Get<double>("dIn_XYZ_Y"));
                    tempStr0.Append(SPACE);
                    tempStr0.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    tempStr0.Append(conditionDict.Get<double>("dIn_XYZ_Z"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, tempStr0.ToString());
                    break;

                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, String.Empty);
                    break;
            }

            // 給紙色タブ：プリンタ用Ｘ値(ＣＩＥ-ＸＹＺ)
            PRINT_XYZ_VAL printer_Val = (PRINT_XYZ_VAL)conditionDict.Get<ulong>("unOut_XYZ_Flag");
            switch (printer_Val)
            {
                case PRINT_XYZ_VAL.AUTOCALC: // 自動計算
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;

                case PRINT_XYZ_VAL.USEVAL:   // 以下の値を使用
                    StringBuilder tempStr1 = new StringBuilder();
                    tempStr1.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    tempStr1.Append(conditionDict.Get<double>("dOut_XYZ_X"));
                    tempStr1.Append(SPACE);
                    tempStr1.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    tempStr1.Append(conditionDict.Get<double>("dOut_XYZ_Y"));
                    tempStr1.Append(SPACE);
                    tempStr1.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    tempStr1.Append(conditionDict.Get<double>("dOut_XYZ_Z"));
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, tempStr1.ToString());
                    break;

                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, String.Empty);
                    break;
            }
        }

        /// <summary>
        /// その他タブの情報を確認ビューに出力
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetOthersTabContent(PropDict conditionDict)
        {
            SetConfirmContent(String.Empty, String.Empty);
            SetConfirmContent(
                String.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others),
                String.Empty);

            // その他タブ：精度
            PRECISION lvl = (PRECISION)conditionDict.Get<ulong>("unPercise");
            switch (lvl)
            {
                case PRECISION.STD_MODE:         // "標準精度モード"
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case PRECISION.HIGHQUALITY_MODE:  // "高品質モード"
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, String.Empty);
                    break;
            }

            // その他タブ：色域圧縮方法
            GAMUT_COMPRESS compress = (GAMUT_COMPRESS)conditionDict.Get<ulong>("unGmtcmp_Type");
            // This block runs only when unGmtcmp_Type is not 255, so the default branch here
            // covers values other than 0, 1, 2 and 255.
            switch (compress)
            {
                case GAMUT_COMPRESS.PERCEPTUAL:      // "知覚的"
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                    break;
                case GAMUT_COMPRESS.COLORIMETRIC:     // "測色的"
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                    break;
                case GAMUT_COMPRESS.SATURATION:       // "彩度重視"
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, String.Empty);
                    break;
            }

            // その他タブ：純色薄色
            // 「色補正」のチェックによってON/OFFが決定する
            AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_C], ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, String.Empty));
            // Rows come out in the order C, M, Y, reading bits 5, 4 and 3 of unReset_Flag. Each
            // shows Yes when its bit is set and No when it is clear.
            AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_M], ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, String.Empty));
            AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y], ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, String.Empty));
        }

        #endregion

        #region Apply

        /// <summary>
        /// Builds the edit request from the edited fields and the selected item.
        /// EditDeviceLinkProfileProperty adds RsName afterwards.
        /// </summary>
        private PropDict SetPropertyDict()
        {
            PropDict propertyDict = new PropDict();
            propertyDict.Add<int>("IotId", this._iotId);
            // An unchanged name or comment is sent as the value from load time; an edited one is
            // sent as typed. IsCommentChanged tells the service whether the comment was edited.
            if (this._displayName.Equals(this.ProfileName))
            {
                propertyDict.Set<string>("ProfileName", this.orgName);
            }
            else
            {
                propertyDict.Set<string>("ProfileName", this.ProfileName);
            }
            if (this._displayComment.Equals(this.Comment))
            {
                propertyDict.Set<string>("Comment", this.orgComment);
                propertyDict.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                propertyDict.Set<string>("Comment", this.Comment);
                propertyDict.Set<bool>("IsCommentChanged", true);
            }
            // OriginName always carries the name loaded by Load, whatever is sent as ProfileName.
            propertyDict.Add<string>("OriginName", this.orgName);
            // This starts false; it is set to true only after the user confirms the overwrite
            // prompt on a name clash.
            propertyDict.Add<bool>("ForceFlag", false);
            // The flags and CreateTime are copied unchanged from the selected item. ModifyTime is
            // the only value recomputed here.
            propertyDict.Add<bool>("DefaultFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DefaultFlag);
            propertyDict.Add<bool>("DisplayFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            // ModifyFlag is filled from the item's DisplayFlag, not from a modify flag of its own.
            propertyDict.Add<bool>("ModifyFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            propertyDict.Add<bool>("DeleteFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DeleteFlag);
            propertyDict.Add<ulong>("CreateTime", ((DeviceLinkProfileItemModel)this.SelectedItem).CreateTime);
            // The time is taken when the dictionary is built, which happens only after validation
            // has passed in Apply.
            propertyDict.Add<ulong>("ModifyTime", this.SetUpdateDateTime());
            propertyDict.Add<uint>("DataFormatKind", (uint)this.DataFormatKind);
            return propertyDict;
        }

        /// <summary>
        /// Returns whole seconds since 1970-01-01 UTC. DateTime.Now is local time, so the result is
        /// shifted from UTC by the machine's offset.
        /// </summary>
        private ulong SetUpdateDateTime()
        {
            // Subtracting a UTC DateTime from DateTime.Now ignores the kinds of both values. For
            // example, on a machine at UTC+9 the result is 32400 seconds ahead of true Unix time.
            // The cast to ulong drops the fractional seconds.
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (ulong)(DateTime.Now - startTime).TotalSeconds;
        }

        /// <summary>
        /// Sends the edit and turns the service result into a bool for callback, showing a message
        /// for every result other than OK. After a confirmed clash it calls itself again with the
        /// same dictionary.
        /// </summary>
        private void EditDeviceLinkProfilePropertyInfo(PropDict propertyDict, Action<bool> callback)
        {
            ResourceProxy.EditDeviceLinkProfileProperty(propertyDict, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // The success log uses the edited ProfileName, while the failure logs and
                        // messages use oldProfileName.
                        Logger.Debug("DeviceLinkProfile edit succeeded from {0}", this.ProfileName);
                        callback.Invoke(true);
                        break;

                    // On a name clash the user is asked whether to continue. Yes resends the same
                    // dictionary with ForceFlag set, and the result of that retry goes back to the
                    // caller.
                    case ResourceResult.RscExist:
                        // ForceFlag stays true in the shared dictionary after a Yes. If the retry
                        // reports a clash again, it reaches this same branch and prompts again.
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                propertyDict.Set<bool>("ForceFlag", true);
                                this.EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        },
                            12,//YesNoMode
                            "deviceLinkProfile_EditProperty_Same");
                        break;

                    // Handled the same way as a name clash, but the message is given the name from
                    // before the edit.
                    case ResourceResult.OverCharacterName:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                propertyDict.Set<bool>("ForceFlag", true);
                                this.EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        },
                        12,//YesNoMode
                        "profile_rename_using",
                        this.oldProfileName);
                        break;

                    case ResourceResult.RscLocked:
                        Logger.Error("DeviceLinkProfile edit failed by Other from {0}", this.oldProfileName);
                        // The message is shown with no handler, and failure is reported straight
                        // away without waiting for the user.
                        AsyncMessage.ShowErrorMessage(null,
                            "profile_rename_locked",
                            this.oldProfileName);
                        callback.Invoke(false);
                        break;

                    case ResourceResult.RenameError:
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        // The callback runs only when the dialog returns OK; any other result
                        // leaves the caller waiting.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        },
                         "jobRes_ResourceList_Modify_NG_Edit_Error",
                         this.oldProfileName);
                        break;

                    case ResourceResult.DiskFull:
                        // Follows the same pattern as RenameError: false reaches the caller only
                        // after the dialog returns OK.
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        },
                        "jobRes_ResourceList_DiskFull_Add_Error",
                        this.oldProfileName);
                        break;

                    default:
                        // Any other result shows a generic failure message with no handler and
                        // reports false at once.
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessage.ShowErrorMessage(null,
                            "deviceLinkProfile_EditProperty_Fail");
                        callback.Invoke(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Forwards the outcome of GetDeviceLinkProfileAttribute. True means the baseline fields
        /// and the page data have been set.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.GetDeviceLinkProfileAttribute((result) =>
            {
                completed.Invoke(result);
            });
        }

        /// <summary>
        /// Reports false without saving when the name is empty, when validation fails, or when the
        /// edit fails. Reports true when nothing changed or when the edit succeeded.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected before anything else is checked.
            if (string.IsNullOrEmpty(this.ProfileName))
            {
                // The warning is shown without a handler, and failure is reported straight away
                // without waiting for the user.
                AsyncMessage.ShowWarningMessage(null, 1, "devicelinkNew_fileName_none");
                completed.Invoke(false);
                return;
            }

            // When nothing has changed no service call is made; the factory is given the original
            // name and the apply is reported as successful.
            if (this._displayName.Equals(this.ProfileName) && this._displayComment.Equals(this.Comment))
            {
                // Here the factory receives String.Empty as its first argument, while the save
                // path below passes null.
                this._factory.SetFactoryProps(String.Empty, this.orgName);
                completed.Invoke(true);
                return;
            }

            // The name and comment are checked first, and the edit is sent only if they pass. The
            // console log records the name the profile had at load time, not the new one.
            CmsCommonUtils.IsValid(this.ProfileName, (result_data) =>
            {
                // A false result means validation rejected the input. In that case no console log
                // is written and no edit is sent.
                if (!result_data)
                {
                    completed.Invoke(false);
                    return;
                }

                string target0 = this.orgName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.MODIFY_RESOURCE, target0);
                // The console log entry is added before the edit is sent, so it is recorded even
                // when the edit then fails.
                this.EditDeviceLinkProfileProperty((updateRet) =>
                {
                    if (updateRet)
                    {
                        // After a successful save the factory is given the new name.
                        this._factory.SetFactoryProps(null, this.ProfileName);
                    }
                    completed.Invoke(updateRet);
                });
            }, this.Comment);
        }

        private void EditDeviceLinkProfileProperty(Action<bool> callback)
        {
            // The request holds every field from SetPropertyDict plus RsName before it is sent.
            PropDict propertyDict = this.SetPropertyDict();
            // The resource set is read when the profile is saved, not when it was loaded, so it
            // follows the current selection.
            propertyDict.Add<string>("RsName",
                   VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            this.EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) =>
            {
                callback.Invoke(updateRet);
            });
        }
        #endregion
    }
}
