using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Why a profile list could not be had: the print service's result, or the fixed code the
    /// list models keep when the local data mode has no list.
    /// </summary>
    public enum CmsErrorDetail
    {
        NONE = CmsResResult.OK,
        RSC_SET_NOT_EXIST = CmsResResult.RscSetNotExist,
        LOCALDATA_MODE_LIST_ERR = 6,
    }
}

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Resource categories that the service names in the validateRipData answer ("rscType").
    /// </summary>
    public static class ResourceDefine
    {
        public enum CATEGORY_TYPE
        {
            CATEGORY_TYPE_TEMPLATE = 1,
            CATEGORY_TYPE_WATERMARK,
            CATEGORY_TYPE_SP_TONER_PATTERN,
            CATEGORY_TYPE_CONDITION,
            CATEGORY_TYPE_FORM,
            CATEGORY_TYPE_PAGE_NO,
            CATEGORY_TYPE_CUSTOM_MEMO,
            CATEGORY_TYPE_OPTION_MEMO,
            CATEGORY_TYPE_COLOR_PATCH,
            CATEGORY_TPYE_MEDIA,
        }

        public enum CATEGORY_TYPE_COLOR
        {
            CATEGORY_TYPE_COLOR_SUBST = 101,
            CATEGORY_TYPE_TRAPPING,
            CATEGORY_TYPE_CMYK_DLP,
            CATEGORY_TYPE_CMYK_TARGET_ICC,
            CATEGORY_TYPE_CMYK_TARGET_MES,
            CATEGORY_TYPE_RGB_TARGET_ICC,
            CATEGORY_TYPE_RGB_TARGET_MES,
            CATEGORY_TYPE_ICC_PRINTER,
            CATEGORY_TYPE_MES_PRINTER,
        }

        public enum CATEGORY_TYPE_EXTENSION
        {
            CATEGORY_TYPE_SYSTEM_SETTING = 201,
        }
    }

    /// <summary>
    /// Values of the output profile creation settings.
    /// </summary>
    public static class CommData
    {
        public enum Setmode
        {
            PrinterProfile = 0,
            PrintEnvironment = 1,
        }

        public enum TonerCtrlRadio
        {
            Control = 1,
            Regurate = 2,
        }
    }

    /// <summary>
    /// Toner control radio of the output profile import.
    /// </summary>
    public enum COMM_TONER_CTL_MODE
    {
        UNIT = 0,
        DIVISION = 1,
        SELECTION = 2,
    }

    /// <summary>
    /// Toner control radio of the profile information settings.
    /// </summary>
    public enum TonerCtrlType
    {
        OFF = 0,
        EXECUTE = 1,
        REGULATION = 2,
    }

    /// <summary>
    /// Calibration settings that the calibration list dialogs ask the service for.
    /// </summary>
    public static class CalibSettingManager
    {
        public enum Algorithm
        {
            Ordinary = 0,
        }

        public enum CalibMode
        {
            Calibration = 0,
            Final = 1,
            Profile = 2,
            Profile_LUT = 3,
        }

        public enum StarType
        {
            Calib = 0,
        }

        public enum TonerTargetID
        {
            JTTarget = 0,
        }
    }

    /// <summary>
    /// Measuring devices and media weight as the calibration code compares them.
    /// </summary>
    public static class SPPrintSysExtEnum
    {
        public enum CEP_COMMD_MEDIA_WEIGHT
        {
            CEP_COMMD_MEDIA_WEIGHT_NONE = 0,
        }

        public enum CTM_MEASURE_DEVICE_ID
        {
            CTM_MEASURE_DEVICE_ID_IOTProV3 = 1,
            CTM_MEASURE_DEVICE_ID_GIPSYv3,
            CTM_MEASURE_DEVICE_ID_GIPSYVWHEELv2,
            CTM_MEASURE_DEVICE_ID_GIPSYVWHEELLITEv2,
            CTM_MEASURE_DEVICE_ID_IOTTWOv2,
            CTM_MEASURE_DEVICE_ID_ISISv1,
        }
    }

    /// <summary>
    /// Calibration condition the list of calibration settings is read for.
    /// </summary>
    public enum CONDITION_TYPE
    {
        TARGE = 0,
        SCAN,
        CALIB_ILS,
        PROP_COM,
        PROP_SCAN,
    }

    /// <summary>
    /// Toner of a calibration density view.
    /// </summary>
    public enum CALIB_COLOR
    {
        // The density graphs take these as their view type, as 1 = C, 2 = M, 3 = Y and 0 = K.
        BLACK = 0,
        CYAN = 1,
        MAGENTA = 2,
        YELLOW = 3,
    }

    /// <summary>
    /// Judgement of a calibration result.
    /// </summary>
    public enum COMM_RESULT
    {
        OK = 0,
        NG = 1,
    }

    /// <summary>
    /// Result the progress dialog of a colour resource hands its caller.
    /// </summary>
    public enum CALLBACK_RESULT
    {
        UPLOAD,
        CMU,
        SAVE,
    }

    /// <summary>
    /// Measuring devices of the calibration creation.
    /// </summary>
    public enum CEP_COLORDEVICETYPE
    {
        CEP_COLORDEVICETYPE_SPECTROLINOTYPE3 = 0,
        CEP_COLORDEVICETYPE_SPECTROLINOPLUSTYPE3,
        CEP_COLORDEVICETYPE_SPECTROLINOTYPE4,
        CEP_COLORDEVICETYPE_SPECTROLINOPLUSTYPE4,
        CEP_COLORDEVICETYPE_SPECTROLINOTYPE5,
    }

    /// <summary>
    /// Feedback commands of the calibration creation.
    /// </summary>
    public enum CEP_COLOR_CTRL_COMMAND
    {
        UICALIB_CTRL_PERFORM_FEEDBACK = 0,
        UICALIB_CTRL_PERFORM_FEEDBACK_LOAD_LUT3,
    }

    /// <summary>
    /// Where the colour data of a device link feedback comes from (AppSettings.DeviceLinkSourceType).
    /// </summary>
    public enum DEVICE_LINK_COLOR_DATA_TYPE
    {
        DEVICE_LINK_COLOR_DATA_TYPE_SERVER = 0,
        DEVICE_LINK_COLOR_DATA_TYPE_CLIENT = 1,
    }

    /// <summary>
    /// Calibration type of the print chart dialogs.
    /// </summary>
    public enum CalibrationType
    {
        NONE = 0,
        None = NONE,
        Calib = 1,
        CALIBRATION_DE_MODE = 2,
    }

    /// <summary>
    /// Start of the spot colour manager.
    /// </summary>
    public enum STARTUP_TYPE
    {
        SPOTCOLORMANAGER = 0,
        COLORPICKER,
        COLORREPLACESELECTSPOT,
    }

    /// <summary>
    /// Output of the two colour print simulation.
    /// </summary>
    public enum UtOutType
    {
        SPOT_MODE = 0,
        PRESS_MODE = 1,
    }

    /// <summary>
    /// Numbers the export models count with.
    /// </summary>
    public enum NumericsConstants
    {
        Zero = 0,
        One = 1,
    }

    /// <summary>
    /// Message tags of the colour resource dialogs.
    /// </summary>
    public static class CmsCommonConstants
    {
        public static class DialogErrorMessageInfo
        {
            public const string Common_File_generalException = "common_file_generalException";
            public const string Common_File_unauthorizedAccess = "common_file_unauthorizedAccess";
            public const string Profile_Export_NotSelect = "profile_export_notSelect";
            public const string jobRes_ResourceList_DiskFull_Add_Error = "jobRes_ResourceList_DiskFull_Add_Error";
            public const string jobRes_ResourceList_Modify_NG_Edit_Error = "jobRes_ResourceList_Modify_NG_Edit_Error";
            public const string userTrc_export_fail = "userTrc_export_fail";
        }
    }

    /// <summary>
    /// Whether a spot colour picks its special toner by itself.
    /// </summary>
    public enum AutoSelectSpecialTonerValue
    {
        OFF = 0,
        ON = 1,
    }

    /// <summary>
    /// Toner control radio of the device link properties: the split value (Optimal) or the
    /// regulate selection (UltraLow).
    /// </summary>
    public enum TonerCtrlRaidoOption
    {
        NotDisplay = 0,
        Optimal = 1,
        UltraLow = 2,
    }

    /// <summary>
    /// K keep radio of the device link properties.
    /// </summary>
    public enum KKeepRaidoOption
    {
        OFF = 0,
        Other = 1,
    }

    /// <summary>
    /// Black point radio of the device link properties.
    /// </summary>
    public enum BKPT_CONTROL
    {
        Normal = 0,
    }

    /// <summary>
    /// Unit of the CMYK values of a device link adjustment: percent (Float) or 8 bit.
    /// </summary>
    public enum DeviceLinkProfileCmykMode
    {
        Float = 0,
        Integer = 1,
    }

    /// <summary>
    /// Duotone spot colours of the tint curve.
    /// </summary>
    public enum SpotTypes
    {
        User_Duotone_Spot_ProSilver_blue = 0,
        User_Duotone_Spot_Pro1Blue,
        User_Duotone_Spot_Pro1Black,
        User_Duotone_Spot_ProSilver_black,
        User_Duotone_Spot_White,
        User_Duotone_Spot_Nickel_Gold_01,
        User_Duotone_Spot_Nickel_Gold_02,
    }

    /// <summary>
    /// Registered colour measuring device of the special toner calibration.
    /// </summary>
    public enum DEVICE_TYPE
    {
        ES5000 = 0,
        SERIAL_INLINE,
        EYEONEPRO,
        I1IO,
        I1IO2,
    }

    /// <summary>
    /// Inline density sensor of the special toner calibration.
    /// </summary>
    public enum CAL_DENSI_SENSOR_TYPE
    {
        CAL_SENSOR_INLINE = 0,
        CAL_SENSOR_INLINE2 = 1,
    }

    /// <summary>
    /// Toner target of a special toner calibration target file.
    /// </summary>
    public enum TonerTargetType
    {
        None = 0,
        Black = 1,
    }

    /// <summary>
    /// Input values of the special toner calibration.
    /// </summary>
    public static class CalibConstants
    {
        public enum InputValue
        {
            Para3 = 3,
        }
    }

    /// <summary>
    /// Chart of a platen calibration.
    /// </summary>
    public enum CEP_CHATTYPE
    {
        CEP_CHATTYPE_1D_PLATEN = 0,
        CEP_CHATTYPE_3D_PLATEN = 1,
    }

    /// <summary>
    /// Output tray of a calibration chart.
    /// </summary>
    public enum COMM_OUTTRAY
    {
        COMM_OUTTRAY_JRSHIFTER = 0,
    }

    /// <summary>
    /// Density adjustment kinds, compared with the edit type the view holds as text.
    /// </summary>
    public static class COMM_DENSITY_ADJUST_TYPE
    {
        public const uint COMM_ADJUST_TYPE_AUTO = 0;
        public const uint COMM_ADJUST_TYPE_MANUAL = 1;
    }

    /// <summary>
    /// Values the calibration messages show: the largest paper size, in CEP units (the same
    /// value the other calibration screens show with calib_maxPaperSizeInval_error).
    /// </summary>
    public static class CommonMsgId
    {
        public const int ERRMSGPAPERSIZE = 276662;
    }

    /// <summary>
    /// Paper sizes of the calibration charts, in CEP units.
    /// </summary>
    public enum CEP_PAPERSIZE
    {
        CEP_PAPERSIZE_MAX_PAPERSIZE = CommonMsgId.ERRMSGPAPERSIZE,
    }

    /// <summary>
    /// Calibration modes the G7 results tell apart: the two IBG modes (4 and 6, the modes the
    /// calibration results show predicted values for) and the binarised (tri-lightness) mode,
    /// numbered on from them.
    /// </summary>
    public enum CALIB_MODE : uint
    {
        CMY_IBG = 4,
        CMY_IBG_USERG = 6,
        TRI_LIGHTNESS = 7,
    }

    /// <summary>
    /// Devices a scanner profile is made with. The scanner profile creation keeps the device
    /// it starts with (EplSp, numbered from 0) and sends only the measuring tool.
    /// </summary>
    public enum CmsDeviceType
    {
        EplSp = 0,
    }
}
