namespace VELDEVAN.Services
{
    public class CepInputMgrAPIEnum
    {
        public enum CEP_RDR_TYPE
        {
            ALL = 0, /* All Reader type */
            IPP = 1, /* IPP */
            JDF = 2, /* JDF */
            LPR = 3, /* LPR/LPD */
            FTP = 4, /* FTP */
            DRP_SVR = 5, /* DRP_SVR */
            JOB_LOADER = 6, /* JOB_LOADER */
            HOT_FOLDER = 7, /* HOT_FOLDER */
            STD_PAP = 8, /* STD_PAP */
            DRP_PAP = 9, /* DRP_PAP */
            MAIL = 10, /* MAIL */
            IPDS = 11, /* IPDS */
            CALIBPRT = 12, /* CALIBPRT */
            SNMP = 13, /* SNMP(USAGE COUNT) */
            NETSCAN = 14, /* NETSCAN */
            BONJOUR = 15, /* BONJOUR */
            FTP_CLIENT = 16, /* FTPCLIENT */
            RDS = 17, /* RDS */
            /// <summary>
            /// BEGIN and END are aliases of IPP and RDS. They bound the external readers to 1 to
            /// 17, so ALL (0) and the internal readers from 100 fall outside the range. A new
            /// external reader added after RDS needs END moved to it.
            /// </summary>
            BEGIN = IPP,
            END = RDS,
            // internal reader.
            GUIUTIL = 100,	// GUIUTIL
            WEBMGR = 101,	// WEBMGR (targeted for output, not for input)
            LCDSPRT = 102,	// LCDSPRT
        }

        public enum CEP_RDR_STATE /* reader state */
        {
            /// <summary>
            /// STOP to PAUSE take implicit values 0 to 3 and ERROR is pinned at 9, so a state
            /// inserted before PAUSE shifts PAUSE.
            /// </summary>
            STOP, /* Input Reader stop */
            WAIT, /* Input Reader wait */
            PROC, /* Input ReaderJob acquisition operation */
            PAUSE, /* Input Reader interruption */
            ERROR = 9 /* Input Reader ERROR */
        }
    }
}
