using System;

namespace VELDEVAN.Services
{
    public class UPRTStructuresEnum
    {
        /// <summary>
        /// Implicit numbering runs from 0 to 4, so the order of members is part of the wire format.
        /// </summary>
        public enum UPD_AUTHENTIC : uint {
            OFF			= 0,	// undefined authority
            LOCAL,				// Local authentication
            REMOTE,				// Remote authentication
            CA,					// CA
            CUSTOM,				// customized
        }
        public enum UPD_BUFF : uint {
            RIP	    = 0x01,
            BEP	    = 0x02,
            IOT     = 0x03,
            BOTH	= 0x04
        }
        public enum UPD_CANTYPE : uint {
            SRR = 0x01,
            UI  = 0x02,
            IOT = 0x03,
        }
        public enum UPD_CATEGORY : uint {
            IOT         = 0x01,
            PrintServer = 0x02,
        };
        /// <summary>
        /// Zero-based index order (K=0 ... S2=5), unlike the bit flags of UCM_COLOR; MAX is 6, the
        /// count of colors, usable as an array length.
        /// </summary>
        public enum UPD_COLOR : uint {
            K = 0,
            C,
            M,
            Y,
            S1,
            S2,
            MAX,
        }
        public enum UPD_CONS_LOAD : uint {
            OFF	=  0,
            ON,
            STS,
        }
        /// <summary>
        /// Uses the top two uint values as markers, so NOT_POS and UNKNOWN sit apart from the
        /// ordinary states that run from 0 to 5.
        /// </summary>
        public enum UPD_CONS_STS : uint
        {
            NOT_POS = 0xFFFFFFFE,
            UNKNOWN = 0xFFFFFFFF,
            NONE = 0,
            READY,
            PRE,
            NEAR,
            POST,
            LIFE,
            LONG,
        }

        /// <summary>
        /// Values are implicit and consecutive from RESERVE = 0, so any insertion renumbers every
        /// later consumable; NUM stays last and gives the count.
        /// </summary>
        public enum UPD_CS : uint {
            //FRONT
            RESERVE = 0,
            TONER_FC,
            TONER_FM,
            TONER_FY,
            TONER_FK,
            TONER_FS1,
            TONER_FS2,
            TONER_BC,
            TONER_BM,
            TONER_BY,
            TONER_BK,
            TONER_BS1,
            TONER_BS2,
            DRUM_FC,
            DRUM_FM,
            DRUM_FY,
            DRUM_FK,
            DRUM_FS1,
            DRUM_FS2,
            DRUM_BC,
            DRUM_BM,
            DRUM_BY,
            DRUM_BK,
            DRUM_BS1,
            DRUM_BS2,
            WASTE_BTL,
            TONER_K2,
            COROTRON_C,
            COROTRON_M,
            COROTRON_Y,
            COROTRON_K,
            COROTRON_S1,
            COROTRON_S2,
            WASTE_BTL2,
            FUSER_ASSY,
            DEVELOPER_F,
            DEVELOPER_B,
            I_KIT_A,
            SMOKE_FLT,
            TRACHGUNIT_F,
            TRACHGUNIT_B,
            FLASH_F,
            FLASH_B,
            NEUTRA_LED,
            OZONE_FLT,
            PRECHG_UNIT,
            PRECHG_CLEN,
            TRACHG_CLEN,
            TRA_GUIDE,
            SMOKE_GUIDE,
            CLEAN_BLADE,
            CLEAN_BRUSH,
            OZONE_FLT_B,
            ALIGN_GUIDE,
            //Item
            MAINTENANCE,
            TONER_C2,
            TONER_M2,
            TONER_Y2,
            WASTE_BTL3,
            WASTE_BTL4,
            P_KIT_F,
            P_KIT_B,
            ROLL_UNIT_F,
            ROLL_UNIT_B,
            HEAT_UNIT,
            CHARGER_F,
            CHARGER_B,
            NUM,
        }

        public enum UPD_DROP : uint {
            FULL	= 0x01,
            STRIPE	= 0x02
        }

        public enum UPD_DROP_TYPE : uint
        {
            MIN = 0x0,
            MID = 0x1,
            MAX = 0x2,
            CNT = 0x3
        }

        /// <summary>
        /// No explicit values: READY is 0 and each later state is one more than the one before, so
        /// the order must be kept.
        /// </summary>
        public enum UPD_DSTSTS : uint
        {
            	READY,		//ready(where,sts,count)
                FULL,       //fullstack
                NOTREADY,   //not ready
                NOT_POS,    //no pos
                BROKEN,     //broken
                OVERFULL,   //over full
                LOW_WARN,   //low warning
                MIX_STK,    //mixed paper
                PAUSE,      //pause
                MID_STK,    //mid-tray error
                SNR_FAIL,           //peak height sensor fail
                ABN_SNR_FAIL,       //default stack height sensor fail
                STK_H_FAIL,         //stack height sensor value fail
                SH_CNT_FULL,        //exist full mark in default stack height count is the largest
                H_LIMIT_FULL,       //exist full mark in default stack height value limit
                PAPER_REM,          //paper remained to sensor
                MIX_FULL,           //Mix DetectFullStack
                ELV_STEP_OUT,       //step-out on move tray
                NEARFULL,       //near full
        }

        /// <summary>
        /// BFA and EDIM sit out of order; EDIM and MAILBOX share 0x11, so converting 0x11 to a name
        /// gives either one.
        /// </summary>
        public enum UPD_DSTTYPE : uint
        {
            SCT            = 0x01,
	        OCT            = 0x02,
	        FIN_TOP        = 0x03,
	        HCS1_TOP       = 0x04,
	        HCS2_TOP       = 0x05,
	        STACKER        = 0x06,
	        BOOKLET        = 0x07,
	        ENVELOPE       = 0x08,
	        HCS1_ST        = 0x09,
	        HCS2_ST        = 0x0A,
            WIND           = 0x0B,
            EXIT1          = 0x0C,
            SIDETRAY       = 0x0D,
            EXIT2          = 0x0E,
            BFA            = 0x10,
            EDIM           = 0x11,
            PF_BINDER      = 0x0F,
            MAILBOX        = 0x11,
            DUP_TRAY       = 0x12,
	    }

        /// <summary>
        /// The char members are stored as their character codes, so 'a' is 97 and '\n' is 10,
        /// filling the gap between GRIF (9) and PRDA (11).
        /// </summary>
        public enum UPD_ENGINE : int {
            DUMM	= 'a',
            NONE	= 'c',
            EPCH	= 1,
            EPCM	= 2,
            CHM2	= 3,
            STAN	= 4,
            JETP	= 5,
            PRSM	= 6,
            DEFE	= 7,
            MATE	= 8,
            GRIF	= 9,
            SHOB	= '\n',
            PRDA	= 11,
            NEBU	= 12,
            GION	= 13,
            SKSM	= 'e',	//SK-SM
            RISR	= 'f',
            RIS1	= 'g',
            SED	    = 'h',	//SED
            DISN	= 'i',	//DIAN-SN
            HOUH	= 'j',	//HOUYOU-H
            HOUC	= 'k',	//HOUYOU-C
            FUMA	= 'l',	//FUMA
            ASKS	= 'm',	//ASAP-SK
            KEYK	= 'n',	//KEYAKI
            SARO	= 'o',	//SAKURA-OLD
            RAUS	= 'p',	//RAPMAUS
            FUDO	= 'q',	//FUJIYAMA-DOT
        }

        public enum UPD_ERR : uint {
            NONE    = 0x00,
            OPC     = 0x01,
            SVC     = 0x02,
            SRR     = 0x03,
            DOWN    = 0x04,
        }

        public enum UPD_ERRLEV : uint {
            WARNING		= 0x01,
	        RESETABLE	= 0x02,
	        UNRESET		= 0x03,	// restablish is disabled machine emergnency stop
        }

        /// <summary>
        /// WAIT and the members after it are single-bit values from 0x10 upward, so they can be
        /// OR-ed on top of the low codes.
        /// </summary>
        public enum UPD_ERRREQ : uint {
            NONE	    = 0x00,
            NTO1 	    = 0x01,//For N to 1 exec
	        COLLATE	    = 0x02,
	        WAIT 	    = 0x10,
	        TIMEOUT     = 0x20,
	        CANCEL      = 0x40,
	        RECOVERY    = 0x80
       }

        public enum UPD_FEED : uint {
            CONT	= 0x01,
            CUT	    = 0x02,
        }

        /// <summary>
        /// Signed, because UNKNOWN and BROKEN are negative; READY is 0.
        /// </summary>
        public enum UPD_FEEDER_STS : Int32 {
            UNKNOWN	    = -2,   //unpossition
            BROKEN	    = -1,   //broken
            READY	    = 0,    //paper exist, jam close, size sw ok
            RISING	    = 1,    //rising
            NO_PAPER	= 2,    //no paper
            LIFT_UP_NG	= 3,    //lift up fail
            SIZE_SW_NG	= 4,    //size switch problem
            NOT_POS	    = 5,    //not position
            PAPER_MIS	= 6,    //diff size paper mixed
            OFFLINE	    = 7,    //unit off-line
            WAIT_TAB	= 8,    //TAB wait
            WAIT_LIFT	= 9,    //LIFT wait
        }

        public enum UPD_FILE : uint {
            NORMAL	    = 0x00,
	        LIST	    = 0x01
        }

        public enum UPD_GPAGE : uint {
            NONE	    = 0x00,
	        EXIST	    = 0x01,
	        DRAIN	    = 0x02,
        }

        public enum UPD_HEAD : uint {
	        SINGLE_1	        = 0x01,
	        SINGLE_2	        = 0x02,
	        DOUBLE	            = 0x03
        }

        public enum UPD_HIDDEN_ERR : uint {
            DISP	= 0x00,
            HIDE	= 0x01,
            OVERLAP	= 0x02,
        }

        /// <summary>
        /// The codes run without gaps from 0x0 to 0xD.
        /// </summary>
        public enum UPD_INERR : uint {
            INFO	        = 0x0,
	        IOT_WARN	    = 0x1,
	        PrintServer_WARN= 0x2,
	        TASK_WARN	    = 0x3,
	        STOP_PRT	    = 0x4,
	        IOT_OPC		    = 0x5,
	        IOT_SVC		    = 0x6,	//Should be maintanued at the PM
	        STOP_JOB	    = 0x7,
	        EMS_PRT		    = 0x8,	//Emergency Stop Since Print Server Error
	        CANCEL		    = 0x9,	//Cancel Error Information
	        IOT_SRR		    = 0xA,
	        PrintServer_DOWN= 0xB,
	        HW_DOWN		    = 0xC,
	        IOT_DOWN	    = 0xD
        }

        public enum UPD_IOT : uint {
            STAY		= 0x0,
            PRINT		= 0x01,
            WAIT		= 0x02,
            FORWARD		= 0x03,
            SLEEP		= 0x04,
            PRTSTART	= 0x05,
            PRTSTOP		= 0x06,
            EJECT		= 0x07,
            LOAD        = 0x08,
            DVEX        = 0x09,
            POST        = 0x0A,

            MECTEST	    = 0x0B,
	        NOZZLECHK	= 0x0C,
        }

        public enum UPD_IOTOP : uint {
            SLEEP	= 0x01,
            WAKEUP	= 0x02,
        }

        public enum UPD_IOTREQ : uint{
            NONE	    = 0x00,	// need not exec
            SETTING	    = 0x01,	// setting
            STOP	    = 0x02,	// IOT emergenct stop
            JOBEND	    = 0x03,	// printing jobend
        }

        public enum UPD_IOT_MODULE : uint  {
            UPD_MODULE_DMP		        = 0x0,	        // Document Mix Path
            UPD_MODULE_IOT		        = 0x1,	        // Printer
            UPD_MODULE_HCF1		        = 0x10,	        // Paper feeder
            UPD_MODULE_HCF2		        = 0x11,	        // High capacity feeder
            UPD_MODULE_HCF3		        = 0x12,	        // LCT
            UPD_MODULE_HCF3_1	        = 0x13,	        // LCT-dealer
            UPD_MODULE_HCF3_2	        = 0x14,	        // LCT-SRM
            UPD_MODULE_HCF3_5	        = 0x15,	        // LCT-MRL
            UPD_MODULE_HCF3_5_2ND		= 0x16,	        // LCT-MRL
            UPD_MODULE_HCF2_1	        = 0x17,	        // HCF-C
            UPD_MODULE_HCF3_6	        = 0x18,	        // LCT-SRAS
            UPD_MODULE_HCF3_6_2ND		= 0x19,	        // LCT-SRAS
            UPD_MODULE_D_FINISHER		= 0x21,	        // D-Finisher
            UPD_MODULE_CH_FINISHER		= 0x22,	        // CH-Finisher
            UPD_MODULE_IF_MODULE		= 0x23,	        // I/F module
            UPD_MODULE_COILPUNCH		= 0x24,	        // Coli Binder
            UPD_MODULE_HCS1		        = 0x25,	        // High capacity stacker 1
            UPD_MODULE_HCS2		        = 0x26,	        // High capacity stacker 2
            UPD_MODULE_PFIM		        = 0x28,	        // Paper fold interface unit (Z-Fold)
            UPD_MODULE_SP_COIL          = 0x29,         // Saddle Coil binder
            UPD_MODULE_ILS		        = 0x30,	        // In-line Sensor
            UPD_MODULE_D2G_FINISHER		= 0x31,	        // D-2G Finisher
            UPD_MODULE_CDM		        = 0x32,	        // Coli Wire Dispenser
            UPD_MODULE_RPM		        = 0x33,	        // Rough Perfect Binder
            UPD_MODULE_INTERPOSER		= 0x34,	        // Interposer
            UPD_MODULE_TCBM		        = 0x35,	        // Trim-Cut Binder
            UPD_MODULE_FOLDER		    = 0x36,	        // Folder
            UPD_MODULE_MINI_HUB		    = 0x37,	        // Mini-hub
            UPD_MODULE_BOOKLET		    = 0x38,	        // Booklet
            UPD_MODULE_PUNCHER		    = 0x39,	        // Puncher
            UPD_MODULE_OCT		        = 0x3A,	        // OCT
            UPD_MODULE_BFA              = 0x3B,         // BFA
            UPD_MODULE_SYS_VERSION      = 0x3C,         // SYS Module Version
            UPD_MODULE_SW_SET           = 0x3D,         // Only External setting
            UPD_MODULE_GA_FINISHER		= 0x40,	        // G-A Finisher
            UPD_MODULE_GB_FINISHER		= 0x41,	        // G-B Finisher
            UPD_MODULE_GC_FINISHER		= 0x42,	        // G-C Finisher
            UPD_MODULE_EDIM				= 0x43,	        // Envelope Dispense Interface Module
            UPD_MODULE_SEM              = 0x44,         // Sabre  Eco Module
        }

        /// <summary>
        /// Starts at 0x14, so OK is not zero, and a zero result matches no member.
        /// </summary>
        public enum UPD_JOBERR : uint {

            OK  		= 0x14,	// no error
            RIP_FULL 	= 0x15,	// RIP area full
            BEP_FULL 	= 0x16,	// BEP area full
            IOT_FULL 	= 0x17,	// IOT area full
            IOT_STOP 	= 0x18,	// IOT error
            RIP 		= 0x19,	// RIP process error
            BEP 		= 0x1A,	// BEP process error
            CEP 		= 0x1B,	// CEP process error
            PDL 		= 0x1C,	// PDL error
            CANCEL 		= 0x1D,	// canceled job
            RECOVERY 	= 0x1E,	// recovery
            TRAY_SEL 	= 0x1F,	// tray selection error
            RESET 		= 0x20	// reset
        }

        public enum UPD_LAMP : uint {
            OFF	        = 0x00,
            ON	        = 0x01,
            BLINK	    = 0x02,
	    }

	    public enum UPD_LAMP_TYPE : uint {
	        PAT	= 0x01,
	        PAGE	= 0x02,
	    }

        /// <summary>
        /// Explicit values leave gaps at 12, 19, 26, 27 and 31; members after each pinned value
        /// count up from it, e.g. DUTCH is 14.
        /// </summary>
        public enum UPD_LANG : uint {
            UNKNOWN = 0,
            JAPANESE,
            AMERICAN,
            FRENCH,     
            GERMAN,
            ITALIAN,
            SPANISH,
            PORTUGUESE,
            RUSSIAN,
            CHINESE,
            KOREAN,
            THAI,
            TAIWANESE   = 13,
            DUTCH,
            DANISH,
            SWEDISH,
            FINNISH,
            NORWEGIAN,
            BULGARIAN   = 20,
            POLISH,
            HUNGARIAN,
           /// <summary>
           /// Implicit value 23, following POLISH (21) and HUNGARIAN (22).
           /// </summary>
           RUMANIAN,
            CZECH,
            GREEK,
            TURKISH,
            UKRAINIAN   = 28,
           HEBREW,
           CATALAN,      
           /// <summary>
           /// HOMEGROUND is pinned at 32, so IBG is 33.
           /// </summary>
           HOMEGROUND  = 32,
           IBG,
        };

        public enum UPD_LDCOLOR : uint {
            NON     = 0x00,
            K	    = 0x01,
            C	    = 0x02,
            M	    = 0x03,
            Y	    = 0x04,
            CLEAR   = 0x05,
            CH_RED  = 0x06,
            K2      = 0x07,
            GOLD    = 0x08,
            SILVER  = 0x09,
            WHITE   = 0x0A,
            TX      = 0x0B,
            F_PINK  = 0x0C,
            C2 	    = 0x0D,
	        M2 	    = 0x0E,
	        Y2 	    = 0x0F,
            PA      = 0x10,
        }

        public enum UPD_LOAD : uint {
            LUT                 = 0x01,
            ILS 	            = 0x02,
            MEDIA 	            = 0x03,
            FIRM				= 0x04,
        };

        public enum UPD_LOCK_CAUSE : uint {
            HOLD_JOB			= 0x01
        }

        public enum UPD_MEDIA_EXSIZE : uint {
            UNFIXED	    = 0x00,
            ENV_YO	    = 0x01,
            ENV_WA	    = 0x02,
            FIXED	    = 0x04,
        }

        public enum UPD_MEDIA_TYPE : uint {
            PGS2035SGP  = 0x00,
	        C	        = 0x01,
	        M	        = 0x02,
	        Y	        = 0x03,
	        S1	        = 0x04,
	        S2	        = 0x05,
	        MAX	        = 0x06,
        }

        /// <summary>
        /// A shifted bit, so this status combines with others as a flag; the shift by zero gives
        /// 0x1.
        /// </summary>
        public enum UPD_MGSTS : uint {
            NEED_OP = (0x00000001 << 0x00),	// Press the SW
        }

        public enum UPD_MSGTYPE : uint {
            INF	        = 0x00,
	        WAR	        = 0x01,
	        ERR	        = 0x02,
    }

        public enum UPD_MULTIPUNCH : uint {
            NONE        = 0x00,
            UPPER 	    = 0x01,
            LOWER 	    = 0x02,
	    }

        /// <summary>
        /// Each combined member is a sum of distinct bits, so here + gives the same as |: REP_GET
        /// is 3 and ALL is 7.
        /// </summary>
        public enum UPD_NETSETTING : uint {
            NONE	= 0x00,
            REP	    = 0x01,
            GET	    = 0x02,
            SET	    = 0x04,
            REP_GET = REP + GET,
            ALL	    = REP + GET + SET,
        }

        public enum UPD_OPT : uint {
            INTERPOSER	    = 0x01,//IP
            FOLDER		    = 0x02,//Folder
            BOOKLET		    = 0x04,
            MAIL_BOX        = 0x08,
            TOP_OFFSET	    = 0x10,
            PIN_CUTTER	    = 0x20,
            S_TRIMMER	    = 0x40,
            CREASE		    = 0x80,
        }

        /// <summary>
        /// Signed negative markers; other values of this type are not members.
        /// </summary>
        public enum UPD_PAPER_RM : int{
            UNKNOWN	    = -1,
            SOME	    = -3,
        }

        /// <summary>
        /// TIMEOUT is 0x03, which is ON plus bit 0x02, and DEFAULT is 128 (0x80).
        /// </summary>
        public enum UPD_POPUP : uint {
            NONE	        = 0x00,
	        ON              = 0x01,
	        TIMEOUT	        = 0x03,
            DEFAULT         = 128,
        };

        /// <summary>
        /// One bit per post-process module, so a set of modules combines with OR; 0x04000000 to
        /// 0x08000000 are unused and WIND takes 0x10000000.
        /// </summary>
        public enum UPD_POST : uint {
            DFIN    = 0x00000001,
            OCT     = 0x00000002,
            IFMOD   = 0x00000004,
            COIL    = 0x00000008,/* Coli-Binder */
            HCS1    = 0x00000010,
            HCS2    = 0x00000020,
            CHFIN   = 0x00000040,/* Compact H-Finisher */
            NEWDFIN = 0x00000080,/* New D-Finisher */
            SP_COIL = 0x00000100,
            PFIM    = 0x00000200,
            CDM     = 0x00000400,
            RPM     = 0x00000800,
            INTERPOSER = 0x00001000,
            TCBM = 0x00002000,
            D2GFOLDER = 0x00004000,
            SCT = 0x00008000, // Sub Catch Tray
            GAFIN = 0x00010000, // G-A Finisher
            GBFIN = 0x00020000, // G-B Finisher
            GCFIN = 0x00040000, // G-C Finisher
            CENTER2 = 0x00080000, // Center Fold Module 2 / Small Double Folder
            SIDE = 0x00100000, // S1 Folding Unit
            EDIM = 0x00200000,
            SEM = 0x00400000,
            FI = 0x00800000, /* Finisher-Indipendent */
            ISM = 0x01000000,
            D_IFM = 0x02000000,
            WIND = 0x10000000,   
        }

        /// <summary>
        /// Single-bit flags, like UPD_POST, and WIND takes the same bit 0x10000000 in both.
        /// </summary>
        public enum UPD_PRE : uint {
            HCF3_5	        = 0x00000001,
            HCS3_5	        = 0x00000002,
            HCF2_0	        = 0x00000004,
            HCF3_1	        = 0x00000008,
            HCF2_1	        = 0x00000010,
            HCF1_0	        = 0x00000020,
            HCF3_0	        = 0x00000040,
            HCF3_2	        = 0x00000080,
            HCF3_6	        = 0x00000100, 
            HCF3_6_2ND		= 0x00000200,
            HCF3_6_LONG_KIT	= 0x00000400,
	        EXT_2TM         = 0x00000800,
	        EXT_TTM	        = 0x00001000,
            WIND	        = 0x10000000,
        }

        public enum UPD_PRINTLAMP : uint {
	        NONE        = 0x00000000,   //printable		
    	    PRINT       = 0x00000001 << 0x00,//printlamp	
	    };
    
        public enum UPD_PROG : uint {
            READY	    = 0x01,
            CONNECT	    = 0x02,
        }

        public enum UPD_PRTSTOP : uint {
            TRANS  = 1,    /*!< @~japanese 転送中 @~english transfer */
	        STACK  = 2,    /*!< @~japanese スタック中 @~english stack */
        }

        public enum UPD_PRT_ACT : uint {
            START		= 0x0001,
            STOP		= 0x0002
        }

        public enum UPD_RECOVERY : uint {
            SRR		    = 0x0,
	        CRASH		= 0x01,
        }

        public enum UPD_REQ : uint {
            POFF	        = 0x01,
        	REBOOT	        = 0x02,
	        MEC_START	    = 0x03,
	        MEC_STOP	    = 0x04,
	        MEC_EJECT	    = 0x05,
            MEC_RESET	    = 0x06,
	        MEC_LOAD	    = 0x07,
            MEC_JOG	        = 0x08,
            MEC_FEED 	    = 0x09,
	        JOB_SRR		    = 0x21,
	        JOB_CANCEL	    = 0x22,
            UPLOAD          = 0x23,
            CYCLE_DOWN	    = 0x24
        }

        public enum UPD_RESETABLE : uint {
            NONE	    = 0x00,	// Non-resetable
	        IND 	    = 0x01, // Individual(independent) reset
	        AUTO	    = 0x02, // Automatic reset
	        ALL	        = 0x03  // Both reset
        }

        public enum UPD_RST_CAT : uint {
            IOT = 1,
            PrintServer,
            ALL,
        }

        /// <summary>
        /// Requests are 1 to 3; the status codes start at 0x11 and the next two count up to 0x13.
        /// </summary>
        public enum UPD_RUSHPRINT : uint {
            PAUSE           = 1,
            RESUME,
            CANCEL,
            UPD_RUSH_STS_PAUSED = 0x11,
            UPD_RUSH_STS_RESUMED,
            UPD_RUSH_STS_FAILED
        }

        public enum UPD_SADDLE_STICH_ : uint{
	        UPD_SADDLE_STICH_NONE = 0,		// なし
            UPD_SADDLE_STICH_OUTSIDE,		// 外側
            UPD_SADDLE_STICH_INSIDE,		// 内側
        }

        /// <summary>
        /// Flags, one bit each from 0x001 to 0x100, so several stop causes can be held at once.
        /// </summary>
        public enum UPD_SCEDSTOP : uint {
            OPERATE		        = 0x001,		//system setting
            CALIB		        = 0x002,		//calibration
            FONT_DL		        = 0x004,		//font download
            SCREEN		        = 0x008,		//screen download
            BKUP_RSTR	        = 0x010,		//back up/restore
            PRT_SET		        = 0x020,		//printable state setting
	        SPOOL_JOB	        = 0x040,		//spool & job registration
	        CHART		        = 0x080,		//chart print
            ESTIMATE	        = 0x100,	    //rip estimate
        }

        public enum UPD_SELECTTYPE_ : uint{
            UPD_SELECTTYPE_NAME		= 0,	// ユーザ名
            UPD_SELECTTYPE_ID,		// ユーザID
        }

        public enum UPD_SERVER_TYPE : uint {
            U	        = 0x00,
            L	        = 0x01,
            ALONE	    = 0x02,
            BUSTLE	    = 0x03
        }

        /// <summary>
        /// COLLATE is listed first but is 1 and UNCOLLATE is 0, so a default value means
        /// uncollated.
        /// </summary>
        public enum UPD_SORTTYPE : uint {
            COLLATE	    = 0x01,
            UNCOLLATE	= 0x00,
        }

        public enum UPD_SPLSTS : uint {
            NORMAL	    = 0x01,
            NEAREND	    = 0x02,
            LIFEEND	    = 0x03,
        }

        public enum UPD_SPRAY : uint {
            NONE	    = 0x00,
            LINE	    = 0x01,
            RANDOM	    = 0x02
        }

        public enum UPD_SPRAY_POS : uint {
            TOP     = 0x01,
            BOTTOM  = 0x02
        }

        /// <summary>
        /// Signed: connection faults are negative and session states are zero or positive.
        /// </summary>
        public enum UPD_SSMI_STS : Int32 {
            NONE	        = 0,
	        LOGIN	        = 1,
	        LOGOFF	        = 2,
	        NOT_CONNECT	    = -1,
	        PRT_POFF	    = -2,
            ERROR		    = -3,
        }

        public enum UPD_START_TYPE : uint {
            START	    = 0x0,
	        FORCE	    = 0x01,
	        PRINT	    = 0x02
        }

        public enum UPD_STKTYPE : uint {
            NON			= 0x0,
        	PrintServer	= 0x1,
        	IOT			= 0x2,
        }

        public enum UPD_STS : uint {
        	BLACK	= 0x00,
        	READY	= 0x01,
        	PAUSE	= 0x02,
        	SAMPL	= 0x03,
        	ERROR	= 0x04,
            DIAG    = 0x05,
        }

        /// <summary>
        /// Starts at 0x0A, so zero is not NONE.
        /// </summary>
        public enum UPD_SWERR : uint {
            NONE	= 0x0A,
            STOP	= 0x0B,
            FORCE	= 0x0C,
	        IOT		= 0x0D,
	        DOWN	= 0x0E
        }

        /// <summary>
        /// PrintServer packet codes run from 0x00 to 0x0A; IOT packet codes start at 0x14 with
        /// gaps, e.g. 0x1B to 0x1D.
        /// </summary>
        public enum UPD_SYS : uint {
            // PrintServer packet
        	INITIALIZE		    = 0x0,
        	SCED_STOP		    = 0x01,
        	BKUP_RSTR		    = 0x02,
        	FONT_DL		        = 0x03,
        	CALIBRATION		    = 0x04,
        	SCREEN		        = 0x05,
        	PRT_SETTING	        = 0x06,
        	EMERGENCY		    = 0x07,
            STREAM_JOB	        = 0x08,
        	CHART_JOB		    = 0x09,
        	ESTIMATION		    = 0x0A,
            // IOT packet
        	IOT_POFF		    = 0x14,
        	IOT_READY		    = 0x15,
        	IOT_PAUSE		    = 0x16,
        	SYS_SAMPL		    = 0x17,
        	SYS_DIAG		    = 0x18,
        	SYS_DOWN		    = 0x19,
	        HW_DOWN	            = 0x1a, 	// for types of down which can not do fallback
        	NEED_OPE		    = 0x1E,
        	IOT_OPC		        = 0x1F,		// IOT packet imformation
        	IOT_SVC		        = 0x20,
        	IOT_SRR		        = 0x21,
        	IOT_DOWN		    = 0x22,
        	IOT_PRINT		    = 0x28,
        	IOT_SMPPRT		    = 0x29,
        	IOT_TESTPRT	        = 0x2A,
        	IOT_DRAIN		    = 0x2B,
        	IOT_WAIT		    = 0x2C,
        	IOT_FORWARD	        = 0x2D,
        	IOT_SLEEP		    = 0x2E,
        	PRT_START		    = 0x2F,
        	PRT_STOP		    = 0x30,
        	IOT_EJECT		    = 0x31,
        	IOT_LOAD		    = 0x32,
        	IOT_DVEX		    = 0x33,
            IOT_POST            = 0x34,
        	IOT_CLEAN		    = 0x35,
        	IOT_MECTEST	        = 0x36,

        }

        public enum UPD_TAB : uint {
            NONE 	    = 0x0,
            NORMAL	    = 0x01,
            PRECUT	    = 0x02,
            FULLCUT	    = 0x03,
            ORDER	    = 0x04,
        }

        /// <summary>
        /// CF and MANUAL share 0, so a value of 0 converted to a name shows only one of them.
        /// </summary>
        public enum UPD_TRAY : uint {
            CF				= 0x00,
	        MANUAL			= 0x00,   
	        LEFT			= 0x01,	
	        RIGHT			= 0x02,	
        }

        public enum UPD_TRAY_SELECT_OK : uint {
            UPD_TRAY_SELECT_OK				= 0,	// トレイ選択	正常
	        UPD_TRAY_SELECT_TRAY_SETTING,	// トレイ設定メニュー開く
	        UPD_TRAY_SELECT_MEDIA_SETTING,	// メディア設定メニュー開く
        }

        public enum UPD_USE : uint {
            LOW = 0x00,
            MIDDLE,
            HIGH,
        }

        /// <summary>
        /// Starts at 1, so NONE is 3, not 0.
        /// </summary>
        public enum UPD_WEIGHT_METHOD_ : uint{
            UPD_WEIGHT_METHOD_RANGE = 1,  // 範囲指定
            UPD_WEIGHT_METHOD_VALUE,  // 値指定
            UPD_WEIGHT_METHOD_NONE,  // 未定義
        }

        public enum UPD_WHERE_ITEM : uint {
            HWIOT	    = 0x01,
            HWBS	    = 0x02,
            HWDRP	    = 0x03,
            HWPrintServer = 0x04,
            HWUPS	    = 0x05,
            SW		    = 0x06,
        }

        public enum UPD_CONS_COL : uint
        {
            Y,
            M,
            C,
            LK,
        }

        public enum UPD_OPERATE_MATERIAL : uint
        {
            TONER_RECLAIM,
            OB_Y,
            OB_M,
            OB_C,
            OB_LK,
            BOX_Y,
            BOX_M,
            BOX_C,
            BOX_LK,
        }
    }
}
