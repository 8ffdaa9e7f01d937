/*
 * Wraps one spot color entry, handed over as a PropDict of key/value pairs, as a bindable list
 * item whose display strings are derived from its raw values. The constructor walks the pairs once
 * and routes each known key to a public setter. Several setters also rebuild derived data as a
 * side effect: the Lab and CMYK strings, the halftone label, the special-toner summary and the ND
 * value. Because of this, the order of keys in the PropDict decides which derived value reflects
 * which raw one. After the loop, the info icon dictionary and its comma-separated text are built
 * from Type. The ND value comes from the CMYK channels through a per-channel log formula, summed
 * and clamped to a fixed range.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// Each setter stores its value and raises a notification through OnPropertyChanged, inherited
    /// from ItemModel. Most of the names passed there come from the constants below, so a
    /// notification can carry a name other than the property's own.
    /// </summary>
    public class SpotColorListItemModel : ItemModel
    {
        /// <summary>
        /// Keys matched against the PropDict in the constructor's switch, which compares them
        /// exactly, case included; several of them are also the names passed to OnPropertyChanged.
        /// </summary>
        const string API_TYPE = "type";
        const string API_INKTYPE = "inktype";
        const string API_CATEGORY = "Category";
        const string API_SPOT_COLOR_CHANGED = "Changed";
        const string API_SPOT_COLOR_NAME = "Name";
        const string API_SPOT_COLOR_LAbL = "SpotColorLabL";
        const string API_SPOT_COLOR_LAbA = "SpotColorLabA";
        const string API_SPOT_COLOR_LAbB = "SpotColorLabB";
        const string API_SPOT_COLOR_C = "SpotColorC";
        const string API_SPOT_COLOR_M = "SpotColorM";
        const string API_SPOT_COLOR_Y = "SpotColorY";
        const string API_SPOT_COLOR_K = "SpotColorK";

        /// <summary>
        /// Keys for the special-toner CMYK values and the two per-side values, which feed the
        /// summary text built in getSpTonerToSpotColorValueCMYK.
        /// </summary>
        const string API_SPTONER_TO_SPOT_COLOR_C = "SpTonerToSpotColorCValue";
        const string API_SPTONER_TO_SPOT_COLOR_M = "SpTonerToSpotColorMValue";
        const string API_SPTONER_TO_SPOT_COLOR_Y = "SpTonerToSpotColorYValue";
        const string API_SPTONER_TO_SPOT_COLOR_K = "SpTonerToSpotColorKValue";
        const string API_SPTONER_TO_BACK_SPOT_COLOR = "SpTonerToBackSpotColorValue";
        const string API_SPTONER_TO_FRONT_SPOT_COLOR = "SpTonerToFrontSpotColorValue";

        /// <summary>
        /// Key for the back toner code; SetSpTonerToSpotColorCMYKValue turns back codes 2, 3 and 6
        /// into gold, white and pink labels, and every other code into silver.
        /// </summary>
        const string API_SPTONER_BACK = "SpTonerBackValue";
        const string API_SPTONER_FRONT = "SpTonerFrontValue";
        const string API_SPTONER_FRONT_BACK = "SpTonerFrontBackValue";
        /// <summary>
        /// Key for the auto-select flag; 0 and 1 pick different title strings when both the front
        /// and back toner codes are non-zero.
        /// </summary>
        const string API_AUTO_SELECT = "AutoSelectSpecialTonerValue";
        /// <summary>
        /// Key whose int value is turned into a bool: only a value equal to
        /// USE_SPTONER_TO_SPOTCOLOR_VALUE means true.
        /// </summary>
        const string API_USER_SPTONER_TO_SPOT_COLOR = "UseSpTonerToSpotColorValue";
        /// <summary>
        /// Key and notification name for an already formatted summary string; a pair with this key
        /// replaces whatever summary the earlier setters built.
        /// </summary>
        const string SPTONER_TO_SPOT_COLOR_CMYK = "SpTonerToSpotColorValueCMYK";

        const string API_TINT_CURVE_NAME = "TintCurveName";
        const string API_IS_TINTUSED = "IsTintUsed";
        const string API_PROFILE_NAME = "ProfileName";

        /// <summary>
        /// Keys for display strings; a pair with one of these keys replaces the string that the
        /// matching raw-value setter derived, until that setter runs again.
        /// </summary>
        const string SPOT_COLOR_CATEGORY = "SpotColorCategory";
        const string SPOT_COLOR_SHOW_CATEGORY = "SpotColorShowCategory";
        const string SPOT_COLOR_CHANGE = "SpotColorChanged";
        const string SPOT_COLOR_NAME = "SpotColorName";
        const string SPOT_COLOR_LAB = "SpotColorLab";
        const string SPOT_COLOR_CMYK = "SpotColorCMYK";
        const string SPOT_COLOR_HALF_TONE = "SpotColorHalfTone";
        const string SPOT_COLOR_HALF_TONE_PROFILE_NAME = "SpotColorHalfToneProfileName";
        const string SPOT_COLOR_ORDER = "Order";
        const string BASEDATATYPE = "BaseDataType";

        const int LAB_BASE = 0;
        /// <summary>
        /// Starting value of both toner codes. An item whose PropDict carries neither code, with
        /// auto-select left at 0, therefore takes the front+back branch of
        /// SetSpTonerToSpotColorCMYKValue with a silver label.
        /// </summary>
        const int SPTONER_VALUE = 1;
        /// <summary>
        /// The int that maps to true for UseSpTonerToSpotColorValue; any other number maps to
        /// false.
        /// </summary>
        const int USE_SPTONER_TO_SPOTCOLOR_VALUE = 1;

        const string INK_STYLE_ND = "InkStyle_ND";
        const string INK_STYLE_TYPE = "InkStyle_Type";

        /// <summary>
        /// Clamp range for the summed ND in GetNDValueFromCMYK; a total of 0, with every channel at
        /// 0, comes out as 0.001.
        /// </summary>
        const double ND_MAX = 10.000;
        const double ND_MIN = 0.001;

        /// <summary>
        /// Per-channel density constants used by GetSubNDValue. At full coverage a channel
        /// contributes exactly its constant, so C, M, Y and K all at 100 sum to 0.62 + 0.77 + 0.16
        /// + 1.73 = 3.28.
        /// </summary>
        const double PROCESS_ND_CYAN = 0.62;
        const double PROCESS_ND_MAGENTA = 0.77;
        const double PROCESS_ND_YELLOW = 0.16;
        const double PROCESS_ND_BLACK = 1.73;

        /// <summary>
        /// Decimal places passed to ConvertNumFormat for every preference-formatted number in this
        /// class.
        /// </summary>
        uint DECIMAL_DIGITS = 2;

        #region private field
        /// <summary>
        /// Type
        /// </summary>
        private int _type;
        /// <summary>
        /// InkType
        /// </summary>
        private int _inkType;
        /// <summary>
        /// Category
        /// </summary>
        private int _category;
        /// <summary>
        /// _spotColorChanged
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// L*
        /// </summary>
        private double _spotColorLabL;
        /// <summary>
        /// a*
        /// </summary>
        private double _spotColorLabA;
        /// <summary>
        /// b*
        /// </summary>
        private double _spotColorLabB;
        /// <summary>
        /// Cyan
        /// </summary>
        private double _spotColorC;
        /// <summary>
        /// Magenta
        /// </summary>
        private double _spotColorM;
        /// <summary>
        /// Yellow
        /// </summary>
        private double _spotColorY;
        /// <summary>
        /// Key
        /// </summary>
        private double _spotColorK;
        /// <summary>
        /// TintUsed
        /// </summary>
        private int _isTintUsed;
        /// <summary>
        /// order value
        /// </summary>
        private UInt16 _order;
        /// <summary>
        /// BaseDataType
        /// </summary>
        private int _baseDataType;
        /// <summary>
        /// ND value
        /// </summary>
        private double _inkStyleND;
        /// <summary>
        /// Ink type
        /// </summary>
        private int _InkStyleType;
        /// <summary>
        /// SpotColorChange
        /// </summary>
        private bool _spotColorChanged;
        /// <summary>
        /// SpotColorInfoIconText
        /// </summary>
        private string _spotInfoIconText;

        /// <summary>
        /// CMYK C Value when Build Front+Back SpTonerToSpotColor
        /// </summary>
        private double _spTonerToSpotColorCValue;
        /// <summary>
        /// CMYK M Value when Build Front+Back SpTonerToSpotColor
        /// </summary>
        private double _spTonerToSpotColorMValue;
        /// <summary>
        /// CMYK Y Value when Build Front+Back SpTonerToSpotColor
        /// </summary>
        private double _spTonerToSpotColorYValue;
        /// <summary>
        /// CMYK K Value when Build Front+Back SpTonerToSpotColor
        /// </summary>
        private double _spTonerToSpotColorKValue;
        /// <summary>
        /// K Value when Build Back SpTonerToSpotColor
        /// </summary>
        private double _spTonerToBackSpotColorValue;
        /// <summary>
        /// K Value when Build Front SpTonerToSpotColor
        /// </summary>
        private double _spTonerToFrontSpotColorValue;
        /// <summary>
        /// AutoSelectSpecialTonerValue
        /// </summary>
        private int _autoSelectSpecialTonerValue;
        /// <summary>
        /// UseSpTonerToSpotColorValue
        /// </summary>
        private bool _useSpTonerToSpotColorValue;

        /// <summary>
        /// Name
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// TintCurveName
        /// </summary>
        private string _tintCurveName = string.Empty;
        /// <summary>
        /// ProfileName
        /// </summary>
        private string _profileName = string.Empty;

        /// <summary>
        /// DefaultTintCurveName
        /// </summary>
        private string _defaultTintCurveName = string.Empty;

        /// <summary>
        /// SpotColorCategory
        /// </summary>
        private string _spotColorCategory = string.Empty;

        /// <summary>
        /// SpotColorShowCategory
        /// </summary>
        private string _spotColorShowCategory = string.Empty;

        /// <summary>
        /// InfoIcons
        /// </summary>
        private Dictionary<string, string> _infoIcons = new Dictionary<string, string>();

        /// <summary>
        /// SpotColorName
        /// </summary>
        private string _spotColorName = string.Empty;
        /// <summary>
        /// SpotColorLab
        /// </summary>
        private string _spotColorLab = string.Empty;
        /// <summary>
        /// SpotColorLabTxt
        /// </summary>
        private string _spotColorLabTxt = string.Empty;
        /// <summary>
        /// SpotColorCMYK
        /// </summary>
        private string _spotColorCMYK = string.Empty;
        /// <summary>
        /// SpotColorCMYKTxt
        /// </summary>
        private string _spotColorCMYKTxt = string.Empty;
        /// <summary>
        /// SpotColorHalfTone
        /// </summary>
        private string _spotColorHalfTone = string.Empty;
        /// <summary>
        /// SpotColorHalfToneProfileName
        /// </summary>
        private string _spotColorHalfToneProfileName = string.Empty;

        /// <summary>
        /// SpTonerBackValue
        /// </summary>
        private int _spTonerBackValue = SPTONER_VALUE;
        /// <summary>
        /// SpTonerFrontValue
        /// </summary>
        private int _spTonerFrontValue = SPTONER_VALUE;
        /// <summary>
        /// SpTonerFrontBackValue
        /// </summary>
        private string _spTonerFrontBackValue = string.Empty;

        /// <summary>
        /// SpTonerToSpotColorValueCMYK
        /// </summary>
        private string _spTonerToSpotColorValueCMYK = string.Empty;

        /// <summary>
        /// Fixed culture for the N2 numbers in SpotColorLab and SpotColorCMYK, so those two strings
        /// do not follow InternationalPreference the way their Txt counterparts do.
        /// </summary>
        private CultureInfo _jpCulture = new CultureInfo("ja-JP");

        #endregion

        #region public filed
        /// <summary>
        /// Setting Type raises only its own notification. SpotColorIcon and the two visibility
        /// properties compute from it on every get, and the info icon dictionary is built from it
        /// once, at the end of the constructor.
        /// </summary>
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        /// <summary>
        /// Stored without any change notification, unlike most setters here.
        /// </summary>
        public int InkType
        {
            get
            {
                return _inkType;
            }
            set
            {
                _inkType = value;
            }
        }

        /// <summary>
        /// Integer category from the PropDict; the string forms in SpotColorCategory and
        /// SpotColorShowCategory are set by their own keys and are not derived from this value.
        /// </summary>
        public int Category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
                OnPropertyChanged(API_CATEGORY);
            }
        }

        /// <summary>
        /// Copies the flag into IsSpotColorChanged, so the two are equal whenever this setter
        /// writes last; a later SpotColorChanged pair in the constructor can set IsSpotColorChanged
        /// to a different value.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return _isChanged;
            }
            set
            {
                _isChanged = value;
                IsSpotColorChanged = _isChanged;
                OnPropertyChanged(nameof(IsSpotColorChanged));
            }
        }

        /// <summary>
        /// Mirrors the name into SpotColorName, which carries the notification, so bindings to
        /// SpotColorName see the new name; a later SpotColorName pair overrides it.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                SpotColorName = _name;
                OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }

        /// <summary>
        /// Each Lab component setter rebuilds both Lab strings from all three components, using the
        /// other two as they stand (0 until set). The strings are therefore complete only after all
        /// three have been assigned.
        /// </summary>
        public double SpotColorLabL
        {
            get
            {
                return _spotColorLabL;
            }
            set
            {
                _spotColorLabL = value;
                SetLabValue();
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        public double SpotColorLabA
        {
            get
            {
                return _spotColorLabA;
            }
            set
            {
                _spotColorLabA = value;
                SetLabValue();
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        public double SpotColorLabB
        {
            get
            {
                return _spotColorLabB;
            }
            set
            {
                _spotColorLabB = value;
                SetLabValue();
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        /// <summary>
        /// Each channel setter rebuilds both CMYK strings from all four current channels, with
        /// unset channels read as 0.
        /// </summary>
        public double SpotColorC
        {
            get
            {
                return _spotColorC;
            }
            set
            {
                _spotColorC = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        public double SpotColorM
        {
            get
            {
                return _spotColorM;
            }
            set
            {
                _spotColorM = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        public double SpotColorY
        {
            get
            {
                return _spotColorY;
            }
            set
            {
                _spotColorY = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        /// <summary>
        /// Besides the CMYK strings, only this channel's setter recomputes InkStyle_ND, from all
        /// four channels as they are at that moment. For example, with C already 100 and M and Y at
        /// 0, setting K to 0 makes InkStyle_ND 0.62.
        /// </summary>
        public double SpotColorK
        {
            get
            {
                return _spotColorK;
            }
            set
            {
                _spotColorK = value;
                SetCMYKValue();
                SetNDValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        /// <summary>
        /// Read by the TintCurveName setter to choose between an empty halftone label and the
        /// default-halftone resource string, so it has to be set before TintCurveName for that
        /// choice to see it.
        /// </summary>
        public int IsTintUsed
        {
            get
            {
                return _isTintUsed;
            }
            set
            {
                _isTintUsed = value;
            }
        }

        public string TintCurveName
        {
            get
            {
                return _tintCurveName;
            }
            set
            {

                // Upper-cases the value and compares it with DefaultTintCurveName, which the
                // constructor has already upper-cased, so the match ignores case. For example, a
                // default of "Standard" and a value of "standard" both become "STANDARD", and the
                // stored name becomes empty.
                if (value.ToUpper().Equals(_defaultTintCurveName))
                {
                    _tintCurveName = "";
                }
                else
                {
                    _tintCurveName = value;
                }

                // A non-empty name is shown as it is. An empty name, whether given blank or
                // blanked above as the default, shows nothing when IsTintUsed is 0 and the default
                // halftone resource string for any other IsTintUsed.
                if (!string.IsNullOrEmpty(_tintCurveName))
                {
                    SpotColorHalfTone = _tintCurveName;
                }
                else if (IsTintUsed == 0)
                {
                    SpotColorHalfTone = "";
                }
                else
                {
                    SpotColorHalfTone = ApplicationStrings.spotColor_Halftone_data;
                }
                OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }

        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {

                // Keeps the full name; only the display copy below is shortened.
                _profileName = value;
                // profileName drop its last character
                if (!string.IsNullOrEmpty(_profileName))
                {
                    // Drops the final character, so "ABC1" becomes "ABC". An empty or null name
                    // leaves SpotColorHalfToneProfileName as it was, though the notification below
                    // still fires.
                    SpotColorHalfToneProfileName = _profileName.Substring(0, _profileName.Length - 1);
                }
                OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }

        /// <summary>
        /// Stored without notification; the constructor unboxes it as ushort.
        /// </summary>
        public UInt16 Order
        {
            get
            {
                return _order;
            }
            set
            {
                _order = value;
            }
        }

        /// <summary>
        /// The constructor stores this value upper-cased. TintCurveName compares its upper-cased
        /// value against it without upper-casing it again, so a value set here later needs to be
        /// upper case already for the match to succeed.
        /// </summary>
        public string DefaultTintCurveName
        {
            get
            {
                return _defaultTintCurveName;
            }
            set
            {
                _defaultTintCurveName = value;
                OnPropertyChanged(nameof(DefaultTintCurveName));
            }
        }

        /// <summary>
        /// Only stored and notified here; nothing else in this class reads it.
        /// </summary>
        public int BaseDataType
        {
            get
            {
                return _baseDataType;
            }
            set
            {
                _baseDataType = value;
                OnPropertyChanged(BASEDATATYPE);
            }
        }

        /// <summary>
        /// Written by SetNDValue whenever SpotColorK is set and directly by an InkStyle_ND pair in
        /// the constructor; whichever runs last wins.
        /// </summary>
        public double InkStyle_ND
        {
            get
            {
                return _inkStyleND;
            }
            set
            {
                _inkStyleND = value;
                OnPropertyChanged(INK_STYLE_ND);
            }
        }

        public int InkStyle_Type
        {
            get
            {
                return _InkStyleType;
            }
            set
            {
                _InkStyleType = value;
                OnPropertyChanged(INK_STYLE_TYPE);
            }
        }

        /// <summary>
        /// Overwritten by SpotColorShowCategory, so its value depends on which of the two keys
        /// comes later in the PropDict.
        /// </summary>
        public string SpotColorCategory
        {
            get
            {
                return _spotColorCategory;
            }
            set
            {
                _spotColorCategory = value;
                OnPropertyChanged(SPOT_COLOR_CATEGORY);
            }
        }

        /// <summary>
        /// Also writes the same text into SpotColorCategory, replacing any value that an earlier
        /// SpotColorCategory pair set.
        /// </summary>
        public string SpotColorShowCategory
        {
            get
            {
                return _spotColorShowCategory;
            }
            set
            {
                _spotColorShowCategory = value;
                SpotColorCategory = value;
                OnPropertyChanged(SPOT_COLOR_SHOW_CATEGORY);
            }
        }

        /// <summary>
        /// Written directly by a SpotColorChanged pair, and also through IsChanged, which copies
        /// its own flag here.
        /// </summary>
        public bool IsSpotColorChanged
        {
            get
            {
                return _spotColorChanged;
            }
            set
            {
                _spotColorChanged = value;
                OnPropertyChanged(nameof(IsSpotColorChanged));
            }
        }

        /// <summary>
        /// Looked up in application resources on every get: Type 1 gives the ready icon, 3 the
        /// delete icon and any other Type null. The as cast also gives null when the resource is
        /// missing or is not a BitmapImage.
        /// </summary>
        public BitmapImage SpotColorIcon
        {
            get
            {
                BitmapImage spotIcon = null;
                switch (_type)
                {
                    case 1:
                        spotIcon = Application.Current.Resources["Icon_Ready_16"] as BitmapImage;
                        break;
                    case 3:
                        spotIcon = Application.Current.Resources["Icon_Delete_16"] as BitmapImage;
                        break;
                    default:
                        spotIcon = null;
                        break;
                }
                return spotIcon;
            }
        }

        /// <summary>
        /// Matches the Type 1 case of SpotColorIcon; CreateInfoIconList passes it to CheckInfoIcon
        /// for the ready key.
        /// </summary>
        public Visibility ReadyIconVisible
        {
            get
            {
                if (1 == Type)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Matches the Type 3 case of SpotColorIcon; CreateInfoIconList passes it to CheckInfoIcon
        /// for the delete key.
        /// </summary>
        public Visibility DeleteIconVisible
        {
            get
            {
                if (3 == Type)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Comma-terminated list of the keys in InfoIcons, rebuilt only by CreateInfoIconText.
        /// </summary>
        public string SpotInfoIconText
        {
            get
            {
                return _spotInfoIconText;
            }
            set
            {
                _spotInfoIconText = value;
                OnPropertyChanged(nameof(SpotInfoIconText));
            }
        }

        /// <summary>
        /// Replacing the dictionary does not rebuild SpotInfoIconText; CreateInfoIconText has to
        /// run afterwards for the text to match the new keys.
        /// </summary>
        public Dictionary<string, string> InfoIcons
        {
            get
            {
                return _infoIcons;
            }
            set
            {
                _infoIcons = value;
            }
        }

        /// <summary>
        /// Adds the key when the icon should show and removes it when it should not, rebuilding the
        /// text only when the dictionary actually changed. The ContainsKey check makes a repeated
        /// Visible call a no-op instead of a duplicate Add.
        /// </summary>
        public void CheckInfoIcon(string iconKey, System.Windows.Visibility vb)

        {
            if (Visibility.Visible == vb)
            {
                if (!InfoIcons.ContainsKey(iconKey))
                {
                    // The literal key "null" marks an item without an icon and stores the grid's
                    // empty-value label as its value; every other key stores an empty string.
                    if ("null" == iconKey)
                    {
                        string statusVal = RadControlStrings.GridViewFilterDistinctValueStringEmpty;
                        InfoIcons.Add(iconKey, statusVal);
                        CreateInfoIconText();
                    }
                    else
                    {
                        InfoIcons.Add(iconKey, "");
                        CreateInfoIconText();
                    }
                }
            }
            else if (InfoIcons.ContainsKey(iconKey))
            {
                InfoIcons.Remove(iconKey);
                CreateInfoIconText();
            }
        }

        /// <summary>
        /// Type 1 adds Icon_Ready_16, Type 3 adds Icon_Delete_16, and any other Type adds neither
        /// but adds "null", since SpotColorIcon is null then. A Type 1 or 3 item whose resource
        /// lookup fails gets "null" beside its own key. This method only ever adds "null" and never
        /// hides it.
        /// </summary>
        public void CreateInfoIconList()
        {
            CheckInfoIcon("Icon_Ready_16", ReadyIconVisible);
            CheckInfoIcon("Icon_Delete_16", DeleteIconVisible);
            if (null == SpotColorIcon)
            {
                CheckInfoIcon("null", Visibility.Visible);
            }
        }

        /// <summary>
        /// Clears the text and appends each key with a trailing comma in the dictionary's
        /// enumeration order: one ready entry gives "Icon_Ready_16,", and an empty dictionary gives
        /// an empty string. Each append goes through the setter, so a notification fires for every
        /// key.
        /// </summary>
        public void CreateInfoIconText()
        {
            SpotInfoIconText = string.Empty;
            foreach (KeyValuePair<string, string> dic in InfoIcons)
            {
                SpotInfoIconText += string.Format("{0},", dic.Key);
            }
        }

        /// <summary>
        /// Set directly by a SpotColorName pair, or indirectly through Name; whichever comes later
        /// in the PropDict wins.
        /// </summary>
        public string SpotColorName
        {
            get
            {
                return _spotColorName;
            }
            set
            {
                _spotColorName = value;
                OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }

        /// <summary>
        /// Rebuilt by SetLabValue whenever a Lab component changes; a SpotColorLab pair can replace
        /// it until the next component change.
        /// </summary>
        public string SpotColorLab
        {
            get
            {
                return _spotColorLab;
            }
            set
            {
                _spotColorLab = value;
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        /// <summary>
        /// Holds the same Lab text with numbers formatted through InternationalPreference. Only
        /// SetLabValue writes it here, so a SpotColorLab pair leaves it untouched.
        /// </summary>
        public string SpotColorLabTxt
        {
            get
            {
                return _spotColorLabTxt;
            }
            set
            {
                _spotColorLabTxt = value;
                OnPropertyChanged(nameof(SpotColorLabTxt));
            }
        }

        /// <summary>
        /// Rebuilt by SetCMYKValue whenever a channel changes; a SpotColorCMYK pair can replace it
        /// until the next channel change.
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return _spotColorCMYK;
            }
            set
            {
                _spotColorCMYK = value;
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        /// <summary>
        /// Holds the same CMYK text with numbers formatted through InternationalPreference. Only
        /// SetCMYKValue writes it, so a SpotColorCMYK pair leaves it untouched.
        /// </summary>
        public string SpotColorCMYKTxt
        {
            get
            {
                return _spotColorCMYKTxt;
            }
            set
            {
                _spotColorCMYKTxt = value;
                OnPropertyChanged(nameof(SpotColorCMYKTxt));
            }
        }

        /// <summary>
        /// Written by the TintCurveName setter and by a SpotColorHalfTone pair; whichever runs
        /// later wins.
        /// </summary>
        public string SpotColorHalfTone
        {
            get
            {
                return _spotColorHalfTone;
            }
            set
            {
                _spotColorHalfTone = value;
                OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }

        /// <summary>
        /// Written by the ProfileName setter with the last character dropped, or directly,
        /// unshortened, by its own PropDict pair.
        /// </summary>
        public string SpotColorHalfToneProfileName
        {
            get
            {
                return _spotColorHalfToneProfileName;
            }
            set
            {
                _spotColorHalfToneProfileName = value;
                OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }

        /// <summary>
        /// The C, M, Y and K setters in this group do not rebuild SpTonerToSpotColorValueCMYK; the
        /// summary picks up their values only when UseSpTonerToSpotColorValue is next set.
        /// </summary>
        public double SpTonerToSpotColorCValue
        {
            get
            {
                return _spTonerToSpotColorCValue;
            }
            set
            {
                _spTonerToSpotColorCValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_C);
            }
        }

        public double SpTonerToSpotColorMValue
        {
            get
            {
                return _spTonerToSpotColorMValue;
            }
            set
            {
                _spTonerToSpotColorMValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_M);
            }
        }

        public double SpTonerToSpotColorYValue
        {
            get
            {
                return _spTonerToSpotColorYValue;
            }
            set
            {
                _spTonerToSpotColorYValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_Y);
            }
        }

        public double SpTonerToSpotColorKValue
        {
            get
            {
                return _spTonerToSpotColorKValue;
            }
            set
            {
                _spTonerToSpotColorKValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_K);
            }
        }

        /// <summary>
        /// Side value shown in the summary for every branch except the front-only one.
        /// </summary>
        public double SpTonerToBackSpotColorValue
        {
            get
            {
                return _spTonerToBackSpotColorValue;
            }
            set
            {
                _spTonerToBackSpotColorValue = value;
                OnPropertyChanged(API_SPTONER_TO_BACK_SPOT_COLOR);
            }
        }

        /// <summary>
        /// Side value shown in the summary only in the front-only branch.
        /// </summary>
        public double SpTonerToFrontSpotColorValue
        {
            get
            {
                return _spTonerToFrontSpotColorValue;
            }
            set
            {
                _spTonerToFrontSpotColorValue = value;
                OnPropertyChanged(API_SPTONER_TO_FRONT_SPOT_COLOR);
            }
        }

        /// <summary>
        /// Back toner code. With a non-zero front code, a back code of 0 sends the summary to the
        /// front-only branch.
        /// </summary>
        public int SpTonerBackValue
        {
            get
            {
                return _spTonerBackValue;
            }
            set
            {
                _spTonerBackValue = value;
                OnPropertyChanged(API_SPTONER_BACK);
            }
        }

        /// <summary>
        /// Front toner code. 0 selects the back-only branch. In the front-only branch, 4, 2, 3, 5
        /// and 6 pick clear, gold, white, custom red and pink, and any other code picks silver.
        /// </summary>
        public int SpTonerFrontValue
        {
            get
            {
                return _spTonerFrontValue;
            }
            set
            {
                _spTonerFrontValue = value;
                OnPropertyChanged(API_SPTONER_FRONT);
            }
        }

        /// <summary>
        /// Stored and notified only; the summary logic does not read it.
        /// </summary>
        public string SpTonerFrontBackValue
        {
            get
            {
                return _spTonerFrontBackValue;
            }
            set
            {
                _spTonerFrontBackValue = value;
                OnPropertyChanged(API_SPTONER_FRONT_BACK);
            }
        }

        /// <summary>
        /// Only 0 and 1 are recognised when both toner codes are non-zero; any other value with
        /// both codes set falls through to the front-only branch.
        /// </summary>
        public int AutoSelectSpecialTonerValue
        {
            get
            {
                return _autoSelectSpecialTonerValue;
            }
            set
            {
                _autoSelectSpecialTonerValue = value;
                OnPropertyChanged(API_AUTO_SELECT);
            }
        }

        /// <summary>
        /// Rebuilds the summary immediately from the toner codes, flag and values as they stand;
        /// false clears it. In the constructor, those pairs must come before this one for the
        /// summary to reflect them.
        /// </summary>
        public bool UseSpTonerToSpotColorValue
        {
            get
            {
                return _useSpTonerToSpotColorValue;
            }
            set
            {
                _useSpTonerToSpotColorValue = value;
                SetSpTonerToSpotColorCMYKValue();
                OnPropertyChanged(API_USER_SPTONER_TO_SPOT_COLOR);
            }
        }

        /// <summary>
        /// A pair with this key replaces the summary built by the UseSpTonerToSpotColorValue setter
        /// whenever it comes later in the PropDict.
        /// </summary>
        public string SpTonerToSpotColorValueCMYK
        {
            get
            {
                return _spTonerToSpotColorValueCMYK;
            }
            set
            {
                _spTonerToSpotColorValueCMYK = value;
                OnPropertyChanged(SPTONER_TO_SPOT_COLOR_CMYK);
            }
        }
        #endregion

        /// <summary>
        /// With a null item list the constructor returns at once. Every field then keeps its
        /// initial value, DefaultTintCurveName stays empty and no info icons are built.
        /// </summary>
        public SpotColorListItemModel(PropDict props, string tintCurveName)
        {
            if (null == props.item)
            {
                return;
            }

            // Set before the loop because the TintCurveName setter compares against it, and it is
            // stored upper-cased so that comparison ignores case.
            DefaultTintCurveName = tintCurveName.ToUpper();

            // Pairs are applied in PropDict order through the public setters, so the derived
            // strings, ND and summary follow that order; keys not listed fall into the default
            // case and are ignored.
            foreach (PropKeyValue kvp in props.item)
            {
                switch (kvp.key)
                {
                    case API_TYPE:
                        Type = (int)kvp.val;
                        break;
                    case API_INKTYPE:
                        InkType = (int)kvp.val;
                        break;
                    case API_CATEGORY:
                        Category = (int)kvp.val;
                        break;
                    case API_SPOT_COLOR_CHANGED:
                        IsChanged = (bool)kvp.val;
                        break;
                    case API_SPOT_COLOR_NAME:
                        Name = (string)kvp.val;
                        break;
                    case API_SPOT_COLOR_LAbL:
                        SpotColorLabL = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_LAbA:
                        SpotColorLabA = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_LAbB:
                        SpotColorLabB = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_C:
                        SpotColorC = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_M:
                        SpotColorM = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_Y:
                        SpotColorY = (double)kvp.val;
                        break;
                    case API_SPOT_COLOR_K:
                        SpotColorK = (double)kvp.val;
                        break;
                    case API_IS_TINTUSED:
                        IsTintUsed = (int)kvp.val;
                        break;
                    case API_TINT_CURVE_NAME:
                        TintCurveName = (string)kvp.val;
                        break;
                    case API_PROFILE_NAME:
                        ProfileName = (string)kvp.val;
                        break;
                    case SPOT_COLOR_CATEGORY:
                        SpotColorCategory = (string)kvp.val;
                        break;
                    case SPOT_COLOR_SHOW_CATEGORY:
                        SpotColorShowCategory = (string)kvp.val;
                        break;
                    case SPOT_COLOR_CHANGE:
                        IsSpotColorChanged = (bool)kvp.val;
                        break;
                    case SPOT_COLOR_NAME:
                        SpotColorName = (string)kvp.val;
                        break;
                    case SPOT_COLOR_LAB:
                        SpotColorLab = (string)kvp.val;
                        break;
                    case SPOT_COLOR_CMYK:
                        SpotColorCMYK = (string)kvp.val;
                        break;
                    case SPOT_COLOR_HALF_TONE:
                        SpotColorHalfTone = (string)kvp.val;
                        break;
                    case SPOT_COLOR_HALF_TONE_PROFILE_NAME:
                        SpotColorHalfToneProfileName = (string)kvp.val;
                        break;
                    case SPOT_COLOR_ORDER:
                        Order = (ushort)kvp.val;
                        break;
                    case BASEDATATYPE:
                        BaseDataType = (int)kvp.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_C:
                        SpTonerToSpotColorCValue = (double)kvp.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_M:
                        SpTonerToSpotColorMValue = (double)kvp.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_Y:
                        SpTonerToSpotColorYValue = (double)kvp.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_K:
                        SpTonerToSpotColorKValue = (double)kvp.val;
                        break;
                    case API_SPTONER_TO_BACK_SPOT_COLOR:
                        SpTonerToBackSpotColorValue = (double)kvp.val;
                        break;
                    case API_SPTONER_TO_FRONT_SPOT_COLOR:
                        SpTonerToFrontSpotColorValue = (double)kvp.val;
                        break;
                    case API_SPTONER_BACK:
                        SpTonerBackValue = (int)kvp.val;
                        break;
                    case API_SPTONER_FRONT:
                        SpTonerFrontValue = (int)kvp.val;
                        break;
                    case API_SPTONER_FRONT_BACK:
                        SpTonerFrontBackValue = (string)kvp.val;
                        break;
                    case API_AUTO_SELECT:
                        AutoSelectSpecialTonerValue = (int)kvp.val;
                        break;
                    case API_USER_SPTONER_TO_SPOT_COLOR:
                        // Compares the unboxed int with 1, so 1 gives true and 0 or 2 give false.
                        if (USE_SPTONER_TO_SPOTCOLOR_VALUE.Equals((int)kvp.val))
                        {
                            UseSpTonerToSpotColorValue = true;
                        }
                        else
                        {
                            UseSpTonerToSpotColorValue = false;
                        }
                        break;
                    case SPTONER_TO_SPOT_COLOR_CMYK:
                        SpTonerToSpotColorValueCMYK = (string)kvp.val;
                        break;
                    case INK_STYLE_ND:
                        InkStyle_ND = (double)kvp.val;
                        break;
                    case INK_STYLE_TYPE:
                        InkStyle_Type = (int)kvp.val;
                        break;
                    default:
                        break;
                }
            }

            // Runs once after all pairs, when Type is final, to fill InfoIcons and
            // SpotInfoIconText.
            CreateInfoIconList();
        }

        /// <summary>
        /// Fills the same resource format twice. SpotColorLab gets N2 numbers in the fixed ja-JP
        /// culture (53.2 gives "53.20"); SpotColorLabTxt gets ConvertNumFormat with DECIMAL_DIGITS
        /// for display.
        /// </summary>
        private void SetLabValue()
        {
            SpotColorLab = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                                         _spotColorLabL.ToString("N2", _jpCulture), //LAB L
                                         _spotColorLabA.ToString("N2", _jpCulture), //LAB A
                                         _spotColorLabB.ToString("N2", _jpCulture));//LAB B

            SpotColorLabTxt = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                                         InternationalPreference.Current.ConvertNumFormat(_spotColorLabL, DECIMAL_DIGITS, "N"), //LAB L
                                         InternationalPreference.Current.ConvertNumFormat(_spotColorLabA, DECIMAL_DIGITS, "N"), //LAB A
                                         InternationalPreference.Current.ConvertNumFormat(_spotColorLabB, DECIMAL_DIGITS, "N"));//LAB B
        }

        /// <summary>
        /// Same pattern as SetLabValue over the four channels; a cyan value of 100 appears as
        /// "100.00" in SpotColorCMYK.
        /// </summary>
        private void SetCMYKValue()
        {
            SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                          _spotColorC.ToString("N2", _jpCulture), //Cyan
                                          _spotColorM.ToString("N2", _jpCulture), //Magenta
                                          _spotColorY.ToString("N2", _jpCulture), //Yellow
                                          _spotColorK.ToString("N2", _jpCulture));//Key

            SpotColorCMYKTxt = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                          InternationalPreference.Current.ConvertNumFormat(_spotColorC, DECIMAL_DIGITS, "N"), //Cyan
                                          InternationalPreference.Current.ConvertNumFormat(_spotColorM, DECIMAL_DIGITS, "N"), //Magenta
                                          InternationalPreference.Current.ConvertNumFormat(_spotColorY, DECIMAL_DIGITS, "N"), //Yellow
                                          InternationalPreference.Current.ConvertNumFormat(_spotColorK, DECIMAL_DIGITS, "N"));//Key
        }

        /// <summary>
        /// Rounds the computed ND to three decimals by formatting it with F3 and parsing it back;
        /// 0.24674 becomes 0.247.
        /// </summary>
        private void SetNDValue()
        {
            InkStyle_ND = double.Parse(GetNDValueFromCMYK(this).ToString("F3"));
        }

        /// <summary>
        /// Sums the four channel contributions from GetSubNDValue and clamps the total to
        /// ND_MIN..ND_MAX. Cyan at 50 alone gives about 0.247, and all four channels at 0 give 0,
        /// which is raised to 0.001.
        /// </summary>
        public static double GetNDValueFromCMYK(SpotColorListItemModel item)
        {
            double convertedValue = 0.0;
            double foo = 0.0;
            foo = GetSubNDValue(InkStyleItemModel.EProcessColor.ECYAN, item.SpotColorC);
            convertedValue += foo;
            foo = GetSubNDValue(InkStyleItemModel.EProcessColor.EMAGENTA, item.SpotColorM);
            convertedValue += foo;
            foo = GetSubNDValue(InkStyleItemModel.EProcessColor.EYELLOW, item.SpotColorY);
            convertedValue += foo;
            foo = GetSubNDValue(InkStyleItemModel.EProcessColor.EBLACK, item.SpotColorK);
            convertedValue += foo;

            // The clamp applies to the total only, not to each channel's share.
            if (convertedValue < ND_MIN)
            {
                convertedValue = ND_MIN;
            }
            else if (convertedValue > ND_MAX)
            {
                convertedValue = ND_MAX;
            }

            return convertedValue;
        }

        /// <summary>
        /// Maps the color to its density constant and applies the log formula to the channel's
        /// percentage.
        /// </summary>
        private static double GetSubNDValue(InkStyleItemModel.EProcessColor color, double dComponent)
        {
            double density = 0.0;
            switch (color)
            {
                case InkStyleItemModel.EProcessColor.ECYAN:
                    density = PROCESS_ND_CYAN;
                    break;
                case InkStyleItemModel.EProcessColor.EMAGENTA:
                    density = PROCESS_ND_MAGENTA;
                    break;
                case InkStyleItemModel.EProcessColor.EYELLOW:
                    density = PROCESS_ND_YELLOW;
                    break;
                case InkStyleItemModel.EProcessColor.EBLACK:
                    density = PROCESS_ND_BLACK;
                    break;
                default:
                    break;
            }
            // Computes -1.7 * log10(1 - c * (1 - 10^(-(40/68) * D))), where c is the percentage
            // divided by 100. Since 1.7 * 40 / 68 equals 1, c = 1 returns D exactly and c = 0
            // returns 0. For cyan at c = 0.5: 1 - 0.5 * 0.568 = 0.716, log10 gives -0.145, result
            // 0.247. An unmatched color leaves D at 0 and returns 0.
            return (-1.70 * Math.Log10(1 - (((dComponent / 100.0) * (1 - (Math.Pow(10, -(40.0 / 68.0) * density))))))); // -1.7Log(1-c(1-Math(10,-(40/68)D))
        }

        /// <summary>
        /// Picks a side title and toner label from the two codes and the auto-select flag, then
        /// builds the string in getSpTonerToSpotColorValueCMYK. Branches are tested in order, so a
        /// front code of 0 decides first. The initial codes front=1, back=1 with auto-select 0 give
        /// the front+back title, a silver label and the back-side value.
        /// </summary>
        private void SetSpTonerToSpotColorCMYKValue()
        {
            if (UseSpTonerToSpotColorValue)
            {
                // #1
                // no front
                if (SpTonerFrontValue == 0)
                {
                    // Back codes 2, 3 and 6 give gold, white and pink; any other code, 0 included,
                    // falls back to silver under the back title.
                    if (2.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_gold,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (3.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_white,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (6.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_pink,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_silver,
                                                       _spTonerToBackSpotColorValue);
                    }
                }
                // #2
                // front + back #1
                else if (SpTonerFrontValue != 0 && SpTonerBackValue != 0 && AutoSelectSpecialTonerValue == 0)
                {
                    // Both codes set with auto-select 0: the label still comes from the back code
                    // and the back-side value, under the front+back title.
                    if (2.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_gold,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (3.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_white,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (6.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_pink,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_silver,
                                                       _spTonerToBackSpotColorValue);
                    }
                }
                // front + back #2
                else if (SpTonerFrontValue != 0 && SpTonerBackValue != 0 && AutoSelectSpecialTonerValue == 1)
                {
                    // Same back-code mapping under the auto-select title when the flag is 1.
                    if (2.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_gold,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (3.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_white,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else if (6.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_pink,
                                                       _spTonerToBackSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_silver,
                                                       _spTonerToBackSpotColorValue);
                    }
                }
                else // Front
                {
                    // Reached when the front code is non-zero and either the back code is 0 or
                    // auto-select is neither 0 nor 1. Uses the front code and the front-side
                    // value; this is the only mapping that offers clear and custom red.
                    if (4.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_clear,
                                                       SpTonerToFrontSpotColorValue);
                    }
                    else if (2.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_gold,
                                                       SpTonerToFrontSpotColorValue);
                    }
                    else if (3.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_white,
                                                       SpTonerToFrontSpotColorValue);
                    }
                    else if (5.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_customred,
                                                       SpTonerToFrontSpotColorValue);
                    }
                    else if (6.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_pink,
                                                       SpTonerToFrontSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                       ApplicationStrings.jobLogSettingView_specialToner_silver,
                                                       SpTonerToFrontSpotColorValue);
                    }
                }
            }
            else
            {
                // With the option off, the summary is cleared whatever the toner codes are.
                SpTonerToSpotColorValueCMYK = string.Empty;
            }
        }

        /// <summary>
        /// Joins the title and toner label with " - ", then fills the summary resource format.
        /// Placeholder 0 is that label, 1 to 4 are C, M, Y and K, and 5 is the side value, each
        /// number going through ConvertNumFormat with DECIMAL_DIGITS.
        /// </summary>
        private void getSpTonerToSpotColorValueCMYK(string stFrontBack, string spTonerColor, double douFrontBackColor)
        {
            StringBuilder sbSpTonerColor = new StringBuilder();
            sbSpTonerColor.Append(stFrontBack);// ex: FRONT - clear
            sbSpTonerColor.Append(" - ");
            sbSpTonerColor.Append(spTonerColor);
            SpTonerToSpotColorValueCMYK = string.Format(ApplicationStrings.spTonerToSpotColorManager_CMYK_Value,
                                                sbSpTonerColor.ToString(),
                                                InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorCValue, DECIMAL_DIGITS, "N"), //Cyan
                                                InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorMValue, DECIMAL_DIGITS, "N"), //Magenta
                                                InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorYValue, DECIMAL_DIGITS, "N"), //Yellow
                                                InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorKValue, DECIMAL_DIGITS, "N"),//Key
                                                InternationalPreference.Current.ConvertNumFormat(douFrontBackColor, DECIMAL_DIGITS, "N"));
        }
    }
}
