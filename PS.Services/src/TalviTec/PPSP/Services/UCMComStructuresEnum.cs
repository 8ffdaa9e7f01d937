namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// UCM_COM_STRUCTURESの構造体を管理する為のクラス
  /// </summary>
  public class UcmComStructuresEnum
  {
    /// <summary>
    /// 通信ユニット種別定義
    /// </summary>
    public enum UCM_UNIT_TYPE : uint
    {
      NONE = 0,
      CEP = 1,
      RIP = 2,
      BEP = 3,
      DIA = 4
    }

    /// <summary>
    /// 通信先アドレス種別定義
    /// </summary>
    public enum UCM_ADDR_TYPE : uint
    {
      UNICAST = 0,
      BROADCAST,
      MULTICAST
    }

    /// <summary>
    /// ユーザバッファ種別定義
    /// </summary>
    public enum UCM_BUFF_TYPE : uint
    {
      RIP = 1,
      BEP
    }

    /// <summary>
    /// 版面数定義
    /// </summary>
    public enum UCM_SIDE : uint
    {
      NONE = 0,
      FRONT,
      BACK,
      /// <summary>
      /// BOTH is 4 and not FRONT|BACK (3), so it cannot be tested by OR of the two sides.
      /// </summary>
      BOTH = 4,
    }

    /// <summary>
    /// 用紙色定義
    /// </summary>
    public enum UCM_COLOR : uint
    {
      NONE = 0,
      /// <summary>
      /// Each color is one bit, so colors can be OR-combined, for example Y|K = 9.
      /// </summary>
      Y = 1,
      M = 2,
      C = 4,
      K = 8,
      S1 = 16,
      S2 = 32,
    }

    /// <summary>
    /// 起動完了通知関数の状態
    /// </summary>
    public enum UCM_STARTUP_STATE
    {
      START = 1,
      COMPLETE,
      TIMEOUT
    }

    /// <summary>
    /// シャットダウン終了確認関数の状態
    /// </summary>
    public enum UCM_SHUTDOWN_STATE
    {
      /// <summary>
      /// The base type is int, so WRONG can be -1; UNKNOWN is pinned at 10.
      /// </summary>
      SUCCESS = 0,
      COLLECTING = 1,
      UNKNOWN = 10,
      WRONG = -1,
    }

    /// <summary>
    /// 構成モード
    /// </summary>
    public enum UCM_CONFIG_MODE : uint
    {
      NORMAL = 0,
      CEP,
      CEPRIP
    }

    /// <summary>
    /// 排他制御中の動作
    /// </summary>
    public enum UCM_EXTCMD_BUSY_ACT : uint
    {
      WAIT = 0,
      ERROR,
    }
    /// <summary>
    /// 通知先タスク
    /// </summary>
    public enum UCM_NOTIFY_TASK_MODE : uint
    {
      /// <summary>
      /// The high nibble gives the mode (1 stop, 2 ready) and the low bit marks the cancel form.
      /// </summary>
      STOP = 0x10,
      CANCEL_STOP = 0x11,
      READY = 0x20,
      CANCEL_READY = 0x21,
    }
    /// <summary>
    /// ファイル操作コマンド種別
    /// </summary>
    public enum UCM_REMOTE_FILEOPE : uint
    {
      MAKEDIR = 1,
      REMOVEDIR,
      CLEANDIR,
      REMOVE,
      COPY,
      COPYDIR,
      RENAME
    }

    /// <summary>
    /// ディスクデパイス種別
    /// </summary>
    public enum UCM_DISK_TYPE : uint
    {
      PARTITION = 1,
      RIPBUFFER,
      BEPBUFFER
    }

    /// <summary>
    /// 片面両面モード
    /// </summary>
    public enum UCM_DUPLEX_MODE : uint
    {
      NONE = 0,
      SIMPLEX,
      DUPLEX
    };
  }
}
