/*
 * Turns a job resource note into a name, a comment, a date value and one true/false flag per job
 * setting, and turns the flags back into a key/value dictionary for the print service. The note
 * arrives as a list of key/value pairs. A static table holds one column per printer engine type
 * for each setting. IsSupportedNoteItem picks the column from the first device's engine, and
 * CreateList runs each setting through it. PropKey links NOTE_CHECK_ID members to flag properties
 * by name, and getCurrentPropertyDict relies on that link through reflection, so enum members,
 * properties and table rows must be kept in step.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
#endregion

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// The name, comment, date value, display fields and JobRecListId used here are not declared in
    /// this class and are inherited from JobResourceItemModel; this class adds the setting flags
    /// and the engine support rules.
    /// </summary>
    public class NoteItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Members run from 1 (JobName) to 44 (SpotColor_ApplyCMYK) in declaration order. MaxItem,
        /// 45, only marks the end: it has no flag property and no table row, so code that walks the
        /// enum must skip it by hand. A new setting needs a member before MaxItem, a bool property
        /// named as PropKey gives, a table row and a constructor case.
        /// </summary>
        public enum NOTE_CHECK_ID
        {
            JobName = 1,//ジョブ名
            LogicPrinterName,//論理プリンター名
            JobTemplateName,//ジョブテンプレート名
            ColorMode,//カラーモード
            PrinterMode,//プリンターモード
            RGB_InputProfile,//RGBインプットプロファイル
            RGB_GammaCorrect,//RGBガンマ補正
            RGB_WhitePoint,//RGBホワイトポイント
            OutputProfile,//アウトプットプロファイル
            RGB_OutputIntent,//RGBアウトプットインテント
            sRGB_CombineSplitImages,//sRGB：マージ：分割イメージ結合
            sRGB_Brightness,//sRGB：マージ：明るさ
            sRGB_Contrast,//sRGB：マージ：コントラスト
            sRGB_Saturation,//sRGB：マージ：彩度
            sRGB_AutoWhiteBalance,//sRGB：マージ：自動ホワイトバランス
            sRGB_FleshColor,//sRGB：マージ：肌色
            CMYK_DevLinkProfile,//CMYK：マージ：デバイスリンクプロファイル
            SpotColor_CorrectProfile,//スポットカラー補正：プロファイル
            SpotColor_CorrectIntent,//スポットカラー補正：インテント
            UserAdjust_Photo,//ユーザー調整（画像）
            UserAdjust_Text,//ユーザー調整（テキスト）
            SpotColor_CorrectComposite,//スポットカラー補正：コンポジット
            TwoColorPrintSim,//2色刷りシミュレーション
            ImageEnhance,//イメージ強調
            WhiteCharEmphasis,//白文字強調
            AutoTrapping,//自動トラッピング
            BrightnessAdjust,//明るさ調整
            SharpnessAdjust,//シャープネス調整
            TonerQuantity_Adjust,//トナー量調整
            ColorReplace,//カラー置き換え
            ImageQuality,//画質モード
            AdjustStroke,//太さ調整
            IgnoreTrapping,//トラッピングを無効
            Composite_Overprint,//オーバープリント（コンポジット）
            ImageScreen,//スクリーン：写真
            ImageCalib,//キャリブレーション：写真
            CharScreen,//スクリーン：文字
            CharCalib,//キャリブレーション：文字
            DensityAdjust_Photo,//濃度調整：写真
            DensityAdjust_Text,//濃度調整：文字
            SpotColor_Transparency,//スポットカラー：透明度
            OverPrint_K,//特色以外をオーバープリント（墨の上に特色を重ねた時）
            PrintJPEG_EPS,//jpeg/eps
            SpotColor_ApplyCMYK,//特色をCMYK印刷
            MaxItem,
        };

        public enum NOTE_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        }

        /// <summary>
        /// Each flag is true when its setting is chosen for the note and false by default.
        /// getCurrentPropertyDict finds these properties by reflection under the name PropKey
        /// returns, so renaming one breaks that lookup at run time rather than at compile time.
        /// </summary>
        public bool bJobName { get; set; }	//ジョブ名
        public bool bLogicPrinterName { get; set; }	//論理プリンター名
        public bool bJobTemplateName { get; set; }	//ジョブテンプレート名

        public bool bColorMode { get; set; }	//カラーモード
        public bool bPrinterMode { get; set; }	//プリンターモード

        public bool bRGB_InputProfile { get; set; }	//RGBインプットプロファイル
        public bool bRGB_GammaCorrect { get; set; }	//RGBガンマ補正
        public bool bRGB_WhitePoint { get; set; }	//RGBホワイトポイント
        public bool bOutputProfile { get; set; }	//アウトプットプロファイル
        public bool bRGB_OutputIntent { get; set; }	//RGBアウトプットインテント

        public bool bsRGB_CombineSplitImages { get; set; }	//sRGB：マージ：分割イメージ結合
        public bool bsRGB_Brightness { get; set; }	//sRGB：マージ：明るさ
        public bool bsRGB_Contrast { get; set; }	//sRGB：マージ：コントラスト
        public bool bsRGB_Saturation { get; set; }	//sRGB：マージ：彩度
        public bool bsRGB_AutoWhiteBalance { get; set; }	//sRGB：マージ：自動ホワイトバランス
        public bool bsRGB_FleshColor { get; set; }	//sRGB：マージ：肌色

        public bool bCMYK_DevLinkProfile { get; set; } //CMYK：マージ：デバイスリンクプロファイル

        public bool bSpotColor_CorrectProfile { get; set; }	//スポットカラー補正：プロファイル
        public bool bSpotColor_CorrectIntent { get; set; }	//スポットカラー補正：インテント
        public bool bUserAdjust_Photo { get; set; }	//ユーザー調整（画像）
        public bool bUserAdjust_Text { get; set; }	//ユーザー調整（テキスト）
        public bool bSpotColor_CorrectComposite { get; set; }	//スポットカラー補正：コンポジット
        public bool b2ColorPrintSim { get; set; }	//2色刷りシミュレーション
        public bool bImageEnhance { get; set; }	//イメージ強調
        public bool bWhiteCharEmphasis { get; set; }	//白文字強調
        public bool bAutoTrapping { get; set; }	//自動トラッピング
        public bool bBrightnessAdjust { get; set; }	//明るさ調整
        public bool bSharpnessAdjust { get; set; }	//シャープネス調整
        public bool bTonerQuantity_Adjust { get; set; }	//トナー量調整
        public bool bColorReplace { get; set; }	//カラー置き換え
        public bool bImageQuality { get; set; }	//画質モード
        public bool bAdjustStroke { get; set; }	//太さ調整

        /// <summary>
        /// The flags marked 旧 are read, stored and written back exactly like the ones above, and
        /// each has its own row in the support table.
        /// </summary>
        public bool bIgnoreTrapping { get; set; }	//旧：トラッピングを無効
        public bool bComposite_Overprint { get; set; }	//旧：オーバープリント（コンポジット）
        public bool bImageScreen { get; set; }	//旧：スクリーン：写真
        public bool bImageCalib { get; set; }	//旧：キャリブレーション：写真
        public bool bCharScreen { get; set; }	//旧：スクリーン：文字
        public bool bCharCalib { get; set; }	//旧：キャリブレーション：文字
        public bool bDensityAdjust_Photo { get; set; }	//旧：濃度調整：写真
        public bool bDensityAdjust_Text { get; set; }	//旧：濃度調整：文字
        public bool bSpotColor_Transparency { get; set; }	//旧：スポットカラー：透明度
        public bool bOverPrint_K { get; set; }	//旧：特色以外をオーバープリント（墨の上に特色を重ねた時）
        public bool bPrintJPEG_EPS { get; set; }	//旧：jpeg/eps
        public bool bSpotColor_ApplyCMYK { get; set; }	//旧：特色をCMYK印刷

        /// <summary>
        /// Fills the model from the pairs in props.item, one switch case per known key. Unknown
        /// keys are skipped, and a key that appears twice keeps its later value. props itself must
        /// not be null. Values are unboxed with direct casts, not converted, so a boxed long for
        /// the date or an int for a flag throws InvalidCastException, and a null for a bool or int
        /// field throws NullReferenceException.
        /// </summary>
        public NoteItemModel(PropDict props)
        {
            // With no items, every flag stays false and the method returns before DisplayName and
            // DisplayComment are assigned, so those are left as they were.
            if (props.item == null) { return; }

            for (int nLoop = 0; nLoop < props.item.Length; nLoop++)
            {
                // Keys match only by exact, case-sensitive text, so a key such as "bjobname" falls
                // through to no case and is ignored.
                switch (props.item[nLoop].key)
                {
                    case "JobRecListName":
                        // A null value passes the string cast and is stored as null, and later
                        // copied into DisplayName.
                        JobRecListName = (string)props.item[nLoop].val;
                        break;

                    case "JobRecListComment":
                        JobRecListComment = (string)props.item[nLoop].val;
                        break;

                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)props.item[nLoop].val;
                        break;

                    case "bJobName":			// ジョブ名
                        bJobName = (bool)props.item[nLoop].val;
                        break;
                    case "bLogicPrinterName":	// 論理プリンター名
                        bLogicPrinterName = (bool)props.item[nLoop].val;
                        break;
                    case "bJobTemplateName":	// ジョブテンプレート名
                        bJobTemplateName = (bool)props.item[nLoop].val;
                        break;
                    case "bColorMode":			// カラーモード
                        bColorMode = (bool)props.item[nLoop].val;
                        break;
                    case "bPrinterMode":		// プリンターモード
                        bPrinterMode = (bool)props.item[nLoop].val;
                        break;
                    case "bRGB_InputProfile":	// RGBインプットプロファイル
                        bRGB_InputProfile = (bool)props.item[nLoop].val;
                        break;
                    case "bRGB_GammaCorrect":	// RGBガンマ補正
                        bRGB_GammaCorrect = (bool)props.item[nLoop].val;
                        break;
                    case "bRGB_WhitePoint":		// RGBホワイトポイント
                        bRGB_WhitePoint = (bool)props.item[nLoop].val;
                        break;
                    case "bOutputProfile":		// アウトプットプロファイル
                        bOutputProfile = (bool)props.item[nLoop].val;
                        break;
                    case "bRGB_OutputIntent":	// RGBアウトプットインテント
                        bRGB_OutputIntent = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_CombineSplitImages":	// sRGB：マージ：分割イメージ結合
                        bsRGB_CombineSplitImages = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_Brightness":	// sRGB：マージ：明るさ
                        bsRGB_Brightness = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_Contrast":		// sRGB：マージ：コントラスト
                        bsRGB_Contrast = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_Saturation":	// sRGB：マージ：彩度
                        bsRGB_Saturation = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_AutoWhiteBalance":	// sRGB：マージ：自動ホワイトバランス
                        bsRGB_AutoWhiteBalance = (bool)props.item[nLoop].val;
                        break;
                    case "bsRGB_FleshColor":	// sRGB：マージ：肌色
                        bsRGB_FleshColor = (bool)props.item[nLoop].val;
                        break;
                    case "bCMYK_DevLinkPropfile":// CMYK：マージ：デバイスリンクプロファイル
                        bCMYK_DevLinkProfile = (bool)props.item[nLoop].val;
                        break;
                    case "bSpotColor_CorrectProfile":	// スポットカラー補正：プロファイル
                        bSpotColor_CorrectProfile = (bool)props.item[nLoop].val;
                        break;
                    case "bSpotColor_CorrectIntent":// スポットカラー補正：インテント
                        bSpotColor_CorrectIntent = (bool)props.item[nLoop].val;
                        break;
                    case "bUserAdjust_Photo":		// ユーザー調整（画像）
                        bUserAdjust_Photo = (bool)props.item[nLoop].val;
                        break;
                    case "bUserAdjust_Text":		// ユーザー調整（テキスト）
                        bUserAdjust_Text = (bool)props.item[nLoop].val;
                        break;
                    case "bSpotColor_CorrectComposite":	// スポットカラー補正：コンポジット
                        bSpotColor_CorrectComposite = (bool)props.item[nLoop].val;
                        break;
                    // This key starts with a digit, unlike the enum member TwoColorPrintSim, which
                    // is why PropKey treats that member as a special case.
                    case "b2ColorPrintSim":		// 2色刷りシミュレーション
                        b2ColorPrintSim = (bool)props.item[nLoop].val;
                        break;
                    case "bImageEnhance":		// イメージ強調
                        bImageEnhance = (bool)props.item[nLoop].val;
                        break;
                    case "bWhiteCharEmphasis":	// 白文字強調
                        bWhiteCharEmphasis = (bool)props.item[nLoop].val;
                        break;
                    case "bAutoTrapping":		// 自動トラッピング
                        bAutoTrapping = (bool)props.item[nLoop].val;
                        break;
                    case "bBrightnessAdjust":	// 明るさ調整
                        bBrightnessAdjust = (bool)props.item[nLoop].val;
                        break;
                    case "bSharpnessAdjust":	// シャープネス調整
                        bSharpnessAdjust = (bool)props.item[nLoop].val;
                        break;
                    case "bTonerQuantity_Adjust":	// トナー量調整
                        bTonerQuantity_Adjust = (bool)props.item[nLoop].val;
                        break;
                    case "bColorReplace":		// カラー置き換え
                        bColorReplace = (bool)props.item[nLoop].val;
                        break;
                    case "bImageQuality":		// 画質モード
                        bImageQuality = (bool)props.item[nLoop].val;
                        break;
                    case "bAdjustStroke":		// 太さ調整
                        bAdjustStroke = (bool)props.item[nLoop].val;
                        break;
                    case "bIgnoreTrapping":		// 旧：トラッピングを無効
                        bIgnoreTrapping = (bool)props.item[nLoop].val;
                        break;
                    case "bComposite_Overprint":	// 旧：オーバープリント（コンポジット）
                        bComposite_Overprint = (bool)props.item[nLoop].val;
                        break;
                    case "bImageScreen":		// 旧：スクリーン：写真
                        bImageScreen = (bool)props.item[nLoop].val;
                        break;
                    case "bImageCalib":			// 旧：キャリブレーション：写真
                        bImageCalib = (bool)props.item[nLoop].val;
                        break;
                    case "bCharScreen":			// 旧：スクリーン：文字
                        bCharScreen = (bool)props.item[nLoop].val;
                        break;
                    case "bCharCalib":			// 旧：キャリブレーション：文字
                        bCharCalib = (bool)props.item[nLoop].val;
                        break;
                    case "bDensityAdjust_Photo":	// 旧：濃度調整：写真
                        bDensityAdjust_Photo = (bool)props.item[nLoop].val;
                        break;
                    case "bDensityAdjust_Text":	// 旧：濃度調整：文字
                        bDensityAdjust_Text = (bool)props.item[nLoop].val;
                        break;
                    case "bSpotColor_Transparency":	// 旧：スポットカラー：透明度
                        bSpotColor_Transparency = (bool)props.item[nLoop].val;
                        break;
                    case "bOverPrint_K":			// 旧：特色以外をオーバープリント（墨の上に特色を重ねた時）
                        bOverPrint_K = (bool)props.item[nLoop].val;
                        break;
                    case "bPrintJPEG_EPS":		// 旧：jpeg/eps
                        bPrintJPEG_EPS = (bool)props.item[nLoop].val;
                        break;
                    case "bSpotColor_ApplyCMYK":		// 旧：特色をCMYK印刷
                        bSpotColor_ApplyCMYK = (bool)props.item[nLoop].val;
                        break;
                }
            }

            // Copied after the loop so the display fields hold the final name and comment, even
            // when those keys came late in the list or appeared twice.
            this.DisplayName = this.JobRecListName;
            this.DisplayComment = this.JobRecListComment;
        }

        /// <summary>
        /// One row per setting, each with ten columns matched to the engine types
        /// IsSupportedNoteItem tests: 0 _ENGINE_THIRTYFIVE_MONO, 1 _ENGINE_FORTYFIVE_MONO, 2
        /// _ENGINE_THIRTYFIVE_COLOR, 3 _ENGINE_FORTYFIVE_COLOR, 4 _ENGINE_NINETY_COLOR, 5
        /// _ENGINE_EIGHTYFIVE_COLOR, 6 _ENGINE_ONEHUNDREDTEN_COLOR, 7
        /// _ENGINE_ONEHUNDREDTHIRTYFIVE_COLOR, 8 both _ENGINE_ONEHUNDREDFIFTYFIVE_COLOR and
        /// _ENGINE_TWOHUNDRED_COLOR, 9 _ENGINE_TWOHUNDREDSIXTY_COLOR. Columns 0 to 2 are true and
        /// columns 4 to 9 false in every row, so only column 3 varies. Each array needs ten
        /// entries, or a lookup throws IndexOutOfRangeException.
        /// </summary>
        static Dictionary<NOTE_CHECK_ID, bool[]> NoteItemSupportList = new Dictionary<NOTE_CHECK_ID, bool[]>()
        {
            {NOTE_CHECK_ID.JobName, 					new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.LogicPrinterName, 			new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.JobTemplateName, 			new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ColorMode, 					new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.PrinterMode, 				new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.RGB_InputProfile, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.RGB_GammaCorrect, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.RGB_WhitePoint, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.OutputProfile, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.RGB_OutputIntent, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_CombineSplitImages, 	new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_Brightness, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_Contrast, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_Saturation,				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_AutoWhiteBalance, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.sRGB_FleshColor, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.CMYK_DevLinkProfile, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SpotColor_CorrectProfile, 	new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SpotColor_CorrectIntent, 	new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.UserAdjust_Photo, 			new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.UserAdjust_Text, 			new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SpotColor_CorrectComposite, 	new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.TwoColorPrintSim, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ImageEnhance, 				new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.WhiteCharEmphasis, 			new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.AutoTrapping, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.BrightnessAdjust, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SharpnessAdjust, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.TonerQuantity_Adjust, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ColorReplace, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ImageQuality, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.AdjustStroke, 				new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.IgnoreTrapping, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.Composite_Overprint, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ImageScreen, 				new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.ImageCalib, 					new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.CharScreen, 					new bool[] {true,	true,	true,	true,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.CharCalib, 					new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.DensityAdjust_Photo, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.DensityAdjust_Text, 			new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SpotColor_Transparency, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.OverPrint_K, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.PrintJPEG_EPS, 				new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
            {NOTE_CHECK_ID.SpotColor_ApplyCMYK, 		new bool[] {true,	true,	true,	false,	false,	false,	false,	false,	false,	false}},
        };

        /// <summary>
        /// Reports whether a setting is offered on the engine of DeviceInfo.Items[0], which must
        /// exist. A code with no table row, such as MaxItem, gives true, and so does an engine type
        /// not tested below. For example, on _ENGINE_FORTYFIVE_COLOR index 3 is read, so ColorMode
        /// gives false and PrinterMode gives true. On _ENGINE_NINETY_COLOR index 4 is read, and
        /// every setting gives false.
        /// </summary>
        public static bool IsSupportedNoteItem(NOTE_CHECK_ID code)
        {
            // Tested first so a code without a row never reaches the dictionary indexer, which
            // would throw KeyNotFoundException.
            if (!NoteItemSupportList.ContainsKey(code))
                return true;
            // The branches test engine types in the same order as the table's columns, so each
            // branch's index is one more than the one before, apart from the shared column 8.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_THIRTYFIVE_MONO)
            {
                return NoteItemSupportList[code][0];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_FORTYFIVE_MONO)
            {
                return NoteItemSupportList[code][1];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_THIRTYFIVE_COLOR)
            {
                return NoteItemSupportList[code][2];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_FORTYFIVE_COLOR)
            {
                return NoteItemSupportList[code][3];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_NINETY_COLOR)
            {
                return NoteItemSupportList[code][4];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_EIGHTYFIVE_COLOR)
            {
                return NoteItemSupportList[code][5];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_ONEHUNDREDTEN_COLOR)
            {
                return NoteItemSupportList[code][6];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_ONEHUNDREDTHIRTYFIVE_COLOR)
            {
                return NoteItemSupportList[code][7];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_ONEHUNDREDFIFTYFIVE_COLOR
                || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_TWOHUNDRED_COLOR)
            {
                // Both engine types tested above share column 8, so the table cannot give them
                // different answers.
                return NoteItemSupportList[code][8];
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._ENGINE_TWOHUNDREDSIXTY_COLOR)
            {
                return NoteItemSupportList[code][9];
            }
            return true;
        }

        /// <summary>
        /// The settings the current engine supports, in NOTE_CHECK_ID order.
        /// </summary>
        public static List<NOTE_CHECK_ID> CreateList()
        {
            // Enum.GetValues returns the members sorted by value, which keeps the list in
            // declaration order. MaxItem is dropped explicitly because it has no table row and
            // would otherwise pass as supported. For example, on _ENGINE_FORTYFIVE_COLOR the list
            // has 11 ids, from JobName, LogicPrinterName, JobTemplateName and PrinterMode through
            // CharScreen. On _ENGINE_THIRTYFIVE_MONO it has all 44, and on _ENGINE_NINETY_COLOR it
            // is empty.
            return Enum.GetValues(typeof(NOTE_CHECK_ID)).Cast<NOTE_CHECK_ID>()
                .Where(id => id != NOTE_CHECK_ID.MaxItem && IsSupportedNoteItem(id)).ToList();
        }

        /// <summary>
        /// The key of a setting's flag in the note's dictionary, as the job service and the
        /// constructor name it ("b" and the setting).
        /// </summary>
        public static string PropKey(NOTE_CHECK_ID id)
        {
            // Most members map to "b" plus the member name: ColorMode gives "bColorMode" and
            // sRGB_Brightness gives "bsRGB_Brightness". TwoColorPrintSim is the exception because
            // its property is b2ColorPrintSim; without the special case, the reflection lookup in
            // getCurrentPropertyDict would find no property for it.
            return id == NOTE_CHECK_ID.TwoColorPrintSim ? "b2ColorPrintSim" : "b" + id;
        }

        /// <summary>
        /// The note as the job service takes it: name, comment and every setting flag.
        /// </summary>
        public PropDict getCurrentPropertyDict()
        {
            // The name and comment go in first, then one flag per setting in enum order, whether
            // or not the current engine supports that setting.
            PropDict dict = new PropDict();
            dict.Add("JobRecListName", JobRecListName);
            dict.Add("JobRecListComment", JobRecListComment);
            foreach (NOTE_CHECK_ID id in Enum.GetValues(typeof(NOTE_CHECK_ID)))
            {
                if (id != NOTE_CHECK_ID.MaxItem)
                {
                    // GetProperty looks up the public property whose name equals the key. A key
                    // that matches no property makes GetProperty return null, and the GetValue
                    // call then throws NullReferenceException. For example, ColorMode reads
                    // bColorMode and adds its value under "bColorMode".
                    dict.Add(PropKey(id), (bool)GetType().GetProperty(PropKey(id)).GetValue(this));
                }
            }
            return dict;
        }
    }
}
