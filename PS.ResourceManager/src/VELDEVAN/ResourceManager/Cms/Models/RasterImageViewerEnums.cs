namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Page colours of the raster image viewer's preview, in the order InitPageColor lists them.
    /// They share the numbering of the other environment colour kinds, which start at 1.
    /// </summary>
    public enum PreviewPagecolorKind
    {
        WHITE = 1,
        BLACK,
        BLUE,
        YELLOW,
        GREEN,
        PINK,
        IVORY,
        GRAY,
        BUFF,
        GLODENROD,
        RED,
        ORANGE,
        NAVYBULE,
        CHOCOLATE,
        LIGHTBLUE,
    }

    /// <summary>
    /// Progress steps of the page open chain, in RIV_STATUS values; Completed is the cancel status.
    /// </summary>
    public static class StepStatus
    {
        public const int Error = (int)RIV_STATUS.RIV_START_ERROR;
        public const int Completed = (int)RIV_STATUS.RIV_START_CANCEL;
        public const int GetMiniFinisherData = (int)RIV_STATUS.RIV_START_CREATMINI;
        public const int GetMiniFinisherImage = (int)RIV_STATUS.RIV_START_CREATIMAGE;
    }

    /// <summary>
    /// Progress status of the viewer's preview requests, in RIV_STATUS values.
    /// </summary>
    public enum RIVProgressStatus
    {
        Error = RIV_STATUS.RIV_START_ERROR,
        Canceled = RIV_STATUS.RIV_START_CANCEL,
        GettingData = RIV_STATUS.RIV_START_GETIMAGE,
    }

    /// <summary>
    /// Results of the mini finisher library calls (0 is success).
    /// </summary>
    public static class Const_RESULT
    {
        public const int RESULT_OK = 0;
        public const int RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI = 4;
        public const int RESULT_CREATE_IMAGE_MEMORY_ERROR = -2001;
        public const int RESULT_CREATE_IMAGE_MEMORY_ERROR_DPI = -2002;
        public const int RESULT_GETIMAGE_MEMORY_ERROR = -3002;
        public const int RESULT_GET_IMAGE_MEMORY_ERROR_DPI = -3200;
    }

    /// <summary>
    /// Result of the mini finisher tone curve and CMYK correction calls.
    /// </summary>
    public static class PPSResult
    {
        public const int SUCCESS = Const_RESULT.RESULT_OK;
    }

    /// <summary>
    /// Mini finisher image results that call for a lower resolution.
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_ERR_T
    {
        XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED = Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI,
    }

    /// <summary>
    /// Mini finisher image results that call for a lower resolution.
    /// </summary>
    public enum MiniFinisherResultEnum
    {
        ERR_CREATE_STRAN_PROFILE = Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI,
    }

    /// <summary>
    /// Mini finisher results of the special toner calls; NO_CCM_CURVE counts as success.
    /// </summary>
    public enum MINIFINISHER_RESULT_CODE
    {
        MINIFINISHER_RESULT_CODE_SUCCESS = GETSTOPTION_RESULT.OK,
        MINIFINISHER_RESULT_CODE_NO_CCM_CURVE = GETSTOPTION_RESULT.RIV_GETSTOPTION_SHOWMESSAGE,
    }

    /// <summary>
    /// How graphics are adjusted: with the photo curve (0) or with the text curve (1).
    /// </summary>
    public enum GRAPHICS_TREATMENT_MODE
    {
        Photo = 0,
        Text = 1,
    }

    /// <summary>
    /// Colours of the register points, numbered from 1 as the points are added.
    /// </summary>
    public enum REGISTER_POINT_COLOR_TYPE
    {
        RED = 1,
        YELLOW,
        GREEN,
        LIGHTBLUE,
        BLUE,
        PINK,
        ORANGE,
        SPRINGGREEN,
        BLUEVIOLET,
        GRAY,
    }

    /// <summary>
    /// Preview layouts of the colour setting: side by side (1), stacked (2), applied image only (3).
    /// </summary>
    public enum previewOption
    {
        UnAdjustOption = 1,
        PreviewOpenOption = 2,
        WYSOption = 3,
    }

    /// <summary>
    /// Progress of the preview rebuild after an environment setting change.
    /// </summary>
    public static class ProgessType
    {
        public const int PROGRESSS_STEP_MAX = RasterImageViewerModel.STEPS_COUNT;
        public const int EXPANSION_PROCESS_STATUS = (int)RIV_STATUS.RIV_START_UNZIPFILE;
        public const int RIV_CREATE_PREVIEW_IMAGE_PROCESS_STATUS = (int)RIV_STATUS.RIV_START_CREATIMAGE;
    }

    /// <summary>
    /// Progress dialogs of the viewer: the mini finisher call whose recorded time sizes the dialog
    /// (RIV_API_NAME), or the step count of a page change.
    /// </summary>
    public enum RIV_PROGRESS_TYPE
    {
        RIV_START = RIV_API_NAME.MINIFINISHERGETIMAGE,
        RIV_CHANGE_ORINGINAL_IMAGE = RIV_API_NAME.MINIFINISHERGETORIGINALIMAGE,
        RIV_GET_MINIFINISHER_DATA_DL = RIV_API_NAME.MINIFINISHERGETIMAGEFROMDLP,
        RIV_CHANGEPAGE_ACT = RasterImageViewerModel.STEPS_COUNT,
    }

    /// <summary>
    /// Image results set by the model: 3 when the page count of the job was not found.
    /// </summary>
    public enum CreateImageStatus
    {
        OrginalImageAllKeyNotFound = 3,
    }
}
