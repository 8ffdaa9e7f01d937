using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// This holds the values gathered by a density-adjust Save As. OldName is filled in only when
    /// the values come from an earlier profile.
    /// </summary>
    public struct DensityAdjust_SaveAs_Info
    {
        public string Name; //Specify the name requested at SaveAs
        public string OldName; //Used only when changing values from a previous profile
        public string Comment; //comment for creating profiles
        public System.Collections.ObjectModel.ObservableCollection<VELDEVAN.ResourceManager.Cms.DensityAdjust.Models.DensityAdjustPropItemModel> PointData;
        public bool IsExceptionalCyanChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalMagentaChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalYellowChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalBlackChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalRGBChecked; //Is Exceptional RGB Color Specify
    };

    /// <summary>
    /// Input profile type.
    /// </summary>
    public enum INPUTPROFILE_TYPE : UInt32
    {
        CMYK = 0,
        PRINTTARGET = 1,
        // Members the job property screens name (PS.JobProperty).
        FRONT = 2,
    }

    /// <summary>
    /// Output profile type.
    /// </summary>
    public enum OUTPUTPROFILE_TYPE : UInt32
    {
        OUTPUT = 0,
        PRINTER = 1,
        JOBPROPS = 2,
        // Members the job property screens name (PS.JobProperty).
        FROM_PROFILE_JOB = 3,
        PAGE = 4,
        SOP = 5,
    }

    /// <summary>
    /// ColorFront and ColorBack are meaningful only when their Specify flags are set.
    /// </summary>
    public struct RasterImageEnvironmentSettingInfo
    {
        public bool UseSpToner;
        public int SpTonerUseMode;
        public bool SpColorFrontOverLay;
        public bool SpecifyColorFront;
        public UInt32 ColorFront;
        public bool SpColorBackOverLay;
        public bool SpecifyColorBack;
        public UInt32 ColorBack;
        public bool Emboss;
        public bool Gloss;
        public Int32 SavedSTColorFront;
        public Int32 SavedSTColorBack;
        public UInt32 SpTonerOverlayModeFront;
        public bool PinkForMagentaFront;
        public bool PinkForMagentaBack;
    }

    /// <summary>
    /// Start type of RasterImage
    /// </summary>
    public enum StartMode : UInt32
    {
        PROPBUTTON = 0,
        IMPORT,
        CmsTab,
    }

    /// <summary>
    /// Open device reference type.
    /// </summary>
    public enum OpenDeviceLinkFileReferenceDialogType
    {
        /// <summary>
        /// Input device.
        /// </summary>
        OpenInputFileReferenceDialog = 0,

        /// <summary>
        /// Output device.
        /// </summary>
        OpenOutputFileReferenceDialog = 1,
        INPUT,
    }
}

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// Color edit type.
    /// </summary>
    public enum ColorEditType
    {
        ALL_COLOR = 0,
        EACH_COLOR = 1,
    }
}

namespace VELDEVAN.ResourceManager.Cms.Models
{

    /// <summary>
    /// Color type index.
    /// </summary>
    public enum ColorTypeIndex
    {
        /// <summary>
        /// Cyan
        /// </summary>
        c = 0,

        /// <summary>
        /// Magenta
        /// </summary>
        m = 1,

        /// <summary>
        /// Yellow
        /// </summary>
        y = 2,

        /// <summary>
        /// Black
        /// </summary>
        k = 3,

        /// <summary>
        /// Red
        /// </summary>
        r = 4,

        /// <summary>
        /// Green
        /// </summary>
        g = 5,

        /// <summary>
        /// Blue
        /// </summary>
        b = 6,
        // Members the job property screens name (PS.JobProperty).
        CMY_COLOR_B = b,
        CMY_COLOR_G = g,
        CMY_COLOR_R = r,
        DESNRGBB = b,
        DESNRGBG = g,
        DESNRGBR = r,
        SPOTC = c,
        SPOTK = k,
        SPOTM = m,
        SPOTY = y,
    };




    public enum COMM_SP_TONER_TYPE : int
    {
        /// <summary>
        /// undefined 
        /// </summary>
        NONE = 0,
        /// <summary>
        /// silver
        /// </summary>
        SILVER = 1,
        /// <summary>
        /// gold
        /// </summary>
        GOLD = 2,
        /// <summary>
        /// white
        /// </summary>
        WHITE = 3,
        /// <summary>
        /// clear
        /// </summary>
        CLEAR = 4,
        /// <summary>
        ///  customred 
        /// </summary>
        CUSTOMRED = 5,
        PINK = 6,
    }

    /// <summary>
    /// Quit type of RIV.
    /// </summary>
    public enum EndRasterImageViewerParam
    {
        /// <summary>
        /// No minifinisher to finalize
        /// </summary>
        FINALIZE_NO_NEED = 0x00,

        /// <summary>
        /// minifinisher to finalize
        /// </summary>
        FINALIZE_MINIFINISHER = 0x01,

        /// <summary>
        /// remove a event
        /// </summary>
        REMOVEEVENT = 0x02,

        /// <summary>
        /// Delete the process leftover file
        /// </summary>
        DELETEFILE = 0x04,

        /// <summary>
        /// End job
        /// </summary>
        ENDJOB = 0x08,

        /// <summary>
        /// Setting OK
        /// </summary>
        OK = 0x10,
    }


    /// <summary>
    /// Clut grid type.
    /// </summary>
    public enum CLUTGRIDTYPE : uint
    {
        HIGHSPEED = 0,
        STANDARD = 1,
    }

    /// <summary>
    /// Check type.
    /// </summary>
    public enum CheckType
    {
        Photo = 0,
        Text = 1,
        PhotoAndText = 2,
        CHECK_PHOTO,
        CHECK_TEXT,
    }

    /// <summary>
    /// Client platform.
    /// </summary>
    public enum ClientPlatform
    {
        CLIENT_OS_32 = 0,
        CLIENT_OS_64 = 1,
    }

    /// <summary>
    /// Color type.
    /// </summary>
    public enum ColorType
    {
        RGB = 1,
        CMYK = 2,
        Spot = 3,
        GRAY = 4,
        // Members the job property screens name (PS.JobProperty).
        SPOT = Spot,
    }

    /// <summary>
    /// Device link progress type.
    /// </summary>
    public enum DEVICELINK_PROGRESS_TYPE : uint
    {
        DEVICELINKPROFILE = 0,
        ADJUSTTARGET = 1,
    }

    /// <summary>
    /// Saved environment setting.
    /// </summary>
    public struct EnvironmentSettingSaved
    {
        public int OldResolution;
        public string OldBackGroundColor;
        public string OldNavigatorColor;
        public int OldSpTonerColorFront;
        public int OldSpTonerColorBack;
    }




















}
