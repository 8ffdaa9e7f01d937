using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Start result of RIV API.
    /// </summary>
    public enum CREATEIMAGE_RESULT
    {
        SUCCESS = 0x00000000,
        GETJOBPROPATYINFO_ERROR_PAGENUM_NOT_FIND = 3,
        CreatePreView_Other_Error = -1,
        /// <summary>
        /// Negative values report failure, grouped by the -2000 and -3000 ranges. 3 is a positive
        /// result that is not SUCCESS.
        /// </summary>
        MF_CI_ERROR_CREATEIMAGEMEM = -2001,
        MF_CI_ERROR_MEMOVER4GB_32 = -2002,
        MF_ERROR_MEMORY_ALLOC = -3002,
    }

    /// <summary>
    /// Questing message result of RIV.
    /// </summary>
    public enum QuestionMsg_RESULT : int
    {
        /// <summary>
        /// Acitve message dialog.
        /// </summary>
        QuestionMsg_SHOW = 0,

        /// <summary>
        /// Not active message dialog.
        /// </summary>
        QuestionMsg_NOT_SHOW,
    }

    /// <summary>
    /// Result of getting the ST option.
    /// </summary>
    public enum GETSTOPTION_RESULT : Int32
    {
        /// <summary>
        /// A negative result asks for a question dialog to be shown. It is not an outright failure.
        /// </summary>
        OK = 0,

        /// <summary>
        /// show Question Msg 
        /// </summary>
        RIV_GETSTOPTION_SHOWMESSAGE = -3001,
    }
}
