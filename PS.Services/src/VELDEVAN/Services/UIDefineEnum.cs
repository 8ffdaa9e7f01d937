/*
 * Nests four uint enums in an otherwise empty class; each one numbers its members from 0 upward,
 * either implicitly or written out.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace VELDEVAN.Services
{
    public class UIDefineEnum
    {
        public enum UICOMM_CMS_FromPage : uint
        {
            ColorMgr        = 0,
            RIV             = 1,
            JobProp         = 2,
            DLPFile         = 3,
            Ohter           = 4,
        }

        public enum UICOMM_Calib_Device : uint
        {
            i1      = 0,
            MesFile = 1,
        }

        public enum UICOMM_Calib_FileType : uint
        {
            Calib   = 0,
            Target  = 1,
        }

        public enum UICOMM_JobProp_Set : uint
        {
            Normal          = 0,
            DelRun,
            DelRaster,
            DelPageTrc,
            DelPageTrcRun,
            DelPsData,
            /// <summary>
            /// CanPs is pinned to 6, the value the implicit run already reaches, so inserting a
            /// member above it would give 6 two names.
            /// </summary>
            CanPs           = 6,
        }
    }
}
