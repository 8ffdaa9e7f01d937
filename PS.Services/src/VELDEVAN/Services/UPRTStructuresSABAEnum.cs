/*
 * Defines a second group of named numeric codes as nested enums of an empty class, reached as
 * UPRTStructuresSABAEnum.UPD_xxx.Member, with no methods or state. UPD_CRUM_STS, UPD_TONER_LV and
 * UPD_TONER_STS are signed so they can hold negative members. Several enums give two names to one
 * number, so converting such a number back to text can yield either name.
 */
using System;

namespace VELDEVAN.Services
{
    public class UPRTStructuresSABAEnum
    {
        public enum UPD_AIR_ASSIST_STS : uint {
            READY		= 0,	//READY
            STANDBY,			//STAND BY
            NOT_READY,			//NOT READY
            WARM_UP	            //WARM UP
        }
        /// <summary>
        /// OK is 0 and the other members are single bits, so several conditions can be held
        /// together; for example, YM_OFF | CROSSED is 0x5. The bits 0x10 to 0x40 are unnamed.
        /// </summary>
        public enum UPD_CDICONNECT : uint
        {
            OK                  = 0x0,
            YM_OFF              = 0x1,
            CK_OFF              = 0x2,
            CROSSED             = 0x4,
            S1S2_OFF            = 0x8,
            UNKNOWN             = 0x80,
        }
        /// <summary>
        /// The named values are -2, 0 and 5 to 11; -1 and 1 to 4 have no member.
        /// </summary>
        public enum UPD_CRUM_STS : Int32
        {
            UNKNOWN             = -2,   //CrumStateUnavailable
	        READY		        = 0,	//CRUM_NORMAL_STATE
	        NO_POS		        = 5,	//CRUM_NO_POS_S_I
	        DATA_BROKEN         = 6,  	//CRUM_DATA_BROKEN
	        DATA_MIS     		= 7,  	//CRUM_DATA_MIS
	        COMM_FAIL    		= 8,  	//CRU_COMM_ FAILURE
	        CRUM_UNAVAIL    	= 9,  	//CRUM_UNAVAILABLE
	        GEOGRAPH_MISS   	= 10,  	//CRUM_GEOGRAPHIC_MISMATCH
	        CRU_TYPE_MISS   	= 11,  	//CRUM_TONER_TYPE_MIS
        }
        /// <summary>
        /// READY to BROKEN use 0, 2, 4, 5 and 6, leaving 1 and 3 unnamed. The UPD_DUST_STS_ names
        /// then pair up on two numbers, OK and GOOD on 7 and TOOUSE and ALMOST_FULL on 8, so 7 and
        /// 8 each convert back to either of two names.
        /// </summary>
        public enum UPD_DUST_STS : uint{
            READY		= 0,
            NEAR		= 2,
            FULL		= 4,
            NO_POS		= 5,
            BROKEN		= 6,
            UPD_DUST_STS_OK		= 7,
            UPD_DUST_STS_TOOUSE		= 8,
            UPD_DUST_STS_ALMOST_FULL = 8,
            UPD_DUST_STS_GOOD = 7
        }
        /// <summary>
        /// Only 0, 2, 7 and 15 are named; the values between them have no member.
        /// </summary>
        public enum UPD_ENGYSTR_STS : uint {
            STANDBY		= 0,	//Active Standby
	        LOWPOWER	= 2,	//Sleep
	        SLEEP		= 7,	//DeepSleep
	        WAKEUP		= 15,	//WakeUp
        }
        public enum UPD_ENVELOPE : uint {
            NO			= 0x0,
	        YES			= 0x01,
        }
        /// <summary>
        /// OFF is 0 though listed second, so it is the default value of this type.
        /// </summary>
        public enum UPD_FPGAPROTECT : uint {
            ON = 1,
            OFF =  0,
        }
        public enum UPD_FUSER_STS : uint {
            READY		= 0,	//READY
            NOT_READY,			//NOT READY
            WARMUP,				//WARM UP
        }
        public enum UPD_FUSER_TEMPCTR : uint {
            NONE		= 0x0,
	        CTRL		= 0x01,
        }
        public enum UPD_FUSER_TYPE : uint{
            NORMAL		= 0x01,
	        ENVELOPE	= 0x02,
        }
        public enum UPD_GROSS : uint {
            NORMAL		= 0x00,
            FINE,
        }
        /// <summary>
        /// The explicit values run from 0 to 9 with no gaps.
        /// </summary>
        public enum UPD_ILS_STS : uint
        {
            UNSET           = 0,      //waitIlsInit
	        INIT_CALIB		= 1,	//waitIlsInitCalib
	        INIT_NONCAL		= 2,	//waitIlsInitNonCalib
	        OFF				= 3,	//waitIlsOff
	        MOT_OFF			= 4,	//waitIlsMotOff
	        READY			= 5,	//waitIlsReady
	        ADJUST			= 6,	//waitIlsAdjust
	        WARMUP			= 7,	//waitIlsWarm
	        END_CALIB		= 8,	//waitIlsEndingWithCalib
        	ENDING		    = 9		//waitIlsEndingNonCalib
        }
        public enum UPD_ILS_WAIT : uint{
            READY		= 0,
            WAIT,           //WAIT
            NOTREADY,       //ERROR    
        }
        /// <summary>
        /// The implicit run gives NON 0 through T 32, and the explicit IOT_COL_ and BK_SUB_COL_
        /// members and INVALID cover 36 to 52, leaving 33 to 35 unnamed.
        /// </summary>
        public enum UPD_IOT_COL : uint {
            NON		= 0x00, //none
            K,              //Black
            C,              //Cyan
            M,              //Magenta
            Y,              //Yellow
            CLR,            //Clear
            CR,             //Custom1
            K2,             //Black for SPOT
            GLD,            //Gold
            SLV,            //Silver
            Wh,             //White
            TX,             //image Text
            P,              //image Pin
            C2,             //Cyan  image for SPOT
            M2,             //Magenta   image for SPOT
            Y2,             //Yellow    image for SPOT
            PA,             //Clear for Pattern
            UNKNOWN,
            EVO_EXTBLACK,
            EVO_EXTCYAN,
            EVO_EXTMAGENTA,
            EVO_EXTYELLOW,
            MICR_TONER,
            COPIDROLLER,
            IMGUNITM1,
            IMGUNITM2,
            IMGUNITM3,
            IMGUNITM4,
            WASTETNR,
            R,
            G,
            B,
            T,
            BK_SUB_COL_1 = 41,
            BK_SUB_COL_2 = 42,
            BK_SUB_COL_3 = 43,
            BK_SUB_COL_4 = 51,
            INVALID = 52,
            IOT_COL_1 = 40,
            IOT_COL_10 = 49,
            IOT_COL_11 = 50,
            IOT_COL_2 = 37,
            IOT_COL_3 = 38,
            IOT_COL_4 = 39,
            IOT_COL_5 = 46,
            IOT_COL_5_DICRUSH_TYPE = 47,
            IOT_COL_6 = 48,
            IOT_COL_7 = 44,
            IOT_COL_8 = 45,
            IOT_COL_9 = 36,
            /// <summary>
            /// IOT_COL_9 at 36 is the last explicit line, so BLUE continues from it as 37, and the
            /// names up to UPD_IOT_COL_SIV8 take 37 to 52. Each of these shares its number with an
            /// explicit member: BLUE equals IOT_COL_2, and RED equals IOT_COL_7 at 44. W is the
            /// first new number, 53, and the members after it run from 54 to 60.
            /// </summary>
            BLUE,
            LIGHT_CYAN,
            LIGHT_MAGENTA,
            PRD_IOTC_CLEAR,
            PRD_IOTC_GOLD,
            PRD_IOTC_SILVER,
            PRD_IOTC_WHITE,
            RED,
            UPD_IOT_COL_SIV1,
            UPD_IOT_COL_SIV10,
            UPD_IOT_COL_SIV11,
            UPD_IOT_COL_SIV12,
            UPD_IOT_COL_SIV14,
            UPD_IOT_COL_SIV15,
            UPD_IOT_COL_SIV5,
            UPD_IOT_COL_SIV8,
            W,
            // Members the raster image viewer names (PS.ResourceManager).
            UPD_IOT_COL_CLEAR_INK1,
            UPD_IOT_COL_CLEAR_INK2,
            UPD_IOT_COL_CLEAR_INK3,
            UPD_IOT_COL_CLEAR_INK999,
            UPD_IOT_COL_UVTONER,
            UPD_IOT_COL_VTONER,
            UPD_IOT_COL_WTONER
        }
        public enum UPD_IOT_FAULT : uint {
            SYSTEM	= 0x1,
            OPERATOR
        }
        public enum UPD_IOT_POWER : uint{
            ON      = 0x00,
            OFF		= 0x01,
            IPL		= 0x02,
            SLP		= 0x03,
        }
        public enum UPD_IOT_RESOURCE : uint{
            FREE    = 0x00,
            COPY	= 0x01,
            PRINTER	= 0x02,
        }
        public enum UPD_IOT_STATUS : uint {
            INITIAL     = 0x00,
            STANDBY	    = 0x01,
            RUNNING	    = 0x02,
        }
        public enum UPD_PCIPRT : uint {
            POWERON	    = 0x00,
            DIAG		= 0x01,
            READY		= 0x02,
            PRINTER	    = 0x03,
        }
        public enum UPD_PCUI : uint {
            CONNECTING		= 0x00,
            INITIALIZE		= 0x01,
            DISCONNECT		= 0x02,
        }
        public enum UPD_SERIAL : uint {
            NOERR	= 0x00,
            ERR,
        }
        public enum UPD_SETUP_STS : uint {
            NOT	=  0x00,
            TOP	=  0x01,
            MID	=  0x02,
            END	=  0x04,
        }
        public enum UPD_SHIFT_STS : uint {
            POSITION		= 0x0,	//FINISHER POS (shift err)
	        READY		    = 0x01,	//READY
	        SIZE_MIS		= 0x02,	//PAPER SIZE MISMATCH
	        MEC_FAIL		= 0x03,	//MECHANISM FAIL
        }

        /// <summary>
        /// READY to EMPTY count 0 to 6, and GOOD is 7 and UPD_STAPLE_STS_ALMOST_EMPTY is 8, listed
        /// in reverse, so each number from 0 to 8 has exactly one name.
        /// </summary>
        public enum UPD_STAPLE_STS : uint {
            READY			= 0x0,	//READY or Not
            NEAR,           //NEAR or Not
            NOT_READY,      //NOT READY
            STAPLER_NG,     //ABNORMAL
            FEED_FAIL,      //#N SHAPE IS NOT CLOSED WHEN THE STAPLE PUSH BECAME UNUSUAL OPERATION
            BROKEN,         //BROKEN
            EMPTY,          //NO STAPLE,
            UPD_STAPLE_STS_ALMOST_EMPTY = 8,
            UPD_STAPLE_STS_GOOD = 7
        }
        public enum UPD_STAPLE_STS_2 : uint {
            UPD_BOOKLET_STS_READY = 0x0,		// booklet  ready
            UPD_BOOKLET_STS_STAPLER_NG,		// booklet  stapler err
            UPD_BOOKLET_STS_LOW_STAPLE_F,		// booklet  low sasple front
            UPD_BOOKLET_STS_LOW_STAPLE_R,		// booklet  low sasple rear
            UPD_BOOKLET_STS_LOW_STAPLE_FR,	// booklet  low sasple front&rear
            UPD_BOOKLET_STS_BROKEN,			// booklet  broken
            UPD_BOOKLET_STS_NEAR_LOW          // booklet  near_low
        }
        /// <summary>
        /// Only the negative values -2 to -5 are named; -1 and every non-negative number have no
        /// member.
        /// </summary>
        public enum UPD_TONER_LV : int {
            UNKNOWN		    = -2,	//Unknown
	        SOME		    = -3,	//Some
	        SMALL		    = -4,	//Small
	        MODERATE		= -5,	//Moderate
        }
        /// <summary>
        /// UNKNOWN is -2, the same number as UNKNOWN in UPD_CRUM_STS, and 0 to 5 follow in order.
        /// </summary>
        public enum UPD_TONER_STS : Int32
        {
            UNKNOWN         = -2,    //TonerStateUnavailable
            READY		    = 0,	//READY
            PRE_NEAR		= 1,	//PRE_NEAR
            NEAR		    = 2,	//NEAR
            OVER		    = 3,	//OVER
            LIFE		    = 4,	//LIFE
            NO_POS		    = 5,	//NO_POS
        }

        public enum UPD_OPERATE_MATERIAL_NPU : uint
        {
            NPU_FINISHER_C,
            NPU_FINISHER_LK,
        }

        /// <summary>
        /// SQU_DRUM, the only member, is 0 and so is also the default value.
        /// </summary>
        public enum UPD_IOT_QUANTITY_UNIT : uint
        {
            SQU_DRUM                = 0,
        }
    }
}
