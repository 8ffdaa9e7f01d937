/*
 * Holds the result codes, mode selectors and value types used by the color management screens. The
 * enums cover saving and setting TRC data, special toner kinds and where a screen was opened from.
 * The XYZ_ structs are meant for interop. C# structs default to sequential layout, and MarshalAs
 * ByValArray inlines each array as a fixed block, so field order and every SizeConst fix the
 * marshaled byte layout. Reordering, adding or resizing fields changes that layout.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Members start at 1, so default(SaveTrcFileResult), which is 0, matches no named outcome. An
    /// unassigned field of this type reads as no result at all.
    /// </summary>
    public enum SaveTrcFileResult
    {
        SAVE_RESULT_SUCCESS = 1,
        SAVE_RESULT_UNSAVE = 2,
        SAVE_RESULT_ERRO = 3,
        SAVE_RESULT_EXCEPTION = 4,
        SAVE_RESULT_UACCESSEXCEPTION = 5,
        SAVE_RESULT_MINIFINISHERERROR = 6
    }

    /// <summary>
    /// Uses a uint backing type with only 1 and 2 named, so 0 is again not a valid mode.
    /// </summary>
    public enum SetPrinterMode : uint
    {
        RSC_PURPOSE_PRINTER = 1,
        RSC_PURPOSE_PRINTENV = 2
    }

    /// <summary>
    /// Success and warnings are zero or positive, and failures start at -1000 and go down. A sign
    /// test (value &lt; 0) therefore separates errors from results that still succeeded.
    /// </summary>
    public enum SetTrcResult : int
    {
        /** 成功 **/
        SET_TRC_RESULT_SUCCESS = 0,
        /// <summary>
        /// Values 1 to 4 are warnings. They sit in the success group, so a sign test treats them as
        /// success.
        /// </summary>
        SET_TRC_RESULT_WARNING_PAGE_BOUNDARY = 1,
        SET_TRC_RESULT_DELETE_PAGETRC_INFO = 2,
        SET_TRC_RESULT_WARNING_CONVERSION = 3,
        SET_TRC_RESULT_WARNING_OVER_MAX_ELEMENTS = 4,

        /** 失敗 **/
        SET_TRC_RESULT_ERR_UNKNOWN = -1000, /** 原因不明のエラー **/
        SET_TRC_RESULT_ERR_NOT_INITIALIZE = -1001, /** 初期化されていない **/
        SET_TRC_RESULT_ERR_INVALID_ARGUMENT = -1002, /** 引数が不正 **/
        SET_TRC_RESULT_ERR_INVALID_FORMAT = -1003, /** 指定されたファイルのフォーマットの形式が不正 **/
        SET_TRC_RESULT_ERR_MEMORY = -1004, /** メモリ確保または解放でエラー発生 **/
        SET_TRC_RESULT_ERR_FILE = -1005, /** ファイル操作に失敗 **/
        SET_TRC_RESULT_ERR_API = -1006, /** 他ＡＰＩでエラーが発生 **/
    }

    /// <summary>
    /// TONERの種類
    /// </summary>
    public enum SpTonerKind
    {
        /// <summary>
        /// Only the first member is explicit, so the rest count up: EnvironmentBACK is 2,
        /// RIVSTARTFRONT is 3 and RIVSTARTBACK is 4.
        /// </summary>
        EnvironmentFRONT = 1,
        EnvironmentBACK,
        RIVSTARTFRONT, //Rivstart
        RIVSTARTBACK   //Rivstart
    }
    /// <summary>
    /// Gets or sets the ID of the front toner.
    /// Clear / Silver / Gold / White 
    /// </summary>
    public enum SpTonerFrontKind
    {
        /// <summary>
        /// CLEAR is 1, so SILVER is 2, GOLD is 3 and WHITE is 4.
        /// </summary>
        CLEAR = 1,
        SILVER,
        GOLD,
        WHITE
    }

    /// <summary>
    ///  Gets or sets the ID of the back toner.
    /// Silver / gold / white
    /// </summary>
    public enum SpTonerBackKind
    {
        /// <summary>
        /// Numbering starts at SILVER = 1 here, so a color's number differs from the front enum
        /// (SILVER is 2 there and 1 here). Casting between the two enums by value picks a different
        /// color.
        /// </summary>
        SILVER = 1,
        GOLD,
        WHITE
    }

    /// <summary>
    /// A default instance has every area flag set to false.
    /// </summary>
    public struct TargetArea_Brightness
    {
        public Boolean highLight;//  ハイライト
        public Boolean halfTone;//  中間調
        public Boolean shadow;//  シャドウ
    }
    public struct TargetArea_Hue {
        public Boolean y;
        public Boolean r;
        public Boolean m;
        public Boolean b;
        public Boolean c;
        public Boolean g;
    }

    /// <summary>
    /// Tints Target info.
    /// </summary>
    public struct TintTargetInfo
    {
        /// <summary>
        /// The struct holds List references, so copying a TintTargetInfo shares the same lists
        /// between the copies. A default instance has null lists and a null text.
        /// </summary>
        public List<Boolean> IsTintEnabled;//Is Tint Enabled, use to set in/out (in:Tints Target data [OFF ON]/ out: [Img] for Tints Target is not applied printed on the screen)
        public List<Double> EditLAB;//Tints Target with L*a*b* input?
        public List<Double> PrencentValue;//%
        public List<Double> FirstLABValue;//L*
        public List<Double> SecondLABValue;//a*
        public List<Double> ThirdLABValue;//b*
        public String targetTextValue;//Text [Color setting] --> [Image when applying ] --> [Tints Target] text
    }

    /// <summary>
    /// The implicit values are 0, 1 and 2.
    /// </summary>
    public enum TintTargetValue
    {
        /// <summary>
        /// Targets
        /// </summary>
        TARGET_FIRST,
        /// <summary>
        /// settings 1 ~ 5
        /// </summary>
        TARGET_SECOND,
        /// <summary>
        /// available color type 
        /// </summary>
        TARGET_THIRD
    }

    /// <summary>
    /// Values are implicit from 0. TRAPPING follows CMSTAB_SPOT, so it is 8.
    /// </summary>
    public enum WHERE_FROM_ENUM : uint
    {
        COLORMANAGER,       // 0 カラーマネージャー
        RASTERIMAGEVIEWER,  // 1 ラスタイメージビューワ
        JOBPROPERTY,        // 2　ジョブプロパティ
        DEVICELINKPROFILE,  // 3 デバイスリンクプロファイル
        OTHER,               // 4 その他
        CMSTAB,             // 5 カラーマネージャMain起動
        CMSTAB_OUTPUT,      // 6　カラーマネージャMain起動OutputProfile
        CMSTAB_SPOT,         //7　カラーマネージャMain起動Spot
        TRAPPING
    }

    public enum WHICH_BUTTON_CLICK : uint
    {
        OutPut_Button,  // 0 OutPut_Button
        SpotColor_Button //　1 SpotColor_Button
    }

    public struct XYZ_PAGETRC_INFO_T
    {
        public UInt32 physicalNo;
        public UInt32 logicalNo;
        public byte imgUacApply;
        /// <summary>
        /// Marshaled as an inline run of 193 signed bytes rather than a pointer. A default instance
        /// holds a null array until one is assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public SByte[] imgUacRscName;
        public byte imgUacWhence;
        public byte textUacApply;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public SByte[] textUacRscName;
        public byte textUacWhence;
        public byte brightnessNum;
        public byte brightnessWhence;
        public byte colorImgSettingToText;
        public byte adjustPerPage;
    }

    /// <summary>
    /// Contains three 193-element inline name buffers, each placed straight after the byte that
    /// precedes it.
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_CHANGE_OPTION
    {
        public UInt16 changeOption;
        public byte brightness;
        public byte imageUserAdjust;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public SByte[] imageUserAdjustName;
        public byte textUserAdjust;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public SByte[] textUserAdjustName;
        public byte colorImgSettingToText;
        public byte cmykImageCorrect;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public SByte[] deviceLinkProfileName;
    }

    /// <summary>
    /// Six UInt32 fields in a row, so the record is 24 bytes.
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_COLORINFO
    {
        public UInt32 densityK;
        public UInt32 densityC;
        public UInt32 densityM;
        public UInt32 densityY;
        public UInt32 densityST_Front;
        public UInt32 densityST_Back;
    }

    public struct XYZ_RIVMINIFINISHER_POSITION
    {
        public UInt32 x;
        public UInt32 y;
    }

    public struct XYZ_RIVMINIFINISHER_SETINFO_T
    {
        public UInt32 resolutionX;
        public UInt32 resolutionY;
    }

    public struct XYZ_RIVMF_ANCHOR_POINT_T
    {
        public Int16 x;
        public Int16 y;
    }

    /// <summary>
    /// There are six groups, each a UInt16 count followed by an inline array of 32 two-Int16
    /// points. The marshaled record always reserves 6 × 32 points, whatever the counts hold.
    /// </summary>
    public struct XYZ_RIVMINIFINISHER_ANCHOR_T
    {
        public UInt16 anchorCount1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint1;
        public UInt16 anchorCount2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint2;
        public UInt16 anchorCount3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint3;
        public UInt16 anchorCount4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint4;
        public UInt16 anchorCount5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint5;
        public UInt16 anchorCount6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint6;
    }

    /// <summary>
    /// The four bytes useSpToner, emboss, gloss and pad fill the first 4 bytes. This puts
    /// tonerUseMode on a 4-byte boundary with no hidden padding.
    /// </summary>
    public struct XYZ_STOPTION_INFO_T
    {
        public byte useSpToner;
        public byte emboss;
        public byte gloss;
        public byte pad;
        public UInt32 tonerUseMode;
        public XYZ_STOPTION_SIDE_INFO_T front;
        public XYZ_STOPTION_SIDE_INFO_T back;
    }

    public struct XYZ_STOPTION_SIDE_INFO_T
    {
        public byte overlay;
        public byte specifyColor;
        /// <summary>
        /// The two bytes overlay and specifyColor plus this 2-byte inline pad make 4 bytes. That
        /// aligns color on a 4-byte boundary.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] pad;
        public UInt32 color;
    }

}
