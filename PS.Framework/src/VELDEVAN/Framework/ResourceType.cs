/*
 * Integer codes for resource categories. Values 0 through 33 are explicit, Custom is 255, and
 * CalibrationSetting is an alias of Calib (28).
 */
namespace VELDEVAN.Framework
{
    public enum ResourceType : int
    {
        Platform = 0,
        Device = 1,
        Feeder = 2,
        Stacker = 3,
        Finisher = 4,
        StandardFont = 5,
        OptionFont = 6,
        PaperSize = 7,
        TemplatejobProps = 8,
        DefaultMySettings = 9,
        ContextHelpAvailable = 10,
        Imposition = 11,
        Form = 12,
        Pagination = 13,
        Watermark = 14,
        ColorPatch = 15,
        Note = 16,
        CustomNote = 17,
        Trapping = 18,
        SpecialToner = 19,
        Media = 20,
        UserTrc = 21,
        DensityAdjust = 22,
        DeviceLink = 23,
        CMYKInput = 24,
        RGBInput = 25,
        Output = 26,
        Spot = 27,
        /// <summary>
        /// Calib shares the value 28 with CalibrationSetting, so converting 28 back to a name may
        /// give either one.
        /// </summary>
        Calib = 28,
        ColorSubst = 29,
        Tags = 30,
        Folder = 31,
        UserRegistMark = 32,
        CustomImposition = 33,
        /// <summary>
        /// Custom is fixed at 255, so the unvalued members after it count upward from 256 and never
        /// clash with 0 through 33.
        /// </summary>
        Custom = 255,
        /// <summary>
        /// CText is 256, and each later member adds one, ending with WatermarkResource at 277.
        /// </summary>
        CText,
        CmsCollectionCMYKInputProfile,
        ColorSubstData,
        Colorimetric,
        ImpositionData,
        JobDefData,
        Job_Trap,
        Notes,
        OUTPUTPROFILE,
        OUTPUT_CMYK_PROFILE,
        PAGINATION_1,
        PaginationRecord,
        Paper,
        RT_TrappingList,
        ResCustomImpo,
        RgbInputProfile,
        RscType_Watermark,
        SpTonerPath,
        UCR,
        UserColor,
        User_Media,
        WatermarkResource,
        // Members the job property screens name (PS.JobProperty).
        CalibrationSetting = Calib,
    }
}
