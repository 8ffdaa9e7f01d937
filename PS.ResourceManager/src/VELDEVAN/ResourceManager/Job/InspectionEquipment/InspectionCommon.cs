/*
 * Holds shared settings and helpers for inspection, exclusion and decode areas drawn over a page
 * image: the current length unit, minimum and default area sizes, area colors, and lookups between
 * enum numbers, stored strings and localized labels. Length setters take millimetres and store a
 * rounded value in the unit held by _shapeUnit. PixelToUi and UiToPixel convert between that unit
 * and pixels, while the Cep methods convert between integer Cep lengths (14400 per inch) and
 * formatted text. One instance is created lazily by Current, and most setup methods write to it.
 * Other helpers check names, build unique copy names, find the lowest free number or page, and
 * build tooltip text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    /// <summary>
    /// 検査装置情報(検査エリア、デコードエリア、拒否エリア等)設定
    /// </summary>
    /// <CreatedDate>2020.01.22</CreatedDate>
    /// <UpdatedDate>2020.01.22</UpdatedDate>
    public class InspectionCommon
    {
        //移動距離
        public const double MOVE_DISTANCE = 20;

        //オブジェクトの最小サイズ
        private double _shapeCurrentMinWidth;
        /// <summary>
        /// The stored value is in the current unit, not in mm. The setter passes the mm value
        /// through ConvertMMToInchAndPt, which reads _shapeUnit at the moment of the set. For
        /// example, setting 25.4 stores 1 when the unit is "inch", 72 when it is "pt", and 25.4 for
        /// "mm". Changing _shapeUnit later does not rescale a value that is already stored.
        /// </summary>
        public double SHAPE_CURRENT_MIN_WIDTH
        {
            get
            {
                return this._shapeCurrentMinWidth;
            }
            set
            {
                //set値(mm)を現在の単位に変換
                this._shapeCurrentMinWidth = this.ConvertMMToInchAndPt((double)value);
            }
        }
        //オブジェクトの最小サイズ
        private double _shapeCurrentMinLength;
        /// <summary>
        /// Converted the same way as the minimum width: mm in, rounded current-unit value out.
        /// SetCurrentSelectShapeMinSize may exchange it with the width afterwards.
        /// </summary>
        public double SHAPE_CURRENT_MIN_LENGTH
        {
            get
            {
                return this._shapeCurrentMinLength;
            }
            set
            {
                //set値(mm)を現在の単位に変換
                this._shapeCurrentMinLength = this.ConvertMMToInchAndPt((double)value);
            }
        }
        /// <summary>
        /// Read only at the end of SetCurrentSelectShapeMinSize. When it is true there, the minimum
        /// width and length just loaded from configuration are exchanged.
        /// </summary>
        public bool isMiniWidthLengthSwap = false;

        //リサイズ後オブジェクトの最大サイズ
        public double mouseUpShapeWidth = 0;
        public double mouseUpShapeHeight = 0;

        //リソースの最大文字数
        public const int RESOURCE_NAME_MAX_LENGTH = 48;

        /// <summary>
        /// エリアの余白
        /// </summary>
        private double _shapeMargin;
        /// <summary>
        /// Filled by SetShapeMargin from the configured margin, using the same mm-to-current-unit
        /// conversion and 2-digit rounding as the size properties.
        /// </summary>
        public double SHAPE_MARGIN
        {
            get
            {
                return this._shapeMargin;
            }
            set
            {
                //set値(mm)を現在の単位に変換
                this._shapeMargin = this.ConvertMMToInchAndPt((double)value);
            }
        }

        /// <summary>
        /// エリアタイプの列挙型
        /// </summary>
        public enum AreaTypeIndex
        {
            /// <summary>
            /// NEWMODE takes 0, so INSPECTIONTARGET, INSPECTIONEXCLUSION and DECODE are 1, 2 and 3.
            /// These are the same numbers as RED, ORANGE and YELLOW in the color enums, which the
            /// area-type string methods compare against.
            /// </summary>
            NEWMODE,
            INSPECTIONTARGET,
            INSPECTIONEXCLUSION,
            DECODE
        }

        public enum InspectionSettingModeType
        {
            None,
            Template,
            FullPage
        }

        /// <summary>
        /// コードフォーマットの列挙型
        /// </summary>
        public enum InspectionAreaCodeFormat
        {
            /// <summary>
            /// Numbering starts at 1, so 0 is left free. GetAreaCodeFormatIndex returns 0 for any
            /// string it does not know, and SetCurrentSelectShapeMinSize treats 0 as "no specific
            /// format".
            /// </summary>
            Code39 = 1,
            Code128,
            NW7,
            EAN8,
            EAN13,
            ITF,
            QRCode,
            DataMatrix,
            OCR
        }

        /// <summary>
        /// コードインスペクションメソッドの列挙型
        /// </summary>
        public enum InspectionAreaCodeInspectionMethod
        {
            /// <summary>
            /// Starts at 1; GetAreaCodeInspectionMethodIndex returns 0 for an unknown method
            /// string.
            /// </summary>
            Readability = 1,
            TwoSides,
            Continuity
        }

        /// <summary>
        /// インスペクションエリア回転数の列挙型
        /// </summary>
        public enum InspectionAreaRotation
        {
            /// <summary>
            /// Values 1 to 4 map to 0, 90, 180 and 270 through GetAreaRotation. SetRotationType
            /// treats "1" and "3", which are LeftToRight and RightToLeft, as one group.
            /// </summary>
            LeftToRight = 1,
            TopToBottom,
            RightToLeft,
            BottomToTop
        }

        /// <summary>
        /// 色インデックスの列挙型
        /// </summary>
        public enum InspectionAreaColorKind
        {
            /// <summary>
            /// Ten colors numbered 1 to 10, in the same order in which InitAreaColor adds its
            /// entries. The exclusion and decode enums below repeat these names and numbers
            /// exactly, so a number means the same color in all three.
            /// </summary>
            RED = 1,
            ORANGE,
            YELLOW,
            GREEN,

            LIGHTBLUE,
            BLUE,
            PURPLE,
            PINK,

            BLACK,
            WHITE,
        };

        /// <summary>
        /// 色インデックスの列挙型
        /// </summary>
        public enum ExclusionAreaColorKind
        {
            /// <summary>
            /// Same names and values as InspectionAreaColorKind, used as the type argument for the
            /// exclusion area's setting items.
            /// </summary>
            RED = 1,
            ORANGE,
            YELLOW,
            GREEN,

            LIGHTBLUE,
            BLUE,
            PURPLE,
            PINK,

            BLACK,
            WHITE,
        };

        /// <summary>
        /// 色インデックスの列挙型
        /// </summary>
        public enum DecodeAreaColorKind
        {
            /// <summary>
            /// Same names and values again, used as the type argument for the decode area's setting
            /// items.
            /// </summary>
            RED = 1,
            ORANGE,
            YELLOW,
            GREEN,

            LIGHTBLUE,
            BLUE,
            PURPLE,
            PINK,

            BLACK,
            WHITE,
        };

        /// <summary>
        /// 検査項目編集の色を初期化
        /// </summary>
        public void InitAreaTypeColor()
        {
            // Builds a setting item from every PropDict in inspectionAreaColorArray.item. The
            // array starts empty, so nothing matches until a caller fills it, for example with the
            // list from InitAreaColor.
            var inspectionAreaItems = new ObservableCollection<EnvironmentSettingItemModel<InspectionAreaColorKind>>();
            var addinspectionInitColor = from PropDict x in inspectionAreaColorArray.item select new EnvironmentSettingItemModel<InspectionAreaColorKind>(x);
            inspectionAreaItems.Clear();
            foreach (EnvironmentSettingItemModel<InspectionAreaColorKind> item in addinspectionInitColor)
            {
                inspectionAreaItems.Add(item);
            }
            // Compares each item's FillColor string with the saved application setting. If several
            // items match, the last one wins. If none matches, _colorInspection keeps its previous
            // value, which is all zeros (fully transparent) before the first match.
            foreach (EnvironmentSettingItemModel<InspectionAreaColorKind> i in inspectionAreaItems.Where(f => f.FillColor == AppSettings.Current.InspectionAreaColor))
            {
                this._colorInspection = i.FillColorArgb;
            }

            // Same steps for the exclusion area, setting _colorExclusion from the entry whose
            // FillColor equals AppSettings.Current.ExclusionAreaColor.
            var exclusionAreaItems = new ObservableCollection<EnvironmentSettingItemModel<ExclusionAreaColorKind>>();
            var addExclusionInitColor = from PropDict x in exclusionAreaColorArray.item select new EnvironmentSettingItemModel<ExclusionAreaColorKind>(x);
            exclusionAreaItems.Clear();
            foreach (EnvironmentSettingItemModel<ExclusionAreaColorKind> item in addExclusionInitColor)
            {
                exclusionAreaItems.Add(item);
            }
            foreach (EnvironmentSettingItemModel<ExclusionAreaColorKind> i in exclusionAreaItems.Where(f => f.FillColor == AppSettings.Current.ExclusionAreaColor))
            {
                this._colorExclusion = i.FillColorArgb;
            }

            // Same steps for the decode area, setting _colorDecode from the entry whose FillColor
            // equals AppSettings.Current.DecodeAreaColor.
            var DecodeAreaItems = new ObservableCollection<EnvironmentSettingItemModel<DecodeAreaColorKind>>();
            var addDecodeInitColor = from PropDict x in decodeAreaColorArray.item select new EnvironmentSettingItemModel<DecodeAreaColorKind>(x);
            DecodeAreaItems.Clear();
            foreach (EnvironmentSettingItemModel<DecodeAreaColorKind> item in addDecodeInitColor)
            {
                DecodeAreaItems.Add(item);
            }
            foreach (EnvironmentSettingItemModel<DecodeAreaColorKind> i in DecodeAreaItems.Where(f => f.FillColor == AppSettings.Current.DecodeAreaColor))
            {
                this._colorDecode = i.FillColorArgb;
            }
        }
        //インスペクションエリアループ色設定
        public PropArray InitAreaColor()
        {
            // Returns ten dictionaries, red to white, in enum order. Each holds the color's string
            // form (FillColor, the value InitAreaTypeColor compares against settings), the Color
            // itself, a localized name and a key. The key is always an InspectionAreaColorKind.
            // Because the three color enums share their numbers, the same list can serve all three
            // areas. The palette fields are read at call time, so changing one of them first
            // changes the list.
            PropArray propArray = new PropArray();

            PropDict tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorRed.ToString());
            tempdict.Add(@"FillColorArgb", _colorRed);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Red);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.RED);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorOrange.ToString());
            tempdict.Add(@"FillColorArgb", _colorOrange);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Orange);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.ORANGE);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorYellow.ToString());
            tempdict.Add(@"FillColorArgb", _colorYellow);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Yellow);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.YELLOW);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorGreen.ToString());
            tempdict.Add(@"FillColorArgb", _colorGreen);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Green);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.GREEN);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorLightBlue.ToString());
            tempdict.Add(@"FillColorArgb", _colorLightBlue);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_LightBlue);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.LIGHTBLUE);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorBlue.ToString());
            tempdict.Add(@"FillColorArgb", _colorBlue);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Blue);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.BLUE);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorPurple.ToString());
            tempdict.Add(@"FillColorArgb", _colorPurple);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Purple);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.PURPLE);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorPink.ToString());
            tempdict.Add(@"FillColorArgb", _colorPink);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Pink);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.PINK);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorBlack.ToString());
            tempdict.Add(@"FillColorArgb", _colorBlack);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Black);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.BLACK);
            propArray.Add(tempdict);

            tempdict = new PropDict();
            tempdict.Add(@"FillColor", _colorWhite.ToString());
            tempdict.Add(@"FillColorArgb", _colorWhite);
            tempdict.Add(@"ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_White);
            tempdict.Add(@"ColorKey", InspectionAreaColorKind.WHITE);
            propArray.Add(tempdict);

            return propArray;
        }


        /// <summary>
        /// 色
        /// </summary>
        public Color _colorRed = Color.FromArgb(0xff, 0xff, 0x00, 0x00);
        /// <summary>
        /// The palette fields are public and mutable and are fully opaque (alpha 0xff).
        /// InitAreaColor copies whatever values they hold when it is called.
        /// </summary>
        public Color _colorOrange = Color.FromArgb(0xff, 0xff, 0xA5, 0x00);
        public Color _colorYellow = Color.FromArgb(0xff, 0xff, 0xff, 0x00);
        public Color _colorGreen = Color.FromArgb(0xff, 0x00, 0xff, 0x00);

        public Color _colorLightBlue = Color.FromArgb(0xff, 0x00, 0xBF, 0xFF);
        public Color _colorBlue = Color.FromArgb(0xff, 0x00, 0x00, 0xff);
        public Color _colorPurple = Color.FromArgb(0xff, 0x80, 0x00, 0x80);
        public Color _colorPink = Color.FromArgb(0xff, 0xff, 0x00, 0xff);

        public Color _colorBlack = Color.FromArgb(0xff, 0x00, 0x00, 0x00);
        public Color _colorWhite = Color.FromArgb(0xff, 0xff, 0xff, 0xff);

        /// <summary>
        /// The per-area colors chosen by InitAreaTypeColor and read by GetShapeColor, which returns
        /// a half-transparent copy of them.
        /// </summary>
        public Color _colorInspection;
        public Color _colorExclusion;
        public Color _colorDecode;

        /// <summary>
        /// エリアごとの色一覧
        /// </summary>
        public PropArray inspectionAreaColorArray = new PropArray();
        /// <summary>
        /// Like inspectionAreaColorArray, these start empty. InitAreaTypeColor only searches them,
        /// so they must be filled before it is called.
        /// </summary>
        public PropArray exclusionAreaColorArray = new PropArray();
        public PropArray decodeAreaColorArray = new PropArray();

        /// <summary>
        /// 単位
        /// </summary>
        public string _shapeUnit = InternationalPreference.Current.CurrentUnit;

        public int SelectedTypeIndex = 0;

        #region Const Data

        // 桁数
        public const double RATIO_OF_INCH_TO_CEP = 1440.0 * 10.0;
        /// <summary>
        /// 200 Cep per point. With 14400 Cep per inch, this gives 72 points per inch, the ratio
        /// every pt conversion in this class relies on.
        /// </summary>
        public const double RATIO_OF_PT_TO_CEP = 200.0;
        /// <summary>
        /// Millimetres per inch, used to go between mm and inch-based values (pixels at a DPI, Cep
        /// units, points).
        /// </summary>
        public const double RATIO_OF_INCH_TO_MM = 25.4;

        #endregion

        #region OCR正規表現

        /// 禁則文字
        public const string DISABLETEXT = @"\/:*?""<>|";

        #endregion


        #region エリアの最大・最小サイズ.

        // ポイントボックスの縦横のサイズ
        private double _defaultCustomWidth = 20;
        /// <summary>
        /// Field initializers bypass the converting setters, so these start as a raw 20 regardless
        /// of unit until SetDefaultCustomSize assigns them through the properties.
        /// </summary>
        private double _defaultCustomHeight = 20;

        /// <summary>
        /// The setter converts from mm like the other size properties. For example, 20 mm with unit
        /// "inch" gives 20/25.4 = 0.787..., which is stored as 0.79.
        /// </summary>
        public double DefaultCustomWidth
        {
            get
            {
                return this._defaultCustomWidth;
            }
            set
            {
                //set値(mm)を現在の単位に変換
                this._defaultCustomWidth = this.ConvertMMToInchAndPt((double)value);
            }
        }

        public double DefaultCustomHeight
        {
            get
            {
                return this._defaultCustomHeight;
            }
            set
            {
                //set値(mm)を現在の単位に変換
                this._defaultCustomHeight = this.ConvertMMToInchAndPt((double)value);
            }
        }

        // 用紙サイズ.
        public const string PAPERSIZE_WIDTH_MAXIMUM_BREAK = "9999";
        public const int PAPERSIZE_MAXIMUM_EX = 680315;



        #endregion

        #region エリア.
        //エリアタイプJアルファベット
        private const string AREA_TYPE_INSPECTIONTARGET_STR = @"InspectionTarget";
        private const string AREA_TYPE_INSPECTIONEXCLUSION_STR = @"InspectionExclusion";
        private const string AREA_TYPE_DECODE_STR = @"Decode";
        //インスペクションエリアのコードフォーマットアルファベット
        private const string INSPECTION_AREA_CODEFORMAT_CODE39_STR = @"Code39";
        private const string INSPECTION_AREA_CODEFORMAT_CODE128_STR = @"Code128";
        private const string INSPECTION_AREA_CODEFORMAT_NW7_STR = @"NW-7";
        private const string INSPECTION_AREA_CODEFORMAT_EAN8_STR = @"EAN-8";
        private const string INSPECTION_AREA_CODEFORMAT_EAN13_STR = @"EAN-13";
        private const string INSPECTION_AREA_CODEFORMAT_ITF_STR = @"ITF";
        private const string INSPECTION_AREA_CODEFORMAT_QRCODE_STR = @"QRCode";
        private const string INSPECTION_AREA_CODEFORMAT_DATAMATRIX_STR = @"DataMatrix";
        private const string INSPECTION_AREA_CODEFORMAT_OCR_STR = @"OCR";
        //インスペクションエリアのコードインスペクションメソッド
        private const string INSPECTION_AREA_CODEINSPECTIONMETHOD_READABILITY_STR = @"Readability";
        private const string INSPECTION_AREA_CODEINSPECTIONMETHOD_TWOSIDES_STR = @"TwoSides";
        private const string INSPECTION_AREA_CODEINSPECTIONMETHOD_CONTINUITY_STR = @"Continuity";
        //インスペクションエリアの回転
        private const uint INSPECTION_AREA_ROTATION_LEFT_RIGHT = 0;
        /// <summary>
        /// Rotation in degrees. GetAreaRotation and GetAreaRotationIndex map these to and from
        /// InspectionAreaRotation values 1 to 4.
        /// </summary>
        private const uint INSPECTION_AREA_ROTATION_TOP_BOTTOM = 90;
        private const uint INSPECTION_AREA_ROTATION_RIGHT_LEFT = 180;
        private const uint INSPECTION_AREA_ROTATION_BOTTOM_TOP = 270;
        //エリア最大値
        public const int AREA_MAX_COUNT = 50; //1ページ
        public const int AREA_READ_CODE_MAX_COUNT = 30;
        public const int PATTRENE_MAX_COUNT = 10;
        //ページ範囲
        public const int EXCEPTION_MIN_PAGERANGE = 1; //最小(ページ在選択はできません)
        #endregion
        /// <summary>
        /// The resolution used by GetShapeMinW, GetShapeMinH and the tooltip, so every pixel value
        /// handled there is taken as 300 pixels per inch.
        /// </summary>
        public const int PICTURE_DPI = 300;

        public int IESpTonerColorFront = 0;
        public int IESpTonerColorBack = 2;

        public bool DataListChangeFlg = true;
        public bool ToolFlg = true;
        public bool selectListclearFlg = false;

        public bool isMenuListDecodeFlg = false;

        public bool isPatternComboBoxChange = false;

        public bool IsClickFlg = false;

        /// <summary>
        /// Null until the first read of Current, which creates the instance and keeps it here.
        /// </summary>
        private static InspectionCommon _current;
        
        /// <summary>
        /// エリアタイプ文字列変換
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetAreaTypeEString(int index)
        {
            // Maps 1, 2 and 3 to the stored area-type names. It compares against
            // InspectionAreaColorKind, whose first three values equal the AreaTypeIndex values for
            // target, exclusion and decode. Any other number, including 0, falls back to the
            // inspection-target name.
            if (index == (int)InspectionAreaColorKind.RED)
            {
                return AREA_TYPE_INSPECTIONTARGET_STR;
            }
            else if (index == (int)InspectionAreaColorKind.ORANGE)
            {
                return AREA_TYPE_INSPECTIONEXCLUSION_STR;
            }
            else if (index == (int)InspectionAreaColorKind.YELLOW)
            {
                return AREA_TYPE_DECODE_STR;
            }
            else
            {
                return AREA_TYPE_INSPECTIONTARGET_STR;
            }
        }
        /// <summary>
        /// バーコードフォーマット文字列変換（英語）
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetAreaCodeFormat(int index)
        {
            // Maps InspectionAreaCodeFormat numbers 1 to 9 to stored format names such as "NW-7"
            // and "EAN-13". GetAreaCodeFormatIndex inverts this, so a round trip gives back the
            // same number for 1 to 9.
            if (index == (int)InspectionAreaCodeFormat.Code39)
            {
                return INSPECTION_AREA_CODEFORMAT_CODE39_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.Code128)
            {
                return INSPECTION_AREA_CODEFORMAT_CODE128_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.NW7)
            {
                return INSPECTION_AREA_CODEFORMAT_NW7_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.EAN8)
            {
                return INSPECTION_AREA_CODEFORMAT_EAN8_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.EAN13)
            {
                return INSPECTION_AREA_CODEFORMAT_EAN13_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.ITF)
            {
                return INSPECTION_AREA_CODEFORMAT_ITF_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.QRCode)
            {
                return INSPECTION_AREA_CODEFORMAT_QRCODE_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.DataMatrix)
            {
                return INSPECTION_AREA_CODEFORMAT_DATAMATRIX_STR;
            }
            else if (index == (int)InspectionAreaCodeFormat.OCR)
            {
                return INSPECTION_AREA_CODEFORMAT_OCR_STR;
            }
            else
            {
                // Out-of-range numbers, 0 included, are reported as Code39, so the result cannot
                // tell an unknown format from a real Code39.
                return INSPECTION_AREA_CODEFORMAT_CODE39_STR;
            }
        }

        /// <summary>
        /// バーコードフォーマットの選択されてるINDEX取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetAreaCodeFormatIndex(string type)
        {
            // Exact, case-sensitive match on the stored names, which include hyphens ("NW-7", not
            // "NW7"). Any other string, including null, leaves the result at 0, which is not a
            // format value.
            int index = 0;
            switch (type)
            {
                case INSPECTION_AREA_CODEFORMAT_CODE39_STR:
                    index = (int)InspectionAreaCodeFormat.Code39;
                    break;
                case INSPECTION_AREA_CODEFORMAT_CODE128_STR:
                    index = (int)InspectionAreaCodeFormat.Code128;
                    break;
                case INSPECTION_AREA_CODEFORMAT_NW7_STR:
                    index = (int)InspectionAreaCodeFormat.NW7;
                    break;
                case INSPECTION_AREA_CODEFORMAT_EAN8_STR:
                    index = (int)InspectionAreaCodeFormat.EAN8;
                    break;
                case INSPECTION_AREA_CODEFORMAT_EAN13_STR:
                    index = (int)InspectionAreaCodeFormat.EAN13;
                    break;
                case INSPECTION_AREA_CODEFORMAT_ITF_STR:
                    index = (int)InspectionAreaCodeFormat.ITF;
                    break;
                case INSPECTION_AREA_CODEFORMAT_QRCODE_STR:
                    index = (int)InspectionAreaCodeFormat.QRCode;
                    break;
                case INSPECTION_AREA_CODEFORMAT_DATAMATRIX_STR:
                    index = (int)InspectionAreaCodeFormat.DataMatrix;
                    break;
                case INSPECTION_AREA_CODEFORMAT_OCR_STR:
                    index = (int)InspectionAreaCodeFormat.OCR;
                    break;
            }
            return index;
        }

        /// <summary>
        /// バーコードインスペクションメソッド（英語）
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetAreaCodeInspectionMethod(int index)
        {
            // Numbers 1 to 3 map to the stored method names. Anything else returns the Readability
            // name, the same as a real 1.
            if (index == (int)InspectionAreaCodeInspectionMethod.Readability)
            {
                return INSPECTION_AREA_CODEINSPECTIONMETHOD_READABILITY_STR;
            }
            else if (index == (int)InspectionAreaCodeInspectionMethod.TwoSides)
            {
                return INSPECTION_AREA_CODEINSPECTIONMETHOD_TWOSIDES_STR;
            }
            else if (index == (int)InspectionAreaCodeInspectionMethod.Continuity)
            {
                return INSPECTION_AREA_CODEINSPECTIONMETHOD_CONTINUITY_STR;
            }
            else
            {
                return INSPECTION_AREA_CODEINSPECTIONMETHOD_READABILITY_STR;
            }
        }
        /// <summary>
        /// バーコードフォーマット表示用文字列変換
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetAreaCodeFormatString(string type)
        {
            // Turns a stored format name into its localized display text. An unrecognised or null
            // name returns an empty string rather than throwing.
            string result = "";
            switch (type)
            {
                case INSPECTION_AREA_CODEFORMAT_CODE39_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_Code39;
                    break;
                case INSPECTION_AREA_CODEFORMAT_CODE128_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_Code128;
                    break;
                case INSPECTION_AREA_CODEFORMAT_NW7_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_NW7;
                    break;
                case INSPECTION_AREA_CODEFORMAT_EAN8_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_EAN8;
                    break;
                case INSPECTION_AREA_CODEFORMAT_EAN13_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_EAN13;
                    break;
                case INSPECTION_AREA_CODEFORMAT_ITF_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_ITF;
                    break;
                case INSPECTION_AREA_CODEFORMAT_QRCODE_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_QRCode;
                    break;
                case INSPECTION_AREA_CODEFORMAT_DATAMATRIX_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_DataMatrix;
                    break;
                case INSPECTION_AREA_CODEFORMAT_OCR_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ComboStrings.InspectionAreaCodeFormat_OCR;
                    break;
            }
            return result;
        }
        /// <summary>
        /// インスペクションメソッドの選択されてるINDEX取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetAreaCodeInspectionMethodIndex(string type)
        {
            // Inverse of GetAreaCodeInspectionMethod. An unknown or null name gives 0.
            int result = 0;
            switch (type)
            {
                case INSPECTION_AREA_CODEINSPECTIONMETHOD_READABILITY_STR:
                    result = (int)InspectionAreaCodeInspectionMethod.Readability;
                    break;
                case INSPECTION_AREA_CODEINSPECTIONMETHOD_TWOSIDES_STR:
                    result = (int)InspectionAreaCodeInspectionMethod.TwoSides;
                    break;
                case INSPECTION_AREA_CODEINSPECTIONMETHOD_CONTINUITY_STR:
                    result = (int)InspectionAreaCodeInspectionMethod.Continuity;
                    break;
            }
            return result;
        }

        /// <summary>
        /// インスペクションエリア回転数
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public uint GetAreaRotation(uint index)
        {
            // Converts an InspectionAreaRotation number (1 to 4) to degrees: for example, 2 gives
            // 90 and 4 gives 270. Any other number gives 0, the same as LeftToRight.
            if(index== (int)InspectionAreaRotation.LeftToRight)
            {
                return INSPECTION_AREA_ROTATION_LEFT_RIGHT;
            }
            else if (index == (int)InspectionAreaRotation.TopToBottom)
            {
                return INSPECTION_AREA_ROTATION_TOP_BOTTOM;
            }
            else if (index == (int)InspectionAreaRotation.RightToLeft)
            {
                return INSPECTION_AREA_ROTATION_RIGHT_LEFT;
            }
            else if (index == (int)InspectionAreaRotation.BottomToTop)
            {
                return INSPECTION_AREA_ROTATION_BOTTOM_TOP;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// インスペクションエリアの回転の選択されてるINDEX取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetAreaRotationIndex(uint type)
        {
            // Inverse of GetAreaRotation: 0, 90, 180 and 270 give 1 to 4. Any other angle, such as
            // 45, gives 0.
            int index = 0;
            switch (type)
            {
                case INSPECTION_AREA_ROTATION_LEFT_RIGHT:
                    index = (int)InspectionAreaRotation.LeftToRight;
                    break;
                case INSPECTION_AREA_ROTATION_TOP_BOTTOM:
                    index = (int)InspectionAreaRotation.TopToBottom;
                    break;
                case INSPECTION_AREA_ROTATION_RIGHT_LEFT:
                    index = (int)InspectionAreaRotation.RightToLeft;
                    break;
                case INSPECTION_AREA_ROTATION_BOTTOM_TOP:
                    index = (int)InspectionAreaRotation.BottomToTop;
                    break;
            }
            return index;
        }
        /// <summary>
        /// エリアタイプ文字列を日本語に変換
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string AreaTypeEToJ(string type)
        {
            // Converts a stored area-type name from GetAreaTypeEString into its localized label.
            // An unknown name gives an empty string.
            string result = "";
            switch(type)
            {
                case AREA_TYPE_INSPECTIONTARGET_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_Inspection;
                    break;
                case AREA_TYPE_INSPECTIONEXCLUSION_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_Exclusion;
                    break;
                case AREA_TYPE_DECODE_STR:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_InspectionDecode;
                    break;
            }
            return result;
        }
        /// <summary>
        /// エリアタイプ文字列を文字列に変換
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetAreaTypeString(int index)
        {
            // Same labels as AreaTypeEToJ, but keyed by number 1, 2 or 3. Any other number,
            // including AreaTypeIndex.NEWMODE (0), gives an empty string.
            string result = "";
            switch (index)
            {
                case (int)InspectionAreaColorKind.RED:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_Inspection;
                    break;
                case (int)InspectionAreaColorKind.ORANGE:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_Exclusion;
                    break;
                case (int)InspectionAreaColorKind.YELLOW:
                    result = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Variable_InspectionDecode;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 色変換
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Color GetShapeColor(int index)
        {
            // Picks the area color for an AreaTypeIndex number. NEWMODE and unknown numbers get
            // the inspection color.
            Color tmpColor = _colorInspection;
            if (index == (int)AreaTypeIndex.INSPECTIONTARGET)
                tmpColor = _colorInspection;
            else if (index == (int)AreaTypeIndex.INSPECTIONEXCLUSION)
                tmpColor = _colorExclusion;
            else if (index== (int)AreaTypeIndex.DECODE)
                tmpColor = _colorDecode;
            else
                tmpColor = _colorInspection;
            // Color is a struct, so this sets alpha to 128 (about half opacity) only on the
            // returned copy. The stored _colorInspection, _colorExclusion and _colorDecode fields
            // stay unchanged.
            tmpColor.A = 128;
            return tmpColor;
        }

        /// <summary>
        /// インスペクションの最小のサイズ取得
        /// </summary>
        /// <returns></returns>
        public double GetShapeMinW()
        {
            // Turns the stored minimum, in the current unit, into pixels at 300 DPI. For example,
            // 10 mm gives 10 × 300 / 25.4 ≈ 118.1 px, and 1 inch gives 300 px. GetShapeMinH does
            // the same for the length.
            return UiToPixel(InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH, PICTURE_DPI);
        }
        public double GetShapeMinH()
        {
            return UiToPixel(InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH, PICTURE_DPI);
        }

        public static InspectionCommon Current
        {
            get
            {
                // Creates the shared instance on first access and returns the same object
                // afterwards. Its _shapeUnit is read from InternationalPreference once, when the
                // instance is created.
                var current = _current ?? new InspectionCommon();
                _current = current;
                return current;
            }
        }

        /// <summary>
        /// インスペクションの最小のサイズ設定
        /// </summary>
        /// <param name="codeFormat"></param>
        /// <returns></returns>
        public void SetCurrentSelectShapeMinSize(int codeFormat = 0)
        {
            // Loads the minimum width and length configured for the given format. Values are read
            // in mm and converted by the property setters. The default 0, like any unknown number,
            // takes the generic minimums. All writes go to the Current instance.
            if(codeFormat == (int)InspectionAreaCodeFormat.Code39)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumCode39Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumCode39Length;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.Code128)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumCode128Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumCode128Length;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.NW7)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumNW7Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumNW7Length;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.EAN8)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumEAN8Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumEAN8Length;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.EAN13)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumEAN13Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumEAN13Length;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.ITF)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumITFWidth;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumITFLength;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.QRCode)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumQRCodeWidth;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumQRCodeLength;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.DataMatrix)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumDataMatrixWidth;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumDataMatrixLength;
            }
            else if (codeFormat == (int)InspectionAreaCodeFormat.OCR)
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumOCRWidth;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumOCRLength;
            }
            else
            {
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumWidth;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumLength;
            }
            // The swap writes the backing fields directly. Going through the setters would pass
            // the already converted values through the mm conversion a second time.
            if (InspectionCommon.Current.isMiniWidthLengthSwap)
            {
                double temp = InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH;
                InspectionCommon.Current._shapeCurrentMinWidth = InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH;
                InspectionCommon.Current._shapeCurrentMinLength = temp;
            }
        }

        /// <summary>
        /// インスペクションのマージンを設定
        /// </summary>
        public void SetShapeMargin()
        {
            // Copies the configured margin through the SHAPE_MARGIN setter, so it ends up in the
            // current unit of the Current instance.
            InspectionCommon.Current.SHAPE_MARGIN = SystemConfiguration.Current.ShapeMargin;
        }

        //pointボックスのデフォルトのサイズを設定
        public void SetDefaultCustomSize(bool isDecode = false, int codeFormat = (int)InspectionAreaCodeFormat.Code39)
        {
            // Sizes are given in mm and converted by the setters. Decode areas are 20 high and 20
            // wide, except 21 wide for EAN8 and 30 wide for EAN13. All other areas are 8 by 8.
            if (isDecode)
            {
                if (codeFormat == (int)InspectionAreaCodeFormat.EAN8)
                {
                    InspectionCommon.Current.DefaultCustomWidth = 21;
                }
                else if (codeFormat == (int)InspectionAreaCodeFormat.EAN13)
                {
                    InspectionCommon.Current.DefaultCustomWidth = 30;
                }
                else
                {
                    InspectionCommon.Current.DefaultCustomWidth = 20;
                }

                InspectionCommon.Current.DefaultCustomHeight = 20;
            }
            else
            {
                InspectionCommon.Current.DefaultCustomWidth = 8;
                InspectionCommon.Current.DefaultCustomHeight = 8;
            }
        }

        //バーコード、QRコード、OCRコードのエリアは丸くしない
        public bool SetBarCodeFormatType(int codeFormat)
        {
            // True only for the six linear bar code formats, numbers 1 to 6. QRCode, DataMatrix,
            // OCR and any out-of-range number give false.
            if (codeFormat == (int)InspectionAreaCodeFormat.Code39 ||
               codeFormat == (int)InspectionAreaCodeFormat.Code128 ||
               codeFormat == (int)InspectionAreaCodeFormat.NW7 ||
               codeFormat == (int)InspectionAreaCodeFormat.EAN8 ||
               codeFormat == (int)InspectionAreaCodeFormat.EAN13 ||
               codeFormat == (int)InspectionAreaCodeFormat.ITF
               )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetRotationType(string rotation)
        {
            // True for the strings "1" and "3", the LeftToRight and RightToLeft rotation values.
            // Every other string, including "2", "4", null or a degree value, gives false.
            if(rotation == 1.ToString() || rotation == 3.ToString())
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 切り上げ
        /// </summary>
        /// <param name="num"></param>
        /// <param name="decimalDigits"></param>
        /// <returns></returns>
        public double RoundUpNum(double num, uint decimalDigits)
        {
            // The scaled value is narrowed to float and 0.9 is added before truncating. For
            // example, 1.01 with 1 digit gives 10.1 + 0.9 = 11, so 1.1. But 1.001 gives 10.01 +
            // 0.9 = 10.91, which truncates to 10, so 1.0: only a remainder of at least a tenth of
            // the last kept digit moves the result up.
            if (decimalDigits > 0)
            {
                return (int)((float)(num * Math.Pow(10, decimalDigits)) + 0.9) / Math.Pow(10, decimalDigits);
            }
            else
            {
                // With no decimals, 2.1 gives (int)3.0 = 3, while 2.05 gives (int)2.95 = 2.
                return (int)(num + 0.9);
            }
        }
        /// <summary>
        /// 切り捨て
        /// </summary>
        /// <param name="num"></param>
        /// <param name="decimalDigits"></param>
        /// <returns></returns>
        public double RoundDownNum(double num, uint decimalDigits)
        {
            if (decimalDigits > 0)
            {
                // The (int) cast truncates toward zero, so negatives move up. For example, 1.29
                // with 1 digit gives 1.2, and -1.29 gives (int)(-12.9) = -12, so -1.2. The scaled
                // value passes through float first, which keeps only about seven significant
                // digits.
                return (int)(float)(num * Math.Pow(10, decimalDigits)) / Math.Pow(10, decimalDigits);
            }
            else
            {
                return (int)num;
            }
        }
        /// <summary>
        /// 四捨五入
        /// </summary>
        /// <param name="num"></param>
        /// <param name="decimalDigits"></param>
        /// <returns></returns>
        public double RoundNum(double num, uint decimalDigits)
        {
            if (decimalDigits > 0)
            {
                // Rounds half up by adding 0.5 and flooring. For example, 2.346 with 2 digits
                // gives 234.6 + 0.5 = 235.1, floored to 235, so 2.35. Because of the floor, -2.345
                // goes to -2.34, not -2.35. All unit conversions and displays in this class go
                // through this method.
                return (double)(Math.Floor((float)(num * Math.Pow(10, decimalDigits)) + 0.5) / Math.Pow(10, decimalDigits));
            }
            else
            {
                // With 0 digits, 2.5 gives 3 and -2.5 gives -2.
                return Math.Floor(num + 0.5);
            }
        }

        /// <summary>
        /// ピクセルからIU単位
        /// </summary>
        public double PixelToUi(double num, float resolution)
        {
            // ret is the length in Cep units (14400 per inch) and is used only by the pt branch.
            double ret = num * RATIO_OF_INCH_TO_CEP / resolution;

            // Converts a pixel count at the given DPI to the current unit. For example, 300 px at
            // 300 DPI gives 25.4 for mm, 1 for inch, and 14400 / 200 = 72 for pt. Any other unit
            // string is treated as mm.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        return num * RATIO_OF_INCH_TO_MM / resolution;
                    }
                case "inch":
                    {
                        return num / resolution;
                    }
                case "pt":
                    {
                        return ret / RATIO_OF_PT_TO_CEP;
                    }
                default:
                    {
                        // mm.
                        return num * RATIO_OF_INCH_TO_MM / resolution;
                    }
            }
        }

        /// <summary>
        /// IU単位からピクセル
        /// </summary>
        public double UiToPixel(double num, float resolution)
        {
            // Inverse of PixelToUi. For pt, num × resolution × 200 / 14400 equals num × resolution
            // / 72, so 72 pt at 300 DPI gives 300 px. An unknown unit is treated as mm.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        return num * resolution / RATIO_OF_INCH_TO_MM;
                    }
                case "inch":
                    {
                        return num * resolution;
                    }
                case "pt":
                    {
                        return num * resolution * RATIO_OF_PT_TO_CEP / RATIO_OF_INCH_TO_CEP;
                    }
                default:
                    {
                        // mm.
                        return num * resolution / RATIO_OF_INCH_TO_MM;
                    }
            }
        }
        /// <summary>
        /// ピクセルからIU単位
        /// </summary>
        public string PixelToUiRound(double num, uint decimalDigits = 2, String format = "N")
        {
            double dispToUi;

            // Every branch rounds the same way, so the result depends only on num, decimalDigits
            // and format, not on the unit. num must already be in the current unit, as the tooltip
            // does by calling PixelToUi first.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        dispToUi = RoundNum(num, decimalDigits);
                        break;
                    }
                case "inch":
                    {
                        dispToUi = RoundNum(num, decimalDigits);
                        break;
                    }
                case "pt":
                    {
                        dispToUi = RoundNum(num, decimalDigits);
                        break;
                    }
                default:
                    {
                        // mm.
                        dispToUi = RoundNum(num, decimalDigits);
                        break;
                    }
            }

            // Turns the rounded number into text through InternationalPreference, passing on the
            // digit count and the format string (default "N").
            return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
        }

        /// <summary>
        /// mm単位の実数をCepIU/inch/mmに丸める
        /// </summary>
        /// <param name="num">丸める前の値(mm)</param>
        /// <returns>IU単位で丸められた実数値</returns>
        public double ConvertMMToInchAndPt(double num, uint decimalDigits = 2)
        {
            // Converts a mm value to the current unit, rounded to decimalDigits. For inch,
            // multiplying and dividing by 14400 cancel out, leaving num / 25.4. For pt, the result
            // is num × 14400 / 25.4 / 200, so 25.4 mm gives 72. An unknown unit returns the
            // rounded mm value.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        return RoundNum(num, decimalDigits);
                    }
                case "inch":
                    {
                        var dispToCep = RoundNum(num * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return dispToCep;
                    }
                case "pt":
                    {
                        return RoundNum(num * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM / RATIO_OF_PT_TO_CEP, decimalDigits);
                    }
                default:
                    {
                        // mm.
                        return RoundNum(num, decimalDigits);
                    }
            }
        }

        /// <summary>
        /// Ceptorの長さの単位の数値をユーザ単位(pt/inch/mm)の文字列に変換します
        /// </summary>
        /// <returns>ユーザ単位の文字列</returns>
        public string ConvertCepToUi(int num, uint decimalDigits = 2, String format = "N")
        {
            // Converts an integer Cep length to formatted text in the current unit. For example,
            // 14400 Cep gives "25.4" in mm form, "1" in inch and "72" in pt, before formatting.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        double dispToUi = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "inch":
                    {
                        double dispToUi = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "pt":
                    {
                        double dispToUi = RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                default:
                    {
                        // For an unsupported unit, the raw Cep integer is returned without
                        // rounding or formatting.
                        return num.ToString(); // 未サポートの単位

                    }
            }
        }

        /// <summary>
        /// ユーザ単位(pt/inch/mm)の文字列をCeptorの長さの単位の数値に変換します
        /// </summary>
        /// <returns>Ceptor単位の数値</returns>
        public int ConvertUiToCep(string num)
        {
            // Inverse of ConvertCepToUi, rounding half up to a whole Cep value. For example,
            // "25.4" in mm gives 14400 and "1.5" in pt gives 300. double.Parse follows the current
            // culture and throws on text it cannot read or on null.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
                    }
                case "inch":
                    {
                        return (int)RoundNum(double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
                    }
                case "pt":
                    {
                        return (int)RoundNum(double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
                    }
                default:
                    {
                        // For an unsupported unit, the parsed number is truncated toward zero
                        // instead of being rounded.
                        return (int)double.Parse(num); // 未サポートの単位
                    }
            }
        }

        /// <summary>
        /// Ceptorの長さの単位の数値をユーザ単位(pt/inch/mm)の文字列に変換します(切り捨て)
        /// </summary>
        /// <returns>ユーザ単位の文字列</returns>
        public string ConvertCepToUiRoundDown(int num, uint decimalDigits = 2, String format = "N")
        {
            // Same conversion as ConvertCepToUi but truncated toward zero. For example, 100 Cep in
            // mm is 0.1763..., which shows as 0.17 with 2 digits.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        double dispToUi = RoundDownNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "inch":
                    {
                        double dispToUi = RoundDownNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "pt":
                    {
                        double dispToUi = RoundDownNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                default:
                    {
                        return num.ToString(); // 未サポートの単位

                    }
            }
        }

        /// <summary>
        /// Ceptorの長さの単位の数値をユーザ単位(pt/inch/mm)の文字列に変換します(切り上げ)
        /// </summary>
        /// <returns>ユーザ単位の文字列</returns>
        public string ConvertCepToUiRoundUp(int num, uint decimalDigits = 2, String format = "N")
        {
            // Same conversion using RoundUpNum. With the same 100 Cep the result is 17.63 + 0.9 =
            // 18.53, truncated to 18, so 0.18.
            switch (_shapeUnit)
            {
                case "mm":
                    {
                        double dispToUi = RoundUpNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "inch":
                    {
                        double dispToUi = RoundUpNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                case "pt":
                    {
                        double dispToUi = RoundUpNum(num / RATIO_OF_PT_TO_CEP, decimalDigits);
                        return InternationalPreference.Current.ConvertNumFormat(dispToUi, decimalDigits, format);
                    }
                default:
                    {
                        return num.ToString(); // 未サポートの単位

                    }
            }
        }

        /// <summary>
        /// 禁則文字のチェック
        /// </summary>
        /// <param name="str"></param>
        /// <param name="prohibits"></param>
        /// <returns></returns>
        public bool ProhibitCharacters(string str, string prohibits)
        {
            // Splits the text at every forbidden character. One piece means none was found, so
            // true means the text passes. An empty text gives one piece and passes. If prohibits
            // is empty, the separator array is empty and String.Split then splits on white space,
            // so any white space fails the check.
            char[] chars = prohibits.ToCharArray();
            string[] st = str.Split(chars);

            if (st.Length == 1)
            {
                // チェックOK.
                return true;
            }
            else
            {
                // チェックNG.
                return false;
            }
        }

        /// <summary>
        /// 先頭/末尾の半角スペースチェック
        /// </summary>
        /// <param name="str"></param>
        public bool SpaceCharacters(string str)
        {
            // Fails only when the first or last character is a plain space (' '). Inner spaces and
            // other white space such as tabs pass. An empty string has no characters to check and
            // passes.
            int length = str.Length;
            for (int i = 0; i < length; ++i)
            {
                if (str[i].CompareTo(' ') == 0)
                {
                    // 先頭/末尾の半角スペース.
                    if (i == 0 || i == (length - 1))
                    {
                        // チェック失敗.
                        return false;
                    }
                }
            }
            // チェック成功.
            return true;
        }

        /// <summary>
        /// 文字列未入力チェック
        /// </summary>
        /// <param name="str"></param>
        public bool EmptyCharacters(string str)
        {
            // True means there is text. Null and "" fail, but a string of spaces passes;
            // SpaceCharacters catches leading and trailing spaces.
            if (string.IsNullOrEmpty(str))
            {
                // チェック失敗.
                return false;
            }
            else
            {
                // チェック成功.
                return true;
            }
        }

        /// <summary>
        /// 「コピー名」を作る
        /// </summary>
        /// <returns>新たにつけるべき名前</returns>
        public string CreateCopyName(string selectedItemName, List<string> list, bool isIntercept = false)
        {
            // まずは (2) のない名前を複製した場合の名前を見てみる.
            string copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);

            // Only when isIntercept is set and the copy name is over 48 characters, the name is
            // cut by the template's own length and formatted again. For example, if the template
            // adds 4 characters to a 46-character name (50 in total), 42 characters are kept and
            // the new copy name is 46 long.
            if (isIntercept && copyName.Length > RESOURCE_NAME_MAX_LENGTH)
            {
                selectedItemName = copyName.Substring(0, selectedItemName.Length - string.Format(ApplicationStrings.jobRes_copyName, string.Empty).Length);
                copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            }
            // Returns the first candidate that no entry in list equals, starting with the plain
            // copy name and then trying numbered names.
            return FindName(list, selectedItemName, copyName, isIntercept);
        }

        public static void IsValidForCopy(string name, Action<bool> result)
        {
            // The result is given through the callback instead of a return value. If the length
            // check on name (limit RESOURCE_NAME_MAX_LENGTH) reports any entry, the messages are
            // shown and result(false) is called; otherwise result(true). The callback runs once,
            // before the method returns.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateStringLength(name, RESOURCE_NAME_MAX_LENGTH, "calibViewResults_fileNameInput_error");
            if (validator.Count > 0)
            {
                validator.ShowResult();
                result(false);
            }
            else
            {
                result(true);
            }
        }

        /// <summary>
        /// リストの要素から一つずつ copyName に相当する要素がないか検索し
        /// もしあった場合は ( )内の数字を 1 ずつインクリメントした文字列に置き換え、再度検索を行う.
        /// </summary>
        private string FindName(List<string> list, string _nameKey, string _copyName, bool isIntercept)
        {
            // Each pass scans the whole list with an exact, case-sensitive comparison. A hit
            // replaces the candidate with the numbered form (jobRes_copyName2 with _nameKey and
            // copyCount) and starts a new pass. The loop ends at the first candidate that no entry
            // equals. For example, if the plain copy name and number 1 are both taken, number 2 is
            // returned.
            bool find = false;
            int copyCount = 1;
            do
            {
                find = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i]))
                    {
                        var tempWord = _copyName;
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2
                            , _nameKey, copyCount);

                        // With isIntercept set, a numbered name over 48 characters has its base
                        // cut shorter and is formatted again with the same number. The shortened
                        // base is kept for all later numbers.
                        if (isIntercept && _copyName.Length > RESOURCE_NAME_MAX_LENGTH)
                        {
                            _nameKey = _copyName.Substring(0, tempWord.Length - string.Format(ApplicationStrings.jobRes_copyName2, string.Empty, copyCount).Length);
                            _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, copyCount);
                            i = 0;
                        }
                        // Counted only after a hit, so numbering starts at 1 and increases by one
                        // per collision found.
                        copyCount++;
                        find = true;
                        break;
                    }
                }
            } while (find);
            return _copyName;
        }

        /// <summary>
        /// エリアマウスオーバー表示
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        public string AreaTooltipCreation(string name, int type, double x, double y, double w, double h, string codeInspectionMethod = "", string codeFormat = "", string rotation = "")
        {
            // The text is built line by line: the name first, then type details, then position and
            // size. No line break follows the last line.
            StringBuilder result = new StringBuilder();
            result.Append(string.Format(ApplicationStrings.Area_Tooltip_Name, name));
            result.AppendLine();
            // Decode areas show the inspection method, code format and rotation. Every other type
            // shows only its localized type name from GetAreaTypeString.
            if (IsDecodeType(type))
            {
                result.Append(string.Format(ApplicationStrings.Area_Tooltip_Type, VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaCodeInspectionMethod", codeInspectionMethod)));
                result.AppendLine();
                // A failed format lookup is logged, and the word for "unknown" is shown instead,
                // so the tooltip is still built.
                try
                {
                    result.Append(string.Format(ApplicationStrings.Area_Tooltip_CodeFormat, VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaCodeFormat", codeFormat)));
                }
                catch (Exception e)
                {
                    Logger.Warn("{0} is not found.", codeFormat);
                    Logger.Warn(e.Message);
                    result.Append(string.Format(ApplicationStrings.Area_Tooltip_CodeFormat,  ApplicationStrings.Inspection_Unknown));
                }
                result.AppendLine();
                // codeFormat must hold an integer string here. int.Parse is outside the try above,
                // so an empty or non-numeric value throws. QRCode and DataMatrix areas skip the
                // rotation line.
                if(int.Parse(codeFormat) != (int)InspectionAreaCodeFormat.QRCode && int.Parse(codeFormat) != (int)InspectionAreaCodeFormat.DataMatrix)
                {
                    result.Append(string.Format(ApplicationStrings.Area_Tooltip_Rotation, VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaRotation", rotation)));
                    result.AppendLine();
                }
            }
            else
            {
                result.Append(string.Format(ApplicationStrings.Area_Tooltip_Type, GetAreaTypeString(type)));
                result.AppendLine();
            }
            // Compares the unit with the localized unit labels and falls back to the mm label when
            // none matches.
            string unit = ApplicationStrings.Inspection_labelUnit_mm;
            if (_shapeUnit == ApplicationStrings.Inspection_labelUnit_mm)
                unit = ApplicationStrings.Inspection_labelUnit_mm;
            else if (_shapeUnit.Equals(ApplicationStrings.Inspection_labelUnit_inch))
                unit = ApplicationStrings.Inspection_labelUnit_inch;
            else if (_shapeUnit.Equals(ApplicationStrings.Inspection_labelUnit_pt))
                unit = ApplicationStrings.Inspection_labelUnit_pt;
            // x, y, w and h are pixels at 300 DPI. Each is turned into the current unit, then
            // rounded to 2 digits and formatted. For example, x = 300 shows 25.4 in mm.
            result.Append(string.Format(ApplicationStrings.Area_Tooltip_XY, unit, PixelToUiRound(PixelToUi(x, PICTURE_DPI)), PixelToUiRound(PixelToUi(y, PICTURE_DPI))));
            result.AppendLine();
            result.Append(string.Format(ApplicationStrings.Area_Tooltip_WH, unit, PixelToUiRound(PixelToUi(w, PICTURE_DPI)), PixelToUiRound(PixelToUi(h, PICTURE_DPI))));
            return result.ToString();
        }

        /// <summary>
        ///デコードタイプ判別
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsDecodeType(int type)
        {
            // Only AreaTypeIndex.DECODE (3) counts as decode.
            if (type == (int)AreaTypeIndex.DECODE)
                return true;
            return false;
        }

        public void CreateMultiSelectionMessage(string msgTagForNames, string msgTagForMore,  List<string> nameList, int numOfSelection, ref string msgTag, ref string[] msgargs)
        {
            // nameList must hold at least one entry. At most NUM_OF_LISTED_FILES (5) names are
            // listed, one per line, with a line break after the last.
            StringBuilder builder = new StringBuilder();
            builder.Append(nameList[0]);
            for (int i = 1; i < nameList.Count; i++)
            {
                // The loop stops at index 5, so entries 0 to 4 are listed even when more are
                // given.
                if (i >= NUM_OF_LISTED_FILES)
                {
                    break;
                }
                builder.Append(Environment.NewLine);
                builder.Append(nameList[i]);
            }
            builder.Append(Environment.NewLine);
            string msgforName = builder.ToString();
            // When more are selected than listed, the "more" message is chosen, and msgargs needs
            // room for two entries. For example, with 8 selected, five names are listed and
            // msgargs[1] is "3". Otherwise only msgargs[0] is set.
            if (numOfSelection > NUM_OF_LISTED_FILES)
            {
                msgTag = msgTagForMore;
                msgargs[0] = msgforName;
                msgargs[1] = (numOfSelection - NUM_OF_LISTED_FILES).ToString();
            }
            else
            {
                msgTag = msgTagForNames;
                msgargs[0] = msgforName;
            }
        }

        public int GetNewNum(List<string> numList, bool isPage = false)
        {
            // Finds the lowest positive number not covered by the given values or page ranges. A
            // null or empty list gives 1.
            int result = 0;
            //文字列で来た数列と通常の数列とリストタイ混ぜを考慮
            int tempMax = 0;
            if (isPage)
            {
                tempMax = 0;
            }
            List<PageRangeItem> tempNumList = new List<PageRangeItem>();
            // In page mode, each string is parsed as a comma-separated range list and the results
            // are merged. Otherwise each string must be a single integer; int.Parse throws on
            // anything else.
            if (numList != null && numList.Count > 0)
            {
                foreach (string item in numList)
                {
                    if (isPage)
                    {
                        List<PageRangeItem> Pages = GetInputPageRangeList(item);
                        tempNumList = tempNumList.Union(Pages).ToList();
                    }
                    else
                    {
                        PageRangeItem temp = new PageRangeItem();
                        temp.Min = int.Parse(item);
                        temp.Max = int.Parse(item);
                        temp.Value = item;
                        tempNumList.Add(temp);
                    }
                }
            }
            else
            {
                return 1;
            }

            //並び替え
            tempNumList.Sort(new PageRangeComparer());

            // The walk finds the first gap only when items arrive with ascending Min. tempMax
            // holds the highest number covered without a gap so far.
            foreach (PageRangeItem item in tempNumList)
            {
                // For example, with values 1, 2 and 4, tempMax reaches 2, then 4 > 2 + 1, so the
                // result is 3. With 1 and 2 only, the loop ends and the result is 3. Starting with
                // 2 gives 1 at once.
                if (tempMax + 1 < item.Min)
                {
                    result = tempMax + 1;
                    break;
                }
                else
                {
                    tempMax = Math.Max(tempMax, item.Max);
                    result = tempMax + 1;
                    continue;
                }
            }
            // In page mode, a result past the configured page count wraps to 1.
            if (result > SystemConfiguration.Current.DocumentPageRange && isPage)
            {
                result = 1;
            }
            return result;
        }

        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            // Parses text such as "1,3-5,-2,7-" into items for 1–1, 3–5, 1–2 and 7 up to the
            // configured page count.
            string[] ranges = str.Split(new char[] { ',' });
            List<PageRangeItem> retArray = new List<PageRangeItem>();


            foreach (string range in ranges)
            {
                PageRangeItem item = new PageRangeItem();
                item.Value = range;

                // '-' で区切られているか.
                int spos = range.IndexOf("-");
                // A single page number. If it cannot be parsed, the break ends the whole loop, so
                // this piece and every later piece are dropped.
                if (spos < 0)
                {
                    //Max値の確認
                    try
                    {
                        item.Max = int.Parse(range);
                    }
                    catch
                    {
                        // 数値変換に失敗したので終了.
                        break;
                    }
                    item.Min = int.Parse(range);
                }

                // "-n" の形
                if (spos == 0)
                {
                    // The "-n" form means pages 1 to n, and Value is rewritten as "1-n".
                    try
                    {
                        item.Max = int.Parse(range.Substring(spos + 1));
                    }
                    catch
                    {
                        // 数値変換に失敗したので終了.
                        break;
                    }
                    item.Min = 1;
                    item.Value = item.Min.ToString() + "-" + item.Max.ToString();
                }

                // "n-m" の形式
                if (spos > 0)
                {
                    // 一番最後に'-'がある場合.
                    if (spos == range.Length - 1)
                    {
                        // to whatever is set by configuration.
                        try
                        {
                            // A trailing dash, as in "7-", runs up to
                            // SystemConfiguration.Current.DocumentPageRange. The start is parsed
                            // outside any try, so a non-numeric start throws instead of stopping.
                            item.Max = SystemConfiguration.Current.DocumentPageRange;
                        }
                        catch
                        {
                            // 数値変換に失敗したので終了.
                            break;
                        }
                        // The text before the dash is the start page.
                        item.Min = int.Parse(range.Substring(0, spos));
                    }
                    else
                    {
                        // n-m の形式.
                        item.Min = int.Parse(range.Substring(0, spos));
                        try
                        {
                            item.Max = int.Parse(range.Substring(spos + 1));
                        }
                        catch
                        {
                            // 数値変換に失敗したので終了.
                            break;
                        }
                    }
                }
                // Items are added even when Min is greater than Max.
                retArray.Add(item);
            }

            // Sorted with PageRangeComparer before returning, including when a break stopped
            // parsing early.
            retArray.Sort(new PageRangeComparer());

            return retArray;
        }

        public int GetMinpatternPage(string str)
        {
            int minPage = 1;
            // Null or empty input gives 0, not a page number.
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            List<PageRangeItem> tempPages = GetInputPageRangeList(str);
            // The first comma-separated piece must parse: if the list is empty, indexing [0]
            // throws. The loop then keeps the smallest Min over all items.
            minPage = tempPages[0].Min;
            foreach (PageRangeItem item in tempPages)
            {
                if (minPage > item.Min)
                {
                    minPage = item.Min;
                }

            }

            return minPage;
        }

        /// <summary>
        /// テキストブロック共通
        /// </summary>
        /// <param name="width"></param>
        /// <param name="text"></param>
        /// <param name="zoom"></param>
        /// <returns></returns>
        public VELDEVAN.Controls.TextBlock SetShapeText(double width, string text, double zoom)
        {
            // Font size is 11 divided by zoom. For example, at zoom 2 the block uses 5.5, so once
            // the zoom factor is applied the text shows at 11. The width is 8 less than the
            // area's, and text that does not fit ends in an ellipsis on one line.
            VELDEVAN.Controls.TextBlock textBlock = new VELDEVAN.Controls.TextBlock
            {
                TextTrimming = TextTrimming.CharacterEllipsis,
                TextWrapping = TextWrapping.NoWrap,
                FontSize = FontSize / zoom,
                Text = text,
                Width = width - 8
            };

            // The height is set to one font size, so only a single line fits.
            textBlock.Height = textBlock.FontSize;

            return textBlock;
        }

        /// <summary>
        /// Base font size for area labels, divided by the zoom in SetShapeText.
        /// </summary>
        public const double FontSize = 11;
        /// <summary>
        /// Maximum number of names listed by CreateMultiSelectionMessage before the remainder is
        /// given as a count.
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;
    }
}
