/*
 * Holds one color replacement entry for a data grid: an input color and an output color, with
 * their types, component values, preview colors and display strings. The PropDict constructor
 * walks the key/value pairs in order and sets InType and OutType from integer codes. It stores
 * each component only when the component matches the current type, and builds the opaque preview
 * Color when the last component of a set arrives. CreateColumnString turns the stored components
 * into the InValue and OutValue grid text, and InValuesEquals compares the input components of two
 * entries. Components are read from the dictionaries by key, so each reader assumes the full set
 * for the type was stored; a missing key throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplacementListItemModel is show the Properties value of ColorReplacement.
    /// </summary>
    public class ColorReplacementListItemModel : ItemModel
    {
        #region field and property

        /// <summary>
        /// Input components keyed by channel: r, g, b for RGB input or c, m, y, k for CMYK input.
        /// </summary>
        private Dictionary<ColorTypeIndex, double> _inValues = new Dictionary<ColorTypeIndex, double>();

        /// <summary>
        /// Output components: c, m, y, k for CMYK output, or r, g, b when OutType is Spot.
        /// </summary>
        private Dictionary<ColorTypeIndex, double> _outValues = new Dictionary<ColorTypeIndex, double>();

        /// <summary>
        /// Name shown in the Spot column text on the input side; SpotName is shown on the output
        /// side.
        /// </summary>
        private string _originalName = string.Empty;

        // The InColor and OutColor value
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// Gets or sets InColorValues
        /// </summary>
        public Color InColorValues { get; set; }

        /// <summary>
        /// Gets or sets OutColorValues
        /// </summary>
        public Color OutColorValues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsFromColorReplace
        /// </summary>
        public bool IsFromColorReplace { get; set; }

        // Color type for In/Out
        /// <summary>
        /// Gets or sets InType
        /// </summary>
        public ColorType InType { get; set; }

        /// <summary>
        /// Gets or sets OutType
        /// </summary>
        public ColorType OutType { get; set; }

        /// <summary>
        /// Gets or sets InValues
        /// </summary>
        public Dictionary<ColorTypeIndex, double> InValues
        {
            get
            {
                return _inValues;
            }

            set 
            { 
                // Assigning a new dictionary raises PropertyChanged; changing entries of the
                // existing dictionary does not.
                _inValues = value;
                this.OnPropertyChanged("InValues");
            }
        }

        /// <summary>
        /// Gets or sets OutValues
        /// </summary>
        public Dictionary<ColorTypeIndex, double> OutValues
        {
            get
            {
                    return _outValues;
                }
            set
            {
                _outValues = value;
                this.OnPropertyChanged("OutValues");
            }
        }

        /// <summary>
        /// Gets or sets SpotName
        /// </summary>
        public string SpotName { get; set; }

        /// <summary>
        /// Gets or sets OriginalName
        /// </summary>
        public string  OriginalName
        {
            get
            {
                return _originalName;
            }
            set
            {
                _originalName = value;
                this.OnPropertyChanged("OriginalName");
            }
        }

        /// <summary>
        /// Gets or sets AcceptableValue
        /// </summary>
        public int AcceptableValue { get; set; }

        /// <summary>
        /// Gets the display string of InValue
        /// </summary>
        public string InValue
        {
            get
            {
                // Computed on each read from InType and the input components, so it reflects the
                // dictionary as it is at that moment.
                return CreateColumnString(InType, true);
            }
        }

        /// <summary>
        /// Gets the display string of OutValue
        /// </summary>
        public string OutValue
        {
            get
            {
                return CreateColumnString(OutType, false);
            }
        }

        #endregion

        #region method
        
        /// <summary>
        /// Create the string according to the different ColorType.
        /// </summary>
        /// <param name="type">The ColorType</param>
        /// <param name="isIn">Whether is InValue</param>
        /// <returns>The string for show on the datagrid</returns>
        private string CreateColumnString(ColorType type, bool isIn)
        {
            // Unknown types yield an empty string.
            string result = string.Empty;
            Dictionary<ColorTypeIndex, double> valueList =  isIn ? InValues : OutValues;
            switch (type)
            {
                case ColorType.CMYK:
                    valueList = isIn ? InValues : OutValues;
                    if (IsFromColorReplace)
                    {
                        // Values from a color replacement source are fixed to two decimals, so
                        // 12.5 shows as "12.50". Otherwise the default double text is used, so
                        // 12.5 shows as "12.5".
                        result = string.Format(Foundation.Resources.Messages.DataGridStrings.colorReplaceProp_cmyk,
                                valueList[ColorTypeIndex.c].ToString("F2"),
                                valueList[ColorTypeIndex.m].ToString("F2"),
                                valueList[ColorTypeIndex.y].ToString("F2"),
                                valueList[ColorTypeIndex.k].ToString("F2"));
                    }
                    else
                    {
                        result = string.Format(Foundation.Resources.Messages.DataGridStrings.colorReplaceProp_cmyk, 
                                valueList[ColorTypeIndex.c].ToString(),
                                valueList[ColorTypeIndex.m].ToString(),
                                valueList[ColorTypeIndex.y].ToString(),
                                valueList[ColorTypeIndex.k].ToString());
                    }

                    break;
                case ColorType.RGB:
                    valueList = isIn ? InValues : OutValues;
                    // RGB components were stored from whole numbers, so their text has no
                    // decimals; 128 shows as "128".
                    result = string.Format(Foundation.Resources.Messages.DataGridStrings.colorReplaceProp_rgb, 
                        valueList[ColorTypeIndex.r].ToString(),
                        valueList[ColorTypeIndex.g].ToString(),
                        valueList[ColorTypeIndex.b].ToString());
                    break;
                case ColorType.Spot:
                    // Spot has no components: the input column shows OriginalName and the output
                    // column shows SpotName.
                    result = string.Format(Foundation.Resources.Messages.DataGridStrings.colorReplaceProp_spot, isIn ? OriginalName : SpotName);
                    break;
                default:
                    result = string.Empty;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Convert the color of the rgb
        /// </summary>
        private void getRGBInColor()
        {
            if (InType == ColorType.RGB)
            {
                Color color = new Color();
                // Preview colors are fully opaque. The byte casts drop any fraction, so 127.0
                // gives 127.
                color.A = COLOR_VALUE_255;
                color.R = (byte)_inValues[ColorTypeIndex.r];
                color.G = (byte)_inValues[ColorTypeIndex.g];
                color.B = (byte)_inValues[ColorTypeIndex.b];
                InColorValues = color;
            }
        }

        /// <summary>
        /// Convert the color from cmyk to rgb
        /// </summary>
        private void getCMYKInColor()
        {
            if (InType == ColorType.CMYK)
            {
                Color color = new Color();
                int r, g, b;
                // ColorUtils.CMYKtoRGB fills r, g and b from the four CMYK components; each result
                // is then cast to a byte for the preview color.
                ColorUtils.CMYKtoRGB(double.Parse(_inValues[ColorTypeIndex.c].ToString()), double.Parse(_inValues[ColorTypeIndex.m].ToString()), double.Parse(_inValues[ColorTypeIndex.y].ToString()), double.Parse(_inValues[ColorTypeIndex.k].ToString()), out r, out g, out b);
                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;
                InColorValues = color;
            }
        }

        /// <summary>
        /// Convert the color for Out is rgb
        /// </summary>
        private void getRGBOutColor()
        {
            // Builds the output preview from r, g and b, which the constructor stores only when
            // OutType is Spot.
            if (OutType == ColorType.Spot)
            {
                Color color = new Color();
                color.A = COLOR_VALUE_255;
                color.R = (byte)_outValues[ColorTypeIndex.r];
                color.G = (byte)_outValues[ColorTypeIndex.g];
                color.B = (byte)_outValues[ColorTypeIndex.b];
                OutColorValues = color;
            }
        }

        /// <summary>
        /// Convert the color for Out is cmyk
        /// </summary>
        private void getCMYKOutColor()
        {
            if (OutType == ColorType.CMYK)
            {
                Color color = new Color();
                int r, g, b;
                ColorUtils.CMYKtoRGB(double.Parse(_outValues[ColorTypeIndex.c].ToString()), 
                    double.Parse(_outValues[ColorTypeIndex.m].ToString()), 
                    double.Parse(_outValues[ColorTypeIndex.y].ToString()), 
                    double.Parse(_outValues[ColorTypeIndex.k].ToString()),
                    out r, out g, out b);
                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;
                OutColorValues = color;
            }
        }

        /// <summary>
        /// Two entries match here when they hold the same number of input components and those
        /// components are exactly equal as doubles. The other entry's InType decides which channels
        /// are compared: c, m, y, k for CMYK, otherwise r, g, b.
        /// </summary>
        public bool InValuesEquals(ColorReplacementListItemModel other)
        {
            // Different counts, such as 3 RGB values against 4 CMYK values, mean the entries
            // differ, without indexing either dictionary.
            if (InValues.Count != other.InValues.Count)
            {
                return false;
            }

            // Any type other than CMYK takes the RGB branch, which needs r, g and b present in
            // both dictionaries.
            if (other.InType.Equals(ColorType.CMYK))
            {
                if (InValues[ColorTypeIndex.c] != other.InValues[ColorTypeIndex.c] ||
                    InValues[ColorTypeIndex.m] != other.InValues[ColorTypeIndex.m] ||
                    InValues[ColorTypeIndex.y] != other.InValues[ColorTypeIndex.y] ||
                    InValues[ColorTypeIndex.k] != other.InValues[ColorTypeIndex.k])
                {
                    return false;
                }
            }
            else
            {
                if (InValues[ColorTypeIndex.r] != other.InValues[ColorTypeIndex.r] ||
                    InValues[ColorTypeIndex.g] != other.InValues[ColorTypeIndex.g] ||
                    InValues[ColorTypeIndex.b] != other.InValues[ColorTypeIndex.b])
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
        /// <summary>
        /// initializes a new instance of <see cref="ColorReplacementListItemModel"/>class.
        /// </summary>
        public ColorReplacementListItemModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ColorReplacementListItemModel"/>class.
        /// </summary>
        /// <param name="props">The value of color Replacement</param>
        public ColorReplacementListItemModel(PropDict props)
        {
            // With no items the entry keeps its defaults: empty dictionaries and default types.
            if (props.item == null)
            {
                return;
            }

            // Items are applied in order, so each type key must come before its component keys. A
            // component that arrives while the type differs is dropped.
            foreach (PropKeyValue kvp in props.item)
            {
                switch (kvp.key)
                {
                    case "InType":
                        // Input code 0 selects RGB; any other code selects CMYK.
                        if ((int)kvp.val == 0)
                        {
                            InType = ColorType.RGB;
                        }
                        else
                        {
                            InType = ColorType.CMYK;
                        }

                        break;
                    case "InValueR":
                        if (InType == ColorType.RGB)
                        {
                            // RGB components are unboxed as int, so the boxed value must be
                            // exactly an int. Dictionary.Add throws on a repeated key.
                            _inValues.Add(ColorTypeIndex.r, (int)kvp.val);
                        }

                        break;
                    case "InValueG":
                        if (InType == ColorType.RGB)
                        {
                            _inValues.Add(ColorTypeIndex.g, (int)kvp.val);
                        }

                        break;
                    case "InValueB":
                        if (InType == ColorType.RGB)
                        {
                            _inValues.Add(ColorTypeIndex.b, (int)kvp.val);
                        }

                        // The preview is built when B arrives, so R and G must already be stored.
                        // For a CMYK input this call does nothing.
                        getRGBInColor();
                        break;
                    case "InValueC":
                        if (InType == ColorType.CMYK)
                        {
                            // CMYK components are unboxed as double.
                            _inValues.Add(ColorTypeIndex.c, (double)kvp.val);
                        }

                        break;
                    case "InValueM":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.m, (double)kvp.val);
                        }

                        break;
                    case "InValueY":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.y, (double)kvp.val);
                        }

                        break;
                    case "InValueK":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.k, (double)kvp.val);
                        }

                        // The CMYK preview is built when K arrives and needs C, M and Y already
                        // stored.
                        getCMYKInColor();
                        break;
                    case "AcceptableValue":
                        AcceptableValue = (int)kvp.val;
                        break;
                    case "OutType":
                        // Output codes differ from input codes: 1 selects CMYK and any other value
                        // selects Spot.
                        if ((int)kvp.val == 1)
                        {
                            OutType = ColorType.CMYK;
                        }
                        else
                        {
                            OutType = ColorType.Spot;
                        }

                        break;
                    case "OutValueC":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.c, (double)kvp.val);
                        }

                        break;
                    case "OutValueM":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.m, (double)kvp.val);
                        }

                        break;
                    case "OutValueY":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.y, (double)kvp.val);
                        }

                        break;
                    case "OutValueK":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.k, (double)kvp.val);
                        }

                        // The output CMYK preview is built when K arrives, as on the input side.
                        getCMYKOutColor();
                        break;
                    case "spotName":
                        // SpotName is set whatever OutType currently is.
                        SpotName = (string)kvp.val;
                        break;
                    case "OutValueR":
                        if (OutType == ColorType.Spot)
                        {
                            // Output RGB components are kept only for Spot outputs, and they feed
                            // the output preview.
                            _outValues.Add(ColorTypeIndex.r, (int)kvp.val);
                        }

                        break;
                    case "OutValueG":
                        if (OutType == ColorType.Spot)
                        {
                            _outValues.Add(ColorTypeIndex.g, (int)kvp.val);
                        }

                        break;
                    case "OutValueB":
                        if (OutType == ColorType.Spot)
                        {
                            _outValues.Add(ColorTypeIndex.b, (int)kvp.val);
                        }
                        // The preview is built when B arrives, so R and G must already be stored.
                        getRGBOutColor();
                        break;
                }
            }
        }
    }
}
