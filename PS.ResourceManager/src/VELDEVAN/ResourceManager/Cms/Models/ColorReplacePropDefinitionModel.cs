/*
 * Backs a dialog that defines one color replacement rule: an input color (RGB or CMYK) with an
 * acceptable tolerance, mapped to an output color (CMYK or a named spot). Load either resets
 * everything to defaults or fills the fields from SelectedItem, depending on IsEdit, so both must
 * be set before Load runs. The property setters raise change notifications so the computed
 * previews InColor and OutColor refresh as the user edits. Apply packs the current state into a
 * ColorReplacementListItemModel and passes it to the factory. Color types are held as the decimal
 * string of the ColorType integer and compared that way throughout.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class ColorReplacePropDefinitionModel : PropsDialogModel
    {
        /// <summary>
        /// Serves both as the full value of an RGB channel and as the opaque alpha given to every
        /// preview color.
        /// </summary>
        private const Int32 COLOR_VALUE_255 = 255;
        private const Int32 IN_INIT_ACCEPTABLE = 0;
        private const Double OUT_INIT_CMYK = 0;
        private const Double CMYK_MAX = 100;
        /// <summary>
        /// The CMYK, RGB and acceptable bounds are only published through the CmykMin to
        /// AcceptableMax properties; the In and Out setters store whatever value they are given.
        /// </summary>
        private const Double CMYK_MIN = 0;
        private const Int32 RGB_MIN = 0;
        private const Int32 RGB_MAX = 255;
        private const Int32 ACCEPTABLE_MIN = 0;
        private const Int32 ACCEPTABLE_MAX = 5;

        private string _profileName = "";
        private string _profileType = "";
        private string _resourceSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Receives the finished replacement item in Apply.
        /// </summary>
        private ColorReplacePropDefinitionFactory _factory;
        private string _spotName = string.Empty;
        private int _spotColorCorrectionIntent;

        /// <summary>
        /// Holds the ColorType integer as a string, e.g. RGB is stored as
        /// ((int)ColorType.RGB).ToString(), so every comparison must format the enum the same way.
        /// </summary>
        private string _inType = ((int)ColorType.RGB).ToString();
        private bool _isEdit;
        private ColorReplacementListItemModel _selectedItem;
        private double _inC;
        private double _inM;
        private double _inY;
        private double _inK;
        private int _inR;
        private int _inG;
        private int _inB;

        private string _outType = ((int)ColorType.RGB).ToString();
        private double _outC;
        private double _outM;
        private double _outY;
        private double _outK;
        private bool _isLocalDataMode;
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;
        /// <summary>
        /// Four strings in C, M, Y, K order on a 0–100 scale, produced by RGB2CMYK; OutColor reads
        /// indexes 0 to 3 when the output is a spot color, so it must hold four parseable entries
        /// by then.
        /// </summary>
        private List<string> _colorCMYKList = new List<string>();

        public String ProfileName
        {
            get { return _profileName; }
            set { _profileName = value; }
        }

        public String ProfileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }

        public int SpotColorCorrectionIntent
        {
            get { return _spotColorCorrectionIntent; }
            set { _spotColorCorrectionIntent = value; }
        }

        public String ResourceSetName
        {
            get { return _resourceSetName; }
            set { _resourceSetName = value; }
        }
        public Boolean IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                // No change notification is raised; the flag is only read by Load.
                if (value != _isEdit)
                {
                    _isEdit = value;
                }
            }
        }

        public ColorReplacementListItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
            }
        }


        public String SpotName
        {
            get { return _spotName; }
            // Also raises OutColor because the spot preview turns white when the name is empty.
            set
            {
                _spotName = value;
                OnPropertyChanged("SpotName");
                OnPropertyChanged("OutColor");
            }
        }

        public string InType
        {
            get { return _inType; }
            // Switching type converts the current values into the new space so the input preview
            // keeps the same color. The conversion runs even when the new value equals the old
            // one, and any type other than RGB is treated as CMYK.
            set
            {
                _inType = value;
                if (_inType.Equals(((int)ColorType.RGB).ToString()))
                {
                    ColorUtils.CMYKtoRGB(_inC, _inM, _inY, _inK, out _inR, out _inG, out _inB);
                    OnPropertyChanged("InR");
                    OnPropertyChanged("InG");
                    OnPropertyChanged("InB");
                }
                else
                {
                    // Uses the local RGBtoCMYK, which truncates each result to a whole number, so
                    // a round trip RGB to CMYK to RGB can shift channels slightly.
                    RGBtoCMYK(_inR, _inG, _inB, out _inC, out _inM, out _inY, out _inK);
                    OnPropertyChanged("InC");
                    OnPropertyChanged("InM");
                    OnPropertyChanged("InY");
                    OnPropertyChanged("InK");
                }
                OnPropertyChanged("InType");
                OnPropertyChanged("InCmykVisibility");
                OnPropertyChanged("InRgbVisibility");
                OnPropertyChanged("InColor");
            }
        }

        public double InC
        {
            get { return _inC; }
            set
            {
                _inC = value;
                OnPropertyChanged("InC");
                OnPropertyChanged("InColor");
            }
        }

        public double InM
        {
            get { return _inM; }
            set
            {
                _inM = value;
                OnPropertyChanged("InM");
                OnPropertyChanged("InColor");
            }
        }

        public double InY
        {
            get { return _inY; }
            set
            {
                _inY = value;
                OnPropertyChanged("InY");
                OnPropertyChanged("InColor");
            }
        }

        public double InK
        {
            get { return _inK; }
            set
            {
                _inK = value;
                OnPropertyChanged("InK");
                OnPropertyChanged("InColor");
            }
        }

        public int InR
        {
            get { return _inR; }
            set
            {
                _inR = value;
                OnPropertyChanged("InR");
                OnPropertyChanged("InColor");
            }
        }

        public int InG
        {
            get { return _inG; }
            set
            {
                _inG = value;
                OnPropertyChanged("InG");
                OnPropertyChanged("InColor");
            }
        }

        public int InB
        {
            get { return _inB; }
            set
            {
                _inB = value;
                OnPropertyChanged("InB");
                OnPropertyChanged("InColor");
            }
        }

        public Color InColor
        {
            // Recomputed on every read from the current input type and values.
            get
            {
                return GetColorValue(true);
            }
        }

        /// <summary>
        /// Raises no notification on its own; InitValue and DisplayReplaceSetting refresh it
        /// through OnPropertyChanged(null).
        /// </summary>
        public int Acceptable
        {
            get;
            set;
        }


        public String OutType
        {
            get { return _outType; }
            // Unlike InType, changing the output type does not convert the existing output values.
            set
            {
                _outType = value;
                OnPropertyChanged("OutType");

                OnPropertyChanged("OutCmykEnability");
                OnPropertyChanged("OutSpotEnability");
                OnPropertyChanged("OutColor");
            }
        }

        public double OutC
        {
            get { return _outC; }
            set
            {
                _outC = value;
                OnPropertyChanged("OutC");
                OnPropertyChanged("OutColor");
            }
        }

        public double OutM
        {
            get { return _outM; }
            set
            {
                _outM = value;
                OnPropertyChanged("OutM");
                OnPropertyChanged("OutColor");
            }
        }

        public double OutY
        {
            get { return _outY; }
            set
            {
                _outY = value;
                OnPropertyChanged("OutY");
                OnPropertyChanged("OutColor");
            }
        }

        public double OutK
        {
            get { return _outK; }
            set
            {
                _outK = value;
                OnPropertyChanged("OutK");
                OnPropertyChanged("OutColor");
            }
        }

        public Color OutColor
        {
            // For a spot output, shows white when no spot name is set or in local data mode;
            // otherwise it parses the four stored CMYK strings. Any other output type goes through
            // GetColorValue(false), which throws NotSupportedException when the output type is
            // RGB.
            get
            {
                if (OutType.Equals(((int)ColorType.Spot).ToString()))
                {
                    if (string.IsNullOrEmpty(SpotName) || IsLocalDataMode)
                    {
                        return Colors.White;
                    }
                    return GetColorValue(_colorCMYKList[0], _colorCMYKList[1], _colorCMYKList[2], _colorCMYKList[3]);
                }
                else
                {
                    return GetColorValue(false);
                }
            }
        }

        public double CmykMin
        {
            get { return CMYK_MIN; }
        }

        public double CmykMax
        {
            get { return CMYK_MAX; }
        }

        public int RgbMin
        {
            get { return RGB_MIN; }
        }

        public int RgbMax
        {
            get { return RGB_MAX; }
        }

        public int AcceptableMin
        {
            get { return ACCEPTABLE_MIN; }
        }

        public int AcceptableMax
        {
            get { return ACCEPTABLE_MAX; }
        }

        public bool IsLocalDataMode
        {
            get => _isLocalDataMode;
            // Also forces the spot preview in OutColor to white.
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        public WHERE_FROM_ENUM IsFromPage
        {
            get => _isFromPage;
            set
            {
                _isFromPage = value;
                OnPropertyChanged("IsFromPage");
            }
        }

        public List<string> ColorCMYKList
        {
            get { return _colorCMYKList; }
            set
            {
                _colorCMYKList = value;
            }
        }

        /// <summary>
        /// IsLocalDataMode and IsFromPage are assigned through their properties and raise
        /// notifications; the other values are written straight to fields. The color values stay
        /// unset until Load runs.
        /// </summary>
        public ColorReplacePropDefinitionModel(ColorReplacePropDefinitionFactory factory, Boolean isLocalDataMode, WHERE_FROM_ENUM isFromPage, String resourceSetName = "SYSTEM_DEFAULT", String profileName = "", String profileType = "", int spotColorCorrectionIntent = 0)
        {
            _factory = factory;
            IsLocalDataMode = isLocalDataMode;
            IsFromPage = isFromPage;
            _profileName = profileName;
            _profileType = profileType;
            _resourceSetName = resourceSetName;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        /// <summary>
        /// Writes the backing fields directly, then OnPropertyChanged(null), which under the
        /// INotifyPropertyChanged convention tells bindings that every property changed, refreshes
        /// them all at once. Input defaults to opaque white RGB 255,255,255 with tolerance 0;
        /// output defaults to a spot with no name, so OutColor previews white. The input CMYK
        /// fields are not reset and keep their earlier values.
        /// </summary>
        private void InitValue()
        {
            _inType = ((int)ColorType.RGB).ToString();
            _inR = _inG = _inB = COLOR_VALUE_255;
            Acceptable = IN_INIT_ACCEPTABLE;

            _outType = ((int)ColorType.Spot).ToString();
            _outC = _outM = _outY = _outK = OUT_INIT_CMYK;
            SpotName = string.Empty;

            OnPropertyChanged(null);
        }

        /// <summary>
        /// A null item leaves the model unchanged.
        /// </summary>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                // InType is set first because its setter converts the old values; the item's own
                // values are then written over the converted ones.
                InType = ((int)item.InType).ToString();
                if (item.InType == ColorType.CMYK)
                {
                    InC = item.InValues[ColorTypeIndex.c];
                    InM = item.InValues[ColorTypeIndex.m];
                    InY = item.InValues[ColorTypeIndex.y];
                    InK = item.InValues[ColorTypeIndex.k];
                }
                else if (item.InType == ColorType.RGB)
                {
                    InR = (int)item.InValues[ColorTypeIndex.r];
                    InG = (int)item.InValues[ColorTypeIndex.g];
                    InB = (int)item.InValues[ColorTypeIndex.b];
                }
                Acceptable = item.AcceptableValue;

                OutType = ((int)item.OutType).ToString();
                if (item.OutType == ColorType.CMYK)
                {
                    OutC = item.OutValues[ColorTypeIndex.c];
                    OutM = item.OutValues[ColorTypeIndex.m];
                    OutY = item.OutValues[ColorTypeIndex.y];
                    OutK = item.OutValues[ColorTypeIndex.k];
                    SpotName = string.Empty;
                }
                else if (item.OutType == ColorType.Spot)
                {
                    // The spot's preview is rebuilt from the RGB output color saved with the item.
                    // The list is filled before SpotName because the SpotName setter raises
                    // OutColor, which reads the list.
                    OutC = OutM = OutY = OutK = 0;
                    _colorCMYKList = RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);
                    SpotName = item.SpotName;
                }
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// An RGB input gives an opaque color from InR, InG and InB, each cast to byte; a CMYK type
        /// of either side is converted through ColorUtils.CMYKtoRGB. Any other type string falls
        /// through and returns the default Color, with all channels and alpha at zero.
        /// </summary>
        private Color GetColorValue(bool isIn)
        {
            String type = isIn ? _inType : _outType;

            Color color = new Color();
            if (type.Equals(((int)ColorType.RGB).ToString()))
            {
                if (!isIn)
                {
                    throw new NotSupportedException();
                }
                color.A = COLOR_VALUE_255;
                color.R = (byte)InR;
                color.G = (byte)InG;
                color.B = (byte)InB;
            }
            else if (type.Equals(((int)ColorType.CMYK).ToString()))
            {
                int r, g, b;
                ColorUtils.CMYKtoRGB(isIn ? InC : OutC, isIn ? InM : OutM, isIn ? InY : OutY, isIn ? InK : OutK, out r, out g, out b);
                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;
            }
            return color;
        }

        /// <summary>
        /// Each component is normalized by CmsCommonUtils.RecoveryFormat before double.Parse, which
        /// uses the current culture and throws FormatException on text it cannot read.
        /// </summary>
        private Color GetColorValue(string c, string m, string y, string k)
        {
            Color color = new Color();

            int r = 0;
            int g = 0;
            int b = 0;
            c = CmsCommonUtils.RecoveryFormat(c);
            m = CmsCommonUtils.RecoveryFormat(m);
            y = CmsCommonUtils.RecoveryFormat(y);
            k = CmsCommonUtils.RecoveryFormat(k);
            ColorUtils.CMYKtoRGB(
                double.Parse(CmsCommonUtils.RecoveryFormat(c)),
                double.Parse(CmsCommonUtils.RecoveryFormat(m)),
                double.Parse(CmsCommonUtils.RecoveryFormat(y)),
                double.Parse(CmsCommonUtils.RecoveryFormat(k)),
                out r, out g, out b);
            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }

        /// <summary>
        /// Works on a 0–255 scale: k is the smallest of 255−r, 255−g and 255−b, and each remaining
        /// channel is scaled to 0–100 and truncated. Example: r=255, g=128, b=0 gives k=0, c=0,
        /// m=(127×100/255)=49.8→49, y=100, and k stays 0. Pure black (k=255) sets c, m and y to
        /// 100, then k becomes 100.
        /// </summary>
        private void RGBtoCMYK(int r, int g, int b, out double c, out double m, out double y, out double k)
        {
            var tmp1 = Math.Min(COLOR_VALUE_255 - r, COLOR_VALUE_255 - g);
            k = Math.Min(tmp1, COLOR_VALUE_255 - b);
            if (k == COLOR_VALUE_255)
            {
                c = m = y = CMYK_MAX;
            }
            else
            {
                c = (int)((COLOR_VALUE_255 - r - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
                m = (int)((COLOR_VALUE_255 - g - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
                y = (int)((COLOR_VALUE_255 - b - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
            }
            k = (int)(k * CMYK_MAX / COLOR_VALUE_255);
        }

		/// <summary>
		/// Works on fractions from 0 to 1 and keeps the result untruncated, formatted with the
		/// current culture. Example: 255,128,0 gives cyan 0, magenta 127/255≈0.498, yellow 1, k 0,
		/// returned as "0", about "49.8", "100", "0". Pure black returns "0","0","0","100", unlike
		/// RGBtoCMYK, which sets c, m and y to 100 for black.
		/// </summary>
		public List<string> RGB2CMYK(int red, int green, int blue)
		{
			List<string> resultCMYK = new List<string>();

			double cyan = ((double)(COLOR_VALUE_255 - red) / COLOR_VALUE_255);
			double magenta = ((double)(COLOR_VALUE_255 - green) / COLOR_VALUE_255);
			double yellow = ((double)(COLOR_VALUE_255 - blue) / COLOR_VALUE_255);
			double k = (double)Math.Min(cyan, Math.Min(magenta, yellow));
			if (k == 1)
			{
				cyan = magenta = yellow = default(double);
			}
			else
			{
				cyan = (cyan - k) / (1 - k);
				magenta = (magenta - k) / (1 - k);
				yellow = (yellow - k) / (1 - k);
			}

			resultCMYK.Add((cyan * CMYK_MAX).ToString());
			resultCMYK.Add((magenta * CMYK_MAX).ToString());
			resultCMYK.Add((yellow * CMYK_MAX).ToString());
			resultCMYK.Add((k * CMYK_MAX).ToString());

			return resultCMYK;
		}

        public override void Load(Action<bool> completed)
        {
            // Both branches report success; callers must set IsEdit and SelectedItem first, since
            // they decide between the defaults and the stored item.
            if (!IsEdit)
            {
                InitValue();
                completed(true);
            }
            else
            {
                DisplayReplaceSetting(SelectedItem);
                completed(true);
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // The item is stored under the key "ColorReplacementListItemModel" and handed to the
            // factory with a null first argument. The callback is always given false after the
            // hand-off.
            PropDict props = new PropDict();
            var values = GetNewAddReplacementValues();
            props.Add("ColorReplacementListItemModel", values);
            this._factory.SetFactoryProps(null, props);
            
            completed(false);
        }

        public ColorReplacementListItemModel GetNewAddReplacementValues()
        {
            ColorReplacementListItemModel values = new ColorReplacementListItemModel();
            values.IsFromColorReplace = true;
            // int.Parse throws if the type string is not a number, so InType and OutType must
            // always hold an integer string.
            values.InType = (ColorType)int.Parse(InType);
            Dictionary<ColorTypeIndex, double> inValues = new Dictionary<ColorTypeIndex, double>();
            // Only the keys of the active input space are stored: c, m, y and k for CMYK,
            // otherwise r, g and b.
            if (InType.Equals(((int)ColorType.CMYK).ToString()))
            {
                inValues.Add(ColorTypeIndex.c, InC);
                inValues.Add(ColorTypeIndex.m, InM);
                inValues.Add(ColorTypeIndex.y, InY);
                inValues.Add(ColorTypeIndex.k, InK);
            }
            else
            {
                inValues.Add(ColorTypeIndex.r, InR);
                inValues.Add(ColorTypeIndex.g, InG);
                inValues.Add(ColorTypeIndex.b, InB);
            }
            values.InValues = inValues;
            // Snapshots the input preview color so it travels with the item.
            values.InColorValues = this.InColor;
            values.AcceptableValue = Acceptable;

            values.OutType = (ColorType)int.Parse(OutType);
            Dictionary<ColorTypeIndex, double> outValues = new Dictionary<ColorTypeIndex, double>();
            // Only a CMYK output gets OutValues; any other output type stores only the spot name
            // and leaves OutValues unset.
            if (OutType.Equals(((int)ColorType.CMYK).ToString()))
            {
                outValues.Add(ColorTypeIndex.c, this.OutC);
                outValues.Add(ColorTypeIndex.m, this.OutM);
                outValues.Add(ColorTypeIndex.y, this.OutY);
                outValues.Add(ColorTypeIndex.k, this.OutK);
                values.OutValues = outValues;
            }
            else
            {
                values.SpotName = this.SpotName;
            }
            // For a spot output this snapshot is the color that DisplayReplaceSetting later
            // converts back through RGB2CMYK; it is white if no spot name was set or local data
            // mode was on.
            values.OutColorValues = this.OutColor;
            return values;
        }

    }
}
