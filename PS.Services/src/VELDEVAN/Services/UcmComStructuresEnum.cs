/*
 * Defines named numeric codes as nested enums of an empty class, reached as
 * UcmComStructuresEnum.UCM_xxx.Member, with no methods or state; most are uint, while the shutdown
 * and startup states are signed.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace VELDEVAN.Services
{
    public class UcmComStructuresEnum
    {
        public enum UCM_ADDR_TYPE : uint {
            UNICAST = 0,
            BROADCAST,
            MULTICAST,
        };

        public enum UCM_BUFF_TYPE : uint
        {
            RIP = 0x0001,
            BEP = 0x0002
        };

        /// <summary>
        /// Each colour is its own bit, Y 0x01 through S2 0x20, so a set of colours is their bitwise
        /// OR; for example, C | K is 0x0C.
        /// </summary>
        public enum UCM_COLOR : uint {
            NONE = 0x00,
            Y = 0x01,
            M = 0x02,
            C = 0x04,
            K = 0x08,
            S1 = 0x10,
            S2 = 0x20,
        };

        public enum UCM_CONFIG_MODE : uint
        {
            NORMAL = 0x00,
            CEP = 0x01,
            CEPRIP = 0x02
        };

        public enum UCM_DISK_TYPE : uint
        {
            PARTITION = 0x0001,
            RIPBUFFER = 0x0002,
            BEPBUFFER = 0x0003
        };

        public enum UCM_DUPLEX_MODE : uint
        {
            NONE = 0x00,
            SIMPLEX = 0x01,
            DUPLEX = 0x02
        };

        public enum UCM_EXTCMD_BUSY_ACT : uint
        {
            WAIT        = 0,
            ERROR = 1
        };

        /// <summary>
        /// Each CANCEL_ member is its base member plus 1: STOP is 0x10 and CANCEL_STOP 0x11, READY
        /// is 0x20 and CANCEL_READY 0x21.
        /// </summary>
        public enum UCM_NOTIFY_TASK_MODE : uint {
	        STOP		    = 0x10,
	        CANCEL_STOP	    = 0x11,
	        READY		    = 0x20,
	        CANCEL_READY	= 0x21,
	    };

        public enum UCM_REMOTE_FILEOPE : uint {
            MAKEDIR = 0x0001,
            REMOVEDIR = 0x0002,
            CLEANDIR = 0x0003,
            REMOVE = 0x0004,
            COPY = 0x0005,
            COPYDIR = 0x0006,
            RENAME = 0x07,
        }

        public enum UCM_SHUTDOWN_STATE : Int32
        {
            SUCCESS = 0x00000000,   //正常完了
            COLLECTING = 0x00000001,   //未完了(collecting)
            UNKNOWN = 0x0000000A,   //コマンド応答失敗 (gosystem:NG)
            /// <summary>
            /// 0xFFFFFFFF is a uint constant beyond Int32's range, so the cast needs unchecked to
            /// compile, and it yields -1.
            /// </summary>
            WRONG = unchecked((Int32)0xFFFFFFFF),   //異常値
        }

        /// <summary>
        /// BOTH is 4, not FRONT | BACK (3), so it must be compared as its own value.
        /// </summary>
        public enum UCM_SIDE : uint {
            NONE = 0x00,
            FRONT = 0x01,
            BACK = 0x02,
            BOTH = 0x04,
        }

        public enum UCM_STARTUP_STATE : Int32
        {
            START = 1,  // システムが起動中
            COMPLETE = 2,  // システム起動完了
            TIMEOUT = 3,  // システム起動完了待ちタイムアウト
        }

        public enum UCM_UNIT_TYPE : uint {
            NONE = 0x00,
	        CEP = 0x01,
	        RIP = 0x02,
	        BEP = 0x03,
            DIA = 0x04,
	    };
    }
}
