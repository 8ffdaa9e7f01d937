/*
 * Backs the dialog that adds or edits one CMS spot color. It holds the bound Lab, CMYK, halftone
 * and SP toner values, loads an existing entry through ResourceProxy, and saves it with a create
 * or update call. Load fills the fields from the service reply, or from defaults when IsEdit is
 * false. Apply checks the name and settings, may search the categories for an entry with the same
 * name, and then calls AddListData or UpdateManagerListData. SelectedItem and the Origin* SP toner
 * fields hold the loaded values that the unchanged-data check compares against. Results come back
 * through callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Spot色編集画面のModel
    /// </summary>
    public class SpotColorEditModel : PropsDialogModel
    {
        #region 変数定義

        /// <summary>
        /// CMSリソース操作Factoryオブジェクト
        /// </summary>
        public SpotColorEditFactory _spotColorEditFactory;

        /// <summary>
        /// Tint&ターゲット情報
        /// </summary>
        public TintTargetInfo tintTargetInfo;

        /// <summary>
        /// 定数 整合性チェック時使用する文字列 INHIBIT_STR
        /// </summary>
        private const string INHIBIT_STR = "/[](){}<>";
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 INITIAL_COLOR
        /// </summary>
        private const string INITIAL_COLOR = "100.00,100.00,100.00,100.00";
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 SELECTED_DOTGAINCURVE
        /// </summary>
        private const string SELECTED_DOTGAINCURVE = "1";
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 SELECTED_TARGET
        /// </summary>
        private const string SELECTED_TARGET = "2";
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 NULL
        /// </summary>
        private const int NULL = 0;
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 CRLF
        /// </summary>
        private const char CRLF = '\n';
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 HALF_SPACE
        /// </summary>
        private const char HALF_SPACE = ' ';
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 STRING_PERCENT
        /// </summary>
        private const string STRING_PRECENT = "%";
        /// <summary>
        /// スポット色カテゴリ
        /// </summary>
        private int _category = 2;
        /// <summary>
        /// 定数 整合性チェック時使用する文字列 STRING_R
        /// </summary>
        private const string STRING_R = "\r";
        /// <summary>
        /// 定数 スポット色カテゴリ
        /// </summary>
        private const int EDIC = 0;
        /// <summary>
        /// 定数 UNUSED
        /// </summary>
        private const string UNUSED = "0";
        /// <summary>
        /// 定数 Lab値          0
        /// </summary>
        private const int LAB_BASE = 0;
        /// <summary>
        /// 定数 Lab値＆spotname 1
        /// </summary>
        private const uint PROF_RELATIVE_COLORIMETRIC = 1;
        /// <summary>
        /// 定数 Lab値＆spotname 2
        /// </summary>
        private const uint PROF_SATURATION = 2;
        /// <summary>
        /// tintのデータタイプ
        /// </summary>
        enum TintEnabled { UNABLE, ABLE }
        /// <summary>
        /// spotorマネージャーの可否
        /// </summary>
        enum TypeSpotValue { ESTD, ESTD_MOD, EUSR, ESTD_DEL }
        /// <summary>
        /// スポット色保持リスト
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _listCollection = new ObservableCollection<SpotColorListItemModel>();
        /// <summary>
        /// 編集フラグ
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// リソースファイル不存在
        /// </summary>
        private bool _isRscNotExist;
        /// <summary>
        /// 重名存在フラグ
        /// </summary>
        private bool _isNewNameExist;
        /// <summary>
        /// スポット色保持リスト
        /// </summary>
        private SpotColor.Models.SpotColorListItemModel _selectedItem;
        /// <summary>
        /// True when the dialog opens an existing entry. Load, Apply, ApplyAddEditData and
        /// getCmsSpotColorDiff all branch on it. In this mode SelectedItem must be set before Load,
        /// because most of these paths read it without a null check.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return this._isEdit;
            }
            set
            {
                if (value != this._isEdit)
                {
                    this._isEdit = value;
                }
            }
        }

        /// <summary>
        /// リソースファイル不存在
        /// </summary>
        public bool IsRscNotExist
        {
            get
            {
                return this._isRscNotExist;
            }
            set
            {
                // GetSingleDataFromEdit resets this to false at the start of every edit load. It
                // sets it to true only when the missing-profile warning is answered with OK, and
                // then completes with false, so the caller can tell that failure apart from
                // others.
                this._isRscNotExist = value;
            }
        }

        /// <summary>
        /// 重名存在フラグ
        /// </summary>
        public bool IsNewNameExist
        {
            get
            {
                return this._isNewNameExist;
            }
            set
            {
                // Set to true when the same-name search finds an entry or the user agrees to
                // overwrite it, and set to false at the start of an edit save.
                // UpdateManagerListData sends it as "IsNewNameExist" and uses it to decide whether
                // to save under the name that was found.
                this._isNewNameExist = value;
            }
        }

        /// <summary>
        /// 選択情報
        /// </summary>
        public SpotColor.Models.SpotColorListItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                // The list row being edited. Its name, category, type, order, ink type, Lab and
                // CMYK text and halftone settings seed the edit load, and they are the baseline
                // for the unchanged-data check in ApplyAddEditData.
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// スポット色保持リスト
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> ListCollection
        {
            get
            {
                return this._listCollection;
            }
            set
            {
                this._listCollection = value;
            }
        }

        /// <summary>
        /// 編集フラグ
        /// </summary>
        private Boolean _isOGVVisibility = false;
        public Boolean IsOGVVisibility
        {
            get
            {
                return this._isOGVVisibility;
            }
            set
            {
                this._isOGVVisibility = value;
            }
        }

        /// <summary>
        /// スポット色名
        /// </summary>
        private string _spotColorName = InternationalPreference.Current.getCurrentDatedString();
        /// <summary>
        /// A new color starts with the date-based text from getCurrentDatedString as its name. The
        /// setter raises a change notification only when the text really differs.
        /// </summary>
        public string SpotColorName
        {
            get
            {
                return this._spotColorName;
            }
            set
            {
                if (value != this._spotColorName)
                {
                    this._spotColorName = value;
                    this.OnPropertyChanged("SpotColorName");
                }
            }
        }

        /// <summary>
        /// スポット色origin名
        /// </summary>
        private string _spotColorOriginName = string.Empty;
        public string SpotColorOriginName
        {
            get
            {
                return this._spotColorOriginName;
            }
            set
            {
                // Holds the name as loaded. Apply logs it for edits, ApplyAddEditData compares it
                // with SpotColorName to decide whether a same-name search is needed, and the
                // update request sends it so the service can find the stored entry.
                if (value != this._spotColorOriginName)
                {
                    this._spotColorOriginName = value;
                }
            }
        }

        /// <summary>
        /// Labと色空間の切り替えフラグ
        /// </summary>
        private string _selectedLabOrCMYKValue = "1";
        public string SelectedLabOrCMYKValue
        {
            get
            {
                return this._selectedLabOrCMYKValue;
            }
            set
            {
                // "1" selects Lab input and "2" selects CMYK input. Both save methods run
                // int.Parse on this text, so it must stay numeric; a value such as "" would throw
                // FormatException.
                this._selectedLabOrCMYKValue = value;
                this.OnPropertyChanged("SelectedLabOrCMYKValue");
            }
        }

        /// <summary>
        /// デルタE変数
        /// </summary>
        private String _colorDifferances = string.Empty;
        public String ColorDifferances
        {
            get
            {
                return this._colorDifferances;
            }
            set
            {
                // Holds the delta E as text, rounded to two decimals: a reply of 3.456 is shown as
                // "3.46".
                this._colorDifferances = value;
                this.OnPropertyChanged("ColorDifferances");
            }
        }

        /// <summary>
        /// デルタE表示かどうか
        /// </summary>
        private Visibility _deltaEVisiblity = Visibility.Visible;
        public Visibility DeltaEVisiblity
        {
            get
            {
                return _deltaEVisiblity;
            }
            set
            {
                // This setter raises no change notification, unlike the colour setters. Load sets
                // it before calling completed, so a view that reads it after loading sees the
                // final value.
                this._deltaEVisiblity = value;
            }
        }

        /// <summary>
        /// ハーフトーン処理を行うチェックフラグ
        /// </summary>
        private bool _halftoneQuotaValue = false;
        public bool HalftoneQuotaValue
        {
            get
            {
                return this._halftoneQuotaValue;
            }
            set
            {
                // Order matters in the setter: the field is stored and announced first, and only
                // then are the dependent texts cleared.
                this._halftoneQuotaValue = value;
                this.OnPropertyChanged("HalftoneQuotaValue");
                // Unchecking halftone clears both the dot gain curve text and the target text.
                // Turning it off and on again therefore loses what was typed, and
                // GetCmsSpotSingleData sets this flag before it fills those texts.
                if (!value)
                {
                    DotGainCurveTextValue = string.Empty;
                    TargetTextValue = string.Empty;
                }
            }
        }

        //順序を保持プロパティー
        private ushort _order = 0;

        //類似名チェクカテゴリ定義
        private string _sameSpotNameCategory = string.Empty;

        //類似名に確認定義
        private string _sameSpotName = string.Empty;

        /// <summary>
        /// 小数桁数
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        /// <summary>
        /// Lab L
        /// </summary>
        private double _spotColorLValue = 0.0;
        public double SpotColorLValue
        {
            get
            {
                return this._spotColorLValue;
            }
            set
            {
                this._spotColorLValue = value;
                OnPropertyChanged("SpotColorLValue");
                // The setter writes index 0 of tintTargetInfo.EditLAB. EditLAB must already hold
                // three entries, which InitTintTargetInfo or GetTintTargetInfo provide; an empty
                // list throws ArgumentOutOfRangeException.
                tintTargetInfo.EditLAB[0] = value;
            }
        }

        /// <summary>
        /// Lab A
        /// </summary>
        private double _spotColorAValue = 0.0;
        public double SpotColorAValue
        {
            get
            {
                return this._spotColorAValue;
            }
            set
            {
                this._spotColorAValue = value;
                this.OnPropertyChanged("SpotColorAValue");
                // Mirrors the a value into EditLAB index 1, with the same three-entry precondition
                // as the L setter.
                tintTargetInfo.EditLAB[1] = value;
            }
        }

        /// <summary>
        /// Lab B
        /// </summary>
        private double _spotColorBValue = 0.0;
        public double SpotColorBValue
        {
            get
            {
                return this._spotColorBValue;
            }
            set
            {
                this._spotColorBValue = value;
                this.OnPropertyChanged("SpotColorBValue");
                // Mirrors the b value into EditLAB index 2, so EditLAB always follows the Lab
                // fields shown in the dialog.
                tintTargetInfo.EditLAB[2] = value;
            }
        }

        /// <summary>
        /// CMYK C
        /// </summary>
        private double _spotColorCValue = 0.0;
        public double SpotColorCValue
        {
            get
            {
                return this._spotColorCValue;
            }
            set
            {
                this._spotColorCValue = value;
                // Unlike the Lab setters, the CMYK setters do not touch tintTargetInfo; they only
                // store the value and raise a change notification.
                this.OnPropertyChanged("SpotColorCValue");
            }
        }

        /// <summary>
        /// CMYK M
        /// </summary>
        private double _spotColorMValue = 0.0;
        public double SpotColorMValue
        {
            get
            {
                return this._spotColorMValue;
            }
            set
            {
                this._spotColorMValue = value;
                this.OnPropertyChanged("SpotColorMValue");
            }
        }

        /// <summary>
        /// CMYK Y
        /// </summary>
        private double _spotColorYValue = 0.0;
        public double SpotColorYValue
        {
            get
            {
                return this._spotColorYValue;
            }
            set
            {
                this._spotColorYValue = value;
                this.OnPropertyChanged("SpotColorYValue");
            }
        }

        /// <summary>
        /// CMYK K
        /// </summary>
        private double _spotColorKValue = 0.0;
        public double SpotColorKValue
        {
            get
            {
                return this._spotColorKValue;
            }
            set
            {
                this._spotColorKValue = value;
                this.OnPropertyChanged("SpotColorKValue");
            }
        }

        /// <summary>
        /// ドットゲインカーブまたはターゲットのラジオボタンの切り替え
        /// </summary>
        private string _dotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
        public string DotGainCurveOrTarget
        {
            get
            {
                return this._dotGainCurveOrTarget;
            }
            set
            {
                // "1" (SELECTED_DOTGAINCURVE) means a dot gain curve and "2" (SELECTED_TARGET)
                // means a target. ApplyAddEditData treats any value other than "1" as a target,
                // while UpdateManagerListData writes tint data only for exactly "1" or "2".
                if (value != this._dotGainCurveOrTarget)
                {
                    this._dotGainCurveOrTarget = value;
                    this.OnPropertyChanged("DotGainCurveOrTarget");
                }
            }
        }

        /// <summary>
        /// ドットゲインカーブのテキストボックス:区分ID-制御観点：Tint
        /// </summary>
        private string _dotGainCurveTextValue = string.Empty;
        public string DotGainCurveTextValue
        {
            get
            {
                return this._dotGainCurveTextValue;
            }
            set
            {
                // Edit load copies the raw TintCurveName from the reply into this field when the
                // dot gain mode is chosen. The save methods send it as "TintCurveName" when the
                // halftone box is checked.
                if (value != this._dotGainCurveTextValue)
                {
                    this._dotGainCurveTextValue = value;
                    this.OnPropertyChanged("DotGainCurveTextValue");
                }
            }
        }

        /// <summary>
        /// ターゲットのテキストボックス:区分ID-制御観点：ColorTarget
        /// </summary>
        private string _targetTextValue = string.Empty;
        public string TargetTextValue
        {
            get
            {
                return this._targetTextValue;
            }
            set
            {
                // Holds target lines separated by '\n'. The save methods count the lines to build
                // "IsTintUsed", and ApplyAddEditData rejects an empty value when target mode is
                // active.
                if (value != this._targetTextValue)
                {
                    this._targetTextValue = value;
                    this.OnPropertyChanged("TargetTextValue");
                }
            }
        }

        /// <summary>
        /// スポット色CMYK値
        /// </summary>
        private string _spotColorCMYK = INITIAL_COLOR;
        public string SpotColorCMYK
        {
            get
            {
                return this._spotColorCMYK;
            }
            set
            {
                // Starts as INITIAL_COLOR. Edit load replaces it with the CMYK reply, formatted
                // through spotColorManager_CMYK_Value with two decimal digits.
                if (value != this._spotColorCMYK)
                {
                    this._spotColorCMYK = value;
                    this.OnPropertyChanged("SpotColorCMYK");
                }
            }
        }
        /// <summary>
        /// スポット色Lab値
        /// </summary>
        private string _spotColorLab = string.Empty;
        public string SpotColorLab
        {
            get
            {
                return this._spotColorLab;
            }
            set
            {
                // Holds the Lab text formatted like SpotColorLab in GetCmsSpotSingleData. This
                // class only writes it.
                this._spotColorLab = value;
            }
        }
        /// <summary>
        /// スポット色ハーフトーン設定値
        /// </summary>
        private string _spotColorHalfTone = string.Empty;
        public string SpotColorHalfTone
        {
            get
            {
                return this._spotColorHalfTone;
            }
            set
            {
                // Holds a curve name, an empty string, or the spotColor_Halftone_data label.
                // During load a non-empty value turns HalftoneQuotaValue on and picks the target
                // or dot gain mode.
                this._spotColorHalfTone = value;
            }
        }
        /// <summary>
        /// スポット色の変更されたCMYK値
        /// </summary>
        private string _rectChangedColor = INITIAL_COLOR;
        public string RectChangedColor
        {
            get
            {
                return this._rectChangedColor;
            }
            set
            {
                // Copied from SpotColorCMYK at the end of the colour part of edit load. It starts
                // as INITIAL_COLOR for new colors.
                if (value != this._rectChangedColor)
                {
                    this._rectChangedColor = value;
                }
            }
        }

        /// <summary>
        /// Nameリードオンリーフラグ
        /// </summary>
        private bool _nameReadOnly;
        public bool NameReadOnly
        {
            get
            {
                return this._nameReadOnly;
            }
            set
            {
                // Edit load sets this to false only for user entries (Type equal to EUSR) and to
                // true for every other type. Apply likewise skips the name check for non-user
                // entries.
                if (value != this._nameReadOnly)
                {
                    this._nameReadOnly = value;
                }
            }
        }
        //類似カテゴリを保持プロパティー
        private int _type;
        public int Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // Holds the entry kind as an int compared with TypeSpotValue. It comes from
                // SelectedItem, or from a matching entry found by the same-name search, and the
                // update request sends it as "Type".
                this._type = value;
                this.OnPropertyChanged("Type");
            }
        }
        //インク種を保持プロパティー
        private int _inkType;
        public int InkType
        {
            get
            {
                return this._inkType;
            }
            set
            {
                // Taken from SelectedItem in an edit save, or from "Inktype" in a same-name search
                // reply, and sent as "InkType" by UpdateManagerListData.
                this._inkType = value;
                this.OnPropertyChanged("InkType");
            }
        }

        /// <summary>
        /// Labのカーラス分析を走行するかのフラグ
        /// </summary>
        private bool _isLabChanging;
        public bool IsLabChanging
        {
            get
            {
                return _isLabChanging;
            }
            set
            {
                // While this is true, Apply saves nothing: it marks IsApplyRun and reports false.
                _isLabChanging = value;
            }
        }

        /// <summary>
        /// Applyを走行したかどうかのフラグ
        /// </summary>
        private bool _isApplyRun;
        public bool IsApplyRun
        {
            get
            {
                return _isApplyRun;
            }
            set
            {
                // Apply sets this to true when it returns early because IsLabChanging is set.
                // Within this class it is only ever set to true.
                _isApplyRun = value;
            }
        }

        /// <summary>
        /// SPトナーのCMYK値
        /// </summary>
        private int OriginSpTonerValue = 1;
        /// <summary>
        /// The Origin* fields keep the SP toner values as loaded by GetSPTonerSpotSingleData.
        /// IsNotUpdateSPToner compares them with the live properties to detect an edit that changed
        /// nothing.
        /// </summary>
        private double OriginSpTonerToSpotColorCValue = 0.0;
        private double OriginSpTonerToSpotColorMValue = 0.0;
        private double OriginSpTonerToSpotColorYValue = 0.0;
        private double OriginSpTonerToSpotColorKValue = 0.0;
        private string OriginSpTonerFrontBackValue = string.Empty;
        private double OriginSpTonerToSpotColorValue = 0.0;
        /// <summary>
        /// Set together with UseSpTonerToSpotColorValue during load, when the reply contains
        /// "UseSpTonerToSpotColorValue".
        /// </summary>
        private bool OriginUseSpTonerToSpotColorValue = false;
        // 値固定
        private const int USE_SP_TONER_TO_SPOT_COLOR_FALSE = 0;
        /// <summary>
        /// These int values stand for the UseSpTonerToSpotColorValue flag in PropDict requests and
        /// replies. On load, only 1 counts as true and any other number counts as false.
        /// </summary>
        private const int USE_SP_TONER_TO_SPOT_COLOR_TRUE = 1;
        /// <summary>
        /// SPトナーのCMYK値
        /// </summary>
        private double _spTonerToSpotColorCValue = 0.0;
        public double SpTonerToSpotColorCValue
        {
            get
            {
                return this._spTonerToSpotColorCValue;
            }
            set
            {
                this._spTonerToSpotColorCValue = value;
                // Load sets this from "SpTonerToSpotColorCValue" rounded to two decimals.
                // SPTonerSpotData sends it as a float, so precision beyond float is lost on save.
                this.OnPropertyChanged("SpTonerToSpotColorCValue");
            }
        }

        /// <summary>
        /// SPトナーのCMYK値
        /// </summary>
        private double _spTonerToSpotColorMValue = 0.0;
        public double SpTonerToSpotColorMValue
        {
            get
            {
                return this._spTonerToSpotColorMValue;
            }
            set
            {
                this._spTonerToSpotColorMValue = value;
                this.OnPropertyChanged("SpTonerToSpotColorMValue");
            }
        }

        /// <summary>
        /// SPトナーのCMYK値
        /// </summary>
        private double _spTonerToSpotColorYValue = 0.0;
        public double SpTonerToSpotColorYValue
        {
            get
            {
                return this._spTonerToSpotColorYValue;
            }
            set
            {
                this._spTonerToSpotColorYValue = value;
                this.OnPropertyChanged("SpTonerToSpotColorYValue");
            }
        }

        /// <summary>
        /// SPトナーのCMYK値
        /// </summary>
        private double _spTonerToSpotColorKValue = 0.0;
        public double SpTonerToSpotColorKValue
        {
            get
            {
                return this._spTonerToSpotColorKValue;
            }
            set
            {
                this._spTonerToSpotColorKValue = value;
                this.OnPropertyChanged("SpTonerToSpotColorKValue");
            }
        }
        /// <summary>
        /// SPトナー設定名
        /// </summary>
        private double _spTonerToSpotColorValue = 100.0;
        /// <summary>
        /// Defaults to 100.0. SPTonerSpotData writes this one value to the front key, the back key,
        /// or both, depending on SpTonerFrontBackValue.
        /// </summary>
        public double SpTonerToSpotColorValue
        {
            get
            {
                return this._spTonerToSpotColorValue;
            }
            set
            {
                this._spTonerToSpotColorValue = value;
                this.OnPropertyChanged("SpTonerToSpotColorValue");
            }
        }
        /// <summary>
        /// SPトナー値
        /// </summary>
        private int _spTonerValue = 1;
        /// <summary>
        /// Defaults to 1. Load accepts 2 or 3 from the back side, and 4, 2 or 3 from the front
        /// side; any other number becomes 1.
        /// </summary>
        public int SpTonerValue
        {
            get
            {
                return this._spTonerValue;
            }
            set
            {
                this._spTonerValue = value;
                this.OnPropertyChanged("SpTonerValue");
            }
        }
        /// <summary>
        /// SPトナー表こそ設定名
        /// </summary>
        private string _spTonerFrontBackValue = "2";
        /// <summary>
        /// "1" means front, "2" means back and "3" means both, matching the branches in
        /// GetSPTonerSpotSingleData and SPTonerSpotData. Any value other than "1" or "2" is saved
        /// as both sides.
        /// </summary>
        public string SpTonerFrontBackValue
        {
            get
            {
                return this._spTonerFrontBackValue;
            }
            set
            {
                this._spTonerFrontBackValue = value;
                this.OnPropertyChanged("SpTonerFrontBackValue");
            }
        }

        /// <summary>
        /// 印刷面変換とSPトナー設定のフラグ
        /// </summary>
        private bool _useSpTonerToSpotColorValue = false;
        public bool UseSpTonerToSpotColorValue
        {
            get
            {
                return this._useSpTonerToSpotColorValue;
            }
            set
            {
                // ChangeSPTonerSpotData turns this flag into 1 or 0 in the request. The SP toner
                // values themselves are sent either way.
                this._useSpTonerToSpotColorValue = value;
                this.OnPropertyChanged("UseSpTonerToSpotColorValue");
            }
        }

        /// <summary>
        /// Preferences色のモデル
        /// </summary>
        public PropDict categoryNameProp = new PropDict();

        /// <summary>
        /// デフォルトTintカーブ名
        /// </summary>
        private string _defaultTintCurveName = string.Empty;

        /// <summary>
        /// スポットカテゴリAll情報
        /// </summary>
        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get
            {
                return this._spotColorCategoryAllInfo;
            }
            // The categories walked, in order, by the same-name search. An empty collection makes
            // GetSingleDataByCategory report None_Exist at once, without any service call.
            set
            {
                this._spotColorCategoryAllInfo = value;
            }
        }
        #endregion
        #region コンストラクタ

        /// <summary>
        /// 概略　　　CMSリソース操作Factoryオブジェクトを初期化
        /// </summary>
        public SpotColorEditModel(SpotColorEditFactory factory)
        {
            // Keeps the factory, whose DialogView is closed after failed saves and whose
            // SetFactoryProps receives the saved category and name.
            _spotColorEditFactory = factory;
        }

        #endregion
        #region Load

        /// <summary>
        /// 概略　 cmsスポット色データ取得
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // In edit mode the entry named by SelectedItem is fetched and completed runs from the
            // reply handler. A new color instead hides delta E, prepares empty tint lists and
            // completes at once with true.
            if (IsEdit)
            {
                GetSingleDataFromEdit(SelectedItem.SpotColorName, SelectedItem.SpotColorCategory, completed);
            }
            else
            {
                DeltaEVisiblity = Visibility.Collapsed;
                // Must run before any Lab property is set, because the Lab setters index into
                // EditLAB.
                InitTintTargetInfo();
                completed(true);
            }
        }

        /// <summary>
        /// 概略　　cmsスポット色データ取得
        /// </summary>
        /// <param name="name">spot名</param>
        /// <param name="category">spot名</param>
        /// <param name="completed">処理結果</param>
        private void GetSingleDataFromEdit(string name, string category, Action<bool> completed)
        {
            // Cleared first, so a previous missing-profile result does not carry over into this
            // load.
            IsRscNotExist = false;
            // Remembers the loaded category. UpdateManagerListData later sends it as
            // "SpotColorCategory" unless a same-name search replaces it.
            this._sameSpotNameCategory = SelectedItem.SpotColorCategory;
            this.Type = SelectedItem.Type;
            //免許でリードオンリー
            if (this.Type == (int)TypeSpotValue.EUSR)
            {
                this.NameReadOnly = false;
            }
            else
            {
                this.NameReadOnly = true;
            }
            // This value is immediately replaced inside SetEditProperties, which rereads the same
            // setting through its ref parameter.
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            PropDict prop = SetEditProperties(ref strPreferences, SPLIT_CHAR, name, category);
            // Every single-entry request carries the id of the first item in DeviceInfo.Items, so
            // at least one device must be listed.
            prop.Add("iotId", DeviceInfo.Items[0].Id);
            ResourceProxy.GetCmsSpotSingleData(prop, (result, dict) =>
            {
                // On success the reply fills all fields, and delta E is shown when the reply
                // includes it, rounded to two decimals, before completed(true).
                if (result == ServiceResult.None)//取得成功時
                {
                    GetCmsSpotSingleData(dict);
                    if (dict.Contains("ColorDifferances"))
                    {
                        ColorDifferances = Math.Round(dict.Get<double>("ColorDifferances"), 2).ToString();
                    }
                    completed(true);
                }
                else if (result == ServiceResult.Cms_Spot_Profile_NOT_EXIST)
                {
                    //Preferences表示用データ削除
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    // A missing profile resets the stored profile choice to empty text and
                    // "DEFAULT" before warning the user.
                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                    Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                    // completed(false) runs once the warning is answered; on OK, IsRscNotExist
                    // also tells the caller the resource file is gone.
                    AsyncMessage.ShowWarningMessage(
                        (sender, erg) =>
                        {
                            // Either answer reports false. OK also marks IsRscNotExist so the
                            // caller can react to the missing resource.
                            if (erg.result == AsyncMessageResult.OK)
                            {
                                IsRscNotExist = true;
                                completed(false);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 1, "spotColor_preference_notExist_error");
                }
                else
                {
                    // Any other result is logged and shown as a general service error, and loading
                    // fails.
                    Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                }
            });
        }


        /// <summary>
        /// 概略　　一覧選択画面Parameter
        /// </summary>
        /// <param name="strPreferences">Preferences値</param>
        /// <param name="SPLIT_CHAR">スプリータ</param>
        /// <param name="name">spot名</param>
        /// <param name="category">カテゴリー名</param>
        private PropDict SetEditProperties(ref string strPreferences, char SPLIT_CHAR, string name, string category)
        {
            // Builds the lookup request from the name, the category and the current preference
            // settings, then adds either Lab or CMYK values depending on SelectedLabOrCMYKValue.
            // GetSingleDataFromEdit, GetSingleDataByCategory and getCmsSpotColorDiff share it.
            PropDict prop = new PropDict();
            //SET Spot名プロパティー
            prop.Set("SpotName", name);
            //カテゴリー名プロパティー
            prop.Set("CategoryName", category);

            //選択プリンタプロパティー
            prop.Set("Print", AppSettings.Current.PreferencesPrinter);
            //カラーモードプロパティー
            prop.Set("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            //PreferencesからClassif-Profileの値を取得
            strPreferences = AppSettings.Current.PreferencesProfileText;
            //Preferences項目
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)
            {
                //類別プロパティー
                prop.Set("ProfileType", string.Empty);
                //Profileプロパティー
                prop.Set("ProfileName", string.Empty);
            }
            else
            {
                // The profile text is split at its first '-', and two characters are skipped after
                // it. For "Type - Prof", i is 5, ProfileType is "Type" and ProfileName is
                // Substring(7), which is "Prof". Text without a '-' sends both as empty strings.
                int i = strPreferences.IndexOf(SPLIT_CHAR);
                //類別プロパティー
                prop.Set("ProfileType", strPreferences.Substring(0, i).Trim());
                //Profileプロパティー
                prop.Set("ProfileName", strPreferences.Substring(i + 2).Trim());
            }
            //レンダリングインテントプロパティー
            prop.Set("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //Lab Radioボタンが選択されたかどうか
            if ("1".Equals(this.SelectedLabOrCMYKValue))
            {
                //Lab値を使用プロパティー
                prop.Set("SpotSelectLAB", "1");
                //スポットL値プロパティー
                prop.Set("SpotColorLValue", this.SpotColorLValue);
                //スポットA値プロパティー
                prop.Set("SpotColorAValue", this.SpotColorAValue);
                //スポットB値プロパティー
                prop.Set("SpotColorBValue", this.SpotColorBValue);
            }
            else
            {
                //スポットC値プロパティー
                prop.Set("SpotColorCValue", this.SpotColorCValue);
                //スポットM値プロパティー
                prop.Set("SpotColorMValue", this.SpotColorMValue);
                //スポットY値プロパティー
                prop.Set("SpotColorYValue", this.SpotColorYValue);
                //スポットK値プロパティー
                prop.Set("SpotColorKValue", this.SpotColorKValue);
            }
            // The returned dictionary has no "iotId"; each caller adds it.
            return prop;
        }

        /// <summary>
        /// 概略　　その他項目取得
        /// </summary>
        /// <param name="dict">検索パラメータ</param>
        private void GetCmsSpotSingleData(PropDict dict)
        {
            // The reply's category code replaces the default of 2. Together with the list
            // category, it decides through CheckCategoryForGetDeltaE whether delta E is shown.
            if (dict.Contains("Category"))
            {
                this._category = dict.Get<int>("Category");
                if (CmsCommonUtils.CheckCategoryForGetDeltaE(this._category, SelectedItem.SpotColorCategory))
                {
                    DeltaEVisiblity = Visibility.Visible;
                }
                else
                {
                    DeltaEVisiblity = Visibility.Collapsed;
                }
            }
            //tint&target情報をセットする
            GetTintTargetInfo(dict);
            //スポット色名プロパティー
            this.SpotColorName = dict.Get<string>("SpotName");
            // The loaded name is copied to both the editable name and the origin name, so an
            // unchanged name later skips the same-name search.
            this.SpotColorOriginName = dict.Get<string>("SpotName");
            // The order read here is sent back unchanged by UpdateManagerListData, unless a
            // same-name match overwrites it.
            this._order = dict.Get<ushort>("Order");
            //Lab値プロパティー          
            this.SpotColorLab = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabL"), DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabA"), DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabB"), DECIMAL_DIGITS));
            // CMYK値プロパティー
            this.SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorC"), DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorM"), DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorY"), DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorK"), DECIMAL_DIGITS));
            // A curve name equal to the list's default curve name, ignoring case, is treated as no
            // custom curve. For example, "STANDARD" against "Standard" becomes empty text.
            string TintCurveName = dict.Get<string>("TintCurveName");
            if (TintCurveName.ToUpper().Equals(SelectedItem.DefaultTintCurveName.ToUpper()))
            {
                TintCurveName = string.Empty;
            }
            //ハーフトーン設定値プロパティー
            if (!string.IsNullOrEmpty(TintCurveName))
            {
                this.SpotColorHalfTone = TintCurveName;
            }
            else
            {
                // With no custom curve, IsTintUsed of 0 (UNABLE) means no halftone. Any other
                // value shows the generic halftone label.
                if (dict.Get<int>("IsTintUsed") == (int)TintEnabled.UNABLE)
                {
                    this.SpotColorHalfTone = string.Empty;
                }
                else
                {
                    this.SpotColorHalfTone = ApplicationStrings.spotColor_Halftone_data;
                }
            }

          //スポット色edit画面プロパティー
            this.SpotColorLValue = Math.Round(dict.Get<double>("SpotColorLabL"), 2);
            // The Lab and CMYK properties are rounded to two decimals. Their setters also update
            // EditLAB, which GetTintTargetInfo has just filled with three entries.
            this.SpotColorAValue = Math.Round(dict.Get<double>("SpotColorLabA"), 2);
            this.SpotColorBValue = Math.Round(dict.Get<double>("SpotColorLabB"), 2);
            this.SpotColorCValue = Math.Round(dict.Get<double>("SpotColorC"), 2);
            this.SpotColorMValue = Math.Round(dict.Get<double>("SpotColorM"), 2);
            this.SpotColorYValue = Math.Round(dict.Get<double>("SpotColorY"), 2);
            this.SpotColorKValue = Math.Round(dict.Get<double>("SpotColorK"), 2);
            this.RectChangedColor = this.SpotColorCMYK;
            if (!string.IsNullOrEmpty(this.SpotColorHalfTone))
            {
                this.HalftoneQuotaValue = true;
                // A halftone text equal to the grid's target label selects target mode. TargetText
                // from the reply is then used as a format string, with the percent/L, a and b
                // labels filled into its placeholders.
                if (this.SpotColorHalfTone == DataGridStrings.spot_Color_Tar_Get_GridData)
                {
                    this.DotGainCurveOrTarget = SELECTED_TARGET;
                    this.TargetTextValue = string.Format(dict.Get<string>("TargetText"),
                        ApplicationStrings.spotColorEdit_TargetText_PrecentAndL_value,
                        ApplicationStrings.common_a_lbl,
                        ApplicationStrings.common_b_lbl);
                }
                //ドットゲインカーブを使用する場合
                else if (!string.IsNullOrEmpty(this.SpotColorHalfTone))
                {
                    // Any other non-empty halftone selects dot gain mode and shows the raw
                    // "TintCurveName" from the reply, not the emptied local copy.
                    this.DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                    this.DotGainCurveTextValue = dict.Get<string>("TintCurveName");
                }
            }
            else
            {
                // With no halftone, the flag is set to false, which also clears both texts through
                // the setter, and dot gain is preselected.
                this.HalftoneQuotaValue = false;
                this.DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
            }
            
            //Lab
            if (dict.Get<int>("BaseDataType") == (int)TypeSpotValue.ESTD)
            {
                // A BaseDataType equal to ESTD (0) selects Lab input ("1"); every other value
                // selects CMYK input ("2").
                this.SelectedLabOrCMYKValue = "1";
            }
            else
            {
                this.SelectedLabOrCMYKValue = "2";
            }
            //SpotTonerデータを取得
            GetSPTonerSpotSingleData(dict);
        }

        /// <summary>
        /// 概略　　tint&target情報取得
        /// </summary>
        /// <param name="dict">検索パラメータ</param>
        private void GetTintTargetInfo(PropDict dict)
        {
            // Rebuilds every tint list from the reply: three Lab entries, three enabled flags,
            // three percentages and three Lab triples. SetTintInfoEnabled later reads exactly
            // these indexes.
            this.tintTargetInfo.EditLAB = new List<double>();
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabL"));
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabA"));
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabB"));
            this.tintTargetInfo.targetTextValue = dict.Get<string>("TargetText");
            this.tintTargetInfo.IsTintEnabled = new List<bool>();
            // Each tint slot is enabled unless its flag equals UNABLE (0), so any non-zero value
            // counts as enabled.
            if (dict.Get<int>("IsFirstTintEnabled") == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }
            if (dict.Get<int>("IsSecondTintEnabled") == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }
            if (dict.Get<int>("IsThirdTintEnabled") == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }

            this.tintTargetInfo.PrencentValue = new List<double>();
            // The percent and Lab values are read as float and widened to double. The save path
            // casts them back to float.
            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("FirstPrencentValue"));
            this.tintTargetInfo.FirstLABValue = new List<double>();
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstLValue"));
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstAValue"));
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstBValue"));
            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("SecondPrencentValue"));
            this.tintTargetInfo.SecondLABValue = new List<double>();
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondLValue"));
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondAValue"));
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondBValue"));
            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("ThirdPrencentValue"));
            this.tintTargetInfo.ThirdLABValue = new List<double>();
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdLValue"));
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdAValue"));
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdBValue"));

        }

        #endregion

        #region Apply

        /// <summary>
        /// 概略　　Apply処理
        /// </summary>
        /// <param name="completed">処理結果</param>
        public override void Apply(Action<bool> completed)
        {
             // The log entry uses the original name when editing, and the current name when
             // adding.
             if (IsEdit)
            {
                string spotName = this.SpotColorOriginName;
                //ログ
                VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.CmsChangeColor, spotName);
            }
            else
            {
                //ログ
                VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.CmsAddColor, SpotColorName);
            }
            // When Lab analysis is running, nothing is validated or saved; Apply only records the
            // attempt and reports false.
            if (this.IsLabChanging)
            {
                this.IsApplyRun = true;
                completed(false);
            }
            else
            {
                // Non-user entries being edited skip the name check, because their name field is
                // read-only. User entries and new colors must first pass CmsCommonUtils.IsValid.
                if (IsEdit && this.SelectedItem.Type != (int)TypeSpotValue.EUSR)
                {
                    this.ApplyAddEditData(completed);
                }
                else
                {
                    //整合性チェックタイル1.文字チェック処理
                    CmsCommonUtils.IsValid(this.SpotColorName, (result_data) =>
                    {
                        // A failed name check ends Apply with false; otherwise saving goes on in
                        // ApplyAddEditData.
                        if (!result_data)
                        {
                            //編集実行終了
                            completed(false);
                        }
                        else
                        {
                            this.ApplyAddEditData(completed);
                        }
                    }, string.Empty);
                }
            }
        }

        /// <summary>
        /// 概略　　Apply情報更新ActionMethod
        /// </summary>
        /// <param name="completed">処理結果</param>.
        public void ApplyAddEditData(Action<bool> completed)
        {
            //エラーフラグ
            bool IsErrorName = false;
            #region 整合性チェック
            //1.文字チェック処理-spot名が非ブランクチェック
            if (string.IsNullOrEmpty(this.SpotColorName))
            {
                //編集処理終了
                completed(false);
                // An empty name reports false before the message is shown, then returns at once,
                // so no later check runs.
                AsyncMessage.ShowErrorMessage(null, "spotColor_name_isnull_fail");
                IsErrorName = true;
                return;
            }
            //禁止文字含む場合
            for (var i = 0; i <= INHIBIT_STR.Length - 1; i++)
            {
                // The name is checked against each character of INHIBIT_STR in turn; the first
                // match shows one error and stops the loop. For example, "Red(1)" fails at '('.
                if (this.SpotColorName.Contains(INHIBIT_STR.Substring(i, 1)))
                {
                    AsyncMessage.ShowErrorMessage(null, "spotColor_edit_name_fail");
                    IsErrorName = true;
                    break;
                }
            }
            // For edits, the original halftone settings are rebuilt from SelectedItem, in the same
            // way GetCmsSpotSingleData derives the live ones, so the two sets can be compared
            // field by field.
            if (this.IsEdit)
            {
                //halftone
                bool OriginHalftoneQuotaValue = false;
                string OriginDotGainCurveOrTarget = string.Empty;
                string OriginDotGainCurveTextValue = string.Empty;
                string OriginTargetTextValue = string.Empty;
                if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))
                {
                    OriginHalftoneQuotaValue = true;
                    if (this.SelectedItem.SpotColorHalfTone == DataGridStrings.spot_Color_Tar_Get_GridData)
                    {
                        OriginDotGainCurveOrTarget = SELECTED_TARGET;
                        OriginTargetTextValue = this.SelectedItem.SpotColorHalfToneProfileName;
                    }
                    //ドットゲインカーブを使用する場合
                    else if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))
                    {
                        OriginDotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                        OriginDotGainCurveTextValue = this.SelectedItem.SpotColorHalfToneProfileName;
                    }
                }
                else
                {
                    OriginHalftoneQuotaValue = false;
                    OriginDotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                }
                // An edit is refused as unchanged only when both the colour and halftone data and
                // every SP toner value match what was loaded.
                if (IsNotUpdateSpotColor(IsErrorName, OriginHalftoneQuotaValue, OriginDotGainCurveOrTarget, OriginDotGainCurveTextValue, OriginTargetTextValue) && IsNotUpdateSPToner())
                {
                    AsyncMessage.ShowErrorMessage(null, "spotColor_not_update_fail");
                    IsErrorName = true;
                }
            }
            if (!IsErrorName)
            {
                // Only a checked halftone needs its text. Mode "1" needs a curve name, and any
                // other mode needs target text.
                if (this.HalftoneQuotaValue)
                {
                    switch (this.DotGainCurveOrTarget)
                    {
                        //ドットゲインカーブ
                        case SELECTED_DOTGAINCURVE:
                            if (string.IsNullOrEmpty(this.DotGainCurveTextValue))
                            {
                                AsyncMessage.ShowErrorMessage(null, "spotColor_dot_gain_gurve_text_fail");
                                IsErrorName = true;
                            }
                            break;
                        //ターゲット
                        default: if (string.IsNullOrEmpty(this.TargetTextValue))
                            {
                                AsyncMessage.ShowErrorMessage(null, "spotColor_tar_get_text_fail");
                                IsErrorName = true;
                            }
                            break;
                    }
                }
            }
            // A name error or a missing text skips saving and falls through to the final
            // completed(false).
            if (!IsErrorName)
            {
                if (!this.IsEdit)
                {
                    // A new color is first looked up by name in every category. A match asks
                    // whether to overwrite it, a missing profile aborts, and no match creates a
                    // new entry.
                    SameSpotColorNameExist(SpotColorCategoryAllInfo, (ret) =>
                    {
                        //リソース有効
                        if (ret == ServiceResult.None)
                        {
                            AsyncMessage.ShowMessageQuestion((send, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // Overwriting goes through the update path with IsNewNameExist
                                    // set, so the entry that was found is updated instead of a new
                                    // one being created.
                                    this.IsNewNameExist = true;
                                    this.UpdateManagerListData(res =>
                                    {
                                        if (!res)
                                        {
                                            //編集処理終了
                                            completed(false);
                                            // A failed save reports false and then closes the
                                            // dialog through the factory.
                                            _spotColorEditFactory.DialogView.Close();
                                        }
                                        else
                                        {
                                            completed(res);
                                        }
                                    });
                                }
                                else
                                {
                                    //編集処理終了
                                    completed(false);
                                }
                            }, "spotColor_sameName_notify");
                        }
                        else if (ret == ServiceResult.Cms_Spot_Profile_NOT_EXIST)//ファイル不再存在
                        {
                            //編集処理終了
                            completed(false);
                            _spotColorEditFactory.DialogView.Close();
                        }
                        else
                        {
                            this.AddListData(res =>
                            {
                                if (!res)
                                {
                                    //編集処理終了
                                    completed(false);
                                    _spotColorEditFactory.DialogView.Close();
                                }
                                else
                                {
                                    completed(res);
                                }
                            });
                        }
                    });
                }
                else
                {
                    // An edit save starts with no same-name match, and restores the category, ink
                    // type, type and order from SelectedItem in case earlier searches replaced
                    // them.
                    this.IsNewNameExist = false;
                    this._sameSpotName = string.Empty;
                    if (this.SelectedItem != null)
                    {
                        this._sameSpotNameCategory = this.SelectedItem.SpotColorCategory;
                        this.InkType = this.SelectedItem.InkType;
                        this.Type = this.SelectedItem.Type;
                        this._order = this.SelectedItem.Order;
                    }
                    // An unchanged name updates the entry directly. A renamed entry is first
                    // checked against every category for a clash.
                    if (this.SpotColorOriginName.Equals(this.SpotColorName))//originと比べるならば
                    {
                        this.UpdateManagerListData(res =>
                        {
                            if (!res)
                            {
                                //編集処理終了
                                completed(false);
                                _spotColorEditFactory.DialogView.Close();
                            }
                            else
                            {
                                completed(res);
                            }
                        });
                    }
                    else
                    {
                        SameSpotColorNameExist(SpotColorCategoryAllInfo, (ret) =>
                        {
                            //リソース有効
                            if (ret == ServiceResult.None)
                            {
                                AsyncMessage.ShowMessageQuestion((send, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        this.IsNewNameExist = true;
                                        this.UpdateManagerListData(res =>
                                        {
                                            if (!res)
                                            {
                                                //編集処理終了
                                                completed(false);
                                                _spotColorEditFactory.DialogView.Close();
                                            }
                                            else
                                            {
                                                completed(res);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        //編集処理終了
                                        completed(false);
                                    }
                                }, "spotColor_sameName_notify");
                            }
                            else if (ret == ServiceResult.Cms_Spot_Profile_NOT_EXIST)//ファイル不再存在
                            {
                                //編集処理終了
                                completed(false);
                                _spotColorEditFactory.DialogView.Close();
                            }
                            else
                            {
                                // With no clash, the renamed entry is updated under its new name,
                                // while SpotColorOriginName still identifies the stored entry.
                                this.UpdateManagerListData(res =>
                                {
                                    if (!res)
                                    {
                                        //編集処理終了
                                        completed(false);
                                        _spotColorEditFactory.DialogView.Close();
                                    }
                                    else
                                    {
                                        completed(res);
                                    }
                                });
                            }
                        });
                    }
                }
            }
            #endregion            
            else
            {
                // Reached after any validation error; all errors shown above end here with false,
                // except an empty name, which returned earlier.
                completed(false);
            }
        }
        /// <summary>
        /// Returns true only when there is no name error, the name is unchanged, Lab input is
        /// selected, the formatted Lab and CMYK text both match SelectedItem, and all four halftone
        /// settings match the originals. With CMYK input ("2") it returns false.
        /// </summary>
        private bool IsNotUpdateSpotColor(bool IsErrorName, bool OriginHalftoneQuotaValue, string OriginDotGainCurveOrTarget, string OriginDotGainCurveTextValue, string OriginTargetTextValue)
        {
            if (!IsErrorName && this.SpotColorName == this.SelectedItem.SpotColorName)
            {
                if (this.SelectedLabOrCMYKValue == "1" && GetCurrentLabValue() == this.SelectedItem.SpotColorLab && GetCurrentCMYKValue() == this.SelectedItem.SpotColorCMYK)
                {
                    if (this.HalftoneQuotaValue == OriginHalftoneQuotaValue && this.DotGainCurveOrTarget == OriginDotGainCurveOrTarget && this.DotGainCurveTextValue == OriginDotGainCurveTextValue && this.TargetTextValue == OriginTargetTextValue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares all eight loaded SP toner values with the live properties using Equals, so 80.0
        /// against 80.00001 counts as a change.
        /// </summary>
        private bool IsNotUpdateSPToner()
        {
            if (OriginSpTonerToSpotColorCValue.Equals(this.SpTonerToSpotColorCValue) && OriginSpTonerToSpotColorMValue.Equals(this.SpTonerToSpotColorMValue) && OriginSpTonerToSpotColorYValue.Equals(this.SpTonerToSpotColorYValue) && OriginSpTonerToSpotColorKValue.Equals(this.SpTonerToSpotColorKValue) && OriginSpTonerToSpotColorValue.Equals(this.SpTonerToSpotColorValue) && OriginUseSpTonerToSpotColorValue.Equals(this.UseSpTonerToSpotColorValue) && OriginSpTonerValue.Equals(this.SpTonerValue) && OriginSpTonerFrontBackValue.Equals(this.SpTonerFrontBackValue))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts the category search with one enumerator and passes its result through: None for a
        /// match, Cms_Spot_Profile_NOT_EXIST when the profile is missing, and None_Exist otherwise.
        /// </summary>
        private void SameSpotColorNameExist(ObservableCollection<SpotColorCategoryItemModel> categoryList, Action<ServiceResult> completed)
        {
            // The same enumerator is passed down the recursive calls, so each call moves on to the
            // next category instead of starting over.
            IEnumerator<SpotColorCategoryItemModel> i = categoryList.GetEnumerator();
            GetSingleDataByCategory(SpotColorName, i, ret =>
            {
                if (ret == ServiceResult.None)
                {
                    completed(ServiceResult.None);
                }
                else if (ret == ServiceResult.Cms_Spot_Profile_NOT_EXIST)
                {
                    completed(ServiceResult.Cms_Spot_Profile_NOT_EXIST);
                }
                else
                {                    
                    completed(ServiceResult.None_Exist);
                }
            });
        }
        //カテゴリ一覧の類似スポット色名情報検索
        private void GetSingleDataByCategory(string name, IEnumerator<SpotColorCategoryItemModel> categoryEnumerator, Action<ServiceResult> completed)
        {
            // Takes the next category. When the list is exhausted, the search ends with
            // None_Exist.
            if (categoryEnumerator.MoveNext())
            {
                SpotColorCategoryItemModel e = categoryEnumerator.Current;
                string strPreferences = AppSettings.Current.PreferencesProfileText;
                char SPLIT_CHAR = '-';
                // Each category is queried with the current name and that category's Value, using
                // the same request built for edit loading.
                PropDict prop = SetEditProperties(ref strPreferences, SPLIT_CHAR, name, e.Value);
                prop.Add("iotId", DeviceInfo.Items[0].Id);
                ResourceProxy.GetCmsSpotSingleData(prop, (result, dict) =>
                {
                    if (result == ServiceResult.None)//取得成功時
                    {
                        // A match records the category, stored name, ink type, type and order of
                        // the found entry. UpdateManagerListData uses them to overwrite that
                        // entry.
                        this.IsNewNameExist = true;
                        this._sameSpotNameCategory = e.Value;
                        if (dict.Contains("SpotName"))
                        {
                            this._sameSpotName = dict.Get<string>("SpotName");
                        }
                        if (dict.Contains("Inktype"))
                        {
                            this.InkType = dict.Get<int>("Inktype");
                        }
                        if (dict.Contains("Type"))
                        {
                            this.Type = dict.Get<int>("Type");
                        }
                        if (dict.Contains("Order"))
                        {
                            this._order = dict.Get<ushort>("Order");
                        }
                        completed(ServiceResult.None);
                    }
                    //リソースファイル不再存在
                    else if (result == ServiceResult.Cms_Spot_Profile_NOT_EXIST)
                    {
                        // A missing profile stops the search, and the result is reported only
                        // after the user dismisses the error.
                        Logger.Error("GetCmsSpotSingleData error from {0}", result);
                        // completed is called once the user closes the message.
                        AsyncMessage.ShowErrorMessage((sender, erg) =>
                        {
                            completed(ServiceResult.Cms_Spot_Profile_NOT_EXIST);
                        }, "spotColor_preference_notExist_notContinue_error");
                    }
                    else
                    {
                        // Any other failure is logged and the search recurses to the next
                        // category. A lookup error is therefore treated as "not in this category".
                        Logger.Error("GetCmsSpotSingleData error from {0}", result);
                        //再帰
                        GetSingleDataByCategory(name, categoryEnumerator, completed);
                    }
                });
            }
            else
            {               
                completed(ServiceResult.None_Exist);
            }
        }

        //SpotColortable情報登録
        private void AddListData(Action<bool> completed)
        {
            // Builds the create request from the name, input mode, all seven colour values as
            // floats, the SP toner data, halftone settings and the current preferences, then calls
            // CreateCmsSpotData.
            PropDict prop = new PropDict();
            //スポット色名プロパティー
            prop.Set("SpotColorName", this.SpotColorName);
            //Lab&CMYK値プロパティー
            prop.Set("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));
            //L値プロパティー
            prop.Set("SpotColorLValue", (float)this.SpotColorLValue);
            //A値プロパティー
            prop.Set("SpotColorAValue", (float)this.SpotColorAValue);
            //B値プロパティー
            prop.Set("SpotColorBValue", (float)this.SpotColorBValue);
            //C値プロパティー
            prop.Set("SpotColorCValue", (float)this.SpotColorCValue);
            //M値プロパティー
            prop.Set("SpotColorMValue", (float)this.SpotColorMValue);
            //Y値プロパティー
            prop.Set("SpotColorYValue", (float)this.SpotColorYValue);
            //K値プロパティー
            prop.Set("SpotColorKValue", (float)this.SpotColorKValue);
            //SPトナー設定データ修正処理
            ChangeSPTonerSpotData(prop);
            //tint&target Halftone処理
            if (this.HalftoneQuotaValue)
            {
                if (this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    prop.Set("TintCurveName", this.DotGainCurveTextValue);
                    // A dot gain curve is saved with IsTintUsed "0"; only target mode sends a tint
                    // count and tint slots.
                    prop.Set("IsTintUsed", UNUSED);
                }
                else
                {
                    prop.Set("TintCurveName", string.Empty);
                    IList<string> list = new List<string>();
                    // The tint count is the number of '\n'-separated parts minus the last one.
                    // "a\nb\nc\n" splits into four parts and gives "3", so each target line is
                    // expected to end with '\n'.
                    list = this.TargetTextValue.Split(CRLF).ToList();
                    list.RemoveAt(list.Count - 1);
                    prop.Set("IsTintUsed", list.Count.ToString());
                    // Adds the three tint slots from tintTargetInfo, which must then hold three
                    // entries in each list.
                    SetTintInfoEnabled(prop);
                }
            }
            else
            {
                prop.Set("TintCurveName", string.Empty);
                prop.Set("IsTintUsed", UNUSED);
            }
            // This local string shadows the _category field. New colors are always filed under the
            // user category label.
            string _category = ApplicationStrings.spotColorManager_Category_User_Selected_Value;
            //選択プリンタプロパティー
            prop.Set("Print", AppSettings.Current.PreferencesPrinter);
            //カラーモードプロパティー
            prop.Set("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            // PreferencesからClassif-Profileの値を取得
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            // Preferences項目
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)
            {
                //類別プロパティー
                prop.Set("ProfileType", string.Empty);
                //Profileプロパティー
                prop.Set("ProfileName", string.Empty);
            }
            else
            {
                // Same profile split as in SetEditProperties: the text before the first '-' is the
                // type, and the text from two characters after it is the name.
                int i = strPreferences.IndexOf(SPLIT_CHAR);
                //類別プロパティー
                prop.Set("ProfileType", strPreferences.Substring(0, i).Trim());
                //Profileプロパティー
                prop.Set("ProfileName", strPreferences.Substring(i + 2).Trim());
            }
            //レンダリングインテントプロパティー
            prop.Set("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //カテゴリ選択リスト プロパティー
            PropDict categroyProp = new PropDict();
            // This separate dictionary is passed to the factory only after a successful create, so
            // the caller learns the category and name of the new entry.
            categroyProp.Set("SpotColorCategory", _category);
            categroyProp.Set("SpotColorName", this.SpotColorName);

            ResourceProxy.CreateCmsSpotData(prop, (result) =>
            {
                // Success hands the category and name to the factory and reports true. Every other
                // result is logged and reports false.
                if (result == CmsResResult.None)
                {
                    _spotColorEditFactory.SetFactoryProps(null, categroyProp);
                    Logger.Debug("CmsSpot Insert succeeded from {0}", result);
                    completed(true);
                }
                else if (result == CmsResResult.RscNotExist)
                {
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        completed(false);
                    }, "spotColor_preference_notExist_notContinue_error");
                }
                else if (result == CmsResResult.Cms_Spot_Cretate_OtherUser)
                {
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    // Both this message and the disk-full one report false only when the answer is
                    // OK; for other answers, completed is not called.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", SpotColorName);
                }
                else if (result == CmsResResult.DiskFull)
                {
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_ResourceList_DiskFull_Add_Error", SpotColorName);
                }
                else
                {
                    // For unlisted results, completed(false) is called before the error message is
                    // shown.
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Insert_error");
                }
            });
        }

        /// <summary>
        /// SpotColortable情報登録
        /// </summary>
        /// <param name="completed">処理結果</param>
        private void UpdateManagerListData(Action<bool> completed)
        {
            // Builds the update request. The origin name identifies the stored entry, and the
            // current or matched values replace it, including order, ink type, type, category and
            // the same-name flag.
            PropDict prop = new PropDict();
            //スポット色origin名プロパティー
            prop.Set("SpotColorOriginName", this.SpotColorOriginName);
            //スポット色名プロパティー
            prop.Set("SpotColorName", this.SpotColorName);
            //プリンプロパティー
            prop.Set("Order", this._order);
            //Lab&CMYK値プロパティー
            prop.Set("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));
            //L値プロパティー
            prop.Set("SpotColorLValue", (float)this.SpotColorLValue);
            //A値プロパティー
            prop.Set("SpotColorAValue", (float)this.SpotColorAValue);
            //B値プロパティー
            prop.Set("SpotColorBValue", (float)this.SpotColorBValue);
            //C値プロパティー
            prop.Set("SpotColorCValue", (float)this.SpotColorCValue);
            //M値プロパティー
            prop.Set("SpotColorMValue", (float)this.SpotColorMValue);
            //Y値プロパティー
            prop.Set("SpotColorYValue", (float)this.SpotColorYValue);
            //K値プロパティー
            prop.Set("SpotColorKValue", (float)this.SpotColorKValue);
            //重名が存在するかどうか
            prop.Set("IsNewNameExist", this.IsNewNameExist);
            //SPトナー設定データ修正処理
            ChangeSPTonerSpotData(prop);
            // Tint data is sent only for a checked halftone with mode "1" or "2". An unchecked
            // halftone sends the default curve field with IsTintUsed "0".
            if (this.HalftoneQuotaValue)
            {
                if (this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    prop.Set("TintCurveName", this.DotGainCurveTextValue);
                    prop.Set("IsTintUsed", UNUSED);
                }
                else if (this.DotGainCurveOrTarget == SELECTED_TARGET)
                {
                    // Target mode sends the default tint curve field as the curve name, and the
                    // line count and tint slots as in AddListData.
                    prop.Set("TintCurveName", this._defaultTintCurveName);
                    IList<string> list = new List<string>();
                    list = this.TargetTextValue.Split(CRLF).ToList();
                    list.RemoveAt(list.Count - 1);
                    prop.Set("IsTintUsed", list.Count.ToString());
                    SetTintInfoEnabled(prop);
                }
            }
            else
            {
                prop.Set("TintCurveName", this._defaultTintCurveName);
                prop.Set("IsTintUsed", UNUSED);
            }
            //判定された類型
            string _category = this._sameSpotNameCategory;
            //色材種別プロパティー
            prop.Set("InkType", this.InkType);
            //色種別プロパティー
            prop.Set("Type", this.Type);
            //選択プリンタプロパティー
            prop.Set("Print", AppSettings.Current.PreferencesPrinter);
            //カラーモードプロパティー
            prop.Set("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            // PreferencesからClassif-Profileの値を取得
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            // Preferences項目
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)
            {
                //類別プロパティー
                prop.Set("ProfileType", string.Empty);
                //Profileプロパティー
                prop.Set("ProfileName", string.Empty);
            }
            else
            {
                int i = strPreferences.IndexOf(SPLIT_CHAR);
                //類別プロパティー
                prop.Set("ProfileType", strPreferences.Substring(0, i).Trim());
                //Profileプロパティー
                prop.Set("ProfileName", strPreferences.Substring(i + 2).Trim());
            }
            //レンダリングインテントプロパティー
            prop.Set("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //カテゴリプロパティー
            prop.Set("SpotColorCategory", _category);
            //一覧選択リスト プロパティー
            PropDict categroyProp = new PropDict();
            //カテゴリが読みこまれなかった場合、送付しない。
            if (_category != "")
            {
                // A category that was never loaded stays out of the factory props, while the
                // request still sends the empty value.
                categroyProp.Set("SpotColorCategory", _category);
            }
            //プロファイル名プロパティー
            categroyProp.Set("SpotColorName", this.SpotColorName);
            //重名存在の場合
            if (this.IsNewNameExist && !this._sameSpotName.Equals(string.Empty))
            {
                // When a same-name match was accepted, the found entry's stored name replaces the
                // typed name in both the request and the factory props.
                prop.Set("SpotColorName", this._sameSpotName);
                categroyProp.Set("SpotColorName", this._sameSpotName);
            }
            // Success hands the category and name to the factory and reports true. A missing
            // resource reports false after its message, and other results report false before a
            // general error message.
            ResourceProxy.UpdateCmsSpotData(prop, (result) =>
            {
                if (result == CmsResResult.None)
                {
                    _spotColorEditFactory.SetFactoryProps(null, categroyProp);
                    Logger.Debug("CmsSpot Update succeeded from {0}", result);
                    completed(true);
                }
                else if (result == CmsResResult.RscNotExist)
                {
                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage((sender, erg) =>
                    {
                        completed(false);
                    }, "spotColor_preference_notExist_notContinue_error");
                }
                else
                {
                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Update_error");
                }
            });
        }

        /// <summary>
        /// Tint情報を整理エンティティー情報
        /// </summary>
        /// <param name="info">Tintと型情報</param>
        private void SetTintInfoEnabled(PropDict info)
        {
            // Each slot's flag becomes ABLE (1) or UNABLE (0). Its percent and Lab values are
            // narrowed to float, in the key layout GetTintTargetInfo reads back.
            int FirstTintEnabled = ((int)TintEnabled.UNABLE);
            if (this.tintTargetInfo.IsTintEnabled[0])
            {
                FirstTintEnabled = ((int)TintEnabled.ABLE);
            }
            // Indexes 0 to 2 are read directly, so PrencentValue and each Lab list need three
            // entries; InitTintTargetInfo only creates them empty.
            info.Set("FirstPrencentValue", (float)this.tintTargetInfo.PrencentValue[0]);
            info.Set("FirstLValue", (float)this.tintTargetInfo.FirstLABValue[0]);
            info.Set("FirstAValue", (float)this.tintTargetInfo.FirstLABValue[1]);
            info.Set("FirstBValue", (float)this.tintTargetInfo.FirstLABValue[2]);
            info.Set("IsFirstTintEnabled", FirstTintEnabled);
            int SecondTintEnabled = ((int)TintEnabled.UNABLE);
            if (this.tintTargetInfo.IsTintEnabled[1])
            {
                SecondTintEnabled = ((int)TintEnabled.ABLE);
            }
            info.Set("SecondPrencentValue", (float)this.tintTargetInfo.PrencentValue[1]);
            info.Set("SecondLValue", (float)this.tintTargetInfo.SecondLABValue[0]);
            info.Set("SecondAValue", (float)this.tintTargetInfo.SecondLABValue[1]);
            info.Set("SecondBValue", (float)this.tintTargetInfo.SecondLABValue[2]);
            info.Set("IsSecondTintEnabled", SecondTintEnabled);
            int ThirdTintEnabled = ((int)TintEnabled.UNABLE);
            if (this.tintTargetInfo.IsTintEnabled[2])
            {
                ThirdTintEnabled = ((int)TintEnabled.ABLE);
            }
            info.Set("ThirdPrencentValue", (float)this.tintTargetInfo.PrencentValue[2]);
            info.Set("ThirdLValue", (float)this.tintTargetInfo.ThirdLABValue[0]);
            info.Set("ThirdAValue", (float)this.tintTargetInfo.ThirdLABValue[1]);
            info.Set("ThirdBValue", (float)this.tintTargetInfo.ThirdLABValue[2]);
            info.Set("IsThirdTintEnabled", ThirdTintEnabled);
        }

        /// <summary>
        /// Uses the same resource format and two-digit conversion as the Lab text built during
        /// load, so IsNotUpdateSpotColor can compare plain strings.
        /// </summary>
        private string GetCurrentLabValue()
        {
            return string.Format(ApplicationStrings.spotColorManager_Lab_Value,
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorLValue, DECIMAL_DIGITS),
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorAValue, DECIMAL_DIGITS),
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorBValue, DECIMAL_DIGITS));
        }

        /// <summary>
        /// Builds the CMYK text in the same way as the CMYK string built during load, for the same
        /// text comparison.
        /// </summary>
        private string GetCurrentCMYKValue()
        {
            return string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorCValue, DECIMAL_DIGITS),
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorMValue, DECIMAL_DIGITS),
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorYValue, DECIMAL_DIGITS),
               InternationalPreference.Current.ConvertNumFormat(this.SpotColorKValue, DECIMAL_DIGITS));
        }

        /// <summary>
        /// Fills only the parts that are still null: three false flags, a three-entry EditLAB of
        /// zeros, empty percent and Lab lists, and empty target text. Lists that already exist are
        /// kept.
        /// </summary>
        private void InitTintTargetInfo()
        {
            if (this.tintTargetInfo.IsTintEnabled == null)
            {
                this.tintTargetInfo.IsTintEnabled = new List<bool>();
                this.tintTargetInfo.IsTintEnabled.Add(false);
                this.tintTargetInfo.IsTintEnabled.Add(false);
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            if (this.tintTargetInfo.EditLAB == null)
            {
                this.tintTargetInfo.EditLAB = new List<double>();
                this.tintTargetInfo.EditLAB.Add(0);
                this.tintTargetInfo.EditLAB.Add(0);
                this.tintTargetInfo.EditLAB.Add(0);
            }
            if (this.tintTargetInfo.PrencentValue == null)
            {
                this.tintTargetInfo.PrencentValue = new List<double>();
            }
            if (this.tintTargetInfo.FirstLABValue == null)
            {
                this.tintTargetInfo.FirstLABValue = new List<double>();
            }
            if (this.tintTargetInfo.SecondLABValue == null)
            {
                this.tintTargetInfo.SecondLABValue = new List<double>();
            }
            if (this.tintTargetInfo.ThirdLABValue == null)
            {
                this.tintTargetInfo.ThirdLABValue = new List<double>();
            }
            if (this.tintTargetInfo.targetTextValue == null)
            {
                this.tintTargetInfo.targetTextValue = string.Empty;
            }
        }

        /// <summary>
        /// 概略　　manager listインフォーメーションセット
        /// </summary>
        /// <param name="completed">処理結果</param>
        public void getCmsSpotColorDiff(Action<bool> completed)
        {
            // Delta E is requested only in edit mode, and only for categories that pass
            // CheckCategoryForGetDeltaE.
            if (this.IsEdit)
            {
                if (!CmsCommonUtils.CheckCategoryForGetDeltaE(this._category, this.SelectedItem.SpotColorCategory))
                {
                    return;
                }
            }
            else
            {
                // The early returns do not call completed, so a caller waiting on it gets no
                // result for new colors or excluded categories.
                return;
            }
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            // The request is built from SelectedItem's name and category, not from the edited
            // name, so it measures the stored entry.
            PropDict prop = SetEditProperties(ref strPreferences, SPLIT_CHAR, this.SelectedItem.SpotColorName, this.SelectedItem.SpotColorCategory);
            prop.Add("iotId", DeviceInfo.Items[0].Id);
            ResourceProxy.GetDeltaE(prop, (result, dict) =>
            {
                if (result == ResourceResult.None)
                {//取得成功時
                    if (dict.Contains("ColorDifferances"))
                    {
                        // The difference is rounded to two decimals before display, for example
                        // 0.875 becomes 0.88.
                        double deltaE = Math.Round(dict.Get<double>("ColorDifferances"), 2);
                        this.ColorDifferances = deltaE.ToString();
                        completed(true);
                    }
                    else
                    {
                        // A success reply without "ColorDifferances" is treated as a failure after
                        // the user sees the message.
                        AsyncMessage.ShowErrorMessage((sender, erg) =>
                        {
                            completed(false);
                        }, "spotColor_getColorDiff_fail");
                    }
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    Logger.Error("GetDeltaE failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage((sender, erg) =>
                    {
                        completed(false);
                    }, "spotColor_preference_notExist_notContinue_error");
                }
                else
                {
                    Logger.Error("GetDeltaE failed by Other from {0}", result);
                    completed(false);
                }
            });
        }

        /// <summary>
        /// CMSファイル関連
        /// SPtoner情報を取ることにより
        /// </summary>
        /// <param name="dict">Spotcolor情報を取り情報</param>
        private void GetSPTonerSpotSingleData(PropDict dict)
        {
            // Each present CMYK key sets both the live property and its Origin copy, rounded to
            // two decimals. Keys that are missing leave the defaults of 0.0.
            if (dict.Contains("SpTonerToSpotColorCValue"))
            {
                this.OriginSpTonerToSpotColorCValue = Math.Round(dict.Get<double>("SpTonerToSpotColorCValue"), 2);
                this.SpTonerToSpotColorCValue = Math.Round(dict.Get<double>("SpTonerToSpotColorCValue"), 2);
            }
            if (dict.Contains("SpTonerToSpotColorMValue"))
            {
                this.OriginSpTonerToSpotColorMValue = Math.Round(dict.Get<double>("SpTonerToSpotColorMValue"), 2);
                this.SpTonerToSpotColorMValue = Math.Round(dict.Get<double>("SpTonerToSpotColorMValue"), 2);
            }
            if (dict.Contains("SpTonerToSpotColorYValue"))
            {
                this.OriginSpTonerToSpotColorYValue = Math.Round(dict.Get<double>("SpTonerToSpotColorYValue"), 2);
                this.SpTonerToSpotColorYValue = Math.Round(dict.Get<double>("SpTonerToSpotColorYValue"), 2);
            }
            if (dict.Contains("SpTonerToSpotColorKValue"))
            {
                this.OriginSpTonerToSpotColorKValue = Math.Round(dict.Get<double>("SpTonerToSpotColorKValue"), 2);
                this.SpTonerToSpotColorKValue = Math.Round(dict.Get<double>("SpTonerToSpotColorKValue"), 2);
            }
            // Side and toner come from the pair of values. Front 0 means back only ("2"). Front
            // and back both non-zero means both sides ("3"), with the toner taken from back. Front
            // only means "1". For example, front 0, back 3 and back value 80 give "2", toner 3 and
            // 80.
            if (dict.Contains("SpTonerBackValue") && (dict.Contains("SpTonerFrontValue")))
            {
                if (dict.Get<int>("SpTonerFrontValue") == 0)
                {
                    this.SpTonerFrontBackValue = "2";

                    if ((dict.Get<int>("SpTonerBackValue") == 2) || dict.Get<int>("SpTonerBackValue") == 3)
                    {
                        this.OriginSpTonerValue = dict.Get<int>("SpTonerBackValue");
                        this.SpTonerValue = dict.Get<int>("SpTonerBackValue");
                    }
                    else
                    {
                        this.OriginSpTonerValue = 1;
                        this.SpTonerValue = 1;
                    }
                    if (dict.Contains("SpTonerToBackSpotColorValue"))
                    {
                        this.OriginSpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToBackSpotColorValue"), 2);
                        this.SpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToBackSpotColorValue"), 2);
                    }
                }
                else if (dict.Get<int>("SpTonerBackValue") != 0)
                {
                    // For both sides, the toner number and spot value are taken from the back
                    // keys; SPTonerSpotData later writes them to both sides.
                    this.SpTonerFrontBackValue = "3";

                    if (dict.Get<int>("SpTonerBackValue") == 2 || dict.Get<int>("SpTonerBackValue") == 3)
                    {
                        this.OriginSpTonerValue = dict.Get<int>("SpTonerBackValue");
                        this.SpTonerValue = dict.Get<int>("SpTonerBackValue");
                    }
                    else
                    {
                        this.OriginSpTonerValue = 1;
                        this.SpTonerValue = 1;
                    }
                    if (dict.Contains("SpTonerToBackSpotColorValue"))
                    {
                        this.OriginSpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToBackSpotColorValue"), 2);
                        this.SpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToBackSpotColorValue"), 2);
                    }
                }
                else
                {
                    // Front only accepts 4 as well as 2 and 3, while the back side accepts only 2
                    // or 3.
                    this.SpTonerFrontBackValue = "1";
                    if (dict.Get<int>("SpTonerFrontValue") == 4 || dict.Get<int>("SpTonerFrontValue") == 2 || dict.Get<int>("SpTonerFrontValue") == 3)
                    {
                        this.OriginSpTonerValue = dict.Get<int>("SpTonerFrontValue");
                        this.SpTonerValue = dict.Get<int>("SpTonerFrontValue");
                    }
                    else
                    {
                        this.OriginSpTonerValue = 1;
                        this.SpTonerValue = 1;
                    }
                    if (dict.Contains("SpTonerToFrontSpotColorValue"))
                    {
                        this.OriginSpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToFrontSpotColorValue"), 2);
                        this.SpTonerToSpotColorValue = Math.Round(dict.Get<double>("SpTonerToFrontSpotColorValue"), 2);
                    }
                }
            }
            // Without "UseSpTonerToSpotColorValue", both the flag and its Origin copy keep their
            // current values.
            if (dict.Contains("UseSpTonerToSpotColorValue"))
            {
                if (dict.Get<int>("UseSpTonerToSpotColorValue").Equals(USE_SP_TONER_TO_SPOT_COLOR_TRUE))
                {
                    this.OriginUseSpTonerToSpotColorValue = true;
                    this.UseSpTonerToSpotColorValue = true;
                }
                else
                {
                    this.OriginUseSpTonerToSpotColorValue = false;
                    this.UseSpTonerToSpotColorValue = false;
                }
            }

        }

        /// <summary>
        /// CMSファイル関連
        /// SPtoner修正項目を取ることにより
        /// </summary>
        /// <param name="dict">Spotcolor情報を取り情報</param>
        private void ChangeSPTonerSpotData(PropDict dict)
        {
            // 印刷面変換とSPトナー設定を使用する場合
            if (this.UseSpTonerToSpotColorValue)
            {
                //印刷面変換とSPトナー設定
                dict.Set<int>("UseSpTonerToSpotColorValue", USE_SP_TONER_TO_SPOT_COLOR_TRUE);
                // Both branches send the same SP toner data; only the 1 or 0 flag differs.
                this.SPTonerSpotData(dict);
            }
            else
            {
                //印刷面変換とSPトナー設定
                dict.Set<int>("UseSpTonerToSpotColorValue", USE_SP_TONER_TO_SPOT_COLOR_FALSE);
                this.SPTonerSpotData(dict);
            }
        }

        /// <summary>
        /// CMSファイル関連
        /// SPtoner修正項目を取ることにより
        /// </summary>
        /// <param name="dict">Spotcolor情報を取り情報</param>
        private void SPTonerSpotData(PropDict dict)
        {
            //SPトナーと表面あるいは表面
            if (this.SpTonerFrontBackValue.Equals("2"))
            {
                // Back only: the back keys get the value and toner number, and the front toner is
                // set to 0. This is the reverse of the load mapping, so a save and reload gives
                // the same selection.
                dict.Set<float>("SpTonerToBackSpotColorValue", (float)this.SpTonerToSpotColorValue);
                dict.Set<int>("SpTonerBackValue", this.SpTonerValue);
                dict.Set<int>("SpTonerFrontValue", 0);
            }
            else if (this.SpTonerFrontBackValue.Equals("1"))
            {
                // Front only: the front keys get the value and toner number, and the back toner is
                // set to 0.
                dict.Set<float>("SpTonerToFrontSpotColorValue", (float)this.SpTonerToSpotColorValue);
                dict.Set<int>("SpTonerFrontValue", this.SpTonerValue);
                dict.Set<int>("SpTonerBackValue", 0);
            }
            else
            {
                // Any other selection, normally "3", writes the same value and toner number to
                // both sides.
                dict.Set<float>("SpTonerToFrontSpotColorValue", (float)this.SpTonerToSpotColorValue);
                dict.Set<float>("SpTonerToBackSpotColorValue", (float)this.SpTonerToSpotColorValue);
                dict.Set<int>("SpTonerFrontValue", this.SpTonerValue);
                dict.Set<int>("SpTonerBackValue", this.SpTonerValue);
            }

            // The four SP toner CMYK values are sent for every side selection, narrowed to float.
            dict.Set<float>("SpTonerToSpotColorCValue", (float)this.SpTonerToSpotColorCValue);
            dict.Set<float>("SpTonerToSpotColorMValue", (float)this.SpTonerToSpotColorMValue);
            dict.Set<float>("SpTonerToSpotColorYValue", (float)this.SpTonerToSpotColorYValue);
            dict.Set<float>("SpTonerToSpotColorKValue", (float)this.SpTonerToSpotColorKValue);
        }
        #endregion
    }
}
