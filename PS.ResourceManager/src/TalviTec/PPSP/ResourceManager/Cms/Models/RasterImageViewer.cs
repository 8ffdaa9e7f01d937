namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>Result of RIV.</summary>
    public enum RIV_STATUS
    {
        /// <summary>Status which end normally.</summary>
        RIV_START_OPENED = 0,

        /// <summary>Status which ended by an error.</summary>
        RIV_START_ERROR,

        /// <summary>Status which ended by cancel.</summary>
        RIV_START_CANCEL,

        /// <summary>RIV result of starting. At this time, a Job is being locked.</summary>
        RIV_START_LOCKJOB,

        /// <summary>Loading model of RIV.</summary>
        RIV_START_RIVMODELLOAD,

        /// <summary>Backup files and carry out job locking.</summary>
        RIV_START_BEGINJOB,

        /// <summary>Waiting for download data.</summary>
        RIV_START_DOWNLOAD,

        /// <summary>Waiting for decompressing files.</summary>
        RIV_START_UNZIPFILE,

        /// <summary>Call "MinifinisherCreateImage".</summary>
        RIV_START_CREATMINI,

        /// <summary>Displaying raster image.</summary>
        RIV_START_CREATIMAGE,

        /// <summary>Setting a "PageImageInfo" class.</summary>
        RIV_START_GETOUTPAGE,

        /// <summary>Setting a "TrcInfo" class.</summary>
        RIV_START_GETTRCINFO,

        /// <summary>Job-ticket has been read.</summary>
        RIV_START_GETJOBPROPS,

        /// <summary>TrcFile has been read.</summary>
        RIV_START_GETTRCFILE,

        /// <summary>JobData has been read.</summary>
        RIV_START_GETJOBPROPERTY,

        /// <summary>Acquired raster image.</summary>
        RIV_START_GETIMAGE,

        /// <summary>Previewed raster image.</summary>
        RIV_START_PREVIEWED,

        /// <summary>End RIV and changed.</summary>
        RIV_END_CHANGE,

        /// <summary>End RIV and not changed.</summary>
        RIV_END_UNCHANGE,

        /// <summary>End RIV by an error.</summary>
        RIV_END_ERROR,

        /// <summary>Changed page.</summary>
        RIV_CHANGED_PAGE,

        /// <summary>Changed device-environment.</summary>
        RIV_CHANGED_ENVIRONMENTSETTING,

        /// <summary>Accessing to obtain information of silver toner.</summary>
        RIV_SPTONER_GETSTOPTION,

        /// <summary>Accessing to setting information of silver toner.</summary>
        RIV_SPTONER_SETSTCOLER,

        /// <summary>Command-line option is invalid and something fails.</summary>
        RIV_START_OPENED_ERROR,

        /// <summary>Changing page number failed.</summary>
        RIV_CHANGED_PAGE_ERROR,

        /// <summary>Changing device-environment has been failed.</summary>
        RIV_CHANGED_ENVIRONMENTSETTING_ERROR,

        /// <summary>Changing device-environment obtained warning result.</summary>
        RIV_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR,

        /// <summary>There is a problem at the import process corresponding to MiniFinisherImport.</summary>
        RIV_MINI_IMPORT_ERROR,
    }

    /// <summary>Result who completed by acquisition of PageImageInfo.</summary>
    public enum RIVCollectPage_Result
    {
        /// <summary>Sizes of PageImageInfo do not agree. The raster image server might be a difference version from client-driver.</summary>
        XYZ_RIVPAGE_RET_ERR_UNHANDLED_DATA_SIZE = -3200,
    }

    /// <summary>DPI warning.</summary>
    public enum RIVDpiMessageType
    {
        /// <summary>Do not display a warning message.</summary>
        DPI_MESSAGE_NOT_SHOW = 0,

        /// <summary>Display DPI warning message.</summary>
        DPI_WARNING_MESSAGE_SHOW = 1,

        /// <summary>Click "OK" button display to a DPI warning message.</summary>
        DPI_WARNING_MESSAGE_YESBUTTON_CLICK = 2,

        /// <summary>Click "Cancel" button display to a DPI warning message.</summary>
        DPI_WARNING_MESSAGE_NOBUTTON_CLICK = 3,
    }
}
