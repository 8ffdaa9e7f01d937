/*
 * Nests two enums for input receivers: their type and their state.
 */
namespace TalviTec.PPSP.Services {
    public class CepInputMgrAPIEnum {
        /// <summary>
        /// BEGIN and END alias IPP (1) and FTP_CLIENT (16), so a loop from BEGIN to END inclusive
        /// covers every type except ALL (0) and the 100-series values.
        /// </summary>
        public enum CEP_RDR_TYPE : int {
            ALL = 0,
            IPP = 1,
            JDF = 2,
            LPR = 3,
            FTP = 4,
            DRP_SVR = 5,
            JOB_LOADER = 6,
            HOT_FOLDER = 7,
            STD_PAP = 8,
            DRP_PAP = 9,
            MAIL = 10,
            IPDS = 11,
            CALIBPRT = 12,
            SNMP = 13,
            NETSCAN = 14,
            BONJOUR = 15,
            FTP_CLIENT = 16,
            BEGIN = 1,
            END = 16,
            GUIUTIL = 100,
            WEBMGR = 101,
            LCDSPRT = 102,
        }
        
        /// <summary>
        /// ERROR is 9; 4 to 8 are unnamed.
        /// </summary>
        public enum CEP_RDR_STATE : int {
            STOP = 0,
            WAIT = 1,
            PROC = 2,
            PAUSE = 3,
            ERROR = 9,
        }
    }
}
