/*
 * Builds a bindable spot-color list entry from a PropDict of key/value pairs and keeps
 * human-readable display strings in step with the raw values. The constructor hands each key to a
 * property setter. Many setters also rebuild a derived display string (Lab, CMYK, halftone,
 * profile name, toner summary) and raise a change notification. Setting K also recomputes an
 * optical density from all four CMYK components through GetNDValueFromCMYK and GetSubNDValue.
 * Derived values are computed from whatever the other fields hold when a setter runs, so the order
 * in which keys arrive in the PropDict affects the result.
 */
using System;
using System.Text;
using System.Windows.Media.Imaging;
using ItemModel = TalviTec.PPSP.Framework.Models.ItemModel;
using PropDict = TalviTec.PPSP.PrintService.PropDict;
using PropKeyValue = TalviTec.PPSP.PrintService.PropKeyValue;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    public class SpotColorListItemModel : ItemModel
    {
        #region Constants
        /// <summary>
        /// Keys for raw values as they arrive in the PropDict. Most of them also serve as the names
        /// passed to OnPropertyChanged, because they equal the matching property names.
        /// </summary>
        private const string API_TYPE = "type";
        private const string API_INKTYPE = "inktype";
        private const string API_CATEGORY = "Category";
        private const string API_SPOT_COLOR_CHANGED = "Changed";
        private const string API_SPOT_COLOR_NAME = "Name";
        private const string API_SPOT_COLOR_LAbL = "SpotColorLabL";
        private const string API_SPOT_COLOR_LAbA = "SpotColorLabA";
        private const string API_SPOT_COLOR_LAbB = "SpotColorLabB";
        private const string API_SPOT_COLOR_C = "SpotColorC";
        private const string API_SPOT_COLOR_M = "SpotColorM";
        private const string API_SPOT_COLOR_Y = "SpotColorY";
        private const string API_SPOT_COLOR_K = "SpotColorK";
        private const string API_SPTONER_TO_SPOT_COLOR_C = "SpTonerToSpotColorCValue";
        private const string API_SPTONER_TO_SPOT_COLOR_M = "SpTonerToSpotColorMValue";
        private const string API_SPTONER_TO_SPOT_COLOR_Y = "SpTonerToSpotColorYValue";
        private const string API_SPTONER_TO_SPOT_COLOR_K = "SpTonerToSpotColorKValue";
        private const string API_SPTONER_TO_BACK_SPOT_COLOR = "SpTonerToBackSpotColorValue";
        private const string API_SPTONER_TO_FRONT_SPOT_COLOR = "SpTonerToFrontSpotColorValue";
        private const string API_SPTONER_BACK = "SpTonerBackValue";
        private const string API_SPTONER_FRONT = "SpTonerFrontValue";
        private const string API_SPTONER_FRONT_BACK = "SpTonerFrontBackValue";
        private const string API_USER_SPTONER_TO_SPOT_COLOR = "UseSpTonerToSpotColorValue";
        private const string SPTONER_TO_SPOT_COLOR_CMYK = "SpTonerToSpotColorValueCMYK";
        private const string API_TINT_CURVE_NAME = "TintCurveName";
        private const string API_IS_TINTUSED = "IsTintUsed";
        private const string API_PROFILE_NAME = "ProfileName";

        /// <summary>
        /// Keys for preformatted display values. A PropDict may carry these alongside the raw keys,
        /// and whichever arrives later overwrites the display string the raw setter built. They
        /// also name the display properties in change notifications.
        /// </summary>
        private const string SPOT_COLOR_CATEGORY = "SpotColorCategory";
        private const string SPOT_COLOR_SHOW_CATEGORY = "SpotColorShowCategory";
        private const string SPOT_COLOR_CHANGE = "SpotColorChanged";
        private const string SPOT_COLOR_NAME = "SpotColorName";
        private const string SPOT_COLOR_LAB = "SpotColorLab";
        private const string SPOT_COLOR_CMYK = "SpotColorCMYK";
        private const string SPOT_COLOR_HALF_TONE = "SpotColorHalfTone";
        private const string SPOT_COLOR_HALF_TONE_PROFILE_NAME = "SpotColorHalfToneProfileName";
        private const string SPOT_COLOR_ORDER = "Order";
        private const string BASEDATATYPE = "BaseDataType";
        private const int LAB_BASE = 0;
        /// <summary>
        /// Starting value for both SpTonerBackValue and SpTonerFrontValue. An entry without those
        /// keys therefore has front 1 and back 1, which takes the front-back branch of
        /// SetSpTonerToSpotColorCMYKValue with the silver resource and the back value.
        /// </summary>
        private const int SPTONER_VALUE = 1;

        /// <summary>
        /// Only an incoming value equal to 1 turns UseSpTonerToSpotColorValue on; 0 or any other
        /// integer turns it off.
        /// </summary>
        private const int USE_SPTONER_TO_SPOTCOLOR_VALUE = 1;

        private const string INK_STYLE_ND = "InkStyle_ND";
        private const string INK_STYLE_TYPE = "InkStyle_Type";

        /// <summary>
        /// Clamp range for the summed density in GetNDValueFromCMYK. ND_MAX (10.0) also serves as
        /// the base of the power in GetSubNDValue.
        /// </summary>
        private const double ND_MAX = 10.0;
        private const double ND_MIN = 0.001;

        /// <summary>
        /// Density contributed by each process color when its component is at 100 in GetSubNDValue;
        /// for example, K=100 with C, M and Y at 0 yields 1.73.
        /// </summary>
        private const double PROCESS_ND_CYAN = 0.62;
            private const double PROCESS_ND_MAGENTA = 0.77;
            private const double PROCESS_ND_YELLOW = 0.16;
            private const double PROCESS_ND_BLACK = 1.73;
        
        #endregion

        #region Valiables
        private int _type;
        private int _inkType;
        /// <summary>
        /// Number of decimal places passed to ConvertNumFormat for every formatted Lab, CMYK and
        /// toner number.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        private int _category;
        private bool _isChanged;
        private string _name = string.Empty;
        private double _spotColorLabL;
        private double _spotColorLabA;
        private double _spotColorLabB;

        private double _spotColorC;
        private double _spotColorM;
        private double _spotColorY;
        private double _spotColorK;

        private int _isTintUsed;
        private string _tintCurveName = string.Empty;
        private string _profileName = string.Empty;
        private ushort _order;

        /// <summary>
        /// Upper-cased curve name that TintCurveName treats as the default. It must hold its value
        /// before TintCurveName is set, which is why the constructor assigns it before reading any
        /// key.
        /// </summary>
        private string _defaultTintCurveName = string.Empty;

        private int _baseDataType;

        private double _inkStyleND;
        private int _InkStyleType;

        /// <summary>
        /// A PropDict whose item collection is null leaves every field at its initial value, with
        /// DefaultTintCurveName empty. Each value is unboxed by a cast, so a key whose boxed value
        /// has another type (an int under a double key, for instance) throws InvalidCastException.
        /// Unknown keys are ignored, and a key that appears twice keeps its last value.
        /// </summary>
        public SpotColorListItemModel(PropDict props, string tintCurveName)
        {
            if (props.item == null)
                return;

            // Assigned before the loop so the TintCurveName setter can compare against it.
            // tintCurveName must not be null, because it is upper-cased here.
            DefaultTintCurveName = tintCurveName.ToUpper();

            foreach (PropKeyValue childElem in props.item)
            {
                switch (childElem.key)
                {
                    case API_TYPE:
                        Type = (int)childElem.val;
                        break;
                    case API_INKTYPE:
                        InkType = (int)childElem.val;
                        break;
                    case API_CATEGORY:
                        Category = (int)childElem.val;
                        break;
                    case API_SPOT_COLOR_CHANGED:
                        IsChanged = (bool)childElem.val;
                        break;
                    case API_SPOT_COLOR_NAME:
                        Name = (string)childElem.val;
                        break;
                    case API_SPOT_COLOR_LAbL:
                        SpotColorLabL = (double)childElem.val;
                        break;
                    case API_SPOT_COLOR_LAbA:
                        SpotColorLabA = (double)childElem.val;
                        break;
                    case API_SPOT_COLOR_LAbB:
                        SpotColorLabB = (double)childElem.val;
                        break;
                    case API_SPOT_COLOR_C:
                        SpotColorC = (double)childElem.val;
                        break;
                    case API_SPOT_COLOR_M:
                        SpotColorM = (double)childElem.val;
                        break;
                    case API_SPOT_COLOR_Y:
                        SpotColorY = (double)childElem.val;
                        break;
                    // Setting K recomputes InkStyle_ND from the C, M and Y values read so far, so
                    // C, M or Y keys that arrive after K are not reflected in the density.
                    case API_SPOT_COLOR_K:
                        SpotColorK = (double)childElem.val;
                        break;
                    // IsTintUsed only stores its value. It must arrive before TintCurveName for
                    // the halftone text to take it into account; otherwise TintCurveName sees the
                    // initial 0.
                    case API_IS_TINTUSED:
                        IsTintUsed = (int)childElem.val;
                        break;
                    case API_TINT_CURVE_NAME:
                        TintCurveName = (string)childElem.val;
                        break;
                    case API_PROFILE_NAME:
                        ProfileName = (string)childElem.val;
                        break;

                    case SPOT_COLOR_CATEGORY:
                        SpotColorCategory = (string)childElem.val;
                        break;

                    case SPOT_COLOR_SHOW_CATEGORY:
                        SpotColorShowCategory = (string)childElem.val;
                        break;

                    // Sets only the display flag; the raw "Changed" key sets both IsChanged and
                    // this flag.
                    case SPOT_COLOR_CHANGE:
                        IsSpotColorChanged = (bool)childElem.val;
                        break;

                    case SPOT_COLOR_NAME:
                        SpotColorName = (string)childElem.val;
                        break;
                    case SPOT_COLOR_LAB:
                        SpotColorLab = (string)childElem.val;
                        break;

                    case SPOT_COLOR_CMYK:
                        SpotColorCMYK = (string)childElem.val;
                        break;

                    case SPOT_COLOR_HALF_TONE:
                        SpotColorHalfTone = (string)childElem.val;
                        break;
                    case SPOT_COLOR_HALF_TONE_PROFILE_NAME:
                        SpotColorHalfToneProfileName = (string)childElem.val;
                        break;
                    case SPOT_COLOR_ORDER:
                        Order = (ushort)childElem.val;
                        break;
                    case BASEDATATYPE:
                        BaseDataType = (int)childElem.val;
                        break;

                    case API_SPTONER_TO_SPOT_COLOR_C:
                        SpTonerToSpotColorCValue = (double)childElem.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_M:
                        SpTonerToSpotColorMValue = (double)childElem.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_Y:
                        SpTonerToSpotColorYValue = (double)childElem.val;
                        break;
                    case API_SPTONER_TO_SPOT_COLOR_K:
                        SpTonerToSpotColorKValue = (double)childElem.val;
                        break;
                    case API_SPTONER_TO_BACK_SPOT_COLOR:
                        SpTonerToBackSpotColorValue = (double)childElem.val;
                        break;
                    case API_SPTONER_TO_FRONT_SPOT_COLOR:
                        SpTonerToFrontSpotColorValue = (double)childElem.val;
                        break;
                    case API_SPTONER_BACK:
                        SpTonerBackValue = (int)childElem.val;
                        break;
                    case API_SPTONER_FRONT:
                        SpTonerFrontValue = (int)childElem.val;
                        break;
                    case API_SPTONER_FRONT_BACK:
                        SpTonerFrontBackValue = (string)childElem.val;
                        break;
                    case API_USER_SPTONER_TO_SPOT_COLOR:
                        // The setter immediately rebuilds the toner summary from the front/back
                        // selections and toner CMYK values already read. Toner keys that come
                        // after this one store their values without updating the summary.
                        if (USE_SPTONER_TO_SPOTCOLOR_VALUE.Equals((int)childElem.val))
                        {
                            UseSpTonerToSpotColorValue = true;
                        }
                        else
                        {
                            UseSpTonerToSpotColorValue = false;
                        }
                        break;
                    case SPTONER_TO_SPOT_COLOR_CMYK:
                        SpTonerToSpotColorValueCMYK = (string)childElem.val;
                        break;

                    // Overwrites the density computed when K was set, if this key comes after it.
                    case INK_STYLE_ND:
                        InkStyle_ND = (double)childElem.val;
                        break;

                    case INK_STYLE_TYPE:
                        InkStyle_Type = (int)childElem.val;
                        break;
                    default:
                        //DO NOTHING
                        break;
                }
            }
        }
        #endregion

        #region Properties
        public int Type
        {
            get { return _type; }
            set 
            { 
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Stored without raising a change notification, unlike most setters here.
        /// </summary>
        public int InkType
        {
            get { return _inkType; }
            set 
            {
                _inkType = value;
            }
        }

        public int Category
        {
            get { return _category; }
            set 
            {
                _category = value;
                OnPropertyChanged(API_CATEGORY);
            }
        }

        /// <summary>
        /// Also copies the flag into IsSpotColorChanged, which raises its own notification.
        /// </summary>
        public bool IsChanged
        {
            get { return _isChanged; }
            set 
            { 
                _isChanged = value;
                IsSpotColorChanged = _isChanged;
                OnPropertyChanged("IsSpotColorChanged");
            }
        }

        /// <summary>
        /// Copies the raw name into the display property SpotColorName as well.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                SpotColorName = _name;
                OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }

        /// <summary>
        /// Each Lab component setter rebuilds the whole SpotColorLab string from all three stored
        /// components, so the string reflects final values only after L, a and b are all set.
        /// </summary>
        public double SpotColorLabL
        {
            get { return _spotColorLabL; }

            set
            {
                _spotColorLabL = value;
                SetLabValue();
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }
        
        public double SpotColorLabA
        {   
            get { return _spotColorLabA; }
           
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
            {return _spotColorLabB;}

            set
            {
                _spotColorLabB = value;
                SetLabValue();
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        /// <summary>
        /// Each CMYK component setter rebuilds SpotColorCMYK from all four stored components; a
        /// component not yet set appears as 0.
        /// </summary>
        public double SpotColorC
        {
            get { return _spotColorC; }
            set 
            { 
                _spotColorC = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        public double SpotColorM
        {
            get { return _spotColorM; }
            set 
            {
                _spotColorM = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        public double SpotColorY
        {
            get { return _spotColorY; }
            set 
            {
                _spotColorY = value;
                SetCMYKValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        /// <summary>
        /// SetNDValue runs here and not in the C, M or Y setters. Changing C, M or Y afterwards
        /// leaves InkStyle_ND unchanged until K is set again.
        /// </summary>
        public double SpotColorK
        {
            get { return _spotColorK; }
            set 
            { 
                _spotColorK = value;
                SetCMYKValue();
                SetNDValue();
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        /// <summary>
        /// Plain storage. The TintCurveName setter reads it to choose the halftone text when no
        /// custom curve name remains.
        /// </summary>
        public int IsTintUsed
        {
            get { return _isTintUsed; }
            set 
            {
                _isTintUsed = value;
            }
        }

        /// <summary>
        /// Compares case-insensitively by upper-casing the value against the upper-cased default,
        /// so value must not be null. A name equal to the default is stored as empty. A non-empty
        /// stored name becomes SpotColorHalfTone directly. An empty one shows "" when IsTintUsed is
        /// 0 and the spotColor_Halftone_data resource string otherwise. For example, with default
        /// "CURVE1", setting "curve1" stores "" and, with IsTintUsed 1, shows the resource string.
        /// </summary>
        public string TintCurveName
        {
            get { return _tintCurveName; }
            set 
            {
                if (value.ToUpper().Equals(_defaultTintCurveName))
                {
                    _tintCurveName = "";
                }
                else
                {
                    _tintCurveName = value;
                }

                if (!string.IsNullOrEmpty(_tintCurveName))
                {
                    SpotColorHalfTone = _tintCurveName;
                }
                else
                {
                    if (IsTintUsed == 0)
                    {
                        SpotColorHalfTone = "";
                    }
                    else
                    {
                        SpotColorHalfTone = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.spotColor_Halftone_data;
                    }
                }
                
                OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }

        /// <summary>
        /// Drops the last character of a non-empty profile name for display, e.g. "Prof1x" shows as
        /// "Prof1". A null or empty name leaves SpotColorHalfToneProfileName at its previous value,
        /// but the notification is still raised.
        /// </summary>
        public string ProfileName
        {
            get { return _profileName; }
            set 
            {
                _profileName = value;
                
                if (!string.IsNullOrEmpty(_profileName))
                {
                    SpotColorHalfToneProfileName = _profileName.Substring(0, _profileName.Length - 1);
                }

                OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }

        public ushort Order
        {
            get { return _order; }
            set 
            {
                _order = value;
            }
        }

        /// <summary>
        /// Changing the default later does not re-evaluate a TintCurveName that is already stored.
        /// </summary>
        public string DefaultTintCurveName
        {
            get { return _defaultTintCurveName; }
            set 
            { 
                _defaultTintCurveName = value;
                OnPropertyChanged("DefaultTintCurveName");
            }
        }

        #region SpotColorType

        public int BaseDataType
        {
            get { return _baseDataType; }
            set
            {
                _baseDataType = value;
                OnPropertyChanged(BASEDATATYPE);
            }
        }

        public double InkStyle_ND
        {
            get { return _inkStyleND; }
            set
            {
                _inkStyleND = value;
                OnPropertyChanged(INK_STYLE_ND);
            }
        }

        public int InkStyle_Type
        {
            get { return _InkStyleType; }
            set
            {
                _InkStyleType = value;
                OnPropertyChanged(INK_STYLE_TYPE);
            }
        }

        #endregion
        #endregion

        #region DisplayProperty

        private string _spotColorCategory = string.Empty;

        public string SpotColorCategory
        {
            get { return _spotColorCategory; }
            set
            {
                _spotColorCategory = value;
                OnPropertyChanged(SPOT_COLOR_CATEGORY);
            }
        }

        private string _spotColorShowCategory = string.Empty;

        /// <summary>
        /// Setting the shown category also overwrites SpotColorCategory with the same text.
        /// </summary>
        public string SpotColorShowCategory
        {
            get { return _spotColorShowCategory; }
            set
            {
                _spotColorShowCategory = value;
                SpotColorCategory = value;
                OnPropertyChanged(SPOT_COLOR_SHOW_CATEGORY);
            }
        }

        private bool _spotColorChanged;

        public bool IsSpotColorChanged
        {
            get { return _spotColorChanged; }
            set
            {
                _spotColorChanged = value;
                OnPropertyChanged("IsSpotColorChanged");
            }
        }

        /// <summary>
        /// Computed on each read from the stored type: 1 gives the Icon_Ready_16 resource, 3 gives
        /// Icon_Delete_16, and any other value gives null. Nothing in this class raises a change
        /// notification under this property's name.
        /// </summary>
        public BitmapImage SpotColorIcon
        {
            get
            {
                BitmapImage imageIcon;

                switch (_type)
                {
                    case 1:
                        // Looks the image up in the current WPF application's resources; a
                        // resource that is not a BitmapImage yields null through the as cast.
                        imageIcon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Ready_16"] as BitmapImage;
                        break;

                    case 3:
                        imageIcon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Delete_16"] as BitmapImage;
                        break;

                    default:
                        imageIcon = null;
                        break;
                }
                return imageIcon;
            }
        }

        private string _spotColorName = string.Empty;

        public string SpotColorName
        {
            get { return _spotColorName; }
            set
            {
                _spotColorName = value;
                OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }

        private string _spotColorLab = string.Empty;

        public string SpotColorLab
        {
            get { return _spotColorLab; }
            set
            {
                _spotColorLab = value;
                OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }

        private string _spotColorCMYK = string.Empty;

        public string SpotColorCMYK
        {
            get { return _spotColorCMYK; }
            set
            {
                _spotColorCMYK = value;
                OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }

        private string _spotColorHalfTone = string.Empty;

        public string SpotColorHalfTone
        {
            get { return _spotColorHalfTone; }
            set
            {
                _spotColorHalfTone = value;
                OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }

        private string _spotColorHalfToneProfileName = string.Empty;

        public string SpotColorHalfToneProfileName
        {
            get { return _spotColorHalfToneProfileName; }
            set
            {
                _spotColorHalfToneProfileName = value;
                OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }
        #endregion

        #region SpTonerToSpotColor

        /// <summary>
        /// These toner-to-spot-color values and the front/back selections feed the summary built by
        /// SetSpTonerToSpotColorCMYKValue. Their setters only store and notify, so the summary is
        /// rebuilt only when UseSpTonerToSpotColorValue is set.
        /// </summary>
        private double _spTonerToSpotColorCValue;

       
        public double SpTonerToSpotColorCValue
        {
            get { return _spTonerToSpotColorCValue; }
            set 
            { 
                _spTonerToSpotColorCValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_C);
            }
        }

        private double _spTonerToSpotColorMValue;

        
        public double SpTonerToSpotColorMValue
        {
            get { return _spTonerToSpotColorMValue; }
            set 
            { 
                _spTonerToSpotColorMValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_M);
            }
        }

        private double _spTonerToSpotColorYValue;

        
        public double SpTonerToSpotColorYValue
        {
            get { return _spTonerToSpotColorYValue; }
            set 
            { 
                _spTonerToSpotColorYValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_Y);
            }
        }

        private double _spTonerToSpotColorKValue;

       
        public double SpTonerToSpotColorKValue
        {
            get { return _spTonerToSpotColorKValue; }
            set 
            { 
                _spTonerToSpotColorKValue = value;
                OnPropertyChanged(API_SPTONER_TO_SPOT_COLOR_K);
            }
        }

        private double _spTonerToBackSpotColorValue;
        
        public double SpTonerToBackSpotColorValue
        {
            get { return _spTonerToBackSpotColorValue; }
            set 
            { 
                _spTonerToBackSpotColorValue = value;
                OnPropertyChanged(API_SPTONER_TO_BACK_SPOT_COLOR);
            }
        }

        private double _spTonerToFrontSpotColorValue;

        
        public double SpTonerToFrontSpotColorValue
        {
            get { return _spTonerToFrontSpotColorValue; }
            set 
            { 
                _spTonerToFrontSpotColorValue = value;
                OnPropertyChanged(API_SPTONER_TO_FRONT_SPOT_COLOR);
            }
        }

        private int _spTonerBackValue = SPTONER_VALUE;

        public int SpTonerBackValue
        {
            get { return _spTonerBackValue; }
            set 
            { 
                _spTonerBackValue = value;
                OnPropertyChanged(API_SPTONER_BACK);
            }
        }

        private int _spTonerFrontValue = SPTONER_VALUE;

        public int SpTonerFrontValue
        {
            get { return _spTonerFrontValue; }
            set 
            { 
                _spTonerFrontValue = value;
                OnPropertyChanged(API_SPTONER_FRONT);
            }
        }

        private string _spTonerFrontBackValue = string.Empty;


        public string SpTonerFrontBackValue
        {
            get { return _spTonerFrontBackValue; }
            set 
            { 
                _spTonerFrontBackValue = value;
                OnPropertyChanged(API_SPTONER_FRONT_BACK);
            }
        }
        private string _spTonerToSpotColorValueCMYK = string.Empty;

        public string SpTonerToSpotColorValueCMYK
        {
            get { return _spTonerToSpotColorValueCMYK; }
            set 
            {
                _spTonerToSpotColorValueCMYK = value;
                OnPropertyChanged(SPTONER_TO_SPOT_COLOR_CMYK);
            }
        }

        private bool _useSpTonerToSpotColorValue;

        /// <summary>
        /// Turning the flag on builds the summary from the current front/back selections and toner
        /// values; turning it off clears the summary to empty.
        /// </summary>
        public bool UseSpTonerToSpotColorValue
        {
            get { return _useSpTonerToSpotColorValue; }
            set
            {
                _useSpTonerToSpotColorValue = value;
                SetSpTonerToSpotColorCMYKValue();
                OnPropertyChanged(API_USER_SPTONER_TO_SPOT_COLOR);
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Converts L, a and b through InternationalPreference.Current.ConvertNumFormat with
        /// DECIMAL_DIGITS, then fills the localized spotColorManager_Lab_Value template with three
        /// arguments in L, a, b order.
        /// </summary>
        private void SetLabValue()
        {
            SpotColorLab = string.Format(Foundation.Resources.Messages.ApplicationStrings.spotColorManager_Lab_Value,
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorLabL, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorLabA, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorLabB, DECIMAL_DIGITS));
        }

        /// <summary>
        /// Same as SetLabValue, but fills the spotColorManager_CMYK_Value template with four
        /// arguments in C, M, Y, K order.
        /// </summary>
        private void SetCMYKValue()
        {
            SpotColorCMYK = string.Format(Foundation.Resources.Messages.ApplicationStrings.spotColorManager_CMYK_Value,
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorC, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorM, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorY, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spotColorK, DECIMAL_DIGITS));
        }

        /// <summary>
        /// Rounds the density to three decimals by formatting with "F3" and parsing back, e.g.
        /// 1.7312 becomes 1.731. Both steps use the current culture, so the decimal separator
        /// matches across the round trip.
        /// </summary>
        private void SetNDValue()
        {
            InkStyle_ND = double.Parse(GetNDValueFromCMYK(this).ToString("F3"));
        }

        /// <summary>
        /// Sums each process color's density contribution and clamps the total to the range 0.001
        /// to 10. With every component at 0, each term is 0 and the result is ND_MIN (0.001). With
        /// C=M=Y=K=100, each term equals its weight, and the sum is 0.62+0.77+0.16+1.73=3.28.
        /// </summary>
        public static double GetNDValueFromCMYK(SpotColorListItemModel item)
        {
            double dNDValue = 0.0;
            double dTmpValue = 0.0;

            dTmpValue = GetSubNDValue(Job.Models.InkStyleItemModel.EProcessColor.ECYAN, item.SpotColorC);
            dNDValue += dTmpValue;

            dTmpValue = GetSubNDValue(Job.Models.InkStyleItemModel.EProcessColor.EMAGENTA, item.SpotColorM);
            dNDValue += dTmpValue;

            dTmpValue = GetSubNDValue(Job.Models.InkStyleItemModel.EProcessColor.EYELLOW, item.SpotColorY);
            dNDValue += dTmpValue;

            dTmpValue = GetSubNDValue(Job.Models.InkStyleItemModel.EProcessColor.EBLACK, item.SpotColorK);
            dNDValue += dTmpValue;

            // The clamp comes after summing, so the floor lifts an all-zero color to a nonzero
            // density.
            if (dNDValue < ND_MIN) dNDValue = ND_MIN;
            if (dNDValue > ND_MAX) dNDValue = ND_MAX;
            
            return dNDValue;
        }

        /// <summary>
        /// Maps a component percentage d to density as -1.7·log10(1 − (d/100)·(1 −
        /// 10^(−alpha/1.7))). At d=0 the log argument is 1 and the result is 0; at d=100 the
        /// argument is 10^(−alpha/1.7) and the result is exactly alpha. For K=50:
        /// 10^(−1.73/1.7)≈0.096, the argument is 1−0.5·0.904=0.548, log10≈−0.261, and the result is
        /// ≈0.444. The component is expected on a 0 to 100 scale.
        /// </summary>
        private static double GetSubNDValue(Job.Models.InkStyleItemModel.EProcessColor color, double dComponent)
        {
            // A color that matches no case leaves alpha at 0, which makes the bracketed term 0 and
            // the contribution 0 for any component.
            double alpha = 0;
            switch (color)
            {
                case Job.Models.InkStyleItemModel.EProcessColor.ECYAN:
                    alpha = PROCESS_ND_CYAN;
                    break;
                case Job.Models.InkStyleItemModel.EProcessColor.EMAGENTA:
                    alpha = PROCESS_ND_MAGENTA;
                    break;
                case Job.Models.InkStyleItemModel.EProcessColor.EYELLOW:
                    alpha = PROCESS_ND_YELLOW;
                    break;
                case Job.Models.InkStyleItemModel.EProcessColor.EBLACK:
                    alpha = PROCESS_ND_BLACK;
                    break;
            }
            return -1.7 * Math.Log10(1.0 - (dComponent / 100.0) * (1.0 - Math.Pow(ND_MAX, (-1.0 / 1.7) * alpha)));
        }

        /// <summary>
        /// Chooses a section title, a toner-name resource and which spot color value to show, based
        /// on SpTonerFrontValue and SpTonerBackValue. Front 0 uses the back title and names the
        /// back toner (2 gold, 1 silver, otherwise white) with the back value; front 0 and back 0
        /// thus give the back title with white. When front and back are both nonzero, the
        /// front-back title is used, still with the back toner and back value. Only front nonzero
        /// with back 0 uses the front title, naming the front toner (4 clear, 2 gold, 1 silver,
        /// otherwise white) with the front value.
        /// </summary>
        private void SetSpTonerToSpotColorCMYKValue()
        {
            if (UseSpTonerToSpotColorValue)
            {
                if (SpTonerFrontValue == 0)
                {
                    if (2.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_gold, 
                            _spTonerToBackSpotColorValue);
                    }
                    else if (1.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_silver, 
                            _spTonerToBackSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_white, 
                            _spTonerToBackSpotColorValue);
                    }
                }
                else if (SpTonerBackValue != 0)
                {
                    if (2.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_gold, 
                            _spTonerToBackSpotColorValue);
                    }
                    else if (1.Equals(SpTonerBackValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_silver, 
                            _spTonerToBackSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_white, 
                            _spTonerToBackSpotColorValue);
                    }
                }
                else
                {
                    if (4.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_clear,
                            SpTonerToFrontSpotColorValue);
                    }
                    else if (2.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_gold,
                            SpTonerToFrontSpotColorValue);
                    }
                    else if (1.Equals(SpTonerFrontValue))
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_silver,
                            SpTonerToFrontSpotColorValue);
                    }
                    else
                    {
                        getSpTonerToSpotColorValueCMYK(
                            Foundation.Resources.Messages.ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                            Foundation.Resources.Messages.ApplicationStrings.jobLogSettingView_specialToner_white,
                            SpTonerToFrontSpotColorValue);
                    }
                }
            }
            else
            {
                // With the flag off, the summary is cleared rather than left at an earlier value.
                SpTonerToSpotColorValueCMYK = string.Empty;
            }
        }

        /// <summary>
        /// Joins the title and toner name as "title - toner". It then fills the
        /// spTonerToSpotColorManager_CMYK_Value template with six arguments in this order: that
        /// label, the four toner-to-spot C, M, Y, K values, and the chosen front or back value.
        /// Each number is converted to two decimals.
        /// </summary>
        private void getSpTonerToSpotColorValueCMYK(string stFrontBack, string spTonerColor, double douFrontBackColor)
        {
            StringBuilder frontBackColor = new StringBuilder();
            frontBackColor.Append(stFrontBack);
            frontBackColor.Append(" - ");
            frontBackColor.Append(spTonerColor);

            SpTonerToSpotColorValueCMYK =
                string.Format(Foundation.Resources.Messages.ApplicationStrings.spTonerToSpotColorManager_CMYK_Value,
                frontBackColor.ToString(),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorCValue, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorMValue, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorYValue, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(_spTonerToSpotColorKValue, DECIMAL_DIGITS),
                Framework.InternationalPreference.Current.ConvertNumFormat(douFrontBackColor, DECIMAL_DIGITS));
        }
        #endregion
    }
}
