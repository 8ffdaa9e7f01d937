// -------------------------------------------------------------------------
// [ファイル名] UPRTStructuresSABAEnum.cs
// [機  能  名] UPRTStructuresの列挙型定義
// [ﾊﾞｰｼﾞｮﾝNo ] 1.00
// -------------------------------------------------------------------------
//  Ver1.00  2012/07/19:新規作成
//  Ver1.01  2012/11/22:UPD_SETUP_STS, UPD_GROSSを追加
// -------------------------------------------------------------------------
namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// UPRTStructuresの列挙型を管理する為のクラス(IOT専用)
  /// </summary>
  public class UPRTStructuresSABAEnum
	{

    #region UPRTStructuresの列挙型(IOT専用)
    /// <summary>
    /// UPRTStructuresの列挙型：IOT_STATUS
    /// </summary>
    public enum UPD_IOT_STATUS : uint
    {
      /// <summary>
      /// Values run 0 to 2 in order.
      /// </summary>
      INITIAL = 0, //!< Manager Down
      STANDBY,     //!< SRR
      RUNNING      //!< 印刷中もOK
  };

    /// <summary>
    /// UPRTStructuresの列挙型：PCIPRT
    /// </summary>
    public enum UPD_PCIPRT : uint
    {
      POWERON = 0,  //!< 印刷PCは未ON
      DIAG,         //!< 印刷PCはOS起動中(OS立ち上げ中も含む)
      READY,        //!< 印刷PCレディ画面
      PRINTER       //!< 印刷PCプリンタ画面
  };

    /// <summary>
    /// UPRTStructuresの列挙型：PCUI
    /// </summary>
    public enum UPD_PCUI : uint
    {
      CONNECTING = 0, //!< 接続確認中(INITIALIZE以外で通信NGの場合)
      INITIALIZE,     //!< 起動中
      DISCONNECT      //!< 未接続
  };


    /// <summary>
    /// UPRTStructuresの列挙型：設置フラグ
    /// </summary>
    public enum UPD_SETUP_STS : uint
    {
      /// <summary>
      /// 設置なし
      /// </summary>
      NOT = 0,
      /// <summary>
      /// 設置ありトップ
      /// </summary>
      TOP = 1,
      /// <summary>
      /// 設置ありミドル
      /// </summary>
      MID = 2,
      /// <summary>
      /// 設置ありロウ。エンド
      /// </summary>
      END = 4,

  };


    #region エンジン状態
        /// <summary>
        /// UPRTStructuresの列挙型：ENG_GROSS
        /// </summary>
    public enum UPD_GROSS : uint
    {
      NORMAL = 0, // 粗い
      FINE        // 細かい
		};

    /// <summary>
    /// UPRTStructuresの列挙型：グロスユニットモード
    /// </summary>
    public enum UPD_FPGAPROTECT : uint
    {
      /// <summary>
      /// 無し
      /// </summary>
      OFF = 0,
      /// <summary>
      /// 有り
      /// </summary>
      ON = 1

    };

    /// <summary>
    /// UPRTStructuresの列挙型：CDICONNECT
    /// </summary>
    public enum UPD_CDICONNECT : uint
    {
      /// <summary>
      /// Each fault is one bit, so several can be set at once; UNKNOWN uses bit 7 apart from the
      /// others.
      /// </summary>
      OK = 0x00,
      YM_OFF = 0x01,
      CK_OFF = 0x02,
      CROSSED = 0x04,
      S1S2_OFF = 0x08,
      UNKNOWN = 0x80
    };

    /// <summary>
    /// UPRTStructuresの列挙型：ENGYSTR_STS
    /// </summary>
    public enum UPD_ENGYSTR_STS : uint
    {
      /// <summary>
      /// Values are explicit and not continuous: 0, 2, 7 and 15.
      /// </summary>
      STANDBY = 0,
      LOWPOWER = 2,
      SLEEP = 7,
      WAKEUP = 15
    };
    #endregion



    #region IOTユニット状態
    /// <summary>
    /// UPRTStructuresの列挙型：封筒
    /// </summary>
    public enum UPD_ENVELOPE : uint
    {
      NO = 0, // 封筒以外選択
      YES     // 封筒選択
		};

    /// <summary>
    /// UPRTStructuresの列挙型：FUSER_STS
    /// </summary>
    public enum UPD_FUSER_STS : uint
    {
      READY = 0,  // レディ
      NOT_READY,  // ストレステンプレート要求
      WARMUP      // ウオームアップ要求
		};

    /// <summary>
    /// UPRTStructuresの列挙型：FUSER_TEMPCTR
    /// </summary>
    public enum UPD_FUSER_TEMPCTR : uint
    {
      NONE = 0,
      CTRL
    };

    /// <summary>
    /// UPRTStructuresの列挙型：FUSER_TYPE
    /// </summary>
    public enum UPD_FUSER_TYPE : uint
    {
      NORMAL = 1,
      ENVELOPE
    };

    /// <summary>
    /// UPRTStructuresの列挙型：FWA_STS
    /// </summary>
    public enum UPD_FWA_STS : uint
    {
      UNSET = 0,
      INIT_CALIB,
      INIT_NONCAL,
      OFF,
      MOT_OFF,
      READY,
      ADJUST,
      WARMUP,
      END_CALIB,
      ENDING
    };

    /// <summary>
    /// UPRTStructuresの列挙型：FWA_WAIT
    /// </summary>
    public enum UPD_FWA_WAIT : uint
    {
      READY = 0,
      WAIT,
      NOTREADY
    };

    /// <summary>
    /// UPRTStructuresの列挙型：シフトユニット状態
    /// </summary>
    public enum UPD_SHIFT_STS : uint
    {
      POSITION = 0, // シフトトレイの位置が確認できない
      READY,        // シフトトレイが準備完了
      SIZE_MIS,     // シフトトレイに対して出力紙サイズ・坪量不適合
      MEC_FAIL      // 動作不良
		};

    /// <summary>
    /// UPRTStructuresの列挙型：ステープルユニット状態
    /// </summary>
    public enum UPD_STAPLE_STS : uint
    {
      READY = 0, // 準備完了
      NEAR,      // Near 状態
      NOT_READY, // 未使用/準備中
      STAPLER_NG,// ステープラー装着ミス
      FEED_FAIL, // 給紙異常
      BROKEN,    // 走行不良
      EMPTY      // Near End 状態
		};

    /// <summary>
    /// UPRTStructuresの列挙型：ステープルユニット状態
    /// </summary>
    public enum UPD_STAPLE_STS_2 : uint
    {
      /// <summary>
      /// 正常(Near/Endを含む)
      /// </summary>
      UPD_BOOKLET_STS_READY = 0,
      /// <summary>
      /// 未使用/スタッパー装着ミス
      /// </summary>
      UPD_BOOKLET_STS_STAPLER_NG,
      /// <summary>
      /// 正面シフトオーバー
      /// </summary>
      UPD_BOOKLET_STS_LOW_STAPLE_F,
      /// <summary>
      /// 正面折り装着不良
      /// </summary>
      UPD_BOOKLET_STS_LOW_STAPLE_R,
      /// <summary>
      /// 正面および背面不良
      /// </summary>
      UPD_BOOKLET_STS_LOW_STAPLE_FR,
      /// <summary>
      /// 走行不良
      /// </summary>
      UPD_BOOKLET_STS_BROKEN,
      /// <summary>
      /// Near End状態
      /// </summary>
      UPD_BOOKLET_STS_NEAR_LOW,
		};
    #endregion


    #region エンジン部品管理
    /// <summary>
    /// UPRTStructuresの列挙型：空冷ファン状態
    /// </summary>
    public enum UPD_AIR_ASSIST_STS : uint
    {
      READY = 0,  // レディ
      STANDBY,    // スタンバイ
      NOT_READY,  // 未使用（1次部品未使用）
      WARM_UP     // 給電部H/W受けﾌﾟﾘﾝﾀｳｫｰﾑｱｯﾌﾟ要求
		};

    /// <summary>
    /// UPRTStructuresの列挙型：トナーセンサ状態
    /// </summary>
    public enum UPD_TONER_STS : int
    {
      /// <summary>
      /// The base type is int so that UNKNOWN can be -2; the states count up from READY 0.
      /// </summary>
      UNKNOWN = -2,    // 不明
      READY = 0, // 使用可能
      PRE_NEAR, // 余り少ない
      NEAR, // 少ない
      OVER, // 交換要求
      LIFE, // LIFE
      NO_POS // 装着無し
		};

    /// <summary>
    /// UPRTStructuresの列挙型：トナーセンサ状態
    /// </summary>
    public enum UPD_TONER_LV : int
    {
      /// <summary>
      /// All members are negative markers, so a value of 0 or above is not named here.
      /// </summary>
      UNKNOWN = -2,    // 不明
      SOME = -3, // いくらかある
      SMALL  = -4, // 残りわずか
      MODERATE = -5 // 中辺
		};


    /// <summary>
    /// UPRTStructuresの列挙型：センサ状態
    /// </summary>
    public enum UPD_DUST_STS : uint
    {
      /// <summary>
      /// Values are explicit with gaps; 1 and 3 are unnamed.
      /// </summary>
      READY = 0, // 使用可能
      NEAR = 2, //  交換推奨
      FULL = 4, // 交換中
      NO_POS = 5, // 装着無し
      BROKEN = 6 // 故障中
		};


    /// <summary>
    /// UPRTStructuresの列挙型：CRUMセンサ状態
    /// </summary>
    public enum UPD_CRUM_STS : int
    {
      /// <summary>
      /// The base type is int for UNKNOWN -2; codes 1 to 4 are unnamed.
      /// </summary>
      UNKNOWN = -2,   // 不明
      READY = 0x00, // 使用可能
      NO_POS = 0x05, // 装着無し
      DATA_BROKEN = 0x06, // データ破壊
      DATA_MIS = 0x07, // データ不整合
      COMM_FAIL = 0x08, // 交信不良
      CRUM_UNAVAIL = 0x09, // CRU使用不可
      GEOGRAPH_MISS = 0x0A,// CRU装着ミス(地域不一致)
      CRU_TYPE_MISS = 0x0B  // CRU装着ミス(タイプ不一致)
		};


    /// <summary>
    /// UPRTStructuresの列挙型：IOT_FAULT
    /// </summary>
    public enum UPD_IOT_FAULT :  uint
    {
      /// <summary>
      /// Each fault is one bit, so SYSTEM and OPERATOR can be set together as 3.
      /// </summary>
      SYSTEM = 0x1, //!< システムフォールト、メンテコールが必要
      OPERATOR = 0x2 //!< オペレータフォールト（用紙詰まりなど）
		};

    /// <summary>
    /// UPRTStructuresの列挙型：IOT_POWER
    /// </summary>
    public enum UPD_IOT_POWER  :  uint
    {
      ON   = 0, //!< 電源ＯＮ
      OFF  = 1, //!< 電源ＯＦＦ
      IPL  = 2, //!< 電源ＯＦＦ（ハードも動いていない状態）
      SLP  = 3  //!< スリープ
		};

    /// <summary>
    /// UPRTStructuresの列挙型：IOT_RESOURCE
    /// </summary>
    public enum UPD_IOT_RESOURCE  :  uint
    {
      FREE = 0,    //!< フリーな状態
      COPY = 1,    //!< コピー使用中
      PRINTER = 2  //!< プリンタ（FWTなど含む）使用中
		};

    /// <summary>
    /// UPRTStructuresの列挙型：シリアル
    /// </summary>
    public enum UPD_IOT_COL : uint
    {
      /// <summary>
      /// Codes are explicit and not in declared order, for example CR is 7 and K2 is 5.
      /// </summary>
      NON = 0,
      K   = 1,
      C   = 2,
      M   = 3,
      Y   = 4,
      CR  = 0x7,
      K2  = 0x5,
      GLD = 0x8,
      SLV = 0x9,
      Wh  = 0xA,
      CLR = 0x6
		};

    /// <summary>
    /// UPRTStructuresの列挙型：低密度警告状態 for @table #UCM_ENG_RESOURCE
    /// </summary>
    public enum UPD_SERIAL : uint
    {
      NOERR = 0,
      ERR = 0x1
		};
    #endregion
    #endregion


  }
}
