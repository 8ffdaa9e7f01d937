/*
 * Exposes a large set of per-setting flags and integer codes on an abstract job-property model,
 * each one a thin accessor over a string-keyed lookup. Boolean properties read through PreIconGet
 * and write through PreIconSet, passing a key string that is the property's own name. Integer
 * properties are read-only and go through PreIconTypeGet with a key ending in "PreIconType". No
 * fields are declared here, so these values are reached only through those three helpers, and
 * nothing here requires the properties to be called in any order. Many boolean keys have an
 * integer twin whose key is the same text plus "Type", such as "CopiesPreIcon" and
 * "CopiesPreIconType".
 */
namespace TalviTec.MIRILIX.JobProperty.Models
{
    /// <summary>
    /// JobPropsBaseModel
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// ImageTextPreIcon
        /// </summary>
        public bool ImageTextPreIcon
        {
            // The getter and setter share one key literal. The getter's result is exactly what
            // PreIconGet returns for "ImageTextPreIcon", with no caching or conversion in this
            // property, so two reads can differ if the value behind the key changes between them.
            get
            {
                // Example: reading model.ImageTextPreIcon calls PreIconGet("ImageTextPreIcon") and
                // returns that bool unchanged. The read-only ImageTextPreIconType further down
                // uses the separate key "ImageTextPreIconType" through PreIconTypeGet, so the flag
                // and the code are never read under the same key.
                return this.PreIconGet("ImageTextPreIcon");
            }
            // The setter does no validation, comparison with the old value or notification of its
            // own. Any such behaviour has to come from PreIconSet, which receives the incoming
            // bool as is.
            set
            {
                // Keys are plain string literals rather than nameof expressions. Renaming this
                // property leaves the key "ImageTextPreIcon" untouched, while editing the literal
                // changes which entry both accessors reach.
                this.PreIconSet("ImageTextPreIcon", value);
            }
        }

        /// <summary>
        /// ScreenPreIcon
        /// </summary>
        public bool ScreenPreIcon
        {
            // Same get/set pattern with the key "ScreenPreIcon". Getter and setter must carry
            // identical literals; otherwise a value written through the setter would not be the
            // one the getter reads back.
            get
            {
                return this.PreIconGet("ScreenPreIcon");
            }
            set
            {
                this.PreIconSet("ScreenPreIcon", value);
            }
        }

        /// <summary>
        /// UserAdjustPreIcon
        /// </summary>
        public bool UserAdjustPreIcon
        {
            get
            {
                // The key "UserAdjustPreIcon" is matched by the setter below.
                // UserAdjustPreIconType uses its own key with the "Type" suffix, so the two
                // properties never pass the same string.
                return this.PreIconGet("UserAdjustPreIcon");
            }
            set
            {
                this.PreIconSet("UserAdjustPreIcon", value);
            }
        }

        /// <summary>
        /// GraphicsTreatmentPreIcon
        /// </summary>
        public bool GraphicsTreatmentPreIcon
        {
            // GraphicsTreatmentPreIcon and GraphicsTreatmentExPreIcon differ only by "Ex" in their
            // keys. Letting both accessors use one literal would make the two properties read and
            // write a single shared value.
            get
            {
                return this.PreIconGet("GraphicsTreatmentPreIcon");
            }
            set
            {
                this.PreIconSet("GraphicsTreatmentPreIcon", value);
            }
        }

        /// <summary>
        /// GraphicsTreatmentExPreIcon
        /// </summary>
        public bool GraphicsTreatmentExPreIcon
        {
            get
            {
                // The key "GraphicsTreatmentExPreIcon" must stay distinct from
                // "GraphicsTreatmentPreIcon" above; this getter returns whatever PreIconGet yields
                // for it.
                return this.PreIconGet("GraphicsTreatmentExPreIcon");
            }
            set
            {
                this.PreIconSet("GraphicsTreatmentExPreIcon", value);
            }
        }

        /// <summary>
        /// PrinterModePreIcon
        /// </summary>
        public bool PrinterModePreIcon
        {
            get
            {
                // Returns PreIconGet's answer for "PrinterModePreIcon". No default or fallback is
                // applied here, so the result depends entirely on how PreIconGet treats the key.
                return this.PreIconGet("PrinterModePreIcon");
            }
            set
            {
                this.PreIconSet("PrinterModePreIcon", value);
            }
        }

        /// <summary>
        /// CompositeOverprintPreIcon
        /// </summary>
        public bool CompositeOverprintPreIcon
        {
            // CompositeOverprintPreIcon and KOverprintPreIcon below are independent keys; setting
            // one goes through its own PreIconSet call and does not change the other in this code.
            get
            {
                return this.PreIconGet("CompositeOverprintPreIcon");
            }
            set
            {
                this.PreIconSet("CompositeOverprintPreIcon", value);
            }
        }

        /// <summary>
        /// KOverprintPreIcon
        /// </summary>
        public bool KOverprintPreIcon
        {
            get
            {
                return this.PreIconGet("KOverprintPreIcon");
            }
            set
            {
                // Assigning KOverprintPreIcon makes one PreIconSet("KOverprintPreIcon", value)
                // call and nothing else.
                this.PreIconSet("KOverprintPreIcon", value);
            }
        }

        /// <summary>
        /// ImageQualityPreIcon
        /// </summary>
        public bool ImageQualityPreIcon
        {
            get
            {
                // Reads the flag under "ImageQualityPreIcon"; its integer twin is
                // ImageQualityPreIconType.
                return this.PreIconGet("ImageQualityPreIcon");
            }
            set
            {
                this.PreIconSet("ImageQualityPreIcon", value);
            }
        }

        /// <summary>
        /// OutlineEmphasisPreIcon
        /// </summary>
        public bool OutlineEmphasisPreIcon
        {
            get
            {
                return this.PreIconGet("OutlineEmphasisPreIcon");
            }
            set
            {
                this.PreIconSet("OutlineEmphasisPreIcon", value);
            }
        }

        /// <summary>
        /// OutlineEmphasisSTANPreIcon
        /// </summary>
        public bool OutlineEmphasisSTANPreIcon
        {
            // The key "OutlineEmphasisSTANPreIcon" is its own literal, not built from
            // "OutlineEmphasisPreIcon" at runtime; the two flags are read and written separately.
            get
            {
                return this.PreIconGet("OutlineEmphasisSTANPreIcon");
            }
            set
            {
                this.PreIconSet("OutlineEmphasisSTANPreIcon", value);
            }
        }

        /// <summary>
        /// ImageEnhancementHighlightOutlinePreIcon
        /// </summary>
        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get
            {
                // The long key "ImageEnhancementHighlightOutlinePreIcon" must match the setter's
                // literal character for character.
                return this.PreIconGet("ImageEnhancementHighlightOutlinePreIcon");
            }
            set
            {
                this.PreIconSet("ImageEnhancementHighlightOutlinePreIcon", value);
            }
        }

        /// <summary>
        /// EdgeEnhancementPreIcon
        /// </summary>
        public bool EdgeEnhancementPreIcon
        {
            get
            {
                // Reads the flag under "EdgeEnhancementPreIcon". No other property reads through
                // this key.
                return this.PreIconGet("EdgeEnhancementPreIcon");
            }
            set
            {
                this.PreIconSet("EdgeEnhancementPreIcon", value);
            }
        }

        /// <summary>
        /// ReplaceRGBBlackWithKPreIcon
        /// </summary>
        public bool ReplaceRGBBlackWithKPreIcon
        {
            get
            {
                // ReplaceRGBBlackWithKPreIcon and ReplaceRGBGrayWithKPreIcon differ only in
                // "Black" versus "Gray" within their keys; keep each getter and setter pair on its
                // own word.
                return this.PreIconGet("ReplaceRGBBlackWithKPreIcon");
            }
            set
            {
                this.PreIconSet("ReplaceRGBBlackWithKPreIcon", value);
            }
        }

        /// <summary>
        /// ReplaceRGBGrayWithKPreIcon
        /// </summary>
        public bool ReplaceRGBGrayWithKPreIcon
        {
            get
            {
                return this.PreIconGet("ReplaceRGBGrayWithKPreIcon");
            }
            set
            {
                // Writing this flag calls PreIconSet with "ReplaceRGBGrayWithKPreIcon"; the Black
                // variant above is not touched.
                this.PreIconSet("ReplaceRGBGrayWithKPreIcon", value);
            }
        }

        /// <summary>
        /// CombineColorSeparationsPreIcon
        /// </summary>
        public bool CombineColorSeparationsPreIcon
        {
            get
            {
                // Reads the flag under "CombineColorSeparationsPreIcon". Its twin is
                // CombineColorSeparationsPreIconType.
                return this.PreIconGet("CombineColorSeparationsPreIcon");
            }
            set
            {
                this.PreIconSet("CombineColorSeparationsPreIcon", value);
            }
        }

        /// <summary>
        /// SpotColorTransparencyPreIcon
        /// </summary>
        public bool SpotColorTransparencyPreIcon
        {
            get
            {
                // Reads the flag under "SpotColorTransparencyPreIcon", with the result passed
                // through unchanged.
                return this.PreIconGet("SpotColorTransparencyPreIcon");
            }
            set
            {
                this.PreIconSet("SpotColorTransparencyPreIcon", value);
            }
        }

        /// <summary>
        /// TrappingPreIcon
        /// </summary>
        public bool TrappingPreIcon
        {
            get
            {
                // Reads the flag under "TrappingPreIcon"; the integer counterpart is
                // TrappingPreIconType.
                return this.PreIconGet("TrappingPreIcon");
            }
            set
            {
                this.PreIconSet("TrappingPreIcon", value);
            }
        }

        /// <summary>
        /// AdjustStrokePreIcon
        /// </summary>
        public bool AdjustStrokePreIcon
        {
            get
            {
                // Reads the flag under "AdjustStrokePreIcon"; the setter two statements down uses
                // the same literal.
                return this.PreIconGet("AdjustStrokePreIcon");
            }
            set
            {
                this.PreIconSet("AdjustStrokePreIcon", value);
            }
        }

        /// <summary>
        /// HighSpeedEpsPreIcon
        /// </summary>
        public bool HighSpeedEpsPreIcon
        {
            get
            {
                // Reads the flag under "HighSpeedEpsPreIcon". The casing of "Eps" in the literal
                // follows the property name exactly.
                return this.PreIconGet("HighSpeedEpsPreIcon");
            }
            set
            {
                this.PreIconSet("HighSpeedEpsPreIcon", value);
            }
        }

        /// <summary>
        /// EdgeDensityPreIcon
        /// </summary>
        public bool EdgeDensityPreIcon
        {
            get
            {
                // "EdgeDensityPreIcon" is separate from "SpTonerEdgeDensityPreIcon" further down;
                // the two flags do not share a key.
                return this.PreIconGet("EdgeDensityPreIcon");
            }
            set
            {
                this.PreIconSet("EdgeDensityPreIcon", value);
            }
        }

        /// <summary>
        /// GradationCorrectionPreIcon
        /// </summary>
        public bool GradationCorrectionPreIcon
        {
            get
            {
                // "GradationCorrectionPreIcon" is likewise separate from
                // "SpTonerGradationCorrectionPreIcon".
                return this.PreIconGet("GradationCorrectionPreIcon");
            }
            set
            {
                this.PreIconSet("GradationCorrectionPreIcon", value);
            }
        }

        /// <summary>
        /// BarCodeCorrectionPreIcon
        /// </summary>
        public bool BarCodeCorrectionPreIcon
        {
            get
            {
                // Reads the flag under "BarCodeCorrectionPreIcon"; its twin is
                // BarCodeCorrectionPreIconType.
                return this.PreIconGet("BarCodeCorrectionPreIcon");
            }
            set
            {
                this.PreIconSet("BarCodeCorrectionPreIcon", value);
            }
        }

        /// <summary>
        /// MinimumLineWidthPreIcon
        /// </summary>
        public bool MinimumLineWidthPreIcon
        {
            get
            {
                // Reads the flag under "MinimumLineWidthPreIcon", returned as PreIconGet gives it.
                return this.PreIconGet("MinimumLineWidthPreIcon");
            }
            set
            {
                this.PreIconSet("MinimumLineWidthPreIcon", value);
            }
        }

        /// <summary>
        /// CopiesPreIcon
        /// </summary>
        public bool CopiesPreIcon
        {
            get
            {
                // Example: model.CopiesPreIcon returns PreIconGet("CopiesPreIcon"), while
                // model.CopiesPreIconType returns PreIconTypeGet("CopiesPreIconType"), two lookups
                // under two different keys.
                return this.PreIconGet("CopiesPreIcon");
            }
            set
            {
                // Example: model.CopiesPreIcon = false results in exactly one call,
                // PreIconSet("CopiesPreIcon", false). No other property on the model is written by
                // this setter.
                this.PreIconSet("CopiesPreIcon", value);
            }
        }

        /// <summary>
        /// BothSidedPrintPreIcon
        /// </summary>
        public bool BothSidedPrintPreIcon
        {
            get
            {
                // Reads the flag under "BothSidedPrintPreIcon"; its twin is
                // BothSidedPrintPreIconType.
                return this.PreIconGet("BothSidedPrintPreIcon");
            }
            set
            {
                this.PreIconSet("BothSidedPrintPreIcon", value);
            }
        }

        /// <summary>
        /// ReverseOrderFinishingPreIcon
        /// </summary>
        public bool ReverseOrderFinishingPreIcon
        {
            get
            {
                // Reads the flag under "ReverseOrderFinishingPreIcon", unchanged.
                return this.PreIconGet("ReverseOrderFinishingPreIcon");
            }
            set
            {
                this.PreIconSet("ReverseOrderFinishingPreIcon", value);
            }
        }

        /// <summary>
        /// RotateDegreesPreIcon
        /// </summary>
        public bool RotateDegreesPreIcon
        {
            get
            {
                // Reads the flag under "RotateDegreesPreIcon"; its twin is
                // RotateDegreesPreIconType.
                return this.PreIconGet("RotateDegreesPreIcon");
            }
            set
            {
                this.PreIconSet("RotateDegreesPreIcon", value);
            }
        }

        /// <summary>
        /// MirrorImagePreIcon
        /// </summary>
        public bool MirrorImagePreIcon
        {
            get
            {
                // Reads the flag under "MirrorImagePreIcon". This is the last boolean whose key
                // also has an integer twin in this class, MirrorImagePreIconType.
                return this.PreIconGet("MirrorImagePreIcon");
            }
            set
            {
                this.PreIconSet("MirrorImagePreIcon", value);
            }
        }

    /// <summary>
    /// CollatedPreIcon
    /// </summary>
    public bool CollatedPreIcon
    {
      // From CollatedPreIcon onward the boolean properties have no integer counterpart declared in
      // this class, though they keep the same PreIconGet/PreIconSet pattern keyed by their own
      // names.
      get
      {
        return this.PreIconGet("CollatedPreIcon");
      }
      set
      {
        this.PreIconSet("CollatedPreIcon", value);
      }
    }

    /// <summary>
    /// OffsetStackingPreIcon
    /// </summary>
    public bool OffsetStackingPreIcon
    {
      get
      {
        // Reads the flag under "OffsetStackingPreIcon"; "OffsetMarkPreIcon" below is a different
        // key.
        return this.PreIconGet("OffsetStackingPreIcon");
      }
      set
      {
        this.PreIconSet("OffsetStackingPreIcon", value);
      }
    }

    /// <summary>
    /// OutputDeliveryPreIcon
    /// </summary>
    public bool OutputDeliveryPreIcon
    {
      get
      {
        // OutputDeliveryPreIcon and OutputLocationPreIcon use distinct keys that differ only in
        // their middle word.
        return this.PreIconGet("OutputDeliveryPreIcon");
      }
      set
      {
        this.PreIconSet("OutputDeliveryPreIcon", value);
      }
    }

    /// <summary>
    /// OutputLocationPreIcon
    /// </summary>
    public bool OutputLocationPreIcon
    {
      get
      {
        return this.PreIconGet("OutputLocationPreIcon");
      }
      set
      {
        this.PreIconSet("OutputLocationPreIcon", value);
      }
    }

    /// <summary>
    /// MixSizePrintPreIcon
    /// </summary>
    public bool MixSizePrintPreIcon
    {
      get
      {
        // Reads the flag under "MixSizePrintPreIcon" as PreIconGet returns it.
        return this.PreIconGet("MixSizePrintPreIcon");
      }
      set
      {
        this.PreIconSet("MixSizePrintPreIcon", value);
      }
    }

    /// <summary>
    /// RecoverySeparatorPreIcon
    /// </summary>
    public bool RecoverySeparatorPreIcon
    {
      get
      {
        // Reads the flag under "RecoverySeparatorPreIcon"; no other property reads through this
        // key.
        return this.PreIconGet("RecoverySeparatorPreIcon");
      }
      set
      {
        this.PreIconSet("RecoverySeparatorPreIcon", value);
      }
    }

    /// <summary>
    /// JobMarkPreIcon
    /// </summary>
    public bool JobMarkPreIcon
    {
      get
      {
        // JobMarkPreIcon, CopyMarkPreIcon and OffsetMarkPreIcon each pass their own
        // "...MarkPreIcon" literal, so they are read and set independently.
        return this.PreIconGet("JobMarkPreIcon");
      }
      set
      {
        this.PreIconSet("JobMarkPreIcon", value);
      }
    }

    /// <summary>
    /// CopyMarkPreIcon
    /// </summary>
    public bool CopyMarkPreIcon
    {
      get
      {
        return this.PreIconGet("CopyMarkPreIcon");
      }
      set
      {
        this.PreIconSet("CopyMarkPreIcon", value);
      }
    }

    /// <summary>
    /// OffsetMarkPreIcon
    /// </summary>
    public bool OffsetMarkPreIcon
    {
      get
      {
        return this.PreIconGet("OffsetMarkPreIcon");
      }
      set
      {
        this.PreIconSet("OffsetMarkPreIcon", value);
      }
    }

    /// <summary>
    /// SamplePrintModePreIcon
    /// </summary>
    public bool SamplePrintModePreIcon
    {
      get
      {
        // Reads the flag under "SamplePrintModePreIcon"; it is unrelated to the
        // "PrinterModePreIcon" key above.
        return this.PreIconGet("SamplePrintModePreIcon");
      }
      set
      {
        this.PreIconSet("SamplePrintModePreIcon", value);
      }
    }

    /// <summary>
    /// StaplePreIcon
    /// </summary>
    public bool StaplePreIcon
    {
      get
      {
        // StaplePreIcon, PunchPreIcon and FoldPreIcon are three separate keys; setting one leaves
        // the others as they were.
        return this.PreIconGet("StaplePreIcon");
      }
      set
      {
        this.PreIconSet("StaplePreIcon", value);
      }
    }

    /// <summary>
    /// PunchPreIcon
    /// </summary>
    public bool PunchPreIcon
    {
      get
      {
        return this.PreIconGet("PunchPreIcon");
      }
      set
      {
        this.PreIconSet("PunchPreIcon", value);
      }
    }

    /// <summary>
    /// FoldPreIcon
    /// </summary>
    public bool FoldPreIcon
    {
      get
      {
        return this.PreIconGet("FoldPreIcon");
      }
      set
      {
        this.PreIconSet("FoldPreIcon", value);
      }
    }

    /// <summary>
    /// TrimTrimSizePreIcon
    /// </summary>
    public bool TrimTrimSizePreIcon
    {
      get
      {
        // The key repeats "Trim" exactly as the property name does. It must be kept character for
        // character in both accessors, because this literal alone links the property to the value
        // PreIconGet and PreIconSet look up.
        return this.PreIconGet("TrimTrimSizePreIcon");
      }
      set
      {
        this.PreIconSet("TrimTrimSizePreIcon", value);
      }
    }

    /// <summary>
    /// SquareFoldStrengthPreIcon
    /// </summary>
    public bool SquareFoldStrengthPreIcon
    {
      get
      {
        // Reads the flag under "SquareFoldStrengthPreIcon"; it is distinct from "FoldPreIcon".
        return this.PreIconGet("SquareFoldStrengthPreIcon");
      }
      set
      {
        this.PreIconSet("SquareFoldStrengthPreIcon", value);
      }
    }

    /// <summary>
    /// CreaseTopTailTrimPreIcon
    /// </summary>
    public bool CreaseTopTailTrimPreIcon
    {
      get
      {
        // Reads the flag under "CreaseTopTailTrimPreIcon", which is separate from
        // "TrimTrimSizePreIcon".
        return this.PreIconGet("CreaseTopTailTrimPreIcon");
      }
      set
      {
        this.PreIconSet("CreaseTopTailTrimPreIcon", value);
      }
    }

    /// <summary>
    /// ImageShiftScalePreIcon
    /// </summary>
    public bool ImageShiftScalePreIcon
    {
      get
      {
        // Reads the flag under "ImageShiftScalePreIcon" and returns it unchanged.
        return this.PreIconGet("ImageShiftScalePreIcon");
      }
      set
      {
        this.PreIconSet("ImageShiftScalePreIcon", value);
      }
    }

    /// <summary>
    /// UseSpTonerPreIcon
    /// </summary>
    public bool UseSpTonerPreIcon
    {
      get
      {
        // UseSpTonerPreIcon opens the group of "SpToner" flags. Each flag in the group is read and
        // written under its own key, and no accessor here ties one flag's value to another's.
        return this.PreIconGet("UseSpTonerPreIcon");
      }
      set
      {
        this.PreIconSet("UseSpTonerPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerUseModePreIcon
    /// </summary>
    public bool SpTonerUseModePreIcon
    {
      get
      {
        // Reads the flag under "SpTonerUseModePreIcon", which is separate from "UseSpTonerPreIcon"
        // even though the two names share words.
        return this.PreIconGet("SpTonerUseModePreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerUseModePreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerReversePreIcon
    /// </summary>
    public bool SpTonerReversePreIcon
    {
      get
      {
        // Reads the flag under "SpTonerReversePreIcon".
        return this.PreIconGet("SpTonerReversePreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerReversePreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerEmbossPreIcon
    /// </summary>
    public bool SpTonerEmbossPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerEmbossPreIcon".
        return this.PreIconGet("SpTonerEmbossPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerEmbossPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerGlossEmphasisPreIcon
    /// </summary>
    public bool SpTonerGlossEmphasisPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerGlossEmphasisPreIcon"; it is not linked to
        // "OutlineEmphasisPreIcon".
        return this.PreIconGet("SpTonerGlossEmphasisPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerGlossEmphasisPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerToSpotColorPreIcon
    /// </summary>
    public bool SpTonerToSpotColorPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerToSpotColorPreIcon", passed through unchanged.
        return this.PreIconGet("SpTonerToSpotColorPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerToSpotColorPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerSharpnessPreIcon
    /// </summary>
    public bool SpTonerSharpnessPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerSharpnessPreIcon". The integer SharpnessPreIconType uses an
        // unrelated key through a different helper.
        return this.PreIconGet("SpTonerSharpnessPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerSharpnessPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerEdgeDensityPreIcon
    /// </summary>
    public bool SpTonerEdgeDensityPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerEdgeDensityPreIcon", which is separate from
        // "EdgeDensityPreIcon".
        return this.PreIconGet("SpTonerEdgeDensityPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerEdgeDensityPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerGradationCorrectionPreIcon
    /// </summary>
    public bool SpTonerGradationCorrectionPreIcon
    {
      get
      {
        return this.PreIconGet("SpTonerGradationCorrectionPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerGradationCorrectionPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerOverlayFrontPreIcon
    /// </summary>
    public bool SpTonerOverlayFrontPreIcon
    {
      get
      {
        // The "Front" flags that start here each have a "Back" counterpart further down whose key
        // differs only in that word, for example "SpTonerOverlayFrontPreIcon" and
        // "SpTonerOverlayBackPreIcon".
        return this.PreIconGet("SpTonerOverlayFrontPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerOverlayFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerPatternFrontPreIcon
    /// </summary>
    public bool SpTonerPatternFrontPreIcon
    {
      get
      {
        return this.PreIconGet("SpTonerPatternFrontPreIcon");
      }
      set
      {
        // Writes under "SpTonerPatternFrontPreIcon"; the Imposition-prefixed flag below uses
        // another key and is not changed by this call.
        this.PreIconSet("SpTonerPatternFrontPreIcon", value);
      }
    }

    /// <summary>
    /// ImpositionSpTonerPatternFrontPreIcon
    /// </summary>
    public bool ImpositionSpTonerPatternFrontPreIcon
    {
      get
      {
        // The "Imposition" prefix makes this key distinct from "SpTonerPatternFrontPreIcon"; the
        // two flags are read and set separately.
        return this.PreIconGet("ImpositionSpTonerPatternFrontPreIcon");
      }
      set
      {
        this.PreIconSet("ImpositionSpTonerPatternFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerPlateReplaceFrontPreIcon
    /// </summary>
    public bool SpTonerPlateReplaceFrontPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerPlateReplaceFrontPreIcon"; the Back version uses its own
        // literal.
        return this.PreIconGet("SpTonerPlateReplaceFrontPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerPlateReplaceFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerColorReplaceFrontPreIcon
    /// </summary>
    public bool SpTonerColorReplaceFrontPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerColorReplaceFrontPreIcon". It has no link to the integer
        // ColorReplacementPreIconType.
        return this.PreIconGet("SpTonerColorReplaceFrontPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerColorReplaceFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerSpecifyColorFrontPreIcon
    /// </summary>
    public bool SpTonerSpecifyColorFrontPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerSpecifyColorFrontPreIcon".
        return this.PreIconGet("SpTonerSpecifyColorFrontPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerSpecifyColorFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerDensityLevelFrontPreIcon
    /// </summary>
    public bool SpTonerDensityLevelFrontPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerDensityLevelFrontPreIcon", the last Front key in this
        // group.
        return this.PreIconGet("SpTonerDensityLevelFrontPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerDensityLevelFrontPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerOverlayBackPreIcon
    /// </summary>
    public bool SpTonerOverlayBackPreIcon
    {
      get
      {
        // Back flags mirror the Front ones. When a Front accessor is copied to make a Back one,
        // the literal must be changed in both getter and setter, or the Back property would read
        // one side and write the other.
        return this.PreIconGet("SpTonerOverlayBackPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerOverlayBackPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerPatternBackPreIcon
    /// </summary>
    public bool SpTonerPatternBackPreIcon
    {
      get
      {
        return this.PreIconGet("SpTonerPatternBackPreIcon");
      }
      set
      {
        // Writes under "SpTonerPatternBackPreIcon"; "ImpositionSpTonerPatternBackPreIcon" below is
        // not affected.
        this.PreIconSet("SpTonerPatternBackPreIcon", value);
      }
    }

    /// <summary>
    /// ImpositionSpTonerPatternBackPreIcon
    /// </summary>
    public bool ImpositionSpTonerPatternBackPreIcon
    {
      get
      {
        // Reads the flag under "ImpositionSpTonerPatternBackPreIcon", the Back twin of the
        // Imposition Front key.
        return this.PreIconGet("ImpositionSpTonerPatternBackPreIcon");
      }
      set
      {
        this.PreIconSet("ImpositionSpTonerPatternBackPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerPlateReplaceBackPreIcon
    /// </summary>
    public bool SpTonerPlateReplaceBackPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerPlateReplaceBackPreIcon".
        return this.PreIconGet("SpTonerPlateReplaceBackPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerPlateReplaceBackPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerColorReplaceBackPreIcon
    /// </summary>
    public bool SpTonerColorReplaceBackPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerColorReplaceBackPreIcon".
        return this.PreIconGet("SpTonerColorReplaceBackPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerColorReplaceBackPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerSpecifyColorBackPreIcon
    /// </summary>
    public bool SpTonerSpecifyColorBackPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerSpecifyColorBackPreIcon".
        return this.PreIconGet("SpTonerSpecifyColorBackPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerSpecifyColorBackPreIcon", value);
      }
    }

    /// <summary>
    /// SpTonerDensityLevelBackPreIcon
    /// </summary>
    public bool SpTonerDensityLevelBackPreIcon
    {
      get
      {
        // Reads the flag under "SpTonerDensityLevelBackPreIcon". This is the last boolean flag;
        // the read-only integer codes follow.
        return this.PreIconGet("SpTonerDensityLevelBackPreIcon");
      }
      set
      {
        this.PreIconSet("SpTonerDensityLevelBackPreIcon", value);
      }
    }

    /// <summary>
    /// RIPTypePreIconType
    /// </summary>
    public int RIPTypePreIconType
    {
      // Integer properties have only a getter, so these codes cannot be assigned through this
      // class. The value is whatever PreIconTypeGet returns for the key, with no range check or
      // mapping here.
      get
      {
        // Example: model.RIPTypePreIconType calls PreIconTypeGet("RIPTypePreIconType") and returns
        // that int as is.
        return this.PreIconTypeGet("RIPTypePreIconType");
      }
    }

    /// <summary>
    /// DestinationTypePreIconType
    /// </summary>
    public int DestinationTypePreIconType
    {
      get
      {
        // Reads the code under "DestinationTypePreIconType".
        return this.PreIconTypeGet("DestinationTypePreIconType");
      }
    }

    /// <summary>
    /// RIPAfterReceivingPreIconType
    /// </summary>
    public int RIPAfterReceivingPreIconType
    {
      get
      {
        // Reads the code under "RIPAfterReceivingPreIconType"; it is unrelated to
        // "PrintAfterRipPreIconType" below.
        return this.PreIconTypeGet("RIPAfterReceivingPreIconType");
      }
    }

    /// <summary>
    /// RasterTypePreIconType
    /// </summary>
    public int RasterTypePreIconType
    {
      get
      {
        return this.PreIconTypeGet("RasterTypePreIconType");
      }
    }

    /// <summary>
    /// PrintAfterRipPreIconType
    /// </summary>
    public int PrintAfterRipPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PrintAfterRipPreIconType");
      }
    }

    /// <summary>
    /// SaveRipDataPreIconType
    /// </summary>
    public int SaveRipDataPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SaveRipDataPreIconType");
      }
    }

    /// <summary>
    /// AllowJobToBeDeletedPreIconType
    /// </summary>
    public int AllowJobToBeDeletedPreIconType
    {
      get
      {
        // Reads the code under "AllowJobToBeDeletedPreIconType", returned unchanged.
        return this.PreIconTypeGet("AllowJobToBeDeletedPreIconType");
      }
    }

    /// <summary>
    /// PrintEmailHeaderPreIconType
    /// </summary>
    public int PrintEmailHeaderPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PrintEmailHeaderPreIconType");
      }
    }

    /// <summary>
    /// UseFilePropertyPreIconType
    /// </summary>
    public int UseFilePropertyPreIconType
    {
      get
      {
        return this.PreIconTypeGet("UseFilePropertyPreIconType");
      }
    }

    /// <summary>
    /// AutoJobStartPreIconType
    /// </summary>
    public int AutoJobStartPreIconType
    {
      get
      {
        return this.PreIconTypeGet("AutoJobStartPreIconType");
      }
    }

    /// <summary>
    /// SecurePrintPreIconType
    /// </summary>
    public int SecurePrintPreIconType
    {
      get
      {
        // Reads the code under "SecurePrintPreIconType"; "ResourcePasswordPreIconType" below is
        // its own key.
        return this.PreIconTypeGet("SecurePrintPreIconType");
      }
    }

    /// <summary>
    /// ResourcePasswordPreIconType
    /// </summary>
    public int ResourcePasswordPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ResourcePasswordPreIconType");
      }
    }

    /// <summary>
    /// NotifyJobCompletionByEmailPreIconType
    /// </summary>
    public int NotifyJobCompletionByEmailPreIconType
    {
      get
      {
        return this.PreIconTypeGet("NotifyJobCompletionByEmailPreIconType");
      }
    }

    /// <summary>
    /// RequireAuthenticationPreIconType
    /// </summary>
    public int RequireAuthenticationPreIconType
    {
      get
      {
        // Reads the code under "RequireAuthenticationPreIconType".
        return this.PreIconTypeGet("RequireAuthenticationPreIconType");
      }
    }

    /// <summary>
    /// RGBWarningPreIconType
    /// </summary>
    public int RGBWarningPreIconType
    {
      get
      {
        // The "...WarningPreIconType" codes that start here are each read under their own literal,
        // so they are independent as far as these getters go.
        return this.PreIconTypeGet("RGBWarningPreIconType");
      }
    }

    /// <summary>
    /// SpotColorWarningPreIconType
    /// </summary>
    public int SpotColorWarningPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SpotColorWarningPreIconType");
      }
    }

    /// <summary>
    /// InkQuantityWarningPreIconType
    /// </summary>
    public int InkQuantityWarningPreIconType
    {
      get
      {
        return this.PreIconTypeGet("InkQuantityWarningPreIconType");
      }
    }

    /// <summary>
    /// HairlineWarningPreIconType
    /// </summary>
    public int HairlineWarningPreIconType
    {
      get
      {
        return this.PreIconTypeGet("HairlineWarningPreIconType");
      }
    }

    /// <summary>
    /// OverprintWarningPreIconType
    /// </summary>
    public int OverprintWarningPreIconType
    {
      get
      {
        return this.PreIconTypeGet("OverprintWarningPreIconType");
      }
    }

    /// <summary>
    /// DetectQRCodePreIconType
    /// </summary>
    public int DetectQRCodePreIconType
    {
      get
      {
        // Reads the code under "DetectQRCodePreIconType".
        return this.PreIconTypeGet("DetectQRCodePreIconType");
      }
    }

    /// <summary>
    /// FolderPreIconType
    /// </summary>
    public int FolderPreIconType
    {
      get
      {
        // FolderPreIconType and TagsPreIconType read separate keys.
        return this.PreIconTypeGet("FolderPreIconType");
      }
    }

    /// <summary>
    /// TagsPreIconType
    /// </summary>
    public int TagsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("TagsPreIconType");
      }
    }

    /// <summary>
    /// PrintCoverPagePreIconType
    /// </summary>
    public int PrintCoverPagePreIconType
    {
      get
      {
        return this.PreIconTypeGet("PrintCoverPagePreIconType");
      }
    }

    /// <summary>
    /// JobCommentPreIconType
    /// </summary>
    public int JobCommentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("JobCommentPreIconType");
      }
    }

    /// <summary>
    /// AfpdsAttachmentNamePreIconType
    /// </summary>
    public int AfpdsAttachmentNamePreIconType
    {
      get
      {
        // The Afpds and Lcds codes that follow keep the casing of their property names in their
        // literals, for example "LcdsRscSetNamePreIconType".
        return this.PreIconTypeGet("AfpdsAttachmentNamePreIconType");
      }
    }

    /// <summary>
    /// LcdsRscSetNamePreIconType
    /// </summary>
    public int LcdsRscSetNamePreIconType
    {
      get
      {
        return this.PreIconTypeGet("LcdsRscSetNamePreIconType");
      }
    }

    /// <summary>
    /// LcdsJdlNamePreIconType
    /// </summary>
    public int LcdsJdlNamePreIconType
    {
      get
      {
        return this.PreIconTypeGet("LcdsJdlNamePreIconType");
      }
    }

    /// <summary>
    /// LcdsJdeNamePreIconType
    /// </summary>
    public int LcdsJdeNamePreIconType
    {
      get
      {
        return this.PreIconTypeGet("LcdsJdeNamePreIconType");
      }
    }

    /// <summary>
    /// OverwritePdlFeederClusterPreIconType
    /// </summary>
    public int OverwritePdlFeederClusterPreIconType
    {
      get
      {
        // The "OverwritePdl..." keys are separate from the plain ones after them, for example
        // "FeederClusterPreIconType"; each getter reads only its own.
        return this.PreIconTypeGet("OverwritePdlFeederClusterPreIconType");
      }
    }

    /// <summary>
    /// FeederClusterPreIconType
    /// </summary>
    public int FeederClusterPreIconType
    {
      get
      {
        return this.PreIconTypeGet("FeederClusterPreIconType");
      }
    }

    /// <summary>
    /// OverwritePdlNumOfCopiesPreIconType
    /// </summary>
    public int OverwritePdlNumOfCopiesPreIconType
    {
      get
      {
        return this.PreIconTypeGet("OverwritePdlNumOfCopiesPreIconType");
      }
    }

    /// <summary>
    /// PauseByOTextPreIconType
    /// </summary>
    public int PauseByOTextPreIconType
    {
      get
      {
        // Reads the code under "PauseByOTextPreIconType"; "DisplayITextPreIconType" below is a
        // different key.
        return this.PreIconTypeGet("PauseByOTextPreIconType");
      }
    }

    /// <summary>
    /// DisplayITextPreIconType
    /// </summary>
    public int DisplayITextPreIconType
    {
      get
      {
        return this.PreIconTypeGet("DisplayITextPreIconType");
      }
    }

    /// <summary>
    /// LcdsOpeInfoPageBehaviorPreIconType
    /// </summary>
    public int LcdsOpeInfoPageBehaviorPreIconType
    {
      get
      {
        // The three "Lcds...PageBehaviorPreIconType" codes differ only in their first word after
        // "Lcds".
        return this.PreIconTypeGet("LcdsOpeInfoPageBehaviorPreIconType");
      }
    }

    /// <summary>
    /// LcdsAccSumPageBehaviorPreIconType
    /// </summary>
    public int LcdsAccSumPageBehaviorPreIconType
    {
      get
      {
        return this.PreIconTypeGet("LcdsAccSumPageBehaviorPreIconType");
      }
    }

    /// <summary>
    /// LcdsExceptionPageBehaviorPreIconType
    /// </summary>
    public int LcdsExceptionPageBehaviorPreIconType
    {
      get
      {
        return this.PreIconTypeGet("LcdsExceptionPageBehaviorPreIconType");
      }
    }

    /// <summary>
    /// PaperTrayPreIconType
    /// </summary>
    public int PaperTrayPreIconType
    {
      get
      {
        // PaperTrayPreIconType, AutoSelectTrayPreIconType and PaperTrayForCoversPreIconType each
        // read a different key.
        return this.PreIconTypeGet("PaperTrayPreIconType");
      }
    }

    /// <summary>
    /// AutoSelectTrayPreIconType
    /// </summary>
    public int AutoSelectTrayPreIconType
    {
      get
      {
        return this.PreIconTypeGet("AutoSelectTrayPreIconType");
      }
    }

    /// <summary>
    /// PageSizeControlPreIconType
    /// </summary>
    public int PageSizeControlPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PageSizeControlPreIconType");
      }
    }

    /// <summary>
    /// PhysicalPrintPageRangePreIconType
    /// </summary>
    public int PhysicalPrintPageRangePreIconType
    {
      get
      {
        // Physical and logical page-range codes use separate keys;
        // "LogicalPrintPageRangePreIconType" is read further down.
        return this.PreIconTypeGet("PhysicalPrintPageRangePreIconType");
      }
    }

    /// <summary>
    /// DivideByRecordsPreIconType
    /// </summary>
    public int DivideByRecordsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("DivideByRecordsPreIconType");
      }
    }

    /// <summary>
    /// ChangePaperSizePreIconType
    /// </summary>
    public int ChangePaperSizePreIconType
    {
      get
      {
        return this.PreIconTypeGet("ChangePaperSizePreIconType");
      }
    }

    /// <summary>
    /// FittenToPaperPreIconType
    /// </summary>
    public int FittenToPaperPreIconType
    {
      get
      {
        // The key "FittenToPaperPreIconType" matches the property name exactly and must stay so.
        return this.PreIconTypeGet("FittenToPaperPreIconType");
      }
    }

    /// <summary>
    /// PagePrintOnCenterPreIconType
    /// </summary>
    public int PagePrintOnCenterPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PagePrintOnCenterPreIconType");
      }
    }

    /// <summary>
    /// ImageOrientationPreIconType
    /// </summary>
    public int ImageOrientationPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ImageOrientationPreIconType");
      }
    }

    /// <summary>
    /// LogicalPrintPageRangePreIconType
    /// </summary>
    public int LogicalPrintPageRangePreIconType
    {
      get
      {
        return this.PreIconTypeGet("LogicalPrintPageRangePreIconType");
      }
    }

    /// <summary>
    /// FinishBoxTypePreIconType
    /// </summary>
    public int FinishBoxTypePreIconType
    {
      get
      {
        return this.PreIconTypeGet("FinishBoxTypePreIconType");
      }
    }

    /// <summary>
    /// SlipSheetInsertBeforeJobPreIconType
    /// </summary>
    public int SlipSheetInsertBeforeJobPreIconType
    {
      get
      {
        // The three slip-sheet codes differ in their "Before", "After" and "Between" keys; each
        // getter reads only its own.
        return this.PreIconTypeGet("SlipSheetInsertBeforeJobPreIconType");
      }
    }

    /// <summary>
    /// SlipSheetInsertAfterJobPreIconType
    /// </summary>
    public int SlipSheetInsertAfterJobPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SlipSheetInsertAfterJobPreIconType");
      }
    }

    /// <summary>
    /// SlipSheetInsertBetweenCopiesRecordsPreIconType
    /// </summary>
    public int SlipSheetInsertBetweenCopiesRecordsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SlipSheetInsertBetweenCopiesRecordsPreIconType");
      }
    }

    /// <summary>
    /// SpecialPagesViewPreIconType
    /// </summary>
    public int SpecialPagesViewPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SpecialPagesViewPreIconType");
      }
    }

    /// <summary>
    /// ResourceSetPreIconType
    /// </summary>
    public int ResourceSetPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ResourceSetPreIconType");
      }
    }

    /// <summary>
    /// ImpositionSettingsFilePreIconType
    /// </summary>
    public int ImpositionSettingsFilePreIconType
    {
      get
      {
        // Reads the code under "ImpositionSettingsFilePreIconType";
        // "ImpositionAutoDuplexPreIconType" is separate.
        return this.PreIconTypeGet("ImpositionSettingsFilePreIconType");
      }
    }

    /// <summary>
    /// ImpositionAutoDuplexPreIconType
    /// </summary>
    public int ImpositionAutoDuplexPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ImpositionAutoDuplexPreIconType");
      }
    }

    /// <summary>
    /// LayoutFormPrintPreIconType
    /// </summary>
    public int LayoutFormPrintPreIconType
    {
      get
      {
        return this.PreIconTypeGet("LayoutFormPrintPreIconType");
      }
    }

    /// <summary>
    /// LayoutPaginationPreIconType
    /// </summary>
    public int LayoutPaginationPreIconType
    {
      get
      {
        return this.PreIconTypeGet("LayoutPaginationPreIconType");
      }
    }

    /// <summary>
    /// LayoutWartermarkPreIconType
    /// </summary>
    public int LayoutWartermarkPreIconType
    {
      get
      {
        // The key "LayoutWartermarkPreIconType" is spelled exactly as the property, and it is
        // distinct from "WatermarkPreIconType" below.
        return this.PreIconTypeGet("LayoutWartermarkPreIconType");
      }
    }

    /// <summary>
    /// PaperTrayForCoversPreIconType
    /// </summary>
    public int PaperTrayForCoversPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PaperTrayForCoversPreIconType");
      }
    }

    /// <summary>
    /// PaginationPreIconType
    /// </summary>
    public int PaginationPreIconType
    {
      get
      {
        // PaginationPreIconType and LayoutPaginationPreIconType read different keys, as do
        // FormPrintPreIconType and LayoutFormPrintPreIconType.
        return this.PreIconTypeGet("PaginationPreIconType");
      }
    }

    /// <summary>
    /// FormPrintPreIconType
    /// </summary>
    public int FormPrintPreIconType
    {
      get
      {
        return this.PreIconTypeGet("FormPrintPreIconType");
      }
    }

    /// <summary>
    /// FormPrintPositionPreIconType
    /// </summary>
    public int FormPrintPositionPreIconType
    {
      get
      {
        return this.PreIconTypeGet("FormPrintPositionPreIconType");
      }
    }

    /// <summary>
    /// WatermarkPreIconType
    /// </summary>
    public int WatermarkPreIconType
    {
      get
      {
        return this.PreIconTypeGet("WatermarkPreIconType");
      }
    }

    /// <summary>
    /// ColorPatchPreIconType
    /// </summary>
    public int ColorPatchPreIconType
    {
      get
      {
        // Reads the code under "ColorPatchPreIconType".
        return this.PreIconTypeGet("ColorPatchPreIconType");
      }
    }

    /// <summary>
    /// JobPropMemoPreIconType
    /// </summary>
    public int JobPropMemoPreIconType
    {
      get
      {
        // JobPropMemoPreIconType, CustomMemoPreIconType and CommentPreIconType each read their own
        // key; "JobCommentPreIconType" above is another separate one.
        return this.PreIconTypeGet("JobPropMemoPreIconType");
      }
    }

    /// <summary>
    /// CustomMemoPreIconType
    /// </summary>
    public int CustomMemoPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CustomMemoPreIconType");
      }
    }

    /// <summary>
    /// CommentPreIconType
    /// </summary>
    public int CommentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CommentPreIconType");
      }
    }

    /// <summary>
    /// JobSlugFontPreIconType
    /// </summary>
    public int JobSlugFontPreIconType
    {
      get
      {
        // The JobSlug font and position codes use two distinct keys.
        return this.PreIconTypeGet("JobSlugFontPreIconType");
      }
    }

    /// <summary>
    /// JobSlugPositionPreIconType
    /// </summary>
    public int JobSlugPositionPreIconType
    {
      get
      {
        return this.PreIconTypeGet("JobSlugPositionPreIconType");
      }
    }

    /// <summary>
    /// ColorModePreIconType
    /// </summary>
    public int ColorModePreIconType
    {
      get
      {
        // ColorModePreIconType and BackSideColorModePreIconType are read separately.
        return this.PreIconTypeGet("ColorModePreIconType");
      }
    }

    /// <summary>
    /// BackSideColorModePreIconType
    /// </summary>
    public int BackSideColorModePreIconType
    {
      get
      {
        return this.PreIconTypeGet("BackSideColorModePreIconType");
      }
    }

    /// <summary>
    /// CMYKColorCorrectionPreIconType
    /// </summary>
    public int CMYKColorCorrectionPreIconType
    {
      get
      {
        // The CMYK codes from here mirror the RGB codes that follow, such as
        // "CmykRenderingIntentPreIconType" and "RGBOutputIntentPreIconType"; each is its own
        // literal, with its own casing.
        return this.PreIconTypeGet("CMYKColorCorrectionPreIconType");
      }
    }

    /// <summary>
    /// CmykMakeUpPriorityPreIconType
    /// </summary>
    public int CmykMakeUpPriorityPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CmykMakeUpPriorityPreIconType");
      }
    }

    /// <summary>
    /// UsePdlCmykRenderingIntentPreIconType
    /// </summary>
    public int UsePdlCmykRenderingIntentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("UsePdlCmykRenderingIntentPreIconType");
      }
    }

    /// <summary>
    /// CmykRenderingIntentPreIconType
    /// </summary>
    public int CmykRenderingIntentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CmykRenderingIntentPreIconType");
      }
    }

    /// <summary>
    /// PdfXIntentPreIconType
    /// </summary>
    public int PdfXIntentPreIconType
    {
      get
      {
        // Reads the code under "PdfXIntentPreIconType".
        return this.PreIconTypeGet("PdfXIntentPreIconType");
      }
    }

    /// <summary>
    /// CmykBlackPointCompensationPreIconType
    /// </summary>
    public int CmykBlackPointCompensationPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CmykBlackPointCompensationPreIconType");
      }
    }

    /// <summary>
    /// RGBColorCorrectionsPreIconType
    /// </summary>
    public int RGBColorCorrectionsPreIconType
    {
      get
      {
        // Reads the code under "RGBColorCorrectionsPreIconType"; this key ends "Corrections",
        // while the CMYK one above ends "Correction".
        return this.PreIconTypeGet("RGBColorCorrectionsPreIconType");
      }
    }

    /// <summary>
    /// RgbMakeUpPriorityPreIconType
    /// </summary>
    public int RgbMakeUpPriorityPreIconType
    {
      get
      {
        return this.PreIconTypeGet("RgbMakeUpPriorityPreIconType");
      }
    }

    /// <summary>
    /// UsePdlRgbRenderingIntentPreIconType
    /// </summary>
    public int UsePdlRgbRenderingIntentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("UsePdlRgbRenderingIntentPreIconType");
      }
    }

    /// <summary>
    /// RGBOutputIntentPreIconType
    /// </summary>
    public int RGBOutputIntentPreIconType
    {
      get
      {
        return this.PreIconTypeGet("RGBOutputIntentPreIconType");
      }
    }

    /// <summary>
    /// RgbBlackPointCompensationPreIconType
    /// </summary>
    public int RgbBlackPointCompensationPreIconType
    {
      get
      {
        return this.PreIconTypeGet("RgbBlackPointCompensationPreIconType");
      }
    }

    /// <summary>
    /// PreserveYellowPrimaryPreIconType
    /// </summary>
    public int PreserveYellowPrimaryPreIconType
    {
      get
      {
        // Reads the code under "PreserveYellowPrimaryPreIconType".
        return this.PreIconTypeGet("PreserveYellowPrimaryPreIconType");
      }
    }

    /// <summary>
    /// ConvertCmykPreIconType
    /// </summary>
    public int ConvertCmykPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ConvertCmykPreIconType");
      }
    }

    /// <summary>
    /// PhotoImageEnhancementsPreIconType
    /// </summary>
    public int PhotoImageEnhancementsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("PhotoImageEnhancementsPreIconType");
      }
    }

    /// <summary>
    /// ColorProfileSettingPreIconType
    /// </summary>
    public int ColorProfileSettingPreIconType
    {
      get
      {
        // Reads the code under "ColorProfileSettingPreIconType".
        return this.PreIconTypeGet("ColorProfileSettingPreIconType");
      }
    }

    /// <summary>
    /// ColorPhotoPreIconType
    /// </summary>
    public int ColorPhotoPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ColorPhotoPreIconType");
      }
    }

    /// <summary>
    /// ColorTextPreIconType
    /// </summary>
    public int ColorTextPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ColorTextPreIconType");
      }
    }

    /// <summary>
    /// DensityTypePreIconType
    /// </summary>
    public int DensityTypePreIconType
    {
      get
      {
        return this.PreIconTypeGet("DensityTypePreIconType");
      }
    }

    /// <summary>
    /// ColorReplacementPreIconType
    /// </summary>
    public int ColorReplacementPreIconType
    {
      get
      {
        // Reads the code under "ColorReplacementPreIconType".
        return this.PreIconTypeGet("ColorReplacementPreIconType");
      }
    }

    /// <summary>
    /// TotalTonerPreIconType
    /// </summary>
    public int TotalTonerPreIconType
    {
      get
      {
        return this.PreIconTypeGet("TotalTonerPreIconType");
      }
    }

    /// <summary>
    /// CompositeSpotColorCorrectionPreIconType
    /// </summary>
    public int CompositeSpotColorCorrectionPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CompositeSpotColorCorrectionPreIconType");
      }
    }

    /// <summary>
    /// ApplyCMYKAdjustmenttoSpotColorsPreIconType
    /// </summary>
    public int ApplyCMYKAdjustmenttoSpotColorsPreIconType
    {
      get
      {
        // The key keeps the lowercase "to" of the property name,
        // "ApplyCMYKAdjustmenttoSpotColorsPreIconType".
        return this.PreIconTypeGet("ApplyCMYKAdjustmenttoSpotColorsPreIconType");
      }
    }

    /// <summary>
    /// BothColorPrintSimulationsPreIconType
    /// </summary>
    public int BothColorPrintSimulationsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("BothColorPrintSimulationsPreIconType");
      }
    }

    /// <summary>
    /// BrightnessPreIconType
    /// </summary>
    public int BrightnessPreIconType
    {
      get
      {
        // BrightnessPreIconType and SharpnessPreIconType are plain keys with no boolean twin here.
        return this.PreIconTypeGet("BrightnessPreIconType");
      }
    }

    /// <summary>
    /// SharpnessPreIconType
    /// </summary>
    public int SharpnessPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SharpnessPreIconType");
      }
    }

    /// <summary>
    /// ImagePhotoPreIconType
    /// </summary>
    public int ImagePhotoPreIconType
    {
      get
      {
        // ImagePhotoPreIconType has no matching boolean property in this class, unlike the codes
        // that follow it.
        return this.PreIconTypeGet("ImagePhotoPreIconType");
      }
    }

    /// <summary>
    /// ImageTextPreIconType
    /// </summary>
    public int ImageTextPreIconType
    {
      get
      {
        // From here to MirrorImagePreIconType the integer codes follow the same order as the
        // booleans from ImageTextPreIcon to MirrorImagePreIcon, each key being the boolean key
        // plus "Type".
        return this.PreIconTypeGet("ImageTextPreIconType");
      }
    }

    /// <summary>
    /// ScreenPreIconType
    /// </summary>
    public int ScreenPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ScreenPreIconType");
      }
    }

    /// <summary>
    /// UserAdjustPreIconType
    /// </summary>
    public int UserAdjustPreIconType
    {
      get
      {
        return this.PreIconTypeGet("UserAdjustPreIconType");
      }
    }

    /// <summary>
    /// GraphicsTreatmentPreIconType
    /// </summary>
    public int GraphicsTreatmentPreIconType
    {
      get
      {
        // Reads the code under "GraphicsTreatmentPreIconType"; the "Ex" variant below is a
        // separate key.
        return this.PreIconTypeGet("GraphicsTreatmentPreIconType");
      }
    }

    /// <summary>
    /// GraphicsTreatmentExPreIconType
    /// </summary>
    public int GraphicsTreatmentExPreIconType
    {
      get
      {
        return this.PreIconTypeGet("GraphicsTreatmentExPreIconType");
      }
    }

    /// <summary>
    /// PrinterModePreIconType
    /// </summary>
    public int PrinterModePreIconType
    {
      get
      {
        return this.PreIconTypeGet("PrinterModePreIconType");
      }
    }

    /// <summary>
    /// CompositeOverprintPreIconType
    /// </summary>
    public int CompositeOverprintPreIconType
    {
      get
      {
        // Reads the code under "CompositeOverprintPreIconType", the twin of
        // CompositeOverprintPreIcon.
        return this.PreIconTypeGet("CompositeOverprintPreIconType");
      }
    }

    /// <summary>
    /// KOverprintPreIconType
    /// </summary>
    public int KOverprintPreIconType
    {
      get
      {
        return this.PreIconTypeGet("KOverprintPreIconType");
      }
    }

    /// <summary>
    /// ImageQualityPreIconType
    /// </summary>
    public int ImageQualityPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ImageQualityPreIconType");
      }
    }

    /// <summary>
    /// OutlineEmphasisPreIconType
    /// </summary>
    public int OutlineEmphasisPreIconType
    {
      get
      {
        return this.PreIconTypeGet("OutlineEmphasisPreIconType");
      }
    }

    /// <summary>
    /// OutlineEmphasisSTANPreIconType
    /// </summary>
    public int OutlineEmphasisSTANPreIconType
    {
      get
      {
        // Reads the code under "OutlineEmphasisSTANPreIconType", the twin of
        // OutlineEmphasisSTANPreIcon.
        return this.PreIconTypeGet("OutlineEmphasisSTANPreIconType");
      }
    }

    /// <summary>
    /// ImageEnhancementHighlightOutlinePreIconType
    /// </summary>
    public int ImageEnhancementHighlightOutlinePreIconType
    {
      get
      {
        return this.PreIconTypeGet("ImageEnhancementHighlightOutlinePreIconType");
      }
    }

    /// <summary>
    /// EdgeEnhancementPreIconType
    /// </summary>
    public int EdgeEnhancementPreIconType
    {
      get
      {
        return this.PreIconTypeGet("EdgeEnhancementPreIconType");
      }
    }

    /// <summary>
    /// ReplaceRGBBlackWithKPreIconType
    /// </summary>
    public int ReplaceRGBBlackWithKPreIconType
    {
      get
      {
        // Reads the code under "ReplaceRGBBlackWithKPreIconType"; the Gray twin follows.
        return this.PreIconTypeGet("ReplaceRGBBlackWithKPreIconType");
      }
    }

    /// <summary>
    /// ReplaceRGBGrayWithKPreIconType
    /// </summary>
    public int ReplaceRGBGrayWithKPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ReplaceRGBGrayWithKPreIconType");
      }
    }

    /// <summary>
    /// CombineColorSeparationsPreIconType
    /// </summary>
    public int CombineColorSeparationsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("CombineColorSeparationsPreIconType");
      }
    }

    /// <summary>
    /// SpotColorTransparencyPreIconType
    /// </summary>
    public int SpotColorTransparencyPreIconType
    {
      get
      {
        return this.PreIconTypeGet("SpotColorTransparencyPreIconType");
      }
    }

    /// <summary>
    /// TrappingPreIconType
    /// </summary>
    public int TrappingPreIconType
    {
      get
      {
        // Reads the code under "TrappingPreIconType", the twin of TrappingPreIcon.
        return this.PreIconTypeGet("TrappingPreIconType");
      }
    }

    /// <summary>
    /// AdjustStrokePreIconType
    /// </summary>
    public int AdjustStrokePreIconType
    {
      get
      {
        return this.PreIconTypeGet("AdjustStrokePreIconType");
      }
    }

    /// <summary>
    /// HighSpeedEpsPreIconType
    /// </summary>
    public int HighSpeedEpsPreIconType
    {
      get
      {
        return this.PreIconTypeGet("HighSpeedEpsPreIconType");
      }
    }

    /// <summary>
    /// EdgeDensityPreIconType
    /// </summary>
    public int EdgeDensityPreIconType
    {
      get
      {
        // Reads the code under "EdgeDensityPreIconType", the twin of EdgeDensityPreIcon.
        return this.PreIconTypeGet("EdgeDensityPreIconType");
      }
    }

    /// <summary>
    /// GradationCorrectionPreIconType
    /// </summary>
    public int GradationCorrectionPreIconType
    {
      get
      {
        return this.PreIconTypeGet("GradationCorrectionPreIconType");
      }
    }

    /// <summary>
    /// BarCodeCorrectionPreIconType
    /// </summary>
    public int BarCodeCorrectionPreIconType
    {
      get
      {
        return this.PreIconTypeGet("BarCodeCorrectionPreIconType");
      }
    }

    /// <summary>
    /// MinimumLineWidthPreIconType
    /// </summary>
    public int MinimumLineWidthPreIconType
    {
      get
      {
        return this.PreIconTypeGet("MinimumLineWidthPreIconType");
      }
    }

    /// <summary>
    /// CopiesPreIconType
    /// </summary>
    public int CopiesPreIconType
    {
      get
      {
        // Reads the code under "CopiesPreIconType". It is read-only, while CopiesPreIcon can be
        // both read and set.
        return this.PreIconTypeGet("CopiesPreIconType");
      }
    }

    /// <summary>
    /// BothSidedPrintPreIconType
    /// </summary>
    public int BothSidedPrintPreIconType
    {
      get
      {
        return this.PreIconTypeGet("BothSidedPrintPreIconType");
      }
    }

    /// <summary>
    /// ReverseOrderFinishingPreIconType
    /// </summary>
    public int ReverseOrderFinishingPreIconType
    {
      get
      {
        return this.PreIconTypeGet("ReverseOrderFinishingPreIconType");
      }
    }

    /// <summary>
    /// RotateDegreesPreIconType
    /// </summary>
    public int RotateDegreesPreIconType
    {
      get
      {
        // Reads the code under "RotateDegreesPreIconType", the twin of RotateDegreesPreIcon.
        return this.PreIconTypeGet("RotateDegreesPreIconType");
      }
    }

    /// <summary>
    /// MirrorImagePreIconType
    /// </summary>
    public int MirrorImagePreIconType
    {
      get
      {
        // Reads the code under "MirrorImagePreIconType", the last twin in this class, pairing with
        // MirrorImagePreIcon.
        return this.PreIconTypeGet("MirrorImagePreIconType");
      }
    }
  }
}
