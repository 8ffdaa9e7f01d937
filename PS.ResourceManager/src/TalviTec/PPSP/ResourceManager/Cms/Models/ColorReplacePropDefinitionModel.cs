/*
 * Backs a dialog that defines one colour replacement rule: an input colour held as RGB (0–255) or
 * CMYK (0–100), an acceptable value, and an output that is either CMYK values or a named spot
 * colour. Load either resets the fields or copies an existing ColorReplacementListItemModel into
 * them, depending on IsEdit, so IsEdit and SelectedItem must be set before Load runs. Setters
 * raise notices for their own name and for the InColor or OutColor previews, which are recomputed
 * on each read. Apply packs the current state into a new list item and hands it to the factory in
 * a PropDict.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplacePropDefinitionModel Class.
    /// </summary>
    public class ColorReplacePropDefinitionModel : PropsDialogModel
    {
        /// <summary>
        /// PropertyName_COLOR_VALUE_255.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// PropertyName_IN_INIT_ACCEPTABLE.
        /// </summary>
        private const int IN_INIT_ACCEPTABLE = 0;

        /// <summary>
        /// PropertyName_OUT_INIT_CMYK.
        /// </summary>
        private const double OUT_INIT_CMYK = 0.0;

        /// <summary>
        /// PropertyName_CMYK_MAX.
        /// </summary>
        private const double CMYK_MAX = 100.0;

        /// <summary>
        /// PropertyName_CMYK_MIN.
        /// </summary>
        private const double CMYK_MIN = 0.0;
        
        /// <summary>
        /// PropertyName_RGB_MIN.
        /// </summary>
        private const int RGB_MIN = 0;

        /// <summary>
        /// PropertyName_RGB_MAX.
        /// </summary>
        private const int RGB_MAX = 255;

        /// <summary>
        /// PropertyName_ACCEPTABLE_MIN.
        /// </summary>
        private const int ACCEPTABLE_MIN = 0;

        /// <summary>
        /// PropertyName_ACCEPTABLE_MAX.
        /// </summary>
        private const int ACCEPTABLE_MAX = 5;
        
        /// <summary>
        /// PropertyName_factory.
        /// </summary>
        private ColorReplacePropDefinitionFactory _factory;

        /// <summary>
        /// PropertyName_isEdit.
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// PropertyName_selectedItem.
        /// </summary>
        private ColorReplacementListItemModel _selectedItem;

        /// <summary>
        /// PropertyName_inC.
        /// </summary>
        private double _inC;

        /// <summary>
        /// PropertyName_inM.
        /// </summary>
        private double _inM;

        /// <summary>
        /// PropertyName_inY.
        /// </summary>
        private double _inY;

        /// <summary>
        /// PropertyName_inK.
        /// </summary>
        private double _inK;

        /// <summary>
        /// PropertyName_inR.
        /// </summary>
        private int _inR;

        /// <summary>
        /// PropertyName_inG.
        /// </summary>
        private int _inG;

        /// <summary>
        /// PropertyName_inB.
        /// </summary>
        private int _inB;

        /// <summary>
        /// PropertyName_outC.
        /// </summary>
        private double _outC;

        /// <summary>
        /// PropertyName_outM.
        /// </summary>
        private double _outM;

        /// <summary>
        /// PropertyName_outY.
        /// </summary>
        private double _outY;

        /// <summary>
        /// PropertyName_outK.
        /// </summary>
        private double _outK;
       
        /// <summary>
        /// PropertyName_isLocalDataMode
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// _spotName
        /// </summary>
        private string _spotName = string.Empty;

        /// <summary>
        /// _inType
        /// </summary>
        private string _inType = ((int)ColorType.RGB).ToString();  //RGB

        /// <summary>
        /// _outType
        /// </summary>
        private string _outType = ((int)ColorType.RGB).ToString(); //RGB

        /// <summary>
        /// _colorCMYKList
        /// </summary>
        private List<string> _colorCMYKList = new List<string>();

        /// <summary>
        /// _isFromPage
        /// </summary>
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;

        #region Property
        /// <summary>
        /// Get or Set IsEdit.
        /// </summary>
        public bool IsEdit
        {
            get { return this._isEdit; }
            set
            {
                // Assigns only on a real change and raises no change notice; the flag takes effect
                // only when Load reads it to choose between reset and display.
                if (value != this._isEdit)
                {
                    this._isEdit = value;
                }
            }
        }

        /// <summary>
        /// Get or Set selectedItem.
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            // Read only by Load when IsEdit is true; a null item makes DisplayReplaceSetting
            // return at once and leaves the current values in place.
            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// Get or Set SpotName.
        /// </summary>
        public string SpotName
        {
            get
            {
                return this._spotName;
            }

            // OutColor is notified too because, for a Spot output, it returns white while the name
            // is empty and otherwise converts the cached CMYK list.
            set
            {
                this._spotName = value;

                this.OnPropertyChanged("SpotName");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get or Set InType.
        /// </summary>
        public string InType
        {
            get { return _inType; }
            // Switching the type converts the colour already held, so the preview keeps roughly
            // the same colour: choosing RGB turns the stored CMYK into RGB through
            // ColorUtils.CMYKtoRGB, and any other value turns the stored RGB into CMYK through
            // RGBtoCMYK. The test compares the decimal text of the enum value, not the enum
            // itself.
            set
            {
                _inType = value;

                if (_inType.Equals(((int)ColorType.RGB).ToString()))
                {
                    ColorUtils.CMYKtoRGB(_inC, _inM, _inY, _inK, out _inR, out _inG, out _inB);

                    this.OnPropertyChanged("InR");
                    this.OnPropertyChanged("InG");
                    this.OnPropertyChanged("InB");
                }
                else
                {
                    // Example: with R=255, G=128, B=0, switching away from RGB gives C=0, M=49,
                    // Y=100, K=0, as traced in RGBtoCMYK.
                    RGBtoCMYK(_inR, _inG, _inB, out _inC, out _inM, out _inY, out _inK);

                    this.OnPropertyChanged("InC");
                    this.OnPropertyChanged("InM");
                    this.OnPropertyChanged("InY");
                    this.OnPropertyChanged("InK");
                }

                // The visibility names are raised so the view swaps between the CMYK and RGB input
                // boxes; InColor is raised after the converted fields are already in place.
                this.OnPropertyChanged("InType");
                this.OnPropertyChanged("InCmykVisibility");
                this.OnPropertyChanged("InRgbVisibility");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InC.
        /// </summary>
        public double InC
        {
            get { return this._inC; }
            set
            {
                // Stored as given; nothing clamps the value to CmykMin..CmykMax, since those
                // bounds are only exposed for the view.
                this._inC = value;

                this.OnPropertyChanged("InC");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InM.
        /// </summary>
        public double InM
        {
            get { return this._inM; }
            set
            {
                this._inM = value;

                this.OnPropertyChanged("InM");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InY.
        /// </summary>
        public double InY
        {
            get { return this._inY; }
            set
            {
                this._inY = value;

                this.OnPropertyChanged("InY");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InK.
        /// </summary>
        public double InK
        {
            get { return this._inK; }
            set
            {
                this._inK = value;

                this.OnPropertyChanged("InK");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InR.
        /// </summary>
        public int InR
        {
            get { return this._inR; }
            set
            {
                // Stored unclamped; InColor later casts the value to byte, so anything outside
                // 0–255 wraps, e.g. 256 becomes 0.
                this._inR = value;

                this.OnPropertyChanged("InR");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InG.
        /// </summary>
        public int InG
        {
            get { return this._inG; }
            set
            {
                this._inG = value;

                this.OnPropertyChanged("InG");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get or Set InB.
        /// </summary>
        public int InB
        {
            get { return this._inB; }
            set
            {
                this._inB = value;

                this.OnPropertyChanged("InB");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// Get InColor.
        /// </summary>
        public Color InColor
        {
            get
            {
                // Computed fresh on every read from the current input type and components; no
                // colour is cached.
                return GetColorValue(true);
            }
        }

        /// <summary>
        /// Get or Set Acceptable.
        /// </summary>
        public int Acceptable { get; set; }

        /// <summary>
        /// Get or Set OutType.
        /// </summary>
        public string OutType
        {
            get { return _outType; }
            // Unlike InType, changing the output type converts nothing; it only tells the view to
            // re-read the enablement flags and the preview.
            set
            {
                _outType = value;

                this.OnPropertyChanged("OutType");
                this.OnPropertyChanged("OutCmykEnability");
                this.OnPropertyChanged("OutSpotEnability");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get or Set OutC.
        /// </summary>
        public double OutC
        {
            get { return this._outC; }
            set
            {
                this._outC = value;

                this.OnPropertyChanged("OutC");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get or Set OutM.
        /// </summary>
        public double OutM
        {
            get { return this._outM; }
            set
            {
                this._outM = value;

                this.OnPropertyChanged("OutM");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get or Set OutY.
        /// </summary>
        public double OutY
        {
            get { return this._outY; }
            set
            {
                this._outY = value;

                this.OnPropertyChanged("OutY");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get or Set OutK.
        /// </summary>
        public double OutK
        {
            get { return this._outK; }
            set
            {
                this._outK = value;

                this.OnPropertyChanged("OutK");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Get OutColor.
        /// </summary>
        public Color OutColor
        {
            get
            {
                // A Spot output is not shown from OutC..OutK, which are zeroed for spots; the CMYK
                // strings in _colorCMYKList are converted back to RGB instead.
                if (OutType.Equals(((int)ColorType.Spot).ToString()))
                {
                    // Returns white when no spot name is set or IsLocalDataMode is on, so the list
                    // is not read in those cases.
                    if (string.IsNullOrEmpty(_spotName) || IsLocalDataMode)
                    {
                        return Colors.White;
                    }
                    else
                    {
                        // Reads entries 0 to 3 as C, M, Y and K; the list is filled by
                        // DisplayReplaceSetting through RGB2CMYK or replaced through
                        // ColorCMYKList.
                        return GetColorValue(this._colorCMYKList[0], this._colorCMYKList[1], this._colorCMYKList[2], this._colorCMYKList[3]);
                    }
                }
                else
                {
                    // Non-spot output goes through GetColorValue(false), which throws
                    // NotSupportedException when the output type is RGB.
                    return GetColorValue(false);
                }
            }
        }

        /// <summary>
        /// Get CmykMin.
        /// </summary>
        public double CmykMin
        {
            // These min/max getters give the view its input ranges: CMYK 0–100, RGB 0–255,
            // acceptable 0–5.
            get { return CMYK_MIN; }
        }

        /// <summary>
        /// Get CmykMax.
        /// </summary>
        public double CmykMax
        {
            get { return CMYK_MAX; }
        }

        /// <summary>
        /// Get RgbMin.
        /// </summary>
        public int RgbMin
        {
            get { return RGB_MIN; }
        }

        /// <summary>
        /// Get RgbMax.
        /// </summary>
        public int RgbMax
        {
            get { return RGB_MAX; }
        }

        /// <summary>
        /// Get AcceptableMin.
        /// </summary>
        public int AcceptableMin
        {
            get { return ACCEPTABLE_MIN; }
        }

        /// <summary>
        /// Get AcceptableMax.
        /// </summary>
        public int AcceptableMax
        {
            get { return ACCEPTABLE_MAX; }
        }

        /// <summary>
        /// Get or Set ColorCMYKList.
        /// </summary>
        public List<string> ColorCMYKList
        {
            get 
            {
                return this._colorCMYKList;
            }

            // Replacing the list raises no notice, so OutColor is not re-read until something else
            // notifies it, such as the SpotName setter.
            set
            {
                this._colorCMYKList = value;
            }
        }
        #endregion

        /// <summary>
        /// InitValue.
        /// </summary>
        private void InitValue()
        {
            // In.
            _inType = ((int)ColorType.RGB).ToString();  //RGB
            
            // Fields are written directly rather than through the setters, so the InType
            // conversion does not run, and one notice at the end refreshes everything. The input
            // starts as opaque white RGB 255,255,255, while the CMYK input fields keep their
            // earlier values.
            _inB = _inG = _inR = COLOR_VALUE_255;

            Acceptable = IN_INIT_ACCEPTABLE;

            // Out.
            _outType = ((int)ColorType.Spot).ToString(); //Spot

            // The output starts as Spot with an empty name, so OutColor shows white until a spot
            // is picked.
            _outC = _outM = _outY = _outK = OUT_INIT_CMYK;

            SpotName = string.Empty;

            // A null property name is the INotifyPropertyChanged signal that every property may
            // have changed.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// DisplayReplaceSetting.
        /// </summary>
        /// <param name="item">ColorReplacementListItemModel.</param>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            // InType is set first because its setter converts the old components; the item's own
            // values then overwrite the converted ones. Setting InType after them would replace
            // them with a conversion.
            if (null == item)
            {
                return;
            }

            //In.
            InType = ((int)item.InType).ToString();

            // Only the branch that matches the item's input type is filled; the other set of
            // fields keeps the values produced by the InType conversion.
            if (item.InType == ColorType.CMYK)
            {
                InC = item.InValues[ColorTypeIndex.c];
                InM = item.InValues[ColorTypeIndex.m];
                InY = item.InValues[ColorTypeIndex.y];
                InK = item.InValues[ColorTypeIndex.k];
            }
            else if (item.InType == ColorType.RGB)
            {
                // The item stores input values as doubles, so RGB is truncated to int here, e.g.
                // 127.9 becomes 127.
                InR = (int)item.InValues[ColorTypeIndex.r];
                InG = (int)item.InValues[ColorTypeIndex.g];
                InB = (int)item.InValues[ColorTypeIndex.b];
            }

            Acceptable = item.AcceptableValue;

            //Out.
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
                // The CMYK fields are zeroed for a spot; the preview comes instead from the item's
                // stored output colour, converted into CMYK strings.
                OutC = OutM = OutY = OutK = OUT_INIT_CMYK;

                // The list must be filled before SpotName is set, because the SpotName setter
                // notifies OutColor, which reads entries 0 to 3 of this list.
                this._colorCMYKList = RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);

                SpotName = item.SpotName;
            }

            // Final refresh of all bindings, covering the list and any fields assigned without a
            // notice.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// GetColorValue for RGB or CMYK.
        /// </summary>
        /// <param name="isIn">Bool.</param>
        /// <returns>Color.</returns>
        private Color GetColorValue(bool isIn)
        {
            // new Color() is all zero, alpha included, so a type that is neither RGB nor CMYK
            // yields fully transparent black.
            Color colorValue = new Color();

            if ((isIn ? _inType : _outType).Equals(((int)ColorType.RGB).ToString()))
            {
                // RGB is valid only on the input side; asking for an RGB output throws
                // NotSupportedException.
                if (!isIn)
                {
                    throw new NotSupportedException();
                }

                // Alpha is forced to 255 so the preview is opaque; the int components are cast to
                // byte without clamping.
                colorValue.A = COLOR_VALUE_255;
                colorValue.R = (byte)InR;
                colorValue.G = (byte)InG;
                colorValue.B = (byte)InB;
            }
            else if ((isIn ? _inType : _outType).Equals(((int)ColorType.CMYK).ToString()))
            {
                int val_r, val_g, val_b;

                // The ternaries pick the input or output CMYK set, and ColorUtils.CMYKtoRGB
                // returns the int RGB triple through its out parameters.
                ColorUtils.CMYKtoRGB(isIn ? InC : OutC,
                                     isIn ? InM : OutM,
                                     isIn ? InY : OutY,
                                     isIn ? InK : OutK,
                                     out val_r,
                                     out val_g, 
                                     out val_b);

                colorValue.A = COLOR_VALUE_255;
                colorValue.R = (byte)val_r;
                colorValue.G = (byte)val_g;
                colorValue.B = (byte)val_b;
            }
            

            return colorValue;
        }

        /// <summary>
        /// GetColorValue for CMYK only.
        /// </summary>
        /// <param name="c">Double.</param>
        /// <param name="m">Double.</param>
        /// <param name="y">Double.</param>
        /// <param name="k">Double.</param>
        /// <returns>Color.</returns>
        private Color GetColorValue(string c, string m, string y, string k)
        {
            // Parses the four strings with double.Parse under the current culture, the same
            // culture RGB2CMYK uses for ToString; a non-numeric string throws FormatException.
            Color colorValue = new Color();

            int val_r = 0, val_g = 0, val_b = 0;

            ColorUtils.CMYKtoRGB(double.Parse(c),
                                 double.Parse(m),
                                 double.Parse(y),
                                 double.Parse(k),
                                 out val_r,
                                 out val_g,
                                 out val_b);

            colorValue.A = COLOR_VALUE_255;
            colorValue.R = (byte)val_r;
            colorValue.G = (byte)val_g;
            colorValue.B = (byte)val_b;
        
            return colorValue;
        }

        /// <summary>
        /// RGB to CMYK.
        /// </summary>
        /// <param name="r">Int.</param>
        /// <param name="g">Int.</param>
        /// <param name="b">Int.</param>
        /// <param name="c">Out Double.</param>
        /// <param name="m">Out Double.</param>
        /// <param name="y">Out Double.</param>
        /// <param name="k">Out Double.</param>
        private void RGBtoCMYK(int r, int g, int b, out double c, out double m, out double y, out double k)
        {
            // K is the smallest of the three complements 255 - value, still in 0–255 before
            // scaling. Example: R=255, G=128, B=0 gives kt = min(0, 127, 255) = 0.
            var kt = Math.Min(255 - r, Math.Min(255 - g, 255 - b));
            k = kt;

            // Pure black (all components 0) gives kt 255, where the general formula would divide
            // by zero, so C, M and Y are set to 100 instead.
            if (k == 255)
            {
                 c = m = y = CMYK_MAX;
            }
            else
            {
                // Each channel removes the black part and scales the rest to 0–100, truncated to a
                // whole number: M = (255-128-0)*100/255 = 49.8, stored as 49.
                c = (int)(((double)(255 - r - kt)) * CMYK_MAX / ((double)(255 - kt)));
                m = (int)(((double)(255 - g - kt)) * CMYK_MAX / ((double)(255 - kt)));
                y = (int)(((double)(255 - b - kt)) * CMYK_MAX / ((double)(255 - kt)));
            }

            // K is scaled last from 0–255 to 0–100 and truncated, e.g. kt 128 gives 50.
            k = (int)(((double)k) * CMYK_MAX / 255);
        }

        /// <summary>
        /// RGB to CMYK via string.
        /// </summary>
        /// <param name="red">RGB'S R value.</param>
        /// <param name="green">RGB'S G value.</param>
        /// <param name="blue">RGB'S B value.</param>
        /// <returns>string list.</returns>
        public List<string> RGB2CMYK(int red, int green, int blue)
        {
            // Same approach as RGBtoCMYK, but in 0–1 fractions and without truncation; it returns
            // four strings in C, M, Y, K order, scaled to 0–100.
            List<string> list = new List<string>();

            double c = (255 - red) / (double)COLOR_VALUE_255;
            double m = (255 - green) / (double)COLOR_VALUE_255;
            double y = (255 - blue) / (double)COLOR_VALUE_255;
            
            double k = (double)(Math.Min(c, Math.Min(m, y)));

            // For black this gives C, M and Y of 0 and K of 100, whereas RGBtoCMYK gives 100 for
            // all four.
            if (k == 1)
            {
                c = m = y = 0;
            }
            else
            {
                // Example: 255,128,0 gives c=0, m=0.498, y=1, k=0, so the list is 0, 49.8…, 100,
                // 0.
                c = (c - k) / (1 - k);
                m = (m - k) / (1 - k);
                y = (y - k) / (1 - k);
            }

            // ToString uses the current culture, so the decimal separator depends on it;
            // GetColorValue(string...) parses with that same culture.
            list.Add((c * CMYK_MAX).ToString());
            list.Add((m * CMYK_MAX).ToString());
            list.Add((y * CMYK_MAX).ToString());
            list.Add((k * CMYK_MAX).ToString());

            return list;
        }

        #region IsLocalDataMode
        /// <summary>
        /// Get Set IsLocalDataMode.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                // Within this class, only OutColor reads the flag, and it returns white for spot
                // outputs when the flag is set.
                _isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        #endregion
        
        #region IsFromPage.

        /// <summary>
        /// Get Set IsFromPage.
        /// </summary>
        public WHERE_FROM_ENUM IsFromPage
        {
            get
            {
                return _isFromPage;
            }
            set
            {
                _isFromPage = value;
                this.OnPropertyChanged("IsFromPage");
            }
        }

        #endregion
    
        /// <summary>
        /// The factory is kept for Apply, and the two flags go through their setters, which raise
        /// notices. Load sets the dialog's field values, not the constructor.
        /// </summary>
        public ColorReplacePropDefinitionModel(ColorReplacePropDefinitionFactory factory, bool isLocalDataMode,WHERE_FROM_ENUM isFromPage)
        {
            this._factory = factory;
            this.IsLocalDataMode = isLocalDataMode;
            this.IsFromPage = isFromPage;
        }

        /// <summary>
        /// Whether Load resets or displays depends on IsEdit at the time of the call; completed
        /// gets true in both branches, even when SelectedItem is null and nothing is displayed.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (!IsEdit)
            {
                this.InitValue();
                
                completed(true);
            }
            else
            {
                DisplayReplaceSetting(SelectedItem);
                
                completed(true);
            }
        }

        /// <summary>
        /// Builds the rule from the current state and passes it to the factory under the key
        /// ColorReplacementListItemModel, which the receiving side must look up by that exact
        /// string.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropDict prop = new PropDict();

            ColorReplacementListItemModel replacement = GetNewAddReplacementValues();
            
            prop.Add("ColorReplacementListItemModel", replacement);
            
            // completed is called with false before the factory receives the props, so anything
            // completed does synchronously runs before SetFactoryProps.
            completed(false);

            this._factory.SetFactoryProps(null, prop);
        }
        /// <summary>
        /// GetNewAddReplacementValues.
        /// </summary>
        /// <returns>ColorReplacementListItemModel.</returns>
        public ColorReplacementListItemModel GetNewAddReplacementValues()
        {
            // Builds a fresh ColorReplacementListItemModel, the reverse of DisplayReplaceSetting;
            // int.Parse of InType or OutType throws if the string is not numeric.
            ColorReplacementListItemModel item = new ColorReplacementListItemModel();

            item.IsFromColorReplace = true;

            item.InType = (ColorType)(int.Parse(InType));

            Dictionary<ColorTypeIndex, double> inValues = new Dictionary<ColorTypeIndex, double>();

            // Any input type other than CMYK is stored as r, g, b, so the dictionary holds either
            // three or four keys.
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

            item.InValues = inValues;

            // Color is a value type, so this is a snapshot of the preview at this moment and does
            // not follow later edits.
            item.InColorValues = InColor;

            item.AcceptableValue = this.Acceptable;

            item.OutType = (ColorType)(int.Parse(OutType));

            Dictionary<ColorTypeIndex, double> outValues = new Dictionary<ColorTypeIndex, double>();

            // OutValues is assigned only for CMYK output; for other output types it is left
            // unassigned here, and SpotName carries the choice instead.
            if (OutType.Equals(((int)ColorType.CMYK).ToString()))
            {
                outValues.Add(ColorTypeIndex.c, OutC);
                outValues.Add(ColorTypeIndex.m, OutM);
                outValues.Add(ColorTypeIndex.y, OutY);
                outValues.Add(ColorTypeIndex.k, OutK);

                item.OutValues = outValues;
            }
            else
            {
                item.SpotName = SpotName;
            }

            // For a Spot output, this is white when no name is set or in local data mode, and
            // otherwise the colour rebuilt from _colorCMYKList.
            item.OutColorValues = OutColor;

            return item;
        }
    }
}
