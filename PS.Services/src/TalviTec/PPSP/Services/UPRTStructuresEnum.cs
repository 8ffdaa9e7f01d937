// -------------------------------------------------------------------------
// [ファイル名] UPRTStructuresEnum.cs
// [機  能  名] UPRTStructuresの列挙型定義
// [ﾊﾞｰｼﾞｮﾝNo ] 1.00
// -------------------------------------------------------------------------
//  Ver1.00  2012/04/24:新規作成
//  Ver1.01  2012/10/05:UpdDstType追加
//  Ver1.02  2012/10/30:UPD_IOT_MODULEにHCS1、HCS2を追加
//  Ver1.03  2012/10/30:UPD_IOT_MODULEに排紙管理用に追加
//  Ver1.04  2012/12/25:UPD_REQにUPD_MEC_STARTからUPD_MEC_LOADまで追加
//  Ver1.06  2013/01/27:UPD_IOT_MODULEにモジュールのデバック用の名前を追加
//  Ver1.07   2013/04/26:UPD_IOT_MODULEに製しゅ用の名前を追加
// -------------------------------------------------------------------------

namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// UPRTStructuresの列挙型を管理する為のクラス
  /// </summary>
  public class UPRTStructuresEnum
  {

    #region UPRTStructuresの列挙型
    /// <summary>
    /// UPRTStructuresの列挙型：BUFF
    /// </summary>
    public enum UPD_BUFF : uint
    {
      /// <summary>
      /// With RIP set to 1, the implicit members follow as BEP = 2, IOT = 3 and BOTH = 4. No member
      /// is 0, so a default-initialized UPD_BUFF holds 0, which Enum.IsDefined reports as not
      /// defined.
      /// </summary>
      RIP = 1,
      BEP,
      IOT,
      BOTH
    }

    /// <summary>
    /// UPRTStructuresの列挙型：Engine
    /// </summary>
    public enum UPD_ENGINE : uint
    {
      /// <summary>
      /// Members are not listed in value order. DUMM = 0, CHMX = 98 and SABA = 99 are explicit, so
      /// their place in the list does not change the other values.
      /// </summary>
      DUMM = 0x00,
      SABA = 99,
      CHMX = 98,
      /// <summary>
      /// Setting EPCH = 1 restarts implicit numbering, giving EPCM = 2, CHM2 = 3, STAN = 4, JETP =
      /// 5 and PRSM = 6.
      /// </summary>
      EPCH = 0x01,
      EPCM,
      CHM2,
      STAN,
      JETP,
      PRSM,
      /// <summary>
      /// SKSM = 101 starts a second run: RISR = 102, RIS1 = 103, SED = 104 and so on up to ASKS =
      /// 109. Inserting a member inside this run shifts every later value.
      /// </summary>
      SKSM = 101,
      RISR,
      RIS1,
      SED,
      DISN,
      HOUH,
      HOUC,
      FUMA,
      ASKS,
    }

    /// <summary>
    /// UPRTStructuresの列挙型 Category
    /// </summary>
    public enum UPD_CATEGORY : uint
    {
      IOT = 1,
      DFE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：UPD_CANTYPE
    /// </summary>
    public enum UPD_CANTYPE : uint
    {
      /// <summary>
      /// Values run SRR = 1, UI = 2, IOT = 3, so IOT has a different number here than in
      /// UPD_CATEGORY. For example, casting UPD_CATEGORY.IOT (1) to UPD_CANTYPE yields SRR, not
      /// IOT.
      /// </summary>
      SRR = 1,
      UI,
      IOT
    }

    /// <summary>
    /// UPRTStructuresの列挙型：STS
    /// </summary>
    public enum UPD_STS : uint
    {
      /// <summary>
      /// Implicit values run BLACK = 0 through DIAG = 5.
      /// </summary>
      BLACK = 0,
      READY,
      PAUSE,
      SAMPL,
      ERROR,
      DIAG
    }

    /// <summary>
    /// UPRTStructuresの列挙型：RESETABLE
    /// </summary>
    public enum UPD_RESETABLE : uint
    {
      NONE = 0,
      IND,
      AUTO,
      /// <summary>
      /// ALL = 3 by implicit numbering, which is also the bitwise OR of IND (1) and AUTO (2).
      /// </summary>
      ALL        //< 0x03
    }

    /// <summary>
    /// UPRTStructuresの列挙型：POPUP
    /// </summary>
    public enum UPD_POPUP : uint
    {
      NONE = 0,
      ON,
      /* 0x02 未使用 */
      TIMEOUT = 3,
      /// <summary>
      /// DEFAULT = 128 (0x80) occupies a bit of its own, apart from the low values 0, 1 and 3.
      /// </summary>
      DEFAULT = 128
    }

    /// <summary>
    /// UPRTStructuresの列挙型：HIDDEN_ERR
    /// </summary>
    public enum UPD_HIDDEN_ERR : uint
    {
      DISP = 0,
      HIDE,
      OVERLAP
    }

    #region IOT詳細
    /// <summary>
    /// UPRTStructuresの列挙型：IOT
    /// </summary>
    public enum UPD_IOT : uint
    {
      STAY = 0,
      /// <summary>
      /// Because PRINT is explicit, WAIT = 2 onward through NOZZLECHK = 12 follow implicitly.
      /// </summary>
      PRINT = 1,    //< 0x01
      WAIT,
      FORWARD,
      SLEEP,
      PRTSTART,
      PRTSTOP,
      EJECT,
      LOAD,
      DVEX,
      POST,
      MECTEST,
      NOZZLECHK
    }
    /// <summary>
    /// UPRTStructuresの列挙型：IOTOP
    /// </summary>
    public enum UPD_IOTOP : uint
    {
      SLEEP = 1,
      WAKEUP        //< 0x02
    }
    #endregion

    /// <summary>
    /// UPRTStructuresの列挙型：SYS
    /// </summary>
    public enum UPD_SYS : uint
    {
      INITIALIZE = 0,
      SCED_STOP,
      BKUP_RSTR,
      FONT_DL,
      CALIBRATION,
      SCREEN,
      PRT_SETTING,
      EMERGENCY,
      STREAM_JOB,
      /* 0x09 空き */
      IOT_POFF = 10,     // 0x0A
      /// <summary>
      /// After IOT_POFF = 10 the implicit run gives IOT_READY = 11 through HW_DOWN = 16. Values 17
      /// to 19 have no member.
      /// </summary>
      IOT_READY,
      IOT_PAUSE,
      SYS_SAMPL,
      SYS_DIAG,
      SYS_DOWN,
      HW_DOWN,
      /// <summary>
      /// NEED_OPE = 20 restarts numbering: IOT_OPC = 21, IOT_SVC = 22, IOT_SRR = 23, IOT_DOWN = 24.
      /// Values 25 to 29 are unused.
      /// </summary>
      NEED_OPE = 20,     // 0x14
      IOT_OPC,
      IOT_SVC,        // IOT_エラー
      IOT_SRR,
      IOT_DOWN,
      /// <summary>
      /// From IOT_PRINT = 30 the run continues to PRT_STOP = 36. A member appended after PRT_STOP
      /// takes 37 without disturbing the earlier blocks.
      /// </summary>
      IOT_PRINT = 30,    // 0x1E
      IOT_SMPPRT,        // サンプル印刷
      IOT_WAIT,          // WAIT
      IOT_FORWARD,       // FORWARD
      IOT_SLEEP,
      PRT_START,
      PRT_STOP
    }

    #region プリント詳細
    /// <summary>
    /// UPRTStructuresの列挙型：__項目別の未運用部分
    /// UI仕様書採用だが、SRRからIOTだけでは使用が困難になるように作成してある
    /// </summary>
    public enum UPD_SWERR : uint
    {
      /// <summary>
      /// NONE starts at 10 rather than 0, so values run 10 to 14 (DOWN = 14). A default-initialized
      /// UPD_SWERR holds 0, which matches no member.
      /// </summary>
      NONE = 10,
      STOP,
      FORCE,
      IOT,
      DOWN
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_INERR : uint
    {
      /// <summary>
      /// Implicit values run INFO = 0 to IOT_DOWN = 13. Names such as IOT_OPC, IOT_SVC and IOT_SRR
      /// repeat from UPD_SYS with different numbers; IOT_OPC is 5 here and 21 there.
      /// </summary>
      INFO = 0,
      IOT_WARN,
      DFE_WARN,
      TASK_WARN,
      STOP_PRT,
      IOT_OPC,
      IOT_SVC,
      STOP_JOB,
      EMS_PRT,
      CANCEL,
      IOT_SRR,
      DFE_DOWN,
      HW_DOWN,
      IOT_DOWN
    }

    /// <summary>
    /// UPRTStructuresの列挙型 SFSC(Glv)
    /// </summary>
    public enum UPD_ERR : uint
    {
      NONE = 0,
      OPC,
      SVC,
      SRR,
      DOWN
    }
    #endregion

    #region 用紙詳細
    /// <summary>
    /// UPRTStructuresの列挙型：DROP
    /// </summary>
    public enum UPD_DROP : uint
    {
      FULL = 1,
      /// <summary>
      /// STRIPE = 2 implicitly, and no member is 0.
      /// </summary>
      STRIPE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：DROP_TYPE
    /// </summary>
    public enum UPD_DROP_TYPE : uint
    {
      MIN = 0,
      MID,
      MAX,
      /// <summary>
      /// CNT = 3, equal to the number of members before it (MIN, MID, MAX).
      /// </summary>
      CNT,
    }

    /// <summary>
    /// UPRTStructuresの列挙型：FILE
    /// </summary>
    public enum UPD_FILE : uint
    {
      NORMAL = 0,
      LIST
    }

    /// <summary>
    /// UPRTStructuresの列挙型：MEDIA_EXSIZE
    /// </summary>
    public enum UPD_MEDIA_EXSIZE : uint
    {
      UNFIXED = 0,   // 未定義
      ENV_YO,        // 定型封筒・洋型2/3
      ENV_WA,        // 定型封筒・和型3
      /// <summary>
      /// FIXED = 4 is explicit, so 3 has no member.
      /// </summary>
      FIXED = 0x04,  // 定型外紙
    }

    /// <summary>
    /// UPRTStructuresの列挙型：SPRAY
    /// </summary>
    public enum UPD_SPRAY : uint
    {
      NONE = 0,
      LINE,
      RANDOM
    }
    /// <summary>
    /// UPRTStructuresの列挙型：SPRAY_POS
    /// </summary>
    public enum UPD_SPRAY_POS : uint
    {
      TOP = 1,
      BOTTOM
    }

    /// <summary>
    /// UPRTStructuresの列挙型：TRAY
    /// </summary>
    public enum UPD_TRAY : uint
    {
      /// <summary>
      /// CF and MANUAL share the value 0, so comparisons treat them as equal, and ToString for 0
      /// may return either name. LEFT = 1 and RIGHT = 2 follow from MANUAL.
      /// </summary>
      CF = 0,         // "マニュアル"も共通の為、id=0
      MANUAL = 0,     // "マニュアル"も共通の為、id=0
      LEFT,
      RIGHT
    }

    /// <summary>
    /// 印刷中操作許可応答
    /// </summary>
    public enum UPD_TRAY_SELECT_OK : uint
    {
      /// <summary>
      /// UPRTStructuresの列挙型：TRAY_SELECT_OK
      /// </summary>
      UPD_TRAY_SELECT_OK = 0,
      /// <summary>
      /// UPRTStructuresの列挙型：TRAY_SELECT_OK
      /// </summary>
      UPD_TRAY_SELECT_TRAY_SETTING,  // trayセッティング画面から変更あり
      /// <summary>
      /// UPRTStructuresの列挙型：TRAY_SELECT_OK
      /// </summary>
      UPD_TRAY_SELECT_STOCK_SETTING, // stockセッティング画面から変更あり
    }

    /// <summary>
    /// UPRTStructuresの列挙型：USE
    /// </summary>
    public enum UPD_USE : uint
    {
      LOW = 0,
      MIDDLE,
      HIGH
    }

    /// <summary>
    /// UPRTStructuresの列挙型：GPAGE
    /// </summary>
    public enum UPD_GPAGE : uint
    {
      NONE = 0, // 無し
      EXIST,    // あり
      DRAIN     // 画像排水中
    }
    #endregion

    #region 印刷詳細
    /// <summary>
    /// UPRTStructuresの列挙型：PROG
    /// </summary>
    public enum UPD_PROG : uint
    {
      /// <summary>
      /// CONNECT = 2, and 0 is not named.
      /// </summary>
      READY = 1,
      CONNECT
    }

    /// <summary>
    /// UPRTStructuresの列挙型：LAMP
    /// </summary>
    public enum UPD_LAMP : uint
    {
      OFF = 0,
      ON,
      BLINK
    }
    /// <summary>
    /// UPRTStructuresの列挙型：LAMP_TYPE
    /// </summary>
    public enum UPD_LAMP_TYPE : uint
    {
      PAT = 1,
      PAGE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：PROG
    /// </summary>
    public enum UPD_LANG : uint
    {
      /// <summary>
      /// Language codes are numbered with gaps. THAI ends the first run at 11, and 12, 19, 27 and
      /// 31 have no member because TAIWANESE, BULGARIAN, UKRAINIAN and HOMEGROUND restart numbering
      /// explicitly.
      /// </summary>
      UNKNOWN = 0,       //!< マニュアル
      JAPANESE = 1,      //!< 日本語
      AMERICAN,          //!< 英語  (北アメリカ)
      FRENCH,            //!< フランス語
      GERMAN,            //!< ドイツ語
      ITALIAN,           //!< イタリア語
      SPANISH,           //!< スペイン語
      PORTUGUESE,        //!< ポルトガル語
      RUSSIAN,           //!< ロシア語
      CHINESE,           //!< 中国語簡体字  (中華人民共和国)
      KOREAN,            //!< 朝鮮語
      THAI,              //!< タイ語
      /* 0x0C 空き */
      TAIWANESE = 13,    //!< 中国語繁体字  (台湾)
      /// <summary>
      /// From TAIWANESE = 13 this run gives DUTCH = 14 through NORWEGIAN = 18.
      /// </summary>
      DUTCH,             //!< オランダ語
      DANISH,            //!< デンマーク語
      SWEDISH,           //!< スウエーデン語
      FINNISH,           //!< フィンランド語
      NORWEGIAN,         //!< ノルウエー語
      /* 0x13 空き */
      BULGARIAN = 20,    //!< ブルガリア語
      /// <summary>
      /// From BULGARIAN = 20 this run gives POLISH = 21 through TURKISH = 26.
      /// </summary>
      POLISH,            //!< ポーランド語
      HUNGARIAN,         //!< ハンガリー語
      RUMANIAN,          //!< ルーマニア語
      CZECH,             //!< チェコ語
      GREEK,             //!< ギリシャ語
      TURKISH,           //!< トルコ語
      /* 0x1B 空き */
      UKRAINIAN = 28,    //!< ウクライナ語
      HEBREW,            //!< ヘブライ語
      CATALAN,           //!< カタロニア語
      /* 0x1F 空き */
      HOMEGROUND = 32,   //!< ホームグランド
      /// <summary>
      /// IBG = 33, one past HOMEGROUND = 32.
      /// </summary>
      IBG                //!< 言語設定不要  （IBG専用言語）
    }

    /// <summary>
    /// UPRTStructuresの列挙型：NETSETTING
    /// </summary>
    public enum UPD_NETSETTING : uint
    {
      /// <summary>
      /// REP, GET and SET are the single bits 1, 2 and 4. REP_GET = 3 is REP | GET, and ALL = 7 is
      /// REP | GET | SET. Combined settings can be tested with a bitwise AND; for example, (value
      /// &amp; GET) != 0 holds for GET, REP_GET and ALL.
      /// </summary>
      NONE = 0,      // 変更なし
      REP = 1,       // ジョブレポート変更
      GET = 2,       // アカウント情報書き込み通知あり
      SET = 4,       // アカウント情報書き込み通知なし
      REP_GET = 3,   // ジョブレポート変更 & アカウント情報書き込み通知あり
      ALL = 7        // ジョブレポート変更 & アカウント情報書き込み通知あり & アカウント情報書き込み通知なし
    }
    #endregion

    #region !!! 以下項目拡張暫定 !!!
    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_WHERE_ITEM : uint
    {
      /// <summary>
      /// Implicit numbering after HWIOT = 1 ends at SW = 6.
      /// </summary>
      HWIOT = 1,
      HWBS,
      HWDRP,
      HWDFE,
      HWUPS,
      SW
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_SERVER_TYPE : uint
    {
      /// <summary>
      /// Implicit values run U = 0, L = 1, ALONE = 2, BUSTLE = 3.
      /// </summary>
      U,
      L,
      ALONE,
      BUSTLE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_SORTTYPE : uint
    {
      COLLATE = 1,
      /// <summary>
      /// COLLATE is listed first, but UNCOLLATE = 0 is the default value of a UPD_SORTTYPE field.
      /// </summary>
      UNCOLLATE = 0 
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_SELECTTYPE_ : uint
    {
      /// <summary>
      /// NAME = 0 and ID = 1. Member names repeat the enum's prefix, so a use reads
      /// UPD_SELECTTYPE_.UPD_SELECTTYPE_NAME.
      /// </summary>
      UPD_SELECTTYPE_NAME,
      UPD_SELECTTYPE_ID
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_LDCOLOR : uint
    {
      /// <summary>
      /// NON = 0 through WHITE = 10. K is 1 here but 0 in UPD_COLOR, so the two cannot be cast into
      /// each other by value.
      /// </summary>
      NON = 0,
      K,
      C,
      M,
      Y,
      K2,
      CLEAR,
      CH_RED,
      GOLD,
      SILVER,
      WHITE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_FEED : uint
    {
      CONT = 1,
      CUT
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_POST : uint
    {
      /// <summary>
      /// Each member is a distinct single bit from 0x1 to 0x100000, so several can be OR-ed into
      /// one value without overlap. Without a Flags attribute, ToString on a combination returns
      /// the decimal number; for example, DFIN | OCT prints 3.
      /// </summary>
      DFIN      = 0x00000001,
      OCT       = 0x00000002,
      IFMOD     = 0x00000004,
      COIL      = 0x00000008,
      HCS1      = 0x00000010,
      HCS2      = 0x00000020,
      CHFIN     = 0x00000040,
      NEWDFIN   = 0x00000080,
      SP_COIL   = 0x00000100,
      PFIM      = 0x00000200,
      CDM       = 0x00000400,
      RPM       = 0x00000800,
      INTERPOSER= 0x00001000,
      TCBM      = 0x00002000,
      D2GFOLDER = 0x00004000,
      SCT       = 0x00008000,
      WIND      = 0x00010000,
      FOLDER    = 0x00020000,
      PER_CUT   = 0x00040000,
      CRS_CUT   = 0x00080000,
      WEB_VIS   = 0x00100000
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_PRE : uint
    {
      /// <summary>
      /// The low bits 0x1 to 0x40 are used, and WIND jumps to 0x10000, the same bit value as
      /// UPD_POST.WIND. Bits 0x80 to 0x8000 have no member.
      /// </summary>
      HCF3_5 = 0x00000001,
      HCS3_5 = 0x00000002,
      HCF2_0 = 0x00000004,
      HCF3_1 = 0x00000008,
      HCF2_1 = 0x00000010,
      HCF1_0 = 0x00000020,
      HCF3_0 = 0x00000040,
      WIND   = 0x00010000
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_ERRLEV : uint
    {
      WARNING = 1,
      RESETABLE,
      UNRESET
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_ERRREQ : uint
    {
      /// <summary>
      /// NONE = 0 is the empty combination. Bits 0x4 and 0x8 have no member, so WAIT starts at
      /// 0x10.
      /// </summary>
      NONE     = 0x00000000,
      NTO1     = 0x00000001,
      COLLATE  = 0x00000002,
      WAIT     = 0x00000010,
      TIMEOUT  = 0x00000020,
      CANCEL   = 0x00000040,
      RECOVERY = 0x00000080
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_REQ : uint
    {
      POFF = 0x01,
      REBOOT,
      /// <summary>
      /// MEC_START = 0x03 is explicit but equals what implicit numbering would give after REBOOT =
      /// 2. MEC_STOP to MEC_FEED then run 4 to 9.
      /// </summary>
      MEC_START = 0x03,
      MEC_STOP,
      MEC_EJECT,
      MEC_RESET,
      MEC_LOAD,
      MEC_JOG,
      MEC_FEED,
      /// <summary>
      /// JOB_SRR = 0x21 (33) restarts numbering, so JOB_CANCEL = 34, UPLOAD = 35 and CYCLE_DOWN =
      /// 36. Values 10 to 32 have no member.
      /// </summary>
      JOB_SRR = 0x21,
      JOB_CANCEL,
      UPLOAD,
      CYCLE_DOWN
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_JOBERR : uint
    {
      /// <summary>
      /// Codes start at 0x14 (20) and run through TRAY_SEL = 31 to RESET = 32. 0 is not a member.
      /// </summary>
      OK = 0x14,     // 正常終了
      RIP_FULL,      // RIPメモリフル
      BEP_FULL,      // BEPメモリフル
      IOT_FULL,      // IOT メモリフル   ->@004
      IOT_STOP,      // エンジンフルフル ->@004
      RIP,           // RIPエラー
      BEP,           // BEPエラー
      CEP,           // CEP(IOT)エラー
      PDL,           // PDLエラー
      CANCEL,        // 操作キャンセル
      RECOVERY,      // リカバリ動作
      TRAY_SEL,      // テトラおよび用紙供給不整合
      RESET          // 電源OFFなど sv000132
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_RECOVERY : uint
    {
      SRR = 0,  
      CRASH = 1 
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_STKTYPE : uint
    {
      NON = 0,    // 未定義
      DFE,        // RIP部品
      IOT         // IOT部品
    }

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_MULTIPUNCH : uint
    {
      NONE = 0,     // 未定義
      UPPER = 1,    // UPPER
      LOWER = 2     // LOWER
    }
    #endregion


    #region 列挙型 other

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_RUSHPRINT : uint
    {
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      PAUSE = 1,                    //!< 一時停止
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      RESUME,                    //!< 再開
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      CANCEL,                   //!< 中止

      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      UPD_RUSH_STS_PAUSED = 0x11,
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      UPD_RUSH_STS_RESUMED = 0x12,
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      UPD_RUSH_STS_FAILED = 0x13
  };

    /// <summary>
    /// UPRTStructuresの列挙型：
    /// </summary>
    public enum UPD_PRINTLAMP : uint
    {
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      NONE  = 0,    // OFF
      /// <summary>
      /// UPRTStructuresの列挙型：
      /// </summary>
      PRINT = 1     // ON
    }
    #endregion

    #region 機器・消耗品詳細
    /// <summary>
    /// UPRTStructuresの列挙型：AUTHENTIC
    /// </summary>
    public enum UPD_AUTHENTIC : uint
    {
      /// <summary>
      /// Implicit values run OFF = 0 through CUSTOM = 4.
      /// </summary>
      OFF = 0,
      LOCAL,
      REMOTE,
      CA,
      CUSTOM
    }

    /// <summary>
    /// UPRTStructuresの列挙型：COLOR
    /// </summary>
    public enum UPD_COLOR : uint
    {
      K = 0,
      C,
      M,
      Y,
      S1,
      S2,
      /// <summary>
      /// MAX = 6, equal to the number of color members before it (K to S2).
      /// </summary>
      MAX
    }

    /// <summary>
    /// UPRTStructuresの列挙型：CONS_LOAD
    /// </summary>
    public enum UPD_CONS_LOAD : uint
    {
      OFF = 0,
      ON,
      STS
    }

    /// <summary>
    /// UPRTStructuresの列挙型：CONS_STS
    /// </summary>
    public enum UPD_CONS_STS : uint
    {
      /// <summary>
      /// NOT_POS and UNKNOWN are the two largest uint values, 0xFFFFFFFE and uint.MaxValue; cast
      /// unchecked to int they read as -2 and -1. The remaining members run NONE = 0 to LIFE = 5.
      /// </summary>
      NOT_POS = 0xFFFFFFFE,
      UNKNOWN = 0xFFFFFFFF,
      NONE = 0,
      READY,
      PRE,
      NEAR,
      POST,
      LIFE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：CS
    /// </summary>
    public enum UPD_CS : uint
    {
      /// <summary>
      /// Implicit numbering from RESERVE = 0 gives NUM = 44, equal to the number of members before
      /// it. Inserting a member above NUM shifts every later value, including NUM.
      /// </summary>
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
      WIPER_GUM1,
      WIPER_GUM2,
      MIST_FLT,
      PINCH_ROLL,
      DEARATION,
      PAP_POWDER,
      HEATER,
      OPE_CLEAN,
      MAINTENANCE,
      NUM
    }

    /// <summary>
    /// UPRTStructuresの列挙型：DSTSTS
    /// </summary>
    public enum UPD_DSTSTS : uint
    {
      /// <summary>
      /// All values are implicit, from READY = 0 to NEARFULL = 18, so a member's place in this list
      /// fixes its number.
      /// </summary>
      READY = 0,
      FULL,
      NOTREADY,
      NOT_POS,
      BROKEN,
      OVERFULL,
      LOW_WARN,
      MIX_STK,
      PAUSE,
      MID_STK,
      SNR_FAIL,
      ABN_SNR_FAIL,
      STK_H_FAIL,
      SH_CNT_FULL,
      H_LIMIT_FULL,
      PAPER_REM,
      MIX_FULL,
      ELV_STEP_OUT,
      NEARFULL
    }

    /// <summary>
    /// UPRTStructuresの列挙型：DSTTYPE
    /// </summary>
    public enum UPD_DSTTYPE : uint
    {
      /// <summary>
      /// Every member is explicit, so the out-of-order DFA = 16 between WIND = 11 and EXIT1 = 12
      /// changes no other value. Values 1 to 18 are each used exactly once, and none is 0.
      /// </summary>
      SCT = 1,
      OCT = 2,
      FIN_TOP = 3,
      HCS1_TOP = 4,
      HCS2_TOP = 5,
      STACKER = 6,
      BOOKLET = 7,
      ENVELOPE = 8,
      HCS1_ST = 9,
      HCS2_ST = 10,
      WIND = 11,
      DFA = 16,
      EXIT1 = 12,
      SIDETRAY = 13,
      EXIT2 = 14,
      PF_BINDER = 15,
      MAILBOX = 17,
      DUP_TRAY = 18
    }

    /// <summary>
    /// UPRTStructuresの列挙型：FEEDER_STS
    /// </summary>
    public enum UPD_FEEDER_STS : int
    {
      /// <summary>
      /// This enum is signed. UNKNOWN = -2 and BROKEN = -1 come before READY = 0, and the rest run
      /// RISING = 1 to WAIT_LIFT = 9.
      /// </summary>
      UNKNOWN = -2,
      BROKEN = -1,
      READY = 0,
      RISING,
      NO_PAPER,
      LIFT_UP_NG,
      SIZE_SW_NG,
      NOT_POS,
      PAPER_MIS,
      OFFLINE,
      WAIT_TAB,
      WAIT_LIFT
    }

    /// <summary>
    /// UPRTStructuresの列挙型：HEAD
    /// </summary>
    public enum UPD_HEAD : uint
    {
      /// <summary>
      /// SINGLE_2 = 2 and DOUBLE = 3 follow implicitly.
      /// </summary>
      SINGLE_1 = 1,
      SINGLE_2,
      DOUBLE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：IOTREQ
    /// </summary>
    public enum UPD_IOTREQ : uint
    {
      NONE = 0,
      SETTING,
      STOP,
      JOBEND
    }

    /// <summary>
    /// UPRTStructuresの列挙型：IOT_MODULE
    /// </summary>
    public enum UPD_IOT_MODULE : uint
    {
      /// <summary>
      /// All values are explicit hex codes with gaps, such as 0x12, 0x14, 0x27 and 0x2A to 0x2F.
      /// Because of this, list order does not determine any value.
      /// </summary>
      UPD_MODULE_DMP = 0x00,
      UPD_MODULE_IOT = 0x01,
      UPD_MODULE_HCF2 = 0x11,
      UPD_MODULE_HCF3_1 = 0x13,
      UPD_MODULE_HCF3_5 = 0x15,
      UPD_MODULE_HCF3_5_2ND = 0x16,
      UPD_MODULE_D_FINISHER = 0x21,
      UPD_MODULE_CH_FINISHER = 0x22,
      UPD_MODULE_IF_MODULE = 0x23,
      UPD_MODULE_COILPUNCH = 0x24,
      UPD_MODULE_HCS1 = 0x25,
      UPD_MODULE_HCS2 = 0x26,
      UPD_MODULE_PFIM = 0x28,
      UPD_MODULE_SP_COIL = 0x29,
      UPD_MODULE_FWA = 0x30,
      UPD_MODULE_D2G_FINISHER = 0x31,
      UPD_MODULE_CDM = 0x32,
      UPD_MODULE_RPM = 0x33,
      UPD_MODULE_INTERPOSER = 0x34,
      UPD_MODULE_TCBM = 0x35,
      UPD_MODULE_FOLDER = 0x36,
      UPD_MODULE_MINI_HUB = 0x37,
      UPD_MODULE_BOOKLET = 0x38,
      UPD_MODULE_PUNCHER = 0x39,
      UPD_MODULE_OCT = 0x3A,
      UPD_MODULE_DFA = 0x3B,
      UPD_MODULE_SYS_VERSION = 0x3C,
      UPD_MODULE_SW_SET = 0x3D
    }

    /// <summary>
    /// UPRTStructuresの列挙型：LOAD
    /// </summary>
    public enum UPD_LOAD : uint
    {
      LUT = 1,
      ILS,
      STOCK,
      FIRM
    }

    /// <summary>
    /// UPRTStructuresの列挙型：MSGTYPE
    /// </summary>
    public enum UPD_MSGTYPE : uint
    {
      INF = 0,
      WAR,
      ERR
    }

    /// <summary>
    /// UPRTStructuresの列挙型：OPT
    /// </summary>
    public enum UPD_OPT : uint
    {
      /// <summary>
      /// Eight single bits from 0x1 to 0x80, one per member, combinable by bitwise OR.
      /// </summary>
      INTERPOSER = 0x00000001,
      FOLDER     = 0x00000002,
      BOOKLET    = 0x00000004,
      MAIL_BOX   = 0x00000008,
      TOP_OFFSET = 0x00000010,
      PIN_CUTTER = 0x00000020,
      S_TRIMMER  = 0x00000040,
      CREASE     = 0x00000080
    }

    /// <summary>
    /// UPRTStructuresの列挙型：PAPER_RM
    /// </summary>
    public enum UPD_PAPER_RM : int
    {
      /// <summary>
      /// Signed values; -2 has no member between UNKNOWN = -1 and SOME = -3.
      /// </summary>
      UNKNOWN = -1,
      SOME = -3
    }

    /// <summary>
    /// UPRTStructuresの列挙型：PRTSTOP
    /// </summary>
    public enum UPD_PRTSTOP : uint
    {
      TRANS = 1,
      STACK
    }

    /// <summary>
    /// UPRTStructuresの列挙型：PRT_ACT
    /// </summary>
    public enum UPD_PRT_ACT : uint
    {
      START = 1,
      STOP
    }

    /// <summary>
    /// UPRTStructuresの列挙型：RST_CAT
    /// </summary>
    public enum UPD_RST_CAT : uint
    {
      /// <summary>
      /// ALL = 3, which is also IOT | DFE (1 | 2).
      /// </summary>
      IOT = 1,
      DFE,
      ALL
    }

    /// <summary>
    /// UPRTStructuresの列挙型：SADDLE_STICH
    /// </summary>
    public enum UPD_SADDLE_STICH_ : uint
    {
      UPD_SADDLE_STICH_NONE = 0,
      UPD_SADDLE_STICH_OUTSIDE,
      UPD_SADDLE_STICH_INSIDE
    }

    /// <summary>
    /// UPRTStructuresの列挙型：SCEDSTOP
    /// </summary>
    public enum UPD_SCEDSTOP : uint
    {
      /// <summary>
      /// Seven single bits from 0x1 to 0x40, combinable by bitwise OR. 0 has no name.
      /// </summary>
      OPERATE   = 0x00000001,
      CALIB     = 0x00000002,
      FONT_DL   = 0x00000004,
      SCREEN    = 0x00000008,
      BKUP_RSTR = 0x00000010,
      PRT_SET   = 0x00000020,
      SPOOL_JOB = 0x00000040
    }

    /// <summary>
    /// UPRTStructuresの列挙型：SSMI_STS
    /// </summary>
    public enum UPD_SSMI_STS : int
    {
      /// <summary>
      /// This enum is signed: NONE, LOGIN and LOGOFF are 0 to 2, and NOT_CONNECT to ERROR take -1
      /// to -3.
      /// </summary>
      NONE = 0,
      LOGIN = 1,
      LOGOFF = 2,
      NOT_CONNECT = -1,
      PRT_POFF = -2,
      ERROR = -3
    }

    /// <summary>
    /// UPRTStructuresの列挙型：START_TYPE
    /// </summary>
    public enum UPD_START_TYPE : uint
    {
      START = 0,
      FORCE,
      PRINT
    }

    /// <summary>
    /// UPRTStructuresの列挙型：TAB
    /// </summary>
    public enum UPD_TAB : uint
    {
      /// <summary>
      /// Implicit values run NONE = 0 to ORDER = 4.
      /// </summary>
      NONE = 0,
      NORMAL,
      PRECUT,
      FULLCUT,
      ORDER
    }

    /// <summary>
    /// UPRTStructuresの列挙型：WEIGHT_METHOD
    /// </summary>
    public enum UPD_WEIGHT_METHOD_ : uint
    {
      /// <summary>
      /// RANGE = 1, VALUE = 2 and NONE = 3, so NONE is not the zero default. A default-initialized
      /// value is 0 and matches no member.
      /// </summary>
      UPD_WEIGHT_METHOD_RANGE = 1,
      UPD_WEIGHT_METHOD_VALUE,
      UPD_WEIGHT_METHOD_NONE
    }
    #endregion
    #endregion

  }
}
