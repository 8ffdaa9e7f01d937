/*
 * Defines named numeric codes as nested enums of a class with no fields, methods or state; callers
 * reach them as UPRTStructuresEnum.UPD_xxx.Member. Most use uint, while UPD_ENGINE,
 * UPD_FEEDER_STS, UPD_PAPER_RM and UPD_SSMI_STS are signed so they can hold negative members.
 * Three patterns recur: runs where each member is one more than the line above, single-bit values
 * that combine bitwise, and explicitly numbered blocks after an implicit run, some of which reuse
 * numbers already taken. Where one number has two names, ToString or Enum.GetName may return
 * either, and a switch cannot list both as case labels.
 */
using System;

namespace VELDEVAN.Services
{
    public class UPRTStructuresEnum
    {
        public enum UPD_AUTHENTIC : uint {
            OFF			= 0,	// undefined authority
            LOCAL,				// Local authentication
            REMOTE,				// Remote authentication
            CA,					// CA
            CUSTOM,				// customized
        }
        /// <summary>
        /// These are sequential codes, not bit flags: IOT is 3, which equals RIP | BEP numerically,
        /// and BOTH is 4 rather than 3. Values must therefore be compared for equality, not masked.
        /// </summary>
        public enum UPD_BUFF : uint {
            RIP	    = 0x01,
            BEP	    = 0x02,
            IOT     = 0x03,
            BOTH	= 0x04
        }
        /// <summary>
        /// No member is 0, so a default or unset field of this type holds a value that names
        /// nothing here; the same holds for every enum in this class whose lowest member is 1 or
        /// more.
        /// </summary>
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
        /// Counts from K at 0 to S2 at 5, so MAX is 6, the number of colour entries before it, and
        /// can size an array indexed by these values; adding a colour before MAX raises it by one.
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
        /// NOT_POS and UNKNOWN sit at the top of the uint range and read as -2 and -1 if cast to
        /// int. The implicit run gives NONE 0 through UPD_CONS_STS_NOS 14, and the explicit block
        /// after it reuses part of that run: INIT equals UPD_CONS_STS_NORM at 11, NORMAL equals
        /// UPD_CONS_STS_HF_NSR at 12, WARN equals UPD_CONS_STS_LF_NSR at 13 and NEAR_EMPTY equals
        /// UPD_CONS_STS_NOS at 14. Only 15 to 20 are new numbers.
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
            EXPIRED,
            FAULTY,
            NONFUNCTIONAL,
            OBSOLETE,
            UPD_CONS_STS_NORM,
            UPD_CONS_STS_HF_NSR,
            UPD_CONS_STS_LF_NSR,
            UPD_CONS_STS_NOS,
            END = 16,
            INIT = 11,
            NEAR_EMPTY = 14,
            NEAR_NOTUSE = 15,
            NORMAL = 12,
            UPD_CS_HALF = 20,
            UPD_CS_READY = 17,
            UPD_CS_USED_ALERT = 19,
            UPD_CS_WASTE_ALERT = 18,
            WARN = 13
        }

        /// <summary>
        /// Every member up to MK is numbered implicitly, one more than the line above, starting
        /// from RESERVE at 0; the FRONT and Item comments mark groups but do not restart the count.
        /// Inserting or removing a line in that run renumbers everything after it.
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
            /// <summary>
            /// NUM is 67, the number of entries from RESERVE (0) to CHARGER_B (66); K, C, M, Y and
            /// MK then follow as 68 to 72, so they sit after the count rather than inside it.
            /// </summary>
            NUM,
            K,
            C,
            M,
            Y,
            MK,
            /// <summary>
            /// From here members carry explicit values that together fill 73 to 120 with no gaps
            /// and no repeats, though they are listed by name rather than by number. UPD_CS_NONE
            /// takes 73, the value right after MK, so growing the implicit run by even one member
            /// would make MK and UPD_CS_NONE share a number.
            /// </summary>
            UPD_CS_AIRFILTER = 82,
            UPD_CS_BELT_CLEANER = 90,
            UPD_CS_BELT_UNIT = 89,
            UPD_CS_CARTRIDGE = 84,
            UPD_CS_COTRON_C1 = 100,
            UPD_CS_COTRON_K1 = 99,
            UPD_CS_COTRON_M1 = 101,
            UPD_CS_COTRON_SPOT1 = 103,
            UPD_CS_COTRON_SPOT2 = 104,
            UPD_CS_COTRON_Y1 = 102,
            UPD_CS_C_COROTRON = 80,
            UPD_CS_C_LDCOLOR = 76,
            UPD_CS_C_TONER = 93,
            UPD_CS_DEVELOPER = 96,
            UPD_CS_DRUM_C1 = 107,
            UPD_CS_DRUM_C2 = 108,
            UPD_CS_DRUM_CLEANER = 87,
            UPD_CS_DRUM_K1 = 105,
            UPD_CS_DRUM_K2 = 106,
            UPD_CS_DRUM_M1 = 109,
            UPD_CS_DRUM_M2 = 110,
            UPD_CS_DRUM_SPOT1 = 113,
            UPD_CS_DRUM_SPOT2 = 114,
            UPD_CS_DRUM_SPOT3 = 115,
            UPD_CS_DRUM_SPOT4 = 116,
            UPD_CS_DRUM_Y1 = 111,
            UPD_CS_DRUM_Y2 = 112,
            UPD_CS_FILTER_FUSER = 85,
            UPD_CS_FUSER = 88,
            UPD_CS_FUSER_WEB = 98,
            UPD_CS_K_COROTRON = 81,
            UPD_CS_K_LDCOLOR = 77,
            UPD_CS_K_TONER = 94,
            UPD_CS_M_COROTRON = 79,
            UPD_CS_M_LDCOLOR = 75,
            UPD_CS_M_TONER = 92,
            UPD_CS_NONE = 73,
            UPD_CS_OZONE_FILTER = 95,
            UPD_CS_TRANSFER_ROLLER = 97,
            UPD_CS_WASTE_BOTTLE = 86,
            /// <summary>
            /// An alias, not a new code: it equals WASTE_BTL, 25, and so lies outside the 73 to 120
            /// block around it.
            /// </summary>
            UPD_CS_WASTE_BTL = WASTE_BTL,
            UPD_CS_WASTE_BTL_L1 = 120,
            UPD_CS_WASTE_BTL_L2 = 117,
            UPD_CS_WASTE_BTL_R1 = 118,
            UPD_CS_WASTE_BTL_R2 = 119,
            UPD_CS_WORKINGCORO = 83,
            UPD_CS_Y_COROTRON = 78,
            UPD_CS_Y_LDCOLOR = 74,
            UPD_CS_Y_TONER = 91
        }

        public enum UPD_DROP : uint {
            FULL	= 0x01,
            STRIPE	= 0x02
        }

        /// <summary>
        /// MIN, MID and MAX are 0 to 2, so CNT, 3, equals the number of drop types listed before
        /// it.
        /// </summary>
        public enum UPD_DROP_TYPE : uint
        {
            MIN = 0x0,
            MID = 0x1,
            MAX = 0x2,
            CNT = 0x3
        }

        /// <summary>
        /// Numbered implicitly from READY at 0 to UD_STS_NONE at 40. Ready is a second name for
        /// READY, so 0 has two names, and udtSKP_DST is pinned at 42, leaving 41 unnamed.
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
            /// <summary>
            /// The members from here carry no inline comments; UPD_DSTSTS_GOOD is 19, right after
            /// NEARFULL at 18, and each line adds one, reaching WARNING at 37.
            /// </summary>
            UPD_DSTSTS_GOOD,
            NORMAL,
            UNKNOWNERROR,
            DSTABSENT,
            INTERNALERROR,
            ERROR,
            ABNORMAL,
            DSTINTDETECT,
            DSTINTJAM,
            DSTINTCOVER,
            DSTOVERFLOW,
            DSTDETDISABLE,
            STACKERMALFUNCTION,
            INTERNALERRORNOTPRINTABLE,
            INTERNALERROR2,
            INTERNALERROR3,
            INTERNALERROR4,
            INTERNALERROR5,
            WARNING,
            Empty,
            Unknow,
            UD_STS_NONE,
            	/// <summary>
            	/// A member inserted between Ready and udtSKP_DST without a value would take Ready
            	/// plus one, that is 1, and share it with FULL.
            	/// </summary>
            	Ready = READY,
            	udtSKP_DST = 42
        }

        /// <summary>
        /// Codes run from 0x01 to 0x19 and then 26 to 40 in decimal, which continues without a gap.
        /// The hex block is not in order in the text: PF_BINDER at 0x0F is listed after BFA and
        /// EDIM, and EDIM and MAILBOX both equal 0x11, so 0x11 converts back to either name and the
        /// two cannot be told apart by value.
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
            CENTERSTACKER  = 0x13,
            CENTERSTACKERINTEGRAL = 0x14,
            FINISHER3SADDLE = 0x15,
            PRINTENGINE    = 0x16,
            FINISHER3FOLDING = 0x17,
            FINISHER3STANDARD = 0x18,
            PUNCHER3STI    = 0x19,
            UPD_BINDER = 36,
            UPD_COLLATOR = 26,
            UPD_CONSOLIDATOR = 35,
            UPD_CPM = 27,
            UPD_CPS = 28,
            UPD_FINISHER = 29,
            UPD_FOLDER = 30,
            UPD_INBOXUNIT = 31,
            UPD_INPUTUNIT = 32,
            UPD_INSERTER = 33,
            UPD_PACKER = 34,
            UPD_SHIFTER = 38,
            UPD_STAMPER = 39,
            UPD_STAPLER = 40,
            UPD_TIMECONTROL = 37
	    }

        /// <summary>
        /// The underlying type is int, so char literals are accepted and convert to their character
        /// codes: 'a' is 97, 'c' 99, '\n' 10, and 'e' through 'q' are 101 to 113. SHOB thus fills
        /// the gap between GRIF at 9 and PRDA at 11, _VMI__P at 114 continues right after FUDO, and
        /// 98 and 100 stay unnamed.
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
            _VMI__P	= 114,
            VMI__P	= 115,
            _OPH__P	= 116,
            IPS__P	= 117,
            RPD__P	= 118,
            VMI_D7	= 119,
            VMI__180i	= 120,
            GPC_D1	= 121,
            GPC_N1	= 122,
            RFGC11	= 123,
            RFGC12	= 124,
            RFGE12	= 125,
            UPD_ENGINE_IOLAUS	= 126,
            UPD_ENGINE_PLUT	= 127,
            UPD_ENGINE_ZEUS_STAR	= 128,
            UPD_ENGINE_RIGEL	= 129,
            UPD_ENGINE_ION	= 130,
            udeBSP	= 131,
            EV	= 132,
            DRY_PDT	= 133,
            EVO	= 134,
            UPD_ENGINE_SEAL	= 135,
            UPD_ENGINE_SGLN	= 136,
            UPD_ENGINE_SGLY	= 137,
            UPD_ENGINE_SSKY	= 138,
            UPD_ENGINE_SGRN	= 139,
            UPD_ENGINE_SGRY	= 140,
            UPD_ENGINE_SKEK	= 141,
            UPD_ENGINE_SKIK	= 142,
            UPD_ENGINE_ACCUROFOLD	= 143,
            UPD_ENGINE_XHTK	= 144,
            UPD_ENGINE_XHTL	= 145,
            UPD_ENGINE_BALTAC	= 146,
            UPD_ENGINE_HAIKU	= 147,
            UPD_ENGINE_SEALS	= 148,
            UPD_ENGINE_SPICA	= 149,
            MANAGEMENT	= 150,
            UPD_ENG_SIGMA	= 151,
            UPD_ENGINE_ECO	= 152,
            UPD_ENGINE_PRIME	= 153,
            UPD_ENGINE_OOLONG	= 154,
            UPD_ENGINE_FULLPROD	= 155,
            UPD_ENGINE_INFO	= 156,
            UPD_ENGINE_MAIN	= 157,
            UPD_ENGINE_UNI_PDL3GE	= 158,
            UPD_ENGINE_UNKNOWN	= 159,
            RP2_PRODUCT	= 160,
            RP8_PRODUCT	= 161,
            COMMON_PRODUCT	= 162,
            RP9_PRODUCT	= 163,
            RP4_RP8_PRODUCT	= 164,
            MC4_PRODUCT	= 165,
            MC2_PRODUCT	= 166,
            RP10I_PRODUCT	= 167,
            MC6K_PRODUCT	= 168,
            UPD_ENGINE_SILVERBULLET	= 169,
            UPD_ENGINE_NAIAD	= 170,
            UPD_ENGINE_TIGERSHARK1	= 171,
            UPD_ENGINE_EMULATION	= 172,
            UPD_ENGINE_APOLLO	= 173,
            UPD_ENGINE_HERMES	= 174,
            UPD_ENGINE_PLEO	= 175,
            UPD_ENGINE_STINGRAY	= 176,
            UPDENGN_D1	= 177,
            UPDENGN_D2	= 178,
            INDIGO_SB212_ENGINE	= 179,
            ENGINE_VP_TYPE	= 180,
            ENGINE_VPI_TYPE	= 181,
            UPD_ENGINE_COLORPASS	= 182,
            UPD_ENGINE_SCX	= 183,
            IM	= 184,
            BIZBORWAY	= 185,
            UPD_ENGINE_F402	= 186,
            UPD_ENGINE_FD8_V1	= 187,
            UPD_ENGINE_FD3_V1	= 188,
            UPD_ENGINE_FD3_V2	= 189,
            UPD_ENGINE_F402M	= 190,
            UPD_ENGINE_F8003	= 191,
            UPD_ENGINE_FA08	= 192,
            UPD_ENGINE_F7	= 193,
            UPD_ENGINE_F401	= 194,
            UPD_ENGINE_3321_P_V2	= 195,
            UPD_ENGINE_3321_P	= 196,
            UPD_ENGINE_3101_P	= 197,
            UPD_ENGINE_C900	= 198,
            UPD_ENGINE_3111_P	= 199,
            FXE2	= 200,
            PCL	= 201,
            UPD_ENGINE_D5500	= 202,
            UPD_ENGINE_S7000	= 203,
            TRYTON	= 204,
            TELEPATHY_T10	= 205,
            UPD_ENG_DIGITAL	= 206,
            UPD_ENG_RTDI	= 207,
            UPD_ENG_Scalediti	= 208,
            UPD_ENG_DIGITALWS	= 209,
            UPD_ENG_Jet	= 210,
            UPD_ENG_JET_INDIGO	= 211,
            UPD_ENG_Truepress	= 212,
            UPD_ENG_INDIGO	= 213,
            UPD_ENG_JCL	= 214,
            UPD_ENG_Versant	= 215,
            UPD_ENG_PGL	= 216,
            UPD_ENG_RPGL	= 217,
            UPD_ENG_VUTEK	= 218,
            UPD_ENG_DIGITALWS_INT	= 219,
            UPD_ENGINE_EPC	= 220,
            UPD_ENGINE_NEW_BRAND	= 221,
            UPD_ENGINE_INLINE_FINISHER1	= 222,
            UPD_ENGINE_BOOKLETMAKER	= 223,
            UPD_ENGINE_400EXT1	= 224,
            UPD_ENGINE_L8	= 225,
            UPD_ENGINE_FRONT_ORG_CST	= 226,
            UPD_ENGINE_REAR_ORG_CST	= 227,
            UPD_ENGINE_FX	= 228,
            UPD_ENGINE_MGARI	= 229,
            UPD_ENGINE_XEROX	= 230,
            UPD_ENGINE_KM	= 231,
            UPD_ENGINE_KM_HZ	= 232,
            UPD_ORPHEUS_DRIVER	= 233,
            UPD_MN_AU	= 234,
            UPDENGINE_EPRINT	= 235,
            ENGINE_BW_2IN1	= 236,
            UPDE_IPAPF4K	= 237,
            UPD_ENGINE_MONO	= 238,
            e_ENGINE_BIZX	= 239,
            JET_250	= 240,
            UPD_ENGINE_E_VFAP	= 241,
            MONO_MOMOGUI	= 242,
            XIL_TOP_ESCHER_ENGINE	= 243,
            ENGINE_105	= 244,
            UPD_AURIGA_COMETS	= 245,
            UPD_ENGINE_BERLIOZ	= 246,
            UPD_MAXICOLE	= 247,
            Kernel	= 248,
            ENGINE_AC630	= 249,
            PRPM	= 250,
            UPD_ENGINE_PRAA	= 251,
            I220	= 252,
            highCardile	= 253,
            VALUE_4_COMET_C3150	= 254,
            KYOCERA_SX4	= 255,
            ENGINE_WBLACK	= 256,
            /// <summary>
            /// Acoma starts a block of explicit values that reuse numbers given above, each one a
            /// second name for an existing code: Acoma is 203 like UPD_ENGINE_S7000,
            /// DepartmentalPrinter is 120 like VMI__180i, and UPD_BH_B7 is 119 like VMI_D7. Lookups
            /// by number in this range may return either name.
            /// </summary>
            Acoma = 203,
            DepartmentalPrinter = 120,
            EUPD = 186,
            IHM_PILOT = 174,
            MULTI_SENSOR_ECO = 184,
            P44S = 181,
            P44_570 = 182,
            P44_609S = 185,
            PBL10 = 170,
            PILOT = 171,
            PKRA = 176,
            PKRA_TANGO = 177,
            PKRB = 178,
            PKRB_S570 = 180,
            PKRB_TANGO = 179,
            SATELLITE = 175,
            SATELLITE_LITE = 172,
            SATELLITE_LITE_C = 173,
            Salem = 201,
            T44HS = 183,
            Truckee = 202,
            UPD_BH_B7 = 119,
            UPD_ENGINEBELT = 147,
            UPD_ENGINEBILBAO = 145,
            UPD_ENGINECASABLANCA = 143,
            UPD_ENGINECITY = 148,
            UPD_ENGINELISBON = 149,
            UPD_ENGINEOSLO = 144,
            UPD_ENGINEPREMIER = 141,
            UPD_ENGINEPRIORITY = 140,
            UPD_ENGINEPRIORITY2 = 146,
            UPD_ENGINEREUSE = 142,
            UPD_ENGINE_CELLO = 189,
            UPD_ENGINE_COPASCHAMELEON = 188,
            UPD_ENGINE_HERAKLES_I = 164,
            UPD_ENGINE_HERAKLES_II = 165,
            UPD_ENGINE_IBCP = 150,
            UPD_ENGINE_NEBULASTREAM_II = 167,
            UPD_ENGINE_NEBULASTREAM_III = 168,
            UPD_ENGINE_NFKBIZHUB = 187,
            UPD_ENGINE_SHOENI = 169,
            UPD_ENGINE_SHOENI_SINGLE = 166,
            UPD_ENGINE_SHOENI_TANDEM = 163,
            /// <summary>
            /// COMM2 has no value, so it takes one more than the line above,
            /// UPD_ENGINE_SHOENI_TANDEM at 163, giving 164; the 63 names down to
            /// _ENGINE_TWOHUNDRED_COLOR take 164 to 226. Each of these repeats a number already
            /// used. For example, COMM2 equals RP4_RP8_PRODUCT and UPD_ENGINE_HERAKLES_I at 164,
            /// and _ENGINE_TWOHUNDRED_COLOR equals UPD_ENGINE_FRONT_ORG_CST at 226. Reordering the
            /// alias lines above would change all of them.
            /// </summary>
            COMM2,
            E10,
            E4500,
            EDIT,
            EDOXTDP_Dokumentenbasis,
            EDOXTDP_Dokumentenbasis_2B,
            EDOXTDP_Imagingbasis,
            ENGINETYPE_PRTA4,
            ENGINE_LIPS,
            ENGINE_PROSPERO,
            MONO,
            P18k,
            PLATEN,
            PMBR_ST1,
            PMBR_ST1U,
            POD3,
            TP,
            UE_CAMARO,
            UE_DASYU,
            UE_HYCT,
            UE_JOVE,
            UPDE_AGE,
            UPD_ENGINE_480,
            UPD_ENGINE_719,
            UPD_ENGINE_727,
            UPD_ENGINE_827,
            UPD_ENGINE_IJP,
            UPD_ENGINE_IJPM,
            UPD_ENGINE_INT_DMO,
            UPD_ENGINE_INT_DMX,
            UPD_ENGINE_IOT,
            UPD_ENGINE_IOT_2,
            UPD_ENGINE_IOT_GIPSY,
            UPD_ENGINE_IOT_IOTWO,
            UPD_ENGINE_IOT_KANA,
            UPD_ENGINE_IOT_SIOP,
            UPD_ENGINE_IS,
            UPD_ENGINE_IS_3,
            UPD_ENGINE_IS_3_1,
            UPD_ENGINE_IS_APEOSC2770,
            UPD_ENGINE_IS_ISIS,
            UPD_ENGINE_IVEDM,
            UPD_ENGINE_MFPBT01,
            UPD_ENGINE_SMARTPAL2_PLUS,
            UPD_ENGINE_SMARTPAL3,
            UPD_ENGINE_TYPE_UPO_A300,
            UPD_ENGINE_TYPE_UPO_A_SHEETFEEDER,
            UPD_ENGINE_TYPE_UPO_SHEETFEEDER,
            UPD_ENGINE_TYPE_UPO_STANDARD,
            UPD_ENGINE_VERSANT,
            UPD_SDE,
            XYZ_RIVMINIFINISHER,
            _ENGINE_EIGHTYFIVE_COLOR,
            _ENGINE_FORTYFIVE_COLOR,
            _ENGINE_FORTYFIVE_MONO,
            _ENGINE_NINETY_COLOR,
            _ENGINE_ONEHUNDREDFIFTYFIVE_COLOR,
            _ENGINE_ONEHUNDREDTEN_COLOR,
            _ENGINE_ONEHUNDREDTHIRTYFIVE_COLOR,
            _ENGINE_THIRTYFIVE_COLOR,
            _ENGINE_THIRTYFIVE_MONO,
            _ENGINE_TWOHUNDREDSIXTY_COLOR,
            _ENGINE_TWOHUNDRED_COLOR,
            // Members the job property screens name (PS.JobProperty).
            BOREALIS = 257,
            BsRs_PRDA_00 = 258,
            CENTAURUS_L = 259,
            CENTAURUS_L_EU = 260,
            CIVOLI = 261,
            GEMINI = 262,
            PABLO_Horizontal = 263,
            PABLO_Vertical = 264,
            PICASSO = 265,
            RELANZ = 266,
            UPD_ENGINE_FS_C791X = 267,
            UPD_KYOCERA = 268,
            UPR_CONTINUOUS = 269,
            UPR_EWS_AURORA = 270,
            UPR_EWS_FALCON_HIGH_END = 271,
            UPR_EWS_INDIGO_DIA = 272,
            x2_40ppm_from_Mayer = 273,
            UPD_EEX = 274,
            UPD_UXIT = 275,
            SIHL = 276,
            // Members the raster image viewer names (PS.ResourceManager).
            UPD_ENGINE_2 = 277,
            UPD_PHASER = 278,
            // Members the colour reader adapter names (PS.Framework).
            ITALY = 279,
            // Members the raster image viewer's view model names (PS.ResourceManager).
            HYPERION_LITE = 280,
            ORION = 281,
            UPD_ColorPortrait = 282,
            UPD_LITHOX206 = 283,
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
        /// Apart from NONE, each member is a single distinct bit (0x01, 0x02, then 0x10 to 0x80),
        /// so combined values can be tested bit by bit; for example, WAIT | CANCEL is 0x50. There
        /// is no Flags attribute, so such a combination prints as the number 80, and 0x04 and 0x08
        /// are unnamed.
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

        /// <summary>
        /// FEED_ROLL has no value and follows CUT, so it is 3, which reads as CONT | CUT if taken
        /// as bits; compare values for equality.
        /// </summary>
        public enum UPD_FEED : uint {
            CONT	= 0x01,
            CUT	    = 0x02,
            FEED_ROLL
        }

        /// <summary>
        /// Signed so that UNKNOWN and BROKEN can be -2 and -1. The FEEDER_ members are explicit
        /// and, though listed out of order, fill 10 to 18 exactly, continuing after WAIT_LIFT at 9,
        /// so the whole enum covers -2 to 18 with no gaps.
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
            WAIT_LIFT	= 9,    //LIFT wait,
            FEEDER_ALMOST_EMPTY = 15,
            FEEDER_EMPTY = 10,
            FEEDER_JAMMED = 11,
            FEEDER_MANUAL_FEED = 14,
            FEEDER_MW_INSUFFICIENT = 16,
            FEEDER_MW_MATCH_NO_ACTION = 18,
            FEEDER_MW_UNKNOWN = 17,
            FEEDER_OPEN = 13,
            FEEDER_OUT_OF_POSITION = 12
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

        /// <summary>
        /// DOUBLE is 3, numerically equal to SINGLE_1 | SINGLE_2.
        /// </summary>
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

        /// <summary>
        /// Codes run from 0x00 to 0x0C with no gap; the blank line before MECTEST does not break
        /// the sequence.
        /// </summary>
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

        /// <summary>
        /// Values are not contiguous. After 0x0 and 0x1, the codes jump to 0x10 to 0x19 and then
        /// 0x21 to 0x44, skipping 0x27, 0x2A to 0x2F and 0x3E to 0x3F, so a number inside those
        /// ranges may still name no member.
        /// </summary>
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
        /// Starts at 0x14 (20) and runs to 0x20 (32), so OK is 20 and 0 is not a member; a success
        /// test must compare with OK rather than with 0.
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
        /// Implicit counting from UNKNOWN at 0 gives THAI 11. The explicit restarts at TAIWANESE
        /// 13, BULGARIAN 20, UKRAINIAN 28 and HOMEGROUND 32 leave 12, 19, 27 and 31 unnamed, and
        /// the members after each restart continue from it, so DUTCH is 14 and IBG is 33. Casting a
        /// skipped number yields a value that Enum.IsDefined reports as undefined.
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
           RUMANIAN,
            CZECH,
            GREEK,
            TURKISH,
            UKRAINIAN   = 28,
           HEBREW,
           CATALAN,      
           HOMEGROUND  = 32,
           IBG,
        };

        /// <summary>
        /// NON to MK take 0x00 to 0x11 (0 to 17), and the explicit UPD_LDCOLOR_ members fill 18 to
        /// 30 without gaps, except UPD_LDCOLOR_K, which is an alias for K at 1.
        /// </summary>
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
            MK      = 0x11,
            UPD_LDCOLOR_AUTO = 18,
            UPD_LDCOLOR_CLR = 25,
            UPD_LDCOLOR_CLR2 = 26,
            UPD_LDCOLOR_CLR3 = 27,
            UPD_LDCOLOR_CMYK = 21,
            UPD_LDCOLOR_CR = 29,
            UPD_LDCOLOR_EXTRA = 22,
            UPD_LDCOLOR_GLD = 23,
            UPD_LDCOLOR_K = K,
            UPD_LDCOLOR_KP = 30,
            UPD_LDCOLOR_MONO = 19,
            UPD_LDCOLOR_MULTI = 20,
            UPD_LDCOLOR_SLV = 24,
            UPD_LDCOLOR_WHT = 28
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

        /// <summary>
        /// UNFIXED is 0 and the rest are 1, 2 and 4, each a single bit; 3 is unnamed.
        /// </summary>
        public enum UPD_MEDIA_EXSIZE : uint {
            UNFIXED	    = 0x00,
            ENV_YO	    = 0x01,
            ENV_WA	    = 0x02,
            FIXED	    = 0x04,
        }

        /// <summary>
        /// Apart from the first member, names and numbers match UPD_COLOR's C to MAX one for one (C
        /// 1 up to MAX 6), while 0 is PGS2035SGP here and K in UPD_COLOR.
        /// </summary>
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
        /// The shift by 0x00 leaves 1, so NEED_OP is the lowest bit.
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
        /// REP, GET and SET are the single bits 1, 2 and 4, so their sums equal their bitwise OR:
        /// REP_GET is 1 + 2 = 3 and ALL is 1 + 2 + 4 = 7. A new bit must be added to ALL by hand,
        /// since ALL does not pick it up.
        /// </summary>
        public enum UPD_NETSETTING : uint {
            NONE	= 0x00,
            REP	    = 0x01,
            GET	    = 0x02,
            SET	    = 0x04,
            REP_GET = REP + GET,
            ALL	    = REP + GET + SET,
        }

        /// <summary>
        /// Each member is one distinct bit from 0x01 to 0x80, so all eight fit in one byte and any
        /// set of options can be held as their bitwise OR; for example, FOLDER | BOOKLET is 0x06.
        /// </summary>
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
        /// Signed, and only -1 and -3 are named; -2 has no member here.
        /// </summary>
        public enum UPD_PAPER_RM : int{
            UNKNOWN	    = -1,
            SOME	    = -3,
        }

        /// <summary>
        /// The named values are 0, 1, 3 and 128; 2 has no member.
        /// </summary>
        public enum UPD_POPUP : uint {
            NONE	        = 0x00,
	        ON              = 0x01,
	        TIMEOUT	        = 0x03,
            DEFAULT         = 128,
        };

        /// <summary>
        /// Each member is a separate bit from 0x00000001 up to 0x02000000, with WIND at 0x10000000,
        /// so 0x04000000 and 0x08000000 are unnamed; WIND uses the same bit in UPD_PRE. Values can
        /// be combined with bitwise OR, but there is no Flags attribute, so a combination prints as
        /// its number.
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
        /// Bits 0x00000001 to 0x00001000 are used in order, then WIND jumps to 0x10000000, the same
        /// bit WIND has in UPD_POST.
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

        /// <summary>
        /// PRINT is 1 &lt;&lt; 0, that is 1, and NONE at 0 is the default value.
        /// </summary>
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

        /// <summary>
        /// POFF to MEC_FEED use 0x01 to 0x09, and JOB_SRR to CYCLE_DOWN use 0x21 to 0x24; the
        /// numbers between them are unnamed.
        /// </summary>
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

        /// <summary>
        /// IOT is 1, so PrintServer is 2 and ALL is 3, which reads as IOT | PrintServer if taken as
        /// bits.
        /// </summary>
        public enum UPD_RST_CAT : uint {
            IOT = 1,
            PrintServer,
            ALL,
        }

        /// <summary>
        /// PAUSE, RESUME and CANCEL are 1 to 3, and the UPD_RUSH_STS_ members restart at 0x11 and
        /// count up to 19. As a result, PAUSED and RESUMED are their actions plus 0x10: PAUSE is 1
        /// and UPD_RUSH_STS_PAUSED is 0x11.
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
        /// Nine single bits from 0x001 to 0x100, so the full set ORs to 0x1FF.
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
        /// UNCOLLATE, listed second, is 0 and so is the default value.
        /// </summary>
        public enum UPD_SORTTYPE : uint {
            COLLATE	    = 0x01,
            UNCOLLATE	= 0x00,
        }

        public enum UPD_SPLSTS : uint {
            NORMAL	    = 0x01,
            NEAREND	    = 0x02,
            LIFEEND	    = 0x03,
            udsfFAULT	    = 0x04,
            UPD_SPLSTS_OK	    = 0x05,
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
        /// Non-negative members run from 0 to 2 and negative ones from -1 to -3, so a sign test
        /// splits them into two groups.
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

        /// <summary>
        /// APPSERVER has no value and follows IOT, so it is 3.
        /// </summary>
        public enum UPD_STKTYPE : uint {
            NON			= 0x0,
        	PrintServer	= 0x1,
        	IOT			= 0x2,
            APPSERVER
        }

        /// <summary>
        /// BLACK to DIAG take 0 to 5; UPD_UNKNOWN is 6 and UPD_RECEIVE is 7, listed in reverse
        /// order.
        /// </summary>
        public enum UPD_STS : uint {
        	BLACK	= 0x00,
        	READY	= 0x01,
        	PAUSE	= 0x02,
        	SAMPL	= 0x03,
        	ERROR	= 0x04,
            DIAG    = 0x05,
        	UPD_RECEIVE = 7,
        	UPD_UNKNOWN = 6
        }

        /// <summary>
        /// Starts at 0x0A rather than 0, so 0x0A to 0x0E are the only named values and 0 is not
        /// NONE here.
        /// </summary>
        public enum UPD_SWERR : uint {
            NONE	= 0x0A,
            STOP	= 0x0B,
            FORCE	= 0x0C,
	        IOT		= 0x0D,
	        DOWN	= 0x0E
        }

        /// <summary>
        /// Values fall into 0x00 to 0x0A, then 0x14 to 0x1A, 0x1E to 0x22 and 0x28 to 0x36; the
        /// numbers between these ranges have no member.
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
        /// CF and MANUAL both equal 0, so a 0 converts back to either name and the two cannot be
        /// told apart by value; 0 is also the default.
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
        /// Starts at 1, so RANGE is 1, VALUE 2 and NONE 3; 0 is not NONE here.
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

        /// <summary>
        /// Y, M, C and LK take 0 to 3 in that order, which is not the K-first order UPD_COLOR uses.
        /// </summary>
        public enum UPD_CONS_COL : uint
        {
            Y,
            M,
            C,
            LK,
        }

        /// <summary>
        /// TONER_RECLAIM takes 0, so the OB_ members are 1 to 4 and the BOX_ members 5 to 8, both
        /// in the Y, M, C, LK order of UPD_CONS_COL. Numerically, each OB_ member equals the
        /// matching UPD_CONS_COL value plus 1 and each BOX_ member that value plus 5; for example,
        /// BOX_C is 2 + 5 = 7.
        /// </summary>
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

        public enum PRINTER_MODE : uint
        {
            TTMU_TRYTON_DUAL_TONER = 0,
            TTMU_SABINE = 1,
            TTMU_BEAR_Megaman = 2,
            TTMU_MONO = 3,
        }
    }
}
