namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// PDL ジョブのプロパティ設定の項目を表すクラスです。
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel,
        ICustomStockModel
    {
        #region 設定項目

        /// <summary>
        /// Gets or sets a value indicating whether [sp toner pattern invert back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sp toner pattern invert back]; otherwise, <c>false</c>.
        /// </value>
        public bool SpTonerPatternInvertBack
        {
            // Every setting in this class is kept in the base model's store under a string key
            // equal to its property name, except CmykColorCorrection. Renaming a property without
            // renaming its key, or the reverse, separates the property from its stored value.
            get { return this.Get<bool>("SpTonerPatternInvertBack"); }
            set { this._set("SpTonerPatternInvertBack", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [imposition sp toner pattern back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [imposition sp toner pattern back]; otherwise, <c>false</c>.
        /// </value>
        public bool ImpositionSpTonerPatternBack
        {
            get { return this.Get<bool>("ImpositionSpTonerPatternBack"); }
            set { this._set("ImpositionSpTonerPatternBack", value); }
        }

        /// <summary>
        /// Gets or sets the imposition sp toner pattern name back.
        /// </summary>
        /// <value>
        /// The imposition sp toner pattern name back.
        /// </value>
        public string ImpositionSpTonerPatternNameBack
        {
            get { return this.Get<string>("ImpositionSpTonerPatternNameBack"); }
            set { this._set("ImpositionSpTonerPatternNameBack", value); }
        }

        /// <summary>
        /// Gets or sets the imposition sp toner pattern position back.
        /// </summary>
        /// <value>
        /// The imposition sp toner pattern position back.
        /// </value>
        [Rule("ImpositionSpTonerPatternPositionBack", 1, 4, 1, 4)]
        public uint ImpositionSpTonerPatternPositionBack
        {
            // The Rule restricts the position to 1 to 4. It starts at 1, not 0, so 0 is outside
            // the range even though the type is uint.
            get { return this.Get<uint>("ImpositionSpTonerPatternPositionBack"); }
            set { this._set("ImpositionSpTonerPatternPositionBack", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [imposition sp toner pattern invert back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [imposition sp toner pattern invert back]; otherwise, <c>false</c>.
        /// </value>
        public bool ImpositionSpTonerPatternInvertBack
        {
            get { return this.Get<bool>("ImpositionSpTonerPatternInvertBack"); }
            set { this._set("ImpositionSpTonerPatternInvertBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner plate replace spot back.
        /// </summary>
        /// <value>
        /// The sp toner plate replace spot back.
        /// </value>
        public uint SpTonerPlateReplaceSpotBack
        {
            get { return this.Get<uint>("SpTonerPlateReplaceSpotBack"); }
            set { this._set("SpTonerPlateReplaceSpotBack", value); }
        }

        /// <summary>
        /// Gets or sets the name of the sp toner plate replace spot back.
        /// </summary>
        /// <value>
        /// The name of the sp toner plate replace spot back.
        /// </value>
        public string SpTonerPlateReplaceSpotNameBack
        {
            get { return this.Get<string>("SpTonerPlateReplaceSpotNameBack"); }
            set { this._set("SpTonerPlateReplaceSpotNameBack", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [sp toner color replace back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sp toner color replace back]; otherwise, <c>false</c>.
        /// </value>
        public bool SpTonerColorReplaceBack
        {
            get { return this.Get<bool>("SpTonerColorReplaceBack"); }
            set { this._set("SpTonerColorReplaceBack", value); }
        }

        #region SpTonerColorReplaceSource

        /// <summary>
        /// Gets the colour value from custom setting UI for Sp Toner color space Replacement .
        /// </summary>
        /// <value>
        /// The colour value.
        /// </value>
        public System.Windows.Media.Color SpTonerColorReplaceBackReplaceSource
        {
            get
            {
                // The order of arguments to GetColorValue matters: the colour space first, then
                // red, green and blue, then cyan, magenta, yellow and black. Swapping any two of
                // them silently produces a different colour. The value is rebuilt on every read
                // from the eight stored settings. There is no setter, so to change this colour you
                // change the components or the space.
                return GetColorValue(this.SpTonerColorReplaceSpaceBack, this.SpTonerColorReplaceRedBack,
                    this.SpTonerColorReplaceGreenBack, this.SpTonerColorReplaceBlueBack, this.SpTonerColorReplaceCyanBack,
                    this.SpTonerColorReplaceMagentaBack, this.SpTonerColorReplaceYellowBack,
                    this.SpTonerColorReplaceBlackBack);
            }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace space back.
        /// </summary>
        /// <value>
        /// The sp toner color replace space back.
        /// </value>
        public uint SpTonerColorReplaceSpaceBack
        {
            // This value selects which component group GetColorValue uses to build
            // SpTonerColorReplaceBackReplaceSource, either red, green and blue or cyan, magenta,
            // yellow and black.
            get { return this.Get<uint>("SpTonerColorReplaceSpaceBack"); }
            set { this._set("SpTonerColorReplaceSpaceBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace cyan back.
        /// </summary>
        /// <value>
        /// The sp toner color replace cyan back.
        /// </value>
        [Rule("SpecColorReplaceColorCyanBack", 0.0, 100.0, 0.0, 100.0)]
        public uint SpTonerColorReplaceCyanBack
        {
            // The Rule attribute is named "SpecColorReplaceColorCyanBack", while the value is
            // stored under "SpTonerColorReplaceCyanBack". A rule lookup and a value lookup for
            // this setting therefore use different strings. The allowed range is 0 to 100.
            get { return this.Get<uint>("SpTonerColorReplaceCyanBack"); }
            set { this._set("SpTonerColorReplaceCyanBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace magenta back.
        /// </summary>
        /// <value>
        /// The sp toner color replace magenta back.
        /// </value>
        [Rule("SpecColorReplaceColorMagentaBack", 0.0, 100.0, 0.0, 100.0)]
        public uint SpTonerColorReplaceMagentaBack
        {
            // As with cyan, the rule name ("SpecColorReplaceColorMagentaBack") is not the storage
            // key. The allowed range is 0 to 100, the same as SpTonerColorReplaceBackCmykMin and
            // SpTonerColorReplaceBackCmykMax.
            get { return this.Get<uint>("SpTonerColorReplaceMagentaBack"); }
            set { this._set("SpTonerColorReplaceMagentaBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace yellow back.
        /// </summary>
        /// <value>
        /// The sp toner color replace yellow back.
        /// </value>
        [Rule("SpecColorReplaceColorYellowBack", 0.0, 100.0, 0.0, 100.0)]
        public uint SpTonerColorReplaceYellowBack
        {
            // The rule name ("SpecColorReplaceColorYellowBack") differs from the storage key. The
            // allowed range is 0 to 100.
            get { return this.Get<uint>("SpTonerColorReplaceYellowBack"); }
            set { this._set("SpTonerColorReplaceYellowBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace black back.
        /// </summary>
        /// <value>
        /// The sp toner color replace black back.
        /// </value>
        [Rule("SpecColorReplaceColorBlackBack", 0.0, 100.0, 0.0, 100.0)]
        public uint SpTonerColorReplaceBlackBack
        {
            // The rule name ("SpecColorReplaceColorBlackBack") differs from the storage key. The
            // allowed range is 0 to 100.
            get { return this.Get<uint>("SpTonerColorReplaceBlackBack"); }
            set { this._set("SpTonerColorReplaceBlackBack", value); }
        }

        /// <summary>
        /// Gets the sp toner color replace back CMYK minimum.
        /// </summary>
        /// <value>
        /// The sp toner color replace back CMYK minimum.
        /// </value>
        public double SpTonerColorReplaceBackCmykMin
        {
            get
            {
                // This must stay equal to the lower bound in the Rule attributes on the cyan,
                // magenta, yellow and black components, which is 0. Otherwise the UI limit and the
                // rule limit disagree.
                return 0.0;
            }
        }

        /// <summary>
        /// Gets the sp toner color replace back CMYK maximum.
        /// </summary>
        /// <value>
        /// The sp toner color replace back CMYK maximum.
        /// </value>
        public double SpTonerColorReplaceBackCmykMax
        {
            get
            {
                // This must stay equal to the upper bound in the Rule attributes on the four CMYK
                // components, which is 100. Changing one without the others lets the UI offer
                // values the rule rejects, or the reverse.
                return 100.0;
            }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace red back.
        /// </summary>
        /// <value>
        /// The sp toner color replace red back.
        /// </value>
        [Rule("SpecColorReplaceColorRedBack", 0.0, 255.0, 0.0, 255.0)]
        public uint SpTonerColorReplaceRedBack
        {
            // The rule name ("SpecColorReplaceColorRedBack") differs from the storage key. The
            // range is 0 to 255, so a component fits in one byte, for example 255 for full red.
            get { return this.Get<uint>("SpTonerColorReplaceRedBack"); }
            set { this._set("SpTonerColorReplaceRedBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace green back.
        /// </summary>
        /// <value>
        /// The sp toner color replace green back.
        /// </value>
        [Rule("SpecColorReplaceColorGreenBack", 0.0, 255.0, 0.0, 255.0)]
        public uint SpTonerColorReplaceGreenBack
        {
            // The rule name ("SpecColorReplaceColorGreenBack") differs from the storage key. The
            // range is 0 to 255.
            get { return this.Get<uint>("SpTonerColorReplaceGreenBack"); }
            set { this._set("SpTonerColorReplaceGreenBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace blue back.
        /// </summary>
        /// <value>
        /// The sp toner color replace blue back.
        /// </value>
        [Rule("SpecColorReplaceColorBlueBack", 0.0, 255.0, 0.0, 255.0)]
        public uint SpTonerColorReplaceBlueBack
        {
            // The rule name ("SpecColorReplaceColorBlueBack") differs from the storage key. The
            // range is 0 to 255.
            get { return this.Get<uint>("SpTonerColorReplaceBlueBack"); }
            set { this._set("SpTonerColorReplaceBlueBack", value); }
        }

        /// <summary>
        /// Gets the sp toner color replace back RGB minimum.
        /// </summary>
        /// <value>
        /// The sp toner color replace back RGB minimum.
        /// </value>
        public double SpTonerColorReplaceBackRgbMin
        {
            get
            {
                // This must stay equal to the lower bound of 0 in the red, green and blue Rule
                // attributes.
                return 0.0;
            }
        }

        /// <summary>
        /// Gets the sp toner color replace back RGB maximum.
        /// </summary>
        /// <value>
        /// The sp toner color replace back RGB maximum.
        /// </value>
        public double SpTonerColorReplaceBackRgbMax
        {
            get
            {
                // This must stay equal to the upper bound of 255 in the red, green and blue Rule
                // attributes.
                return 255.0;
            }
        }

        /// <summary>
        /// Gets or sets the sp toner color replace tolerance back.
        /// </summary>
        /// <value>
        /// The sp toner color replace tolerance back.
        /// </value>
        [Rule("SpecColorReplaceColorToleranceBack", 0.0, 5.0, 0.0, 5.0)]
        public uint SpTonerColorReplaceToleranceBack
        {
            // The rule name ("SpecColorReplaceColorToleranceBack") differs from the storage key.
            // The range is 0 to 5, which SpTonerColorReplaceToleranceBackMin and
            // SpTonerColorReplaceToleranceBackMax mirror.
            get { return this.Get<uint>("SpTonerColorReplaceToleranceBack"); }
            set { this._set("SpTonerColorReplaceToleranceBack", value); }
        }

        /// <summary>
        /// Gets the sp toner color replace tolerance back minimum.
        /// </summary>
        /// <value>
        /// The sp toner color replace tolerance back minimum.
        /// </value>
        public double SpTonerColorReplaceToleranceBackMin
        {
            get
            {
                // This must stay equal to the tolerance Rule's lower bound of 0.
                return 0.0;
            }
        }

        /// <summary>
        /// Gets the sp toner color replace tolerance back maximum.
        /// </summary>
        /// <value>
        /// The sp toner color replace tolerance back maximum.
        /// </value>
        public double SpTonerColorReplaceToleranceBackMax
        {
            get
            {
                // This must stay equal to the tolerance Rule's upper bound of 5.
                return 5.0;
            }
        }

        #endregion // SpTonerColorReplaceSource

        /// <summary>
        /// Gets or sets the sp toner specify color back UI.
        /// </summary>
        /// <value>
        /// The sp toner specify color back UI.
        /// </value>
        public uint SpTonerSpecifyColorBackUI
        {
            // This UI-suffixed setting is stored separately from SpTonerSpecifyColorBack. Writing
            // one does not change the other here.
            get { return this.Get<uint>("SpTonerSpecifyColorBackUI"); }
            set { this._set("SpTonerSpecifyColorBackUI", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [sp toner specify color back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sp toner specify color back]; otherwise, <c>false</c>.
        /// </value>
        public bool SpTonerSpecifyColorBack
        {
            get { return this.Get<bool>("SpTonerSpecifyColorBack"); }
            set { this._set("SpTonerSpecifyColorBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner color back.
        /// </summary>
        /// <value>
        /// The sp toner color back.
        /// </value>
        public uint SpTonerColorBack
        {
            get { return this.Get<uint>("SpTonerColorBack"); }
            set { this._set("SpTonerColorBack", value); }
        }

        /// <summary>
        /// Gets or sets the sp toner density level back.
        /// </summary>
        /// <value>
        /// The sp toner density level back.
        /// </value>
        [Rule("SpTonerDensityLevelBack", 0, 4, 0, 4)]
        public uint SpTonerDensityLevelBack
        {
            // The Rule restricts the density level to 0 to 4, so there are five levels in all.
            get { return this.Get<uint>("SpTonerDensityLevelBack"); }
            set { this._set("SpTonerDensityLevelBack", value); }
        }

        /// <summary>
        /// Gets or sets the color mode.
        /// </summary>
        /// <value>The color mode.</value>
        public string ColorMode
        {
            get { return this.Get<string>("ColorMode"); }
            set { this._set("ColorMode", value); }
        }
        /// <summary>
        /// Gets or sets the color mode for BackSide.
        /// </summary>
        /// <value>The color mode for BackSide.</value>
        public string BackSideColorMode
        {
            get { return this.Get<string>("BackSideColorMode"); }
            set { this._set("BackSideColorMode", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image user adjust].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image user adjust]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageUserAdjust
        {
            get { return this.Get<bool>("ImageUserAdjust"); }
            set { this._set("ImageUserAdjust", value); }
        }

        /// <summary>
        /// Gets or sets the name of the image user adjust.
        /// </summary>
        /// <value>The name of the image user adjust.</value>
        public string ImageUserAdjustName
        {
            get { return this.Get<string>("ImageUserAdjustName"); }
            set { this._set("ImageUserAdjustName", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [image toner curve].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image toner curve]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageTonerCurve
        {
            get { return this.Get<bool>("ImageTonerCurve"); }
            set { this._set("ImageTonerCurve", value); }
        }
        /// <summary>
        /// Gets or sets the name of the image toner curve.
        /// </summary>
        /// <value>The name of the image toner curve.</value>
        public string ImageTonerCurveName
        {
            get { return this.Get<string>("ImageTonerCurveName"); }
            set { this._set("ImageTonerCurveName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [color image setting to text].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [color image setting to text]; otherwise, <c>false</c>.
        /// </value>
        public bool ColorImageSettingToText
        {
            get { return this.Get<bool>("ColorImageSettingToText"); }
            set { this._set("ColorImageSettingToText", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [color image setting to text UI].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [color image setting to text UI]; otherwise, <c>false</c>.
        /// </value>
        public bool ColorImageSettingToTextUI
        {
            // This is stored under its own key, apart from ColorImageSettingToText. Setting one
            // leaves the other unchanged in this class.
            get { return this.Get<bool>("ColorImageSettingToTextUI"); }
            set { this._set("ColorImageSettingToTextUI", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [text user adjust].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [text user adjust]; otherwise, <c>false</c>.
        /// </value>
        public bool TextUserAdjust
        {
            get { return this.Get<bool>("TextUserAdjust"); }
            set { this._set("TextUserAdjust", value); }
        }
        /// <summary>
        /// Gets or sets the name of the text user adjust.
        /// </summary>
        /// <value>The name of the text user adjust.</value>
        public string TextUserAdjustName
        {
            get { return this.Get<string>("TextUserAdjustName"); }
            set { this._set("TextUserAdjustName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [text toner curve].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [text toner curve]; otherwise, <c>false</c>.
        /// </value>
        public bool TextTonerCurve
        {
            get { return this.Get<bool>("TextTonerCurve"); }
            set { this._set("TextTonerCurve", value); }
        }
        /// <summary>
        /// Gets or sets the name of the text toner curve.
        /// </summary>
        /// <value>The name of the text toner curve.</value>
        public string TextTonerCurveName
        {
            get { return this.Get<string>("TextTonerCurveName"); }
            set { this._set("TextTonerCurveName", value); }
        }
        /// <summary>
        /// Gets or sets the total toner.
        /// </summary>
        /// <value>The total toner.</value>
        public string TotalToner
        {
            get { return this.Get<string>("TotalToner"); }
            set { this._set("TotalToner", value); }
        }
        /// <summary>
        /// Gets or sets the type of the density.
        /// </summary>
        /// <value>The type of the density.</value>
        public string DensityType
        {
            get { return this.Get<string>("DensityType"); }
            set { this._set("DensityType", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [replace color settings].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [replace color settings]; otherwise, <c>false</c>.
        /// </value>
        public bool ReplaceColorSettings
        {
            get { return this.Get<bool>("ReplaceColorSettings"); }
            set { this._set("ReplaceColorSettings", value); }
        }
        /// <summary>
        /// Gets or sets the name of the replace color settings.
        /// </summary>
        /// <value>The name of the replace color settings.</value>
        public string ReplaceColorSettingsName
        {
            get { return this.Get<string>("ReplaceColorSettingsName"); }
            set { this._set("ReplaceColorSettingsName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [RGB color correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [RGB color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool RgbColorCorrection
        {
            get { return this.Get<bool>("RgbColorCorrection"); } 
            set { this._set("RgbColorCorrection", value); }

        }
        /// <summary>
        /// Gets or sets the RGB image cc mode.
        /// </summary>
        /// <value>The RGB image cc mode.</value>
        public string RgbImageCcMode
        {
            get { return this.Get<string>("RgbImageCcMode"); }
            set { this._set("RgbImageCcMode", value); }
        }
        /// <summary>
        /// Gets or sets Custom name of the RGB image cc mode.
        /// </summary>
        /// <value>The Custom name of the RGB image cc mode.</value>
        public string RgbImageCcModeCustomName
        {
            get { return this.Get<string>("RgbImageCcModeCustomName"); }
            set { this._set("RgbImageCcModeCustomName", value); }
        }
        /// <summary>
        /// Gets or sets the RGB image gamma.
        /// </summary>
        /// <value>The RGB image gamma.</value>
        public string RgbImageGamma
        {
            get { return this.Get<string>("RgbImageGamma"); }
            set { this._set("RgbImageGamma", value); }
        }
        /// <summary>
        /// Gets or sets the RGB image white point.
        /// </summary>
        /// <value>The RGB image white point.</value>
        public string RgbImageWhitePoint
        {
            get { return this.Get<string>("RgbImageWhitePoint"); }
            set { this._set("RgbImageWhitePoint", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [RGB make up priority].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [RGB make up priority]; otherwise, <c>false</c>.
        /// </value>
        public bool RgbMakeUpPriority
        {
            get { return this.Get<bool>("RgbMakeUpPriority"); }
            set { this._set("RgbMakeUpPriority", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [use PDL RGB rendering intent].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use PDL RGB rendering intent]; otherwise, <c>false</c>.
        /// </value>
        public bool UsePdlRgbRenderingIntent
        {
            get { return this.Get<bool>("UsePdlRgbRenderingIntent"); }
            set { this._set("UsePdlRgbRenderingIntent", value); }
        }
        /// <summary>
        /// Gets or sets the RGB rendering intent.
        /// </summary>
        /// <value>The RGB rendering intent.</value>
        public string RgbRenderingIntent
        {
            get { return this.Get<string>("RgbRenderingIntent"); }
            set { this._set("RgbRenderingIntent", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [RGB black point compensation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [RGB black point compensation]; otherwise, <c>false</c>.
        /// </value>
        public bool RgbBlackPointCompensation
        {
            get { return this.Get<bool>("RgbBlackPointCompensation"); }
            set { this._set("RgbBlackPointCompensation", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [preserve yellow primary].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [preserve yellow primary]; otherwise, <c>false</c>.
        /// </value>
        public bool PreserveYellowPrimary
        {
            get { return this.Get<bool>("PreserveYellowPrimary"); }
            set { this._set("PreserveYellowPrimary", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [convert CMYK].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [convert CMYK]; otherwise, <c>false</c>.
        /// </value>
        public bool ConvertCmyk
        {
            get { return this.Get<bool>("ConvertCmyk"); }
            set { this._set("ConvertCmyk", value); }
        }
        /// <summary>
        /// Gets or sets the type of the image photo.
        /// </summary>
        /// <value>The type of the image photo.</value>
        public string ImagePhotoType
        {
            get { return this.Get<string>("ImagePhotoType"); }
            set { this._set("ImagePhotoType", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image photo automatic correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image photo automatic correction]; otherwise, <c>false</c>.
        /// </value>
        public bool ImagePhotoAutoCorrection
        {
            get { return this.Get<bool>("ImagePhotoAutoCorrection"); }
            set { this._set("ImagePhotoAutoCorrection", value); }
        }
        /// <summary>
        /// Gets or sets the type of the image photo texture.
        /// </summary>
        /// <value>The type of the image photo texture.</value>
        public string ImagePhotoTextureType
        {
            get { return this.Get<string>("ImagePhotoTextureType"); }
            set { this._set("ImagePhotoTextureType", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image compose divided image].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image compose divided image]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageComposeDividedImage
        {
            get { return this.Get<bool>("ImageComposeDividedImage"); }
            set { this._set("ImageComposeDividedImage", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image automatic white balance].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image automatic white balance]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageAutoWhiteBalance
        {
            get { return this.Get<bool>("ImageAutoWhiteBalance"); }
            set { this._set("ImageAutoWhiteBalance", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image person skin correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image person skin correction]; otherwise, <c>false</c>.
        /// </value>
        public bool ImagePersonSkinCorrection
        {
            get { return this.Get<bool>("ImagePersonSkinCorrection"); }
            set { this._set("ImagePersonSkinCorrection", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [image sky color correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image sky color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageSkyColorCorrection
        {
            get { return this.Get<bool>("ImageSkyColorCorrection"); }
            set { this._set("ImageSkyColorCorrection", value); }
        }

        /// <summary>
        /// Gets or sets the image s RGB automatic brightness.
        /// </summary>
        /// <value>The image s RGB automatic brightness.</value>
        [Rule("ImageSRgbAutoBrightness", -2, 2)]
        public int ImageSRgbAutoBrightness
        {
            // The Rule limits this to -2 to 2. It is a signed int because negative steps are
            // valid.
            get { return this.Get<int>("ImageSRgbAutoBrightness"); }
            set { this._set("ImageSRgbAutoBrightness", value); }
        }

        /// <summary>
        /// Gets or sets the image contrast.
        /// </summary>
        /// <value>The image contrast.</value>
        [Rule("ImageContrast", -5, 5)]
        public int ImageContrast
        {
            // The Rule limits contrast to -5 to 5.
            get { return this.Get<int>("ImageContrast"); }
            set { this._set("ImageContrast", value); }
        }

        /// <summary>
        /// Gets or sets the image vividness.
        /// </summary>
        /// <value>The image vividness.</value>
        [Rule("ImageVividness", -100, 100)]
        public int ImageVividness
        {
            // The Rule limits vividness to -100 to 100.
            get { return this.Get<int>("ImageVividness"); }
            set { this._set("ImageVividness", value); }
        }

        /// <summary>
        /// Gets or sets the image texture.
        /// </summary>
        /// <value>The image texture.</value>
        [Rule("ImageTexture", -2, 2)]
        public int ImageTexture
        {
            // The Rule limits texture to -2 to 2.
            get { return this.Get<int>("ImageTexture"); }
            set { this._set("ImageTexture", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [CMYK color correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool CMYKColorCorrection
        {
            // The stored key is "CmykColorCorrection", which differs in casing from the property
            // name CMYKColorCorrection. Anything that reads or writes this setting by key must use
            // the key spelling, not the property name.
            get { return this.Get<bool>("CmykColorCorrection"); }
            set { this._set("CmykColorCorrection", value); }
        }
        /// <summary>
        /// Gets or sets the type of the CMYK color correction profile.
        /// </summary>
        /// <value>The type of the CMYK color correction profile.</value>
        public string CmykColorCorrectionProfileType
        {
            get { return this.Get<string>("CmykColorCorrectionProfileType"); }
            set { this._set("CmykColorCorrectionProfileType", value); }
        }
        /// <summary>
        /// Gets or sets the CMYK device link profile.
        /// </summary>
        /// <value>The CMYK device link profile.</value>
        public string CmykDeviceLinkProfile
        {
            get { return this.Get<string>("CmykDeviceLinkProfile"); }
            set { this._set("CmykDeviceLinkProfile", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK device link profile to back side].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK device link profile to back side]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return this.Get<bool>("CmykDeviceLinkProfileToBackSide"); }
            // This only flags the back side. The back-side profile itself is held in
            // BackSideCmykDeviceLinkProfile.
            set { this._set("CmykDeviceLinkProfileToBackSide", value); }
        }
        /// <summary>
        /// Gets or sets the back side CMYK device link profile.
        /// </summary>
        /// <value>The back side CMYK device link profile.</value>
        public string BackSideCmykDeviceLinkProfile
        {
            get { return this.Get<string>("BackSideCmykDeviceLinkProfile"); }
            set { this._set("BackSideCmykDeviceLinkProfile", value); }
        }
        /// <summary>
        /// Gets or sets the type of the CMYK image profile.
        /// </summary>
        /// <value>The type of the CMYK image profile.</value>
        public string CmykImageProfileType
        {
            get { return this.Get<string>("CmykImageProfileType"); }
            set { this._set("CmykImageProfileType", value); }
        }
        /// <summary>
        /// Gets or sets the name of the CMYK image profile.
        /// </summary>
        /// <value>The name of the CMYK image profile.</value>
        public string CmykImageProfileName
        {
            get { return this.Get<string>("CmykImageProfileName"); }
            set { this._set("CmykImageProfileName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK quick profile generation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK quick profile generation]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykQuickProfileGeneration
        {
            get { return this.Get<bool>("CmykQuickProfileGeneration"); }
            set { this._set("CmykQuickProfileGeneration", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK color correction system].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK color correction system]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykColorCorrectionSystem
        {
            get { return this.Get<bool>("CmykColorCorrectionSystem"); }
            set { this._set("CmykColorCorrectionSystem", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK make up priority].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK make up priority]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykMakeUpPriority
        {
            get { return this.Get<bool>("CmykMakeUpPriority"); }
            set { this._set("CmykMakeUpPriority", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [use PDL CMYK rendering intent].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use PDL CMYK rendering intent]; otherwise, <c>false</c>.
        /// </value>
        public bool UsePdlCmykRenderingIntent
        {
            get { return this.Get<bool>("UsePdlCmykRenderingIntent"); }
            set { this._set("UsePdlCmykRenderingIntent", value); }
        }
        /// <summary>
        /// Gets or sets the CMYK rendering intent.
        /// </summary>
        /// <value>The CMYK rendering intent.</value>
        public string CmykRenderingIntent
        {
            get { return this.Get<string>("CmykRenderingIntent"); }
            set { this._set("CmykRenderingIntent", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [PDF X intent].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [PDF X intent]; otherwise, <c>false</c>.
        /// </value>
        public bool PdfXIntent
        {
            get { return this.Get<bool>("PdfXIntent"); }
            set { this._set("PdfXIntent", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK black point compensation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK black point compensation]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykBlackPointCompensation
        {
            get { return this.Get<bool>("CmykBlackPointCompensation"); }
            set { this._set("CmykBlackPointCompensation", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK k preservation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK k preservation]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKPreservation
        {
            get { return this.Get<bool>("CmykKPreservation"); }
            set { this._set("CmykKPreservation", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK k reset].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK k reset]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKReset
        {
            get { return this.Get<bool>("CmykKReset"); }
            set { this._set("CmykKReset", value); }
        }
        /// <summary>
        /// Gets or sets the CMYK K100 reset.
        /// </summary>
        /// <value>The CMYK K100 reset.</value>
        public uint CmykK100Reset
        {
            get { return this.Get<uint>("CmykK100Reset"); }
            // This is stored as a uint, while CmykKReset next to it is a bool. They use separate
            // keys.
            set { this._set("CmykK100Reset", value); }
        }

        /// <summary>Gets or sets a value indicating whether 'printerStandardUI' output profile settings 
        /// is selected or not</summary>
        public bool PrinterStandardUI
        {
            get { return this.Get<bool>("PrinterStandardUI"); }
            set { this._set("PrinterStandardUI", value); }
        }

        /// <summary>
        /// Gets or sets the type of the rendering profile.
        /// </summary>
        /// <value>The type of the rendering profile.</value>
        public string RenderingProfileType
        {
            get { return this.Get<string>("RenderingProfileType"); }
            set { this._set("RenderingProfileType", value); }
        }

        /// <summary>
        /// Gets or sets the name of the rendering profile.
        /// </summary>
        /// <value>The name of the rendering profile.</value>
        public string RenderingProfileName
        {
            get { return this.Get<string>("RenderingProfileName"); }
            set { this._set("RenderingProfileName", value); }
        }

        /// <summary>Gets or sets a value indicating whether 'renderingProfileToBackSide' is selected or not.</summary>
        public bool RenderingProfileToBackSide
        {
            // This is a flag only. The back-side profile's type and name are held in
            // BackSideRenderingProfileType and BackSideRenderingProfileName.
            get { return this.Get<bool>("RenderingProfileToBackSide"); }
            set { this._set("RenderingProfileToBackSide", value); }
        }

        /// <summary>Gets or sets a value indicating whether 'printerStandardBackSideUI' is selected or not</summary>
        public bool PrinterStandardBackSideUI
        {
            get { return this.Get<bool>("PrinterStandardBackSideUI"); }
            set { this._set("PrinterStandardBackSideUI", value); }
        }

        /// <summary>
        /// Gets or sets the type of the back side rendering profile.
        /// </summary>
        /// <value>The type of the back side rendering profile.</value>
        public string BackSideRenderingProfileType
        {
            get { return this.Get<string>("BackSideRenderingProfileType"); }
            set { this._set("BackSideRenderingProfileType", value); }
        }
        /// <summary>
        /// Gets or sets the name of the back side rendering profile.
        /// </summary>
        /// <value>The name of the back side rendering profile.</value>
        public string BackSideRenderingProfileName
        {
            get { return this.Get<string>("BackSideRenderingProfileName"); }
            set { this._set("BackSideRenderingProfileName", value); }
        }
        /// <summary>
        /// Gets or sets the spot color correction profile.
        /// </summary>
        /// <value>The spot color correction profile.</value>
        public string SpotColorCorrectionProfile
        {
            get { return this.Get<string>("SpotColorCorrectionProfile"); }
            set { this._set("SpotColorCorrectionProfile", value); }
        }
        /// <summary>
        /// Gets or sets the name of the spot color correction profile.
        /// </summary>
        /// <value>The name of the spot color correction profile.</value>
        public string SpotColorCorrectionProfileName
        {
            get { return this.Get<string>("SpotColorCorrectionProfileName"); }
            set { this._set("SpotColorCorrectionProfileName", value); }
        }
        /// <summary>
        /// Gets or sets the spot color correction intent.
        /// </summary>
        /// <value>The spot color correction intent.</value>
        public string SpotColorCorrectionIntent
        {
            get { return this.Get<string>("SpotColorCorrectionIntent"); }
            set { this._set("SpotColorCorrectionIntent", value); }
        }

        /// <summary>
        /// Gets or sets the type of the spot color correction profile.
        /// </summary>
        /// <value>The type of the spot color correction profile.</value>
        public int SpotColorCorrectionProfileType
        {
            // Unlike the other profile-type settings, which are strings, this one is stored and
            // read as an int. The type passed to Get must match what was stored under this key.
            get { return this.Get<int>("SpotColorCorrectionProfileType"); }
            set { this._set("SpotColorCorrectionProfileType", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [spot color correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [spot color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool SpotColorCorrection
        {
            get { return this.Get<bool>("SpotColorCorrection"); }
            set { this._set("SpotColorCorrection", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [CMYK adjustment spot color].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CMYK adjustment spot color]; otherwise, <c>false</c>.
        /// </value>
        public bool CmykAdjustmentSpotColor
        {
            get { return this.Get<bool>("CmykAdjustmentSpotColor"); }
            set { this._set("CmykAdjustmentSpotColor", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulation
        {
            get { return this.Get<bool>("TwoColorPressSimulation"); }
            set { this._set("TwoColorPressSimulation", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation C plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation C plate]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulationCPlate
        {
            get { return this.Get<bool>("TwoColorPressSimulationCPlate"); }
            // Each plate flag (C, M, Y, K and spot) has a matching spot-name string stored under
            // its own key. Both are read and written independently.
            set { this._set("TwoColorPressSimulationCPlate", value); }
        }
        /// <summary>
        /// Gets or sets the name of the two color press simulation C spot.
        /// </summary>
        /// <value>The name of the two color press simulation C spot.</value>
        public string TwoColorPressSimulationCSpotName
        {
            get { return this.Get<string>("TwoColorPressSimulationCSpotName"); }
            set { this._set("TwoColorPressSimulationCSpotName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation M plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation M plate]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulationMPlate
        {
            get { return this.Get<bool>("TwoColorPressSimulationMPlate"); }
            set { this._set("TwoColorPressSimulationMPlate", value); }
        }
        /// <summary>
        /// Gets or sets the name of the two color press simulation M spot.
        /// </summary>
        /// <value>The name of the two color press simulation M spot.</value>
        public string TwoColorPressSimulationMSpotName
        {
            get { return this.Get<string>("TwoColorPressSimulationMSpotName"); }
            set { this._set("TwoColorPressSimulationMSpotName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation Y plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation Y plate]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulationYPlate
        {
            get { return this.Get<bool>("TwoColorPressSimulationYPlate"); }
            set { this._set("TwoColorPressSimulationYPlate", value); }
        }
        /// <summary>
        /// Gets or sets the name of the two color press simulation Y spot.
        /// </summary>
        /// <value>The name of the two color press simulation Y spot.</value>
        public string TwoColorPressSimulationYSpotName
        {
            get { return this.Get<string>("TwoColorPressSimulationYSpotName"); }
            set { this._set("TwoColorPressSimulationYSpotName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation K plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation K plate]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulationKPlate
        {
            get { return this.Get<bool>("TwoColorPressSimulationKPlate"); }
            set { this._set("TwoColorPressSimulationKPlate", value); }
        }
        /// <summary>
        /// Gets or sets the name of the two color press simulation K spot.
        /// </summary>
        /// <value>The name of the two color press simulation K spot.</value>
        public string TwoColorPressSimulationKSpotName
        {
            get { return this.Get<string>("TwoColorPressSimulationKSpotName"); }
            set { this._set("TwoColorPressSimulationKSpotName", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [two color press simulation spot plate].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [two color press simulation spot plate]; otherwise, <c>false</c>.
        /// </value>
        public bool TwoColorPressSimulationSpotPlate
        {
            get { return this.Get<bool>("TwoColorPressSimulationSpotPlate"); }
            set { this._set("TwoColorPressSimulationSpotPlate", value); }
        }
        /// <summary>
        /// Gets or sets the name of the two color press simulation spot spot.
        /// </summary>
        /// <value>The name of the two color press simulation spot spot.</value>
        public string TwoColorPressSimulationSpotSpotName
        {
            get { return this.Get<string>("TwoColorPressSimulationSpotSpotName"); }
            set { this._set("TwoColorPressSimulationSpotSpotName", value); }
        }

        /// <summary>
        /// Gets or sets the brightness.
        /// </summary>
        /// <value>The brightness.</value>
        [Rule("Brightness", -30, 30)] 
        public int Brightness
        {
            // The Rule limits brightness to -30 to 30.
            get { return this.Get<int>("Brightness"); } 
            set { this._set("Brightness", value); }
        }
        /// <summary>
        /// Gets or sets the sharpness.
        /// </summary>
        /// <value>The sharpness.</value>
        [Rule("Sharpness", -2, 2)] 
        public int Sharpness
        {
            // The Rule limits sharpness to -2 to 2.
            get { return this.Get<int>("Sharpness"); } 
            set { this._set("Sharpness", value); }
        }
        /// <summary>
        /// Gets or sets the sharpness area.
        /// </summary>
        /// <value>The sharpness area.</value>
        [Rule("SharpnessArea", -5, 5)] 
        public int SharpnessArea
        {
            // The Rule limits the sharpness area to -5 to 5.
            get { return this.Get<int>("SharpnessArea"); } 
            set { this._set("SharpnessArea", value); }
        }
        /// <summary>
        /// Gets or sets the image screen.
        /// </summary>
        /// <value>The image screen.</value>
        public string ImageScreen
        {
            get { return this.Get<string>("ImageScreen"); }
            set { this._set("ImageScreen", value); }
        }
        /// <summary>
        /// Gets or sets the image screen1200dpi.
        /// </summary>
        /// <value>The image screen1200dpi.</value>
        public string ImageScreen1200dpi
        {
            // This is a separate setting from ImageScreen. This class does not copy a value
            // between the two resolutions.
            get { return this.Get<string>("ImageScreen1200dpi"); }
            set { this._set("ImageScreen1200dpi", value); }
        }
        /// <summary>
        /// Gets or sets the type of the image calibration.
        /// </summary>
        /// <value>The type of the image calibration.</value>
        public string ImageCalibrationType
        {
            get { return this.Get<string>("ImageCalibrationType"); }
            set { this._set("ImageCalibrationType", value); }
        }
        /// <summary>
        /// Gets or sets the image calibration.
        /// </summary>
        /// <value>The image calibration.</value>
        public string ImageCalibration
        {
            get { return this.Get<string>("ImageCalibration"); }
            set { this._set("ImageCalibration", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image setting to text].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image setting to text]; otherwise, <c>false</c>.
        /// </value>
        public bool IQImageSettingToText
        {
            get { return this.Get<bool>("IQImageSettingToText"); }
            set { this._set("IQImageSettingToText", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image setting to text].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image setting to text]; otherwise, <c>false</c>.
        /// </value>
        public bool IQImageSettingToTextUI
        {
            // This is stored apart from IQImageSettingToText. Both must be set when both need to
            // change.
            get { return this.Get<bool>("IQImageSettingToTextUI"); }
            set { this._set("IQImageSettingToTextUI", value); }
        }
        /// <summary>
        /// Gets or sets the text screen.
        /// </summary>
        /// <value>The text screen.</value>
        public string TextScreen
        {
            get { return this.Get<string>("TextScreen"); }
            set { this._set("TextScreen", value); }
        }
        /// <summary>
        /// Gets or sets the text screen1200dpi.
        /// </summary>
        /// <value>The text screen1200dpi.</value>
        public string TextScreen1200dpi
        {
            get { return this.Get<string>("TextScreen1200dpi"); }
            set { this._set("TextScreen1200dpi", value); }
        }
        /// <summary>
        /// Gets or sets the type of the text calibration.
        /// </summary>
        /// <value>The type of the text calibration.</value>
        public string TextCalibrationType
        {
            get { return this.Get<string>("TextCalibrationType"); }
            set { this._set("TextCalibrationType", value); }
        }
        /// <summary>
        /// Gets or sets the text calibration.
        /// </summary>
        /// <value>The text calibration.</value>
        public string TextCalibration
        {
            get { return this.Get<string>("TextCalibration"); }
            set { this._set("TextCalibration", value); }
        }
        /// <summary>
        /// Gets or sets the graphics treatment base.
        /// </summary>
        /// <value>The graphics treatment base.</value>
        public uint GraphicsTreatmentBase
        {
            get { return this.Get<uint>("GraphicsTreatmentBase"); }
            set { this._set("GraphicsTreatmentBase", value); }
        }
        /// <summary>
        /// Gets or sets the graphics treatment mode.
        /// </summary>
        /// <value>The graphics treatment mode.</value>
        public uint GraphicsTreatmentMode
        {
            get { return this.Get<uint>("GraphicsTreatmentMode"); }
            set { this._set("GraphicsTreatmentMode", value); }
        }
        /// <summary>
        /// Gets or sets the graphics treatment UI.
        /// </summary>
        /// <value>The graphics treatment UI.</value>
        public string GraphicsTreatmentUI
        {
            get { return this.Get<string>("GraphicsTreatmentUI"); }
            set { this._set("GraphicsTreatmentUI", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [individual graphics screen].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [individual graphics screen]; otherwise, <c>false</c>.
        /// </value>
        public bool IndividualGraphicsScreen
        {
            get { return this.Get<bool>("IndividualGraphicsScreen"); }
            set { this._set("IndividualGraphicsScreen", value); }
        }

        /// <summary>
        /// Gets or sets the graphics screen.
        /// </summary>
        /// <value>The graphics screen.</value>
        public uint GraphicsScreen
        {
            get { return this.Get<uint>("GraphicsScreen"); }
            set { this._set("GraphicsScreen", value); }
        }
        /// <summary>
        /// Gets or sets the graphics screen1200dpi.
        /// </summary>
        /// <value>The graphics screen1200dpi.</value>
        public uint GraphicsScreen1200dpi
        {
            // This is a separate setting from GraphicsScreen. Each resolution keeps its own value.
            get { return this.Get<uint>("GraphicsScreen1200dpi"); }
            set { this._set("GraphicsScreen1200dpi", value); }
        }
        /// <summary>
        /// Gets or sets the printer mode.
        /// </summary>
        /// <value>The printer mode.</value>
        public string PrinterMode
        {
            get { return this.Get<string>("PrinterMode"); }
            set { this._set("PrinterMode", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [over print].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [over print]; otherwise, <c>false</c>.
        /// </value>
        public bool PsOverPrint
        {
            get { return this.Get<bool>("PsOverPrint"); }
            set { this._set("PsOverPrint", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [white object knockout].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [white object knockout]; otherwise, <c>false</c>.
        /// </value>
        public bool WhiteObjectKnockout
        {
            get { return this.Get<bool>("WhiteObjectKnockout"); }
            set { this._set("WhiteObjectKnockout", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [K overprint].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [K overprint]; otherwise, <c>false</c>.
        /// </value>
        public bool KOverPrint
        {
            get { return this.Get<bool>("KOverPrint"); }
            set { this._set("KOverPrint", value); }
        }
        /// <summary>
        /// Gets or sets the K overprint threshold.
        /// </summary>
        /// <value>The K overprint threshold.</value>
        public int KOverPrintThreshold
        {
            get { return this.Get<int>("KOverPrintThreshold"); }
            set { this._set("KOverPrintThreshold", value); }
        }
        /// <summary>
        /// Gets or sets the gloss control.
        /// </summary>
        /// <value>The gloss control.</value>
        public string GlossControl
        {
            get { return this.Get<string>("GlossControl"); }
            set { this._set("GlossControl", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [outline emphasis].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [outline emphasis]; otherwise, <c>false</c>.
        /// </value>
        public bool OutlineEmphasis
        {
            get { return this.Get<bool>("OutlineEmphasis"); }
            set { this._set("OutlineEmphasis", value); }
        }
        /// <summary>
        /// Gets or sets the outline emphasis level.
        /// </summary>
        /// <value>The outline emphasis level.</value>
        public int OutlineEmphasisLevel
        {
            get { return this.Get<int>("OutlineEmphasisLevel"); }
            set { this._set("OutlineEmphasisLevel", value); }
        }
        /// <summary>
        /// Gets or sets the outline emphasis level1200dpi.
        /// </summary>
        /// <value>The outline emphasis level1200dpi.</value>
        public int OutlineEmphasisLevel1200dpi
        {
            // This is kept apart from OutlineEmphasisLevel. The class does not link the two.
            get { return this.Get<int>("OutlineEmphasisLevel1200dpi"); }
            set { this._set("OutlineEmphasisLevel1200dpi", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [color outline emphasis].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [color outline emphasis]; otherwise, <c>false</c>.
        /// </value>
        public bool ColorOutlineEmphasis
        {
            get { return this.Get<bool>("ColorOutlineEmphasis"); }
            set { this._set("ColorOutlineEmphasis", value); }
        }
        /// <summary>
        /// Gets or sets the outline emphasis UI.
        /// </summary>
        /// <value>The outline emphasis UI.</value>
        public int OutlineEmphasisUI
        {
            get { return this.Get<int>("OutlineEmphasisUI"); }
            set { this._set("OutlineEmphasisUI", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [edge enhancement].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [edge enhancement]; otherwise, <c>false</c>.
        /// </value>
        public bool EdgeEnhancement
        {
            get { return this.Get<bool>("EdgeEnhancement"); }
            set { this._set("EdgeEnhancement", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [image enhance].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image enhance]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageEnhance
        {
            get { return this.Get<bool>("ImageEnhance"); }
            set { this._set("ImageEnhance", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [RGB black converted to k].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [RGB black converted to k]; otherwise, <c>false</c>.
        /// </value>
        public bool RgbBlackConvertedToK
        {
            get { return this.Get<bool>("RgbBlackConvertedToK"); }
            set { this._set("RgbBlackConvertedToK", value); }
        }
        /// <summary>
        /// Gets or sets the replace RGB black withK area.
        /// </summary>
        /// <value>The replace RGB black withK area.</value>
        public int ReplaceRgbBlackWithKArea
        {
            get { return this.Get<int>("ReplaceRgbBlackWithKArea"); }
            set { this._set("ReplaceRgbBlackWithKArea", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [gray substitution].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [gray substitution]; otherwise, <c>false</c>.
        /// </value>
        public bool GraySubstitution
        {
            get { return this.Get<bool>("GraySubstitution"); }
            set { this._set("GraySubstitution", value); }
        }
        /// <summary>
        /// Gets or sets the replace RGB grayWithK area.
        /// </summary>
        /// <value>The replace RGB grayWithK area.</value>
        public int ReplaceRgbGrayWithKArea
        {
            get { return this.Get<int>("ReplaceRgbGrayWithKArea"); }
            set { this._set("ReplaceRgbGrayWithKArea", value); }
        }
        /// <summary>
        /// Gets or sets the separetions process.
        /// </summary>
        /// <value>The separetions process.</value>
        public string SeparetionsProcess
        {
            get { return this.Get<string>("SeparetionsProcess"); }
            set { this._set("SeparetionsProcess", value); }
        }
        /// <summary>
        /// Gets or sets the spot color permeability.
        /// </summary>
        /// <value>The spot color permeability.</value>
        public string SpotColorPermeability
        {
            get { return this.Get<string>("SpotColorPermeability"); }
            set { this._set("SpotColorPermeability", value); }
        }
        /// <summary>
        /// Gets or sets the trapping process mode.
        /// </summary>
        /// <value>The trapping process mode.</value>
        public string TrappingProcessMode
        {
            get { return this.Get<string>("TrappingProcessMode"); }
            set { this._set("TrappingProcessMode", value); }
        }
        /// <summary>
        /// Gets or sets the trapping process file.
        /// </summary>
        /// <value>The trapping process file.</value>
        public string TrappingProcessFile
        {
            get { return this.Get<string>("TrappingProcessFile"); }
            set { this._set("TrappingProcessFile", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [ignore trap].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [ignore trap]; otherwise, <c>false</c>.
        /// </value>
        public bool IgnoreTrap
        {
            get { return this.Get<bool>("IgnoreTrap"); }
            set { this._set("IgnoreTrap", value); }
        }
        /// <summary>
        /// Gets or sets the image quality.
        /// </summary>
        /// <value>The image quality.</value>
        public string ImageQuality
        {
            get { return this.Get<string>("ImageQuality"); }
            set { this._set("ImageQuality", value); }
        }
        /// <summary>
        /// Gets or sets the stroke adjust.
        /// </summary>
        /// <value>The stroke adjust.</value>
        public string StrokeAdjust
        {
            get { return this.Get<string>("StrokeAdjust"); }
            set { this._set("StrokeAdjust", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [high speed eps].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [high speed eps]; otherwise, <c>false</c>.
        /// </value>
        public bool HighSpeedEps
        {
            get { return this.Get<bool>("HighSpeedEps"); }
            set { this._set("HighSpeedEps", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [edge density].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [edge density]; otherwise, <c>false</c>.
        /// </value>
        public bool EdgeDensity
        {
            get { return this.Get<bool>("EdgeDensity"); }
            set { this._set("EdgeDensity", value); }
        }
        /// <summary>
        /// Gets or sets the edge density level.
        /// </summary>
        /// <value>The edge density level.</value>
        public uint EdgeDensityLevel
        {
            get { return this.Get<uint>("EdgeDensityLevel"); }
            set { this._set("EdgeDensityLevel", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [gradation correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [gradation correction]; otherwise, <c>false</c>.
        /// </value>
        public bool GradationCorrection
        {
            get { return this.Get<bool>("GradationCorrection"); }
            set { this._set("GradationCorrection", value); }
        }
        /// <summary>
        /// Gets or sets the gradation area.
        /// </summary>
        /// <value>The gradation area.</value>
        public int GradationArea
        {
            get { return this.Get<int>("GradationArea"); }
            set { this._set("GradationArea", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [bar code correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [bar code correction]; otherwise, <c>false</c>.
        /// </value>
        public bool BarCodeCorrection
        {
            get { return this.Get<bool>("BarCodeCorrection"); }
            set { this._set("BarCodeCorrection", value); }
        }
        /// <summary>
        /// Gets or sets the minimum line width base.
        /// </summary>
        /// <value>The minimum line width base.</value>
        public uint MinimumLineWidthBase
        {
            get { return this.Get<uint>("MinimumLineWidthBase"); }
            set { this._set("MinimumLineWidthBase", value); }
        }
        /// <summary>
        /// Gets or sets the minimum line width value.
        /// </summary>
        /// <value>The minimum line width value.</value>
        public uint MinimumLineWidthValue
        {
            get { return this.Get<uint>("MinimumLineWidthValue"); }
            set { this._set("MinimumLineWidthValue", value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [variable print mode].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [variable print mode]; otherwise, <c>false</c>.
        /// </value>
        public bool VariablePrintMode
        {
            get { return this.Get<bool>("VariablePrintMode"); }
            set { this._set("VariablePrintMode", value); }
        }
        /// <summary>
        /// Gets or sets the formname UI.
        /// </summary>
        /// <value>The formname UI.</value>
        public string FormNameUI
        {
            // This is stored apart from FormName. Writing one does not update the other.
            get { return this.Get<string>("FormNameUI"); }
            set { this._set("FormNameUI", value); }
        }
        /// <summary>
        /// Gets or sets the form name.
        /// </summary>
        /// <value>The form name.</value>
        public string FormName
        {
            get { return this.Get<string>("FormName"); }
            set { this._set("FormName", value); }
        }

        #endregion
    }
}
