/*
 * Keeps one row of color concentration data as bindable properties: values before and after
 * applying an adjustment, for the color and for its CMYK form, each with display text beside the
 * number. The constructor copies entries from a PropDict whose keys are the private *_KEY
 * constants and casts each boxed value to the property's type. Properties with explicit setters
 * call OnPropertyChanged with those same constants, which equal the property names; the
 * auto-properties for the name and the numeric values raise nothing. Two after-apply text getters
 * check the engine type of the first entry in Framework.Printer.DeviceInfo.Items and the
 * XyzRivminifinisherColor code, and show "-" instead of stored text for codes 0x10 and 0x20.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    using System.Windows.Media.Imaging;
    using PrintService;
    using Framework.Models;
    using VELDEVAN.Services;

    /// <summary>
    /// LCH Detailed Adjust section's Item
    /// </summary>
    public class ColorConcentrationItemModel : ItemModel
    {
        #region fields

        /// <summary>
        /// Name of Color
        /// </summary>
        private const string COLORNAME_KEY = "ColorName";

        /// <summary>
        /// Name of Color
        /// </summary>
        private string _colorName = string.Empty;

        /// <summary>
        /// Color Image
        /// </summary>
        private const string COLORIMAGE_KEY = "ColorImage";

        /// <summary>
        /// Color Image
        /// </summary>
        private BitmapImage _colorImage = (BitmapImage)Application.Current.Resources["RIV_ProcessButton_CyanON"];

        /// <summary>
        /// Color Type
        /// </summary>
        private const string COLORTYPE_KEY = "ColorType";

        /// <summary>
        /// Color Type
        /// </summary>
        private int _colorType;

        /// <summary>
        /// Color Concentration Before Apply
        /// </summary>
        private const string COLORCONCENTRATIONBEFOREAPPLY_KEY = "ColorConcentrationBeforeApply";

        /// <summary>
        /// ColorConcentrationBeforeApplyViewText
        /// </summary>
        private string _colorConcentrationBeforeApplyViewText = string.Empty;

        /// <summary>
        /// ColorConcentrationBeforeApplyViewText
        /// </summary>
        private const string COLORCONCENTRATIONBEFOREAPPLYVIEWTEXT_KEY = "ColorConcentrationBeforeApplyViewText";

        /// <summary>
        /// Color Concentration After Apply
        /// </summary>
        private const string COLORCONCENTRATIONAFTERAPPLY_KEY = "ColorConcentrationAfterApply";

        /// <summary>
        /// ColorConcentrationAfterApplyViewText
        /// </summary>
        private string _colorConcentrationAfterApplyViewText = string.Empty;

        /// <summary>
        /// ColorConcentrationAfterApplyViewText
        /// </summary>
        private const string COLORCONCENTRATIONAFTERAPPLYVIEWTEXT_KEY = "ColorConcentrationAfterApplyViewText";

        /// <summary>
        /// Color Concentration(CMYK) Before Apply
        /// </summary>
        private const string COLORCONCENTRATIONCMYKBEFOREAPPLY_KEY = "ColorConcentrationCMYKBeforeApply";

        /// <summary>
        /// ColorConcentrationCMYKBeforeApplyViewText
        /// </summary>
        private string _colorConcentrationCMYKBeforeApplyViewText = string.Empty;

        /// <summary>
        /// ColorConcentrationCMYKBeforeApplyViewText
        /// </summary>
        private const string COLORCONCENTRATIONCMYKBEFOREAPPLYVIEWTEXT_KEY = "ColorConcentrationCMYKBeforeApplyViewText";

        /// <summary>
        /// Color Concentration(CMYK) After Apply
        /// </summary>
        private const string COLORCONCENTRATIONCMYKAFTERAPPLY_KEY = "ColorConcentrationCMYKAfterApply";

        /// <summary>
        /// ColorConcentrationCMYKAfterApplyViewText
        /// </summary>
        private string _colorConcentrationCMYKAfterApplyViewText = string.Empty;

        /// <summary>
        /// ColorConcentrationCMYKAfterApplyViewText
        /// </summary>
        private const string COLORCONCENTRATIONCMYKAFTERAPPLYVIEWTEXT_KEY = "ColorConcentrationCMYKAfterApplyViewText";

        /// <summary>
        /// Color Concentration of Color After Apply
        /// </summary>
        private const string COLORCONCENTRATIONCOLORAFTERAPPLY_KEY = "ColorConcentrationColorAfterApply";

        /// <summary>
        /// ColorConcentrationColorAfterApplyViewText
        /// </summary>
        private string _colorConcentrationColorAfterApplyViewText = string.Empty;

        /// <summary>
        /// ColorConcentrationColorAfterApplyViewText
        /// </summary>
        private const string COLORCONCENTRATIONCOLORAFTERAPPLYVIEWTEXT_KEY = "ColorConcentrationColorAfterApplyViewText";

        /// <summary>
        /// XYZ Rivminifinisher Color
        /// </summary>
        private const string XYZ_RIVMINIFINISHER_COLOR = "XyzRivminifinisherColor";

        /// <summary>
        /// XYZ Rivminifinisher Color
        /// </summary>
        private uint _xyzRivminifinisherColor;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets Color Image
        /// </summary>
        public BitmapImage ColorImage 
        {
            get
            {
                // Starts as the RIV_ProcessButton_CyanON resource, which the field initializer
                // reads from Application.Current.Resources. Every instance therefore needs
                // Application.Current, even when the PropDict supplies another image.
                return this._colorImage;
            }

            set
            {
                this._colorImage = value;
                // COLORIMAGE_KEY holds the property's own name, so one constant serves both as the
                // PropDict key and as the notified property name.
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORIMAGE_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Color Type
        /// </summary>
        public int ColorType
        {
            get
            {
                return this._colorType;
            }

            set
            {
                this._colorType = value;
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORTYPE_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Name of Color
        /// </summary>
        public string ColorName { get; set; }

        /// <summary>
        /// Gets or sets Color Concentration Before Apply
        /// </summary>
        public double ColorConcentrationBeforeApply { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationBeforeApplyViewText
        /// </summary>
        public string ColorConcentrationBeforeApplyViewText
        {
            get
            {
                return this._colorConcentrationBeforeApplyViewText;
            }

            set
            {
                this._colorConcentrationBeforeApplyViewText = value;
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORCONCENTRATIONBEFOREAPPLYVIEWTEXT_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Color Concentration After Apply
        /// </summary>
        public double ColorConcentrationAfterApply { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationAfterApplyViewText
        /// </summary>
        public string ColorConcentrationAfterApplyViewText
        {
            // On the XYZ_RIVMINIFINISHER engine with color code 0x10 or 0x20, non-empty stored
            // text is shown as "-" and empty text stays empty; any other engine or code returns
            // the stored text. For example, stored "12.5" reads as "-" with code 0x20, and as
            // "12.5" with code 0x01.
            get
            {
                // Indexes the first device entry on every read, so this expects at least one entry
                // to exist whenever the text is read.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.XYZ_RIVMINIFINISHER)
                {
                    if (this.XyzRivminifinisherColor == 0x10 || this.XyzRivminifinisherColor == 0x20)
                    {
                        // Calling Equals on the backing field needs a non-null value, so a null
                        // set through the setter throws here for these codes on this engine.
                        if (this._colorConcentrationAfterApplyViewText.Equals(string.Empty))
                        {
                            return string.Empty;
                        }
                        return "-";
                    }
                    return this._colorConcentrationAfterApplyViewText;
                }
                return this._colorConcentrationAfterApplyViewText;
            }

            set
            {
                this._colorConcentrationAfterApplyViewText = value;
                // The getter's result also depends on XyzRivminifinisherColor and the device
                // engine, both read at get time, so the order of keys in the PropDict does not
                // change what is shown.
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORCONCENTRATIONAFTERAPPLYVIEWTEXT_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Color Concentration of CMYK Before Apply
        /// </summary>
        public double ColorConcentrationCMYKBeforeApply { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationCMYKBeforeApplyViewText
        /// </summary>
        public string ColorConcentrationCMYKBeforeApplyViewText
        {
            get
            {
                return this._colorConcentrationCMYKBeforeApplyViewText;
            }

            set
            {
                this._colorConcentrationCMYKBeforeApplyViewText = value;
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORCONCENTRATIONCMYKBEFOREAPPLYVIEWTEXT_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Color Concentration of CMYK After Apply
        /// </summary>
        public double ColorConcentrationCMYKAfterApply { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationCMYKAfterApplyViewText
        /// </summary>
        public string ColorConcentrationCMYKAfterApplyViewText
        {
            // Unlike the other two after-apply getters, every branch here returns the stored text.
            // The empty check returns string.Empty only when the stored text is already empty, so
            // codes 0x10 and 0x20 show the value unchanged.
            get
            {
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.XYZ_RIVMINIFINISHER)
                {
                    if (this.XyzRivminifinisherColor == 0x10 || this.XyzRivminifinisherColor == 0x20)
                    {
                        if (this._colorConcentrationCMYKAfterApplyViewText.Equals(string.Empty))
                        {
                            return string.Empty;
                        }
                        return this._colorConcentrationCMYKAfterApplyViewText;
                    }
                    return this._colorConcentrationCMYKAfterApplyViewText;
                }
                return this._colorConcentrationCMYKAfterApplyViewText;
            }

            set
            {
                this._colorConcentrationCMYKAfterApplyViewText = value;
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORCONCENTRATIONCMYKAFTERAPPLYVIEWTEXT_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Color Concentration of Color After Apply
        /// </summary>
        public double ColorConcentrationColorAfterApply { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationColorAfterApplyViewText
        /// </summary>
        public string ColorConcentrationColorAfterApplyViewText
        {
            get
            {
                // Applies the same substitution as ColorConcentrationAfterApplyViewText: on the
                // XYZ_RIVMINIFINISHER engine, stored text becomes "-" for codes 0x10 and 0x20, and
                // empty text stays empty.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.XYZ_RIVMINIFINISHER)
                {
                    if (this.XyzRivminifinisherColor == 0x10 || this.XyzRivminifinisherColor == 0x20)
                    {
                        if (this._colorConcentrationColorAfterApplyViewText.Equals(string.Empty))
                        {
                            return string.Empty;
                        }
                        return "-";
                    }
                    return this._colorConcentrationColorAfterApplyViewText;
                }
                return this._colorConcentrationColorAfterApplyViewText;
            }

            set
            {
                this._colorConcentrationColorAfterApplyViewText = value;
                this.OnPropertyChanged(ColorConcentrationItemModel.COLORCONCENTRATIONCOLORAFTERAPPLYVIEWTEXT_KEY);
            }
        }

        /// <summary>
        /// Gets or sets XyzRivminifinisherColor
        /// </summary>
        public uint XyzRivminifinisherColor
        {
            get 
            {
                return this._xyzRivminifinisherColor;
            } 
            set 
            {
                this._xyzRivminifinisherColor = value;
                // Raises only its own name; the view-text properties whose getters read this code
                // are not announced here.
                this.OnPropertyChanged(ColorConcentrationItemModel.XYZ_RIVMINIFINISHER_COLOR);
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// ColorConcentrationItemModel Object
        /// </summary>
        /// <param name="props">The UPD PropDict to update item model.</param>
        public ColorConcentrationItemModel(PropDict props)
        {
            // Reads props.item directly, so props must be non-null. A null item list returns early
            // with every field at its initializer.
            if (props.item == null)
            {
                return;
            }

            // Entries are applied in list order, and a repeated key keeps its last value.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case COLORNAME_KEY:
                        // ColorName is an auto-property, so this assignment raises no change
                        // notification; the same holds for the four double properties.
                        this.ColorName = (string)item.val;
                        break;

                    case COLORCONCENTRATIONBEFOREAPPLY_KEY:
                        // Unboxing with (double) needs a boxed double; a boxed int or float throws
                        // InvalidCastException and ends construction.
                        this.ColorConcentrationBeforeApply = (double)item.val;
                        break;

                    case COLORCONCENTRATIONBEFOREAPPLYVIEWTEXT_KEY:
                        this.ColorConcentrationBeforeApplyViewText = (string)item.val;
                        break;

                    case COLORCONCENTRATIONAFTERAPPLY_KEY:
                        this.ColorConcentrationAfterApply = (double)item.val;
                        break;

                    case COLORCONCENTRATIONAFTERAPPLYVIEWTEXT_KEY:
                        this.ColorConcentrationAfterApplyViewText = (string)item.val;
                        break;
                    
                    case XYZ_RIVMINIFINISHER_COLOR:
                        // Unboxing with (uint) needs a boxed uint; a boxed int of the same numeric
                        // value throws InvalidCastException.
                        this.XyzRivminifinisherColor = (uint)item.val;
                        break;
                    
                    case COLORIMAGE_KEY:
                        this.ColorImage = (BitmapImage)item.val;
                        break;
                    
                    case COLORTYPE_KEY:
                        // Unboxing with (int) needs a boxed int; a boxed long or uint throws
                        // InvalidCastException.
                        this.ColorType = (int)item.val;
                        break;
                    
                    case COLORCONCENTRATIONCMYKBEFOREAPPLY_KEY:
                        this.ColorConcentrationCMYKBeforeApply = (double)item.val;
                        break;

                    case COLORCONCENTRATIONCMYKBEFOREAPPLYVIEWTEXT_KEY:
                        this.ColorConcentrationCMYKBeforeApplyViewText = (string)item.val;
                        break;

                    case COLORCONCENTRATIONCMYKAFTERAPPLY_KEY:
                        this.ColorConcentrationCMYKAfterApply = (double)item.val;
                        break;

                    case COLORCONCENTRATIONCMYKAFTERAPPLYVIEWTEXT_KEY:
                        this.ColorConcentrationCMYKAfterApplyViewText = (string)item.val;
                        break;

                    case COLORCONCENTRATIONCOLORAFTERAPPLY_KEY:
                        this.ColorConcentrationColorAfterApply = (double)item.val;
                        break;

                    case COLORCONCENTRATIONCOLORAFTERAPPLYVIEWTEXT_KEY:
                        this.ColorConcentrationColorAfterApplyViewText = (string)item.val;
                        break;

                    // Keys that match none of the constants are skipped without error.
                    default:
                        break;
                }
            }

            return;
        }

        #endregion
    }
}
