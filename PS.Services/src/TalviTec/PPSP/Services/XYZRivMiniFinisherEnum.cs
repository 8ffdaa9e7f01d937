namespace TalviTec.PPSP.Services
{
  /// <summary>
  /// XYZRivMiniFinisherの列挙型を管理する為のクラス
  /// </summary>
  public class XYZRivMiniFinisherEnum
  {
    /// <summary>
    /// 情報指定
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_CHANGE : uint
    {
      /// <summary>
      /// 変更なし
      /// </summary>
      NONE = 0x00,
      /// <summary>
      /// 明るさ
      /// </summary>
      BRIGHTNESS = 0x01,
      /// <summary>
      /// 画像UAC
      /// </summary>
      IMAGE_UAC = 0x02,
      /// <summary>
      /// 画像UAC名称
      /// </summary>
      IMAGE_UAC_NAME = 0x04,
      /// <summary>
      /// テキストUAC
      /// </summary>
      TEXT_UAC = 0x08,
      /// <summary>
      /// テキストUAC名称
      /// </summary>
      TEXT_UAC_NAME = 0x10,
      /// <summary>
      /// 画像設定をテキストへ
      /// </summary>
      IMGSET2TEXT = 0x20
    }

    /// <summary>
    /// 色指定
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_COLOR : uint
    {
      /// <summary>
      /// Kプレーン
      /// </summary>
      K = 0x01,
      /// <summary>
      /// Cプレーン
      /// </summary>
      C = 0x02,
      /// <summary>
      /// Mプレーン
      /// </summary>
      M = 0x04,
      /// <summary>
      /// Yプレーン
      /// </summary>
      Y = 0x08,
      /// <summary>
      /// 表面用紙色
      /// </summary>
      STFRONT = 0x10,
      /// <summary>
      /// 裏面用紙色
      /// </summary>
      STBACK = 0x20
    }

    /// <summary>
    /// 取得タイプ
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_GETIMG : uint
    {
      /// <summary>
      /// ｽﾎﾟｯﾄのみ
      /// </summary>
      SPOT = 0x00,
      /// <summary>
      /// 画像のみ
      /// </summary>
      IMG = 0x01,
      /// <summary>
      /// テキストのみ
      /// </summary>
      TXT = 0x02,
      /// <summary>
      /// すべて
      /// </summary>
      ALL = 0x03
    }

    /// <summary>
    /// ジョブ種別
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_JOB_TYPE : uint
    {
      /// <summary>
      /// 通常印刷
      /// </summary>
      NORMAL = 0,
      /// <summary>
      /// build
      /// </summary>
      BUILD = 1,
      /// <summary>
      /// build（Build/Blank印刷） 未使用
      /// </summary>
      BLANK = 2
    }

    /// <summary>
    /// タグビットマップ
    /// </summary>
    public enum XYZ_RIVMINIFINISHER_TAG : uint
    {
      /// <summary>
      /// 画像（or白ベタ）
      /// </summary>
      IMAGE = 0x01,
      /// <summary>
      /// テキスト（or白ベタ）
      /// </summary>
      TEXT = 0x02,
      /// <summary>
      /// Spot（or白ベタ）
      /// </summary>
      SPOT = 0x04,
      /// <summary>
      /// K100
      /// </summary>
      K100 = 0x08
    }

  }
}
